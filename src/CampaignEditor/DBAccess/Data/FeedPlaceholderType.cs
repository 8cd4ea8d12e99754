namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// フィードの placeholderType 列の値 (DTO.PlaceholderType と同じ)。
    /// </summary>
    public enum FeedPlaceholderType
    {
        CALLOUT = DTO.PlaceholderType.CALLOUTTEXT,
        STRUCTURED_SNIPPET = DTO.PlaceholderType.STRUCTURED_SNIPPET
    }
}
