/*
 * Gives bulk edit the two choices for raising bids on a low quality score, looked up in the
 * category ComboCollectiveEditRaiseBidWhenLowQualityScore with the keys INCREASE and NOT_INCREASE.
 * These are the same key strings as the budget-constrained class, but in a separate category.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 品質の低いときの入札引上げ。表示名はコードマスタ ComboCollectiveEditRaiseBidWhenLowQualityScore の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditRaiseBidWhenLowQualityScore
    {
        public class Const
        {
            public class NAME
            {
                public static string INCREASE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditRaiseBidWhenLowQualityScore", "INCREASE"); } }
                public static string NOT_INCREASE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditRaiseBidWhenLowQualityScore", "NOT_INCREASE"); } }
            }
        }
    }
}
