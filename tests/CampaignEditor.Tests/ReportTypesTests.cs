using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Report;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The report dialog's list of report types (ReportTypeItem), each as ReportSync sends it and as its details
    /// dialog (ReportDetails) opens on the columns of StaticDB, on databases made from the shipped scripts.
    /// </summary>
    public class ReportTypesTests : DataFolderTests
    {
        public ReportTypesTests() : base("report-types-", "B100")
        {
            CreateAccountDatabases(4001);
            // What the start's CoreLogic registers for the display texts.
            var core = (CoreLogic)FormatterServices.GetUninitializedObject(typeof(CoreLogic));
            core.dbConnectProxy = new DBConnectProxy();
            CodeMasterDisplayValue.core = core;
        }

        [Fact]
        public void EveryListedType_HasAnApiReportType()
        {
            var mapping = new Report.Sync.ReportSync().ReportTypeMapping;
            var missing = ReportTypeItem.CollectiveReportTypeItem().Where(item => !mapping.ContainsKey(int.Parse(item.Id))).Select(item => item.Name);
            Assert.Empty(missing);
        }

        [Fact]
        public void EveryListedType_OpensItsDetailsOnColumnsWithTheSortColumnAndAnOption()
        {
            var load = typeof(ReportsDownLoad).GetMethod("LoadReportDetails", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (var item in ReportTypeItem.CollectiveReportTypeItem())
            {
                var dto = (ReportDetailsDTO)load.Invoke(null, new object[] { (LocalReportType)int.Parse(item.Id) });
                new ReportDetails(dto, CodeMasterDisplayValue.core).Dispose();
                Assert.Contains(dto.listCommonColumn, c => c.ColumnCD == 27 && c.required == 1);
                Assert.NotEmpty(dto.listOptionColumn);
            }
        }
    }
}
