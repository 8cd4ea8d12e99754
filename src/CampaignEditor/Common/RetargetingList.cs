/*
 * Supplies display texts and fixed values for retargeting lists. These include flag labels for
 * all-visitor and date-specific rules, list-details column values, logical grid headings, a
 * per-list setting limit and rule key names. Flag labels are looked up in the code master by the
 * string keys 0 and 1 within each category. Each label is fetched once and kept in a static field.
 * The VALUE members are compile-time constants read directly.
 */
using CampaignEditor.UI.Controls;

namespace CampaignEditor.Common
{
    public class RetargetingList
    {
        public RetargetingList() { }

        public class Const
        {
            public Const() { }

            /// <summary>
            /// Each flag pair reads one category with keys 1 and 0. For example, IsAllVisitorRule
            /// uses RetargetingListService.IsAllVisitorRule with key 1, and IsNotAllVisitorRule
            /// uses the same category with key 0, so both texts of a pair come from one category.
            /// </summary>
            public class NAME
            {
                public static string IsNotAllVisitorRule
                {
                    get
                    {
                        return _IsNotAllVisitorRule
                            ?? (_IsNotAllVisitorRule = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.IsAllVisitorRule", "0"));
                    }
                }
                public static string IsAllVisitorRule
                {
                    get
                    {
                        return _IsAllVisitorRule
                            ?? (_IsAllVisitorRule = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.IsAllVisitorRule", "1"));
                    }
                }
                /// <summary>
                /// In this pair the positive property is declared first, the reverse of the
                /// all-visitor pair. The keys, not the declaration order, decide which text is
                /// returned.
                /// </summary>
                public static string IsDateSpecificRule
                {
                    get
                    {
                        return _IsDateSpecificRule
                            ?? (_IsDateSpecificRule = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.IsDateSpecificRule", "1"));
                    }
                }
                public static string IsNotDateSpecificRule
                {
                    get
                    {
                        return _IsNotDateSpecificRule
                            ?? (_IsNotDateSpecificRule = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.IsDateSpecificRule", "0"));
                    }
                }
                /// <summary>
                /// ListDetailsIsAll and ListDetailsIsNotAll read a grid column value category,
                /// separate from the service categories above, so grid text and rule text can
                /// differ.
                /// </summary>
                public static string ListDetailsIsAll
                {
                    get
                    {
                        return _ListDetailsIsAll
                            ?? (_ListDetailsIsAll = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListGridColValue.ListDetails", "1"));
                    }
                }
                public static string ListDetailsIsNotAll
                {
                    get
                    {
                        return _ListDetailsIsNotAll
                            ?? (_ListDetailsIsNotAll = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListGridColValue.ListDetails", "0"));
                    }
                }

                private static string _IsNotAllVisitorRule;
                private static string _IsAllVisitorRule;
                private static string _IsDateSpecificRule;
                private static string _IsNotDateSpecificRule;
                private static string _ListDetailsIsAll;
                private static string _ListDetailsIsNotAll;
            }

            public class VALUE
            {
                /// <summary>
                /// A limit of 20 held as a compile-time constant. Assemblies that use it keep the
                /// value they were built with until they are rebuilt.
                /// </summary>
                public const int SETTING_COUNT_MAX_WITHIN_TARGET_LIST = 20;
                public const string RULE_VALUE_DEFAULT = "/";
                public const string RULE_LIST_KEY_NAME = "Rule";
                public const string LOGICAL_LIST_KEY_NAME = "Logical";
                public const string DEFAULT_LIST_KEY_NAME = "Default";
                public const string IS_DATE_SPECIFIC_KEY_NAME = "IsDateSpecific";
                public const string IS_NOT_DATE_SPECIFIC_KEY_NAME = "IsNotDateSpecific";
                public const string EXTRA_ERROR_IDENTIFIER = "/EXTRA/";
            }

            /// <summary>
            /// Logical grid headings come from the RetargetingListView category. The keys for type
            /// and storage status end in Disp, while the other keys match the property names in
            /// lower camel case.
            /// </summary>
            public class LOGICAL_GRID_COL_HEADER_NAME
            {
                public static string TargetListName
                {
                    get
                    {
                        // Like every getter here, it caches only a non-null lookup result and
                        // otherwise looks up again on the next read.
                        return _TargetListName
                            ?? (_TargetListName = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListView", "targetListName"));
                    }
                }
                public static string TargetListType
                {
                    get
                    {
                        return _TargetListType
                            ?? (_TargetListType = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListView", "targetListTypeDisp"));
                    }
                }
                public static string Reach
                {
                    get
                    {
                        return _Reach
                            ?? (_Reach = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListView", "reach"));
                    }
                }
                public static string ReachStorageStatus
                {
                    get
                    {
                        return _ReachStorageStatus
                            ?? (_ReachStorageStatus = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListView", "reachStorageStatusDisp"));
                    }
                }
                public static string ReachStorageSpan
                {
                    get
                    {
                        return _ReachStorageSpan
                            ?? (_ReachStorageSpan = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListView", "reachStorageSpan"));
                    }
                }
                public static string TargetListDetails
                {
                    get
                    {
                        return _TargetListDetails
                            ?? (_TargetListDetails = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListView", "targetListDetails"));
                    }
                }

                /// <summary>
                /// None of these caches is reset within this class, so headings keep the text first
                /// loaded.
                /// </summary>
                private static string _TargetListName;
                private static string _TargetListType;
                private static string _Reach;
                private static string _ReachStorageStatus;
                private static string _ReachStorageSpan;
                private static string _TargetListDetails;
            }
        }
    }
}
