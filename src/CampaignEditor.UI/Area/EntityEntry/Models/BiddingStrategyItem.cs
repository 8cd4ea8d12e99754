namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 入札戦略コンボボックス用項目
    /// </summary>
    public class BiddingStrategyItem
    {
        /// <summary>
        /// 入札戦略ＩＤ
        /// </summary>
        public long BiddingStrategyId { get; set; }

        /// <summary>
        /// 入札戦略名
        /// </summary>
        public string BiddingStrategyName { get; set; }
    }
}
