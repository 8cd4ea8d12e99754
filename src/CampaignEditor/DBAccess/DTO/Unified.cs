/*
 * OFF (0) and ACTIVE (1); OFF is the default value.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum Unified
    {
        OFF,
        ACTIVE
    }
}
