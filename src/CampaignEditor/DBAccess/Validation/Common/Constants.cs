/*
 * Collects the fixed numbers and names the campaign checks compare against, most of them DTO enum
 * members cast to int. Being const, each value is compiled into the code that reads it, so a
 * changed enum reaches a reader only once that reader is rebuilt.
 */
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Validation.Common
{
    /// <summary>
    /// キャンペーンのチェックが比べる値。コード値は DTO の列挙 (CampaignType, BiddingStrategyType) と同じ。
    /// </summary>
    public static class Constants
    {
        public const int MAX_LENGTH_128 = 128;
        public const int MAX_LENGTH_1024 = 1024;

        // キャンペーンタイプ
        public const int CAMPAIGN_TYPE_NORMAL = (int)CampaignType.STANDARD;
        public const int CAMPAIGN_TYPE_APPLI = (int)CampaignType.MOBILE_APP;
        public const int CAMPAIGN_TYPE_JAPAN_DYNAMIC_REMARKETING = (int)CampaignType.DYNAMIC_ADS_FOR_SEARCH;

        // アプリ配信先のうち CPA コンバージョン (トラッキングURLを持たない)
        public const int APPSTORE_CVCONV = 2;

        // 入札戦略タイプ
        public const int BIDDING_STRATEGY_ADJUST_MANUAL = (int)BiddingStrategyType.MANUAL_CPC;
        /// <summary>
        /// KOBETSU and FIRST_PAGE both come from PAGE_ONE_PROMOTED, so they are equal and a check
        /// against one also matches the other.
        /// </summary>
        public const int BIDDING_STRATEGY_ADJUST_KOBETSU = (int)BiddingStrategyType.PAGE_ONE_PROMOTED;
        public const int BIDDING_STRATEGY_ADJUST_FIRST_PAGE = (int)BiddingStrategyType.PAGE_ONE_PROMOTED;
        public const int BIDDING_STRATEGY_TARGET_ROAS = (int)BiddingStrategyType.TARGET_ROAS;
        public const int BIDDING_STRATEGY_MAX_CPC = (int)BiddingStrategyType.TARGET_SPEND;
        public const int BIDDING_STRATEGY_MAX_CV = (int)BiddingStrategyType.TARGET_CPA;
        public const int BIDDING_STRATEGY_ADJUST_SHAREDBUDGET = (int)BiddingStrategyType.EXTENDED_CPC;

        // 一括編集で入札戦略タイプの列が 0,1（手動）/ 3（入札戦略）のときの入札戦略名
        public const string CONVERSION_TYPE_NAME_MANUAL = "手動入札";
        public const string CONVERSION_TYPE_NAME_STRATEGY = "自動入札";

        // チェック済みの組を覚えるキーの頭
        public const int COMPONENT_TYPE_CAMPAIGN = (int)ComponentType.CAMPAIGN;
    }
}
