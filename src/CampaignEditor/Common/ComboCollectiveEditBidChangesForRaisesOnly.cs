/*
 * Gives display names for whether bid raises apply automatically or manually in bulk edit. Each is
 * fetched from the code master under a key equal to the property name whenever it is read.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 入札価格の引上げのみ。表示名はコードマスタ ComboCollectiveEditBidChangesForRaisesOnly の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditBidChangesForRaisesOnly
    {
        public class Const
        {
            public class NAME
            {
                public static string AUTOMATICALLY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBidChangesForRaisesOnly", "AUTOMATICALLY"); } }
                public static string MANUALLY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditBidChangesForRaisesOnly", "MANUALLY"); } }
            }
        }
    }
}
