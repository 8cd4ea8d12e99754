/*
 * Carries the report group ID, account ID and local report type that identify one report to
 * create.
 */
using CampaignEditor.DBAccess.Common;
using System;

namespace CampaignEditor.Report.Manager.Dto {
    public class ReportCreateDto {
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
        /// コンストラクター
        /// </summary>
        public ReportCreateDto(int _reportGroupId, Int64 _accountId, LocalReportType _reportType) {
            // The constructor fills all three properties, but their public setters still allow
            // changes after construction.
            this.ReportGroupId = _reportGroupId;
            this.AccountId = _accountId;
            this.ReportType = _reportType;
        }
    }
}
