/*
 * Gives display names for the standard and accelerated delivery choices in bulk edit. They come
 * from the same CampaignService.BudgetDeliveryMethod codes 0 and 1 as ComboBudgetDeliveryMethod,
 * with a fresh lookup on every read.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 予算の配信方法。表示名はコードマスタ CampaignService.BudgetDeliveryMethod の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditBudgetDeliveryMethod
    {
        public class Const
        {
            public class NAME
            {
                public static string STANDARD { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.BudgetDeliveryMethod", "0"); } }
                public static string ACCELERATED { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.BudgetDeliveryMethod", "1"); } }
            }
        }
    }
}
