/*
 * Gives bulk edit the on and off display names from the category UserStatus, reading code "1" for
 * ON and "2" for OFF. No property here reads "0".
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 配信設定のオン・オフ（コードマスタ UserStatus）。表示名はコードマスタ UserStatus の表示名で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditUserStatusTarget
    {
        public class Const
        {
            public class NAME
            {
                public static string ON { get { return CodeMasterDisplayValue.core.GetDisplayValue("UserStatus", "1"); } }
                public static string OFF { get { return CodeMasterDisplayValue.core.GetDisplayValue("UserStatus", "2"); } }
            }
        }
    }
}
