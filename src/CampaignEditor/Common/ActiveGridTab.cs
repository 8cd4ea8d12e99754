/*
 * Names the three grids that a bulk edit can target: ad group, ad and criterion.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集の対象のグリッド
    /// </summary>
    public static class ActiveGridTab
    {
        public enum GridTabType
        {
            TabAdGroup,
            TabAd,
            TabCriterion,
        }
    }
}
