/*
 * Repeats range limits from ValidationConstants under the names the value checks use, so after a
 * build both names always hold the same numbers.
 */
namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// 値のチェックの範囲。値は <see cref="ValidationConstants"/> の同じ項目の定数。
    /// </summary>
    public static class ValidateValueConstants
    {
        public const long AMOUNT_MIN_VALUE = ValidationConstants.G_BUDGET_AMOUNT_MIN;
        public const long AMOUNT_MAX_VALUE = ValidationConstants.G_BUDGET_AMOUNT_MAX;
        /// <summary>
        /// The cast to int is a constant conversion checked at compile time, so a unit value beyond
        /// int range stops the build instead of wrapping.
        /// </summary>
        public const int AMOUNT_UNIT_VALUE = (int)ValidationConstants.G_BIDGET_AMOUNT_UNIT;

        // 入札価格調整率 (-100 は「使わない」で、範囲外でも可)
        public const long BIDMULTI_MIN_VALUE_NOUSE = ValidationConstants.G_CAM_TARGET_PLATFORMS_BIDMUTIPLIER_MIN;
        public const long BIDMULTI_MAX_VALUE_NOUSE = ValidationConstants.G_CAM_TARGET_PLATFORMS_BIDMUTIPLIER_MAX;

        // 入札戦略の値 (下限は共通)
        public const long MINVALUEVALIDATE = ValidationConstants.G_BLK_CAM_STANDARDBIDCEILING_MIN;
        public const long STANDARDBIDCEILINGVALIDATE = ValidationConstants.G_BLK_CAM_STANDARDBIDCEILING_MAX;
        public const long TARGETCPAVALIDATE = ValidationConstants.G_BLK_CAM_TARGETCPA_MAX;
        public const long TARGETROASVALIDATE = ValidationConstants.G_BLK_CAM_TARGETROAS_MAX;
    }
}
