/*
 * Tests where ReportManager puts a finished report's CSV file, for one-folder output and for
 * output across accounts. Each test registers a ReportSettingDTO in the static
 * ReportCommon.reportSettingList under a group id. It writes the downloaded CSV into a working
 * folder and records that folder in the manager's private OutputFolderWithinOne map under the same
 * id. It then gives the singleton manager a form built without its constructor and calls the
 * private move or merge method through reflection. The checks cover the file at the DTO's filePath
 * and, for one folder, the status cell.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Report.Manager;
using CampaignEditor.SSForm.Report;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// 016 ReportManager: where a finished report's file goes.
    /// </summary>
    public class ReportOutputTests : DataFolderTests
    {
        /// <summary>
        /// Static, so each new instance of the class (one per test) gets the next id, starting at
        /// 3501.
        /// </summary>
        private static long AccountId = 3500;

        public ReportOutputTests() : base("report-output-", "B100")
        {
            // The pre-increment gives every test instance its own account id, so no two tests in a
            // run share account databases.
            CreateAccountDatabases(++AccountId);
            // What the start's CoreLogic registers for the display texts.
            var core = (Mediator.CoreLogic)FormatterServices.GetUninitializedObject(typeof(Mediator.CoreLogic));
            core.dbConnectProxy = new DBAccess.Data.DBConnectProxy();
            Common.CodeMasterDisplayValue.core = core;
        }

        [Fact]
        public void OneFolderOutput_IntoAMissingFolder_MakesTheFolderAndMovesTheFile()
        {
            var root = Directory.CreateDirectory(_root).FullName;
            // The target lies two levels under a folder that does not exist yet, so the method
            // must create the whole path.
            var target = Path.Combine(root, "nodir", "sub");
            var dto = new ReportSettingDTO
            {
                reportGroupID = 9001, filePath = target, fileOutputType = ReportFileOutputType.CSV_TO_ONEFOLDER,
                accountID = new List<long> { 1001 }, reportType = new List<LocalReportType> { LocalReportType.CampaignReport },
                reportsProcessStatus = new ReportsProcessStatus[1, 1], reportFileName = new[,] { { "1001_c" } }, reportErrorDetail = new string[1, 1],
            };
            // The key 9001 matches the group id later passed to CsvFileMoveToOne and the key set
            // in OutputFolderWithinOne.
            ReportCommon.reportSettingList[9001] = dto;
            // The file name is reportFileName[0, 0] plus ".csv", placed in the folder that
            // OutputFolderWithinOne maps group 9001 to.
            File.WriteAllText(Path.Combine(root, "1001_c.csv"), "a");
            var manager = ReportManager.GetInstance();
            var fields = BindingFlags.NonPublic | BindingFlags.Instance;
            ((Dictionary<int, string>)typeof(ReportManager).GetField("OutputFolderWithinOne", fields).GetValue(manager))[9001] = root;
            // 進捗の通知先 (画面は表示しない)
            var form = (ReportsDownLoad)FormatterServices.GetUninitializedObject(typeof(ReportsDownLoad));
            // The form's constructor never ran, so dicProgress is set by hand to an empty
            // dictionary instead of being left null.
            typeof(ReportsDownLoad).GetField("dicProgress", fields).SetValue(form, new Dictionary<int, ucReportProgress>());
            typeof(ReportManager).GetField("mainForm", fields).SetValue(manager, form);

            // The arguments are the group id, the account id as a long, and the report type,
            // matching the one account and one type in the DTO.
            typeof(ReportManager).GetMethod("CsvFileMoveToOne", fields).Invoke(manager, new object[] { 9001, 1001L, LocalReportType.CampaignReport });

            Assert.True(File.Exists(Path.Combine(target, "1001_c.csv")));
            // Cell [0, 0] is the first report type for the first account, the only cell this DTO
            // has.
            Assert.Equal(ReportsProcessStatus.MergeMove, dto.reportsProcessStatus[0, 0]);
        }

        [Fact]
        public void OverAccountOutput_WithASkippedAccount_StillMovesTheOtherAccountsFile()
        {
            var root = Directory.CreateDirectory(Path.Combine(_root, "over")).FullName;
            var target = Directory.CreateDirectory(Path.Combine(_root, "out")).FullName;
            // Account 1001 was skipped (its report ended in error and was never downloaded); 1002's was.
            var dto = new ReportSettingDTO
            {
                reportGroupID = 9002, filePath = target, fileOutputType = ReportFileOutputType.CSV_TO_OVERACCOUNT,
                accountID = new List<long> { 1001, 1002 }, reportType = new List<LocalReportType> { LocalReportType.CampaignReport },
                reportsProcessStatus = new[,] { { ReportsProcessStatus.ErrorEnd, ReportsProcessStatus.Complete } },
                reportFileName = new[,] { { "1001_c", "1002_c" } }, reportErrorDetail = new string[1, 2],
            };
            ReportCommon.reportSettingList[9002] = dto;
            File.WriteAllText(Path.Combine(root, "1002_c.csv"), "a");
            var manager = ReportManager.GetInstance();
            var fields = BindingFlags.NonPublic | BindingFlags.Instance;
            ((Dictionary<int, string>)typeof(ReportManager).GetField("OutputFolderWithinOne", fields).GetValue(manager))[9002] = root;
            var form = (ReportsDownLoad)FormatterServices.GetUninitializedObject(typeof(ReportsDownLoad));
            typeof(ReportsDownLoad).GetField("dicProgress", fields).SetValue(form, new Dictionary<int, ucReportProgress>());
            typeof(ReportManager).GetField("mainForm", fields).SetValue(manager, form);

            // The merge takes the whole DTO, and its skipped account has no file in the working
            // folder.
            typeof(ReportManager).GetMethod("MergeCsvForReportsOverAccount", fields).Invoke(manager, new object[] { dto });

            Assert.True(File.Exists(Path.Combine(target, "1002_c.csv")));
        }
    }
}
