/*
 * Pairs a report group ID with report details keyed by LocalReportType; each instance starts with
 * its own empty dictionary.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.DTO {
    public class ReportDetailsSettingDTO {
        public int reportGroupID {
            get;
            set;
        }
        public Dictionary<LocalReportType, ReportDetailsDTO> repDetailsDTO = new Dictionary<LocalReportType, ReportDetailsDTO>();
    }
}
