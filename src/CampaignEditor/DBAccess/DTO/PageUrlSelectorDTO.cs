/*
 * Carries the criteria for listing the page URLs of one page feed: the feed id, filter arrays of
 * URLs, custom labels and approval statuses, and a start index.
 */
namespace CampaignEditor.DBAccess.DTO
{
    using CampaignEditor.LanlaDor.PageFeedItemService;

    /// <summary>
    /// PageUrlSelector用リスト抽出条件パラメータインスタンスクラス
    /// </summary>
    public class PageUrlSelectorDto
    {
        /// <summary>
        /// PageFeedId
        /// </summary>
        public long PageFeedId { get; set; }

        /// <summary>
        /// PageUrls
        /// </summary>
        public PageFeedUrl[] PageUrls { get; set; }

        /// <summary>
        /// CustomLabels
        /// </summary>
        public string[] CustomLabels { get; set; }

        /// <summary>
        /// ApprovalStatuses
        /// </summary>
        public PageFeedItemApprovalStatus[] ApprovalStatuses { get; set; }

        /// <summary>
        /// StartIndex
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PageUrlSelectorDto()
        {
            // Every array starts empty rather than null, so Length and foreach work on a fresh
            // instance; the id and the start index start at zero.
            PageFeedId = 0L;
            PageUrls = new PageFeedUrl[] { };
            CustomLabels = new string[] { };
            ApprovalStatuses = new PageFeedItemApprovalStatus[] { };
            StartIndex = 0;
        }
    }
}
