namespace CampaignEditor.CSV
{
    /// <summary>
    /// CSV出力処理の結果
    /// </summary>
    public enum ExportResult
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
