namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 一覧の higherEntityDeleteStatus 列(上位エンティティの削除状態)の値のうち、グリッドが編集を止める値。
    /// 値は SelectQuery.CreateHigherEntityDeleteStatusExpression から推定: 削除されたキャンペーンは 1、
    /// 広告グループは 2 を足すので、両方が削除されていれば 3 です。
    /// </summary>
    public enum HigherEntityDeleteStatus
    {
        /// <summary>上位のキャンペーンが削除済み</summary>
        Deleted = 1,
        /// <summary>上位の広告グループが削除済み</summary>
        Removed = 2,
        /// <summary>上位のキャンペーンと広告グループが削除済み(まだ送信していない削除を含む)</summary>
        DeleteScheduledAndNotSend = 3,
    }
}
