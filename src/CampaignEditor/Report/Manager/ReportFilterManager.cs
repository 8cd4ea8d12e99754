/*
 * Holds the filter column master and the saved filter settings for one report type, and turns them
 * into UI lists and service filters. The constructor loads both from the database using the report
 * code. The UI reads column, operator and unit labels from the master, edits the
 * ReportFilterSettings dictionary in place, and writes it back with SaveSettingsOfReportFilter.
 * GetReportFilters converts the settings into ReportFilter objects, translating enum-type values
 * through the code master.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using Tools = CampaignEditor.DBAccess.Common.Tools;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.DTO.ReportDetailsDTO;
using CampaignEditor.Report.Manager.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.Report.Manager
{
    public class ReportFilterManager
    {
        /// <summary>
        /// This is the only storage for the report type; the ReportType property casts it to and
        /// from the enum.
        /// </summary>
        private int _reportCode;

        public ReportFilterManager(LocalReportType reportType) 
        {
            // This assignment must come before the two database calls, since both use _reportCode.
            // _dbConnect is already created by its field initializer when the constructor body
            // runs.
            ReportType = reportType;
            // The separator depends on the UI language: a comma with a space for English,
            // otherwise the ideographic comma.
            Separator = Tools.IsEnglish ? ", " : "、";
            _reportFilterMaster = _dbConnect.GetReportFilterMaster(_reportCode);
            ReportFilterSettings = _dbConnect.GetReportFilters(_reportCode);
        }

        public LocalReportType ReportType
        {
            get { return (LocalReportType)_reportCode; }
            set { _reportCode = (int)value; }
        }
        public string ReportName { get; set; }

        public ReportFilterMasterDto GetMasterRow(int columnCode)
        {
            // Returns null when no master row has the given column code. Callers such as
            // GetReportFilters use the result without checking for null.
            return _reportFilterMaster.Where(n => n.ColumnCode == columnCode).FirstOrDefault();
        }

        private List<ReportFilterMasterDto> _reportFilterMaster;

        public Dictionary<int, ReportFilterSettingsDto> ReportFilterSettings;

        private DbConnectForReportFilter _dbConnect = new DbConnectForReportFilter();

        public string Separator { get; set; }

        public Dictionary<int, string> GetMasterOfOperatorsDictionary(int columnCode)
        {
            Dictionary<int, string> operators = new Dictionary<int, string>();

            //Operatorの取得
            ReportFilterMasterDto master = _reportFilterMaster.Where(n => n.ColumnCode == columnCode).FirstOrDefault();

            if (master != null)
            {
                // ReportOperators is a comma-separated list of numeric codes; for example, "1,3"
                // gives keys 1 and 3 with their display names. Each code must parse as an integer
                // and appear only once, because int.Parse and Dictionary.Add throw otherwise.
                foreach (string op in master.ReportOperators.Split(','))
                {
                    operators.Add(int.Parse(op), CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("ReportFilterOperator", op));
                }
            }

            return operators;
        }

        /// <summary>
        /// A master UnitCode of -1 marks a column whose values are chosen from a code-master enum.
        /// Positive unit codes mark numeric columns, and 0 means the column has no unit.
        /// </summary>
        private const int UnitCodeOfEnumItem = -1;

        public Dictionary<int, string> GetMasterOfColumnsDictionary()
        {
            // Key 0 with an empty name provides a blank first choice, so a master row with column
            // code 0 would make Add throw.
            Dictionary<int, string> columns = new Dictionary<int, string>() { { 0, "" } };

            foreach (ReportFilterMasterDto master in _reportFilterMaster)
            {
                columns.Add(master.ColumnCode, GetColumnName(master.ColumnCode));
            }

            return columns;
        }


        public void ClearSettingsOfReportFilter()
        {
            this.ReportFilterSettings = new Dictionary<int, ReportFilterSettingsDto>();
        }

        public void SaveSettingsOfReportFilter()
        {
            // An empty dictionary deletes all stored filters for this report code, so calling
            // Clear and then Save removes every saved filter.
            if (0 < this.ReportFilterSettings.Count)
                _dbConnect.DeleteInsertReportFilters(ReportFilterSettings);
            else
                _dbConnect.DeleteReportFilters(_reportCode);
        }

        public string GetOperatorName(string reportOperator)
        {
            return CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("ReportFilterOperator", reportOperator);
        }

        public string GetUnitText(int columnCode)
        {
            string unitText = "";

            ReportFilterMasterDto master = _reportFilterMaster.Where(n => n.ColumnCode == columnCode).FirstOrDefault();
               
            // Any nonzero unit code gets a label lookup, including the enum marker -1; only 0
            // gives an empty string.
            if(master != null && master.UnitCode != 0)
            {
                unitText = CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("ReportFilterUnit", master.UnitCode);
            }

            return unitText;
        }

        public bool IsNumeric(int columnCode)
        {
            bool isNumeric = false;

            ReportFilterMasterDto master = _reportFilterMaster.Where(n => n.ColumnCode == columnCode).FirstOrDefault();

            if(master != null)
            {
                isNumeric = 0 < master.UnitCode;
            }

            return isNumeric;
        }

        private const int ColumnFeedItemId = 107;
        private const int ColumnBiddingStrategyType = 103;
        private const string ColumnNameFeedItemIdAdcustom = "FEEDITEMID_ADCUSTOM";

        public string GetColumnName(int columnCode)
        {
            string name = "";

            ReportFilterMasterDto master = _reportFilterMaster.Where(n => n.ColumnCode == columnCode).FirstOrDefault();

            if(master != null)
            {
                var resourceKeyPrefix = (master.ColumnType == ReportColumnType.REPORT_COLUMN_OPTION) ? "ReportOptionColumn" : "ReportCommonColumn";
                // Column 107 in the ad customizers report uses its own resource key; every other
                // case uses the column's LynksName.
                var resourceValueKey = (ReportType == LocalReportType.AdCustomizersReport && master.ColumnCode == ColumnFeedItemId)?
                    ColumnNameFeedItemIdAdcustom: master.LynksName;
                name = Common.CodeMasterDisplayValue.core.GetDisplayValue(resourceKeyPrefix, resourceValueKey);
            }

            return name;
        }

        public List<ReportFilter> GetReportFilters()
        {
            List<ReportFilter> filters = new List<ReportFilter>();

            foreach(ReportFilterSettingsDto setting in this.ReportFilterSettings.Values)
            {
                // For enum columns, the stored value is a code-master key, and it is replaced by
                // the value that key maps to. Any other column sends its value unchanged. Each
                // filter carries exactly one value.
                var value = GetMasterRow(setting.ColumnCode).UnitCode == UnitCodeOfEnumItem ?
                    GetEnumFromCodeMaster(setting.ColumnCode)[setting.Value] : setting.Value;
                var filter = new ReportFilter()
                {
                    Field = GetMasterRow(setting.ColumnCode).LynksName,
                    Values = new string[] { value },
                    Operator = setting.ReportOperator
                };
                filters.Add(filter);
            }

            return filters;
        }

        public Dictionary<string, string> GetEnumFromCodeMaster(int columnCode)
        {
            var master = _reportFilterMaster.Where(n => n.ColumnCode == columnCode).FirstOrDefault();
            var reportFilterMaster = GetMasterRow(columnCode);
            var lynksName = "ReportFilterEnum_" + reportFilterMaster.LynksName;
            // The bidding strategy column reads its group in sort order, and the auto bidding
            // report uses a fixed group name instead of the generated one. Every other column
            // reads the group named "ReportFilterEnum_" plus its LynksName.
            return (master.ColumnCode != ColumnBiddingStrategyType) ?
                DBConnectForCodeMasterDataAccess.CodeMaster.GetDictionaryGroupCodeMaster(lynksName):
                DBConnectForCodeMasterDataAccess.CodeMaster.GetDictionaryGroupCodeMasterSortOrder(
                    (ReportType == LocalReportType.AutoBiddingReport) ? "ReportFilterEnum_BID_STRATEGY_Disp" : lynksName);
        }


        /// <summary>
        /// Returns false as soon as any saved filter's column is unchecked in both the common and
        /// the option checkbox sets. Returns true when every filter column is checked somewhere, or
        /// when there are no filters.
        /// </summary>
        public bool CheckItem(Dictionary<CheckBox, DBConnectForReports.reportColumn> commonColumns, Dictionary<CheckBox, DBConnectForReports.reportColumn> optionColumns)
        {
            foreach (ReportFilterSettingsDto settings in this.ReportFilterSettings.Values)
            {
                bool hasCommColumn = commonColumns.Any(n => n.Value.ColumnCD == settings.ColumnCode && n.Key.Checked);
                bool hasOptionColumn = optionColumns.Any(n => n.Value.ColumnCD == settings.ColumnCode && n.Key.Checked);
                if (!hasCommColumn && !hasOptionColumn)
                    return false;
            }
            return true;
        }
    }
}
