/*
 * Gives bulk edit one target-list accumulation display name, read from the category
 * ComboCollectiveEditTargetStorageActivatedType under the key SERVICE_OFF.
 * ComboCollectiveEditServiceStatus has a property with the same name, but it reads a different
 * category and code.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: ターゲットリストの蓄積。表示名はコードマスタ ComboCollectiveEditTargetStorageActivatedType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditTargetStorageActivatedType
    {
        public class Const
        {
            public class NAME
            {
                public static string SERVICE_OFF { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetStorageActivatedType", "SERVICE_OFF"); } }
            }
        }
    }
}
