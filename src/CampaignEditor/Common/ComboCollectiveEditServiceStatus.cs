/*
 * Gives bulk edit four serving-status display names by looking up the category
 * CampaignService.CampaignServingStatus with decimal code strings. The property name says which
 * status a caller gets, and the string picks the entry.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 配信状況（コードマスタ CampaignService.CampaignServingStatus: 配信中 1、終了済み 2、開始待ち 4、停止中 8）。表示名はコードマスタ CampaignService.CampaignServingStatus の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditServiceStatus
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// The keys are the single values 1, 2, 4 and 8 written as text. No property here
                /// covers a sum such as 3, and no property reads "0".
                /// </summary>
                public static string SERVICE_ON { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignServingStatus", "1"); } }
                public static string SERVICE_END { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignServingStatus", "2"); } }
                public static string SERVICE_BEF { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignServingStatus", "4"); } }
                public static string SERVICE_OFF { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignServingStatus", "8"); } }
            }
        }
    }
}
