/*
 * Converts between the service's AccountSharedValues/AccountShared types and the
 * AccountSharedEntities table of AccountDbDataSet, in both directions. The first Repack turns a
 * downloaded batch into fresh local rows and stops at the first invalid entry. The second Repack
 * turns stored rows back into AccountShared objects to send to the service.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.LanlaDor.AccountSharedService;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// AccountSharedValuesクラスの操作を行う
    /// </summary>
    public static class RepackAccountSharedValues
    {
        /// <summary>
        /// Value値をDataTable型に再構築する
        /// </summary>
        public static ResultCode Repack(AccountSharedValues[] accountSharedValues, out AccountDbDataSet.AccountSharedEntitiesDataTable dataTable)
        {
            dataTable = new AccountDbDataSet.AccountSharedEntitiesDataTable();
            // A null array makes this foreach throw; an empty array gives an empty table and
            // Success.
            foreach (var value in accountSharedValues)
            {
                // Checks run in this order: null entry, failed operation, non-empty error array,
                // missing payload. Each one logs and returns Error at once, so dataTable keeps
                // only the rows added before the bad entry.
                if (value == null)
                {
                    Logger.Log.Error("AccountSharedValuesが空です");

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

                if (value.accountShared == null)
                {
                    Logger.Log.Error("accountSharedが空です");

                    return ResultCode.Error;
                }

                var dataRow = dataTable.NewAccountSharedEntitiesRow();
                dataRow.accountId = value.accountShared.accountId;
                dataRow.sharedListId = value.accountShared.sharedListId;
                dataRow.sharedListName = value.accountShared.name;
                // dlDate is the local time as text in yyyy/MM/dd HH:mm:ss form.
                dataRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // Each downloaded row starts with a Blank shape, NORMAL status and no
                // reflectedDate.
                dataRow.shape = (int)Shape.Blank;
                dataRow.status = (int)DTO.ComponentStatus.NORMAL;
                dataRow.reflectedDate = null;
                dataTable.AddAccountSharedEntitiesRow(dataRow);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// DataTable型をValue型に再構築する
        /// </summary>
        public static ResultCode Repack(AccountDbDataSet.AccountSharedEntitiesDataTable dataTable, out List<AccountShared> values)
        {
            values = new List<AccountShared>();
            // Every row in Rows is converted with no validation, so this overload returns Success
            // whenever it completes.
            foreach (AccountDbDataSet.AccountSharedEntitiesRow dataRow in dataTable.Rows)
            {
                // The service name field maps back to sharedListName. Both Specified flags are set
                // to true so the id fields count as present.
                values.Add(new AccountShared
                {
                    accountId = dataRow.accountId,
                    accountIdSpecified = true,
                    sharedListId = dataRow.sharedListId,
                    sharedListIdSpecified = true,
                    name = dataRow.sharedListName
                });
            }

            return ResultCode.Success;
        }
    }
}
