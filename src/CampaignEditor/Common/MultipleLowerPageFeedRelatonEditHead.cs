
/*
 * Supplies the header labels for bulk editing how page feeds are attached to campaigns and ad
 * groups. The columns are campaign name, ad group name, user status, excluded flag, bid, and three
 * numbered operand and argument pairs. Every label is read once from
 * CodeMasterDisplayValue.core.GetDisplayValue under the group "MultipleLowerPageFeedRelation" and
 * kept in a private static field. The group string is spelled correctly even though the class name
 * reads "Relaton".
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerPageFeedRelatonEditHead
    {
        /// <summary>
        /// 定数クラス
        /// </summary>
        public class Const
        {
            /// <summary>
            /// name
            /// </summary>
            public class NAME
            {

                /// <summary>
                /// Campaign, ad group, user status and excluded labels use the property name as the
                /// code id.
                /// </summary>
                public static string CampaignName { get { return _CampaignName == null ? _CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "CampaignName") : _CampaignName; } }
                public static string AdGroupName { get { return _AdGroupName == null ? _AdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "AdGroupName") : _AdGroupName; } }
                public static string UserStatus { get { return _UserStatus == null ? _UserStatus = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "UserStatus") : _UserStatus; } }
                public static string Excluded { get { return _Excluded == null ? _Excluded = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "Excluded") : _Excluded; } }
                /// <summary>
                /// MaxCpc is looked up with the code id "Bid", so the column text comes from that
                /// entry and not from one named after the property.
                /// </summary>
                public static string MaxCpc { get { return _MaxCpc == null ? _MaxCpc = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "Bid") : _MaxCpc; } }
                /// <summary>
                /// The three operand and argument pairs read the lower-case code ids "operand1" to
                /// "argument3"; each pair is a fixed property, so a fourth pair needs both a new
                /// property and a new code master entry.
                /// </summary>
                public static string Operand1 { get { return _Operand1 == null ? _Operand1 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "operand1") : _Operand1; } }
                public static string Argument1 { get { return _Argument1 == null ? _Argument1 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "argument1") : _Argument1; } }
                public static string Operand2 { get { return _Operand2 == null ? _Operand2 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "operand2") : _Operand2; } }
                public static string Argument2 { get { return _Argument2 == null ? _Argument2 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "argument2") : _Argument2; } }
                public static string Operand3 { get { return _Operand3 == null ? _Operand3 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "operand3") : _Operand3; } }
                public static string Argument3 { get { return _Argument3 == null ? _Argument3 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerPageFeedRelation", "argument3") : _Argument3; } }

                /// <summary>
                /// Backing fields, null at start so each label is looked up on its first read.
                /// </summary>
                private static string _CampaignName = null;
                private static string _AdGroupName = null;
                private static string _UserStatus = null;
                private static string _Excluded = null;
                private static string _MaxCpc = null;
                private static string _Operand1 = null;
                private static string _Argument1 = null;
                private static string _Operand2 = null;
                private static string _Argument2 = null;
                private static string _Operand3 = null;
                private static string _Argument3 = null;
            }


        }
    }
}
