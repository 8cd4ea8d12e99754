namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 一覧の shape 列のうち、行が編集できない出力中(削除として出力される)状態の値。
    /// 値は shape の 2 (削除) から推定: 入札戦略の一覧も shape = 2 の行の編集を止めています。
    /// </summary>
    public enum OutputingStatus
    {
        /// <summary>出力中</summary>
        Outputting = 2,
    }
}
