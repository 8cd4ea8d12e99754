/*
 * Exports rule-based retargeting lists to CSV, one line per list, with the list's own columns
 * followed by repeating rule columns. The constructor prepares a query for one list's rules,
 * attaches the code-master database to the shared connection, and loads the OR and AND labels.
 * SetExportFormat derives the headers and the plain column list from the code master. The main
 * query returns lists of type RULE. ReadDetailLine reruns the prepared rule query for each list
 * and appends four values per rule. Dispose frees the prepared command.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.CSV
{
    public class RetargetingListRuleGroupExportReader : EntityExportReader
    {
        /// <summary>
        /// Count of numbered header slots generated for each of the four repeating rule columns.
        /// </summary>
        private const int ConditionCount = 20;
        private SQLiteCommand _ruleCommand;
        /// <summary>
        /// Set from code-master rows with codeId 0 and 1. Each stays null when its row is missing.
        /// </summary>
        private string CONDITION_OR;
        private string CONDITION_AND;

        #region ‰Šú‰»ˆ—

        internal RetargetingListRuleGroupExportReader(SearchConditionDTO condition, long accountId)
            : base(ComponentType.RETARGETING_LIST_RULE, condition, accountId)
        {
            RetargetinListRuleGroup build = new RetargetinListRuleGroup();
            // Before each execution, ReadDetailLine overwrites Parameters[0] with the current
            // list's targetListId.
            build.SelectQuery.UserFilter.Add("targetListId", Operator.Equal, 0);
            _ruleCommand = build.CreateCommandWithoutTach(_connection, null);
            // The command has no ATTACH of its own: the code master's database is attached to the connection once here.
            using (var attach = build.CreateCommandTachOnly(_connection, AttachMode.Attach)) attach.ExecuteNonQuery();

            StaticDbDataSet.CodeMasterDataTable condOrAndTable = DBConnectForCodeMasterDataAccess.CodeMaster.GetTargetGroupCodeMaster("MultipleLowerRetargetingListGroupSeparator");
            foreach (StaticDbDataSet.CodeMasterRow row in condOrAndTable.Rows)
            {
                switch (row.codeId)
                {
                    case "0":
                        CONDITION_OR = row.displayValue;
                        break;
                    case "1":
                        CONDITION_AND = row.displayValue;
                        break;
                }
            }
        }
        public override string DefaultFileName { get { return "RetargetingListRuleGroup.csv"; } }
        public override string DefaultBackUpFileName { get { return "RetargetingListRuleGroup.csv"; } }
        #endregion
        #region šš DataAccessUtil.cs

        protected override void SetExportFormat()
        {
            // Header order follows the row order of this code-master table. Each repeating header
            // text receives the slot number through {0}.
            StaticDbDataSet.CodeMasterDataTable table = DBConnectForCodeMasterDataAccess.CodeMaster.GetTargetGroupCodeMaster(CodeKey);
            SortedList<int, string> sortedList = new SortedList<int, string>();

            this.DetailColumnList = new List<string>();

            int num = 0;
            foreach (StaticDbDataSet.CodeMasterRow row in table.Rows)
            {
                switch (row.codeId)
                {
                    case "ruleGroupId":
                    case "urlKey":
                    case "ruleOperator":
                    case "ruleValue":
                        for (int i = 1; i <= ConditionCount; i++)
                        {
                            // Example: with plain rows at 0 and 1 and the four repeating rows at 2
                            // to 5, slot 1 takes keys 6, 7, 8, 9 and slot 2 takes 10 to 13. The
                            // four repeating rows must be adjacent, and a plain row after them
                            // must avoid slot keys, since SortedList.Add throws on duplicates.
                            sortedList.Add(num + (i * 4), string.Format(row.displayValue, i));
                        }
                        break;
                    default:
                        sortedList.Add(num, row.displayValue);
                        // DetailColumnList collects only plain columns, read by name from the main
                        // query's reader.
                        this.DetailColumnList.Add(row.codeId);
                        break;
                }
                num++;
            }
            this.HeaderList = sortedList.Values.ToList();
        }
        #endregion

        #region levelupCSV Extend

        protected override List<string> ReadDetailLine(SQLiteDataReader reader)
        {
            List<string> detailColumn = new List<string>();
            foreach (string col in DetailColumnList)
            {
                detailColumn.Add(reader[col].ToString());
            }

            // Every line reuses the same prepared command with a new parameter value.
            _ruleCommand.Parameters[0].Value = reader["targetListId"].ToString();
            // long.MinValue stands for no rule group yet, so the first rule always starts one.
            long ruleGroupId = long.MinValue;
            using (SQLiteDataReader ruleReader = _ruleCommand.ExecuteReader())
            {
                while (ruleReader.Read())
                {
                    // The separators are the reverse of the logical export: a new ruleGroupId
                    // opens with CONDITION_OR and rules within a group get CONDITION_AND. Example:
                    // ids 3, 3, 4 give OR, AND, OR. Values follow in the order separator, urlKey,
                    // ruleValue, ruleOperator, so the code-master rows must order the repeating
                    // headers the same way.
                    if (ruleGroupId == long.MinValue || ruleGroupId != Convert.ToInt64(ruleReader["ruleGroupId"].ToString()))
                    {
                        detailColumn.Add(CONDITION_OR);
                        ruleGroupId = Convert.ToInt64(ruleReader["ruleGroupId"].ToString());
                    }
                    else
                    {
                        detailColumn.Add(CONDITION_AND);
                    }
                    detailColumn.Add(ruleReader["urlKey"].ToString());
                    detailColumn.Add(ruleReader["ruleValue"].ToString());
                    detailColumn.Add(ruleReader["ruleOperator"].ToString());
                }
            }
            return detailColumn;
        }

        protected override SqlCommandFactory CreateSqlCommandFactory()
        {
            RetargetingListOwner listOwnerCommand = new RetargetingListOwner();
            listOwnerCommand.SelectQuery.SearchCondition = _condition;
            // Limits the main query to rule-based lists.
            listOwnerCommand.SelectQuery.UserFilter.Add("targetListType", Operator.Equal, TargetListType.RULE);
            return listOwnerCommand;
        }

        #endregion

        // The per-list command holds a statement on the connection; it must be disposed with the reader,
        // or the account database stays open after the export.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _ruleCommand.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override string CodeKey { get { return "CSVExport.RetargetingListRuleGroup"; } }
    }
}
