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
        private static long AccountId = 3500;

        public ReportOutputTests() : base("report-output-", "B100")
        {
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
            var target = Path.Combine(root, "nodir", "sub");
            var dto = new ReportSettingDTO
            {
                reportGroupID = 9001, filePath = target, fileOutputType = ReportFileOutputType.CSV_TO_ONEFOLDER,
                accountID = new List<long> { 1001 }, reportType = new List<LocalReportType> { LocalReportType.CampaignReport },
                reportsProcessStatus = new ReportsProcessStatus[1, 1], reportFileName = new[,] { { "1001_c" } }, reportErrorDetail = new string[1, 1],
            };
            ReportCommon.reportSettingList[9001] = dto;
            File.WriteAllText(Path.Combine(root, "1001_c.csv"), "a");
            var manager = ReportManager.GetInstance();
            var fields = BindingFlags.NonPublic | BindingFlags.Instance;
            ((Dictionary<int, string>)typeof(ReportManager).GetField("OutputFolderWithinOne", fields).GetValue(manager))[9001] = root;
            // 進捗の通知先 (画面は表示しない)
            var form = (ReportsDownLoad)FormatterServices.GetUninitializedObject(typeof(ReportsDownLoad));
            typeof(ReportsDownLoad).GetField("dicProgress", fields).SetValue(form, new Dictionary<int, ucReportProgress>());
            typeof(ReportManager).GetField("mainForm", fields).SetValue(manager, form);

            typeof(ReportManager).GetMethod("CsvFileMoveToOne", fields).Invoke(manager, new object[] { 9001, 1001L, LocalReportType.CampaignReport });

            Assert.True(File.Exists(Path.Combine(target, "1001_c.csv")));
            Assert.Equal(ReportsProcessStatus.MergeMove, dto.reportsProcessStatus[0, 0]);
        }
    }
}
