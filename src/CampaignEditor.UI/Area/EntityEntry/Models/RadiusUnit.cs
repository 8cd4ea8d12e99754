/*
 * Two distance units for radius geo targets: kilometers and miles.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 半径指定の地域ターゲットの距離の単位
    /// </summary>
    public enum RadiusUnit
    {
        Kilometers,
        Miles,
    }
}
