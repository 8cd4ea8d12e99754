/*
 * Exports callout-text feed items to CSV by specializing FeedItemExportReader. It supplies the
 * component type, the code-master format key, a CalloutText command factory that the base reader
 * extends with decoded columns, and the columns whose values are escaped. File names join the
 * account id with a display name looked up from the code master under
 * CsvExportFileName/CalloutText. The default name adds a yyyyMMddHHmmss timestamp and the backup
 * name does not.
 */
using System;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.CSV
{
    public class FeedItemCalloutTextExportReader : FeedItemExportReader
    {
        internal FeedItemCalloutTextExportReader(SearchConditionDTO condition, long accountId)
        : base(ComponentType.FEEDITEM_CALLOUTTEXT, condition, accountId)
        {

        }
        protected override string CodeKey { get { return "CSVExport.FeedItemCalloutText"; } }
        public override string DefaultFileName { get
            {
                var editorType = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CsvExportFileName", "CalloutText");
                return string.Format("{0}_{1}_{2}.csv", _accountId, editorType, DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
        }
        public override string DefaultBackUpFileName { get {
                // With no timestamp, every backup for the same account gets the same file name.
                var editorType = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CsvExportFileName", "CalloutText");
                return string.Format("{0}_{1}.csv", _accountId, editorType);
            }
        }

        protected override SqlCommandFactory GetSqlCommandFactory()
        {
            return new CalloutText();
        }

        private static string[] _escapeStringColumn =
        {
            "calloutText",
            "reviewFeedAttributeCalloutTextValue",
            "scheduling"
        };

        protected override string[] EscapeStringColumn { get { return _escapeStringColumn; } }
    }
}
