/*
 * Turns a location service reply into a one-row Locations table for an account. The out table is
 * created first, so callers get an empty table whenever Error is returned.
 */
using System;

using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.LocationService;

namespace CampaignEditor.DBAccess.Sync {
  public static class RepackLocationValue {
    public static ResultCode Repack(string bizId, long accountId, LocationReturnValue value, out CommonDbDataSet.LocationsDataTable dataTable) {
      dataTable = new CommonDbDataSet.LocationsDataTable();

      if (value == null) {
        Logger.Log.Error("LocationReturnValueが空です");
        return ResultCode.Error;
      }

      if (!value.operationSucceeded) {
        Logger.Log.Error("operationSucceededがfalseです");
        return ResultCode.Error;
      }

      // Any non-empty error array fails, even when operationSucceeded is true.
      if (value.error != null && value.error.Length != 0) {
        Logger.Log.Error("個別エラーです");
        return ResultCode.Error;
      }

      var row = dataTable.NewLocationsRow();
      row.accountId = accountId;
      row.locationURL = value.value;
      row.isValid = "1";
      // Local time as text, on a 24-hour clock.
      row.entryDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

      dataTable.AddLocationsRow(row);

      return ResultCode.Success;
    }
  }
}
