/*
 * Converts label records in both directions between the API's LabelService types and rows of the
 * local LabelEntities table. The first Repack checks each returned LabelValues entry and builds a
 * new row with a normalized description, zeroed labeled counters and zeroed state columns. The
 * second Repack turns each row back into a Label with its id fields marked as specified.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using ZenriraAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackLabelValues
    {
        /// <summary>
        ///     Service->DB Dataset変換
        /// </summary>
        /// <param name="LabelValues">API返却値</param>
        /// <param name="dataTable">変換先テーブル</param>
        /// <returns>Result</returns>
        public static ResultCode Repack (LanlaDor.LabelService.LabelValues[] LabelValues
            , out AccountDbDataSet.LabelEntitiesDataTable dataTable)
        {
            // The table is assigned before the checks, so an Error return still hands back the
            // rows added for earlier entries.
            dataTable = new AccountDbDataSet.LabelEntitiesDataTable();

            foreach (var value in LabelValues)
            {
                // The first bad entry ends the conversion with Error, whether it is null, not
                // succeeded, carrying errors or lacking a label.
                if (value == null)
                {
                    Logger.Log.Error("LabelValuesが空です");
                    return ResultCode.Error;
                }
                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }
                if (value.error != null && value.error.Length != 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }
                if (value.label == null)
                {
                    Logger.Log.Error("Labelが空です");
                    return ResultCode.Error;
                }

                var row = dataTable.NewLabelEntitiesRow();
                var data = value.label;
                row.accountId = data.accountId;
                row.labelId = data.labelId;
                row.labelName = data.labelName;
                row.labelColor = data.color;

                // Null and empty descriptions are both stored as an empty string, so this column
                // is never null after this conversion.
                if (string.IsNullOrEmpty(data.description))
                {
                    row.labelDescription = string.Empty;
                }
                else
                {
                    row.labelDescription = data.description;
                }

                // The four labeled counters start at 0 for each downloaded label, and nothing in
                // this conversion counts them.
                row.labeledCampaign = 0;
                row.labeledAdGroup = 0;
                row.labeledAdGroupAd = 0;
                row.labeledAdGroupCriterion = 0;

                row.shape = 0;
                row.status = 0;
                row.errorBit = 0;
                // dlDate records the local conversion time in yyyy/MM/dd HH:mm:ss form and does
                // not come from the API.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                row.reflectedDate = null;

                dataTable.AddLabelEntitiesRow(row);
            }

            return ResultCode.Success;
        }

        /// <summary>
        ///     DB Dataset->Service変換
        /// </summary>
        /// <param name="dataTable">変換元テーブル</param>
        /// <param name="values">変換後データ</param>
        /// <returns>ResultCode</returns>
        public static ResultCode Repack (AccountDbDataSet.LabelEntitiesDataTable dataTable
            , out List<LanlaDor.LabelService.Label> values)
        {
            values = new List<LanlaDor.LabelService.Label>();

            // Each row becomes one Label, nothing is rejected, and the method always returns
            // Success.
            foreach (AccountDbDataSet.LabelEntitiesRow row in dataTable.Rows)
            {
                // accountId and labelId are always flagged as specified, while color is copied
                // without a flag. A null name or description is sent as an empty string.
                var adGroupUserList = new LanlaDor.LabelService.Label
                {
                    accountId = row.accountId,
                    accountIdSpecified = true,
                    labelId = row.labelId,
                    labelIdSpecified = true,
                    labelName = row.labelName ?? string.Empty,
                    color = row.labelColor,
                    description = row.labelDescription ?? string.Empty,
                };
                values.Add(adGroupUserList);
            }

            return ResultCode.Success;
        }
    }
}
