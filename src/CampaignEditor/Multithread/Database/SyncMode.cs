namespace CampaignEditor.Multithread.Database
{ 
    /// <summary>
    /// 取得か更新かのモード
    /// </summary>
    public enum SyncMode{

        /// <summary>
        /// 取得
        /// </summary>
        Download,

        /// <summary>
        /// 更新
        /// </summary>
        Upload
   }
}
