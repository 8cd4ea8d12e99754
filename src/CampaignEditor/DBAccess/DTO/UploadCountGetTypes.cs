/*
 * Nine upload count kinds, numbered 0 (EntityDirect) through 8 (FeedFolder) in order; EntityDirect
 * is the default.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum UploadCountGetTypes
    {
        EntityDirect,
        BidMultiplier,
        ComponetSpecify,
        FeedAssociations,
        FeedItem,
        TargetTypeSpecify,
        CampaignNegativeKeyword,
        AdGroupNegativeKeyword,
        FeedFolder
    }
}
