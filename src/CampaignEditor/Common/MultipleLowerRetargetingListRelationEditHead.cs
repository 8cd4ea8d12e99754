
/*
 * Holds the header labels for bulk editing which retargeting lists are attached to campaigns and
 * ad groups: campaign name, ad group name, list name, bid multiplier, excluded flag and owner.
 * Each label is fetched once through CodeMasterDisplayValue.core.GetDisplayValue from the group
 * "MultipleLowerRetargetingListRelation", with the property name as the code id, and is then
 * served from a private static field.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerRetargetingListRelationEditHead
    {
        /// <summary>
        /// 定数クラス
        /// </summary>
        public class Const
        {
            /// <summary>
            /// 共通
            /// </summary>
            public class NAME
            {

                /// <summary>
                /// The getter caches only a non-null result, so a missing code master entry leads
                /// to a new lookup on every read.
                /// </summary>
                public static string CampaignName { get { return _CampaignName == null ? _CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRelation", "CampaignName") : _CampaignName; } }
                public static string AdGroupName { get { return _AdGroupName == null ? _AdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRelation", "AdGroupName") : _AdGroupName; } }
                public static string TargetListName { get { return _TargetListName == null ? _TargetListName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRelation", "TargetListName") : _TargetListName; } }
                public static string BidMultiplier { get { return _BidMultiplier == null ? _BidMultiplier = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRelation", "BidMultiplier") : _BidMultiplier; } }
                public static string Excluded { get { return _Excluded == null ? _Excluded = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRelation", "Excluded") : _Excluded; } }
                /// <summary>
                /// Owner is read like the other columns, from the same group, with "Owner" as its
                /// code id.
                /// </summary>
                public static string Owner { get { return _Owner == null ? _Owner = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerRetargetingListRelation", "Owner") : _Owner; } }


                /// <summary>
                /// Backing fields, all null at start so each label loads on its first read.
                /// </summary>
                private static string _CampaignName = null;
                private static string _AdGroupName = null;
                private static string _TargetListName = null;
                private static string _BidMultiplier = null;
                private static string _Excluded = null;
                private static string _Owner = null;
            }
        }
    }
}
