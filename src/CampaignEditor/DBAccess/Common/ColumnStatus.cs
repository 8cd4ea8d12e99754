namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// status 列の値: 反映が必要な行は「編集」(ComponentStatus.EDITED)。
    /// </summary>
    public enum ColumnStatus
    {
        NEED_APPLY = DTO.ComponentStatus.EDITED
    }
}
