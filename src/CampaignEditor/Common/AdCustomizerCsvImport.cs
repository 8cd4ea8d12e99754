/*
 * Gathers the text used when importing ad customizer CSV data: column headings, import markers,
 * NG-reason messages and two fixed values. Each string property reads its text from the code
 * master's display values on first use. It then keeps that text in a static field, so later reads
 * skip the lookup. Headings come from the AdCustomizerCsvImportColHead category, except four names
 * that come from CsvImportConst. Messages come from the Message category by message ID. All
 * members are static, so no instance has to be created to use them.
 */
using System.Windows;

using CampaignEditor.Common.DAO;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UI.Controls;
namespace CampaignEditor.Common
{
    /// <summary>
    /// The outer class only groups Const under one name. Its empty constructor creates an object
    /// with no state.
    /// </summary>
    public class AdCustomizerCsvImport
    {
        public AdCustomizerCsvImport() { }

        /// <summary>
        /// Const splits the content three ways: NAME holds headings and markers, VALUE holds fixed
        /// values, and MESSAGE holds NG-reason texts.
        /// </summary>
        public class Const
        {
            public Const() { }

            /// <summary>
            /// Every property in NAME uses the same two steps: return the stored field if it is
            /// non-null, otherwise call GetDisplayValue with a category and a key and store the
            /// result. A null lookup result leaves the field null, so the lookup repeats on each
            /// read until it yields text.
            /// </summary>
            public class NAME
            {
                public static string IgnoreImport
                {
                    get
                    {
                        // The ?? operator evaluates the assignment only when the field is null.
                        // The assignment expression yields the value just stored, which is what
                        // the first call returns.
                        return _IgnoreImport ?? (_IgnoreImport = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "IgnoreImport"));
                    }
                }
                public static string TargetCampaignName
                {
                    get
                    {
                        // The key here is targetingCampaignName rather than the property's own
                        // name. Only this string decides which text is returned, so renaming the
                        // property does not change the text.
                        return _TargetCampaignName ?? (_TargetCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "targetingCampaignName"));
                    }
                }
                public static string TargetAdGroupName
                {
                    get
                    {
                        return _TargetAdGroupName ?? (_TargetAdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "targetingAdGroupName"));
                    }
                }
                public static string TargetKeyword
                {
                    get
                    {
                        // TargetKeyword and TargetKwMatchType also look up keys that start with
                        // targeting, here targetingKeywordName and targetingKwMatchType.
                        return _TargetKeyword ?? (_TargetKeyword = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "targetingKeywordName"));
                    }
                }
                public static string TargetKwMatchType
                {
                    get
                    {
                        return _TargetKwMatchType ?? (_TargetKwMatchType = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "targetingKwMatchType"));
                    }
                }
                public static string ProvinceCode
                {
                    get
                    {
                        return _ProvinceCode ?? (_ProvinceCode = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "provinceCode"));
                    }
                }
                public static string GeoTargetingRestriction
                {
                    get
                    {
                        return _GeoTargetingRestriction ?? (_GeoTargetingRestriction = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "geoTargetingRestriction"));
                    }
                }
                public static string StartDate
                {
                    get
                    {
                        return _StartDate ?? (_StartDate = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "startDate"));
                    }
                }
                public static string EndDate
                {
                    get
                    {
                        return _EndDate ?? (_EndDate = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "endDate"));
                    }
                }
                public static string Schedule
                {
                    get
                    {
                        // Schedule looks up the key scheduling, which differs from the property
                        // name.
                        return _Schedule ?? (_Schedule = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "scheduling"));
                    }
                }
                public static string FeedItemId
                {
                    get
                    {
                        return _FeedItemId ?? (_FeedItemId = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "feedItemId"));
                    }
                }
                public static string ColumnString
                {
                    get
                    {
                        return _ColumnString ?? (_ColumnString = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "ColumnString"));
                    }
                }
                public static string ColumnDate
                {
                    get
                    {
                        return _ColumnDate ?? (_ColumnDate = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "ColumnDate"));
                    }
                }
                public static string ColumnCurrency
                {
                    get
                    {
                        return _ColumnCurrency ?? (_ColumnCurrency = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "ColumnCurrency"));
                    }
                }
                public static string ColumnNumeric
                {
                    get
                    {
                        return _ColumnNumeric ?? (_ColumnNumeric = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "ColumnNumeric"));
                    }
                }
                public static string SkipImport
                {
                    get
                    {
                        // SkipImport and IgnoreImport are separate keys, so their texts are
                        // fetched and cached independently of each other.
                        return _SkipImport ?? (_SkipImport = CodeMasterDisplayValue.core.GetDisplayValue("AdCustomizerCsvImportColHead", "SkipImport"));
                    }
                }
                public static string ColNameAdCustomizerList
                {
                    get
                    {
                        // This property and the three after it read from the CsvImportConst
                        // category, not AdCustomizerCsvImportColHead, so their code master entries
                        // must exist under that category.
                        return _ColNameAdCustomizerList ?? (_ColNameAdCustomizerList = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdCustomizerList"));
                    }
                }
                public static string ColNameAdCustomizer
                {
                    get
                    {
                        return _ColNameAdCustomizer ?? (_ColNameAdCustomizer = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameAdCustomizer"));
                    }
                }
                public static string ColNameImportOK
                {
                    get
                    {
                        // ColNameImportOK and ColNameImportNG use separate keys, so the OK and NG
                        // labels can be changed independently.
                        return _ColNameImportOK ?? (_ColNameImportOK = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameImportOK"));
                    }
                }
                public static string ColNameImportNG
                {
                    get
                    {
                        return _ColNameImportNG ?? (_ColNameImportNG = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "ColNameImportNG"));
                    }
                }

                /// <summary>
                /// Each backing cache serves exactly one property above. Each starts null and is
                /// set by the first read that gets a non-null value. Nothing in this class clears
                /// them, so a code master change after the first read is not seen by these
                /// properties.
                /// </summary>
                private static string _IgnoreImport;
                private static string _TargetCampaignName;
                private static string _TargetAdGroupName;
                private static string _TargetKeyword;
                private static string _TargetKwMatchType;
                private static string _ProvinceCode;
                private static string _GeoTargetingRestriction;
                private static string _StartDate;
                private static string _EndDate;
                private static string _Schedule;
                private static string _FeedItemId;
                private static string _ColumnString;
                private static string _ColumnDate;
                private static string _ColumnCurrency;
                private static string _ColumnNumeric;
                private static string _SkipImport;
                private static string _ColNameAdCustomizerList;
                private static string _ColNameAdCustomizer;
                private static string _ColNameImportOK;
                private static string _ColNameImportNG;
            }

            /// <summary>
            /// CSV取込用の定数
            /// </summary>
            public class VALUE
            {
                public VALUE() { }

                /// <summary>
                /// Both values are static fields that are neither const nor readonly. Any code can
                /// reassign them, and every later reader sees the new value.
                /// </summary>
                public static int UserStatusRemovedValue = -1;
                public static string CsvEmptyValue = "[]";
            }

            /// <summary>
            /// The NG-reason texts are fetched from the Message category by message ID, so each
            /// text is the shared message entry for that ID.
            /// </summary>
            public class MESSAGE
            {
                public static string TextNgReason_ENUM_LEN_TYPE
                {
                    get
                    {
                        return _TextNgReason_ENUM_LEN_TYPE ?? (_TextNgReason_ENUM_LEN_TYPE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0153"));
                    }
                }
                public static string TextNgReason_DUPLICATE
                {
                    get
                    {
                        return _TextNgReason_DUPLICATE ?? (_TextNgReason_DUPLICATE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0154"));
                    }
                }
                public static string TextNgReason_UNEDITABLE
                {
                    get
                    {
                        return _TextNgReason_UNEDITABLE ?? (_TextNgReason_UNEDITABLE = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0155"));
                    }
                }
                public static string TextNgReason_ENTITY_UNKNOWN
                {
                    get
                    {
                        return _TextNgReason_ENTITY_UNKNOWN ?? (_TextNgReason_ENTITY_UNKNOWN = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0165"));
                    }
                }
                /// <summary>
                /// Unlike the other caches in this file, these backing fields are public. Outside
                /// code reading them directly bypasses the lookup and finds null before the first
                /// property read. Setting one back to null makes the next property read look it up
                /// again.
                /// </summary>
                public static string _TextNgReason_ENUM_LEN_TYPE;
                public static string _TextNgReason_DUPLICATE;
                public static string _TextNgReason_UNEDITABLE;
                public static string _TextNgReason_ENTITY_UNKNOWN;
            }
        }
    }
}
