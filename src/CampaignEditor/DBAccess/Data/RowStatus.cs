using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 貼り付けで追加・更新した行の status 列の値。どちらも「編集」(ComponentStatus.EDITED)
    /// (値は推定: 他の貼り付けコードが追加行・更新行に書く status と同じ)。
    /// Deleted は貼り付け先の行の shape 列と比べる削除の値 (ComponentShape.DELETED)。
    /// </summary>
    public enum RowStatus
    {
        New = ComponentStatus.EDITED,
        Edit = ComponentStatus.EDITED,
        Deleted = ComponentShape.DELETED
    }
}
