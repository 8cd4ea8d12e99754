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

        /// <summary>
        /// WPF (とその WinForms ホスト) が読み込めるか。Mono では読み込めない
        /// </summary>
        public static readonly bool WpfLoads = System.Type.GetType("System.Windows.Forms.Integration.ElementHost, WindowsFormsIntegration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null;
    }
}
