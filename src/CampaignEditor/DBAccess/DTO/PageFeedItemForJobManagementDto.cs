namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// ジョブ管理画面用のフィードDTO
    /// </summary>
    public class PageFeedItemForJobManagementDto
    {
        /// <summary>
        /// PageFeedName
        /// </summary>
        public string PageFeedName { get; set; }

        /// <summary>
        /// RepresentativeUrl
        /// </summary>
        public string RepresentativeUrl { get; set; }

        /// <summary>
        /// ApprovalStatus
        /// </summary>
        public int ApprovalStatus { get; set; }

        /// <summary>
        /// PageFeedId
        /// </summary>
        public long PageFeedId { get; set; }

        /// <summary>
        /// ShapeType
        /// </summary>
        public int Shape { get; set; }

        /// <summary>
        /// ApprovalStatusDisplayValue
        /// </summary>
        public string ApprovalStatusDisplayValue { get; set; }

        /// <summary>
        /// EntityCount
        /// </summary>
        public int EntityCount { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PageFeedItemForJobManagementDto()
        {
            // Strings start empty rather than null, so display code can use them directly.
            PageFeedName = "";
            RepresentativeUrl = "";
            // Shape is not set here, so it stays at the int default of 0, the same value these
            // numeric fields are given.
            ApprovalStatus = 0;
            PageFeedId = 0;
            ApprovalStatusDisplayValue = "";
            EntityCount = 0;
        }
    }
}
