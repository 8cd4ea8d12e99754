using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Models.Services {
    /// <summary>
    /// 標準入札設定にて、UIへの「入札戦略タイプ」から「データ入力オブジェクトプロパティ」の対応をまとめた。
    /// </summary>
    public interface IStandardBiddingService
    {
        /// <summary>
        /// 入札戦略タイプから、ポリシーにて使用可能な標準入札のプロパティをすべて取得済みのものを返却する。
        /// </summary>
        IEnumerable<StandardBiddingType> GetStandardBiddingTypesByBiddingStrategyType(
            Campaign_BiddingStrategyType biddingStrategyType);

        /// <summary>
        /// 標準入札のプロパティ名から、それが使用可能な入札戦略タイプを探す。
        /// </summary>
        /// <param name="standardBiddingPropertyName">標準入札のプロパティ名。</param>
        IEnumerable<Campaign_BiddingStrategyType> GetBiddingStrategyTypeByStandardBiddingPropertyNames(
            string standardBiddingPropertyName);
    }
}
