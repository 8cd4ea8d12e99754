/*
 * Converts account-service results into a CommonDbDataSet.AccountsDataTable, one row per result.
 * Each row gets isValid 1, status 0 and a database file name built from the account id. A null
 * entry, a failed operation, a reported error, a missing account or an unmapped delivery status
 * stops the loop with Error. The out table then keeps the rows added before the failure.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.StaticDbDataSetTableAdapters;
using System.Collections.Generic;
using LynksAPI = CampaignEditor.LanlaDor;


namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// アカウントのAPI取得結果をDBに保存するための型に変換するクラス
    /// </summary>
    public static class RepackAccountsValues
    {
        /// <summary>
        /// 配信ステータスの振り替え表
        /// </summary>
        static Dictionary<LanlaDor.AccountService.DeliveryStatus, int> dicDeliveryStatus = new Dictionary<LanlaDor.AccountService.DeliveryStatus, int>()
        { 
            {LanlaDor.AccountService.DeliveryStatus.NOT_PUBLISHED, 1},
            {LanlaDor.AccountService.DeliveryStatus.PUBLISHED, 2},
        };


        /// <summary>
        /// アカウント情報をDbDataSetに復元を行います
        /// </summary>
        /// <param name="bizID">BizID</param>
        /// <param name="accountValues">アカウント結果</param>
        /// <param name="dataTable">アカウント情報のデータテーブル</param>
        /// <returns></returns>
        public static ResultCode Repack(
                                        string bizID,
                                        LanlaDor.AccountService.AccountValues [] accountValues,
                                        out CommonDbDataSet.AccountsDataTable dataTable
                                        )
        {
            // アカウント情報のデータテーブル作成
            dataTable = new CommonDbDataSet.AccountsDataTable();

            // A null array throws here; an empty array yields an empty table and Success.
            foreach (var accountValue in accountValues)
            {
                // AccountValues
                if (accountValue == null)
                {
                    Logger.Log.Error("AccountValuesが空です");
                    return ResultCode.Error;
                }
                // ReturnValue
                if (accountValue.operationSucceeded == false)
                {
                    Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }
                // A non-empty error array fails the conversion even when operationSucceeded is
                // true.
                if (accountValue.error != null && accountValue.error.Length > 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                // Account メインの情報
                if (accountValue.account == null)
                {
                    Logger.Log.Error("Accountが空です");
                    return ResultCode.Error;
                }
                // 行を新規作成
                var row = dataTable.NewAccountsRow();
                var acc = accountValue.account;
                row.accountId = acc.accountId;
                row.bizId = bizID;
                row.accountName = acc.accountName;
                row.isValid = 1;    // アカウント直下の情報更新は常に正しいとする
                row.status = 0;     // 正常を表す
                // Example: accountId 1234 gives "1234.sqlite".
                row.dbName = acc.accountId + ".sqlite";
                // Stores the enum's own numeric value, unlike GetSync, which maps account status
                // to 4 or 5.
                row.accountStatus = (int)acc.accountStatus;
                // A missing budget, or an amount not marked as specified, is stored as 0.
                row.accountAmount = (acc.budget != null && acc.budget.amountSpecified) ? acc.budget.amount : 0;
                // Any delivery status other than the two mapped ones returns Error.
                int deliveryStatus;
                if (!dicDeliveryStatus.TryGetValue(acc.deliveryStatus, out deliveryStatus))
                {
                    Logger.Log.Error("配信ステータスが不正です");
                    return ResultCode.Error;
                }
                row.deliveryStatus = deliveryStatus;

                // A row is added only after all of its checks have passed, so a failing entry
                // never appears in the table.
                dataTable.AddAccountsRow(row);
            }
            
            return ResultCode.Success;
        }

    }
}
