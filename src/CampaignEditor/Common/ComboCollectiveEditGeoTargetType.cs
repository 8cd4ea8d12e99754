/*
 * Gives bulk edit three region-target type display names from the category
 * ComboCollectiveEditGeoTargetType, keyed by the property names. Its USER and USER_OR_SEARCH_WORD
 * keys match those in ComboCollectiveEditGeoNonTargetType but sit in a different category, so the
 * returned texts can differ.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: 地域ターゲットの種類。表示名はコードマスタ ComboCollectiveEditGeoTargetType の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditGeoTargetType
    {
        public class Const
        {
            public class NAME
            {
                public static string USER { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditGeoTargetType", "USER"); } }
                public static string SEARCH_WORD { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditGeoTargetType", "SEARCH_WORD"); } }
                public static string USER_OR_SEARCH_WORD { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditGeoTargetType", "USER_OR_SEARCH_WORD"); } }
            }
        }
    }
}
