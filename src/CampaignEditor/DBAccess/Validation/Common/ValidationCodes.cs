namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// チェックが記録するメッセージのコード (<see cref="ErrorMassages"/> と同じ形)。
    /// </summary>
    public static class MessageValidationId
    {
        public const string V00232 = "V00232";
        public const string V00306 = ErrorMassages.V00306;
        public const string V00506 = "V00506";
        public const string V00513 = ErrorMassages.V00513;
    }

    /// <summary>
    /// positiveGeoTargetType 列の値 (取得値テーブルに書く値: 0 は関心または所在)。
    /// </summary>
    public enum PositiveGeoTargetType
    {
        PRESENCE_OR_INTEREST = 0,
    }

    /// <summary>
    /// bidMultiplier 列の値のうち「入札しない」(-100)。
    /// </summary>
    public enum ComponentBidMultiplierValue
    {
        NO_BIDDING = ValidationConstants.G_CAM_TARGET_PLATFORMS_BIDMUTIPLIER,
    }

    /// <summary>
    /// 入札価格調整率のデバイス (チェックの結果行の種別)。
    /// </summary>
    public enum Device
    {
        MOBILE_BID_ADJ_TYPE_SP = 0,
        MOBILE_BID_ADJ_TYPE_TB = 1,
        MOBILE_BID_ADJ_TYPE_PC = 2,
    }
}
