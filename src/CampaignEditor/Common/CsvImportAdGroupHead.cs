/*
 * Provides the ad-group display-settings heading for CSV import. The text is fetched once from
 * group "CsvImportColHead" through CodeMasterDisplayValue.core and kept in a static field.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// AdGroupインポート共通ヘッダー
    /// </summary>
    public class CsvImportAdGroupHead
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
                /// <summary> 広告グループ/表示設定 </summary>
                private static string _AdGroupDisplaySettings;

                #region プロパティ 広告グループ/表示設定
                /// <summary>
                /// プロパティ 広告グループ/表示設定
                /// </summary>
                public static string AdGroupDisplaySettings
                {
                    // Key "AdGroupDisplaySettings". A null result is not stored, so the lookup
                    // repeats until it returns text; after that, the cached string is reused.
                    get { return _AdGroupDisplaySettings ?? (_AdGroupDisplaySettings = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportColHead", "AdGroupDisplaySettings")); }
                }
                #endregion プロパティ 広告グループ/表示設定
            }
        }
    }
}
