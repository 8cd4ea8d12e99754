using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// CampaignEntities の shape 列の値 (ComponentShape と同じ)。
    /// </summary>
    public enum CampaignShape
    {
        Deleted = ComponentShape.DELETED
    }
}
