/*
 * Carries the options for one CSV export run. It derives both the file encoding and the field
 * delimiter from the same Tools.IsEnglish check, so the two always switch together.
 */
using System.Collections.Generic;
using static CampaignEditor.Common.ComboImportEncoding;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.SSForm.CSV
{
    public class CsvExportParameter
    {
        public bool IsExportBulkFormatColsOnly { get; set; }
        public bool IsExportBulkFormatComponent { get; set; }
        public bool IsExportEditDataOnly { get; set; }
        public long AccountId { get; set; }
        public string AccountName { get; set; }
        public List<long> CampaignIdList { get; set; }
        /// <summary>
        /// This backs OutputFileName, which has no setter, so its only value comes from the
        /// constructor's importFilePath argument.
        /// </summary>
        private string outputFileName;

        public string OutputFileName
        {
            get { return outputFileName; }
        }

        public ProcessStateExport ProcessState { get; set; }

        public bool IsAccountChecked { get; set; }

        /// <summary>
        /// The campaignIdList reference is stored, not copied. ProcessState is not set here and
        /// stays null until it is assigned.
        /// </summary>
        public CsvExportParameter(bool isExportBulkFormatColsOnly, bool isExportBulkFormatComponent, bool isExportEditDataOnly,
            long accountId, string accountName, List<long> campaignIdList, string importFilePath, bool isAccountChecked)
        {
            this.IsExportBulkFormatColsOnly = isExportBulkFormatColsOnly;
            this.IsExportBulkFormatComponent = isExportBulkFormatComponent;
            this.IsExportEditDataOnly = isExportEditDataOnly;
            this.AccountId = accountId;
            this.AccountName = accountName;
            this.CampaignIdList = campaignIdList;
            this.outputFileName = importFilePath;
            this.IsAccountChecked = isAccountChecked;
        }

        public string GetFileEncoding()
        {
            if (Tools.IsEnglish)
            {
                return Const.NAME.UNICODE_L_1200;
            }
            return Const.NAME.SJIS_932;
        }

        /// <summary>
        /// Uses tab separators when Tools.IsEnglish is true and commas otherwise, matching the
        /// encoding choice in GetFileEncoding.
        /// </summary>
        public string GetDelimiter()
        {
            if (Tools.IsEnglish)
            {
                return "\t";
            }
            return ",";
        }
    }
}
