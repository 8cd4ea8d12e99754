/*
 * OWNER (0) and SHARED (1); OWNER is the default value.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum TargetListOwner
    {
        OWNER,
        SHARED
    }
}
