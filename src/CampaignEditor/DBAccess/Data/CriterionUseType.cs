namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// AdGroupCriterionEntities の criterionUse 列の値 (DTO.CriterionUse と同じ):
    /// 広告グループのキーワードは通常 (BIDDABLE)、除外キーワードは NEGATIVE。
    /// </summary>
    public enum CriterionUseType
    {
        AD_GROUP = DTO.CriterionUse.BIDDABLE,
        NEGATIVE_KEYWORD = DTO.CriterionUse.NEGATIVE
    }
}
