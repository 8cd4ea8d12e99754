/*
 * Tests the CSV import, CSV export, ad customizer import, related keyword and bulk entry (一括登録)
 * paths against a real account database. Each test object takes the next account id and builds
 * that account's databases. It registers a CoreLogic built without its constructor as the
 * display-text source, then seeds campaign 501 'C1' with ad group 700 'G1'. Each test feeds files
 * or tab-separated text through the program's own entry points, then checks the database with
 * Count and the counters those calls return. English runs go through Language, which resets cached
 * static texts, and every such test switches back to Japanese in a finally block, because later
 * tests share those statics.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.IO;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.CSV;
using CampaignEditor.UserControl.CSV;
using CommonServiceLocator;
using Moq;
using Xunit;
using static CampaignEditor.SSForm.CSV.CsvExportExecuter.OutputIndex;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The CSV import wizard's import step (CsvImportWizardBase.ImportCsv): a file's rows split by
    /// their component column into the first commit's TempDBMakerCSV and the bulk-entry builders,
    /// on an account database made from the shipped scripts as DBAccessJobsTests makes it.
    /// </summary>
    public class CsvImportTests : DataFolderTests
    {
        /// <summary>
        /// Shared by all tests and read by Count, Import and BulkEntry, so they all follow the
        /// newest account. xUnit creates a new object for each test, and the constructor increments
        /// this before use, so the first test works on account 3001, the next on 3002, and no test
        /// sees another's rows.
        /// </summary>
        private static long AccountId = 3000;

        /// <summary>
        /// The same "B100" is passed later to UploadDatabaseSync and AddCampaignCriterionsViaForm.
        /// </summary>
        public CsvImportTests() : base("csv-import-", "B100")
        {
            AccountId++;
            // The account databases must exist before the seed inserts below open a connection to
            // them. The _root folder is created next because every test writes its CSV and error
            // files there.
            CreateAccountDatabases(AccountId);
            Directory.CreateDirectory(_root);
            // What the start's CoreLogic registers for the display texts.
            var core = (CoreLogic)FormatterServices.GetUninitializedObject(typeof(CoreLogic));
            // GetUninitializedObject runs no constructor, so every other CoreLogic field stays
            // null or zero; tests that need more, such as the tree grid for SS07_4, set it
            // themselves.
            core.dbConnectProxy = new DBConnectProxy();
            // Static, so both the import code and the tests' GetDisplayValue calls read their
            // column names and messages through this one object.
            CodeMasterDisplayValue.core = core;
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // The seed campaign that the file rows and text rows name as "C1", with amount
                // 1000 and shape and status 0; AccountId fills @p0.
                Execute(account, "INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'C1', 1, 0, 0, 1000, 0)", AccountId);
                // Ad group 700 'G1' under campaign 501. The keyword, ad and relation tests expect
                // their new rows to land on this adGroupId.
                Execute(account, "INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, userStatus, shape, status) VALUES (@p0, 501, 700, 'G1', 1, 0, 0)", AccountId);
            }
        }

        /// <summary>
        /// Runs one scalar query on a new connection and returns it as long. Besides counts, the
        /// tests use it to read single values (ids, columnNo, targetingCampaignId, keywordMaxCpc).
        /// When no row matches, ExecuteScalar gives null and Convert.ToInt64(null) gives 0.
        /// </summary>
        private static long Count(string sql)
        {
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                using (var command = new SQLiteCommand(sql, account))
                {
                    return Convert.ToInt64(command.ExecuteScalar());
                }
            }
        }

        /// <summary>One row laid out as the export lays out its bulk format (CsvExportExecuter.OutputIndex).</summary>
        private static string[] Row(string component, params (CsvExportExecuter.OutputIndex column, string value)[] cells)
        {
            // One empty cell for each OutputIndex name. This assumes the enum's values run 0, 1,
            // 2… without gaps, because cells are addressed by casting the enum to int; a gap would
            // throw or fill the wrong cell.
            var row = Enumerable.Repeat(string.Empty, Enum.GetNames(typeof(CsvExportExecuter.OutputIndex)).Length).ToArray();
            row[(int)CsvExportExecuter.OutputIndex.COMPONENT_TYPE] = component;
            foreach (var cell in cells)
            {
                // A column given twice keeps its last value, and COMPONENT_TYPE can be overwritten
                // this way too.
                row[(int)cell.column] = cell.value;
            }
            return row;
        }

        /// <summary>Writes a tab-separated file as the export does (its header, quoted fields) and imports it.</summary>
        private ProcessStateComplete Import(string errorFile, params string[][] rows)
        {
            // The header is the code master's CsvColumnName text split at '|', so it follows the
            // current language, as the import's lookup of columns does.
            var header = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("CsvColumnName").Split('|');
            string file = Path.Combine(_root, "import.csv");
            // The header goes first, then each row. Every cell is wrapped in quotes and cells are
            // joined by quote-tab-quote; for example ["C1","G1"] becomes "C1"<TAB>"G1" with each
            // cell quoted. Quotes inside a value are written as they are. The file is UTF-8.
            File.WriteAllLines(file, new[] { header }.Concat(rows).Select(r => "\"" + string.Join("\"\t\"", r) + "\""), Encoding.UTF8);
            // The encoding name and tab delimiter passed here must match how the file was just
            // written.
            return CsvImportWizardBase.ImportCsv(AccountId, file, "utf-8", "\t", true, errorFile);
        }

        [Fact]
        public void Import_WritesTheFilesCampaignAndKeyword_AndReportsTheBadRow()
        {
            string errorFile = Path.Combine(_root, "import_error.csv");
            string campaign = CsvImport.Const.NAME.ColNameCampaign, keyword = CsvImport.Const.NAME.ColNameKeyword;

            // The campaign row carries the new name "C1 renamed". The first keyword row is
            // complete. The second keyword row leaves USER_STATUS empty, so it is the row that
            // must fail.
            var state = Import(errorFile,
                Row(campaign, (CAMPAIGN_NAME, "C1 renamed"), (USER_STATUS, "有効"), (AMOUNT, "1000")),
                Row(keyword, (CAMPAIGN_NAME, "C1"), (AD_GROUP_NAME, "G1"), (USER_STATUS, "有効"), (TEXT, "new kw"), (MATCH_TYPE, "部分一致")),
                Row(keyword, (CAMPAIGN_NAME, "C1"), (AD_GROUP_NAME, "G1"), (TEXT, "bad kw"), (MATCH_TYPE, "部分一致")));

            // The renamed campaign must be in the database.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CampaignEntities WHERE campaignName = 'C1 renamed'"));
            // The good keyword must be written under the seeded ad group 700.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AdGroupCriterionEntities WHERE text = 'new kw' AND adGroupId = 700"));
            // No part of the failed row may reach the account.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM AdGroupCriterionEntities WHERE text = 'bad kw'"));
            // Inserts and errors are counted per component: one each for KEYWORD.
            Assert.Equal(1, state[DBAccess.DTO.ComponentType.KEYWORD].InsCnt);
            Assert.Equal(1, state[DBAccess.DTO.ComponentType.KEYWORD].ErrCnt);
            string[] errorLines = File.ReadAllLines(errorFile);
            // The error file holds the header plus the failed row only. The good rows are not
            // copied into it.
            Assert.Equal(2, errorLines.Length);
            Assert.Contains("bad kw", errorLines[1]);
            // The reason is TextNgReason_ENUM_LEN_TYPE filled with the userStatus column's display
            // name, the empty required column.
            Assert.Contains(string.Format(CsvImport.Const.MESSAGE.TextNgReason_ENUM_LEN_TYPE, CodeMasterDisplayValue.core.GetDisplayValue("CsvColumnName", "userStatus")), errorLines[1]);
        }

        [Fact]
        public void Import_ABadCodedValue_TheErrorFileNamesTheColumnInItsOwnErrorMessageColumn()
        {
            string errorFile = Path.Combine(_root, "import_error.csv");
            // The column's display name in the current language; the message expected below is
            // built from it.
            string targetAll = CodeMasterDisplayValue.core.GetDisplayValue("CsvColumnName", "targetAll");

            // The export's layout ends with its own error message column.
            Import(errorFile, Row(CsvImport.Const.NAME.ColNameCampaign, (CAMPAIGN_NAME, "C1"), (USER_STATUS, "有効"), (AMOUNT, "1000"), (TARGET_ALL, "なんでも")));

            // Undoes the quoting that Import writes: trim the outer quotes, then split at
            // quote-tab-quote. This gives one array per line, header first.
            var lines = File.ReadAllLines(errorFile).Select(l => l.Trim('"').Split(new[] { "\"\t\"" }, StringSplitOptions.None)).ToList();
            // Exactly one header carries the error message column name. A second, appended error
            // column would make this list longer than one.
            Assert.Equal(new[] { CsvImport.Const.NAME.ErrorMessageColName }, lines[0].Where(h => h == CsvImport.Const.NAME.ErrorMessageColName));
            // The error row is as wide as the header, so its message sits under that header and
            // not in an extra cell.
            Assert.Equal(lines[0].Length, lines[1].Length);
            // The message stands in the export layout's own ERROR_MESSAGE position, and it names
            // the TARGET_ALL column whose value "なんでも" is not a known choice.
            Assert.Equal(string.Format(CsvImport.Const.MESSAGE.TextNgReason_ENUM_LEN_TYPE, targetAll), lines[1][(int)ERROR_MESSAGE]);
        }

        [Fact]
        public void Import_WritesAnAdRow()
        {
            // The ad builder's cross maps for deleted rows are filled on every import of ad rows.
            var state = Import(Path.Combine(_root, "ad_error.csv"), Row(CsvImport.Const.NAME.ColNameAd, (CAMPAIGN_NAME, "C1"), (AD_GROUP_NAME, "G1"),
                (USER_STATUS, "有効"), (AD_NAME, "ad1"), (TYPE, "拡大テキスト広告"), (HEADLINE1, "Title one"), (HEADLINE2, "Title two"),
                (DESCRIPTION, "Text of the ad."), (LANDING_PAGE_URL, "http://www.example.com/")));

            // The ad row named C1/G1, so it must land in ad group 700.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AdGroupAdEntities WHERE adGroupId = 700"));
            // The one ad row must be counted as an insert.
            Assert.Equal(1, state[DBAccess.DTO.ComponentType.AD].InsCnt);
        }

        [Fact]
        public void Import_UpdateLeavesTheColumnsTheFileDoesNotHold()
        {
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // A value the import file cannot carry. It is set before the import so the test
                // can see whether the update keeps it.
                Execute(account, "UPDATE CampaignEntities SET deliveryMethod = 1 WHERE campaignId = 501");
            }

            // The export's layout has no delivery method column.
            var state = Import(Path.Combine(_root, "import_error.csv"), Row(CsvImport.Const.NAME.ColNameCampaign, (CAMPAIGN_NAME, "C1"), (USER_STATUS, "有効"), (AMOUNT, "2000")));

            // Amount goes from 1000 to 2000 while deliveryMethod is still 1, so the update changes
            // only the columns the file holds.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CampaignEntities WHERE campaignId = 501 AND amount = 2000 AND deliveryMethod = 1"));
            // The row named C1 matches the existing campaign, so it counts as an update and not an
            // insert.
            Assert.Equal(1, state[DBAccess.DTO.ComponentType.CAMPAIGN].UpdCnt);
        }

        /// <summary>The account as the first commit's CSV export writes it (bulk components only, or すべてのコンポーネント as the backup), imported back: nothing is added.</summary>
        private ProcessStateComplete ExportAndImportBack(bool isExportBulkFormatComponent = true)
        {
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // This helper runs twice on the same account in the all-components test, once per
                // language. Clearing these tables first keeps the exact row counts checked after
                // the import true on the second run. It also resets the bid adjustments that the
                // first run raised to 10.
                Execute(account, "DELETE FROM AdGroupAdEntities; DELETE FROM AdGroupCriterionEntities; DELETE FROM CampaignCriterionEntities; DELETE FROM CampaignTargetEntities; DELETE FROM FeedItemEntities; DELETE FROM FeedAssociations; DELETE FROM AccountSharedEntities; DELETE FROM CampaignSharedSetEntities; DELETE FROM RetargetingListEntities; DELETE FROM RetargetingListAssociations; DELETE FROM PageFeedAssociations"); // a second run (the other language)
                // AccountId fills @p0 and the expanded text ad type's number fills @p1. The ad and
                // every seeded row below has shape 0 and status 0, the unchanged state the later
                // check looks for.
                Execute(account, "INSERT INTO AdGroupAdEntities (accountId, campaignId, adGroupId, adId, adName, userStatus, type, displayUrl, headline1, headline2, description, path1, advancedUrl, shape, status) "
                    + "VALUES (@p0, 501, 700, 900, 'Ad1', 1, @p1, 'example.com', 'Title', 'Free', 'Text of the ad.', 'sale', 'http://www.example.com/', 0, 0)", AccountId, (int)DBAccess.DTO.AdTypes.EXPANDED_TEXT_AD);
                // The one ad-group keyword, criterionId 800.
                Execute(account, "INSERT INTO AdGroupCriterionEntities (accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchType, maxCpc, userStatus, shape, status) VALUES (@p0, 501, 700, 800, 0, 'shoes', 2, 40, 1, 0, 0)", AccountId);
                // A campaign-level criterion (adGroupId NULL).
                Execute(account, "INSERT INTO CampaignCriterionEntities (accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchType, shape, status) VALUES (@p0, 501, NULL, 801, 1, 'free', 1, 0, 0)", AccountId);
                // The same kind of criterion at ad-group level. NEGATIVE_KEYWORD_ADGROUP_CNT later
                // expects this one row.
                Execute(account, "INSERT INTO CampaignCriterionEntities (accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchType, shape, status) VALUES (@p0, 501, 700, 802, 1, 'used', 1, 0, 0)", AccountId);
                // The targeting tab's location and schedule (the sample's campaign 2001)
                Execute(account, "INSERT INTO CampaignTargetEntities (accountId, campaignId, targetType, targetId, excluded, provinceCode, bidMultiplier, shape, status) VALUES (@p0, 501, 0, 1, 0, '13', 0, 0, 0)", AccountId);
                // The schedule row: day 1, 9:00 to 18:00. The location row above uses targetType
                // 0, and the bid test later finds it by that value.
                Execute(account, "INSERT INTO CampaignTargetEntities (accountId, campaignId, targetType, targetId, dayOfWeek, startHour, startMinute, endHour, endMinute, bidMultiplier, shape, status) VALUES (@p0, 501, 1, 2, 1, 9, 0, 18, 0, 0, 0, 0)", AccountId);
                // The campaign's quick link and the ad group's callout (the sample's 8001, 8003)
                Execute(account, "INSERT INTO FeedItemEntities (accountId, feedItemId, approvalStatus, placeholderType, feedAttributeTextValue, feedAttributeUrlValue, devicePreference, shape, status) VALUES (@p0, 8001, 1, 0, 'About', 'http://www.example.com/about', 0, 0, 0)", AccountId);
                Execute(account, "INSERT INTO FeedItemEntities (accountId, feedItemId, approvalStatus, placeholderType, feedAttributeTextValue, devicePreference, shape, status) VALUES (@p0, 8003, 1, 2, 'Free shipping', 0, 0, 0)", AccountId);
                // One statement with two rows: quick link 8001 on the campaign (adGroupId NULL,
                // componentType 1) and callout 8003 on ad group 700 (componentType 2).
                Execute(account, "INSERT INTO FeedAssociations (accountId, campaignId, adGroupId, feedItemId, componentType, placeholderType, shape, status) VALUES (@p0, 501, NULL, 8001, 1, 0, 0, 0), (@p0, 501, 700, 8003, 2, 2, 0, 0)", AccountId);
                // The campaign's shared negative keyword list and the ad group's target list
                Execute(account, "INSERT INTO AccountSharedEntities (accountId, sharedListId, sharedListName, shape, status) VALUES (@p0, 9001, 'Negatives', 0, 0)", AccountId);
                Execute(account, "INSERT INTO CampaignSharedSetEntities (accountId, sharedListId, campaignId, shape, status) VALUES (@p0, 9001, 501, 0, 0)", AccountId);
                Execute(account, "INSERT INTO RetargetingListEntities (accountId, targetListId, targetListType, targetListName, owner, shape, status) VALUES (@p0, 9100, 0, 'Visitors', 0, 0, 0)", AccountId);
                // Target list 9100 on ad group 700 with bidMultiplier 0. The all-components test
                // later raises that value to 10 in the file.
                Execute(account, "INSERT INTO RetargetingListAssociations (accountId, campaignId, adGroupId, targetListId, componentType, excluded, bidMultiplier, owner, shape, status) VALUES (@p0, 501, 700, 9100, 2, 0, 0, 0, 0, 0)", AccountId);
                // A campaign-level page feed condition, argument 'sale'.
                Execute(account, "INSERT INTO PageFeedAssociations (accountId, campaignId, adGroupId, criterionId, componentType, excluded, userStatus, operand1, argument1, shape, status) VALUES (@p0, 501, NULL, 9200, 1, 1, 1, 0, 'sale', 0, 0)", AccountId);
            }
            // What the start's DBConnectProxy.SetCultureToCodeMaster sets: the code master joins of the export's SQL follow it.
            System.Threading.Thread.CurrentThread.CurrentCulture = DBConnectForCodeMasterDataAccess.CodeMaster.cultureInfo;
            string file = Path.Combine(_root, "export.csv");
            // The first two flags are each other's negation, so exactly one export kind is chosen:
            // all components when isExportBulkFormatComponent is false, bulk components only
            // otherwise. The export covers only campaign 501.
            var parameter = new CsvExportParameter(!isExportBulkFormatComponent, isExportBulkFormatComponent, false, AccountId, "test", new List<long> { 501 }, file, false);
            using (var exporter = new CsvExportExecuter(parameter, new ProcessStateExport()))
            {
                // A token source that is never cancelled, so the export must run to the end and
                // report Success.
                Assert.Equal(LanlaDor.ResultCode.Success, exporter.DoExport(new System.Threading.CancellationTokenSource()));
            }
            // The import reads with the parameter's own encoding and delimiter, so the file is
            // read back exactly as it was written.
            var state = CsvImportWizardBase.ImportCsv(AccountId, file, parameter.GetFileEncoding(), parameter.GetDelimiter(), true, Path.Combine(_root, "export_error.csv"));
            // Every row in the exported file must be a component the import recognises.
            Assert.Equal(0, state[ProcessStateComplete.UNKNOWN_CNT].Total);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AdGroupAdEntities"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AdGroupCriterionEntities"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CampaignCriterionEntities"));
            // The sum of rows with a non-zero shape or status across four tables must be 0. The
            // seeds are all 0/0, so any row the import touched would raise it.
            Assert.Equal(0, Count("SELECT (SELECT COUNT(*) FROM AdGroupEntities WHERE shape <> 0 OR status <> 0) + (SELECT COUNT(*) FROM AdGroupAdEntities WHERE shape <> 0 OR status <> 0)"
                + " + (SELECT COUNT(*) FROM RetargetingListAssociations WHERE shape <> 0 OR status <> 0) + (SELECT COUNT(*) FROM PageFeedAssociations WHERE shape <> 0 OR status <> 0)"));
            // No component the import handles may report an insert, update or error. Item2 of each
            // entry is the key its counters are stored under.
            Assert.All(CsvImportWizardBase.ImportComponents, c => Assert.Equal(0, state[c.Item2].InsCnt + state[c.Item2].UpdCnt + state[c.Item2].ErrCnt));
            // The file's keyword and ad rows (rows missing from the file would leave the account unchanged as well)
            Assert.Equal(1, state[ProcessStateComplete.KEYWORD_CNT].Total);
            Assert.Equal(1, state[ProcessStateComplete.AD_CNT].Total);
            // Only the ad-group-level criterion seeded above.
            Assert.Equal(1, state[ProcessStateComplete.NEGATIVE_KEYWORD_ADGROUP_CNT].Total);
            Assert.Equal(0, state[DBAccess.DTO.ComponentType.NEGATIVE_AD_GROUP_KEYWORD].ErrCnt);
            // Returned so a caller can check more counters.
            return state;
        }

        [Fact]
        public void ExportAll_TheProgressOfTheLastStepStaysWithinTheBar()
        {
            // One account with one campaign; the poller sees every step of the export in turn (frmCsvExportAll.UpdateLabel).
            using (var form = new frmCsvExportAll(null, _root, new Dictionary<long, string> { { AccountId, "test" } }))
            {
                // Campaign total 1 and a single account with Index 0, so the last step of this
                // account is the end of the whole run.
                var state = new ProcessStateExport();
                state[ProcessStateExport.CAMPAIGN_CNT].Total = 1;
                form.ProcessState = state;
                form.ProcessAccount = new frmCsvExportAll.Account { AccountId = AccountId, AccountName = "test", CampaignCount = 1, Index = 0 };
                // UpdateLabel is private. Reflection calls it with the state as the poller would
                // pass it.
                var updateLabel = typeof(frmCsvExportAll).GetMethod("UpdateLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The export's steps in their order. Each step's display text is placed in
                // ProcCampaignName before the call, as the export reports it.
                foreach (var step in new[] { "QuickLinks", "CallExtensions", "CalloutText", "StructuredSnippet", "AccountShared", "SharedCriterion", "PageFeed", "Labels" })
                {
                    // CsvExportOutputStatus texts follow the current language, the same language
                    // the form compares against.
                    state.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", step);
                    updateLabel.Invoke(form, new object[] { state });
                }
                // The form's private overall progress bar.
                var bar = (System.Windows.Forms.ProgressBar)typeof(frmCsvExportAll).GetField("progAllProcess", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                // The bar must end at 99 or 100. ProgressBar.Value throws
                // ArgumentOutOfRangeException outside Minimum to Maximum, so an overshoot would
                // already fail inside the invoked UpdateLabel.
                Assert.InRange(bar.Value, 99, 100);
            }
        }

        [Fact]
        public void ExportedAccount_ImportsBackUnchanged()
        {
            ExportAndImportBack();
        }

        /// <summary>An English (or Japanese) run: the language, the code master's culture and the texts the constants keep once read.</summary>
        private static void Language(YceLanguage yce, string culture)
        {
            // The language service is switched first so that texts read from now on use the new
            // language.
            SsLanguageService.Single.SetLanguage(yce);
            DBConnectForCodeMasterDataAccess.Initialize();
            // The code master's culture follows the new language, and the export's code master
            // joins use it.
            DBConnectForCodeMasterDataAccess.CodeMaster.cultureInfo = new CultureInfo(culture);
            var statics = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static;
            // Clears the mutable static strings in CampaignEditor.Common whose names start with
            // "_". Readonly and const fields are skipped because they cannot be set. Null means no
            // cached text, so the next read finds none in the old language.
            foreach (var field in typeof(CsvImport).Assembly.GetTypes().Where(t => t.Namespace == "CampaignEditor.Common")
                .SelectMany(t => t.GetFields(statics)).Where(f => f.FieldType == typeof(string) && f.Name.StartsWith("_") && !f.IsInitOnly && !f.IsLiteral))
            {
                field.SetValue(null, null);
            }
            // The location names, loaded once in the language of the first use.
            typeof(DBConnectForGeographicLocationDataAccess).GetField("geographicLocationDataTable", statics).SetValue(null, null);
            // The SQL builders that copy code-master texts into their SQL once (AdGroupAd's ad type, CampaignCriterion's campaign level).
            foreach (var type in typeof(DBConnectForCodeMasterDataAccess).Assembly.GetTypes().Where(t => t.Namespace == "CampaignEditor.DBAccess.SqlBuilder" && t.TypeInitializer != null
                && t.GetFields(statics).Any() && t.GetFields(statics).All(f => f.FieldType == typeof(string))))
            {
                // Invoking a type initializer through reflection runs it again, so these SQL texts
                // are rebuilt from the code master in the language just set. That is why this step
                // comes after the language and culture changes.
                type.TypeInitializer.Invoke(null, null);
            }
        }

        [Fact]
        public void KeywordEntryInEnglish_TheMatchTypeListIsFoundByTheLookup()
        {
            // Switches to English. The finally block restores Japanese even when an assert fails,
            // because the other tests' rows use Japanese texts such as 有効.
            Language(YceLanguage.English, "en-US");
            try
            {
                // SS07_4's list as it opens (its grid, filled after the list, needs the main form), and the code master group
                // CoreLogic.SetAddGridDataSetCriterion looks the chosen text up in.
                var core = CodeMasterDisplayValue.core;
                // The core was built without its constructor, so the tree grid that SS07_4 uses
                // must be supplied here.
                core.coreCfgTreeView = new C1.Win.C1FlexGrid.C1FlexGrid();
                var form = new SSForm.Create.SS07_4(core);
                // Only the NullReferenceException thrown after the list is filled is swallowed, so
                // the match type list is checked as the dialog leaves it.
                try { form.UserInitialize(); } catch (NullReferenceException) { }
                // The text of the match type item selected when the dialog opens.
                var item = (ComboBoxItem)((System.Windows.Forms.ComboBox)form.Controls.Find("cmbMatchtype", true)[0]).SelectedItem;
                // That text must be found in the code master group KeywordMatchType in the English
                // run.
                Assert.True(DBConnectForCodeMasterDataAccess.CodeMaster.IsExists("AdGroupCriterionService.KeywordMatchType", item.Name, out int code));
                // It must give code 4, the same code the broad-match suggestion in the related
                // keyword test is stored with.
                Assert.Equal(4, code);
            }
            finally
            {
                Language(YceLanguage.Japanese, "ja-JP");
            }
        }

        [Fact]
        public void ExportedAccountInEnglish_ImportsBackUnchanged()
        {
            Language(YceLanguage.English, "en-US");
            try
            {
                // The same round trip as the Japanese one, with every display text and SQL text
                // rebuilt in English.
                ExportAndImportBack();
            }
            finally
            {
                Language(YceLanguage.Japanese, "ja-JP");
            }
        }

        [Fact]
        public void ExportedAccountAllComponents_ImportsBackUnchanged_InBothLanguages()
        {
            // CSV出力 すべてのコンポーネント (and SS08_1's バックアップ出力): the import finds each row's component in the header,
            // also the targeting, option link, target list, shared list and page feed rows; a changed bid adjustment is an update.
            Action importsBack = () =>
            {
                // Builds the all-components export and imports it back unchanged, with all the
                // checks of ExportAndImportBack.
                ExportAndImportBack(false);
                // Built with the same arguments as the export just run, so its file name, encoding
                // and delimiter are the same.
                var parameter = new CsvExportParameter(true, false, false, AccountId, "test", new List<long> { 501 }, Path.Combine(_root, "export.csv"), false);
                var encoding = Encoding.GetEncoding(parameter.GetFileEncoding());
                // Splits at quote-delimiter-quote. The outer quotes stay on each line's first and
                // last cells, and the join below puts the same separators back, so those cells are
                // written back unchanged.
                var lines = File.ReadAllLines(parameter.OutputFileName, encoding).Select(l => l.Split(new[] { "\"" + parameter.GetDelimiter() + "\"" }, StringSplitOptions.None)).ToList();
                // Both columns are found by their header text in the current language, so this
                // works in both runs.
                int component = Array.IndexOf(lines[0], CsvImport.Const.NAME.BulkComponentType), bid = Array.IndexOf(lines[0], CodeMasterDisplayValue.core.GetDisplayValue("CsvExportHeaderOptional", "bidAdjustment"));
                // Single requires exactly one location row in the file. Its bid goes from 0 to 10.
                lines.Single(l => l[component] == CsvExport.Const.NAME.ColNameLocation)[bid] = "10";
                // The same change on the one ad-group target list row.
                lines.Single(l => l[component] == CsvExport.Const.NAME.ColNameAdGroupTargetList)[bid] = "10";
                File.WriteAllLines(parameter.OutputFileName, lines.Select(l => string.Join("\"" + parameter.GetDelimiter() + "\"", l)), encoding);
                // The edited file is imported into the same account with the export's encoding and
                // delimiter.
                var state = CsvImportWizardBase.ImportCsv(AccountId, parameter.OutputFileName, parameter.GetFileEncoding(), parameter.GetDelimiter(), true, Path.Combine(_root, "export_error.csv"));
                // Each edited row must count as one update.
                Assert.Equal(1, state[DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_LOCATION].UpdCnt);
                // Likewise for the ad group's target list.
                Assert.Equal(1, state[DBAccess.DTO.ComponentType.AD_GROUP_RETARGETING_RELATION].UpdCnt);
                // Location rows are the targetType 0 rows, and the new bid must be stored.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM CampaignTargetEntities WHERE targetType = 0 AND bidMultiplier = 10"));
            };
            // The Japanese run. The English run below begins with ExportAndImportBack's
            // clear-and-reseed, so it starts from bid 0 again.
            importsBack();
            Language(YceLanguage.English, "en-US");
            try
            {
                importsBack();
            }
            finally
            {
                Language(YceLanguage.Japanese, "ja-JP");
            }
        }

        [Fact]
        public void RelatedKeyword_AddedToTheTickedAdGroup()
        {
            // frmRelatedKeywords' OK as RelatedKeywordsInternalProcess.DataImport runs it (its staging and Register, without the confirmation box).
            var keyword = DBAccess.DTO.ComponentType.KEYWORD;
            // A biddable suggestion with the broad-match display text; it must be stored as
            // matchType 4.
            var suggestion = new DBAccess.DTO.RelatedKeywordsDTO { KeywordUse = DBAccess.DTO.RelatedKeywordUse.BIDDABLE, Keyword = "straw hat",
                MatchTypeDisp = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "BroadMatch") }; // the suggestions' default (frmRelatedKeywords)
            // The column headers the staging uses for a keyword: campaign, ad group, keyword and
            // match type.
            var headers = new List<string> { MultipleLowerKeywordEditHead.Const.NAME.CampaignName, MultipleLowerKeywordEditHead.Const.NAME.AdGroupName, MultipleLowerKeywordEditHead.Const.NAME.Keyword, MultipleLowerKeywordEditHead.Const.NAME.MatchType };
            // Any InvalidOperationException is swallowed so the test goes on whether or not
            // registering the tree succeeds.
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            var maker = new SSForm.Create.MultipleLowerEntity.TempDBMakerRelatedKeywords(AccountId);
            // Staging happens in the temporary database, and the account database is attached to
            // the same connection for the commit.
            using (var conn = maker.OpenNewTempDBRelatedKeywords())
            {
                SSForm.Create.MultipleLowerEntity.TempDBMaker.AttachAccountDB(conn, AccountId);
                // The suggestion goes under the node for campaign 501, ad group 700.
                maker.Execute(keyword, headers, false, new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode> { new SSForm.Create.MultipleLowerEntity.UpperTreeNode { AccountId = AccountId, CampaignId = 501, AdGroupId = 700 } },
                    new List<DBAccess.DTO.RelatedKeywordsDTO> { suggestion }, conn, true, new Dictionary<DBAccess.DTO.ComponentType, string> { { DBAccess.DTO.ComponentType.Campaign, "" } });
                // Copies the staged rows from the temporary database into the account database
                // over the same connection.
                new SSForm.Create.MultipleCreateCommon.MultipleLowerEntityCompleteCommon(maker.TempDbPath, keyword, false, false, AccountId, headers).FixTempDBToAccountDB(conn);
            }

            // The broad-match suggestion must be stored as a keyword with matchType 4 under ad
            // group 700.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AdGroupCriterionEntities WHERE adGroupId = 700 AND text = 'straw hat' AND matchType = 4"));
        }

        [Fact]
        public void RelatedNegativeKeyword_InANewList_PassesTheErrorCheck_AndIsSelectedForTheUpload()
        {
            // A 対象外 suggestion on OK with 新しいキャンペーンに追加する: DataImport's staging and Register, then its DoErrorCheck of the new list; the upload then adds the list.
            var negative = DBAccess.DTO.ComponentType.SHARED_CRITERION;
            // A negative suggestion naming a shared list, L_new, that does not exist yet.
            var suggestion = new DBAccess.DTO.RelatedKeywordsDTO { KeywordUse = DBAccess.DTO.RelatedKeywordUse.NEGATIVE, Keyword = "straw hat", SharedListName = "L_new",
                MatchTypeDisp = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "BroadMatch") }; // as RelatedKeywordsSync names it
            var headers = new List<string> { MultipleLowerSharedCriterionEditHead.Const.NAME.SharedListName, MultipleLowerSharedCriterionEditHead.Const.NAME.Text, MultipleLowerSharedCriterionEditHead.Const.NAME.Matchtype };
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            var maker = new SSForm.Create.MultipleLowerEntity.TempDBMakerRelatedKeywords(AccountId);
            using (var conn = maker.OpenNewTempDBRelatedKeywords())
            {
                SSForm.Create.MultipleLowerEntity.TempDBMaker.AttachAccountDB(conn, AccountId);
                // Unlike the keyword case, the third flag is true and no tree node is given. The
                // list and the keyword come from the suggestion alone.
                maker.Execute(negative, headers, true, new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode>(), new List<DBAccess.DTO.RelatedKeywordsDTO> { suggestion }, conn, true,
                    new Dictionary<DBAccess.DTO.ComponentType, string> { { DBAccess.DTO.ComponentType.Campaign, "" } });
                new SSForm.Create.MultipleCreateCommon.MultipleLowerEntityCompleteCommon(maker.TempDbPath, negative, true, false, AccountId, headers).FixTempDBToAccountDB(conn);
            }
            // DoErrorCheck is a private static method of an internal class, so it is found by its
            // full type name and called through reflection.
            var doErrorCheck = typeof(SSForm.Create.MultipleCreateCommon).Assembly.GetType("CampaignEditor.SSForm.Create.RelatedKeywordsInternalProcess")
                .GetMethod("DoErrorCheck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

            // Runs the check on the new list only, as the OK button does after staging.
            doErrorCheck.Invoke(null, new object[] { AccountId, maker.TempDbPath, new List<DBAccess.DTO.ComponentType> { negative } });

            // The new list and its keyword must be joined by the same sharedListId.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SharedCriterionEntities sc JOIN AccountSharedEntities ash ON ash.sharedListId = sc.sharedListId WHERE ash.sharedListName = 'L_new' AND sc.text = 'straw hat'"));
            using (var upload = new Multithread.Database.UploadDatabaseSync("B100", AccountId, System.Threading.CancellationToken.None))
            {
                // Exactly one shared list, the new one, with shape ADD must be chosen for upload.
                Assert.Single(upload.GetAccountSharedIDInPreUpload(Multithread.Database.EntityShape.ADD));
            }
        }

        [Fact]
        public void ImportedCampaignNegativeKeyword_IsStillSelectedForTheUpload_AfterAnotherIsAddedToTheCampaign()
        {
            // CSV取込 of a campaign negative keyword, then 対象外キーワード > 追加 > キャンペーンに追加 of another: its check recomputes the campaign's negatives.
            Import(Path.Combine(_root, "import_error.csv"), Row(CsvImport.Const.NAME.ColNameCampaignNegativeKeyword, (CAMPAIGN_NAME, "C1"), (TEXT, "free"), (MATCH_TYPE, "完全一致")));
            // Passed by ref as the call requires. Its result is not checked.
            var ignored = new DBAccess.DTO.SimpleComponentDTO();
            // The second keyword, 'used', is added to campaign 501 with match type 1 through the
            // form's own path, and the call must succeed.
            Assert.Equal(DBAccess.Common.ResultCode.Success, new DBAccess.Data.DBAccess().AddCampaignCriterionsViaForm("B100", AccountId, ref ignored,
                new List<DBAccess.DTO.Entities.CampaignCriterionEntitiesDTO> { new DBAccess.DTO.Entities.CampaignCriterionEntitiesDTO { AccountId = AccountId, CampaignId = 501, Text = "used" } },
                new DBAccess.DTO.Entities.CampaignCriterionEntitiesDTO { Matchtype = 1 }, new List<long>(), (a, b) => { }));

            using (var upload = new Multithread.Database.UploadDatabaseSync("B100", AccountId, System.Threading.CancellationToken.None))
            {
                // Both the imported keyword and the form-added keyword must still be chosen as ADD
                // for upload.
                Assert.Equal(2, upload.GetCampaignCriterionIDInPreUpload(Multithread.Database.EntityShape.ADD).Count);
            }
        }

        [Fact]
        public void Import_CountsARowOfAnUnknownComponent_AndDoesNotImportIt()
        {
            string errorFile = Path.Combine(_root, "import_error.csv");

            // A component text that matches no known component; its columns are otherwise a valid
            // campaign row.
            var state = Import(errorFile, Row("???", (CAMPAIGN_NAME, "C9"), (USER_STATUS, "有効"), (AMOUNT, "1000")));

            // The row is counted under UNKNOWN_CNT, not under any component.
            Assert.Equal(1, state[ProcessStateComplete.UNKNOWN_CNT].Total);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CampaignEntities WHERE campaignName = 'C9'"));
            // The first line after the header carries the unknown-entity reason.
            Assert.Contains(CsvImport.Const.MESSAGE.TextNgReason_ENTITY_UNKNOWN, File.ReadAllLines(errorFile)[1]);
        }
    
        [Fact]
        public void LabelTabExport_ImportedBackWithOneValueChanged_UpdatesTheLabel()
        {
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // Label 31 with description 'old', the value the test changes.
                Execute(account, "INSERT INTO LabelEntities (accountId, labelId, labelName, labelColor, labelDescription, shape, status) VALUES (@p0, 31, 'Sale', '#FF0000', 'old', 0, 0)", AccountId);
            }
            string file = Path.Combine(_root, "label.csv");
            // The label tab's own export reader, with the default search condition, produces the
            // header and detail rows.
            using (var reader = DBAccess.CSV.EntityExportReader.CreateEntityExportReader(DBAccess.DTO.ComponentType.LABEL, DBAccess.DTO.SearchConditionDTO.CreateDefaultCondition(), AccountId))
            {
                // The cells are quoted and comma-joined. Replace runs on the whole joined line, so
                // any "old" in any cell becomes "new"; here only the description holds it.
                File.WriteAllLines(file, new[] { reader.HeaderList }.Concat(reader.DetailList()).Select(r => "\"" + string.Join("\",\"", r).Replace("old", "new") + "\""), Encoding.UTF8);
            }

            // The trailing LABEL argument selects the label import, and the comma delimiter
            // matches the file.
            var state = CsvImportWizardBase.ImportCsv(AccountId, file, "utf-8", ",", true, Path.Combine(_root, "label_error.csv"), DBAccess.DTO.ComponentType.LABEL);

            // The changed row must count as one update of the existing label.
            Assert.Equal(1, state[DBAccess.DTO.ComponentType.LABEL].UpdCnt);
            // The change lands on label 'Sale'.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM LabelEntities WHERE labelName = 'Sale' AND labelDescription = 'new'"));
        }

        [Fact]
        public void AdCustomizerImport_WritesTheFilesItemsIntoANewFeed()
        {
            string file = Path.Combine(_root, "customizer.csv"), errorFile = Path.Combine(_root, "customizer_error.csv");
            // A header with two attributes, item and price, and two data rows.
            File.WriteAllLines(file, new[] { "\"item\",\"price\"", "\"A\",\"100\"", "\"B\",\"200\"" }, Encoding.UTF8);

            // Folder id 0 with the name "F1": the import creates a new folder.
            var state = CsvImportWizardBase.ImportAdCustomizerCsv(AccountId, file, "utf-8", ",", true, errorFile, 0, "F1");

            // FeedFolder keeps one row for each attribute under the folder name, so two columns
            // give two rows named F1.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FeedFolder WHERE feedFolderName = 'F1'"));
            // Both items must belong to the single folder id shared by those F1 rows.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FeedItemAdCustomizer fi JOIN (SELECT DISTINCT feedFolderId FROM FeedFolder WHERE feedFolderName = 'F1') ff ON fi.feedFolderId = ff.feedFolderId WHERE fi.feedAttributeValue1 IN ('A', 'B')"));
            // The file's last column too (the builder's header loop stopped one short of it).
            Assert.Equal(2, Count("SELECT COUNT(*) FROM FeedItemAdCustomizer WHERE feedAttributeValue2 IN ('100', '200')"));
            // Each data row counts as one insert.
            Assert.Equal(2, state[DBAccess.DTO.CsvFileType.AD_CUSTOMIZER_VALUE].InsCnt);
        }

        [Fact]
        public void AdCustomizerImport_CountsTheFoldersItemsItReplaces()
        {
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // An existing item, 8007, in folder 5001, which the import then fills.
                Execute(account, "INSERT INTO FeedItemAdCustomizer (accountId, feedFolderId, feedItemId, feedAttributeValue1, shape, status) VALUES (@p0, 5001, 8007, '1000', 0, 0)", AccountId);
            }
            string file = Path.Combine(_root, "customizer.csv");
            File.WriteAllLines(file, new[] { "\"item\",\"price\"", "\"A\",\"100\"" }, Encoding.UTF8);

            // Imports into folder 5001, so its existing items are replaced.
            var state = CsvImportWizardBase.ImportAdCustomizerCsv(AccountId, file, "utf-8", ",", true, Path.Combine(_root, "customizer_error.csv"), 5001, "F1");

            // The old item is not removed. It is kept with shape 2, the value these tests use for
            // a deleted row.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FeedItemAdCustomizer WHERE feedItemId = 8007 AND shape = 2"));
            // The replaced item is counted as one delete.
            Assert.Equal(1, state[DBAccess.DTO.CsvFileType.AD_CUSTOMIZER_VALUE].DelCnt);
        }

        [Fact]
        public void AdCustomizerImport_TheFoldersAttributeKeepsItsColumn_TheNewOneTakesTheNext()
        {
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // Folder 5001 already has attribute 価格 (5101) in column 1.
                Execute(account, "INSERT INTO FeedFolder (accountId, feedFolderId, feedFolderName, feedAttributeId, feedAttributeName, placeholderField, columnNo, shape, status) VALUES (@p0, 5001, 'F1', 5101, '価格', 0, 1, 0, 0)", AccountId);
                Execute(account, "INSERT INTO FeedItemAdCustomizer (accountId, feedFolderId, feedItemId, feedAttributeId1, feedAttributeValue1, shape, status) VALUES (@p0, 5001, 8007, 5101, '1000', 0, 0)", AccountId);
            }
            string file = Path.Combine(_root, "customizer.csv");
            // The file lists 商品名 first and 価格 second, the reverse of the folder's order.
            File.WriteAllLines(file, new[] { "\"商品名\",\"価格\"", "\"麦わら帽子\",\"1980\"", "\"日傘\",\"2500\"" }, Encoding.UTF8);

            var state = CsvImportWizardBase.ImportAdCustomizerCsv(AccountId, file, "utf-8", ",", true, Path.Combine(_root, "customizer_error.csv"), 5001, "F1");

            // Columns follow attribute names, not file position: 価格 stays in column 1.
            Assert.Equal(1, Count("SELECT columnNo FROM FeedFolder WHERE feedAttributeName = '価格'"));
            // The new attribute takes the next free column, 2.
            Assert.Equal(2, Count("SELECT columnNo FROM FeedFolder WHERE feedAttributeName = '商品名'"));
            // In the first row, the price goes to value1 under attribute 5101 and the product name
            // goes to value2.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FeedItemAdCustomizer WHERE feedAttributeId1 = 5101 AND feedAttributeValue1 = '1980' AND feedAttributeValue2 = '麦わら帽子'"));
            // The two data rows are counted in CSV_TOTAL.
            Assert.Equal(2, state[AdCustomizerProcessStateComplete.CSV_TOTAL].Total);
        }

        [Fact]
        public void AdCustomizerImport_WithoutKey_TargetsTheLiveCampaignNotTheDeletedOneOfTheSameName()
        {
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // A second campaign also named C1, with shape 2 (deleted).
                Execute(account, "INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 502, 'C1', 1, 2, 0, 1000, 0)", AccountId);
            }
            string file = Path.Combine(_root, "customizer.csv");
            // Only an item column and the targeting campaign name column.
            File.WriteAllLines(file, new[] { "\"item\",\"" + MultipleLowerAdCustomizerEditHead.Const.NAME.targetingCampaignName + "\"", "\"A\",\"C1\"" }, Encoding.UTF8);

            // Folder id 0: a new folder.
            CsvImportWizardBase.ImportAdCustomizerCsv(AccountId, file, "utf-8", ",", true, Path.Combine(_root, "customizer_error.csv"), 0, "F1");

            // The one file row gives one item.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FeedItemAdCustomizer"));
            // Count reads the value here: the name C1 must resolve to the live 501, not to 502.
            Assert.Equal(501, Count("SELECT targetingCampaignId FROM FeedItemAdCustomizer"));
        }

        /// <summary>The dialog's 登録 (frmMultipleLowerEntityEdit.Register) as the program opens it: the parents named in the text, or the ticked tree node.</summary>
        private static SSForm.Create.MultipleCreateCommon.MultipleLowerEntityConfirmCommon BulkEntry(DBAccess.DTO.ComponentType type,
            SSForm.Create.MultipleLowerEntity.TextAnalyzerBase analyzer, bool campLvMode = false, DBAccess.DTO.TargetListType listType = DBAccess.DTO.TargetListType.DEFAULT,
            SSForm.Create.MultipleLowerEntity.UpperTreeNode ticked = null)
        {
            // Any InvalidOperationException is swallowed, so the bulk entry runs whether or not
            // registering the tree succeeds.
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            var nodes = new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode>();
            if (ticked != null) nodes.Add(ticked);
            // With no ticked node, the fourth argument is true and the node list is empty, so the
            // parents come from the text. With a ticked node, that node is the only parent. The
            // returned object holds the insert, update and error counts.
            return SSForm.Create.frmMultipleLowerEntityEdit.Register(AccountId, type, false, ticked == null, nodes, analyzer, campLvMode, listType, 5);
        }

        [Fact]
        public void BulkEntry_SharedLibraryQuickLinkAndPhoneNumber_AreCreated()
        {
            // 共有ライブラリ > クイックリンク / 電話番号 > 一括登録 (columns as 見出し行を追加 shows them).
            var quickLink = DBAccess.DTO.ComponentType.FEEDITEM_QUICKLINK;
            // The quick link text is URL, then tab, then link text. The returned counts are kept
            // for this component only.
            var confirm = BulkEntry(quickLink, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForFeeditem("http://www.example.com/new\t新着情報", true, quickLink));
            var phone = DBAccess.DTO.ComponentType.FEEDITEM_PHONE;
            BulkEntry(phone, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForFeeditem("03-9999-0000", true, phone));

            // Only the quick link's counts are checked; the phone entry is checked in the
            // database.
            Assert.Equal(1, confirm.InsCnt);
            // Placeholder type 0 with both the text and URL values.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FeedItemEntities WHERE placeholderType = 0 AND feedAttributeTextValue = '新着情報' AND feedAttributeUrlValue = 'http://www.example.com/new'"));
            // Placeholder type 1 with the phone value.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FeedItemEntities WHERE placeholderType = 1 AND feedAttributePhoneValue = '03-9999-0000'"));
        }

        [Fact]
        public void BulkEntry_CampaignSnippetRelation_LinksTheTickedCampaign()
        {
            // 広告表示オプション設定 > カテゴリ補足 > 一括登録 > キャンペーン, the campaign ticked in the dialog's tree.
            var type = DBAccess.DTO.ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET;
            // Parents come from the ticked campaign, not the text: the analyzer's second argument
            // is false and campaign level is on.
            var confirm = BulkEntry(type, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForFeeditem("ブランド\tブランドX", false, type), true,
                ticked: new SSForm.Create.MultipleLowerEntity.UpperTreeNode { AccountId = AccountId, CampaignId = 501 });

            Assert.Equal(1, confirm.InsCnt);
            // The association is at campaign level: adGroupId NULL and componentType 1.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM FeedAssociations fa JOIN FeedItemEntities fi USING (feedItemId) "
                + "WHERE fa.campaignId = 501 AND fa.adGroupId IS NULL AND fa.componentType = 1 AND fi.feedAttributeStructuredSnippetValues = 'ブランドX'"));
        }

        [Fact]
        public void BulkEntry_RetargetingRuleAndCombinationLists_AreCreatedAsTheAccountsOwn()
        {
            // 共有ライブラリ > ターゲットリスト > 一括登録 > ルール形式, then 組み合わせ形式 naming the new list.
            var rule = DBAccess.DTO.TargetListType.RULE;
            var logical = DBAccess.DTO.TargetListType.LOGICAL;
            // The rule list. Its text names the list 訪問者, the list the combination call below
            // combines.
            BulkEntry(DBAccess.DTO.ComponentType.RETARGETING_LIST, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForRetargetingList(
                "訪問者\t蓄積中\t30\t\tある一部のユーザー\tいいえ\t\t\tOR\tURL\tcart\t含む", true, rule, 5), false, rule);
            // This must run after the rule list exists, because its text names that list.
            BulkEntry(DBAccess.DTO.ComponentType.RETARGETING_LIST, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForRetargetingList(
                "組み合わせ\t\tAND\tかつ\t訪問者", true, logical, 5), false, logical);

            // The list grid shows the account's own lists (owner 0) only.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM RetargetingListEntities WHERE owner = 0"));
            // The rule group row holds the URL rule's value.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM RetargetingListRuleGroup WHERE ruleValue = 'cart'"));
            // The combination's group points at the new 訪問者 list.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM RetargetingListLogicalGroup lg JOIN RetargetingListEntities rl ON rl.targetListId = lg.combinedTargetListId WHERE rl.targetListName = '訪問者'"));
        }

        [Fact]
        public void BulkEntry_CombinationListNamingADeletedList_IsRejected()
        {
            // 組み合わせ形式 naming 訪問者, a list that is deleted.
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // The only list named 訪問者 has shape 2 (deleted).
                Execute(account, "INSERT INTO RetargetingListEntities (accountId, targetListId, targetListType, targetListName, shape, status, owner) VALUES (@p0, 900, 0, '訪問者', 2, 0, 0)", AccountId);
            }
            var logical = DBAccess.DTO.TargetListType.LOGICAL;
            BulkEntry(DBAccess.DTO.ComponentType.RETARGETING_LIST, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForRetargetingList(
                "組み合わせ\t\tAND\tかつ\t訪問者", true, logical, 5), false, logical);

            // A combination naming only a deleted list is rejected: no list and no group are
            // written.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM RetargetingListEntities WHERE targetListName = '組み合わせ'"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM RetargetingListLogicalGroup"));
        }

        [Fact]
        public void BulkEntry_SharedListOnARemovedCampaignItIsNotLinkedTo_IsCountedAsADeleteError()
        {
            // キャンペーンと共有リストの関連付けの一括登録: the list is linked to C1 only; the text names C2 (status removed).
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // C2 has userStatus -1. The list is not linked to it.
                Execute(account, "INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 502, 'C2', -1, 0, 0, 1000, 0)", AccountId);
                Execute(account, "INSERT INTO AccountSharedEntities (accountId, sharedListId, sharedListName, shape, status) VALUES (@p0, 9001, 'Negatives', 0, 0)", AccountId);
                // The link to C1 (501) only.
                Execute(account, "INSERT INTO CampaignSharedSetEntities (accountId, sharedListId, campaignId, shape, status) VALUES (@p0, 9001, 501, 0, 0)", AccountId);
            }

            var confirm = BulkEntry(DBAccess.DTO.ComponentType.CAMPAIGN_SHARED_SET, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForCampaignSharedSet("C2\tNegatives", true));

            // The row for C2, which the list is not linked to, is counted as one delete error.
            Assert.Equal(1, confirm.DelErrCnt);
        }

        [Fact]
        public void BulkEntry_TargetingLocationAndSchedule_AreSetOnTheNamedCampaign()
        {
            // ターゲティング > 地域 / 曜日・時間帯 > 一括登録 (the tabs open it at campaign level), the columns 見出し行を追加 shows.
            var location = DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_LOCATION;
            // The location text is campaign, delivery, prefecture and bid 10. The analyzer's last
            // argument and campaign level are both true.
            var confirm = BulkEntry(location, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForFeeditem("C1\t配信\t北海道\t10", true, location, true), true);
            var schedule = DBAccess.DTO.ComponentType.CAMPAIGN_TARGET_SCHDULE;
            // Saturday, 10:00 to 20:45, bid 5, on the same campaign.
            BulkEntry(schedule, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForFeeditem("C1\t土曜日\t10:00\t20:45\t5", true, schedule, true), true);

            Assert.Equal(1, confirm.InsCnt);
            // The text's C1 matched the seed campaign, so no campaign was added.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CampaignEntities"));
            // The prefecture name 北海道 is stored as provinceCode '1'.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CampaignTargetEntities WHERE campaignId = 501 AND targetType = 0 AND provinceCode = '1' AND bidMultiplier = 10"));
            // The stored values are codes: 土曜日 is stored as dayOfWeek '6', and the 20:45 end as
            // endHour 20 with endMinute 3.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM CampaignTargetEntities WHERE campaignId = 501 AND targetType = 1 AND dayOfWeek = '6' AND startHour = 10 AND endHour = 20 AND endMinute = 3"));
        }

        [Fact]
        public void BulkEntry_TargetListAndPageFeedRelations_AreCreated_AndThePageFeedUndone()
        {
            // ターゲティング > サイトリターゲティング > 一括登録 > 広告グループ with the campaign ticked whole (its ad groups),
            // then ページフィード設定 > 一括登録 > キャンペーン naming a new campaign in the text.
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // Target list L1 (900), which the relation text names.
                Execute(account, "INSERT INTO RetargetingListEntities (accountId, targetListId, targetListType, targetListName, shape, status, owner) VALUES (@p0, 900, 0, 'L1', 0, 0, 0)", AccountId);
            }
            var relation = DBAccess.DTO.ComponentType.RETARGETING_RELATION;
            // The text is list, bid 15, delivery and owner. Parents come from the ticked campaign,
            // which has no ad group.
            var confirm = BulkEntry(relation, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForFeeditem("L1\t15\t配信\t所有者", false, relation),
                ticked: new SSForm.Create.MultipleLowerEntity.UpperTreeNode { AccountId = AccountId, CampaignId = 501 });
            BulkEntry(DBAccess.DTO.ComponentType.PAGE_FEED_RELATION, new SSForm.Create.MultipleLowerEntity.TextAnalyzerForPageFeedRelation("D1\tURL\t/sale", true, true), true);

            // One insert, from the ticked campaign's single ad group.
            Assert.Equal(1, confirm.InsCnt);
            // The relation lands on ad group 700 with the text's bid.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM RetargetingListAssociations WHERE campaignId = 501 AND adGroupId = 700 AND targetListId = 900 AND bidMultiplier = 15"));
            // Undo reads the new condition's key (PageFeedAssociationsKeyDTO) as the grid's undo does.
            var key = new DBAccess.DTO.KeyEntities.PageFeedAssociationsKeyDTO();
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // The page feed row is found by its argument, and its key is read from this
                // reader.
                var reader = new SQLiteCommand("SELECT id, campaignId, adGroupId, criterionId, shape FROM PageFeedAssociations WHERE argument1 = '/sale'", account).ExecuteReader();
                Assert.True(reader.Read());
                // Read fills the key from the current row.
                key.Read(reader);
            }
            // Undoes the new condition. The out result and the progress callback are ignored.
            Assert.Equal(DBAccess.Common.ResultCode.Success, new DBAccess.Data.DBAccess().UndoPageFeedAssociationsRows(
                new List<DBAccess.DTO.KeyEntities.PageFeedAssociationsKeyDTO> { key }, out _, AccountId, (a, b) => { }));
            // The row was new, so undoing it removes it completely.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM PageFeedAssociations"));
        }

        [Fact]
        public void BulkEntry_AdGroupsFromText_CreatedUnderTheirCampaign_AndUndone()
        {
            // 一括登録 of ad groups with the campaign named in the text (上位エンティティを指定する);
            // the builder reads the tree the main window registers.
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            // Rows are separated by newlines and cells by tabs. The second and third cells are
            // empty; GA and GB have bids 30 and 40.
            var analyzer = new SSForm.Create.MultipleLowerEntity.TextAnalyzerForAdGroup("C1\t\t\tGA\t有効\t30\nC1\t\t\tGB\t有効\t40", true);
            SSForm.Create.frmMultipleLowerEntityEdit.Register(AccountId, DBAccess.DTO.ComponentType.AD_GROUP, false, true,
                new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode>(), analyzer, false, DBAccess.DTO.TargetListType.DEFAULT, 5);

            // Both groups must land under campaign 501.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AdGroupEntities WHERE campaignId = 501 AND adGroupName IN ('GA', 'GB')"));
            // Count reads GB's row id and then its adGroupId; these build the undo key.
            long id = Count("SELECT id FROM AdGroupEntities WHERE adGroupName = 'GB'");
            long adGroupId = Count("SELECT adGroupId FROM AdGroupEntities WHERE adGroupName = 'GB'");
            var keys = new List<DBAccess.DTO.KeyEntities.AdGroupEntitiesKeyDTO> { new DBAccess.DTO.KeyEntities.AdGroupEntitiesKeyDTO { id = id, campaignId = 501, adGroupId = adGroupId } };
            // Undoes GB only. The out values are ignored.
            Assert.Equal(DBAccess.Common.ResultCode.Success, new DBAccess.Data.DBAccess().UndoAdGroupRows(keys, out _, AccountId, out _, out _, out _, (a, b) => { }));
            // After the undo no live GB (deleteFlag 0) remains.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM AdGroupEntities WHERE adGroupName = 'GB' AND deleteFlag = 0"));
        }

        [Fact]
        public void BulkEntry_KeywordsFromTextInTheExamplesColumns_TheRowWithoutKeywordRejected()
        {
            // 一括登録 of keywords in the columns 入力例を表示 (the input example) shows (キャンペーン名, 広告グループ名, キーワード,
            // マッチタイプ, 入札価格, 表示設定); the third row lacks its keyword.
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            // Three rows in the example layout. The third has an empty keyword cell.
            var analyzer = new SSForm.Create.MultipleLowerEntity.TextAnalyzerForKeyword("C1\tG1\tcap\tフレーズ一致\t35\t有効\nC1\tG1\tknit\t部分一致\t25\t有効\nC1\tG1\t\t部分一致\t25\t有効", true);
            var confirm = SSForm.Create.frmMultipleLowerEntityEdit.Register(AccountId, DBAccess.DTO.ComponentType.KEYWORD, false, true,
                new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode>(), analyzer, false, DBAccess.DTO.TargetListType.DEFAULT, 5);

            // Two inserts and no updates. The rejected row is counted in UpdErrCnt.
            Assert.Equal(new long[] { 2, 0, 1 }, new[] { confirm.InsCnt, confirm.UpdCnt, confirm.UpdErrCnt });
            // Only the two good keywords are written.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AdGroupCriterionEntities"));
            // Each keyword keeps its own bid: cap 35, knit 25.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AdGroupCriterionEntities WHERE adGroupId = 700 AND (text = 'cap' AND maxCpc = 35 OR text = 'knit' AND maxCpc = 25)"));
        }

        [Fact]
        public void BulkEntry_KeywordAlone_TheUploadsAccountCheckListsTheAccount()
        {
            // 一括登録 of one keyword, then 入稿: SS08_1 opens only for the accounts its check lists (CommonDB AccountEntitiesStatus).
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // The account row that the check looks for.
                Execute(account, "INSERT INTO AccountEntities (accountId, accountType, accountStatus, deliveryStatus, amount, limitChargeType, status) VALUES (@p0, 0, 0, 0, 0, 0, 0)", AccountId);
            }
            // One keyword added under C1/G1.
            SSForm.Create.frmMultipleLowerEntityEdit.Register(AccountId, DBAccess.DTO.ComponentType.KEYWORD, false, true, new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode>(),
                new SSForm.Create.MultipleLowerEntity.TextAnalyzerForKeyword("C1\tG1\tcap\t部分一致\t55\t有効", true), false, DBAccess.DTO.TargetListType.DEFAULT, 5);

            // The check must list exactly this account.
            Assert.Single(new DBConnectForUploadCountComfirm().GetEditedAccountInfosWithError(AccountId));
        }

        [Fact]
        public void BulkEntry_UpdatesAnExistingAdGroup_CountsTheRejectedRow_AndTheUpdateIsUndone()
        {
            // An existing ad group named again in the text is updated (登録・更新); its undo inserts the
            // group's status row again, which the downloaded status row must not refuse.
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            using (var account = SSDbConnection.CreateConnection(AccountId))
            {
                account.Open();
                // A status row already stored for ad group 700, the row the undo has to insert
                // again.
                Execute(account, "INSERT INTO AdGroupEntitiesStatus (accountId, campaignId, adGroupId) VALUES (@p0, 501, 700)", AccountId);
            }
            // G1 exists, so its row is an update to bid 80. GX has status "XX", which is not a
            // valid status, so its row fails.
            var analyzer = new SSForm.Create.MultipleLowerEntity.TextAnalyzerForAdGroup("C1\t\t\tG1\t有効\t80\nC1\t\t\tGX\tXX\t90", true);
            var confirm = SSForm.Create.frmMultipleLowerEntityEdit.Register(AccountId, DBAccess.DTO.ComponentType.AD_GROUP, false, true,
                new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode>(), analyzer, false, DBAccess.DTO.TargetListType.DEFAULT, 5);

            // No inserts, one update and one rejected row.
            Assert.Equal(new long[] { 0, 1, 1 }, new[] { confirm.InsCnt, confirm.UpdCnt, confirm.UpdErrCnt });
            // The update wrote the bid into keywordMaxCpc.
            Assert.Equal(80, Count("SELECT keywordMaxCpc FROM AdGroupEntities WHERE adGroupId = 700"));
            // The undo key uses G1's row id, read with Count.
            var keys = new List<DBAccess.DTO.KeyEntities.AdGroupEntitiesKeyDTO> { new DBAccess.DTO.KeyEntities.AdGroupEntitiesKeyDTO { id = Count("SELECT id FROM AdGroupEntities WHERE adGroupId = 700"), campaignId = 501, adGroupId = 700 } };
            // The undo must succeed even though the status row already exists.
            Assert.Equal(DBAccess.Common.ResultCode.Success, new DBAccess.Data.DBAccess().UndoAdGroupRows(keys, out _, AccountId, out _, out _, out _, (a, b) => { }));
            // keywordMaxCpc is back to null, its value before the update.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM AdGroupEntities WHERE adGroupId = 700 AND keywordMaxCpc IS NOT NULL"));
        }

        [Fact]
        public void BulkEntry_AdFromTextInTheExamplesColumns_IsCreated()
        {
            // 広告の一括登録、入力例の列 (キャンペーン名, 広告グループ名, アドバンスURL, アドバンスモバイルURL,
            // トラッキングURL, カスタムパラメータ, 広告名, タイトル1, タイトル2, 説明文, タイプ, アプリストア, アプリID, 表示設定, ラベル名).
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            // One ad row in the example layout; the cells the test leaves empty stay empty.
            var analyzer = new SSForm.Create.MultipleLowerEntity.TextAnalyzerForAd("C1\tG1\thttp://a.example/\t\t\t\tAD1\tH1\tH2\tD1\t拡大テキスト広告\t\t\t有効\t", true);
            var confirm = SSForm.Create.frmMultipleLowerEntityEdit.Register(AccountId, DBAccess.DTO.ComponentType.AD, false, true,
                new List<SSForm.Create.MultipleLowerEntity.UpperTreeNode>(), analyzer, false, DBAccess.DTO.TargetListType.DEFAULT, 5);

            // One insert and nothing updated or rejected.
            Assert.Equal(new long[] { 1, 0, 0 }, new[] { confirm.InsCnt, confirm.UpdCnt, confirm.UpdErrCnt });
            // The ad lands under ad group 700 with its name, texts and URL.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AdGroupAdEntities WHERE adGroupId = 700 AND adName = 'AD1' AND headline1 = 'H1' AND description = 'D1' AND advancedUrl = 'http://a.example/'"));
        }

        [Fact]
        public void BulkEntry_SharedListKeywords_TheUpperEntityBoxUnticked_WithoutTree()
        {
            // 共有ライブラリの対象外キーワード(リスト)の一括登録には上位エンティティのツリーが無い (外すと例外だった)。
            var frm = new SSForm.Create.frmMultipleLowerEntityEdit();
            // Opened for shared list keywords; the fourth argument is true.
            frm.InitializeContext(null, new DBAccess.DTO.GridTreeItemDto { Id = AccountId }, DBAccess.DTO.ComponentType.SHARED_CRITERION, true, DBAccess.DTO.TargetListType.DEFAULT);
            frm.Show();
            var box = (System.Windows.Forms.CheckBox)frm.Controls.Find("ckbSpecifiyUpperEntity", true)[0];

            // Unticking the box must work with no upper entity tree.
            box.Checked = false;

            // With the box unticked, the import panel is disabled.
            Assert.False(frm.pnlImport.Enabled);
            frm.Close();
        }

        [Fact]
        public void BulkEntry_TheUpperEntityBoxTickedAgain_LeavesNoParentCounted()
        {
            // 一括登録 (キーワード) opened on the account node: the box starts ticked, the tree shows campaign C1.
            try { Editor.SetAccountTree(new C1.Win.C1FlexGrid.C1FlexGrid()); } catch (InvalidOperationException) { }
            var accountTree = Editor.AccountTree;
            // No fixed rows and exactly one row: the account node, level 0, selected.
            accountTree.Rows.Fixed = 0;
            accountTree.Rows.Count = 1;
            accountTree[0, 0] = new DBAccess.DTO.GridTreeItemDto { Id = AccountId, Text = "test", Level = 0 };
            accountTree.Row = 0;
            var frm = new SSForm.Create.frmMultipleLowerEntityEdit();
            try
            {
                // Opened for keywords with the fourth argument false.
                frm.InitializeContext(null, new DBAccess.DTO.GridTreeItemDto { Id = AccountId }, DBAccess.DTO.ComponentType.KEYWORD, false, DBAccess.DTO.TargetListType.DEFAULT);
                frm.Show();
                var box = (System.Windows.Forms.CheckBox)frm.Controls.Find("ckbSpecifiyUpperEntity", true)[0];
                var tree = (UserControl.Create.UcUpperEntitySelectTree)frm.Controls.Find("ucSelectTree", true)[0];

                // unticked, then ticked again: the tree's selection is cleared
                box.Checked = false;
                // Unticked and then ticked again.
                box.Checked = true;

                // No tree node may still count as checked after the box is ticked again.
                Assert.Equal(0, tree.GetCheckCount());
            }
            finally
            {
                frm.Close();
                // Editor.AccountTree is static, so its rows are removed for the tests that follow.
                accountTree.Rows.Count = 0;
            }
        }
    }
}
