
/*
 * Supplies the column header labels for the ad customizer bulk edit screen: campaign, ad group,
 * keyword and match type targeting, province code, geo targeting restriction, start and end dates,
 * scheduling and feed item id. Each label is a static read-only property that looks itself up
 * through CodeMasterDisplayValue.core.GetDisplayValue under the group
 * "MultipleLowerAdCustomizerEditHead", with the property name used as the code id. The result is
 * kept in a private static field of the same name with a leading underscore, so the lookup runs on
 * the first read and later reads return the kept string. No call order is needed; any label can be
 * read first.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerAdCustomizerEditHead
    {
        /// <summary>
        /// 定数クラス
        /// </summary>
        public class Const
        {
            /// <summary>
            /// 共通
            /// </summary>
            public class NAME
            {

                /// <summary>
                /// The getter checks its backing field, and if it is null it assigns the lookup
                /// result and returns it in one expression; otherwise it returns the field. If the
                /// lookup itself returns null, nothing sticks, so every later read calls
                /// GetDisplayValue again until a non-null value comes back. To add a column, copy
                /// this line and its backing field and change both the property name and the code
                /// id string.
                /// </summary>
                public static string targetingCampaignName { get { return _targetingCampaignName == null ? _targetingCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "targetingCampaignName") : _targetingCampaignName; } }
                public static string targetingAdGroupName { get { return _targetingAdGroupName == null ? _targetingAdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "targetingAdGroupName") : _targetingAdGroupName; } }
                public static string targetingKeywordName { get { return _targetingKeywordName == null ? _targetingKeywordName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "targetingKeywordName") : _targetingKeywordName; } }
                public static string targetingKwMatchType { get { return _targetingKwMatchType == null ? _targetingKwMatchType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "targetingKwMatchType") : _targetingKwMatchType; } }
                public static string provinceCode { get { return _provinceCode == null ? _provinceCode = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "provinceCode") : _provinceCode; } }
                public static string geoTargetingRestriction { get { return _geoTargetingRestriction == null ? _geoTargetingRestriction = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "geoTargetingRestriction") : _geoTargetingRestriction; } }
                public static string StartDate { get { return _StartDate == null ? _StartDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "StartDate") : _StartDate; } }
                public static string EndDate { get { return _EndDate == null ? _EndDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "EndDate") : _EndDate; } }
                public static string scheduling { get { return _scheduling == null ? _scheduling = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "scheduling") : _scheduling; } }
                public static string feedItemId { get { return _feedItemId == null ? _feedItemId = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdCustomizerEditHead", "feedItemId") : _feedItemId; } }

                /// <summary>
                /// Backing fields for the getters above, all null at start, which is what makes the
                /// first read go to the code master. Each getter tests only its own field, so a
                /// field that is never read is never looked up.
                /// </summary>
                private static string _targetingCampaignName = null;
                private static string _targetingAdGroupName = null;
                private static string _targetingKeywordName = null;
                private static string _targetingKwMatchType = null;
                private static string _provinceCode = null;
                private static string _geoTargetingRestriction = null;
                private static string _StartDate = null;
                private static string _EndDate = null;
                private static string _scheduling = null;
                private static string _feedItemId = null;

            }
        }
    }
}
