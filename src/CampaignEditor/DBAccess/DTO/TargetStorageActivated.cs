/*
 * Single member SERVICE_OFF with value 0, which is also the default.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum TargetStorageActivated
    {
        SERVICE_OFF
    }
}
