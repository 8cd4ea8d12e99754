namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    /// 操作
    /// </summary>
    public enum Operation
    {
        /// <summary>
        /// なし
        /// </summary>
        None =0,

        /// <summary>
        /// 取得
        /// </summary>
        Get = 1,

        /// <summary>
        /// 更新
        /// </summary>
        Mutate = 2,

        /// <summary>
        /// 追加
        /// </summary>
        Add = 3,

        /// <summary>
        /// 設定
        /// </summary>
        Set = 4,

        /// <summary>
        /// 削除
        /// </summary>
        Remove = 5,
    }
}
