using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// エンティティー情報検索条件です
    /// </summary>
    public class EntitySearchCondition
    {
        /// <summary>
        /// キャンペーン名など
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// キャンペーン区分
        /// </summary>
        public CampaignType? TargetCampaignType { get; set; }

    }
}
