/*
 * Holds report settings, report detail settings and account names in static dictionaries, shared
 * process-wide by whatever code reads or fills them.
 */
using System.Collections.Generic;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Common
{
    public static class ReportCommon
    {
        public static Dictionary<int, ReportSettingDTO> reportSettingList = new Dictionary<int, ReportSettingDTO>();
        public static Dictionary<int, ReportDetailsSettingDTO> reportDetailsList = new Dictionary<int, ReportDetailsSettingDTO>();
        public static Dictionary<long, string> accountList = new Dictionary<long, string>();
    }
}
