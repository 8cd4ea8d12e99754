using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 貼り付けで追加するターゲット行の shape 列の値 (値は推定: 追加行は ComponentShape.ADDED)。
    /// </summary>
    public enum ShapeFlg
    {
        スキーマ定義済み = ComponentShape.ADDED
    }
}
