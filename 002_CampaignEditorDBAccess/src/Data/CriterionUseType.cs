namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// AdGroupCriterionEntities の criterionUse 列の値 (DTO.CriterionUse と同じ)。
    /// </summary>
    public enum CriterionUseType
    {
        NEGATIVE_KEYWORD = DTO.CriterionUse.NEGATIVE
    }
}
