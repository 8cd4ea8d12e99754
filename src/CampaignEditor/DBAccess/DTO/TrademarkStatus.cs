/*
 * NO_RESTRICTION and RESTRICTED alias NoRestriction (0) and Restricted (1), so each pair is one
 * value.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum TrademarkStatus
    {
        NoRestriction,
        Restricted,
        NO_RESTRICTION = NoRestriction,
        RESTRICTED = Restricted
    }
}
