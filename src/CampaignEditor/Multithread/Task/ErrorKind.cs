namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    /// エラー種別
    /// </summary>
    public enum ErrorKind
    {
        /// <summary>
        /// エラー無し
        /// </summary>
        None = 0,

        /// <summary>
        /// レーンAPI内エラー
        /// </summary>
        Lynks = 1,

        /// <summary>
        /// レーン外のエラー
        /// </summary>
        Server = 2,
    }
}
