using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// フィードアイテム関連付け行の status 列の値 (ComponentStatus と同じ)。
    /// </summary>
    public enum FeedAssociationStatus
    {
        NORMAL = ComponentStatus.NORMAL,
        CHANGED = ComponentStatus.EDITED
    }
}
