using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.Report.Manager.Dto {
    /// <summary>
    /// Carries the same keys as ReportCreateDto plus the temporary output folder and the Excel
    /// merge result.
    /// </summary>
    internal class ReportSaveFileDto {
        /// <summary>
        /// レポートグループIDの設定
        /// </summary>
        public int ReportGroupId { get; set; }

        /// <summary>
        /// アカウントIDの設定
        /// </summary>
        public Int64 AccountId { get; set; }

        /// <summary>
        /// ローカルレポート種別の設定
        /// </summary>
        public LocalReportType ReportType { get; set; }

        /// <summary>
        /// Local APPDATAフォルダの設定
        /// </summary>
        public string OutputTempFolder { get; set; }

        /// <summary>
        /// Excel結合結果用フィールド
        /// </summary>
        public int ExcelMergeResult { get; set; }

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="_reportGroupId"></param>
        /// <param name="_accountId"></param>
        /// <param name="_reportType"></param>
        /// <param name="_outputTempFolder"></param>
        public ReportSaveFileDto(int _reportGroupId, Int64 _accountId, LocalReportType _reportType, string _outputTempFolder) {
            // ExcelMergeResult is not set here and starts at 0 until the merge step writes it.
            this.ReportGroupId = _reportGroupId;
            this.AccountId = _accountId;
            this.ReportType = _reportType;
            // The folder path is stored as given; whether it exists is not checked here.
            this.OutputTempFolder = _outputTempFolder;
        }
    }
}
