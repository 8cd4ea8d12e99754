/*
 * Gives the bulk-edit screen display names for three campaign type codes. Each static property
 * under Const.NAME passes the category CampaignService.CampaignType and a code string from "0" to
 * "2" to GetDisplayValue, so the key string, not the property name, picks the text.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: キャンペーンタイプ。表示名はコードマスタ CampaignService.CampaignType の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditCampaignType
    {
        public class Const
        {
            public class NAME
            {
                public static string STANDARD { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignType", "0"); } }
                public static string MOBILE_APP { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignType", "1"); } }
                public static string DAS { get { return CodeMasterDisplayValue.core.GetDisplayValue("CampaignService.CampaignType", "2"); } }
            }
        }
    }
}
