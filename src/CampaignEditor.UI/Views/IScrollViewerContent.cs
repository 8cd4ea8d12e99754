namespace CampaignEditor.UI.Views
{
    /// <summary>
    /// スクロールビューをもっている場合には本インターフェースを実装する
    /// スクロールビュー側はこのインターフェースを実装したクラスをチェックし、対象クラスのプロパティ値を更新してくれる
    /// </summary>
    public interface IScrollViewerContent
    {
        /// <summary>
        /// 制御対象スクロールビューのコンテンツの幅を取得、又はスクロールビュー表示幅変更通知
        /// </summary>
        double ParentWidth { get; set; }
    }
}
