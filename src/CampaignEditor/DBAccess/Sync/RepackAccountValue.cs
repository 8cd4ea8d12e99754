/*
 * Converts an account-service response into a one-row AccountEntities data table. Repack checks
 * the response in order (null response, operationSucceeded flag, per-item errors, missing account)
 * and returns Error at the first failure. Otherwise it copies the account fields, maps the
 * delivery status through the lookup dictionary, and fills the budget fields or defaults. It then
 * stamps the download time and adds the row. The out table is created before any check, so callers
 * always receive a non-null table, and it is empty whenever Error is returned.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.LanlaDor.AccountService;

using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.Common;


namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackAccountValue
    {
        public static ResultCode Repack(string bizID, AccountValues value, out AccountDbDataSet.AccountEntitiesDataTable dataTable)
        {
            // Assigned first so the out parameter is set on every return path.
            dataTable = new AccountDbDataSet.AccountEntitiesDataTable();

            if (value == null)
            {
                Logger.Log.Error("AccountValuesが空です");
                return ResultCode.Error;
            }
            if (!value.operationSucceeded)
            {
                Logger.Log.Error("operationSucceededがfalseです");
                return ResultCode.Error;
            }
            if (value.error != null && value.error.Length > 0)
            {
                Logger.Log.Error("個別エラーです");
                return ResultCode.Error;
            }

            if (value.account == null)
            {
                Logger.Log.Error("Accountが空です");
                return ResultCode.Error;
            }

            // The new row isn't part of the table until AddAccountEntitiesRow, so the
            // delivery-status early return still leaves the table empty.
            var dataRow = dataTable.NewAccountEntitiesRow();

            var account = value.account;

                dataRow.accountId = account.accountId;
                dataRow.accountName = account.accountName;
                dataRow.accountType = (int)account.accountType;
                dataRow.accountStatus = (int)account.accountStatus;
                // Only disapproved and approved have codes; any other delivery status rejects the
                // response and returns Error.
                int deliveryStatus;
                if (!dicDeliveryStatus.TryGetValue(account.deliveryStatus, out deliveryStatus))
                {
                    Logger.Log.Error("deliveryStatusが不正です");
                    return ResultCode.Error;
                }
                dataRow.deliveryStatus = deliveryStatus;
                // Without a budget, the row gets a zero amount, a zero charge type and empty date
                // strings instead of unset columns.
                if (account.budget != null)
                {
                    dataRow.amount = account.budget.amount;
                    dataRow.limitChargeType = (int)account.budget.limitChargeType;
                    dataRow.startDate = account.budget.startDate;
                    dataRow.endDate = account.budget.endDate;
                }
                else
                {
                    dataRow.amount = 0;
                    dataRow.limitChargeType = 0;
                    dataRow.startDate = "";
                    dataRow.endDate = "";
                }

                // Local time of the conversion, with a four-digit year first and a 24-hour clock.
                dataRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                dataRow.status = 0;

            dataTable.AddAccountEntitiesRow(dataRow);


            return ResultCode.Success;
        }

        /// <summary>
        /// Maps the service's delivery status to the stored integer code; for example, approved is
        /// stored as 2.
        /// </summary>
        private static Dictionary<DeliveryStatus, int> dicDeliveryStatus = new Dictionary<DeliveryStatus, int>()
        {
            { DeliveryStatus.disapproved, 1 },
            { DeliveryStatus.approved, 2 },
        };
    }
}
