/*
 * Supplies localized display labels for sponsored-search report settings, job and review states,
 * rule operators and targeting values, as static read-only string properties on a shared resource
 * class. Each getter passes a string literal naming its own property, together with the class-wide
 * resourceCulture, to ResourceManager.GetString and returns the result. Nothing is stored here, so
 * every read is a fresh lookup. Because all getters read the same resourceCulture, changing it
 * changes the language of every later read at once. Most labels come in pairs: a base key and a
 * key ending in _Custom, each fetched on its own.
 */
namespace CampaignEditor.Code {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class CodeDisplayTextResourceManager {
        
        /// <summary>
        /// First of nine ReportDateRangeType members: Last7Days, LastWeek, Last14Days, Last30Days,
        /// LastBusinessWeek, ThisMonth, LastMonth, AllTime and CustomDate. Each has a base and a
        /// _Custom getter, so the group spans eighteen properties. A caller that has one of these
        /// range values picks the matching getter itself. No mapping from a value to a property
        /// exists in this class.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_Last7Days {
            get {
                // The key literal must equal the property name character for character. Renaming
                // one without the other makes this getter ask for a key that is not the one its
                // name suggests. The result is read from resourceCulture at the moment of the
                // call, so two reads separated by a culture change can return different text.
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Last7Days", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _Custom key is built as base key plus "_Custom", for example
        /// "SponsoredSearch_ReportDateRangeType_Last7Days" + "_Custom". It is a separate resource
        /// entry. This getter makes a single GetString call with that key and never retries with
        /// the base key, so the two labels can differ freely.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_Last7Days_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Last7Days_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// LastWeek and LastBusinessWeek are separate members with separate keys. Swapping them
        /// compiles fine but shows the wrong label, so match on the full member name.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_LastWeek {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_LastWeek", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_LastWeek_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_LastWeek_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declaration order here is neither alphabetical nor numeric. Last14Days follows LastWeek
        /// rather than Last7Days. Order has no effect on lookups, because only the key string
        /// decides which resource entry is read.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_Last14Days {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Last14Days", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_Last14Days_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Last14Days_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The number in Last30Days is part of the key text, not a parameter. There is no getter
        /// that builds a label from an arbitrary day count, so only 7, 14 and 30 have labels in
        /// this group.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_Last30Days {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Last30Days", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_Last30Days_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_Last30Days_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the whole token "LastBusinessWeek", not "LastWeek" followed by a qualifier. A
        /// prefix search over keys for "LastWeek" would not find it. An exact match on
        /// "ReportDateRangeType_LastWeek" would not find it either.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_LastBusinessWeek {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_LastBusinessWeek", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_LastBusinessWeek_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_LastBusinessWeek_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ThisMonth and LastMonth follow the same base/_Custom pattern as the day-count ranges.
        /// The getters compute no dates. They return only the label text stored under each key.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_ThisMonth {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_ThisMonth", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_ThisMonth_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_ThisMonth_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the key distinguishes this getter from ThisMonth. A copy-paste edit that changes
        /// the property name but not the literal would return the ThisMonth text under the
        /// LastMonth name.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_LastMonth {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_LastMonth", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_LastMonth_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_LastMonth_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// AllTime has no numeric part, but its key is built exactly like the others: prefix
        /// "SponsoredSearch_", group "ReportDateRangeType", underscore, member "AllTime".
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_AllTime {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_AllTime", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDateRangeType_AllTime_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_AllTime_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The member name itself contains the word Custom. This key is
        /// "SponsoredSearch_ReportDateRangeType_CustomDate", and its twin ends in
        /// "CustomDate_Custom".
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_CustomDate {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_CustomDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Code that strips a trailing "_Custom" to find the base key gets "…_CustomDate" back
        /// correctly. Code that splits at the first "Custom" would cut the member name in half.
        /// </summary>
        internal static string SponsoredSearch_ReportDateRangeType_CustomDate_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDateRangeType_CustomDate_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four ReportDownloadEncode members: Utf8, Sjis, Euc and Utf16le. These return
        /// display text only. Nothing here creates or selects a System.Text.Encoding, so choosing
        /// the real encoding stays with the caller.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadEncode_Utf8 {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Utf8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every _Custom getter, this one is looked up in resourceCulture and not in any
        /// culture tied to the encoding it names.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadEncode_Utf8_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Utf8_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sjis keeps its short spelling in the key. The literal must be copied as written here,
        /// not expanded, or the lookup targets a different entry.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadEncode_Sjis {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Sjis", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDownloadEncode_Sjis_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Sjis_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Euc follows the same exact-name rule. The label for this option is whatever the resource
        /// entry holds, not the member name.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadEncode_Euc {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Euc", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDownloadEncode_Euc_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Euc_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the lowercase "le" in "Utf16le". When adding or renaming entries,
        /// reproduce this casing exactly, because the literal is passed unchanged to GetString.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadEncode_Utf16le {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Utf16le", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDownloadEncode_Utf16le_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadEncode_Utf16le_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of three ReportDownloadFormat members: Csv, Xml and Tsv. As with encodings, these
        /// are labels only. Writing data in a given format happens elsewhere.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadFormat_Csv {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadFormat_Csv", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDownloadFormat_Csv_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadFormat_Csv_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Xml is the second format label. It shares the group prefix
        /// "SponsoredSearch_ReportDownloadFormat_" with Csv and Tsv, so only the member part tells
        /// the three keys apart.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadFormat_Xml {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadFormat_Xml", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDownloadFormat_Xml_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadFormat_Xml_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tsv and Csv differ by one letter in both property name and key, which makes a mismatched
        /// literal easy to miss when editing.
        /// </summary>
        internal static string SponsoredSearch_ReportDownloadFormat_Tsv {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadFormat_Tsv", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportDownloadFormat_Tsv_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportDownloadFormat_Tsv_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReportIncludeDeleted is a two-way choice whose members are named True and False. A
        /// caller maps a bool to a label by choosing a getter. For example, includeDeleted == true
        /// reads this property, and false reads the one two properties below.
        /// </summary>
        internal static string SponsoredSearch_ReportIncludeDeleted_True {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeDeleted_True", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIncludeDeleted_True_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeDeleted_True_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The False label is its own entry and is not derived from the True text. Both must exist
        /// in the resources for both states to show text.
        /// </summary>
        internal static string SponsoredSearch_ReportIncludeDeleted_False {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeDeleted_False", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIncludeDeleted_False_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeDeleted_False_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReportIncludeZeroImpressions uses the same True/False shape as ReportIncludeDeleted. The
        /// keys differ only in the group part, so the four getters of one group cannot stand in for
        /// the other.
        /// </summary>
        internal static string SponsoredSearch_ReportIncludeZeroImpressions_True {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeZeroImpressions_True", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIncludeZeroImpressions_True_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeZeroImpressions_True_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Paired with the _True getter above. As elsewhere, the _Custom variant below is fetched
        /// separately and does not fall back to this text.
        /// </summary>
        internal static string SponsoredSearch_ReportIncludeZeroImpressions_False {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeZeroImpressions_False", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIncludeZeroImpressions_False_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIncludeZeroImpressions_False_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of ten ReportIntervalType members: Onetime, Daily, one Every… member for each
        /// weekday from Sunday to Saturday, and Specifyday. With _Custom twins that makes twenty
        /// getters. "Onetime" is one word in the key, with a lowercase t.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Onetime {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Onetime", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Onetime_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Onetime_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Daily is a separate member from the seven weekday members that follow. A daily schedule
        /// has its own label and is not built from them.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Daily {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Daily", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Daily_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Daily_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The weekday members start with Sunday and use "Every" plus a lowercase three-letter day:
        /// sun, mon, tue, wed, thu, fri, sat. A caller mapping a weekday to a label must produce
        /// these exact tokens, for example Sunday → "Everysun".
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Everysun {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everysun", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Everysun_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everysun_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Monday follows Sunday in declaration order. The key suffix is "Everymon" with no
        /// separator between "Every" and the day.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Everymon {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everymon", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Everymon_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everymon_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same Every-plus-day shape. "Everytue" uses the three-letter "tue", not a longer form.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Everytue {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everytue", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Everytue_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everytue_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Everywed" keeps the three-letter form. The casing rule is capital E at the start, then
        /// all lowercase.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Everywed {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everywed", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Everywed_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everywed_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Thursday is "thu". Any two-letter or four-letter form would name a different key.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Everythu {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everythu", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Everythu_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everythu_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Friday's key ends in "Everyfri". Its _Custom twin below adds only the suffix.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Everyfri {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everyfri", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Everyfri_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everyfri_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last weekday member, Saturday. There are exactly seven Every… members in this group,
        /// one per day.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Everysat {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everysat", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Everysat_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Everysat_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Specifyday closes the interval group. It is one token with a lowercase d, so
        /// "SpecifyDay" would be a different key.
        /// </summary>
        internal static string SponsoredSearch_ReportIntervalType_Specifyday {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Specifyday", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIntervalType_Specifyday_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIntervalType_Specifyday_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReportIsTemplate is another True/False pair. The label shown depends on which getter the
        /// caller picks for the flag value, with no conversion from bool inside this class.
        /// </summary>
        internal static string SponsoredSearch_ReportIsTemplate_True {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIsTemplate_True", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIsTemplate_True_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIsTemplate_True_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIsTemplate_False {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIsTemplate_False", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportIsTemplate_False_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportIsTemplate_False_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of four ReportJobStatus members: Wait, Completed, InProgress and Failed. They are
        /// declared in that order, which is not the order a job moves through them, and declaration
        /// order has no effect on lookup.
        /// </summary>
        internal static string SponsoredSearch_ReportJobStatus_Wait {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_Wait", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportJobStatus_Wait_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_Wait_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Completed and Failed are separate entries. A caller showing a finished job must choose
        /// between them; no generic "done" label exists in this group.
        /// </summary>
        internal static string SponsoredSearch_ReportJobStatus_Completed {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_Completed", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportJobStatus_Completed_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_Completed_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// InProgress is written in camel case as one token. "In_Progress" or "Inprogress" would
        /// ask for a different key.
        /// </summary>
        internal static string SponsoredSearch_ReportJobStatus_InProgress {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_InProgress", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportJobStatus_InProgress_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_InProgress_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportJobStatus_Failed {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_Failed", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportJobStatus_Failed_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportJobStatus_Failed_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReportLanguage labels Ja and En are still read with resourceCulture, not with a culture
        /// made from the member. So the text for the Ja option is in the interface's language, not
        /// necessarily Japanese.
        /// </summary>
        internal static string SponsoredSearch_ReportLanguage_Ja {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportLanguage_Ja", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportLanguage_Ja_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportLanguage_Ja_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// En is the second and last ReportLanguage member, again with a _Custom twin read in the
        /// same resourceCulture.
        /// </summary>
        internal static string SponsoredSearch_ReportLanguage_En {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportLanguage_En", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportLanguage_En_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportLanguage_En_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of eight ReportOperator members: Equals, NotEquals, GreaterThan,
        /// GreaterThanEquals, LessThan, LessThanEquals, Contains and In. This group is distinct
        /// from RuleOperator further down, even where member names overlap, so keep each key in its
        /// own group.
        /// </summary>
        internal static string SponsoredSearch_ReportOperator_Equals {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_Equals", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_Equals_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_Equals_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The spelling is NotEquals, plural. RuleOperator uses NotEqual, singular, so the two
        /// cannot be produced from one shared name.
        /// </summary>
        internal static string SponsoredSearch_ReportOperator_NotEquals {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_NotEquals", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_NotEquals_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_NotEquals_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_GreaterThan {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_GreaterThan", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_GreaterThan_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_GreaterThan_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// GreaterThanEquals is a whole member, not GreaterThan plus a flag. Each of the four
        /// comparison operators has its own key and label.
        /// </summary>
        internal static string SponsoredSearch_ReportOperator_GreaterThanEquals {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_GreaterThanEquals", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_GreaterThanEquals_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_GreaterThanEquals_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_LessThan {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_LessThan", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_LessThan_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_LessThan_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// LessThanEquals mirrors GreaterThanEquals. Both ends of the comparison set are labelled
        /// separately.
        /// </summary>
        internal static string SponsoredSearch_ReportOperator_LessThanEquals {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_LessThanEquals", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_LessThanEquals_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_LessThanEquals_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Contains exists in both ReportOperator and RuleOperator. The keys differ only in the
        /// group part, "ReportOperator_Contains" versus "RuleOperator_Contains".
        /// </summary>
        internal static string SponsoredSearch_ReportOperator_Contains {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_Contains", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_Contains_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_Contains_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// In is the shortest member token. Its key is "SponsoredSearch_ReportOperator_In", and
        /// only the _Custom variant below adds anything after it.
        /// </summary>
        internal static string SponsoredSearch_ReportOperator_In {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_In", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportOperator_In_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportOperator_In_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReportSortType has two members, Asc and Desc. The labels name the direction but do not
        /// sort anything.
        /// </summary>
        internal static string SponsoredSearch_ReportSortType_Asc {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportSortType_Asc", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportSortType_Asc_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportSortType_Asc_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportSortType_Desc {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportSortType_Desc", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReportSortType_Desc_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReportSortType_Desc_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReviewStatus has no "Report" prefix in its group name. Its three members are Approved,
        /// Disapproved and DisapprovedWithReview.
        /// </summary>
        internal static string SponsoredSearch_ReviewStatus_Approved {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReviewStatus_Approved", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReviewStatus_Approved_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReviewStatus_Approved_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// Disapproved is a prefix of the next member's name. An exact key is required, because a
        /// prefix match would catch both.
        /// </summary>
        internal static string SponsoredSearch_ReviewStatus_Disapproved {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReviewStatus_Disapproved", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReviewStatus_Disapproved_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReviewStatus_Disapproved_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// DisapprovedWithReview is a third state with its own label. It is not Disapproved plus
        /// extra text built at run time.
        /// </summary>
        internal static string SponsoredSearch_ReviewStatus_DisapprovedWithReview {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReviewStatus_DisapprovedWithReview", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_ReviewStatus_DisapprovedWithReview_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_ReviewStatus_DisapprovedWithReview_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of nine RuleOperator members: Unknown, Equals, NotEqual, Contains, NotContain,
        /// StartsWith, NotStartWith, EndsWith and NotEndWith. Unknown has its own label, so a
        /// caller can show text even for that value.
        /// </summary>
        internal static string SponsoredSearch_RuleOperator_Unknown {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_Unknown", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_Unknown_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_Unknown_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The static property RuleOperator_Equals has a longer name than object.Equals, so it
        /// neither hides nor overrides that method.
        /// </summary>
        internal static string SponsoredSearch_RuleOperator_Equals {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_Equals", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_Equals_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_Equals_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// The negated forms here are singular: NotEqual, NotContain, NotStartWith, NotEndWith.
        /// Each positive form, Contains, StartsWith and EndsWith, ends in s.
        /// </summary>
        internal static string SponsoredSearch_RuleOperator_NotEqual {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotEqual", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_NotEqual_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotEqual_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_Contains {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_Contains", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_Contains_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_Contains_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotContain is the negation of Contains. The missing s is part of the key, so deriving it
        /// by prefixing "Not" to "Contains" gives the wrong key.
        /// </summary>
        internal static string SponsoredSearch_RuleOperator_NotContain {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotContain", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_NotContain_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotContain_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// StartsWith and NotStartWith follow the same pattern. "Not" + "StartsWith" would produce
        /// "NotStartsWith", which is not the key used here.
        /// </summary>
        internal static string SponsoredSearch_RuleOperator_StartsWith {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_StartsWith", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_StartsWith_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_StartsWith_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_NotStartWith {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotStartWith", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_NotStartWith_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotStartWith_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// EndsWith pairs with NotEndWith below, with the same singular-negation rule as the other
        /// negated operators.
        /// </summary>
        internal static string SponsoredSearch_RuleOperator_EndsWith {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_EndsWith", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_EndsWith_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_EndsWith_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotEndWith is the last RuleOperator member. Its _Custom twin ends the group at eighteen
        /// getters.
        /// </summary>
        internal static string SponsoredSearch_RuleOperator_NotEndWith {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotEndWith", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleOperator_NotEndWith_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleOperator_NotEndWith_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// RuleType has a single member, UrlRule, so this group has only one base/_Custom pair.
        /// </summary>
        internal static string SponsoredSearch_RuleType_UrlRule {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleType_UrlRule", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_RuleType_UrlRule_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_RuleType_UrlRule_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// SearchParameterUse has two members, RelatedToKeyword and RelatedToUrl. The texts are
        /// fetched like every other label and carry no search logic.
        /// </summary>
        internal static string SponsoredSearch_SearchParameterUse_RelatedToKeyword {
            get {
                return ResourceManager.GetString("SponsoredSearch_SearchParameterUse_RelatedToKeyword", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SearchParameterUse_RelatedToKeyword_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_SearchParameterUse_RelatedToKeyword_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SearchParameterUse_RelatedToUrl {
            get {
                return ResourceManager.GetString("SponsoredSearch_SearchParameterUse_RelatedToUrl", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SearchParameterUse_RelatedToUrl_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_SearchParameterUse_RelatedToUrl_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// SettingType has two members, GeoTargetTypeSetting and TargetListSetting. Each full
        /// member name, including the word Setting, is part of the key.
        /// </summary>
        internal static string SponsoredSearch_SettingType_GeoTargetTypeSetting {
            get {
                return ResourceManager.GetString("SponsoredSearch_SettingType_GeoTargetTypeSetting", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SettingType_GeoTargetTypeSetting_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_SettingType_GeoTargetTypeSetting_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SettingType_TargetListSetting {
            get {
                return ResourceManager.GetString("SponsoredSearch_SettingType_TargetListSetting", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SettingType_TargetListSetting_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_SettingType_TargetListSetting_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// SharedCriterionUse has only Negative here, with its _Custom twin.
        /// </summary>
        internal static string SponsoredSearch_SharedCriterionUse_Negative {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCriterionUse_Negative", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_SharedCriterionUse_Negative_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_SharedCriterionUse_Negative_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// TargetAll uses Active and Deactive. The second is spelled Deactive, and the key must
        /// keep that spelling.
        /// </summary>
        internal static string SponsoredSearch_TargetAll_Active {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetAll_Active", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetAll_Active_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetAll_Active_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetAll_Deactive {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetAll_Deactive", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetAll_Deactive_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetAll_Deactive_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// TargetingStatus_Active and TargetAll_Active share the member word Active but are
        /// separate keys. Their texts can differ, so use the getter of the group that matches the
        /// value.
        /// </summary>
        internal static string SponsoredSearch_TargetingStatus_Active {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingStatus_Active", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetingStatus_Active_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingStatus_Active_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetingStatus_Obsolete {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingStatus_Obsolete", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetingStatus_Obsolete_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingStatus_Obsolete_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// PhasingOut is one camel-case token and the third TargetingStatus member, after Active
        /// and Obsolete.
        /// </summary>
        internal static string SponsoredSearch_TargetingStatus_PhasingOut {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingStatus_PhasingOut", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetingStatus_PhasingOut_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetingStatus_PhasingOut_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// TargetListOwner has two members, Owner and Shared. The member Owner repeats the last
        /// word of the group name, so its key contains "Owner_Owner".
        /// </summary>
        internal static string SponsoredSearch_TargetListOwner_Owner {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListOwner_Owner", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListOwner_Owner_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListOwner_Owner_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListOwner_Shared {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListOwner_Shared", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListOwner_Shared_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListOwner_Shared_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// TargetListType has three members: Default, Rule and Logical. Rule here is separate from
        /// the RuleType and RuleOperator groups above.
        /// </summary>
        internal static string SponsoredSearch_TargetListType_Default {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListType_Default", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListType_Default_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListType_Default_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListType_Rule {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListType_Rule", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListType_Rule_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListType_Rule_Custom", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListType_Logical {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListType_Logical", resourceCulture);
            }
        }
        
        internal static string SponsoredSearch_TargetListType_Logical_Custom {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetListType_Logical_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        /// TargetPositionType_PageOne follows the same key-equals-name rule. Its key is
        /// "SponsoredSearch_TargetPositionType_PageOne", read in the shared resourceCulture like
        /// every getter above.
        /// </summary>
        internal static string SponsoredSearch_TargetPositionType_PageOne {
            get {
                return ResourceManager.GetString("SponsoredSearch_TargetPositionType_PageOne", resourceCulture);
            }
        }
    }
}
