/*
 * Gives display names for the two budget delivery codes, 0 and 1, read anew from the
 * CampaignService.BudgetDeliveryMethod code master on every property access.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 予算の配信方法（SS07_1 の項目のコード）。表示名はコードマスタ CampaignService.BudgetDeliveryMethod の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboBudgetDeliveryMethod
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// Uses the same key and codes as ComboCollectiveEditBudgetDeliveryMethod, so both
                /// classes show the same names.
                /// </summary>
                public static string STANDARD { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.BudgetDeliveryMethod", "0"); } }
                public static string ACCELERATED { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.BudgetDeliveryMethod", "1"); } }
            }
        }
    }
}
