/*
 * Gives display names for manual and automatic bidding strategies, each looked up in the
 * BiddingStrategyType code master whenever the property is read.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 入札戦略タイプ（コードマスタ BiddingStrategyType。拡張CPC はコードマスタのコード 7）。表示名はコードマスタ BiddingStrategyType の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboBiddingStrategyType
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// The codes are not consecutive: 0, 2, 3 and 4, then 7 for ENHANCED_CPC and 6 for
                /// TARGET_CPA. Each name must therefore be paired with its own code, never with its
                /// position in this list.
                /// </summary>
                public static string MANUAL_CPC { get { return CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", "0"); } }
                public static string PAGE_ONE_PROMOTED { get { return CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", "2"); } }
                public static string TARGET_ROAS { get { return CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", "3"); } }
                public static string TARGET_SPEND { get { return CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", "4"); } }
                public static string ENHANCED_CPC { get { return CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", "7"); } }
                public static string TARGET_CPA { get { return CodeMasterDisplayValue.core.GetDisplayValue("BiddingStrategyType", "6"); } }
            }
        }
    }
}
