/*
 * Shared base for the feed-item CSV exports. A subclass returns its query factory from
 * GetSqlCommandFactory. CreateSqlCommandFactory then puts the search condition on that factory,
 * appends the decoded disapproval-reason and error-text columns, and hands the factory to
 * EntityExportReader. The name and key defaults here return null, so each concrete export
 * overrides them along with the factory.
 */
using System;
using System.Linq;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.CSV
{
    public class FeedItemExportReader : EntityExportReader
    {
        internal FeedItemExportReader(ComponentType componentType, SearchConditionDTO condition, long accountId)
        : base(componentType, condition, accountId)
        {

        }

        protected override SqlCommandFactory CreateSqlCommandFactory()
        {
            // A subclass must override GetSqlCommandFactory, because its result is dereferenced on
            // the next line.
            var cmdFactory = GetSqlCommandFactory();
            cmdFactory.SelectQuery.SearchCondition = _condition;

            // SQL‚ÉdecodeDisapprovalReason‚ð’Ç‰Á‚·‚é
            var alias = "fi";
            // Both decoded columns are built against the same table alias, fi, of the factory's
            // query.
            var decodeDisapprovalColumn = SqlBuilderAccessor.GetColumnDecodeDisapprovalReason(cmdFactory, alias);
            cmdFactory.SelectQuery.SelectColumns.Add(decodeDisapprovalColumn);
            
            // SQL‚ÉdecodeErrorText‚ð’Ç‰Á‚·‚é
            var decodeErrorColumn = SqlBuilderAccessor.GetColumnDecodeErrorText(cmdFactory, _component, alias);
            // The error-text column also depends on _component, so each feed-item type gets its
            // own decoding.
            cmdFactory.SelectQuery.SelectColumns.Add(decodeErrorColumn);

            return cmdFactory;
        }
        protected override string CodeKey { get { return null; } }
        public override string DefaultFileName { get { return null; } }
        public override string DefaultBackUpFileName { get { return null; } }

        /// <summary>
        /// Returns null here. Each concrete feed-item export returns its own query factory.
        /// </summary>
        protected virtual SqlCommandFactory GetSqlCommandFactory()
        {
            return null;
        }

        protected override string DispoasalReasonColumn { get { return "disapprovalReasonCodes"; } }

        private string GetDisapprovalReasonCodes(string org)
        {
            if (string.IsNullOrEmpty(org))
            {
                return org;
            }

            // DB‚É‚ÍA|‚Ì‹æØ‚èˆ•¶Žš‚ª“ü‚Á‚Ä‚¢‚éB|‚æ‚è‘O‚Í‹ó”’‚ðŽæ‚é
            var disapprovalReasonCodesArray = org.Trim('|').Split('|');
            var joinedStr = string.Join(",", disapprovalReasonCodesArray);

            return joinedStr;
        }
    }
}
