/*
 * Single member TARGET_LIST with value 0, which is also the default.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum TargetCriterionType
    {
        TARGET_LIST
    }
}
