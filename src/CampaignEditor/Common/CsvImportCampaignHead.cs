/*
 * Provides the campaign display-settings heading for CSV import. The text is fetched once from
 * group "CsvImportColHead" through CodeMasterDisplayValue.core and kept in a static field.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// Campaignインポート共通ヘッダー
    /// </summary>
    public class CsvImportCampaignHead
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
                /// <summary> キャンペーン/表示設定 </summary>
                private static string _CampaignDisplaySettings;

                #region プロパティ キャンペーン/表示設定
                /// <summary>
                /// プロパティ キャンペーン/表示設定
                /// </summary>
                public static string CampaignDisplaySettings
                {
                    // Key "CampaignDisplaySettings". A null result is not stored, so later reads
                    // retry the lookup; a non-null result is returned unchanged from then on.
                    get { return _CampaignDisplaySettings ?? (_CampaignDisplaySettings = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportColHead", "CampaignDisplaySettings")); }
                }
                #endregion プロパティ キャンペーン/表示設定
            }
        }
    }
}
