/*
 * On/off status whose values start at 1, so default 0 names neither.
 */
namespace CampaignEditor.Common
{
    public enum SelectAccountUserStatus
    {
        ON = 1, 
        OFF = 2,
    }
}
