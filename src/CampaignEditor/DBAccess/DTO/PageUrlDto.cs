namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// PageUrl抽出用リストインスタンスクラス
    /// </summary>
    public class PageUrlDto
    {
        /// <summary>
        /// PageUrl
        /// </summary>
        public string PageUrl { get; set; }

        /// <summary>
        /// CustomLabel
        /// </summary>
        public string CustomLabel { get; set; }

        /// <summary>
        /// FeedApprovedStatus(APPROVED, DISAPPROVED, PENDING, UNKNOWN)
        /// </summary>
        public string ApprovalStatus { get; set; }

        /// <summary>
        /// PageFeedItemId
        /// </summary>
        public long PageFeedItemId { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PageUrlDto()
        {
            // Starts as an empty row. A PageFeedItemId of 0 means no item has been assigned.
            PageUrl = string.Empty;
			CustomLabel = string.Empty;
			ApprovalStatus = string.Empty;
            PageFeedItemId = 0L;
        }
    }
}
