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
    }
}
