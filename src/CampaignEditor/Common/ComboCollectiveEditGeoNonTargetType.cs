/*
 * Gives bulk edit two excluded-region type display names, each looked up in the category
 * ComboCollectiveEditGeoNonTargetType under a key spelled like the property. Unlike
 * ComboCollectiveEditGeoTargetType, it has no SEARCH_WORD entry.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 除外地域の種類。表示名はコードマスタ ComboCollectiveEditGeoNonTargetType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditGeoNonTargetType
    {
        public class Const
        {
            public class NAME
            {
                public static string USER { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditGeoNonTargetType", "USER"); } }
                public static string USER_OR_SEARCH_WORD { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditGeoNonTargetType", "USER_OR_SEARCH_WORD"); } }
            }
        }
    }
}
