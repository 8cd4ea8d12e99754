/*
 * Exports phone feed items to CSV as a FeedItemExportReader subclass. It supplies the component
 * type, the format key, a CallExtension query factory that the base extends with decoded columns,
 * and the phone and scheduling columns to escape.
 */
using System;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.CSV
{
    public class FeeditemPhoneExportReader : FeedItemExportReader
    {
        internal FeeditemPhoneExportReader(SearchConditionDTO condition, long accountId)
        : base(ComponentType.FEEDITEM_PHONE, condition, accountId)
        {

        }
        protected override string CodeKey { get { return "CSVExport.FeeditemPhone"; } }
        /// <summary>
        /// The name part is the fixed text FeeditemPhone. Only the default name carries the
        /// timestamp.
        /// </summary>
        public override string DefaultFileName { get { return string.Format("{0}_{1}_{2}.csv", _accountId, "FeeditemPhone", DateTime.Now.ToString("yyyyMMddHHmmss")); } }
        public override string DefaultBackUpFileName { get { return string.Format("{0}_{1}.csv", _accountId, "FeeditemPhone"); } }

        protected override SqlCommandFactory GetSqlCommandFactory()
        {
            return new CallExtension();
        }

        private static string[] _escapeStringColumn =
        {
            "phoneNumber",
            "reviewFeedAttributePhoneValue",
            "scheduling"
        };

        protected override string[] EscapeStringColumn { get { return _escapeStringColumn; } }
    }
}
