/*
 * Tests common start-up and display work against a data folder copied from the shipped database
 * templates. They cover the default grid layouts, ValueConverter's mapping between codes and
 * texts, the first state of two dialogs, and DatabaseUpdater's version upgrade. Most tests call
 * LoadCodeMaster first, which copies the templates into SSDbConnection.DatabaseDirectory and loads
 * the code master in ja-JP. The updater test instead copies into DatabaseFilePathProperties' data
 * directory, which CommonDb and Scalar read.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.IO;
using CommonServiceLocator;
using ElraTra.DBAccess;
using Moq;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 016's common jobs: the bulk-edit panels' code values shown as code-master text and read
    /// back, and the start's upgrade of the data folder's databases (DatabaseUpdater). The data folder
    /// is made from the shipped scripts in a temporary LocalApplicationData.
    /// </summary>
    public class CommonTests : DataFolderTests
    {
        /// <summary>
        /// The same business id goes to the base constructor, to
        /// DatabaseFilePathProperties.Initialize and to DatabaseUpdater in the tests.
        /// </summary>
        private const string BizId = "B200";

        public CommonTests() : base("common-", BizId)
        {
            // xUnit builds a new instance for each test, so this runs before every test.
            DatabaseFilePathProperties.Initialize(BizId, false);
        }

        /// <summary>The start's data-folder step: the databases from the shipped scripts.</summary>
        private static void MakeDataFolder(string folder)
        {
            string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            // Creates any template database missing from the output Data folder before copying.
            // The copy overwrites, so each test starts from fresh templates.
            DatabaseTemplates.CreateMissing(templates);
            Directory.CreateDirectory(folder);
            foreach (string name in DatabaseTemplates.Names)
            {
                // Each template is copied under its own name with the .sqlite extension, so the
                // folder holds one database per name in DatabaseTemplates.Names.
                File.Copy(Path.Combine(templates, name + ".sqlite"), Path.Combine(folder, name + ".sqlite"), true);
            }
        }

        private static void LoadCodeMaster()
        {
            // The copies go where the code master reads from. The ja-JP culture that follows is
            // what the Japanese texts asserted below need.
            MakeDataFolder(SSDbConnection.DatabaseDirectory);
            DBConnectForCodeMasterDataAccess.Initialize();
            DBConnectForCodeMasterDataAccess.CodeMaster.cultureInfo = new CultureInfo("ja-JP");
        }

        /// <summary>
        /// CommonDb resolves the path on every use, so it follows whatever
        /// DatabaseFilePathProperties was initialized with.
        /// </summary>
        private static string CommonDb => DatabaseUtility.GetDatabaseFilePath(DatabaseType.CommonDb);

        private static object Scalar(string sql)
        {
            // Each query opens its own connection and closes it on return, so every assertion
            // reads what was committed before it.
            using (var connection = new SQLiteConnection("Data Source=" + CommonDb))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void DataFolder_GridsHaveTheirDefaultColumnLayout()
        {
            LoadCodeMaster();

            var defaults = DBConnectForDefaultGridDisplayStylesAccess.defaultGridDisplayStyles;
            // A default layout is one '|'-joined string of column captions for the grid and
            // culture given.
            Assert.Contains("Campaign name", defaults.GetDefaultGridDisplayStyleValue("CampaignViewEntities", "en-US").Split('|'));
            Assert.Contains("Match type", defaults.GetDefaultGridDisplayStyleValue("AdGroupViewCriterion", "en-US").Split('|'));
            // An unknown grid has no layout and gives null rather than throwing.
            Assert.Null(defaults.GetDefaultGridDisplayStyleValue("NoSuchGrid", "en-US"));
            // Reads the copied CommonDB directly to check that the layout row for campaignName is
            // stored as visible, value 1.
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(SSDbConnection.DatabaseDirectory, "CommonDB.sqlite")))
            using (var command = new SQLiteCommand("SELECT visible FROM GridDisplayStyles WHERE gridName = 'CampaignViewEntities' AND colName = 'campaignName' AND culture = 'en-US'", connection))
            {
                connection.Open();
                Assert.Equal(1, Convert.ToInt32(command.ExecuteScalar()));
            }
        }

        [Fact]
        public void TargetGrids_LayoutNamesTheColumnsTheirQueriesGive()
        {
            LoadCodeMaster();

            // SetGridDisplayStylesAndName hides a grid column whose name (the query's alias) the layout does
            // not spell exactly: layout rows in another case hid the prefectures, bids and times
            var layout = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "GridDisplayStyles.tsv"))
                .Select(l => l.Split('\t')).Where(f => f.Length > 5).ToList();
            // Maps each targeting grid to the column names that its cache list gives for account
            // 1. Every layout row of that grid, field 1 being the grid and field 2 the column,
            // must name one of them exactly as spelled.
            var grids = new Dictionary<string, IList<string>>
            {
                { "TargetGeoViewEntities", new CampaignTargetLocationCacheList(1).ColumnNames },
                { "TargetDayOfWeekAndTimeZoneViewEntities", new CampaignTargetScheduleCacheList(1).ColumnNames },
            };
            foreach (var grid in grids)
            {
                // Contains on the list compares exact strings, so a layout row that differs only
                // in case fails here.
                Assert.All(layout.Where(f => f[1] == grid.Key), f => Assert.Contains(f[2], grid.Value));
            }
        }

        [Fact]
        public void BulkEditCodeValuesShowAsCodeMasterTextAndReadBack()
        {
            LoadCodeMaster();

            // Code 2 and its text map both ways; the list holds only the two texts the panels
            // offer.
            Assert.Equal("停止", ValueConverter.GetUserStatusValue("2"));
            Assert.Equal("2", ValueConverter.GetUserStatusKey("停止"));
            Assert.Equal(new[] { "有効", "停止" }, ValueConverter.GetUserStatusValueList());
            // The text a panel shows when the selected rows hold different values.
            Assert.Equal("(複数選択)", ValueConverter.GetIsMultipleValue());
        }

        [Fact]
        public void NegativeKeywordDialog_OpensOnTheLevelChosenUnderAdd()
        {
            // 対象外キーワード 追加 ▾ → 広告グループに追加: CoreLogic.ShowSS07NegativeAdd hands SS07_5 isCampaign false.
            LoadCodeMaster();
            // GetUninitializedObject makes a CoreLogic without running its constructor; only
            // dbConnectProxy is set before the dialog is given it.
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            core.dbConnectProxy = new DBConnectProxy();
            using (var dialog = new CampaignEditor.SSForm.Create.SS07_5(core, false))
            {
                // rbtnAdGroup is private, so it is read by reflection from the dialog just built,
                // before it is shown.
                var adGroup = (System.Windows.Forms.RadioButton)typeof(CampaignEditor.SSForm.Create.SS07_5).GetField("rbtnAdGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
                Assert.True(adGroup.Checked);
            }
        }

        [Fact]
        public void ColumnFilter_OpenedOnItsSelectTab_ListsTheColumnsValues()
        {
            // キーワード grid, the funnel of マッチタイプ, as UcBasicGrid.ShowFilterForm opens it (Xvfb, no window manager)
            LoadCodeMaster();
            var core = (CampaignEditor.Mediator.CoreLogic)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CampaignEditor.Mediator.CoreLogic));
            core.dbConnectProxy = new DBConnectProxy();
            // The static CodeMasterDisplayValue.core is set before the form is built, so its
            // code-master lookups have a CoreLogic.
            CodeMasterDisplayValue.core = core;
            using (var filter = new CampaignEditor.UserControl.Basic.FilterForm("matchTypeDisp"))
            {
                filter.SetupByColName("matchTypeDisp");
                filter.Show();
                filter.Activate();
                // DoEvents lets the pending show and activate messages run before the list is
                // read.
                System.Windows.Forms.Application.DoEvents();

                // Select-all comes first, then the three match types in ja-JP, then the blank
                // entry last.
                Assert.Equal(new[] { "すべて選択", "完全一致", "フレーズ一致", "部分一致", "(空白)" }, filter.chkListSFSelected.Items.Cast<string>());
            }
        }

        [Fact]
        public void DifferingRowsStayNullBothWaysAndUnknownTextPassesThrough()
        {
            LoadCodeMaster();

            // null is the panels' mark for rows holding different values
            Assert.Null(ValueConverter.GetMatchTypeValue(null));
            Assert.Null(ValueConverter.GetUserStatusKey(null));
            // An unknown code and an unknown text both pass through unchanged instead of giving
            // null.
            Assert.Equal("9", ValueConverter.GetUserStatusValue("9"));
            Assert.Equal("typed", ValueConverter.GetUserStatusKey("typed"));
        }

        [Fact]
        public void SharedListNamesComeFromTheListThePanelRegistered()
        {
            // Shared list names come from the dictionary registered here, not from the code
            // master, so this test builds no data folder.
            ValueConverter.SetSharedListName(new Dictionary<string, string> { { "11", "list A" }, { "12", "list B" } });

            Assert.Equal("list B", ValueConverter.GetSharedListNameValue("12"));
            Assert.Equal("11", ValueConverter.GetSharedListNameKey("list A"));
            // An id that was never registered gives null, unlike user status, which passes unknown
            // codes through.
            Assert.Null(ValueConverter.GetSharedListNameValue("13"));
            Assert.Equal(new[] { "list A", "list B" }, ValueConverter.GetSharedListNameList());
        }

        [Fact]
        public void StartBringsAnOlderCommonDatabaseToTheCurrentVersion()
        {
            // Copies the templates into the folder the updater reads, then marks CommonDB as
            // 9.12.0 in both its Version table and its own Versions row.
            MakeDataFolder(DatabaseFilePathProperties.Instance.DataDirectoryPath);
            Scalar("UPDATE Version SET version = '9.12.0'; UPDATE Versions SET version = '9.12.0' WHERE dbName = 'CommonDB.sqlite';");

            // Runs the upgrade to 9.13.0 with IsAdmin false.
            DatabaseUpdater.Update(new DatabaseUpdaterArgs { CurrentVersion = new Version(9, 13, 0, 0), BizId = BizId, IsAdmin = false });

            // After the upgrade, CommonDB's Versions row, its Version table and StaticDB's row in
            // the same Versions table all read 9.13.0.
            Assert.Equal("9.13.0", Scalar("SELECT version FROM Versions WHERE dbName = 'CommonDB.sqlite'"));
            Assert.Equal("9.13.0", Scalar("SELECT version FROM Version"));
            Assert.Equal("9.13.0", Scalar("SELECT version FROM Versions WHERE dbName = 'StaticDB.sqlite'"));
        }

        [Fact]
        public void FirstStartWithoutACommonDatabaseHasNothingToUpgrade()
        {
            // No data folder is made first. The test passes when the update returns without error
            // and leaves no CommonDB behind.
            DatabaseUpdater.Update(new DatabaseUpdaterArgs { CurrentVersion = new Version(9, 13, 0, 0), BizId = BizId, IsAdmin = false });

            Assert.False(File.Exists(CommonDb));
        }
    }
}
