using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Dto {
    /// <summary>
    /// Read-only list projection of an AdGroup row, joined with its campaign's name.
    /// </summary>
    [Dto("SponsoredSearch", "AdGroup")]
    public class AdGroupListItem : IHasEntityId {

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
        /// 広告グループID
        /// </summary>
        public long AdGroupId { get; set; }
        /// <summary>
        /// ユーザー入稿ステータス
        /// </summary>
        public UserStatus? UserStatus { get; set; }
        /// <summary>
        /// 広告グループ名
        /// </summary>
        public string AdGroupName { get; set; }

        /// <summary>
        /// AdGroupId のエイリアス。
        /// </summary>
        public long EntityId => AdGroupId;
    }
}
