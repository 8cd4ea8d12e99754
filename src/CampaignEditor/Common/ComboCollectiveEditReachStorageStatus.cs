/*
 * Gives bulk edit the open and closed display names for the user accumulation status. Each is read
 * from the category ComboCollectiveEditReachStorageStatus under a key equal to the property name,
 * OPEN or CLOSED.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: ユーザーの蓄積状況。表示名はコードマスタ ComboCollectiveEditReachStorageStatus の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditReachStorageStatus
    {
        public class Const
        {
            public class NAME
            {
                public static string OPEN { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditReachStorageStatus", "OPEN"); } }
                public static string CLOSED { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditReachStorageStatus", "CLOSED"); } }
            }
        }
    }
}
