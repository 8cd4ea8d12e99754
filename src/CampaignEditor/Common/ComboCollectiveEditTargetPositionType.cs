/*
 * Gives bulk edit the two ad-position goal display names, FIRST_PAGE and TOP_OF_FIRST_PAGE. Each
 * is looked up in the category ComboCollectiveEditTargetPositionType under a key spelled like the
 * property.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 掲載順位の目標。表示名はコードマスタ ComboCollectiveEditTargetPositionType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditTargetPositionType
    {
        public class Const
        {
            public class NAME
            {
                public static string FIRST_PAGE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetPositionType", "FIRST_PAGE"); } }
                public static string TOP_OF_FIRST_PAGE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditTargetPositionType", "TOP_OF_FIRST_PAGE"); } }
            }
        }
    }
}
