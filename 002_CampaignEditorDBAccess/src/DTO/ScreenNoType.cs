namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// 画面 (コンポーネント) 番号。値は <see cref="ComponentType"/> の同じコンポーネントの値。
    /// </summary>
    public enum ScreenNoType
    {
        CAMPAIGN = ComponentType.CAMPAIGN,
        ADGROUP = ComponentType.AD_GROUP,
        AD = ComponentType.AD,
        KEYWORD = ComponentType.KEYWORD,
        T_EXSUB_WORD = ComponentType.NEGATIVE_CAMPAIGN_KEYWORD,
        POSTAL = ComponentType.FEEDITEM_QUICKLINK,
        PHONE = ComponentType.FEEDITEM_PHONE,
        CAMPAIGN_TARGET = ComponentType.CAMPAIGN_TARGET,
        ADGROUPAD = ComponentType.FEEDITEM_RELATION_QUICKLINK,
        ADGROUPKEYWORD = ComponentType.FEEDITEM_RELATION_PHONE,
    }
}
