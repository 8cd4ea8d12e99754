namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>ページフィードフィード紐付け設定画面用DTO</summary>
    public class SetPageFeedAssociationDto
    {
        /// <summary>ページフィードID</summary>
        public long PageFeedId { get; set; }
        /// <summary>ページフィード名</summary>
        public string PageFeedName { get; set; }
        /// <summary>代表URL</summary>
        public string RepresentativeUrl { get; set; }
        /// <summary>紐付けの有無</summary>
        public bool IsChecked { get; set; }
    }
}
