namespace CampaignEditor.Common
{
    /// <summary>
    /// Keywordインポート共通ヘッダー
    /// </summary>
    public class CsvImportKeywordHead
    {
        /// <summary>
        /// 定数管理
        /// </summary>
        public class Const
        {
            /// <summary>
            /// コントロールの表示文字列を管理する値
            /// </summary>
            public class NAME
        {
            /// <summary> 表示設定 </summary>
            private static string _DisplaySettings;

            #region プロパティ 表示設定
            /// <summary>
            /// プロパティ 表示設定
            /// </summary>
            public static string DisplaySettings
            {
                // Uses the generic key "DisplaySettings" without an entity prefix, unlike the
                // Campaign and AdGroup header keys.
                get { return _DisplaySettings ?? (_DisplaySettings = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportColHead", "DisplaySettings")); }
            }
            #endregion プロパティ 表示設定
            }
        }
    }
}
