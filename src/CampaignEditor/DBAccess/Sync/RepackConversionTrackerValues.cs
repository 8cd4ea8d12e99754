/*
 * Turns a conversion tracker page from the web service into a conversion tracker table. The table
 * holds one row of sync bookkeeping values: download time, shape, status and an empty reflected
 * date.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.ConversionTrackerService;
using System;

namespace CampaignEditor.DBAccess.Sync
{
    #region TrackerPage作成
    public static class RepackConversionTrackerValues
    {
        public static ResultCode Repack(ConversionTrackerPage conversionTrackerPage, out AccountDbDataSet.ConversionTrackerDataTable dataTable)
        {
            dataTable = new AccountDbDataSet.ConversionTrackerDataTable();

            // dataTable is still returned, empty, when the page is null.
            if (conversionTrackerPage == null)
            {
                Logger.Log.Error("conversionTrackerPageが空です");
                return ResultCode.Error;
            }

            // No field of the page is copied into this row. Only the bookkeeping columns are set.
            AccountDbDataSet.ConversionTrackerRow row = dataTable.NewConversionTrackerRow();
            row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            row.shape = 0;
            row.status = 0;
            row.reflectedDate = null;
            dataTable.AddConversionTrackerRow(row);
            return ResultCode.Success;
        }
    }
    #endregion
}
