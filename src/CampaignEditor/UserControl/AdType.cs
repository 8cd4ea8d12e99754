namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 広告タブの種別コンボで表示しない広告種別(コードマスタ AdGroupAdService.AdType のコード)。
    /// テキスト広告 1 とラジオボタン 4 はフィルタフォーム(FilterForm)も種別の選択肢から除くコード。
    /// 動的検索の 32(動的検索連動型広告)は推定です。
    /// </summary>
    public enum AdType : ushort
    {
        /// <summary>テキスト広告</summary>
        TextAd = 1,
        /// <summary>ラジオボタン</summary>
        RadioAd = 4,
        /// <summary>動的検索</summary>
        SmartAd = 32,
    }
}
