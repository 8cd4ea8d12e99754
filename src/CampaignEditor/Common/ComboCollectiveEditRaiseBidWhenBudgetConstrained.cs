/*
 * Gives bulk edit the two choices for raising bids under a budget limit, looked up in the category
 * ComboCollectiveEditRaiseBidWhenBudgetConstrained with the keys INCREASE and NOT_INCREASE.
 * ComboCollectiveEditRaiseBidWhenLowQualityScore uses the same key strings, but in its own
 * category.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 予算制限時の入札引上げ。表示名はコードマスタ ComboCollectiveEditRaiseBidWhenBudgetConstrained の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditRaiseBidWhenBudgetConstrained
    {
        public class Const
        {
            public class NAME
            {
                public static string INCREASE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditRaiseBidWhenBudgetConstrained", "INCREASE"); } }
                public static string NOT_INCREASE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditRaiseBidWhenBudgetConstrained", "NOT_INCREASE"); } }
            }
        }
    }
}
