using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// placeholderField codes of the feed attributes entered on the feed folder create form.
    /// Declared nowhere else; values inferred from MLESqlBuilderForFeedFolder, which turns NotSet
    /// into None and keeps only codes below Max.
    /// </summary>
    public enum FeedPlaceholderAttribute
    {
        /// <summary>No field chosen (inferred: below every PlaceholderField code).</summary>
        NotSet = -1,
        /// <summary>Stored for NotSet (inferred: PlaceholderField.ETC, an attribute with no customizer field).</summary>
        None = (int)PlaceholderField.ETC,
        /// <summary>First code that is not a feed attribute field (inferred: the placement codes start here).</summary>
        Max = (int)PlaceholderField.TARGET_CAMPAIGN_NAME,
    }
}
