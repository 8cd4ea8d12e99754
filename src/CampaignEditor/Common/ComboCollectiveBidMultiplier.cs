/*
 * Gives display names for raising or lowering bid adjustment rates in bulk edit. Unlike the
 * numbered masters, the code passed to the lookup is the property's own name.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 入札価格調整率の引上げ・引下げ。表示名はコードマスタ ComboCollectiveBidMultiplier の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveBidMultiplier
    {
        public class Const
        {
            public class NAME
            {
                public static string IncreaseRate { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveBidMultiplier", "IncreaseRate"); } }
                public static string ReductionRate { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveBidMultiplier", "ReductionRate"); } }
            }
        }
    }
}
