/*
 * Holds one report definition: the API report type, the local report type, the field attributes
 * and the list of column names.
 */
using CampaignEditor.DBAccess.Common;
using System.Collections.Generic;
using CampaignEditor.LanlaDor.ReportDefinitionService;

namespace CampaignEditor.Report.Manager.Dto {
    internal class ReportDefinitionDto {
        public ReportType reportType { get; set; }                                          // LynksAPIレポート種類
        public LocalReportType localreportType { get; set; }                                // ローカルレポート種類
        public ReportFieldAttribute[] reportFieldAttributes { get; set; }                   // レポート列取得
        public List<string> fieldNames { get; set; }                                        // 列名取得

        public ReportDefinitionDto() {
            // Only fieldNames is created here, so names can be added at once;
            // reportFieldAttributes stays null until it is assigned.
            fieldNames = new List<string>();
        }
    }
}
