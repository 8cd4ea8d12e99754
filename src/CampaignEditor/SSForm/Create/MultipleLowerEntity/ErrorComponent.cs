using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// ErrorInfomation.component codes of a feed folder's attribute errors. Declared nowhere else;
    /// values inferred from DBConnectForEditRows, which deletes a folder's error records of exactly
    /// these two components.
    /// </summary>
    public enum ErrorComponent
    {
        FeedAttributeError = (int)ComponentType.FEED_FOLDER,
        CreateFeedAttributeError = (int)ComponentType.FEEDITEM_AD_CUSTOMIZER,
    }
}
