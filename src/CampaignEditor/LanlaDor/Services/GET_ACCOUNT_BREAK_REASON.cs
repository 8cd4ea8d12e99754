namespace CampaignEditor.LanlaDor.Services
{
    /// <summary>
    /// 並列アカウント取得を抜けた理由
    /// </summary>
    internal enum GET_ACCOUNT_BREAK_REASON
    {
        /// <summary>最後まで処理した</summary>
        NONE,
        /// <summary>キャンセルされた</summary>
        CANCEL,
        /// <summary>全件エラー</summary>
        ALL_ERROR,
    }
}
