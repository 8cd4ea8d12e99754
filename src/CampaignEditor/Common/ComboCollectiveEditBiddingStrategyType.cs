/*
 * Gives display names for the bulk edit choices of automatic bidding, including MANUAL_CPC and
 * NONE, each fetched from the code master on every read.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 自動入札の種類。表示名はコードマスタ ComboCollectiveEditBiddingStrategyType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditBiddingStrategyType
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// The keys here are the property names, not numeric codes. MANUAL_CPC in this
                /// class and MANUAL_CPC in ComboBiddingStrategyType are therefore separate lookups
                /// under different master keys, and a change to one does not reach the other.
                /// </summary>
                public static string CLICKCNT_MAX { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBiddingStrategyType", "CLICKCNT_MAX"); } }
                public static string CONVERSION_CPC { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBiddingStrategyType", "CONVERSION_CPC"); } }
                public static string COST_PERFORMANCE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBiddingStrategyType", "COST_PERFORMANCE"); } }
                public static string DISPLAY_TARGET { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBiddingStrategyType", "DISPLAY_TARGET"); } }
                public static string MANUAL_CPC { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBiddingStrategyType", "MANUAL_CPC"); } }
                public static string NONE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBiddingStrategyType", "NONE"); } }
            }
        }
    }
}
