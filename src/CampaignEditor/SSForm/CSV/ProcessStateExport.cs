/*
 * Tracks export progress as a fixed set of EntityDownloadProgress counters, one per entity kind
 * plus a CSV total, held in a dictionary keyed by string constants. The constructor creates all 23
 * entries up front, so every named property and every constant passed to the indexer finds an
 * entry. The properties keep returning the same counter instances. Every key except CSV_TOTAL has
 * a named property; CSV_TOTAL is reachable only through the indexer. ProcCampaignName is a
 * separate free-form field kept alongside the counters.
 */
using System.Collections.Generic;
using CampaignEditor.Multithread.Common;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// Callers can get the counter objects but cannot replace them, because none of the counter
    /// properties has a setter.
    /// </summary>
    public sealed class ProcessStateExport
    {
        /// <summary>
        /// This readonly reference is assigned once in the constructor. No code here adds or
        /// removes entries afterwards, so the key set stays at the 23 constants.
        /// </summary>
        private readonly Dictionary<string, EntityDownloadProgress> progress;

        /// <summary>
        /// CSV_TOTAL has no named property, unlike every other key, so read it with
        /// this[ProcessStateExport.CSV_TOTAL].
        /// </summary>
        public const string CSV_TOTAL = "CsvTotal";
        public const string CAMPAIGN_CNT = "CampaignCnt";
        public const string CAMPAIGN_OUTPUT_CNT = "CampaignOutPutCnt";
        public const string ADGROUP_CNT = "AdGroupCnt";
        public const string AD_CNT = "AdCnt";
        public const string KEYWORD_CNT = "KeywordCnt";
        public const string NEGATIVE_KEYWORD_CAMPAIGN_CNT = "NegativeKeywordCampaignCnt";
        public const string NEGATIVE_KEYWORD_ADGROUP_CNT = "NegativeKeywordAdGroupCnt";
        public const string CAMPAIGN_SHARED_SET_CNT = "CampaignSharedSetCnt";
        /// <summary>
        /// From here on the key strings start in lower case. The default string comparer is
        /// case-sensitive, so a lookup with CampaignFeeditemQuicklink would not find this entry.
        /// </summary>
        public const string CAMPAIGN_FEEDITEM_QUICKLINK_CNT = "campaignFeeditemQuicklink";
        public const string CAMPAIGN_FEEDITEM_PHONE_CNT = "campaignFeeditemPhone";
        public const string CAMPAIGN_FEEDITEM_CALLOUTTEXT_CNT = "campaignFeeditemCalloutText";
        public const string CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT = "campaignFeeditemStructuredSnippet";
        public const string CAMPAIGN_TARGET_LOCATION_CNT = "campaignTargetLocation";
        /// <summary>
        /// The key and its property both use the spelling campaignTargetSchdule. Renaming one
        /// without the other would make the property name and the key differ.
        /// </summary>
        public const string CAMPAIGN_TARGET_SCHDULE_CNT = "campaignTargetSchdule";
        public const string AD_GROUP_FEEDITEM_QUICKLINK_CNT = "adGroupFeeditemQuicklink";
        public const string AD_GROUP_FEEDITEM_PHONE_CNT = "adGroupFeeditemPhone";
        public const string AD_GROUP_FEEDITEM_CALLOUTTEXT_CNT = "adGroupFeeditemCalloutText";
        public const string AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT = "adGroupFeeditemStructuredSnippet";
        public const string CAMPAIGN_TARGET_LIST_CNT = "campaignTargetList";
        public const string AD_GROUP_TARGET_LIST_CNT = "adGroupTargetList";
        public const string CAMPAIGN_PAGE_FEED_CNT = "campaignPageFeed";
        public const string AD_GROUP_PAGE_FEED_CNT = "adGroupPageFeed";

        /// <summary>
        /// This is a plain settable string, separate from the dictionary and not set by the
        /// constructor, so it is null until assigned.
        /// </summary>
        public string ProcCampaignName { get; set; }

        // 件数ごとの名前 (キーと同じ名前。出力処理は nameof でキーを得る)
        public EntityDownloadProgress CampaignCnt => progress[CAMPAIGN_CNT];
        /// <summary>
        /// Each property is a lookup, not a stored field. It indexes the dictionary on every access
        /// and returns the counter created in the constructor.
        /// </summary>
        public EntityDownloadProgress CampaignOutPutCnt => progress[CAMPAIGN_OUTPUT_CNT];
        public EntityDownloadProgress AdGroupCnt => progress[ADGROUP_CNT];
        public EntityDownloadProgress AdCnt => progress[AD_CNT];
        public EntityDownloadProgress KeywordCnt => progress[KEYWORD_CNT];
        public EntityDownloadProgress NegativeKeywordCampaignCnt => progress[NEGATIVE_KEYWORD_CAMPAIGN_CNT];
        public EntityDownloadProgress NegativeKeywordAdGroupCnt => progress[NEGATIVE_KEYWORD_ADGROUP_CNT];
        public EntityDownloadProgress CampaignSharedSetCnt => progress[CAMPAIGN_SHARED_SET_CNT];
        public EntityDownloadProgress campaignFeeditemQuicklink => progress[CAMPAIGN_FEEDITEM_QUICKLINK_CNT];
        public EntityDownloadProgress campaignFeeditemPhone => progress[CAMPAIGN_FEEDITEM_PHONE_CNT];
        public EntityDownloadProgress campaignFeeditemCalloutText => progress[CAMPAIGN_FEEDITEM_CALLOUTTEXT_CNT];
        public EntityDownloadProgress campaignFeeditemStructuredSnippet => progress[CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT];
        public EntityDownloadProgress campaignTargetLocation => progress[CAMPAIGN_TARGET_LOCATION_CNT];
        public EntityDownloadProgress campaignTargetSchdule => progress[CAMPAIGN_TARGET_SCHDULE_CNT];
        public EntityDownloadProgress adGroupFeeditemQuicklink => progress[AD_GROUP_FEEDITEM_QUICKLINK_CNT];
        public EntityDownloadProgress adGroupFeeditemPhone => progress[AD_GROUP_FEEDITEM_PHONE_CNT];
        public EntityDownloadProgress adGroupFeeditemCalloutText => progress[AD_GROUP_FEEDITEM_CALLOUTTEXT_CNT];
        public EntityDownloadProgress adGroupFeeditemStructuredSnippet => progress[AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT];
        public EntityDownloadProgress campaignTargetList => progress[CAMPAIGN_TARGET_LIST_CNT];
        public EntityDownloadProgress adGroupTargetList => progress[AD_GROUP_TARGET_LIST_CNT];
        public EntityDownloadProgress campaignPageFeed => progress[CAMPAIGN_PAGE_FEED_CNT];
        public EntityDownloadProgress adGroupPageFeed => progress[AD_GROUP_PAGE_FEED_CNT];

        /// <summary>
        /// Every constant is added exactly once. Dictionary.Add throws ArgumentException on a
        /// duplicate key, so a new counter needs a distinct key string as well as a new constant.
        /// </summary>
        public ProcessStateExport()
        {
            this.progress = new Dictionary<string, EntityDownloadProgress>();
            progress.Add(CSV_TOTAL, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_OUTPUT_CNT, new EntityDownloadProgress());
            progress.Add(ADGROUP_CNT, new EntityDownloadProgress());
            progress.Add(AD_CNT, new EntityDownloadProgress());
            progress.Add(KEYWORD_CNT, new EntityDownloadProgress());
            progress.Add(NEGATIVE_KEYWORD_CAMPAIGN_CNT, new EntityDownloadProgress());
            progress.Add(NEGATIVE_KEYWORD_ADGROUP_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_FEEDITEM_QUICKLINK_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_FEEDITEM_PHONE_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_FEEDITEM_CALLOUTTEXT_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_TARGET_LOCATION_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_TARGET_SCHDULE_CNT, new EntityDownloadProgress());
            progress.Add(AD_GROUP_FEEDITEM_QUICKLINK_CNT, new EntityDownloadProgress());
            progress.Add(AD_GROUP_FEEDITEM_PHONE_CNT, new EntityDownloadProgress());
            progress.Add(AD_GROUP_FEEDITEM_CALLOUTTEXT_CNT, new EntityDownloadProgress());
            progress.Add(AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_TARGET_LIST_CNT, new EntityDownloadProgress());
            progress.Add(AD_GROUP_TARGET_LIST_CNT, new EntityDownloadProgress());
            // The shared set counter is added after the target lists, unlike the order of the
            // constants; insertion order has no effect on lookups.
            progress.Add(CAMPAIGN_SHARED_SET_CNT, new EntityDownloadProgress());
            progress.Add(CAMPAIGN_PAGE_FEED_CNT, new EntityDownloadProgress());
            progress.Add(AD_GROUP_PAGE_FEED_CNT, new EntityDownloadProgress());
        }

        /// <summary>
        /// This read-only indexer works over the same dictionary. An item that is not one of the
        /// constants throws KeyNotFoundException rather than returning null.
        /// </summary>
        public EntityDownloadProgress this[string item]
        {
            get
            {
                return progress[item];
            }
        }
    }
}
