/*
 * Gives bulk edit three device display names. Each property under Const.NAME queries the category
 * ComboCollectiveEditDevicePlatform with a key spelled like its own name: ALL, PC_TABLET or
 * SMART_PHONE. Renaming a property without changing its key string therefore leaves the lookup
 * unchanged.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: デバイス。表示名はコードマスタ ComboCollectiveEditDevicePlatform の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditDevicePlatform
    {
        public class Const
        {
            public class NAME
            {
                public static string ALL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditDevicePlatform", "ALL"); } }
                public static string PC_TABLET { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditDevicePlatform", "PC_TABLET"); } }
                public static string SMART_PHONE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditDevicePlatform", "SMART_PHONE"); } }
            }
        }
    }
}
