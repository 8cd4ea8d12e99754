using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// shape 列の処理区分 (ComponentShape と同じ値)。
    /// </summary>
    public enum ProcessType
    {
        DELETE = ComponentShape.DELETED
    }
}
