/*
 * PAGE_ONE (0) and PAGE_ONE_PROMOTED (1); PAGE_ONE is the default value.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum TargetPositionType
    {
        PAGE_ONE,
        PAGE_ONE_PROMOTED
    }
}
