namespace CampaignEditor.CSV
{   
    /// <summary>
    /// CSVバックアップ処理の結果
    /// </summary>
    public enum BackUpExportResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success,

        /// <summary>
        /// 内部エラー
        /// </summary>
        InternalError,

        /// <summary>
        /// ファイルアクセスエラー
        /// </summary>
        FileAccessError,                      

        /// <summary>
        /// キャンセル
        /// </summary>
        Cancel
    }
}
