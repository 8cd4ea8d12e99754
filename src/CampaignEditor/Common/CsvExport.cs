/*
 * Provides the text used for CSV export: column names for extension, location, schedule, target
 * list, shared set and page feed data, and values for bid default and user status. It also holds
 * device headings, file-name identifiers, and the labels and descriptions for choosing between
 * component options. Each property reads its string from the code master's display values once and
 * then returns the copy kept in a private static field. NAME, FILENAME and SELECTOR each keep
 * their own caches and read separate code master categories. A key moved between categories must
 * therefore be changed in the matching getter.
 */
using CampaignEditor.UI.Controls;

namespace CampaignEditor.Common
{
    /// <summary>
    /// Holds no state; its nested classes carry all of the content.
    /// </summary>
    public class CsvExport
    {
        public CsvExport() { }

        public class Const
        {
            public Const() { }

            /// <summary>
            /// NAME holds column names plus a few default and device strings. All reads go through
            /// the properties, because the backing fields are private.
            /// </summary>
            public class NAME
            {
                /// <summary>
                /// A getter returns its cached field when it is non-null; otherwise it calls
                /// GetDisplayValue, assigns the result and returns it. For example, the first read
                /// of ColNameQuickLinks calls GetDisplayValue with CsvExportConst and
                /// ColNameQuickLinks and stores the string, and a second read returns that string
                /// with no lookup. A null result stays uncached and is looked up again on the next
                /// read.
                /// </summary>
                public static string ColNameQuickLinks
                {
                    get
                    {
                        return _ColNameQuickLinks ?? (_ColNameQuickLinks = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameQuickLinks"));
                    }
                }
                /// <summary>
                /// The key ColNameCallExtentions is passed exactly as written, so the code master
                /// entry must use this same spelling. The campaign and ad group variants below work
                /// the same way.
                /// </summary>
                public static string ColNameCallExtentions
                {
                    get
                    {
                        return _ColNameCallExtentions ?? (_ColNameCallExtentions = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCallExtentions"));
                    }
                }
                public static string ColNameCalloutTexts
                {
                    get
                    {
                        return _ColNameCalloutTexts ?? (_ColNameCalloutTexts = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCalloutTexts"));
                    }
                }
                public static string ColNameStructuredSnippets
                {
                    get
                    {
                        return _ColNameStructuredSnippets ?? (_ColNameStructuredSnippets = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameStructuredSnippets"));
                    }
                }
                /// <summary>
                /// The campaign and ad group properties below repeat the four extension kinds at
                /// each level, with keys prefixed ColNameCampaign and ColNameAdGroup.
                /// </summary>
                public static string ColNameCampaignQuickLinks
                {
                    get
                    {
                        return _ColNameCampaignQuickLinks ?? (_ColNameCampaignQuickLinks = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCampaignQuickLinks"));
                    }
                }
                public static string ColNameCampaignCallExtentions
                {
                    get
                    {
                        return _ColNameCampaignCallExtentions ?? (_ColNameCampaignCallExtentions = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCampaignCallExtentions"));
                    }
                }
                public static string ColNameCampaignCalloutTexts
                {
                    get
                    {
                        return _ColNameCampaignCalloutTexts ?? (_ColNameCampaignCalloutTexts = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCampaignCalloutTexts"));
                    }
                }
                public static string ColNameCampaignStructuredSnippets
                {
                    get
                    {
                        return _ColNameCampaignStructuredSnippets ?? (_ColNameCampaignStructuredSnippets = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCampaignStructuredSnippets"));
                    }
                }
                public static string ColNameAdGroupQuickLinks
                {
                    get
                    {
                        return _ColNameAdGroupQuickLinks ?? (_ColNameAdGroupQuickLinks = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameAdGroupQuickLinks"));
                    }
                }
                public static string ColNameAdGroupCallExtentions
                {
                    get
                    {
                        return _ColNameAdGroupCallExtentions ?? (_ColNameAdGroupCallExtentions = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameAdGroupCallExtentions"));
                    }
                }
                public static string ColNameAdGroupCalloutTexts
                {
                    get
                    {
                        return _ColNameAdGroupCalloutTexts ?? (_ColNameAdGroupCalloutTexts = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameAdGroupCalloutTexts"));
                    }
                }
                public static string ColNameAdGroupStructuredSnippets
                {
                    get
                    {
                        return _ColNameAdGroupStructuredSnippets ?? (_ColNameAdGroupStructuredSnippets = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameAdGroupStructuredSnippets"));
                    }
                }
                /// <summary>
                /// The remaining column names cover location, day-of-week hours, target lists,
                /// shared sets and page feeds. Target lists and page feeds have both campaign and
                /// ad group variants, while shared sets have only a campaign one.
                /// </summary>
                public static string ColNameLocation
                {
                    get
                    {
                        return _ColNameLocation ?? (_ColNameLocation = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameLocation"));
                    }
                }
                public static string ColNameDayofWeek_Hours
                {
                    get
                    {
                        return _ColNameDayofWeek_Hours ?? (_ColNameDayofWeek_Hours = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameDayofWeek_Hours"));
                    }
                }
                public static string ColNameCampaignTargetList
                {
                    get
                    {
                        return _ColNameCampaignTargetList ?? (_ColNameCampaignTargetList = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCampaignTargetList"));
                    }
                }
                public static string ColNameAdGroupTargetList
                {
                    get
                    {
                        return _ColNameAdGroupTargetList ?? (_ColNameAdGroupTargetList = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameAdGroupTargetList"));
                    }
                }
                public static string ColNameCampaignSharedSet
                {
                    get
                    {
                        return _ColNameCampaignSharedSet ?? (_ColNameCampaignSharedSet = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCampaignSharedSet"));
                    }
                }
                public static string ColNameCampaignPageFeed
                {
                    get
                    {
                        return _ColNameCampaignPageFeed ?? (_ColNameCampaignPageFeed = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameCampaignPageFeed"));
                    }
                }
                public static string ColNameAdGroupPageFeed
                {
                    get
                    {
                        return _ColNameAdGroupPageFeed ?? (_ColNameAdGroupPageFeed = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "ColNameAdGroupPageFeed"));
                    }
                }
                /// <summary>
                /// Unlike the column names, this value and UserStatusRemoved use numeric-string
                /// keys in their own categories: CsvBidDefault with 1 and CsvUserStatus with 3. The
                /// number is only a lookup key and is not parsed here.
                /// </summary>
                public static string KeywordBidDefault
                {
                    get
                    {
                        return _KeywordBidDefault ?? (_KeywordBidDefault = CodeMasterDisplayValue.core.GetDisplayValue("CsvBidDefault", "1"));
                    }
                }
                public static string UserStatusRemoved
                {
                    get
                    {
                        return _UserStatusRemoved ?? (_UserStatusRemoved = CodeMasterDisplayValue.core.GetDisplayValue("CsvUserStatus", "3"));
                    }
                }
                /// <summary>
                /// Devices and MobileDevices return to the CsvExportConst category used by the
                /// column names.
                /// </summary>
                public static string Devices
                {
                    get
                    {
                        return _Devices ?? (_Devices = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "Devices"));
                    }
                }
                public static string MobileDevices
                {
                    get
                    {
                        return _MobileDevices ?? (_MobileDevices = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportConst", "MobileDevices"));
                    }
                }

                // 拡張機能
                private static string _ColNameQuickLinks;
                private static string _ColNameCallExtentions;
                private static string _ColNameCalloutTexts;
                private static string _ColNameStructuredSnippets;
                private static string _ColNameCampaignQuickLinks;
                private static string _ColNameCampaignCallExtentions;
                private static string _ColNameCampaignCalloutTexts;
                private static string _ColNameCampaignStructuredSnippets;
                private static string _ColNameAdGroupQuickLinks;
                private static string _ColNameAdGroupCallExtentions;
                private static string _ColNameAdGroupCalloutTexts;
                private static string _ColNameAdGroupStructuredSnippets;
                private static string _ColNameLocation;
                private static string _ColNameDayofWeek_Hours;
                private static string _ColNameCampaignTargetList;
                private static string _ColNameAdGroupTargetList;
                private static string _ColNameCampaignSharedSet;
                private static string _ColNameCampaignPageFeed;
                private static string _ColNameAdGroupPageFeed;

                // 対象列：キーワードー入札単価のデフォルト
                private static string _KeywordBidDefault;
                /// <summary>
                /// _UserStatusRemoved belongs with the bid default value rather than the device
                /// caches below. None of these caches is cleared within this class, so a code
                /// master change after the first read is not seen by these properties.
                /// </summary>
                private static string _UserStatusRemoved;
                // 対象列：デバイス
                private static string _Devices;
                private static string _MobileDevices;
            }

            /// <summary>
            /// The file-name identifiers come from the CsvExportFileName category and have caches
            /// independent of NAME.
            /// </summary>
            public class FILENAME
            {
                /// <summary>
                /// ファイル名の付加詞のうち、メインコンポーネントのみ用の識別子（定義はCodeMasterを参照すること）
                /// </summary>
                public static string MainComponentOnlyIdentifier
                {
                    get
                    {
                        return _MainComponentOnlyIdentifier ?? (_MainComponentOnlyIdentifier = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportFileName", "MainComponentOnlyIdentifier"));
                    }
                }
                /// <summary>
                /// ファイル名の付加詞のうち、全コンポーネント用の識別子（定義はCodeMasterを参照すること）
                /// </summary>
                public static string ComponentAllIdentifier
                {
                    get
                    {
                        // Each identifier is fetched on demand, so reading one does not load the
                        // other.
                        return _ComponentAllIdentifier ?? (_ComponentAllIdentifier = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportFileName", "ComponentAllIdentifier"));
                    }
                }

                // ファイル名付加詞
                private static string _MainComponentOnlyIdentifier;
                private static string _ComponentAllIdentifier;
            }

            /// <summary>
            /// SELECTOR pairs each choice label from CsvExportBulkFormatComponentItem with a
            /// description from CsvExportBulkFormatComponentInfo. BulkComponentOnly goes with
            /// BulkComponentOnlyInfo, and ComponentAll goes with ComponentAllInfo.
            /// </summary>
            public class SELECTOR
            {
                public static string BulkComponentOnly
                {
                    get
                    {
                        return _BulkComponentOnly ?? (_BulkComponentOnly = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportBulkFormatComponentItem", "BulkComponentOnly"));
                    }
                }

                public static string ComponentAll
                {
                    get
                    {
                        return _ComponentAll ?? (_ComponentAll = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportBulkFormatComponentItem", "ComponentAll"));
                    }
                }

                /// <summary>
                /// The descriptions use a different category from the labels, so a new choice needs
                /// entries in both categories and a getter for each.
                /// </summary>
                public static string BulkComponentOnlyInfo
                {
                    get
                    {
                        return _BulkComponentOnlyInfo ?? (_BulkComponentOnlyInfo = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportBulkFormatComponentInfo", "BulkComponentOnlyInfo"));
                    }
                }

                public static string ComponentAllInfo
                {
                    get
                    {
                        return _ComponentAllInfo ?? (_ComponentAllInfo = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportBulkFormatComponentInfo", "ComponentAllInfo"));
                    }
                }


                /// <summary>
                /// These four caches belong to SELECTOR alone. Each starts null and is filled by
                /// the first read that gets a non-null value.
                /// </summary>
                private static string _BulkComponentOnly;
                private static string _ComponentAll;
                private static string _BulkComponentOnlyInfo;
                private static string _ComponentAllInfo;
            }
        }
    }
}
