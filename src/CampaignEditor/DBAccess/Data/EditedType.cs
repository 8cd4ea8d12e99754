using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 貼り付けで取り込んだ行の shape・status 列の値。どちらも 1 (shape は追加、status は編集)。
    /// </summary>
    public enum EditedType
    {
        IMPORTED = ComponentShape.ADDED
    }
}
