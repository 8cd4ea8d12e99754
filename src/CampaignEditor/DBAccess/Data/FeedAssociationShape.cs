using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// フィードアイテム関連付け・地域ターゲット行の shape 列の値。
    /// 送信済み (NORMAL) の関連を外すときは EXCLUDED (削除) として残し、未送信 (NEW) は行ごと消す。
    /// NOT_REGISTERED は画面に出すだけの未登録行の値 (値は推定: 既存と同じ 0)。
    /// </summary>
    public enum FeedAssociationShape
    {
        NORMAL = ComponentShape.EXISTS,
        NOT_REGISTERED = ComponentShape.EXISTS,
        NEW = ComponentShape.ADDED,
        EXCLUDED = ComponentShape.DELETED
    }
}
