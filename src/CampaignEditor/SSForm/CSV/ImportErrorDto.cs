/*
 * Plain data holder with public fields; the constructor fills the row index, column name, column
 * value, error type and nullable component, while Id stays at its default of 0.
 */
namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// クロスチェック画面行情報
    /// </summary>
    public class ImportErrorDto
    {
        public int Id;
        public int TxtRowIdx;
        public string ColumnName;
        public string ColumnValue;
        public int ErrorType;
        public int? Component;
        public ImportErrorDto(int _txtRowIdx, string _columnName, string _columnValue, int _errorType, int? _component)
        {
            TxtRowIdx = _txtRowIdx;
            ColumnName = _columnName;
            ColumnValue = _columnValue;
            ErrorType = _errorType;
            Component = _component;
        }
    }
}
