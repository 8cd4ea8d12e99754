/*
 * Holds one row of report filter master data: column code, column name, unit code, allowed
 * operators and column type.
 */
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.Report.Manager.Dto
{
    /// <summary>
    /// ReportFilterMasterテーブル関連のDTOクラス
    /// </summary>
    public class ReportFilterMasterDto
    {
        public int ColumnCode { get; set; }             // 列コード
        public string LynksName { get; set; }           // Lynks用列論理名
        public int UnitCode { get; set; }               // 単位コード
        public string ReportOperators { get; set; }     // 有効なオペレータ（|区切り）
        public ReportColumnType ColumnType { get; set; }

        public ReportFilterMasterDto()
        {
            // All defaults are set so that a new instance has empty strings instead of null and
            // the common column type.
            ColumnCode = 0;
            LynksName = "";
            UnitCode = 0;
            ReportOperators = "";
            ColumnType = ReportColumnType.REPORT_COLUMN_COMMON;
        }
    }
}
