/*
 * URL (0) and REFFER_URL (1); URL is the default value.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public enum UrlRuleKey
    {
        URL,
        REFFER_URL
    }
}
