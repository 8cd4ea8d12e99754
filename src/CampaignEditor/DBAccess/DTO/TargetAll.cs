/*
 * ACTIVE is 0 and DEACTIVE is 1; ACTIVE is the default value.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum TargetAll
    {
        ACTIVE,
        DEACTIVE
    }
}
