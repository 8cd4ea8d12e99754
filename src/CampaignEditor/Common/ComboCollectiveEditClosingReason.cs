/*
 * Gives bulk edit its one closing-reason display name. The single property looks up the category
 * ComboCollectiveEditClosingReason with the key UNUSED_LIST, which is spelled like the property
 * rather than being a numeric code.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: ターゲットリストのクローズ理由。表示名はコードマスタ ComboCollectiveEditClosingReason の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditClosingReason
    {
        public class Const
        {
            public class NAME
            {
                public static string UNUSED_LIST { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditClosingReason", "UNUSED_LIST"); } }
            }
        }
    }
}
