/*
 * Exports logical retargeting lists to CSV, one line per list, with repeating condition columns
 * after the list's own columns. The constructor prepares a parameterized query for one list's
 * logical conditions, attaches the code-master database to the shared connection, and reads the
 * two separator labels. SetExportFormat builds the headers and the plain column list from the code
 * master. The main query selects lists of type LOGICAL. For each row, ReadDetailLine reruns the
 * prepared query with that list's id and appends a separator, list name and condition per rule.
 * Dispose releases the prepared command.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using System.Linq;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.CSV
{
    public class RetargetingListLogicalGroupExportReader : EntityExportReader
    {
        /// <summary>
        /// Number of numbered header slots created for each repeating column.
        /// </summary>
        private const int ConditionCount = 20;
        private SQLiteCommand _logicalCommand;
        /// <summary>
        /// Filled from the code master: codeId 0 sets CONDITION_OR and codeId 1 sets CONDITION_AND.
        /// Either stays null if its row is absent.
        /// </summary>
        private string CONDITION_OR;
        private string CONDITION_AND;

        #region ‰Šú‰»ˆ—

        internal RetargetingListLogicalGroupExportReader(SearchConditionDTO condition, long accountId)
            : base(ComponentType.RETARGETING_LIST_LOGICAL, condition, accountId)
        {
            RetargetinListLogicalGroup build = new RetargetinListLogicalGroup();
            // ReadDetailLine sets Parameters[0] to each list's targetListId before every run of
            // this command.
            build.SelectQuery.UserFilter.Add("targetListId", Operator.Equal, 0);
            _logicalCommand = build.CreateCommandWithoutTach(_connection, null);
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
        public override string DefaultFileName { get { return "RetargetingListLogicalGroup.csv"; } }
        public override string DefaultBackUpFileName { get { return "RetargetingListLogicalGroup.csv"; } }
        #endregion
        #region šš DataAccessUtil.cs

        protected override void SetExportFormat()
        {
            // Row order in this code-master table decides header order. The i passed to
            // string.Format fills the {0} in each repeating header text.
            StaticDbDataSet.CodeMasterDataTable table = DBConnectForCodeMasterDataAccess.CodeMaster.GetTargetGroupCodeMaster(CodeKey);
            SortedList<int, string> sortedList = new SortedList<int, string>();

            this.DetailColumnList = new List<string>();

            int num = 0;
            foreach (StaticDbDataSet.CodeMasterRow row in table.Rows)
            {
                switch (row.codeId)
                {
                    case "logicalGroupId":
                    case "combinedTargetListName":
                    case "logicalCondition":
                        for (int i = 1; i <= ConditionCount; i++)
                        {
                            // Example: with plain rows at 0 and 1 and the three repeating rows at
                            // 2, 3 and 4, slot 1 gets keys 5, 6, 7 and slot 2 gets keys 8, 9, 10.
                            // Each slot's headers therefore follow the plain ones in group, name,
                            // condition order. SortedList.Add throws on a duplicate key, so the
                            // three rows must be adjacent, and no plain row may follow them at a
                            // position a slot key uses.
                            sortedList.Add(num + (i * 3), string.Format(row.displayValue, i));
                        }
                        break;
                    default:
                        sortedList.Add(num, row.displayValue);
                        // Only plain columns are read straight from the main query. The repeating
                        // values come from the per-list query.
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

            // The one prepared command is reused for every line; only its parameter changes.
            _logicalCommand.Parameters[0].Value = reader["targetListId"].ToString();
            // long.MinValue means no group has been seen yet, so the first rule always opens a
            // group.
            long logicalGroupId = long.MinValue;
            using (SQLiteDataReader ruleReader = _logicalCommand.ExecuteReader())
            {
                while (ruleReader.Read())
                {
                    // A rule whose logicalGroupId differs from the previous rule's opens a group
                    // with CONDITION_AND, and a rule that continues it gets CONDITION_OR. Example:
                    // ids 5, 5, 7 give AND, OR, AND. Because only the previous id is compared, a
                    // group id that reappears later starts a new group. Each rule adds three
                    // values, matching the three headers of one slot.
                    if (logicalGroupId == long.MinValue || logicalGroupId != Convert.ToInt64(ruleReader["logicalGroupId"].ToString()))
                    {
                        detailColumn.Add(CONDITION_AND);
                        logicalGroupId = Convert.ToInt64(ruleReader["logicalGroupId"].ToString());
                    }
                    else
                    {
                        detailColumn.Add(CONDITION_OR);
                    }
                    detailColumn.Add(ruleReader["combinedTargetListName"].ToString());
                    detailColumn.Add(ruleReader["logicalCondition"].ToString());
                }
            }
            return detailColumn;
        }

        protected override SqlCommandFactory CreateSqlCommandFactory()
        {
            RetargetingListOwner listOwnerCommand = new RetargetingListOwner();
            listOwnerCommand.SelectQuery.SearchCondition = _condition;
            // Restricts the main query to logical lists. The rule-group export uses RULE with the
            // same owner query.
            listOwnerCommand.SelectQuery.UserFilter.Add("targetListType", Operator.Equal, TargetListType.LOGICAL);
            return listOwnerCommand;
        }

        #endregion

        // The per-list command holds a statement on the connection; it must be disposed with the reader,
        // or the account database stays open after the export.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _logicalCommand.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override string CodeKey { get { return "CSVExport.RetargetingListLogicalGroup"; } }
    }
}
