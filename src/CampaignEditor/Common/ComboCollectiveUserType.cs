/*
 * Gives three ad-type display names, ExText, App and Das, each read from the category
 * ComboCollectiveUserType. The key is spelled exactly as the property, mixed case included,
 * because the key string is passed unchanged.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 広告の種類。表示名はコードマスタ ComboCollectiveUserType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveUserType
    {
        public class Const
        {
            public class NAME
            {
                public static string ExText { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveUserType", "ExText"); } }
                public static string App { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveUserType", "App"); } }
                public static string Das { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveUserType", "Das"); } }
            }
        }
    }
}
