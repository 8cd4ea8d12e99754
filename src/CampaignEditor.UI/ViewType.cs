namespace CampaignEditor.UI
{
    /// <summary>
    /// ナビゲートする<see cref="IView"/>の指標
    /// </summary>
    public enum ViewType
    {
        /// <summary>
        /// 未定義
        /// </summary>
        Unknown,
        /// <summary>
        /// データ入力系画面
        /// [Edit]、[Create]
        /// </summary>
        EntityEntry,
        /// <summary>
        /// 表示を切り替える時に使用する 
        /// [エラー一覧]から[更新履歴]に切り替えるなど
        /// </summary>
        SubView
    }
}
