namespace CampaignEditor
{
    /// <summary>
    /// サインインしたビジネスアカウントの種別。値は再起動の引数 --bizAccountType で受け渡される。
    /// </summary>
    public enum BizAccountType
    {
        None = 0,
        RealtimeManagement = 1,
        Admin = 2,
    }
}
