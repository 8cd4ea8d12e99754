/*
 * Gives display names for the two ad rotation choices in bulk edit. Each is read from the code
 * master under a key equal to the property name, the OPTOMAIZE spelling included, so renaming a
 * property changes the key it looks up.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 広告のローテーション。表示名はコードマスタ ComboCollectiveEditAdGroupAdRotationMode の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditAdGroupAdRotationMode
    {
        public class Const
        {
            public class NAME
            {
                public static string OPTOMAIZE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditAdGroupAdRotationMode", "OPTOMAIZE"); } }
                public static string ROTATE_FOREVER { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditAdGroupAdRotationMode", "ROTATE_FOREVER"); } }
            }
        }
    }
}
