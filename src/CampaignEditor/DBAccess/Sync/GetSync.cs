/*
 * Writes data returned by the account, location and dictionary services into local SQLite
 * databases, and clears an account's local entity tables when a view is refreshed. Each public
 * method opens its own connection, does its writes inside one transaction and reports a
 * ResultCode. Account sync first marks every Accounts row invalid, then replaces a row for each
 * account received while carrying over status, dbName and executeTime from the row it replaces.
 * The dictionary syncs convert both language arrays before touching the database, then delete the
 * whole table and insert both sets. The refresh method builds one batch of DELETE statements for
 * an account, campaign or ad group scope and then runs an error check.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor.AccountService;
using System.Data.SQLite;
using SyncAccountService = CampaignEditor.LanlaDor.AccountAuthService;
using SyncDictionaryService = CampaignEditor.LanlaDor.DictionaryService;
using Logger = CampaignEditor.DBAccess.Common.Logger;
using System.Diagnostics;
using CampaignEditor.DBAccess.StaticDbDataSetTableAdapters;
using CampaignEditor.DBAccess.CommonDbDataSetTableAdapters;
using LynksAPI = CampaignEditor.LanlaDor;

#endregion

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// The connection factories and the shared connection field used below come from the
    /// SSDbConnection base class.
    /// </summary>
    internal class GetSync : SSDbConnection
    {
        /// <summary>
        /// 配信ステータスの振り替え表
        /// </summary>
        static Dictionary<SyncAccountService.DeliveryStatus, int> dicDeliveryStatus = new Dictionary<SyncAccountService.DeliveryStatus, int>()
        { 
            {SyncAccountService.DeliveryStatus.NOT_PUBLISHED, 1},
            {SyncAccountService.DeliveryStatus.PUBLISHED, 2},
        };

        /// <summary>
        /// アカウントのステータスを振替える Dictionary
        /// </summary>
        static Dictionary<SyncAccountService.AccountStatus, int> dicAccountStatus = new Dictionary<SyncAccountService.AccountStatus, int>()
        {
            // 無効状態の場合、accountStatusを5に設定
            {SyncAccountService.AccountStatus.INVALID, 5},
            // 有効状態に場合、accountStatusを4に設定
            {SyncAccountService.AccountStatus.ENABLED, 4},
        };

        /// <summary>
        /// 精査の状態を更新します
        /// </summary>
        /// <param name="bizId">BizID</param>
        /// <param name="accountIds">AccountId 配列</param>
        /// <param name="isValid">精査の状態</param>
        /// <returns>処理結果</returns>
        public ResultCode UpdateAccountsIsValid(
            string bizId,
            long[] accountIds,
            int isValid
            )
        {
            // With a non-empty accountIds, one UPDATE runs per listed account; otherwise a single
            // UPDATE sets isValid on every row of the bizId. All updates share one transaction, so
            // a failure on any id also undoes the ids already updated.
            Logger.Log.Debug("UpdateAccountsIsValid() start");

            try
            {
                using (var cn = CreateCommonDatabaseConnection())
                {
                    cn.Open();
                    using (var t = cn.BeginTransaction())
                    {
                        try
                        {
                            // Null and an empty array both take the whole-bizId branch, so an
                            // empty array updates every account of the bizId rather than none.
                            if (accountIds != null && accountIds.Length > 0)
                            {
                                using (var command = cn.CreateCommand())
                                {
                                    // 精査の状態を更新する
                                    command.CommandText = @" UPDATE Accounts SET isValid = @isValid WHERE bizId = @bizId AND accountId = @accountId;";
                                    // The statement is prepared once: isValid and bizId are bound
                                    // a single time and only accountId changes per pass. For
                                    // example, ids {10, 11} run the same UPDATE twice, with
                                    // accountId 10 and then 11.
                                    var isValidParam = command.Parameters.Add("@isValid", DbType.Int32);
                                    isValidParam.Value = isValid;

                                    var bizIdParam = command.Parameters.Add("@bizId", DbType.String);
                                    bizIdParam.Value = bizId;
                                    var accountIdParam=  command.Parameters.Add("@accountId", DbType.Int64);
                                    foreach (var accountId in accountIds)
                                    {
                                        accountIdParam.Value = accountId;
                                        // An id with no matching row updates zero rows and raises
                                        // no error.
                                        command.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // SQL作成
                                using (var command = cn.CreateCommand())
                                {
                                    // 精査の状態を更新する
                                    command.CommandText = @" UPDATE Accounts SET isValid = @isValid WHERE bizId = @bizId;";

                                    command.Parameters.Add(new SQLiteParameter("@isValid", isValid));
                                    command.Parameters.Add(new SQLiteParameter("@bizId", bizId));

                                    command.ExecuteNonQuery();
                                }
                            }
                            // Commit is reached only after every UPDATE has succeeded.
                            t.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rolling back before returning discards the updates already run for
                            // earlier ids.
                            t.Rollback();
                            Logger.Log.Error("", ex);
                            return ResultCode.Error;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch covers failures while opening the connection or beginning the
                // transaction, which happen before the inner try.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            // The end line is logged only on success, because both error paths return first.
            Logger.Log.Debug("UpdateAccountsIsValid() end");

            return ResultCode.Success;
        }

        /// <summary>
        /// アカウント情報を同期を行います
        /// </summary>
        /// <param name="bizId"></param>
        /// <returns></returns>
        public ResultCode SyncAccountsInfoDL(
               string bizId,
               SyncAccountService.AccountAuthValues[] accountValues
            )
        {
            // No exception is caught here, so failures reach the caller. Disposing the transaction
            // without Commit leaves the earlier invalidation and any replacements unapplied.
            using (var cn = CreateCommonDatabaseConnection())
            {
                cn.Open();
                using (var t = cn.BeginTransaction())
                {
                    using (var command = cn.CreateCommand())
                    {
                        // Accountsテーブルを初期化する
                        command.CommandText = @"
UPDATE Accounts SET isValid = 0
;";
                        // This clears isValid on every Accounts row, whatever its bizId. Only
                        // accounts present in accountValues get isValid = 1 again below, so
                        // accounts missing from the server result stay at 0.
                        command.ExecuteNonQuery();

                        // REPLACE removes any row that conflicts on a unique key and inserts the
                        // new one. The subqueries read status, dbName and executeTime from the
                        // existing row so those values survive. For an accountId not yet stored,
                        // status becomes 0 through IFNULL(MIN(status), 0), and dbName and
                        // executeTime become NULL.
                        command.CommandText = @"
REPLACE INTO Accounts (
    accountId
    , bizId
    , accountName
    , isValid
    , status
    , dbName
    , accountStatus
    , accountAmount
    , deliveryStatus
    , rank
    , executeTime
    )
VALUES (
    @accountId
    , @bizId
    , @accountName
    , @isValid
    , (SELECT IFNULL(MIN(status), 0) FROM Accounts WHERE accountId = @accountId)
    , (SELECT dbName FROM Accounts WHERE accountId = @accountId)
    , @accountStatus
    , @accountAmount
    , @deliveryStatus
    , @rank
    , (SELECT executeTime FROM Accounts WHERE accountId = @accountId)
    )
;";
                        command.Parameters.Add("bizId", DbType.String).Value = bizId;
                        // The value 1 restores the flag cleared above, for each account received.
                        command.Parameters.Add("isValid", DbType.Int32).Value = 1;

                        // Per-account parameters are created once and reassigned in the loop, so
                        // one command serves every account.
                        var accountIdParam = command.Parameters.Add("accountId", DbType.Int64);
                        var accountNameParam = command.Parameters.Add("accountName", DbType.String);
                        var accountStatusParam = command.Parameters.Add("accountStatus", DbType.Int32);
                        var accountAmountParam = command.Parameters.Add("accountAmount", DbType.Int64);
                        var deliveryStatusParam = command.Parameters.Add("deliveryStatus", DbType.Int32);
                        var rankParam = command.Parameters.Add("rank", DbType.Int32);

                        // A null accountValues throws here, after the invalidating UPDATE, and the
                        // transaction is never committed.
                        foreach (var av in accountValues)
                        {
                            var ac = av.accountAuth;
                            accountIdParam.Value = ac.accountId;
                            accountNameParam.Value = ac.accountName;
                            // The indexer throws KeyNotFoundException for any status other than
                            // INVALID (stored as 5) or ENABLED (stored as 4), which ends the whole
                            // sync.
                            accountStatusParam.Value = dicAccountStatus[ac.accountStatus];
                            accountAmountParam.Value = ac.budget;
                            // Maps NOT_PUBLISHED to 1 and PUBLISHED to 2; any other value throws
                            // in the same way.
                            deliveryStatusParam.Value = dicDeliveryStatus[ac.deliveryStatus];

                            AccountRank rankResult;
                            var rank = default(AccountRank);
                            // The parse is case-sensitive. If rank is null or matches no
                            // AccountRank name or number, the enum default (underlying 0) is
                            // stored instead.
                            if (Enum.TryParse(ac.rank, out rankResult))
                            {
                                rank = rankResult;
                            }
                            rankParam.Value = rank;
                            command.ExecuteNonQuery();
                        }
                        // A single commit makes the invalidation and all replacements visible
                        // together.
                        t.Commit();
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 SyncAccountsInfoDL()");
            return ResultCode.Success;
        }

        /// <summary>
        /// Location情報を同期を行います
        /// </summary>
        /// <param name="bizId"></param>
        /// <param name="accountId"></param>
        /// <param name="locationValue"></param>
        /// <returns></returns>
        public ResultCode SyncLocationsInfoDL(
                string bizId,
                long accountId,
                LanlaDor.LocationService.LocationReturnValue locationValue
            )
        {
            // Converts the service result into a LocationsDataTable, then writes each row into
            // Locations with REPLACE inside one transaction. A missing entryDate is filled with
            // the current local time.
            SQLiteConnection cn = CreateCommonDatabaseConnection();

            try
            {
                CommonDbDataSet.LocationsDataTable locationsTable;

                // locationsのテーブルにデータを一括挿入
                if (RepackLocationValue.Repack(bizId, accountId, locationValue, out locationsTable) == ResultCode.Error)
                {
                    // A conversion failure returns Error before any row is written.
                    Logger.Log.Error("変換処理をErrorで終了");
                    return ResultCode.Error;
                }

                cn = CreateCommonDatabaseConnection();
                cn.Open();

                var la = new LocationsTableAdapter();
                la.Connection = cn;

                using (var t = cn.BeginTransaction())
                {
                    Logger.Log.Debug("transaction 開始");
                    try
                    {
                        // Each row gets a fresh command and parameters. REPLACE overwrites a row
                        // that conflicts on a unique key instead of failing.
                        foreach (CommonDbDataSet.LocationsRow row in locationsTable.Rows)
                        {
                            using (var command = cn.CreateCommand())
                            {
                                command.CommandText = "REPLACE INTO Locations ( locationURL,  accountId,  isValid,  entryDate) Values(@locationURL, @accountId, @isValid, @entryDate);";
                                command.Parameters.Add(new SQLiteParameter("@locationURL", row.locationURL));
                                command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                                command.Parameters.Add(new SQLiteParameter("@isValid", row.isValid));
                                // A null entryDate is set to the current local time in yyyy/MM/dd
                                // HH:mm:ss (24-hour) form, both in the DataTable row and in the
                                // inserted value.
                                if (row.entryDate == null)
                                {
                                    row.entryDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                }
                                command.Parameters.Add(new SQLiteParameter("@entryDate", row.entryDate));
                                command.ExecuteNonQuery();
                            }
                        }
                        // A single commit applies all rows; any failure in the loop rolls the
                        // whole batch back.
                        t.Commit();
                        Logger.Log.Debug("transaction コミット");
                    }
                    catch (Exception ex)
                    {
                        t.Rollback();
                        Logger.Log.Debug("transaction ロールバック");
                        Logger.Log.Error("", ex);
                        return ResultCode.Error;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                // Running in finally, this close also covers the early return after a conversion
                // failure.
                if (cn != null) cn.Close();
            }


            Logger.Log.Debug("【DB   end】 SyncLocationsInfoDL()");
            return ResultCode.Success;
        }

        /// <summary>
        /// 辞書情報（不承認理由区分）を同期を行います
        /// </summary>
        /// <param name="bizId">BizID</param>
        /// <param name="disapprovalReasonValuesJA">不承認理由区分結果（日本語）</param>
        /// <param name="disapprovalReasonValuesEN">不承認理由区分結果（英語）</param>
        /// <returns>処理結果</returns>
        public ResultCode SyncDictionaryInfoDL(
            string bizId,
            SyncDictionaryService.DisapprovalReasonValues[] disapprovalReasonValuesJA,
            SyncDictionaryService.DisapprovalReasonValues[] disapprovalReasonValuesEN)
        {
            // Both language arrays are converted first, so a conversion failure returns before any
            // existing rows are deleted. The Japanese and then the English table are inserted
            // through the adapter after the delete, in one transaction.
            try
            {
                StaticDbDataSet.DisapprovalReasonsDataTable dataTable;
                // 日本語辞書テーブルにデータを一括挿入
                if (RepackDisapprovalReasonValues.Repack(bizId, disapprovalReasonValuesJA, out dataTable) == ResultCode.Error)
                {
                    Logger.Log.Error("変換処理をErrorで終了");
                    return ResultCode.Error;
                }

                StaticDbDataSet.DisapprovalReasonsDataTable dataTable2;
                // 英語辞書テーブルにデータを一括挿入
                if (RepackDisapprovalReasonValues.Repack(bizId, disapprovalReasonValuesEN, out dataTable2) == ResultCode.Error)
                {
                    Logger.Log.Error("変換処理をErrorで終了");
                    return ResultCode.Error;
                }

                using (var cn = CreateStaticDatabaseConnection())
                {
                    cn.Open();
                    using (var t = cn.BeginTransaction())
                    {
                        using (var da = new DisapprovalReasonsTableAdapter())
                        using (var command = cn.CreateCommand())
                        {
                            // SQLite transactions belong to the connection, so pointing the
                            // adapter at this connection places its writes in the same transaction
                            // as the DELETE.
                            da.Connection = cn;
                            try
                            {
                                // The delete has no bizId filter, so after commit the table holds
                                // only the rows from these two arrays.
                                command.CommandText = "DELETE FROM DisapprovalReasons;";
                                command.ExecuteNonQuery();

                                // Update writes each table's rows according to their DataRow
                                // state; newly created rows are inserted.
                                da.Update(dataTable);
                                da.Update(dataTable2);
                                t.Commit();
                            }
                            catch (Exception ex)
                            {
                                // A failed delete or insert rolls back, leaving the previous
                                // dictionary rows in place.
                                t.Rollback();
                                Logger.Log.Error("", ex);
                                return ResultCode.Error;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            Logger.Log.Debug("【DB   end】 SyncDictionaryInfoDL()");
            return ResultCode.Success;
        }



        /// <summary>
        /// 辞書情報（位置情報）を同期を行います
        /// </summary>
        /// <param name="bizId">BizID</param>
        /// <param name="geographicLocationValuesJA">位置情報（日本語）</param>
        /// <param name="geographicLocationValuesEN">位置情報（英語）</param>
        /// <returns>処理結果</returns>
        public ResultCode SyncDictionaryInfoDL(
            string bizId,
            SyncDictionaryService.GeographicLocationValues[] geographicLocationValuesJA,
            SyncDictionaryService.GeographicLocationValues[] geographicLocationValuesEN)
        {
            // Same flow as the disapproval-reason overload, except that Repack is told which
            // language each array holds, JA or EN.
            try
            {
                StaticDbDataSet.GeographicLocationDataTable dataTable;
                // 日本語辞書テーブルにデータを一括挿入
                if (RepackGeographicLocationValues.Repack(bizId, SyncDictionaryService.DictionaryLang.JA, geographicLocationValuesJA, out dataTable) == ResultCode.Error)
                {
                    Logger.Log.Error("変換処理をErrorで終了");
                    return ResultCode.Error;
                }

                StaticDbDataSet.GeographicLocationDataTable dataTable2;
                // The English rows are converted before the database is opened, so either
                // conversion failing leaves GeographicLocation untouched.
                if (RepackGeographicLocationValues.Repack(bizId, SyncDictionaryService.DictionaryLang.EN, geographicLocationValuesEN, out dataTable2) == ResultCode.Error)
                {
                    Logger.Log.Error("変換処理をErrorで終了");
                    return ResultCode.Error;
                }

                using (var cn = CreateStaticDatabaseConnection())
                {
                    cn.Open();
                    using (var t = cn.BeginTransaction())
                    {
                        using (var da = new GeographicLocationTableAdapter())
                        using (var command = cn.CreateCommand())
                        {
                            da.Connection = cn;
                            try
                            {
                                // Clears every GeographicLocation row before both language tables
                                // are inserted, all inside the transaction opened above.
                                command.CommandText = "DELETE FROM GeographicLocation;";
                                command.ExecuteNonQuery();
                                da.Update(dataTable);
                                da.Update(dataTable2);
                                t.Commit();
                            }
                            catch (Exception ex)
                            {
                                // A rollback keeps the old location dictionary if the delete or
                                // either insert fails.
                                t.Rollback();
                                Logger.Log.Error("", ex);
                                return ResultCode.Error;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }

            Logger.Log.Debug("【DB   end】 SyncDictionaryInfoDL()");
            return ResultCode.Success;
        }


        /// <summary>
        /// 検索ボタン押下時にクエリを実行し、結果返り値を取得した後の処理
        /// 検索ボタン押下時、サーバからの返り値でエディット情報を更新を行います
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">広告グループID</param>
        /// <param name="refreshValidResult">エラーチェック結果の通知先</param>
        /// <returns>処理結果</returns>
        public ResultCode RefreshAccountDBLynksGetInfo(
            long accountId,
            long? campaignId,
            long? adGroupId,
            DBAccess.Data.DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // The ids passed choose the scope: both null clears the whole account, campaignId
            // alone clears one campaign, and both given clear one ad group. campaignId null with
            // adGroupId set matches none of these, so no statements are added and no error check
            // runs.
            var _common = new Tools();
            var _dbAccess = new DBAccess.Data.DBAccess();

            var operationNo = _common.GetOperationNo();

            try
            {
                // The connection is stored in the shared field and closed in the finally block
                // below.
                this.connection = CreateConnection(accountId);
                this.connection.Open();
                var t = connection.BeginTransaction();
                Logger.Log.Debug("transaction 開始");

                var validTargets = new List<ValidTargetDTO>();

                ComponentType? validTargetType = null;
                using (var command = connection.CreateCommand())
                {
                    var sql = new StringBuilder();
                    // Example: campaignId 5 with adGroupId null sets only searchCampaignPage; 5
                    // with 8 sets only searchAdgroupPage.
                    var searchTohPage = campaignId == null && adGroupId == null;
                    var searchCampaignPage = campaignId != null && adGroupId == null;
                    var searchAdgroupPage = campaignId != null && adGroupId != null;

                    #region キャンペーン、広告グループ用
                    // Feed items are deleted only at account scope; the campaign and ad group
                    // scopes leave FeedItemEntities alone.
                    if (searchTohPage)
                    {
                        //アカウント配下のフィードをまとめて削除
                        //「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("FeedItemEntities", accountId, new long[] { }));
                    }
                    else if (searchCampaignPage)
                    {
                        Tools.GetComponentNo("CampaignEntities");
                        // A single DELETE target for the campaign is recorded, and ErrorCheck
                        // receives it after the commit.
                        validTargets.Add(new ValidTargetDTO()
                        {
                            RowEditType = ValidTargetDTO.EditType.DELETE,
                            CampaignId = campaignId,
                            ComponentType = ComponentType.CAMPAIGN,
                        });
                        // Setting the type enables the error check below; at account scope it
                        // stays null and the check is skipped.
                        validTargetType = ComponentType.CAMPAIGN;
                    }
                    else if (searchAdgroupPage)
                    {
                        Tools.GetComponentNo("AdGroupEntities");
                        // A single DELETE target for the ad group is recorded, carrying both its
                        // campaign and ad group ids.
                        validTargets.Add(new ValidTargetDTO()
                        {
                            RowEditType = ValidTargetDTO.EditType.DELETE
                            ,
                            CampaignId = campaignId
                            ,
                            AdGroupId = adGroupId
                            ,
                            ComponentType = ComponentType.AD_GROUP,
                        });
                        validTargetType = ComponentType.AD_GROUP;
                    }

                    // An empty id array makes the helper omit the campaignId filter, so at account
                    // scope each listed table loses all rows of the account. At campaign scope, ad
                    // group rows are removed through their campaignId column.
                    if (searchTohPage || searchCampaignPage)
                    {
                        // Example: campaignId 5 gives {5}, and a later statement reads DELETE FROM
                        // CampaignEntities WHERE accountId = 7 AND campaignId in (5 ).
                        long[] campaignIds = (!campaignId.HasValue) ? (new long[] { }) : (new long[] { campaignId.Value });

                        // キャンペーンまたはキャンペーン配下の広告グループに関する情報を削除する
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignEntities", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignCriterionEntities", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignTargetEntities", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignEntitiesUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignEntitiesRedo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignCriterionEntitiesUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignCriterionEntitiesRedo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignTargetEntitiesUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("CampaignTargetEntitiesRedo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("ErrorInfomation", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupEntities", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupAdEntities", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupCriterionEntities", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupEntitiesUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupEntitiesRedo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupAdEntitiesUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupAdEntitiesRedo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupCriterionEntitiesUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("AdGroupCriterionEntitiesRedo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("FeedAssociations", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("FeedAssociationsUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("FeedAssociationsRedo", accountId, campaignIds));

                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("RetargetingListAssociations", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("RetargetingListAssociationsUndo", accountId, campaignIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedCampaignId("RetargetingListAssociationsRedo", accountId, campaignIds));
                    }
                    #endregion

                    #region キャンペーン、広告グループ用
                    // At account scope these tables were already emptied by accountId above, and
                    // the repeated statements delete nothing more. At ad group scope only rows
                    // with that adGroupId go, including the campaign-criterion tables.
                    if (searchTohPage || searchAdgroupPage)
                    {
                        long[] adGroupIds = (!adGroupId.HasValue) ? (new long[] { }) : (new long[] { adGroupId.Value });

                        // 広告グループまたは広告グループ配下の品種・キーワードに関する情報を削除する
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupEntities", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupAdEntities", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupCriterionEntities", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupEntitiesUndo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupEntitiesRedo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupAdEntitiesUndo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupAdEntitiesRedo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupCriterionEntitiesUndo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("AdGroupCriterionEntitiesRedo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("ErrorInfomation", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("FeedAssociations", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("FeedAssociationsUndo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("FeedAssociationsRedo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("CampaignCriterionEntities", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("CampaignCriterionEntitiesUndo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("CampaignCriterionEntitiesRedo", accountId, adGroupIds));

                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("RetargetingListAssociations", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("RetargetingListAssociationsUndo", accountId, adGroupIds));
                        // 「反映チェック」クエリ
                        sql.Append(_makeQueryLayerCheckedAdGroupId("RetargetingListAssociationsRedo", accountId, adGroupIds));
                    }
                    #endregion

                    #region キャンペーンへの入札係数、広告グループへの入札係数
                    // These statements filter without accountId: account scope empties both
                    // tables, campaign scope filters by campaignId, and ad group scope touches
                    // only the ad group table.
                    if (searchTohPage)
                    {
                        sql.Append("DELETE FROM CampaignBidMultiplierBeforeEntities ; ");
                        sql.Append("DELETE FROM AdGroupBidMultiplierBeforeEntities ; ");
                    }
                    else if (searchCampaignPage)
                    {
                        // The nullable id is concatenated as its value, which is known to be set
                        // in this branch.
                        sql.Append("DELETE FROM CampaignBidMultiplierBeforeEntities WHERE campaignId = " + campaignId + "; ");
                        sql.Append("DELETE FROM AdGroupBidMultiplierBeforeEntities WHERE campaignId = " + campaignId + "; ");
                    }
                    else if (searchAdgroupPage)
                    {
                        sql.Append("DELETE FROM AdGroupBidMultiplierBeforeEntities WHERE adGroupId = " + adGroupId + "; ");
                    }
                    #endregion

                    // All the collected statements run through one ExecuteNonQuery inside the
                    // transaction.
                    command.CommandText = sql.ToString();

                    // SQL実行
                    command.ExecuteNonQuery();
                }
                // The commit comes before the error check, so the deletions stay in place even
                // when the check fails and Error is returned.
                t.Commit();
                Logger.Log.Debug("transaction コミット");

                //エラーチェック
                if (validTargetType.HasValue && !DBAccess.Data.DBAccess.ErrorCheck(
                        connection, validTargetType.Value
                        , accountId, validTargets, refreshValidResult))
                {
                    // Throwing routes a failed check to the catch below, which logs it and returns
                    // Error.
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                // Closes the shared connection on every path, including the error return.
                if (connection != null) connection.Close();
            }

            Logger.Log.Debug("【DB   end】 RefreshAccountDBLynksGetInfo()");
            return ResultCode.Success;
        }



        #region キャンペーンID
        /// <summary>
        /// キャンペーンID チェックあり削除クエリを生成
        /// </summary>
        /// <param name="targetTable">sql実行を行うテーブル</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignIds">キャンペーンID</param>
        /// <returns></returns>
        private string _makeQueryLayerCheckedCampaignId(string targetTable, long accountId, long[] campaignIds)
        {
            // Builds one semicolon-terminated DELETE so that many can be appended into a single
            // batch. Example: "CampaignEntities", account 7 and ids {3, 4} give " DELETE FROM
            // CampaignEntities WHERE accountId = 7 AND campaignId in (3, 4 )  ; ", while an empty
            // array drops the campaignId filter.
            var sql = new StringBuilder();
            var wStr = new StringBuilder();
            sql.Append(" DELETE FROM " + targetTable);
            sql.Append(" WHERE accountId = " + accountId);
            // A null campaignIds would throw here; callers pass an empty array for no filter.
            if (campaignIds.Length > 0)
            {
                sql.Append(" AND campaignId in (");

                foreach (var id in campaignIds)
                {
                    // The separator is written before every id except the first, giving "3, 4"
                    // with no trailing comma.
                    if (wStr.Length > 0) wStr.Append(", ");
                    wStr.Append(id);
                }
                sql.Append(wStr.ToString());
                sql.Append(" ) ");
            }
            sql.Append(" ; ");

            return sql.ToString();
        }
        #endregion

        #region 広告グループID
        /// <summary>
        /// 広告グループIDチェックあり削除クエリを生成
        /// </summary>
        /// <param name="targetTable">sql実行を行うテーブル</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="adGroupIds">広告グループID</param>
        /// <returns></returns>
        private string _makeQueryLayerCheckedAdGroupId(string targetTable, long accountId, long[] adGroupIds)
        {
            // Same shape as the campaign helper but filters on adGroupId. Example:
            // "AdGroupEntities", account 7 and ids {9} give "DELETE FROM AdGroupEntities WHERE
            // accountId = 7 AND adGroupId in (9 ) ;".
            var sql = new StringBuilder();
            var wStr = new StringBuilder();
            sql.Append("DELETE FROM " + targetTable);
            sql.Append(" WHERE accountId = " + accountId);
            if (adGroupIds.Length > 0)
            {
                sql.Append(" AND adGroupId in (");
                foreach (var id in adGroupIds)
                {
                    if (wStr.Length > 0) wStr.Append(", ");
                    wStr.Append(id);
                }
                sql.Append(wStr.ToString());
                sql.Append(" )");
            }
            // The terminating semicolon keeps the next appended statement separate in the batch.
            sql.Append(" ;");

            return sql.ToString();
        }
        #endregion
    }
}
