/*
 * Runs the insert and update command builders of the retargeting link paste against an in-memory
 * SQLite database. The database is built from the shipped account schema and seeded with one
 * ad-group-level link. Each test hands DBAccess the shared connection, executes the command it
 * builds, and reads the row back as a pipe-joined string. The constructor's order matters:
 * services are registered, the connection opened and the schema loaded before DBAccess is created.
 * Dispose clears the service locator again so later tests do not see it.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using CampaignEditor.DBAccess;
using CampaignEditor.IO;
using CommonServiceLocator;
using Moq;
using Xunit;
using static CampaignEditor.DBAccess.Data.DBAccess;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The commands 016's retargeting link paste (CoreLogic.RetargetingRelationPaste) prepares through 002 DBAccess:
    /// a new link row, and the update of pasted columns with the unchanged/failed-column rules, on an
    /// account database made from the shipped AccountDB.sql.
    /// </summary>
    public class Med2RetargetingPasteTests : IDisposable
    {
        /// <summary>
        /// An in-memory database exists only while this connection stays open, so every command,
        /// including those DBAccess builds, must run on it.
        /// </summary>
        private readonly SQLiteConnection conn = new SQLiteConnection("Data Source=:memory:");
        private readonly DBAccess.Data.DBAccess dbAccess;

        public Med2RetargetingPasteTests()
        {
            DataFolderTests.RegisterServices("B100");
            conn.Open();
            // The schema file is read from the test output folder, so the build has to copy it
            // there.
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "AccountDB.sql")));
            // The seed row has id 1, campaign 10, ad group 20, list 501 and componentType 2, with
            // shape, status and errorBit all 0.
            Execute("INSERT INTO RetargetingListAssociations (id, accountId, campaignId, adGroupId, targetListId, componentType, shape, status, errorBit)"
                + " VALUES (1, 9, 10, 20, 501, 2, 0, 0, 0)");
            dbAccess = new DBAccess.Data.DBAccess();
        }

        public void Dispose()
        {
            conn.Dispose();
            ServiceLocator.SetLocatorProvider(null);
        }

        private void Execute(string sql)
        {
            using (var command = new SQLiteCommand(sql, conn))
            {
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads only the first row. Convert.ToString turns a NULL column into an empty string, so
        /// a null ad group shows as two adjacent pipes.
        /// </summary>
        private string Row(string sql)
        {
            using (var command = new SQLiteCommand(sql, conn))
            using (var reader = command.ExecuteReader())
            {
                reader.Read();
                var values = new object[reader.FieldCount];
                reader.GetValues(values);
                return string.Join("|", Array.ConvertAll(values, v => Convert.ToString(v)));
            }
        }

        private static GridDataSet.RetargetingListAssociationsViewRow NewRow(long campaignId, long? adGroupId, long targetListId)
        {
            var row = new GridDataSet.RetargetingListAssociationsViewDataTable().NewRetargetingListAssociationsViewRow();
            row.accountId = 9;
            row.campaignId = campaignId;
            // A null ad group leaves the column unset on the new row.
            if (adGroupId.HasValue) row.adGroupId = adGroupId.Value;
            row.targetListId = targetListId;
            return row;
        }

        [Fact]
        public void PastedLink_CampaignLevelWithoutAdGroup_IsInsertedAsNewCampaignLink()
        {
            var insert = default(SQLiteCommand);
            dbAccess.SetRetargetingRelationViaPasteOne_SetupInsertSQLCommand(true, NewRow(11, null, 502), conn, ref insert);
            insert.ExecuteNonQuery();

            // The expected row is campaign 11, no ad group and list 502, with 1 for componentType,
            // shape, status and errorBit.
            Assert.Equal("11||502|1|1|1|1", Row("SELECT campaignId, adGroupId, targetListId, componentType, shape, status, errorBit FROM RetargetingListAssociations WHERE id = " + conn.LastInsertRowId));
        }

        [Fact]
        public void PastedUpdate_WritesChangedColumns_KeepsFailedOnes_AndSkipsUnchangedRows()
        {
            var dirty = new PasteDirtyInfoForRetargetingRelation();
            dirty.SetPastedColumns(new List<string> { "campaignName", "targetListName" });
            dirty.Src_campaignId = 10L;
            dirty.Src_targetListId = 501L;
            var clip = new Dictionary<string, string> { ["campaignName"] = "c11", ["targetListName"] = "bad list" };

            // The list name failed to paste: its column keeps the stored id, the campaign changes.
            var update = default(SQLiteCommand);
            // The campaign name is passed as pasted and the list name as failed. So the campaign
            // id becomes 11 from the row, and the list id stays 501 although the row holds 999.
            // componentType stays 2, while status and errorBit go from 0 to 1.
            dbAccess.SetRetargetingRelationViaPasteOne_SetupUpdateSQLCommand(true, clip, new List<string> { "campaignName" }, new List<string> { "targetListName" },
                dirty, NewRow(11, 20, 999), 1, conn, ref update, out bool isDirty);
            Assert.True(isDirty);
            update.ExecuteNonQuery();
            Assert.Equal("11|20|501|2|1|1", Row("SELECT campaignId, adGroupId, targetListId, componentType, status, errorBit FROM RetargetingListAssociations WHERE id = 1"));

            // The same campaign again (stored as 11, read back as a number of another width) changes nothing.
            dirty.Src_campaignId = 11;
            var unchanged = default(SQLiteCommand);
            dbAccess.SetRetargetingRelationViaPasteOne_SetupUpdateSQLCommand(true, clip, new List<string> { "campaignName" }, new List<string>(),
                dirty, NewRow(11, 20, 501), 1, conn, ref unchanged, out bool isDirtyAgain);
            // With nothing changed, the builder reports not dirty and leaves the command null, so
            // a caller must check the result before executing it.
            Assert.False(isDirtyAgain);
            Assert.Null(unchanged);
        }
    }
}
