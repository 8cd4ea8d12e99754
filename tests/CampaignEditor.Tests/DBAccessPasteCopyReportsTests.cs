/*
 * Runs the account-database layer (DBAccess, DBConnectForReports, DBConnectProxy and the code
 * master) and CoreLogic's paste and cell-edit handlers against SQLite account databases that are
 * built fresh for every test. The constructor advances a static account counter and creates that
 * account's databases, so each test reads and writes only its own rows. The helpers seed rows
 * through the inherited Execute, which binds @p0, @p1 and so on in order, and they assemble a
 * CoreLogic and a main form without running either constructor. Grid tests load a cache list into
 * a tab grid, act as a user would, then reopen the database to read what was stored. Tests that
 * call CoreLogic's tree readers clear the static IsSyncExecuting flag in finally, so that no
 * connection or command they kept reaches the next test.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.IO;
using CommonServiceLocator;
using Moq;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 002's paste, copy, form-add, tree and report-setting jobs, through DBAccess and DBConnectForReports
    /// as the program's CoreLogic calls them, on databases made from the shipped scripts in a temporary data folder.
    /// </summary>
    public class DBAccessPasteCopyReportsTests : DataFolderTests
    {
        /// <summary>
        /// Account id shared by every instance. Each test gets a new instance and raises the id by
        /// one before creating its databases, so the first test uses 2001, the next 2002, and so
        /// on, and no two tests in a run share a database.
        /// </summary>
        private static long AccountId = 2000;

        /// <summary>
        /// The "B100" handed to the base is the same text later passed as bizId to the Accounts
        /// insert and to the paste and tree calls.
        /// </summary>
        public DBAccessPasteCopyReportsTests() : base("dbaccess-paste-", "B100")
        {
            // The increment must come before the databases are created; otherwise this test would
            // make or reuse the previous test's account files.
            AccountId++;
            CreateAccountDatabases(AccountId);
        }

        /// <summary>
        /// Returns the first column of the first row. A SQL NULL comes back as DBNull.Value, and an
        /// integer column comes back boxed as a long, which is why some asserts compare against 1L
        /// or use Convert.ToInt64.
        /// </summary>
        private static object Scalar(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Opens a new connection to the current test's account database. The caller owns it and
        /// disposes it with using.
        /// </summary>
        private static SQLiteConnection OpenAccount()
        {
            var connection = SSDbConnection.CreateConnection(AccountId);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Seeds a campaign with fixed userStatus 1, status 0, amount 1000 and deleteFlag 0. Only
        /// the ids, the name and the shape vary between callers.
        /// </summary>
        private static void AddCampaign(SQLiteConnection connection, long campaignId, string name, int shape)
        {
            Execute(connection, "INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, @p1, @p2, 1, @p3, 0, 1000, 0)",
                AccountId, campaignId, name, shape);
        }

        /// <summary>
        /// Seeds an ad group under campaignId with userStatus 1 and status 0. The caller chooses
        /// the shape, for example DELETED to check that deleted rows are skipped.
        /// </summary>
        private static void AddAdGroup(SQLiteConnection connection, long campaignId, long adGroupId, string name, int shape)
        {
            Execute(connection, "INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, userStatus, shape, status) VALUES (@p0, @p1, @p2, @p3, 1, @p4, 0)",
                AccountId, campaignId, adGroupId, name, shape);
        }

        [Fact]
        public void CampaignRows_PastedThroughOneCommand_TakeIdsBelowTheLocalOnesAndAwaitTheCheck()
        {
            // getMinId sees the two rows seeded below: 500 is ignored because it is positive, so
            // it returns -3.
            var dbAccess = new DBAccess.Data.DBAccess();
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 500, "Downloaded", 0);
                AddCampaign(conn, -3, "Local", 1);

                var table = new GridDataSet.CampaignViewEntitiesDataTable();
                SQLiteCommand insCommand = null;
                // As CoreLogic does: the first line builds the command and reads the minimum id,
                // every line steps one below it.
                long campaignIdMin = dbAccess.getMinId(conn, "CampaignEntities", 0);
                // Worked ids: the minimum starts at -3, "Pasted A" gets -4 and "Pasted B" gets -5.
                // The first pass builds the shared command because insCommand is still null; later
                // passes pass false and rebind the same command through ref.
                foreach (string name in new[] { "Pasted A", "Pasted B" })
                {
                    var row = table.NewCampaignViewEntitiesRow();
                    row.accountId = AccountId;
                    row.campaignName = name;
                    row.startDate = new DateTime(2026, 1, 5);
                    row.amount = 3000;
                    row.includedProvincesType = "対象地域";
                    campaignIdMin--;
                    row.campaignId = campaignIdMin;
                    dbAccess.SetCampaignsViaPasteOne_SetupInsertSQLCommand(insCommand == null, "B100", row, campaignIdMin, conn, ref insCommand);
                    // Each row is written as soon as its parameters are bound, because the next
                    // iteration overwrites the command's values.
                    insCommand.ExecuteNonQuery();
                }

                // The row is read back by name, so the assertions check "Pasted B", the second
                // pasted row and the lowest id.
                using (var command = new SQLiteCommand("SELECT campaignId, startDate, amount, positiveGeoTargetType, userStatus, biddingStrategyType, shape, status, errorBit FROM CampaignEntities WHERE campaignName = 'Pasted B'", conn))
                using (var r = command.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(-5L, r.GetInt64(0));
                    // The DateTime set on the row is stored as eight-digit yyyyMMdd text.
                    Assert.Equal("20260105", r.GetString(1));
                    Assert.Equal(3000L, r.GetInt64(2));
                    // The display text "対象地域" set in includedProvincesType is stored as code 1 in
                    // positiveGeoTargetType, the same code the code-master test expects for that
                    // text.
                    Assert.Equal(1, r.GetInt32(3));
                    // Empty code cells take the program's defaults: paused, manual CPC.
                    Assert.Equal((int)UserStatuses.PAUSED, r.GetInt32(4));
                    Assert.Equal((int)BiddingStrategyType.MANUAL_CPC, r.GetInt32(5));
                    // Shape ADDED, status EDITED and errorBit Edited together mark the pasted row
                    // as new and still waiting for the validation check.
                    Assert.Equal((int)ComponentShape.ADDED, r.GetInt32(6));
                    Assert.Equal((int)ComponentStatus.EDITED, r.GetInt32(7));
                    Assert.Equal((int)CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.Edited, r.GetInt32(8));
                }
                // Disposed only after the loop, because every row reused this one command.
                insCommand.Dispose();
            }
        }

        [Fact]
        public void KeywordRow_PastedAsNewRow_IsStoredAsAdded()
        {
            using (var conn = OpenAccount())
            {
                var row = new GridDataSet.AdGroupViewCriterionDataTable().NewAdGroupViewCriterionRow();
                row.accountId = AccountId;
                row.campaignId = 1;
                row.adGroupId = 2;
                row.text = "スニーカー";
                SQLiteCommand insCommand = null;
                // Passing true builds a new insert command. The id -1 becomes the keyword's
                // criterionId, which the query below uses to find the row.
                new DBAccess.Data.DBAccess().SetCriterionsViaPasteOne_SetupInsertSQLCommand(true, "B100", row, -1, conn, ref insCommand);
                insCommand.ExecuteNonQuery();
                // Shape 1 is the same value the other seeded added rows in these tests carry.
                Assert.Equal(1L, Convert.ToInt64(Scalar(conn, "SELECT shape FROM AdGroupCriterionEntities WHERE criterionId = -1")));
            }
        }

        /// <summary>
        /// The main form's core with the tree's account node selected (a bare form cannot own the E0001 message: Message throws there).
        /// </summary>
        private static CampaignEditor.Mediator.CoreLogic CoreOnTheAccountNode()
        {
            // GetUninitializedObject creates the form without running its constructor, so no
            // controls or window handles exist. SuppressFinalize keeps the runtime from finalizing
            // this half-built object.
            var form = (CampaignEditor.SSForm.Main.SS03_1)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.SSForm.Main.SS03_1));
            GC.SuppressFinalize(form);
            // The core is built without its constructor as well. Only the fields set below are
            // filled, which is all the paste and edit handlers used by these tests read.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            // Form and core point at each other, as the handlers reach the form through the core.
            form.core = core;
            core.ss03_1 = form;
            core.dbConnectProxy = new DBConnectProxy();
            core.dbAccess = new DBAccess.Data.DBAccess();
            core.appCultureInfo = new CultureInfo("ja-JP");
            // Fills the core's GridDisplayStyles field through out, using the Japanese styles.
            core.dbAccess.GetGridDisplayStyles(out core.GridDisplayStyles, "ja-JP");
            core.dicPasteErrBitsForTab = new Dictionary<long, long>();
            // codeMaster is a private instance field, so reflection stores the shared static code
            // master in it.
            typeof(CampaignEditor.Mediator.CoreLogic).GetField("codeMaster", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(core, DBConnectForCodeMasterDataAccess.CodeMaster);
            // The delegate is static and is replaced with a no-op. It stays in place for every
            // later test in the process.
            CampaignEditor.Mediator.CoreLogic.refreshValidResultDlgt = (showErrorTab, refreshTree) => { };
            // A one-row tree with no fixed rows: cell 0,0 holds the account item and row 0 is
            // selected, which is where the core reads the current node from.
            var tree = new C1.Win.C1FlexGrid.C1FlexGrid();
            tree.Rows.Fixed = 0;
            tree.Rows.Count = 1;
            tree[0, 0] = new GridTreeItemDto { Id = AccountId, Text = "test", Level = 0 };
            tree.Row = 0;
            core.coreCfgTreeView = tree;
            return core;
        }

        /// <summary>The tab's grid on the account node, as the tab switch shows it: its settings, then the core's cache list loaded and its ids bound.</summary>
        private static TGrid GridOn<TGrid>(CampaignEditor.Mediator.CoreLogic core, CampaignEditor.DBAccess.Cache.ICacheList list) where TGrid : CampaignEditor.UserControl.Basic.UcCacheListGrid, new()
        {
            // Follows the tab switch's order: the grid's settings first, then the cache list is
            // loaded, and only then are its ids bound to the grid.
            var grid = new TGrid();
            grid.InitializeGridSettings(core);
            list.Load();
            grid.SetIdList(list.IdList);
            return grid;
        }

        /// <summary>The tree's campaign node under the account node, selected.</summary>
        private static void SelectCampaignNode(CampaignEditor.Mediator.CoreLogic core, long campaignId, string name)
        {
            // Keeps row 0's account item from CoreOnTheAccountNode, so it must be called after
            // that helper. It adds the campaign as a level-1 node and moves the selection onto it.
            var tree = core.coreCfgTreeView;
            tree.Rows.Count = 2;
            tree.Rows[0].IsNode = true;
            tree.Rows[1].IsNode = true;
            tree.Rows[1].Node.Level = 1;
            tree[1, 0] = new GridTreeItemDto { Id = campaignId, Text = name, Level = 1 };
            tree.Row = 1;
        }

        /// <summary>A value typed into a grid cell and Return pressed, as a user does (the grid's edit end goes to CoreLogic).</summary>
        private static void TypeInto(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, int row, string colName, string text)
        {
            // Moves the cursor onto the cell first. The assert on StartEditing fails the test at
            // this point if the cell refuses editing, instead of letting the typed text vanish.
            flexGrid.Select(row, flexGrid.Cols[colName].Index);
            Assert.True(flexGrid.StartEditing(row, flexGrid.Cols[colName].Index));
            flexGrid.Editor.Text = text;
            // Committing the edit raises the grid's edit-end event, which carries the value on to
            // CoreLogic.
            flexGrid.FinishEditing();
        }

        /// <summary>Runs the action with the main form's account tree (Editor.CurrentAccountId) on the test account.</summary>
        private static void OnTheEditorsAccount(Action action)
        {
            // An InvalidOperationException from SetAccountTree is swallowed, and the lines below
            // work on whatever Editor.AccountTree then holds. Repeated calls in one process
            // therefore reuse a single tree.
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            var accountTree = Editor.AccountTree;
            accountTree.Rows.Fixed = 0;
            accountTree.Rows.Count = 1;
            accountTree[0, 0] = new GridTreeItemDto { Id = AccountId, Text = "test", Level = 0 };
            accountTree.Row = 0;
            try
            {
                action();
            }
            finally
            {
                // Clearing the rows in finally means no later test finds this account still
                // selected, even if the action threw.
                accountTree.Rows.Count = 0;
            }
        }

        [Fact]
        public void NegativeKeyword_PastedOnTheGridsLastRow_IsStoredWithoutAnError()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 2001, "春のセール", 0);
                // The keyword is seeded with criterionId -1, shape 1 and status 1, an added row
                // that has not been uploaded. This is the state in which its text may still be
                // replaced.
                Execute(conn, "INSERT INTO CampaignCriterionEntities (accountId, campaignId, criterionId, criterionUse, text, matchtype, shape, status) VALUES (@p0, 2001, -1, 1, '麦わら帽子', 1, 1, 1)", AccountId);
            }
            var core = CoreOnTheAccountNode();
            core.campaignCriterionCacheList = new CampaignEditor.DBAccess.Cache.CampaignCriterionCacheList(AccountId);
            var grid = GridOn<CampaignEditor.UserControl.UcNegativeTab_GridView>(core, core.campaignCriterionCacheList);

            // A テキスト pasted on the grid's last keyword (added, not yet uploaded: its text may be changed).
            grid.FlexGrid.Select(grid.FlexGrid.Rows.Fixed, grid.FlexGrid.Cols["text"].Index);
            // Forms.Clipboard is the source NegativeCriterionPaste reads. The selected cell is the
            // first data row's text column.
            System.Windows.Forms.Clipboard.SetText("麦わら帽子 安い");
            core.NegativeCriterionPaste(ref grid);

            using (var conn = OpenAccount())
            {
                // The old text is replaced by the clipboard's text in place, with no new row
                // added.
                Assert.Equal("麦わら帽子 安い", Scalar(conn, "SELECT text FROM CampaignCriterionEntities WHERE criterionId = -1"));
            }
        }

        [Fact]
        public void NegativeKeyword_AdGroupChosenInTheGrid_IsStored()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 2001, "春のセール", 0);
                AddAdGroup(conn, 2001, 3001, "靴", 0);
                // A keyword added on the new-row line with the tree on the campaign: no ad group yet (0).
                Execute(conn, "INSERT INTO CampaignCriterionEntities (accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchtype, shape, status) VALUES (@p0, 2001, 0, -1, 1, '麦わら帽子 安い', 1, 1, 1)", AccountId);
            }
            var core = CoreOnTheAccountNode();
            core.campaignCriterionCacheList = new CampaignEditor.DBAccess.Cache.CampaignCriterionCacheList(AccountId);
            var grid = GridOn<CampaignEditor.UserControl.UcNegativeTab_GridView>(core, core.campaignCriterionCacheList);

            // 広告グループ名 chosen from the cell's list as a user does (the cell's edit goes to CoreLogic.NegativeCriterionEdited).
            var flexGrid = grid.FlexGrid;
            var adGroupName = flexGrid.Cols["adGroupName"].Index;
            flexGrid.Select(flexGrid.Rows.Fixed, adGroupName);
            flexGrid.StartEditing(flexGrid.Rows.Fixed, adGroupName);
            // Choosing "靴" from the list must resolve the name to ad group 3001 under campaign
            // 2001.
            flexGrid.ComboBoxEditor.SelectedItem = "靴";
            flexGrid.FinishEditing();
            using (var conn = OpenAccount())
            {
                Assert.Equal(3001L, Scalar(conn, "SELECT adGroupId FROM CampaignCriterionEntities WHERE criterionId = -1"));
            }

            flexGrid.StartEditing(flexGrid.Rows.Fixed, adGroupName);
            // Choosing the campaign-level entry clears the ad group. The column is stored as NULL,
            // which Scalar returns as DBNull.Value.
            flexGrid.ComboBoxEditor.SelectedItem = Tools.CAMPAIGNLEVEL;
            flexGrid.FinishEditing();
            using (var conn = OpenAccount())
            {
                Assert.Equal(DBNull.Value, Scalar(conn, "SELECT adGroupId FROM CampaignCriterionEntities WHERE criterionId = -1"));
            }
        }

        [Fact]
        public void NegativeKeyword_AdGroupTypedFirstOnTheNewRowLine_IsTheTreeCampaignsAdGroup()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 2001, "春のセール", 0);
                AddCampaign(conn, 2002, "夏のセール", 0);
                AddAdGroup(conn, 2001, 3001, "帽子", 0);
                // Both campaigns own an ad group named "帽子", so the name alone cannot pick one.
                // The tree's selected campaign has to decide.
                AddAdGroup(conn, 2002, 3002, "帽子", 0);
            }
            var core = CoreOnTheAccountNode();
            SelectCampaignNode(core, 2002, "夏のセール");
            core.campaignCriterionCacheList = new CampaignEditor.DBAccess.Cache.CampaignCriterionCacheList(AccountId);
            var grid = GridOn<CampaignEditor.UserControl.UcNegativeTab_GridView>(core, core.campaignCriterionCacheList);

            // The last grid row is the new-row line, so typing there creates the keyword.
            TypeInto(grid.FlexGrid, grid.FlexGrid.Rows.Count - 1, "adGroupName", "帽子");

            using (var conn = OpenAccount())
            {
                // Reads without a WHERE clause because the typed line is the table's only row.
                // Worked: 2002 with 3002 means the tree's campaign was used, whereas 2001 with
                // 3001 would mean the first name match was taken.
                Assert.Equal("2002|3002", Scalar(conn, "SELECT campaignId || '|' || ifnull(adGroupId, '') FROM CampaignCriterionEntities"));
            }
        }

        [Fact]
        public void Schedule_PastedOnTheNewRowLine_IsAddedAndTakesAnotherDay()
        {
            using (var conn = OpenAccount())
            {
                // The downloaded schedule is seeded as dayOfWeek 1, 9:00 to 18:00, with targetId 2
                // and shape 0.
                Execute(conn, "INSERT INTO CampaignTargetEntities (accountId, campaignId, targetType, targetId, dayOfWeek, startHour, startMinute, endHour, endMinute, bidMultiplier, shape, status) VALUES (@p0, 2001, 1, 2, 1, 9, 0, 18, 0, 0, 0, 0)", AccountId);
            }
            var core = CoreOnTheAccountNode();
            // The grid's code-master texts (ターゲットタイプ, 曜日) in the culture the start sets.
            var oldCulture = CultureInfo.CurrentCulture;
            // The current culture is switched to the core's ja-JP before the cache list and grid
            // are built, and is set back after the edit.
            CultureInfo.CurrentCulture = core.appCultureInfo;
            core.campaignTargetScheduleCacheList = new CampaignEditor.DBAccess.Cache.CampaignTargetScheduleCacheList(AccountId);
            var grid = GridOn<CampaignEditor.UserControl.UcTargetDayOfWeekAndTimeZoneTab_GridView>(core, core.campaignTargetScheduleCacheList);

            // The schedule's 曜日・開始時刻・終了時刻 copied and pasted on the new-row line, then its day changed as the grid's cell edit sends it (CoreLogic.TargetDayOfWeekAndTimeZoneEdited).
            grid.FlexGrid.Select(grid.FlexGrid.Rows.Count - 1, grid.FlexGrid.Cols["dayOfTheWeek"].Index);
            // Three tab-separated cells: day, start time and end time, pasted from the day column
            // onward.
            System.Windows.Forms.Clipboard.SetText("月曜日\t9:00\t18:00");
            core.TargetDayOfWeekAndTimeZonePaste(ref grid);
            // Index 1 is the pasted row, because the downloaded schedule occupies index 0.
            var pasted = core.campaignTargetScheduleCacheList.Get(1);
            pasted["dayOfTheWeek"] = "火曜日";
            var rows = new[] { (GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow)pasted };
            // The edited row goes through the same proxy call the grid's cell edit uses. The
            // second result is discarded.
            var result = core.dbConnectProxy.EditTargetDayOfWeekAndTimeZoneRows(ref rows, out _);
            CultureInfo.CurrentCulture = oldCulture;

            Assert.Equal(ResultCode.Success, result);

            using (var conn = OpenAccount())
            {
                // Worked: 2|9|18|1 means day code 2, the hours 9 and 18 from the paste, and shape
                // 1 as an added row. The negative targetId picks the pasted row, not the
                // downloaded one.
                Assert.Equal("2|9|18|1", Scalar(conn, "SELECT dayOfWeek || '|' || startHour || '|' || endHour || '|' || shape FROM CampaignTargetEntities WHERE targetId < 0"));
            }
        }

        [Fact]
        public void Schedule_TheDuplicateMendedOnTheNewRow_ShowsItsPartnerRowAsTheCheckLeftIt()
        {
            // 月曜日 9-18 and its copy pasted on the new-row line: the duplicate check left both 無効 (status 4).
            using (var conn = OpenAccount())
            {
                // Both rows carry status 4 for identical day and hours. The downloaded one has
                // targetId 2 and shape 0; the copy has targetId -1 and shape 1.
                Execute(conn, "INSERT INTO CampaignTargetEntities (accountId, campaignId, targetType, targetId, dayOfWeek, startHour, startMinute, endHour, endMinute, bidMultiplier, shape, status) VALUES (@p0, 2001, 1, 2, 1, 9, 0, 18, 0, 0, 0, 4)", AccountId);
                Execute(conn, "INSERT INTO CampaignTargetEntities (accountId, campaignId, targetType, targetId, dayOfWeek, startHour, startMinute, endHour, endMinute, bidMultiplier, shape, status) VALUES (@p0, 2001, 1, -1, 1, 9, 0, 18, 0, 0, 1, 4)", AccountId);
            }
            var core = CoreOnTheAccountNode();
            core.campaignTargetScheduleCacheList = new CampaignEditor.DBAccess.Cache.CampaignTargetScheduleCacheList(AccountId);
            var grid = GridOn<CampaignEditor.UserControl.UcTargetDayOfWeekAndTimeZoneTab_GridView>(core, core.campaignTargetScheduleCacheList);
            var list = core.campaignTargetScheduleCacheList;
            // The cache list's order is not assumed. partner is the index of the row with targetId
            // 2, whichever of the two places it is in.
            int partner = Convert.ToInt64(list.Get(0)["targetId"]) == 2 ? 0 : 1;
            // The grid first shows the partner row with the status the duplicate check left on it.
            Assert.Equal("4", Convert.ToString(grid.FlexGrid[grid.FlexGrid.Rows.Fixed + partner, "status"]));

            // The copy's day changed to 火曜日: the check ends on that row and gives the first row back its status 0.
            using (var conn = OpenAccount())
            {
                // These two updates write into the database what the check would store once the
                // copy's day differs: the copy is valid again and the partner returns to status 0.
                Execute(conn, "UPDATE CampaignTargetEntities SET dayOfWeek = 2, status = 1 WHERE targetId = -1");
                Execute(conn, "UPDATE CampaignTargetEntities SET status = 0 WHERE targetId = 2");
            }
            var edited = new ValidTaskParamDTO();
            edited.colName.Add("dayOfTheWeek");
            // Only the copy's index is marked as edited. The final assert shows that the partner
            // row's cell is refreshed as well.
            edited.idListIdx.Add(1 - partner);
            // The bare form has no error list to show: only the grid is looked at.
            Record.Exception(() => grid.OnValidFinished(true, edited));

            // The partner row now shows 0, read back from the database although it was not the
            // edited row.
            Assert.Equal("0", Convert.ToString(grid.FlexGrid[grid.FlexGrid.Rows.Fixed + partner, "status"]));
        }

        [Fact]
        public void TargetListName_PastedOnAnAddedLink_IsStoredWithTheListsId()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 2001, "春のセール", 0);
                // Two lists are seeded: TL1 is added (id -1, shape 1) and TL2 is downloaded (id
                // 5).
                Execute(conn, "INSERT INTO RetargetingListEntities (accountId, targetListId, targetListType, targetListName, owner, shape, status) VALUES (@p0, -1, 0, 'TL1', 0, 1, 1), (@p0, 5, 0, 'TL2', 0, 0, 0)", AccountId);
                // The campaign's link starts on list 5 and is an added link, shape 1.
                Execute(conn, "INSERT INTO RetargetingListAssociations (accountId, campaignId, targetListId, componentType, shape, status, errorBit) VALUES (@p0, 2001, 5, 1, 1, 1, 0)", AccountId);
            }
            var core = CoreOnTheAccountNode();
            // The paste takes the account from the main form's tree (Editor.CurrentAccountId).
            OnTheEditorsAccount(() =>
            {
                core.retargetingRelationCacheList = new CampaignEditor.DBAccess.Cache.RetargetingRelationCacheList(AccountId);
                var grid = GridOn<CampaignEditor.UserControl.UcRetargetingRelationTab_GridView>(core, core.retargetingRelationCacheList);

                // A copied ターゲットリスト名 cell pasted on the added link (SS03_1's paste on サイトリターゲティング).
                grid.FlexGrid.Select(grid.FlexGrid.Rows.Fixed, grid.FlexGrid.Cols["targetListName"].Index);
                // The clipboard carries the list's name, which the paste has to turn into that
                // list's id.
                System.Windows.Forms.Clipboard.SetText("TL1");
                core.RetargetingRelationPaste(ref grid);
            });

            using (var conn = OpenAccount())
            {
                // The link now points at -1, the id of TL1.
                Assert.Equal(-1L, Convert.ToInt64(Scalar(conn, "SELECT targetListId FROM RetargetingListAssociations WHERE campaignId = 2001")));
            }
        }

        [Fact]
        public void RetargetingLink_TypedOnTheNewRowLine_TakesTheListAndThenItsAdGroupAndExclusion()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 2001, "春のセール", 0);
                AddAdGroup(conn, 2001, 3001, "靴", 0);
                // Only one list is seeded, the added TL1 with id -1.
                Execute(conn, "INSERT INTO RetargetingListEntities (accountId, targetListId, targetListType, targetListName, owner, shape, status) VALUES (@p0, -1, 0, 'TL1', 0, 1, 1)", AccountId);
            }
            var core = CoreOnTheAccountNode();
            // The tree is put on campaign 2001, which supplies the new link's campaign.
            SelectCampaignNode(core, 2001, "春のセール");
            OnTheEditorsAccount(() =>
            {
                core.retargetingRelationCacheList = new CampaignEditor.DBAccess.Cache.RetargetingRelationCacheList(AccountId);
                var grid = GridOn<CampaignEditor.UserControl.UcRetargetingRelationTab_GridView>(core, core.retargetingRelationCacheList);

                // ターゲットリスト名 on the new-row line, then the added link's 除外 and 広告グループ名.
                TypeInto(grid.FlexGrid, grid.FlexGrid.Rows.Count - 1, "targetListName", "TL1");
                // After the name is typed on the new-row line, the link exists and already carries
                // TL1's id before the other cells are set.
                using (var conn = OpenAccount())
                {
                    Assert.Equal(-1L, Scalar(conn, "SELECT targetListId FROM RetargetingListAssociations"));
                }
                // The added link is now the first data row, at Rows.Fixed, and the next two cells
                // are typed into it.
                TypeInto(grid.FlexGrid, grid.FlexGrid.Rows.Fixed, "excludedDisp", "配信");
                TypeInto(grid.FlexGrid, grid.FlexGrid.Rows.Fixed, "adGroupName", "靴");
            });

            using (var conn = OpenAccount())
            {
                // Worked: 2001|3001|-1|0|1 means the tree's campaign, the ad group resolved from
                // "靴", TL1's id, excluded code 0 for "配信", and shape 1.
                Assert.Equal("2001|3001|-1|0|1", Scalar(conn, "SELECT campaignId || '|' || adGroupId || '|' || targetListId || '|' || excluded || '|' || shape FROM RetargetingListAssociations"));
            }
        }

        [Fact]
        public void CodeMaster_InitializedAgain_StillTurnsDisplayTextsIntoCodes()
        {
            // The fixture has initialized it once already: a second code master reads the shared table
            // without reloading it, and still needs its own reverse lookup.
            DBConnectForCodeMasterDataAccess.Initialize();

            // The reverse lookup turns the display text back into its code. 1 is the same code the
            // campaign paste test stores for this text.
            Assert.Equal(1, DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("CampaignService.GeoTargetType", "対象地域"));
        }

        [Fact]
        public void CodeMaster_HoldsTheGroupsAndKeysTheCodeReads()
        {
            // group:keys the code passes to the code master (GetDisplayValue, GetCodeIdValue, IsExists,
            // the grids' SQL joins); code groups with the codes the sync stores.
            var read = new[]
            {
                "AdGroupRetargetingListService.ExcludedType:0,1", "WebpageService.WebpageConditionOperand:0,1,2,3,4",
                "RetargetingListService.TargetListType:0,1,2", "RetargetingListService.ReachStorageStatus:0,1",
                "RetargetingListService.ClosingReason:0,1", "RetargetingListService.LogicalCondition:0,1,2", "AdvancedFlag:0,1",
                "DevicePlatform:0,1,2", "CampaignTargetService.TargetingStatus:0,1,2", "CampaignService.AdServingOptimizationStatus:0,2",
                "AdGroupService.AdServingOptimizationStatus:0,2", "BiddingStrategyType_AdGroup:0,2,3,4,6,7",
                "BiddingStrategyView.TargetPositionType:0,1", "BiddingStrategyView.BidChangesForRaisesOnly:0,1",
                "BiddingStrategyView.RaiseBidWhenBudgetConstrained:0,1", "BiddingStrategyView.RaiseBidWhenLowQualityScore:0,1",
                "FeedFolderService.GeoRestriction:0,1", "FeedItemService.StructuredSnippetHeader:0,12",
                "AdGroupBidMultiplierService.PlatformType:1,4,8", "AccountService.AccountStatus:4,5", "CampaignService.AppStore:0,1",
                "SharedCriterionService.KeywordMatchType:1,2,4", "Constant:TemplateFileFilter,TemplateSaveTitle,Label",
                "AddTargetDayOfWeekAndTimeZoneViewEntities:dayOfTheWeek,startTimeDisplay,endTimeDisplay", "ValidationError:V00207,V00306,V00537",
                "ComboCollectiveBidMultiplier:IncreaseRate,ReductionRate",
                "ComboCollectiveEditAdGroupAdRotationMode:OPTOMAIZE,ROTATE_FOREVER", "ComboCollectiveEditAdvancedFlag:USUAL,AU",
                "ComboCollectiveEditBidChangesForRaisesOnly:AUTOMATICALLY,MANUALLY",
                "ComboCollectiveEditBiddingStrategyType:NONE,MANUAL_CPC,CLICKCNT_MAX,CONVERSION_CPC,COST_PERFORMANCE,DISPLAY_TARGET",
                "ComboCollectiveEditClosingReason:UNUSED_LIST", "ComboCollectiveEditDevicePlatform:ALL,PC_TABLET,SMART_PHONE",
                "ComboCollectiveEditDistributionType:INCLUDE,EXCLUDE", "ComboCollectiveEditGeoNonTargetType:USER,USER_OR_SEARCH_WORD",
                "ComboCollectiveEditGeoTargetType:USER,SEARCH_WORD,USER_OR_SEARCH_WORD",
                "ComboCollectiveEditNetworkCoverageType:ALL,SEARCH_ONLY",
                "ComboCollectiveEditOperand:URL,PAGE_TITLE,PAGE_CONTENT,CUSTOM_LABEL,ALL_PAGES",
                "ComboCollectiveEditRaiseBidWhenBudgetConstrained:INCREASE,NOT_INCREASE",
                "ComboCollectiveEditRaiseBidWhenLowQualityScore:INCREASE,NOT_INCREASE",
                "ComboCollectiveEditReachStorageStatus:OPEN,CLOSED",
                "ComboCollectiveEditStructuredSnippetHeader:FACILITY,BRAND,COURSE,DEGREE_PROGRAM,ARRIVAL_POINT,FEATURED_HOTEL,INSURANCE_GUARANTEE,MODEL,SURROUNDING_AREA,SERVICE,PROGRAM,STYLE,TYPE",
                "ComboCollectiveEditTargetAll:ALLUSERS,USERSONTHELIST", "ComboCollectiveEditTargetListType:DEFAULT,RULE,LOGICAL",
                "ComboCollectiveEditTargetPositionType:FIRST_PAGE,TOP_OF_FIRST_PAGE",
                "ComboCollectiveEditTargetStorageActivatedType:SERVICE_OFF",
                "ComboCollectiveSearchCharWhere:PART_LIKE,ALL_LIKE,NOT_LIKE,EQUAL",
                "ComboCollectiveSearchNumWhere:EQUAL,NOT_EQUAL,GRATER,GRATER_EQUAL,LESS,LESS_EQUAL",
                "ComboCollectiveSearchComponentType:NONE,CAMPAIGN,AD_GROUP",
                "ComboCollectiveTreeComponentType:ACCOUNT,CAMPAIGN,AD_GROUP", "ComboCollectiveUserType:ExText,App,Das",
                "ComboCsvEncoding:1200,932",
            };

            // Each entry has the form group:key,key,…; the text before the colon is the group and
            // the rest is split at commas into keys.
            foreach (var groupKeys in read)
            {
                string group = groupKeys.Split(':')[0];
                foreach (string key in groupKeys.Split(':')[1].Split(','))
                {
                    DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(group, key, out bool found);
                    // The message names the group and key, so a failure points straight at the
                    // missing entry.
                    Assert.True(found, group + " " + key);
                }
            }
        }

        [Fact]
        public void CodeMasterCulture_SetThroughTheProxy_ChoosesTheDisplayLanguage()
        {
            var proxy = new DBConnectProxy();
            var english = new CultureInfo("en-US");
            var japanese = new CultureInfo("ja-JP");

            // SetCultureToCodeMaster takes the culture by ref and reports Success.
            Assert.Equal(ResultCode.Success, proxy.SetCultureToCodeMaster(ref english));
            proxy.GetDisplayValue("UserStatus", 2, out string paused);
            proxy.SetCultureToCodeMaster(ref japanese);
            // The same code 2 is read twice, once under each culture, so only the culture changes
            // between the two display texts. ja-JP is set last.
            proxy.GetDisplayValue("UserStatus", 2, out string teishi);

            Assert.Equal("Paused", paused);
            Assert.Equal("停止", teishi);
        }

        [Theory]
        [InlineData(new long[0], 0L)]
        [InlineData(new long[] { 12, 40 }, 0L)]
        [InlineData(new long[] { 12, -7, -2 }, -7L)]
        public void MinId_OnlyANegativeMinimumCounts(long[] existing, long expected)
        {
            // Each case seeds the listed campaign ids and then asks for the minimum of
            // CampaignEntities. Worked: no rows gives 0; 12 and 40 give 0 because neither is
            // negative; 12, -7 and -2 give -7.
            using (var conn = OpenAccount())
            {
                foreach (long id in existing)
                {
                    AddCampaign(conn, id, "C" + id, 0);
                }
                // Called here without the third argument that the campaign paste test passes as 0.
                Assert.Equal(expected, new DBAccess.Data.DBAccess().getMinId(conn, "CampaignEntities"));
            }
        }

        [Fact]
        public void Label_CopiedWithoutColor_IsStoredWhiteAsANewUneditedRow()
        {
            var dbAccess = new DBAccess.Data.DBAccess();
            using (var conn = OpenAccount())
            {
                var row = new GridDataSet.LabelViewEntitiesDataTable().NewLabelViewEntitiesRow();
                row.accountId = AccountId;
                // Only the id and the name are set, so every other stored value comes from the
                // setup's own defaults.
                row.labelId = -1;
                row.labelName = "Sale";
                // The command is created on the connection before the call; the setup fills in its
                // text and parameters through ref.
                var insCommand = conn.CreateCommand();
                dbAccess.SetLabelViaPasteOne_SetupInsertSQLCommand(row, ref insCommand);
                insCommand.ExecuteNonQuery();
                insCommand.Dispose();

                using (var command = new SQLiteCommand("SELECT labelName, labelColor, labelDescription, shape, status, errorBit, labeledCampaign FROM LabelEntities", conn))
                using (var r = command.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("Sale", r.GetString(0));
                    // The color is lowercased before the compare, so only the value is checked and
                    // not its case.
                    Assert.Equal("#ffffff", r.GetString(1).ToLowerInvariant());
                    Assert.Equal("", r.GetString(2));
                    // The label is stored with shape 1 and status 0, error bits 0 and no labeled
                    // campaigns.
                    Assert.Equal(1, r.GetInt32(3));
                    Assert.Equal(0, r.GetInt32(4));
                    Assert.Equal(0, r.GetInt32(5));
                    Assert.Equal(0L, r.GetInt64(6));
                    // A second Read returning false proves exactly one row was written.
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void SharedLists_AddedViaForm_GetDescendingNegativeIdsAndCheckTargets()
        {
            var table = new GridDataSet.AccountSharedViewEntitiesDataTable();
            var rows = new GridDataSet.AccountSharedViewEntitiesRow[2];
            // The rows are given no ids. They are marked ADDED and EDITED as the form hands them
            // over.
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i] = table.NewAccountSharedViewEntitiesRow();
                rows[i].accountId = AccountId;
                rows[i].sharedListName = "List " + i;
                rows[i].shape = (int)ComponentShape.ADDED;
                rows[i].status = (int)ComponentStatus.EDITED;
            }

            var rc = new DBAccess.Data.DBAccess().AddAccountSharedViaForm(ref rows, out List<ValidTargetDTO> targets);

            Assert.Equal(CampaignEditor.DBAccess.Common.ResultCode.Success, rc);
            // The ids are handed out downward in array order: the first row gets -1 and the second
            // gets -2, written back into the rows passed by ref.
            Assert.Equal(-1L, rows[0].sharedListId);
            Assert.Equal(-2L, rows[1].sharedListId);
            // One check target per added row, each typed ACCOUNT_SHARED.
            Assert.Equal(2, targets.Count);
            Assert.Equal(ComponentType.ACCOUNT_SHARED, targets[1].ComponentType);
            using (var conn = OpenAccount())
            {
                // The second row is stored in the account database under its new id.
                Assert.Equal("List 1", Scalar(conn, "SELECT sharedListName FROM AccountSharedEntities WHERE sharedListId = -2"));
            }
        }

        [Fact]
        public void Keyword_AddedViaForm_StoresTheCodesOfItsDisplayTexts()
        {
            var row = new GridDataSet.AdGroupViewCriterionDataTable().NewAdGroupViewCriterionRow();
            row.accountId = AccountId;
            row.campaignId = 500;
            row.adGroupId = 9001;
            row.text = "shoes";
            // Only display texts are set for matchType and userStatus. AddCriterionsViaForm stores
            // their codes, as the query below shows.
            row.matchTypeDisp = "完全一致";
            row.userStatus = "停止";
            row.maxCpc = 120;
            row.shape = (int)ComponentShape.ADDED;
            row.status = (int)ComponentStatus.EDITED;
            var rows = new[] { row };

            // Assert.Single inside the next lines also proves exactly one target came back for one
            // row.
            Assert.Equal(CampaignEditor.DBAccess.Common.ResultCode.Success, new DBAccess.Data.DBAccess().AddCriterionsViaForm(ref rows, out List<ValidTargetDTO> targets));

            Assert.Equal(-1L, row.criterionId);
            Assert.Equal(ComponentType.KEYWORD, Assert.Single(targets).ComponentType);
            using (var conn = OpenAccount())
            using (var command = new SQLiteCommand("SELECT text, matchType, userStatus, maxCpc FROM AdGroupCriterionEntities WHERE criterionId = -1", conn))
            using (var r = command.ExecuteReader())
            {
                Assert.True(r.Read());
                Assert.Equal("shoes", r.GetString(0));
                // "完全一致" is stored as code 1, and "停止" as the PAUSED user status.
                Assert.Equal(1, r.GetInt32(1));
                Assert.Equal((int)UserStatuses.PAUSED, r.GetInt32(2));
                Assert.Equal(120L, r.GetInt64(3));
            }
        }

        [Fact]
        public void SharedListChoice_CountsLiveKeywordsAndCampaigns_AndShowsFiveKeywordsThenTheMarker()
        {
            using (var conn = OpenAccount())
            {
                // List 30 is live (shape 0) and list 31 has shape 2. Only list 30 appears in the
                // result, as the single-row assert below proves.
                Execute(conn, "INSERT INTO AccountSharedEntities (accountId, sharedListId, sharedListName, shape) VALUES (@p0, 30, 'Brands', 0), (@p0, 31, 'Gone', 2)", AccountId);
                for (int i = 1; i <= 7; i++)
                {
                    Execute(conn, "INSERT INTO SharedCriterionEntities (accountId, sharedListId, criterionId, text, shape) VALUES (@p0, 30, @p1, @p2, 0)", AccountId, i, "kw" + i);
                }
                // An eighth keyword with shape 2 is not counted: the count stays 7.
                Execute(conn, "INSERT INTO SharedCriterionEntities (accountId, sharedListId, criterionId, text, shape) VALUES (@p0, 30, 0, 'deleted', 2)", AccountId);
                // Campaign 500's link is live and 501's has shape 2, so the target campaign count
                // is 1.
                Execute(conn, "INSERT INTO CampaignSharedSetEntities (accountId, sharedListId, campaignId, shape) VALUES (@p0, 30, 500, 0), (@p0, 30, 501, 2)", AccountId);
            }
            var table = new GridDataSet.AddShareListViewEntitiesDataTable();

            Assert.Equal(CampaignEditor.DBAccess.Common.ResultCode.Success, new DBAccess.Data.DBAccess().GetAddShareListData(AccountId, ref table));

            var row = Assert.Single(table);
            Assert.False(row.selector);
            Assert.Equal(7L, row.listingKeywordCount);
            Assert.Equal(1L, row.targetCampaignCount);
            // Seven keywords are shown as the first five, joined by commas, followed by the " ..."
            // marker.
            Assert.Equal("kw1,kw2,kw3,kw4,kw5 ...", row.keywords);
        }

        [Fact]
        public void QuickLinkChoiceOfACampaign_ListsTheApprovedLinks_CheckingTheLiveAssociations()
        {
            using (var conn = OpenAccount())
            {
                // Two approved site links, one under review, one of them rejected (64), and a phone number.
                Execute(conn, "INSERT INTO FeedItemEntities (feedItemId, accountId, approvalStatus, placeholderType, feedAttributeTextValue, feedAttributeUrlValue, devicePreference, shape, status, startDate) VALUES " +
                    "(71, @p0, 1, 0, 'Shop', 'http://a', 1, 0, 0, '20260105'), (72, @p0, 4, 0, 'Sale', 'http://b', NULL, 0, 0, NULL), " +
                    "(73, @p0, 64, 0, 'Old', 'http://c', NULL, 0, 0, NULL), (74, @p0, 1, 1, NULL, NULL, NULL, 0, 0, NULL)", AccountId);
                // Feed item 71 has a live link to campaign 500. Item 72's link to 500 has shape 2,
                // and its only live link belongs to campaign 501.
                Execute(conn, "INSERT INTO FeedAssociations (accountId, campaignId, feedItemId, componentType, placeholderType, shape, status) VALUES " +
                    "(@p0, 500, 71, 1, 0, 0, 0), (@p0, 500, 72, 1, 0, 2, 1), (@p0, 501, 72, 1, 0, 0, 0)", AccountId);
            }
            var table = new GridDataSet.SetFormQuickLinkTelViewDataTable();

            // Asks for campaign 500 with ad group 0.
            var rc = new DBAccess.Data.DBAccess().GetSetFormQuickLinkTelViewData(AccountId, 500, 0, ref table, true, true);

            Assert.Equal(CampaignEditor.DBAccess.Common.ResultCode.Success, rc);
            // Only items 71 and 72 come back, in id order. Items 73 (approval status 64) and 74
            // (placeholder type 1) are left out.
            Assert.Equal(new long[] { 71, 72 }, new[] { table[0].feedItemId, table[1].feedItemId });
            // The deleted association of 72 and the other campaign's leave it unchecked.
            Assert.True(table[0].selector);
            // A link to another campaign or a deleted link does not check an item for campaign
            // 500.
            Assert.False(table[1].selector);
            // The stored yyyyMMdd start date is shown with slashes between year, month and day,
            // and devicePreference 1 as its display text.
            Assert.Equal("2026/01/05", table[0].startDate);
            Assert.Equal("スマートフォン向け", table[0].devicePreference);
            // long.MinValue stands in the typed row for an ad group id that has no value.
            Assert.Equal(long.MinValue, table[0].adGroupId);
        }

        [Fact]
        public void DownloadedTree_ListsCampaignsByNameWithTheirStatus_ThenTheCampaignsAdGroups()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 700, "Beta", 0);
                AddCampaign(conn, 701, "Alpha", 0);
                AddAdGroup(conn, 701, 9001, "Group Z", 0);
                AddAdGroup(conn, 701, 9002, "Group A", 0);
                AddAdGroup(conn, 700, 9003, "Other", 0);
                // Only Alpha gets a status row: maxStatus 3 and lowerAdGroupCount 2. Beta has
                // none.
                Execute(conn, "INSERT INTO CampaignEntitiesStatus (accountId, campaignId, maxStatus, lowerAdGroupCount) VALUES (@p0, 701, 3, 2)", AccountId);
            }
            var dbAccess = new DBAccess.Data.DBAccess();
            var account = new GridTreeItemDto { Id = AccountId };
            var campaigns = new List<GridTreeItemDto>();

            Assert.Equal(CampaignEditor.DBAccess.Common.ResultCode.Success, dbAccess.GetDownloadedCampaignTreeItem("B100", account, campaigns));

            // Sorted by name, Alpha (701) comes before Beta (700), whatever order they were
            // inserted in.
            Assert.Equal(new[] { "Alpha", "Beta" }, campaigns.ConvertAll(c => c.Text));
            Assert.True(campaigns[0].HasChild);
            Assert.Equal(3, campaigns[0].Status);
            // Beta has no status row, so it gets no child flag even though ad group 9003 exists
            // under it.
            Assert.False(campaigns[1].HasChild);
            Assert.Same(account, campaigns[0].Parent);

            var adGroups = new List<GridTreeItemDto>();
            dbAccess.GetDownloadedAdGroupTreeItem("B100", AccountId, campaigns[0], adGroups);
            // Only Alpha's two ad groups come back, sorted by name: Group A (9002) before Group Z
            // (9001).
            Assert.Equal(new[] { 9002L, 9001L }, adGroups.ConvertAll(a => a.Id));
            Assert.Equal((int)GridTreeItemDto.TreeLevel.AdGroup, adGroups[0].Level);
        }

        [Fact]
        public void UpperTree_CountsOnlyLiveAdGroups_AndFlagsDeletedCampaigns()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 800, "Live", 0);
                AddCampaign(conn, 801, "Deleted", (int)ComponentShape.DELETED);
                AddAdGroup(conn, 800, 9101, "Kept", 0);
                AddAdGroup(conn, 800, 9102, "Removed", (int)ComponentShape.DELETED);
            }
            var items = new List<UpperEntityTreeItemDto>();

            new DBAccess.Data.DBAccess().GetUpperCampaignTreeItem(new GridTreeItemDto { Id = AccountId }, items);

            // Both campaigns are listed, the deleted one included, in campaign id order.
            Assert.Equal(2, items.Count);
            Assert.Equal(800L, items[0].Id);
            // Two ad groups are seeded under 800, but the one with shape DELETED is not counted.
            Assert.Equal(1, items[0].ChildCount);
            Assert.False(items[0].IsDeleted);
            Assert.True(items[1].IsDeleted);
        }

        [Fact]
        public void TreeShape_PaintedForAnotherAccount_ClosesTheFirstAccountsDatabase()
        {
            // Adding 100000 keeps the second account clear of any id the counter hands out during
            // a run.
            long otherAccountId = AccountId + 100000;
            using (var common = SSDbConnection.CreateCommonDatabaseConnection())
            {
                common.Open();
                // The second account is registered in the common database with its own database
                // file name.
                Execute(common, "INSERT INTO Accounts (accountId, bizId, accountName, dbName) VALUES (@p0, 'B100', 'other', @p1)",
                    otherAccountId, otherAccountId + "-0.sqlite");
            }
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 900, "Kept", 0);
            }
            string firstDatabase = SSDbConnection.GetAccountDatabaseFilePath(AccountId);
            // The core is created without its constructor; the two calls below rely only on its
            // own database access and the static sync flag.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            try
            {
                // The tree paints a campaign row of the first account, then one of the other account.
                Assert.Equal(0, core.getEntityShapeBy1LineTerm(AccountId, "CampaignEntities", "campaignId", 900));
                // Worked: the first account's campaign 900 reads shape 0, and the same id under
                // the second account reads 2.
                Assert.Equal(2, core.getEntityShapeBy1LineTerm(otherAccountId, "CampaignEntities", "campaignId", 900));

                // SQLite removes a WAL database's -wal file when its last connection closes.
                Assert.False(File.Exists(firstDatabase + "-wal"));
            }
            finally
            {
                // The end of a sync releases the kept connection.
                CampaignEditor.Mediator.CoreLogic.IsSyncExecuting = false;
            }
        }

        /// <summary>
        /// Both reads key on campaignId 910 in the same table and ask for different columns.
        /// </summary>
        [Fact]
        public void CampaignRowId_ReadAfterTheTreePaintedTheCampaignsName_IsTheRowsId()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 910, "Painted", 0);
            }
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            try
            {
                // The tree paints the campaign row's name, then 入札戦略 → キャンペーン reads the campaign's row id.
                Assert.Equal("Painted", core.GetEntityValue<string>(AccountId, "CampaignEntities", "campaignName", "campaignId", 910, out bool found));
                // The second read returns the id column, 1, the row id of the only row in the new
                // table, and not the name from the first read.
                Assert.Equal(1L, core.GetEntityValue<long>(AccountId, "CampaignEntities", "id", "campaignId", 910, out found));
            }
            finally
            {
                // The end of a sync drops the cached commands.
                CampaignEditor.Mediator.CoreLogic.IsSyncExecuting = false;
            }
        }

        [Fact]
        public void ReportDetails_SavedThenRead_KeepTheSwitchesAndColumnSelections()
        {
            var reports = new DBConnectForReports();
            // A keyword report setting with five different switch values and two column-selection
            // strings.
            var saved = new ReportDetailsDTO(LocalReportType.KeywordReport)
            {
                switchItem1 = 1, switchItem2 = 0, switchItem3 = 2, switchItem4 = 3, switchItem5 = 4,
                CommonColumn = "1101", OptionColumn = "01",
            };

            // Saving and then reading back the same report type must round-trip every field.
            Assert.Equal(ResultCode.Success, reports.UpdateReportDetailsSettings(saved));
            Assert.Equal(ResultCode.Success, reports.GetReportDetailsSettings(LocalReportType.KeywordReport, out ReportDetailsDTO read));

            // The five switches keep both their values and their order.
            Assert.Equal(new[] { 1, 0, 2, 3, 4 }, new[] { read.switchItem1, read.switchItem2, read.switchItem3, read.switchItem4, read.switchItem5 });
            Assert.Equal("1101", read.CommonColumn);
            Assert.Equal("01", read.OptionColumn);
            // A report never saved is not found and keeps the unset switches.
            Assert.Equal(ResultCode.Error, reports.GetReportDetailsSettings(LocalReportType.AdReport, out ReportDetailsDTO none));
            // -1 is the value ReportDetailsDTO keeps for a switch nothing has set.
            Assert.Equal(-1, none.switchItem1);
        }

        [Fact]
        public void ReportGroup_SavedForTwoTypesAndTwoAccounts_ReadsBackAsOneGroup_UntilDeleted()
        {
            // targetDate is set before the group is saved, and its settings are read back through
            // the same object.
            var reports = new DBConnectForReports { targetDate = "20260101" };
            var group = new ReportSettingDTO
            {
                reportGroupID = 4,
                accountID = new List<long> { 11, 12 },
                reportType = new List<LocalReportType> { LocalReportType.CampaignReport, LocalReportType.KeywordReport },
                JobDefineList = new[,] { { "j11", "j12" }, { "j21", "j22" } },
                ReportDefine = new[,] { { "r11", "r12" }, { "r21", "r22" } },
                reportsProcessStatus = new[,] { { ReportsProcessStatus.WAITING, ReportsProcessStatus.MAKING }, { ReportsProcessStatus.FINISHED, ReportsProcessStatus.ERROR } },
            };

            Assert.Equal(ResultCode.Success, reports.UpdateReportSettings(group));
            Assert.Equal(ResultCode.Success, reports.GetReportSettings(out int maxGroupId, out List<ReportSettingDTO> read));

            // With only group 4 saved, the largest group id is 4.
            Assert.Equal(4, maxGroupId);
            var g = Assert.Single(read);
            Assert.Equal(new long[] { 11, 12 }, g.accountID);
            Assert.Equal(group.reportType, g.reportType);
            // These reads check single cells across both dimensions of the arrays after the round
            // trip.
            Assert.Equal("j21", g.JobDefineList[1, 0]);
            Assert.Equal("r12", g.ReportDefine[0, 1]);
            Assert.Equal(ReportsProcessStatus.ERROR, g.reportsProcessStatus[1, 1]);

            // After the delete no group is left, and GetReportSettings hands back null instead of
            // an empty list.
            Assert.Equal(ResultCode.Success, reports.DeleteReportSettings(4));
            reports.GetReportSettings(out maxGroupId, out read);
            Assert.Null(read);
            reports.DeleteReportTempDB();
        }
        [Fact]
        public void Campaign_DeepPasted_IsCopiedWithItsAdGroupAndKeywordUnderNewIds()
        {
            using (var conn = OpenAccount())
            {
                AddCampaign(conn, 900, "Spring", 0);
                AddAdGroup(conn, 900, 9500, "Shoes", 0);
                // The keyword 77 under ad group 9500 is the third level that the deep paste must
                // copy.
                Execute(conn, "INSERT INTO AdGroupCriterionEntities (accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchType, shape, status) VALUES (@p0, 900, 9500, 77, 1, 'red shoes', 1, 0, 0)", AccountId);
            }
            // Set here because this test builds no core through CoreOnTheAccountNode.
            CampaignEditor.Mediator.CoreLogic.refreshValidResultDlgt = (showErrorTab, refreshTree) => { };

            // The tree's 「配下すべてペースト」 (SS03_1.deepPasteToolStripMenuItem_Click) on a campaign.
            long? newId = new CampaignEditor.DeepCopy.DeepPasteExecuter(AccountId).ExecuteDeepPasteForCampaign(900);

            // Worked: in the new account database the copied campaign takes -1. Its ad group and
            // keyword also get negative ids and are found under campaign -1.
            using (var conn = OpenAccount())
            {
                Assert.Equal(-1L, newId);
                // Exactly one copy of the ad group, with the same name, under the new campaign.
                Assert.Equal(1L, Scalar(conn, "SELECT COUNT(*) FROM AdGroupEntities WHERE campaignId = -1 AND adGroupId < 0 AND adGroupName = 'Shoes'"));
                Assert.Equal("red shoes", Scalar(conn, "SELECT text FROM AdGroupCriterionEntities WHERE campaignId = -1 AND criterionId < 0"));
            }
        }

        [Fact]
        public void LabelDescription_EditedInTheEditArea_IsWrittenToTheAccountDatabase()
        {
            // The edit area's label service hands the grid column and value to the editor (PasteGrid) ...
            var editor = new ModelsServicesTests.StartEditor();
            ((Locator)ServiceLocator.Current).Services[typeof(CampaignEditor.Models.ICampaignEditor)] = editor;
            // Label id 1, the LabelDescription column and the new text are handed to the service.
            // Editor.Pasted records the call.
            new CampaignEditor.Models.Services.LegacySharedLabelEditSetService().SetValue(new long[] { 1 }, EntityInfo.SponsoredSearch.SharedLabel, "LabelDescription", "春の品");
            var pasted = Assert.Single(editor.Pasted);

            // ... and the main form's label update (CoreLogic.LabelPasteForUpdateRecord) writes that column of the row.
            using (var conn = SSDbConnection.CreateConnection(AccountId))
            {
                conn.Open();
                // The row is seeded with an empty description and the name "sale", which must stay
                // unchanged.
                Execute(conn, "INSERT INTO LabelEntities (id, accountId, labelId, labelName, labelDescription, shape, status) VALUES (1, @p0, 5, 'sale', '', 0, 0)", AccountId);
                var row = new GridDataSet.LabelViewEntitiesDataTable().NewLabelViewEntitiesRow();
                row.id = 1;
                row.labelName = "sale";
                // Item2 of the recorded call is the column name and Item3 the value, and they are
                // copied straight into the typed row.
                row[pasted.Item2] = pasted.Item3;
                var update = conn.CreateCommand();
                new DBAccess.Data.DBAccess().SetLabelViaPasteOne_SetupUpdateSQLCommand(new Dictionary<string, string> { [pasted.Item2] = (string)pasted.Item3 },
                    new List<string> { pasted.Item2 }, null, row, 1, ref update, out bool isDirty);
                // The dictionary and the list name only the pasted column, so the update writes
                // only that column of row 1.
                update.ExecuteNonQuery();

                // Worked: "春の品|sale" means the description was replaced and the name was left as
                // seeded.
                Assert.Equal("春の品|sale", Scalar(conn, "SELECT labelDescription || '|' || labelName FROM LabelEntities WHERE id = 1"));
            }
        }
    }
}
