namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// 種別
    /// </summary>
    public enum EntityStatus
    {
        /// <summary>
        /// 通常
        /// </summary>
        NORMAL, 

        /// <summary>
        /// 編集
        /// </summary>
        EDITED, 

        /// <summary>
        /// アップ予約
        /// </summary>
        PRE_UPLOAD,
        
        /// <summary>
        /// エラー
        /// </summary>
        ERROR,

        /// <summary>
        /// 不正状態
        /// </summary>
        INVALID,

        /// <summary>
        /// Other spellings the sync code uses: NONE for the normal status, Error and SYNCED_ERROR
        /// for the error status
        /// </summary>
        NONE = NORMAL,
        Error = ERROR,
        SYNCED_ERROR = ERROR,
    }
}
