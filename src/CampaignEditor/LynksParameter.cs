namespace CampaignEditor
{
    /// <summary>
    /// リンクスAPI呼び出しパラメータ（サインイン情報と接続情報）
    /// </summary>
    public class LynksParameter
    {
        /// <summary>接続情報</summary>
        public IApiInformation Info { get; set; }
        /// <summary>ビジネスID</summary>
        public string BizId { get; set; }
        /// <summary>ビジネスクッキー</summary>
        public string BizCookie { get; set; }
        /// <summary>会社ID</summary>
        public string CompanyId { get; set; }
        /// <summary>ツールズID</summary>
        public string ToolsId { get; set; }
        /// <summary>Y!BY-COOKIE</summary>
        public string YbyCookie { get; set; }
        /// <summary>アカウント種別</summary>
        public BizAccountType BizAccountType { get; set; }
    }
}
