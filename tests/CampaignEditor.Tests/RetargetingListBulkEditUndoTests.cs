/*
 * Tests the undo snapshot taken before a retargeting list's sub rows change, and the logical group
 * update, on an in-memory account database built from AccountDB.sql. Each test starts from the
 * same seed: list row 1 with two rule rows, plus redo rows. RecordUndo fills three commands from
 * DBAccess in the editor's order and runs each one: snapshot the list row, snapshot its sub rows,
 * delete the redo rows. The checks count rows in the undo and redo tables with Scalar, and the
 * logical test calls the edit control's private update method through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using CampaignEditor.IO;
using CommonServiceLocator;
using Moq;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The undo record the 016 retargeting list rule/logical editors write before changing a list's
    /// sub rows (UcRetargetingListEditBase.ExecuteDBUpdate: list snapshot, sub-row snapshot, redo
    /// cleared), on an account database made from the shipped AccountDB.sql.
    /// </summary>
    public class RetargetingListBulkEditUndoTests : IDisposable
    {
        /// <summary>
        /// The database exists only while this connection is open, so each test gets a fresh one
        /// and Dispose drops it.
        /// </summary>
        private readonly SQLiteConnection conn = new SQLiteConnection("Data Source=:memory:");

        public RetargetingListBulkEditUndoTests()
        {
            // DBAccess's base reads the data folder through the start's services once per run.
            DataFolderTests.RegisterServices("B100");
            conn.Open();
            // The schema script is read from the Data folder next to the test assembly, so it must
            // be copied to the output.
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "AccountDB.sql")));
            // Seed: list row 1 (targetListId 501) with rules 'a' and 'b' under parentRowId 1, plus
            // list and rule redo rows under saveId 7 that the undo recording must clear.
            Execute("INSERT INTO RetargetingListEntities (id, accountId, targetListId, targetListType, targetListName, shape, status) VALUES (1, 9, 501, 1, 'rule list', 0, 0);"
                + " INSERT INTO RetargetingListRuleGroup (parentRowId, targetListId, ruleGroupId, ruleValue) VALUES (1, 501, 1, 'a'), (1, 501, 1, 'b');"
                + " INSERT INTO RetargetingListEntitiesRedo (id, accountId, targetListId, targetListType) VALUES (1, 9, 501, 1);"
                + " INSERT INTO RetargetingListRuleGroupRedo (saveId, id, parentRowId, targetListId, ruleGroupId) VALUES (7, 1, 1, 501, 1), (7, 2, 1, 501, 1);");
        }

        public void Dispose()
        {
            conn.Dispose();
            // Clears the locator provider that RegisterServices set in the constructor.
            ServiceLocator.SetLocatorProvider(null);
        }

        private void Execute(string sql)
        {
            using (var command = new SQLiteCommand(sql, conn))
            {
                command.ExecuteNonQuery();
            }
        }

        private long Scalar(string sql)
        {
            using (var command = new SQLiteCommand(sql, conn))
            {
                // ExecuteScalar returns an object; Convert.ToInt64 turns a null result into 0 and
                // a SQLite integer into a long.
                return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        /// <summary>As the editor does it: each command is set up and run in turn for the list's row.</summary>
        private void RecordUndo(long parentRowId)
        {
            var dbAccess = new DBAccess.Data.DBAccess();
            var insert = default(SQLiteCommand);
            // Each setup call fills the ref command for the given parentRowId and this connection;
            // it is then run at once, before the next command is set up.
            dbAccess.SetRetargetingListViaPasteOne_SetupInsertUndoSQLCommand(true, parentRowId, conn, ref insert);
            insert.ExecuteNonQuery();
            var relation = default(SQLiteCommand);
            dbAccess.SetRetargetingListViaPasteOne_SetupInsertUndoRelationSQLCommand(true, parentRowId, conn, ref relation);
            relation.ExecuteNonQuery();
            var deleteRedo = default(SQLiteCommand);
            // Redo rows are deleted last, after both snapshots are written.
            dbAccess.SetRetargetingListViaPasteOne_SetupDeleteRedoSQLCommand(true, parentRowId, conn, ref deleteRedo);
            deleteRedo.ExecuteNonQuery();
        }

        [Fact]
        public void RuleEdit_RecordsTheListAndEveryRuleUnderOneSaveId_AndDropsRedo()
        {
            RecordUndo(1);

            // The list's undo row gives the saveId that its sub-row snapshots must share.
            long saveId = Scalar("SELECT saveId FROM RetargetingListEntitiesUndo WHERE id = 1");
            // Two rules of one list share the list's saveId: the sub tables do not key rows by saveId.
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM RetargetingListRuleGroupUndo WHERE saveId = " + saveId + " AND parentRowId = 1"));
            // Both redo tables must be empty afterwards, including the rule rows stored under
            // saveId 7.
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM RetargetingListEntitiesRedo"));
            Assert.Equal(0, Scalar("SELECT COUNT(*) FROM RetargetingListRuleGroupRedo"));
        }

        [Fact]
        public void SecondEdit_SnapshotsTheRulesAsTheyAreThen_UnderTheNewSaveId()
        {
            RecordUndo(1);
            // Rule 'b' is removed between the two edits, so the second snapshot should hold only
            // 'a'.
            Execute("DELETE FROM RetargetingListRuleGroup WHERE ruleValue = 'b'");

            RecordUndo(1);

            // MAX picks the later snapshot, so the test relies on each new saveId being larger
            // than the last.
            long second = Scalar("SELECT MAX(saveId) FROM RetargetingListEntitiesUndo WHERE id = 1");
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM RetargetingListEntitiesUndo WHERE id = 1"));
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM RetargetingListRuleGroupUndo WHERE saveId = " + second));
            // The first snapshot's two rules plus the second snapshot's one rule give 3 rows in
            // total.
            Assert.Equal(3, Scalar("SELECT COUNT(*) FROM RetargetingListRuleGroupUndo"));
        }

        [Fact]
        public void LogicalEdit_ChangingAGroupsCondition_LeavesTheSameNumberedGroupOfAnotherListAlone()
        {
            // Two lists, 502 and 503, each have a logical group numbered 1, so an update keyed
            // only by group id would change both.
            Execute("INSERT INTO RetargetingListLogicalGroup (parentRowId, targetListId, logicalGroupId, logicalCondition, combinedTargetListId) VALUES (2, 502, 1, 1, 501), (3, 503, 1, 1, 501);");
            using (var edit = new UserControl.Main.Bottom.RetargetingList.UcRetargetingListLogicalEdit())
            {
                // LogicalCondition is given as the string "2", and the column is then read back as
                // the integer 2.
                var dto = new DBAccess.DTO.RetargetingList.LogicalGroupDTO { ParentRowId = 2, TargetListId = 502, GroupId = 1, LogicalCondition = "2" };
                typeof(UserControl.Main.Bottom.RetargetingList.UcRetargetingListLogicalEdit)
                    .GetMethod("UpdateRetargetingListLogicalGroupByGroupId", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(edit, new object[] { conn, dto });
            }

            Assert.Equal(2, Scalar("SELECT logicalCondition FROM RetargetingListLogicalGroup WHERE targetListId = 502"));
            // List 503's group keeps its condition 1, which shows the update was limited to list
            // 502.
            Assert.Equal(1, Scalar("SELECT logicalCondition FROM RetargetingListLogicalGroup WHERE targetListId = 503"));
        }
    }
}
