/*
 * DEFAULT is 0, RULE 1 and LOGICAL 2; DEFAULT is also default(TargetListType).
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum TargetListType
    {
        DEFAULT,
        RULE,
        LOGICAL
    }
}
