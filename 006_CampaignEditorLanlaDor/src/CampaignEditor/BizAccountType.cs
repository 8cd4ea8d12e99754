namespace CampaignEditor
{
    /// <summary>
    /// ビジネスアカウント種別
    /// The number is passed on restart as --bizAccountType, so the values must stay fixed.
    /// </summary>
    public enum BizAccountType
    {
        /// <summary>未認証</summary>
        None = 0,
        /// <summary>リアルタイム管理</summary>
        RealtimeManagement = 1,
        /// <summary>管理者</summary>
        Admin = 2,
    }
}
