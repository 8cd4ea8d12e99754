using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// AdGroupEntities の shape 列の値 (ComponentShape と同じ)。
    /// </summary>
    public enum AdGroupShape
    {
        Deleted = ComponentShape.DELETED
    }
}
