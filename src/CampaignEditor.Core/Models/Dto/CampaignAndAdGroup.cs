using CampaignEditor.Models.Entities;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Dto {
    /// <summary>
    /// One row of a campaign and ad group tree. The ad group columns are nullable, so a campaign
    /// with no ad groups can still produce a row.
    /// </summary>
    public sealed class CampaignAndAdGroup {

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId { get; set; }
        /// <summary>
        /// キャンペーン名
        /// </summary>
        public string CampaignName { get; set; }
        /// <summary>
        /// キャンペーン名の公開状態の値
        /// </summary>
        public int CampaignShape { get; set; }
        /// <summary>
        /// 広告グループID
        /// </summary>
        public long? AdGroupId { get; set; }
        /// <summary>
        /// 広告グループ名
        /// </summary>
        public string AdGroupName { get; set; }
        /// <summary>
        /// 広告グループ名の公開状態の値
        /// </summary>
        public int? AdGroupShape { get; set; }
    }
}
