
/*
 * Builds and caches the header labels for the retargeting list bulk edit screen. Single-value
 * labels (list name, storage status and span, description, all-visitor and date flags, dates) load
 * lazily, as in the other header classes. Labels that repeat once per rule or logical group are
 * numbered: the parameterless-count CreateCacheForMultiple fills six static string arrays from
 * format templates, one entry per group. It must run before those arrays are read, because they
 * stay null until then. The class also gives ids 0 and 1 for OR and AND group separators, their
 * display text, and default display values for rule type, URL key and rule operator.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerRetargetingListHead
    {
        #region CreateCacheForMultiple
        /// <summary>
        /// Fills each of the six numbered-label arrays only while it is still null, so the first
        /// call fixes their length. For example, a first call with 3 followed by a call with 5
        /// leaves every array with 3 entries. Rule labels come from the group
        /// "MultipleLowerRetargetingListRuleSub" and logical labels from
        /// "MultipleLowerRetargetingListLogicalSub".
        /// </summary>
        public static void CreateCacheForMultiple(int targetListGroupMax)
        {
            //見込み客リスト
            if (MultipleLowerRetargetingListHead.Const.NAME.GroupSeparator == null)
                MultipleLowerRetargetingListHead.Const.NAME.GroupSeparator = MultipleLowerRetargetingListHead.CreateCacheForMultiple(targetListGroupMax, "MultipleLowerRetargetingListRuleSub", "GroupSeparator");

            // Same null guard for the URL key labels; an array set by other code through the
            // public setter is not replaced.
            if (MultipleLowerRetargetingListHead.Const.NAME.UrlKey == null)
                MultipleLowerRetargetingListHead.Const.NAME.UrlKey = MultipleLowerRetargetingListHead.CreateCacheForMultiple(targetListGroupMax, "MultipleLowerRetargetingListRuleSub", "UrlKey");

            // Rule value labels, built only when the array is still unset.
            if (MultipleLowerRetargetingListHead.Const.NAME.RuleValue == null)
                MultipleLowerRetargetingListHead.Const.NAME.RuleValue = MultipleLowerRetargetingListHead.CreateCacheForMultiple(targetListGroupMax, "MultipleLowerRetargetingListRuleSub", "RuleValue");

            // Rule operator labels, guarded the same way.
            if (MultipleLowerRetargetingListHead.Const.NAME.RuleOperator == null)
                MultipleLowerRetargetingListHead.Const.NAME.RuleOperator = MultipleLowerRetargetingListHead.CreateCacheForMultiple(targetListGroupMax, "MultipleLowerRetargetingListRuleSub", "RuleOperator");

            // Combined list names belong to the logical group, not the rule group, so their
            // template comes from "MultipleLowerRetargetingListLogicalSub".
            if (MultipleLowerRetargetingListHead.Const.NAME.CombinedTargetListName == null)
                MultipleLowerRetargetingListHead.Const.NAME.CombinedTargetListName = MultipleLowerRetargetingListHead.CreateCacheForMultiple(targetListGroupMax, "MultipleLowerRetargetingListLogicalSub", "CombinedTargetListName");

            // Logical operator labels, the last of the six arrays, from the logical group.
            if (MultipleLowerRetargetingListHead.Const.NAME.LogicalOperator == null)
                MultipleLowerRetargetingListHead.Const.NAME.LogicalOperator = MultipleLowerRetargetingListHead.CreateCacheForMultiple(targetListGroupMax, "MultipleLowerRetargetingListLogicalSub", "LogicalOperator");
        }

        /// <summary>
        /// Returns one label per group by filling the code master template with the group's number
        /// starting at 1. With a template of the form "（{0}）の条件区分" and targetListGroupMax 2, the
        /// entries are the template filled with "1" and then with "2". It does not store the
        /// result; the caller does.
        /// </summary>
        public static string[] CreateCacheForMultiple(int targetListGroupMax, string groupCd, string codeId)
        {
            // The array length equals targetListGroupMax; 0 gives an empty array, and a negative
            // count makes the array creation throw.
            string[] arr = new string[targetListGroupMax];
            // The loop index is zero-based, but the number put into the text is i + 1, so the
            // label at index 0 reads as group 1.
            for (int i = 0; i < targetListGroupMax; i++)
            {
                // The template is fetched again on each pass and not taken from the cached Base
                // properties. string.Format throws if the template is null, and a template without
                // {0} gives the same text for every entry.
                string value = string.Format(CodeMasterDisplayValue.core.GetDisplayValue(groupCd, codeId), (i + 1).ToString());
                // Position i holds the label for group i + 1, which is how callers index these
                // arrays.
                arr[i] = value;
            }
            // Returns the new array; nothing is cached here, so callers that skip the null guard
            // rebuild it each time.
            return arr;
        }
        #endregion

        /// <summary>
        /// 定数
        /// </summary>
        public class Const
        {
            /// <summary>
            /// constで縛る
            /// </summary>
            public class NAME
            {

                #region 1対1
                /// <summary>
                /// Single-value rule labels read from the group "MultipleLowerRetargetingListRule",
                /// each cached on its first successful lookup.
                /// </summary>
                public static string TargetListName { get { return _TargetListName == null ? _TargetListName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "TargetListName") : _TargetListName; } }
                public static string ReachStorageStatus { get { return _ReachStorageStatus == null ? _ReachStorageStatus = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "ReachStorageStatus") : _ReachStorageStatus; } }
                public static string ReachStorageSpan { get { return _ReachStorageSpan == null ? _ReachStorageSpan = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "ReachStorageSpan") : _ReachStorageSpan; } }
                public static string TargetListDescription { get { return _TargetListDescription == null ? _TargetListDescription = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "TargetListDescription") : _TargetListDescription; } }
                public static string IsAllVisitor { get { return _IsAllVisitor == null ? _IsAllVisitor = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "IsAllVisitor") : _IsAllVisitor; } }
                public static string IsDateSpecific { get { return _IsDateSpecific == null ? _IsDateSpecific = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "IsDateSpecific") : _IsDateSpecific; } }
                public static string StartDate { get { return _StartDate == null ? _StartDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "StartDate") : _StartDate; } }
                public static string EndDate { get { return _EndDate == null ? _EndDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRule", "EndDate") : _EndDate; } }

                /// <summary>
                /// Backing fields for the single-value labels, null until first read.
                /// </summary>
                private static string _TargetListName = null;
                private static string _ReachStorageStatus = null;
                private static string _ReachStorageSpan = null;
                private static string _TargetListDescription = null;
                private static string _IsAllVisitor = null;
                private static string _IsDateSpecific = null;
                private static string _StartDate = null;
                private static string _EndDate = null;

                #endregion

                #region 動的作成用
                /// <summary>
                /// 条件区分
                /// </summary>
                public static string[] GroupSeparator { get; set; }
                /// <summary>
                /// URLキー
                /// </summary>
                public static string[] UrlKey { get; set; }
                /// <summary>
                /// リマーケティングタグ
                /// </summary>
                public static string[] RuleValue { get; set; }
                /// <summary>
                /// 判定方法
                /// </summary>
                public static string[] RuleOperator { get; set; }
                /// <summary>
                /// 結合リスト名
                /// </summary>
                public static string[] CombinedTargetListName { get; set; }
                /// <summary>
                /// 結合方法
                /// </summary>
                public static string[] LogicalOperator { get; set; }

                /// <summary>
                /// Backing fields for the raw templates below, each filled the first time its Base
                /// property is read.
                /// </summary>
                private static string _GroupSeparatorBase = null;
                private static string _UrlKeyBase = null;
                private static string _RuleValueBase = null;
                private static string _RuleOperatorBase = null;
                private static string _LogicalOperatorBase = null;
                private static string _CombinedTargetListNameBase = null;

                /// <summary>
                /// "（{0}）の条件区分"
                /// </summary>
                public static string GroupSeparatorBase { get { return _GroupSeparatorBase == null ? _GroupSeparatorBase = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRuleSub", "GroupSeparator") : _GroupSeparatorBase; } }
                /// <summary>
                /// "（{0}）のURLキー"
                /// </summary>
                public static string UrlKeyBase { get { return _UrlKeyBase == null ? _UrlKeyBase = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRuleSub", "UrlKey") : _UrlKeyBase; } }
                /// <summary>
                /// "（{0}）のリマーケティングタグ"
                /// </summary>
                public static string RuleValueBase { get { return _RuleValueBase == null ? _RuleValueBase = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRuleSub", "RuleValue") : _RuleValueBase; } }
                /// <summary>
                /// "（{0}）の判定方法"
                /// </summary>
                public static string RuleOperatorBase { get { return _RuleOperatorBase == null ? _RuleOperatorBase = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRuleSub", "RuleOperator") : _RuleOperatorBase; } }
                /// <summary>
                /// "（{0}）の結合方法"
                /// </summary>
                public static string LogicalOperatorBase { get { return _LogicalOperatorBase == null ? _LogicalOperatorBase = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListLogicalSub", "LogicalOperator") : _LogicalOperatorBase; } }
                /// <summary>
                /// "（{0}）の結合リスト名"
                /// </summary>
                public static string CombinedTargetListNameBase { get { return _CombinedTargetListNameBase == null ? _CombinedTargetListNameBase = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListLogicalSub", "CombinedTargetListName") : _CombinedTargetListNameBase; } }

                #endregion
            }

            /// <summary>
            /// ID
            /// </summary>
            public class ID
            {
                /// <summary>
                /// 0
                /// </summary>
                public static int GroupSeparator_OR = 0;
                /// <summary>
                /// 1
                /// </summary>
                public static int GroupSeparator_AND = 1;
            }

            /// <summary>
            /// Value
            /// </summary>
            public class VALUE
            {
                /// <summary>
                /// Cache for the OR separator text, null until first read.
                /// </summary>
                private static string _GroupSeparator_OR;
                /// <summary>
                /// GroupSeparator_OR
                /// </summary>
                public static string GroupSeparator_OR { get { return _GroupSeparator_OR == null ? _GroupSeparator_OR = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListGroupSeparator", MultipleLowerRetargetingListHead.Const.ID.GroupSeparator_OR.ToString()) : _GroupSeparator_OR; } }

                /// <summary>
                /// Cache for the AND separator text.
                /// </summary>
                private static string _GroupSeparator_AND;
                /// <summary>
                /// GroupSeparator_AND
                /// </summary>
                public static string GroupSeparator_AND { get { return _GroupSeparator_AND == null ? _GroupSeparator_AND = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListGroupSeparator", MultipleLowerRetargetingListHead.Const.ID.GroupSeparator_AND.ToString()) : _GroupSeparator_AND; } }

                /// <summary>
                /// Cache for the default rule type text, read with the literal code id "0" from
                /// "RetargetingListService.RuleType".
                /// </summary>
                private static string _RuleTypeDefault;
                /// <summary>
                /// RuleTypeのデフォルト値
                /// </summary>
                public static string RuleTypeDefault { get { return _RuleTypeDefault == null ? _RuleTypeDefault = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.RuleType", "0") : _RuleTypeDefault; } }

                /// <summary>
                /// Cache for the default URL key text, read with the literal code id "0" from
                /// "RetargetingListService.UrlRuleKey".
                /// </summary>
                private static string _UrlKeyDefault;
                /// <summary>
                /// 0=URLのデフォルト値
                /// </summary>
                public static string UrlKeyDefault { get { return _UrlKeyDefault == null ? _UrlKeyDefault = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.UrlRuleKey", "0") : _UrlKeyDefault; } }

                /// <summary>
                /// Cache for the default rule operator text, read with the literal code id "3" from
                /// "RetargetingListService.RuleOperator"; it is loaded on first read and kept after
                /// that.
                /// </summary>
                private static string _RuleOperatorDefault;
                /// <summary>
                /// RuleOperatorのデフォルト値
                /// </summary>
                public static string RuleOperatorDefault { get { return _RuleOperatorDefault == null ? _RuleOperatorDefault = CodeMasterDisplayValue.core.GetDisplayValue("RetargetingListService.RuleOperator", "3") : _RuleOperatorDefault; } }
            }
        }
    }
}
