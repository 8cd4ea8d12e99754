namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// CSV 取込で追加するキャンペーンの positiveGeoTargetType (EXCLUSION)・negativeGeoTargetType (TARGET) の値
    /// (値は推定: コードマスタ CampaignService.GeoTargetType の「対象地域」1、NegativeGeoTargetType の 2)。
    /// </summary>
    public enum AreaTypes
    {
        EXCLUSION = 1,
        TARGET = 2
    }
}
