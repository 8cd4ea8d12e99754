/*
 * Numbers the component kinds that operations act on. Each value equals the value of the same
 * component in ComponentType, so a number keeps its meaning when cast between the two enums.
 */
namespace CampaignEditor.DBAccess
{
    /// <summary>
    /// 操作の定義。
    /// </summary>
    public static class OperateDefine
    {
        /// <summary>
        /// コンポーネント番号。値は DTO.ComponentType の同じコンポーネントの値。
        /// </summary>
        public enum ComponentNumber
        {
            Campaign = 1,
            AdGroup = 2,
            Ad = 3,
            Criterion = 4,
            CampaignCriterionDummy = 5,
            NegativeCriterion = 6,
            /// <summary>
            /// The jump from 6 to 19 follows ComponentType, so renumbering here would break that
            /// match.
            /// </summary>
            FeedItemLink = 19,
            FeedItemTel = 20,
            RetargetingListExcludedAdGroupRelation = 23,
            FeedItemCalloutText = 35,
            FeedItemStructuredSnippet = 41,
            PageFeedAdGroupRelation = 45,
        }
    }
}
