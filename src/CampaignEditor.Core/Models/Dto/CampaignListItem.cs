using System;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Dto {
    /// <summary>
    /// Read-only list projection of a Campaign row. The nullable columns may be missing for some
    /// campaign types or source rows.
    /// </summary>
    [Dto("SponsoredSearch", "Campaign")]
    public class CampaignListItem : IHasEntityId {

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId { get; set; }
        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId { get; set; }
        /// <summary>
        /// キャンペーン名
        /// </summary>
        public string CampaignName { get; set; }
        /// <summary>
        /// ユーザー入稿ステータス
        /// </summary>
        public UserStatus? UserStatus { get; set; }
        /// <summary>
        /// サービング状態
        /// </summary>
        public CampaignServingStatus? ServingStatus { get; set; }
        /// <summary>
        /// 配信期間(開始)
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 配信期間(終了)
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// キャンペーン予算
        /// </summary>
        public long? Amount { get; set; }

        /// <summary>
        /// CampaignId のエイリアス。
        /// </summary>
        public long EntityId => CampaignId;
    }
}
