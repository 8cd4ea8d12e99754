namespace CampaignEditor.SponsoredSearch.Edit {
    /// <summary>
    /// 行の選択状態に使用する行の種類
    /// </summary>
    public enum SelectedRowType
    {
        /// <summary>
        /// Row kinds for selection state, grouped as campaign types, then ad types, then special
        /// cases.
        /// </summary>
        CampaignTypeNone,
        CampaignTypeStandard,
        CampaignTypeMobileApp,
        CampaignTypeDas,
        AdTypeNone,
        AdTypeExtendedAd,
        AdTypeApp,
        AdTypeDas,

        /// <summary>
        /// PageFeedのみに使用
        /// </summary>
        ShapeNewPageFeed,

        /// <summary>
        /// PageFeedのみに使用
        /// </summary>
        PageFeedAdGroupAllow,

        /// <summary>
        /// 新規作成、編集中に使用
        /// </summary>
        FeedItemParent,
    }
}
