/*
 * Exports quick-link feed items to CSV as a FeedItemExportReader subclass. It gives the component
 * type, the code-master format key and a QuickLink query factory, which the base reader extends
 * with decoded columns, plus the columns whose values are escaped.
 */
using System;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.CSV
{
    public class FeedItemQuickLinkExportReader : FeedItemExportReader
    {
        internal FeedItemQuickLinkExportReader(SearchConditionDTO condition, long accountId)
        : base(ComponentType.FEEDITEM_QUICKLINK, condition, accountId)
        {

        }
        protected override string CodeKey { get { return "CSVExport.FeedItemQuickLink"; } }
        /// <summary>
        /// The name part is the fixed text FeedItemQuickLink, not a code-master lookup. The default
        /// name carries a yyyyMMddHHmmss timestamp so that repeated exports differ, while the
        /// backup name stays constant per account.
        /// </summary>
        public override string DefaultFileName { get { return string.Format("{0}_{1}_{2}.csv", _accountId, "FeedItemQuickLink", DateTime.Now.ToString("yyyyMMddHHmmss")); } }
        public override string DefaultBackUpFileName { get { return string.Format("{0}_{1}.csv", _accountId, "FeedItemQuickLink"); } }

        protected override SqlCommandFactory GetSqlCommandFactory()
        {
            return new QuickLink();
        }

        /// <summary>
        /// Lists text, URL, custom-parameter, scheduling and trademark columns. Each current column
        /// sits next to its review counterpart where one exists.
        /// </summary>
        private static string[] _escapeStringColumn =
        {
            "quickLinkText",
            "reviewFeedAttributeTextValue",
            "quickLinkUrl",
            "reviewFeedAttributeUrlValue",
            "feedAttributeAdvancedUrlValue",
            "reviewFeedAttributeAdvancedUrlValue",
            "feedAttributeAdvancedMobileUrlValue",
            "reviewFeedAttributeAdvancedMobileUrlValue",
            "feedAttributeTrackingUrlValue",
            "reviewFeedAttributeTrackingUrlValue",
            "customParameters",
            "reviewCustomParameters",
            "scheduling",
            "trademarkStatus"
        };

        protected override string[] EscapeStringColumn { get { return _escapeStringColumn; } }
    }
}
