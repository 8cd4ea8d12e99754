namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// エンティティ種別
    /// </summary>
    public enum EntityShape
    {
        /// <summary>
        /// 変更形態
        /// </summary>
        SET, 

        /// <summary>
        /// 追加形態
        /// </summary>
        ADD,

        /// <summary>
        /// 削除形態
        /// </summary>
        REMOVE,        

        /// <summary>
        /// 正常（変更形態と同じ値）
        /// </summary>
        NORMAL = SET,

        /// <summary>
        /// Other spellings the sync code uses for the set/normal shape (a row in step with the server)
        /// </summary>
        UPDATE = SET,
        DEFAULT = SET,
        NONE = SET,
    }
}
