/*
 * Gives display names for the two app stores in bulk edit: iOS as code 0 and Android as code 1 of
 * AdGroupAdService.AppStore, looked up on every read.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: アプリストア。表示名はコードマスタ AdGroupAdService.AppStore の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditAppStore
    {
        public class Const
        {
            public class NAME
            {
                public static string IOS { get { return CodeMasterDisplayValue.core.GetDisplayValue("AdGroupAdService.AppStore", "0"); } }
                public static string ANDROID { get { return CodeMasterDisplayValue.core.GetDisplayValue("AdGroupAdService.AppStore", "1"); } }
            }
        }
    }
}
