namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// UI全体で共通の定数を扱うプロパティ
    /// </summary>
    public static class UIConstants
    {
        /// <summary>
        /// 幹コンポーネントのボタンに表現するテキスト
        /// </summary>
        public const string ButtonText = "...";

        /// <summary>
        /// 未取得である場合の表示テキスト
        /// </summary>
        public const string UnacquiredText = "--";
    }
}
