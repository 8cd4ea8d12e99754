/*
 * Holds one saved report filter setting: report, column, sort position, value and operator code.
 */
namespace CampaignEditor.Report.Manager.Dto
{
    /// <summary>
    /// ReportFilterテーブル関連のDTOクラス
    /// </summary>
    public class ReportFilterSettingsDto
    {
        public int ReportCode { get; set; }         // レポート種別
        public int ColumnCode { get; set; }         // 列コード
        public int SortOrder { get; set; }          // 並び順
        public string Value { get; set; }           // 値
        public int ReportOperator { get; set; }     // オペレータ

        public ReportFilterSettingsDto()
        {
            // Numbers default to 0 and Value defaults to an empty string, so a new instance never
            // has a null Value.
            ReportCode = 0;
            ColumnCode = 0;
            SortOrder = 0;
            Value = "";
            ReportOperator = 0;
        }
    }
}
