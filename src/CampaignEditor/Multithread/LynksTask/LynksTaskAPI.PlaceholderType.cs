/*
 * Supplies the placeholder types that campaign-feed, ad-group-feed and feed-item retrieval ask
 * for. The two feed lists are fixed. The feed-item list depends on the service being processed:
 * the ad customizer service gets only its own type, and every other service gets the four ad
 * extension types. Each call builds a new array, so a caller can change the one it receives
 * without affecting later calls.
 */
using CampaignEditor.Multithread.Task;
using AdGroupFeedApi = CampaignEditor.LanlaDor.AdGroupFeedService;
using CampaignFeedApi = CampaignEditor.LanlaDor.CampaignFeedService;
using FeedItemApi = CampaignEditor.LanlaDor.FeedItemService;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        /// <summary>
        /// キャンペーンフィード取得対象のフィードタイプ
        /// （クイックリンク、電話番号、テキスト補足、構造化スニペット）
        /// </summary>
        private static CampaignFeedApi.CampaignFeedPlaceholderType[] SetCampaignFeedPlaceholderType()
        {
            // The four types appear in the same order here as in the ad group and feed item lists.
            return new[]
            {
                CampaignFeedApi.CampaignFeedPlaceholderType.QUICKLINK,
                CampaignFeedApi.CampaignFeedPlaceholderType.CALLEXTENSION,
                CampaignFeedApi.CampaignFeedPlaceholderType.CALLOUT,
                CampaignFeedApi.CampaignFeedPlaceholderType.STRUCTURED_SNIPPET,
            };
        }

        /// <summary>
        /// 広告グループフィード取得対象のフィードタイプ
        /// （クイックリンク、電話番号、テキスト補足、構造化スニペット）
        /// </summary>
        private static AdGroupFeedApi.AdGroupFeedPlaceholderType[] SetAdGroupFeedPlaceholderType()
        {
            return new[]
            {
                AdGroupFeedApi.AdGroupFeedPlaceholderType.QUICKLINK,
                AdGroupFeedApi.AdGroupFeedPlaceholderType.CALLEXTENSION,
                AdGroupFeedApi.AdGroupFeedPlaceholderType.CALLOUT,
                AdGroupFeedApi.AdGroupFeedPlaceholderType.STRUCTURED_SNIPPET,
            };
        }

        /// <summary>
        /// フィードアイテム取得対象のフィードタイプ。
        /// 行項置き換え文字列のサービスはそのタイプのみ、それ以外は広告表示オプションの4タイプ。
        /// </summary>
        private FeedItemApi.FeedItemPlaceholderType[] SetFeedItemPlaceholderType(Service service)
        {
            // Only FeedItemAdCustomizer is singled out; any other Service value falls through to
            // the four extension types.
            if (service == Service.FeedItemAdCustomizer)
            {
                return new[] { FeedItemApi.FeedItemPlaceholderType.AD_CUSTOMIZER };
            }

            return new[]
            {
                FeedItemApi.FeedItemPlaceholderType.QUICKLINK,
                FeedItemApi.FeedItemPlaceholderType.CALLEXTENSION,
                FeedItemApi.FeedItemPlaceholderType.CALLOUT,
                FeedItemApi.FeedItemPlaceholderType.STRUCTURED_SNIPPET,
            };
        }
    }
}
