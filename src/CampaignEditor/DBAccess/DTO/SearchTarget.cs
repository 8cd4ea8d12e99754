/*
 * Two search target values; SELECTED_COMPONENT is 0, the default value.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum SearchTarget
    {
        SELECTED_COMPONENT,
        COMPONENT_NAME
    }
}
