/*
 * Holds the settings for one report run: the report details, date range type and bounds, output
 * file name, and a flag for dropping rows with no impressions. ToString renders these settings as
 * debug text, using getReportFields to list the names of the selected common and option columns.
 */
namespace CampaignEditor.DBAccess.DTO
{
    using CampaignEditor.DBAccess.Data;
	using static CampaignEditor.DBAccess.Data.DBConnectForReports;
    using System.Collections.Generic;
    using System.Linq;

	using CampaignEditor.DBAccess.Common;

	/// <summary>
    /// 帳票定義用
    /// </summary>
    public class ReportDefinitionDTO
    {
        /// <summary>
        /// レポート詳細情報
        /// </summary>
		public ReportDetailsDTO ReportDetailsDTO { get; set; }

		/// <summary>
        /// 帳票抽出期間指定
        /// </summary>
		public ReportDateRangeType ReportDateRangeType { get; set; }

		/// <summary>
        /// 帳票抽出開始日付
        /// </summary>
		public string DateRangeFrom { get; set; }

		/// <summary>
        /// 帳票抽出終了日付
        /// </summary>
		public string DateRangeTo { get; set; }

		/// <summary>
        /// インプレッション０行削除
        /// </summary>
		public bool NoImpressions { get; set; }

		/// <summary>
        /// 保存帳票ファイル名
        /// </summary>
		public string ReportFileName { get; set; }

		/// <summary>
        /// レポート項目情報リスト取得
        /// </summary>
        private List<string> getReportFields(List<reportColumn> rcList)
        {
            // Keeps the list order and returns an empty list when no column is selected; a null
            // rcList throws in foreach. For example, columns A, B and C with only A and C selected
            // give A and C.
            var result = new List<string>();
            foreach (var r in rcList)
            {
                if (r.selected)
                {
                    result.Add(r.ColumnName);
                }
            }
			return result;
        }

        /// <summary>
        /// デバッグ用文字列
        /// </summary>
        public override string ToString()
        {
            var li = new List<string>();
            // ReportDetailsDTO must be set, because this line and the three column lines below
            // dereference it.
            li.Add("\r\n\tReportType : " + this.ReportDetailsDTO.ReportName + "[" + this.ReportDetailsDTO.ReportType + "]");
            li.Add("ReportFileName : " + this.ReportFileName);
            li.Add("ReportDateRangeType : " + this.ReportDateRangeType);
            li.Add("DateRangeFrom : " + this.DateRangeFrom);
            li.Add("DateRangeTo : " + this.DateRangeTo);
            li.Add("NoImpressions : " + this.NoImpressions.ToString());
            li.Add("SwitchItems : "+string.Join(", ", this.ReportDetailsDTO.getSwitchCulumnNameByID().ToArray()));
            li.Add("CommonColumns : "+string.Join(", ", getReportFields(this.ReportDetailsDTO.listCommonColumn).ToArray()));
            li.Add("OptionColumns : "+string.Join(", ", getReportFields(this.ReportDetailsDTO.listOptionColumn).ToArray()));

            // Entries are joined with a newline, a tab and a comma. The leading \r\n\t on the
            // first entry makes the text start on a new line.
            return string.Join("\r\n\t, ", li.ToArray());
        }
    }
}
