/*
 * Converts between the service's CampaignSharedSetValues/CampaignSharedSet types and the
 * CampaignSharedSetEntities table of AccountDbDataSet. Each row links one campaignId to one
 * sharedListId for an account. The first Repack validates a downloaded batch and builds fresh
 * local rows, stopping at the first bad entry. The second Repack rebuilds service objects from
 * every stored row.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.LanlaDor.CampaignSharedSetService;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// CampaignSharedSetValuesクラスの操作を行う
    /// </summary>
    public static class RepackCampaignSharedSetValues
    {
        /// <summary>
        /// Value値をDataTable型に再構築する
        /// </summary>
        public static ResultCode Repack(CampaignSharedSetValues[] campaignSharedSetValues, out AccountDbDataSet.CampaignSharedSetEntitiesDataTable dataTable)
        {
            // A new table is assigned before the loop, so callers get a table even when Error is
            // returned; it then holds the rows that passed before the failing entry.
            dataTable = new AccountDbDataSet.CampaignSharedSetEntitiesDataTable();
            foreach (var value in campaignSharedSetValues)
            {
                if (value == null)
                {
                    Logger.Log.Error("CampaignFeedValuesが空です");

                    return ResultCode.Error;
                }

                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");

                    return ResultCode.Error;
                }

                // An error array with one or more items counts as a failure even when
                // operationSucceeded is true.
                if (value.error != null && value.error.Length != 0)
                {
                    Logger.Log.Error("個別エラーです");

                    return ResultCode.Error;
                }

                if (value.campaignSharedSet == null)
                {
                    Logger.Log.Error("campaignSharedSetが空です");

                    return ResultCode.Error;
                }
                // Only the three ids are copied; unlike the account shared list, this row has no
                // name column.
                var valueData = value.campaignSharedSet;
                var dataRow = dataTable.NewCampaignSharedSetEntitiesRow();
                dataRow.accountId = valueData.accountId;
                dataRow.campaignId = valueData.campaignId;
                dataRow.sharedListId = valueData.sharedListId;
                // dlDate records the local download time as a yyyy/MM/dd HH:mm:ss string.
                dataRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // New rows are marked Blank in shape and NORMAL in status, with reflectedDate left
                // null.
                dataRow.shape = (int)Common.Shape.Blank;
                dataRow.status = (int)DTO.ComponentStatus.NORMAL;
                dataRow.reflectedDate = null;
                dataTable.AddCampaignSharedSetEntitiesRow(dataRow);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// DataTable型をValue型に再構築する
        /// </summary>
        public static ResultCode Repack(AccountDbDataSet.CampaignSharedSetEntitiesDataTable dataTable, out List<CampaignSharedSet> campaignSharedSetList)
        {
            campaignSharedSetList = new List<CampaignSharedSet>();
            // The loop reads dataTable.Rows as it is, with no filtering, and the method returns
            // Success after it.
            foreach (AccountDbDataSet.CampaignSharedSetEntitiesRow dataRow in dataTable.Rows)
            {
                // accountIdSpecified, sharedListIdSpecified and campaignIdSpecified are all set
                // true, so each id is treated as supplied on the service object.
                campaignSharedSetList.Add(new CampaignSharedSet
                {
                    accountId = dataRow.accountId,
                    accountIdSpecified = true,
                    sharedListId = dataRow.sharedListId,
                    sharedListIdSpecified = true,
                    campaignId = dataRow.campaignId,
                    campaignIdSpecified = true
                });
            }

            return ResultCode.Success;
        }
    }
}
