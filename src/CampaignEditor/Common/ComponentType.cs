/*
 * Lists the entity kinds, from account down to negative keywords at campaign and ad group level.
 */
namespace CampaignEditor.Common
{
    public enum ComponentType
    {
        ACCOUNT, 
        CAMPAIGN,
        AD_GROUP,
        AD,
        KEYWORD, 
        NEGATIVE_CAMPAIGN_KEYWORD,
        NEGATIVE_AD_GROUP_KEYWORD,
    }
}
