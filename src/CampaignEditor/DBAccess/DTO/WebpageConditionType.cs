/*
 * Five condition kinds, URL (0) through ALL_PAGES (4); URL is the default.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum WebpageConditionType
    {
        URL,
        PAGE_TITLE,
        PAGE_CONTENT,
        CUSTOM_LABEL,
        ALL_PAGES
    }
}
