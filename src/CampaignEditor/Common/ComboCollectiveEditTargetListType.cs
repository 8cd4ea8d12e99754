/*
 * Gives bulk edit three target list type display names. Each property queries the category
 * ComboCollectiveEditTargetListType with its own name (DEFAULT, RULE or LOGICAL) as the key. The
 * three properties share only that category string, which is repeated on every line and must be
 * changed on each one.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: ターゲットリストの種類。表示名はコードマスタ ComboCollectiveEditTargetListType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditTargetListType
    {
        public class Const
        {
            public class NAME
            {
                public static string DEFAULT { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetListType", "DEFAULT"); } }
                public static string RULE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetListType", "RULE"); } }
                public static string LOGICAL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetListType", "LOGICAL"); } }
            }
        }
    }
}
