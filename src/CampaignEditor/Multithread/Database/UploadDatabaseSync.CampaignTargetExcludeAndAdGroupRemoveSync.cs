/*
 * Writes the per-item results of batched remote service calls back into the local SQLite account
 * database. Campaign targets are deleted and re-inserted or flagged, campaign-level platform and
 * network settings are updated, and removed ad groups are deleted together with rows in dependent
 * tables. The three result-handling methods take a request array, a parallel result array and an
 * idData array, and read all three by the same index, so they must line up position for position.
 * Every method opens its own connection for the instance's accountId and begins one transaction,
 * committed only after the whole batch is handled. Items that came back with errors are logged,
 * passed to an error-recording helper and gathered into a comma-separated ID list that a final
 * UPDATE marks with status 3; successful items are written, or gathered for a follow-up cleanup.
 */
#region Global usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

#endregion

using System.Data.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.LanlaDor;
using CampaignTargetService = CampaignEditor.LanlaDor.CampaignTargetService;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// アップロード（DB更新）メソッド集。
    /// ※ 基本的に、マルチスレッド用メソッドのみ記述
    /// </summary>
    ///
    public partial class UploadDatabaseSync : IDisposable
    {
        #region CampaignTargetService

        /// <summary>
        /// CampaignTargetServiceの個別処理結果を元にキャンペーンターゲットエンティティテーブルのデータを更新する(マルチスレッド用)
        /// </summary>
        /// <param name="campaignTargets">[IN] キャンペーンターゲット情報</param>
        /// <param name="values">[IN] 処理結果</param>
        /// <param name="idData">[IN] 各行ID</param>
        /// <returns>問題がなければ0</returns>
        public ResultCode InsertCampaignTargetWithZenriraAPISyncResult(CampaignEditor.LanlaDor.CampaignTargetService.CampaignTarget[] campaignTargets, CampaignEditor.LanlaDor.CampaignTargetService.CampaignTargetValues[] values, Common.EntityIDData[] idData)
        {
            // The connection is not in a using block, so the explicit Close calls on the commit
            // path and in the catch are what release it.
            var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId);
            conn.Open();
            var tran = conn.BeginTransaction();

            try
            {
                // Overwritten for every item; it only carries the campaign of the item being
                // handled to the error helpers.
                long campaignId = 0;
                // Comma-separated list of the idData TargetIDs of items that were re-inserted,
                // handed to _deleteCampaignTargetUndoRedo after the loop.
                var strCheckKeys = new StringBuilder();
                // Comma-separated RowIDs of failed items, for example "12, 15", spliced into the
                // final status-3 UPDATE as "id IN ( 12, 15 )".
                var ErrRow = new StringBuilder();

                // The index pairs each result with campaignTargets and idData at the same
                // position, so both arrays must be at least as long as values.
                foreach (var value in values.Select((v, i) => new { value = v, index = i }))
                {

                    // Collects requestKey from every detail of every error of this one item; it
                    // starts empty for each item.
                    var retKeys = new List<string>();
                    var idErrCode = "";

                    #region 各個別エラー
                    //各個別エラー
                    if (value.value.error != null && value.value.error.Length > 0)
                    {

                        var errorMsg = new StringBuilder();
                        // Each non-null code, message and detail is appended to one log line, with
                        // no separator between parts.
                        foreach (var error in value.value.error)
                        {
                            if (error.code != null)
                            {
                                errorMsg.Append("error.code [" + error.code.ToString() + "]");
                            }
                            if (error.message != null)
                            {
                                errorMsg.Append("error.message [" + error.message.ToString() + "]");
                            }
                            if (error.detail != null)
                            {
                                errorMsg.Append("error.detail [" + error.detail.ToString() + "]");
                                foreach (var detail in error.detail)
                                {
                                    retKeys.Add(detail.requestKey);
                                }
                            }
                            if (error.code != null)
                            {
                                // Overwritten per error, so only the last non-null code survives;
                                // joining a one-element array just yields that code. Codes "A"
                                // then "B" give "B", and the suffix below makes it
                                // "B,CampaignTargetService,SET".
                                idErrCode = string.Join(",", new string[] { error.code });
                            }
                        }

                        // The suffix is appended even when no error had a code, giving
                        // ",CampaignTargetService,SET".
                        idErrCode += ",CampaignTargetService" + "," + "SET";

                        CampaignEditor.Common.Logger.Log.Error("個別エラー が発生しました。[" + errorMsg.ToString() + "]");

                        // The campaign ID is read from the request at this index, not from the
                        // failed result.
                        campaignId = campaignTargets[value.index].campaignId;

                        // Only LOCATION and DAY_OF_WEEK_AND_TIME targets get an error record; any
                        // other type skips the helper but still has its RowID added to ErrRow
                        // below.
                        switch (campaignTargets[value.index].target.targetType)
                        {
                            case CampaignTargetService.TargetType.LOCATION:
                                addCampaignTargetLocationErrInfo(conn, retKeys.ToArray(), idErrCode, bizId, accountId, campaignId, idData[value.index].RowID, idData[value.index].TargetID);
                                break;
                            case CampaignTargetService.TargetType.DAY_OF_WEEK_AND_TIME:
                                addCampaignTargetScheduleErrInfo(conn, retKeys.ToArray(), idErrCode, bizId, accountId, campaignId, idData[value.index].RowID, idData[value.index].TargetID);
                                break;
                        }

                        // The separator goes in before every entry except the first, so the list
                        // never starts or ends with a comma.
                        if (ErrRow.Length > 0)
                        {
                            ErrRow.Append(", ");
                        }

                        // RowID, not the target ID, is collected because the final UPDATE matches
                        // on the id column.
                        ErrRow.Append(idData[value.index].RowID);
                    }
                    else
                    {
                        // Filled through the out parameter of UploadSyncRepack.
                        AccountDbDataSet.CampaignTargetEntitiesDataTable table = null;

                        // The single result is wrapped in a one-element array so the repack helper
                        // can turn it into CampaignTargetEntities rows.
                        CampaignEditor.DBAccess.Sync.RepackCampaignTargetValues.UploadSyncRepack(new CampaignEditor.LanlaDor.CampaignTargetService.CampaignTargetValues[] { value.value }, out table);

                        // In the success branch the campaign comes from the result rather than the
                        // request.
                        campaignId = value.value.campaignTarget.campaignId;

                        // This idData TargetID, not the targetId generated by the INSERT below, is
                        // what goes into strCheckKeys.
                        long targetID = idData[value.index].TargetID;

                        #region キャンペーンターゲット情報の対応するレコードを削除し、結果をもとに再度作成
                        // Each repacked row first deletes by the item's RowID and then inserts.
                        // After the first row the RowID no longer exists, so later rows of the
                        // same item find nothing to delete.
                        foreach (AccountDbDataSet.CampaignTargetEntitiesRow row in table)
                        {
                            using (var command = conn.CreateCommand())
                            {
                                // Joining the transaction makes the delete and insert roll back
                                // with the rest of the batch if any later step throws.
                                command.Transaction = tran;

                                // These parameters are shared by the delete and the insert,
                                // because the same command object is reused with new text. The
                                // delete reads only @rowId.
                                command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                                command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));
                                command.Parameters.Add(new SQLiteParameter("@targetType", row.targetType));
                                command.Parameters.Add(new SQLiteParameter("@rowId", idData[value.index].RowID));

                                // 一度削除
                                var deleteCommandText =
                                    " DELETE FROM CampaignTargetEntities WHERE id = @rowId;";
                                command.CommandText = deleteCommandText;
                                // The old row goes before the insert so the table does not hold
                                // both versions of the target.
                                command.ExecuteNonQuery();

                                // The new targetId is computed in SQL. MAX(targetId)+1 is NULL on
                                // an empty table, ifnull turns that into 1, and the scalar
                                // MAX(...,1) keeps the result at least 1. A highest targetId of 41
                                // gives 42, and an empty table gives 1. The id column is not
                                // listed, so its value comes from the table definition.
                                var commandText =
                                    " INSERT INTO CampaignTargetEntities (" +
                                    "  accountId " +
                                    ",campaignId " +
                                    ",targetType " +
                                    ",targetId " +
                                    ",dayOfWeek " +
                                    ",startHour " +
                                    ",startMinute " +
                                    ",endHour " +
                                    ",endMinute " +
                                    ",excluded " +
                                    ",provinceCode " +
                                    ",networkCoverageType " +
                                    ",platformName " +
                                    ",bidMultiplier " +
                                    ",dlDate " +
                                    ",shape " +
                                    ",status " +
                                    ",reflectedDate " +
                                    ",deleteFlag " +
                                    ",targetingStatus " +
                                    ",mutateFlg " +
                                    ",responseTargetId " +
                                    ") " +
                                    " VALUES " +
                                    "(" +
                                    "  @accountId " +
                                    ",@campaignId " +
                                    ",@targetType " +
                                    ", (select MAX(ifnull(MAX(targetId) + 1,1),1) from CampaignTargetEntities) " +
                                    ",@dayOfWeek " +
                                    ",@startHour " +
                                    ",@startMinute " +
                                    ",@endHour " +
                                    ",@endMinute " +
                                    ",@excluded " +
                                    ",@provinceCode " +
                                    ",@networkCoverageType " +
                                    ",@platformName " +
                                    ",@bidMultiplier " +
                                    ",@dlDate " +
                                    ",@shape " +
                                    ",@status " +
                                    ",@reflectedDate " +
                                    ",@deleteFlag " +
                                    ",@targetingStatus " +
                                    ",@mutateFlg " +
                                    ",@responseTargetId " +
                                    ") ";

                                command.CommandText = commandText;

                                // Each nullable column is checked with its Is...Null method before
                                // the typed property is read. A null column leaves the parameter
                                // value null, and a set column is sent as its ToString text.
                                string val_dayOfWeek = null;
                                if (!row.IsdayOfWeekNull())
                                {
                                    val_dayOfWeek = row.dayOfWeek.ToString();
                                }
                                string val_startHour = null;
                                if (!row.IsstartHourNull())
                                {
                                    val_startHour = row.startHour.ToString();
                                }
                                string val_startMinute = null;
                                if (!row.IsstartMinuteNull())
                                {
                                    val_startMinute = row.startMinute.ToString();
                                }
                                string val_endHour = null;
                                if (!row.IsendHourNull())
                                {
                                    val_endHour = row.endHour.ToString();
                                }
                                string val_endMinute = null;
                                if (!row.IsendMinuteNull())
                                {
                                    val_endMinute = row.endMinute.ToString();
                                }
                                string val_excluded = null;
                                if (!row.IsexcludedNull())
                                {
                                    val_excluded = row.excluded.ToString();
                                }
                                string val_provinceCode = null;
                                if (!row.IsprovinceCodeNull())
                                {
                                    val_provinceCode = row.provinceCode.ToString();
                                }
                                string val_networkCoverageType = null;
                                if (!row.IsnetworkCoverageTypeNull())
                                {
                                    val_networkCoverageType = row.networkCoverageType.ToString();
                                }
                                string val_platformName = null;
                                if (!row.IsplatformNameNull())
                                {
                                    val_platformName = row.platformName.ToString();
                                }
                                string val_bidMultiplier = null;
                                if (!row.IsbidMultiplierNull())
                                {
                                    val_bidMultiplier = row.bidMultiplier.ToString();
                                }
                                string val_targetingStatus = null;
                                if (!row.IstargetingStatusNull())
                                {
                                    val_targetingStatus = row.targetingStatus.ToString();
                                }
                                string val_mutateFlg = null;
                                if (!row.IsmutateFlgNull())
                                {
                                    val_mutateFlg = row.mutateFlg.ToString();
                                }

                                command.Parameters.Add(new SQLiteParameter("@targetType", row.targetType));
                                command.Parameters.Add(new SQLiteParameter("@dayOfWeek", val_dayOfWeek));
                                command.Parameters.Add(new SQLiteParameter("@startHour", val_startHour));
                                command.Parameters.Add(new SQLiteParameter("@startMinute", val_startMinute));
                                command.Parameters.Add(new SQLiteParameter("@endHour", val_endHour));
                                command.Parameters.Add(new SQLiteParameter("@endMinute", val_endMinute));
                                command.Parameters.Add(new SQLiteParameter("@excluded", val_excluded));
                                command.Parameters.Add(new SQLiteParameter("@provinceCode", val_provinceCode));
                                command.Parameters.Add(new SQLiteParameter("@networkCoverageType", val_networkCoverageType));
                                command.Parameters.Add(new SQLiteParameter("@platformName", val_platformName));
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", val_bidMultiplier));
                                // dlDate, shape, status, deleteFlag and responseTargetId are
                                // passed straight from the row without an Is...Null check, unlike
                                // the columns above.
                                command.Parameters.Add(new SQLiteParameter("@dlDate", row.dlDate));
                                command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                                command.Parameters.Add(new SQLiteParameter("@status", row.status));
                                // reflectedDate is the local time of this write, not a value from
                                // the result. In a .NET custom format the slashes are the current
                                // culture's date separator, so the stored text follows the thread
                                // culture.
                                command.Parameters.Add(new SQLiteParameter("@reflectedDate", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
                                command.Parameters.Add(new SQLiteParameter("@deleteFlag", row.deleteFlag));
                                command.Parameters.Add(new SQLiteParameter("@targetingStatus", val_targetingStatus));
                                command.Parameters.Add(new SQLiteParameter("@responseTargetId", row.responseTargetId));
                                command.Parameters.Add(new SQLiteParameter("@mutateFlg", val_mutateFlg));
                                // One INSERT runs per repacked row, inside the same transaction as
                                // the delete.
                                command.ExecuteNonQuery();
                            }

                            // A key is appended once per repacked row, so an item that repacks
                            // into two rows adds its TargetID twice.
                            if (strCheckKeys.Length > 0)
                            {
                                strCheckKeys.Append(", ");
                            }
                            strCheckKeys.Append(targetID);
                        }
                    }
                    #endregion
                    #endregion
                }




                #region 送信時無効に更新
                // Failed rows are marked with status 3 in one statement. accountId and the ID list
                // are concatenated into the SQL text, so ErrRow must hold only numeric IDs.
                if (ErrRow.Length > 0)
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.Transaction = tran;

                        var commandText =
                             " UPDATE CampaignTargetEntities SET status = 3" +
                             " WHERE accountId = " + accountId +
                             " AND id IN ( " + ErrRow + " ) ;";

                        command.CommandText = commandText;
                        command.ExecuteNonQuery();
                    }
                }
                #endregion
                // Undo/redo cleanup runs only when at least one target was re-inserted. It
                // receives the connection and the key string, but not the transaction object.
                if (strCheckKeys.Length > 0)
                {
                    _deleteCampaignTargetUndoRedo(conn, accountId, strCheckKeys.ToString());
                }

            }
            catch (Exception ex)
            {
                // Rollback undoes every delete, insert and status update of the batch. The caller
                // gets UNEXPECTED_ERROR instead of the exception, which is only logged.
                tran.Rollback();
                conn.Close();

                CampaignEditor.Common.Logger.Log.Error("UploadDatabaseSync.UpdateCampaignTargetWithZenriraAPISyncResultでエラーが発生しました。", ex);

                return ResultCode.UNEXPECTED_ERROR;
            }

            // The commit comes only after the loop, the status update and the undo/redo cleanup
            // have all finished without throwing.
            tran.Commit();
            conn.Close();

            CampaignEditor.Common.Logger.Log.Debug("【DB   end】 UpdateCampaignTargetWithZenriraAPISyncResult()");
            return ResultCode.OK;
        }
        #endregion
        #region Execute

        #region CampaignTargetService
        #region My Methods
        /// <summary>
        /// CampaignTargetServiceの個別処理結果を元にキャンペーンターゲット情報のIDを更新する
        /// </summary>
        /// <param name="campaignTargetValues">処理結果</param>
        public ResultCode SyncCampaignTargetExcludeInfoID(CampaignEditor.LanlaDor.CampaignTargetService.CampaignTargetValues[] campaignTargetValues)
        {

            // Both the connection and the transaction are in using blocks, so they are disposed
            // even when the catch rethrows.
            using (var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                using (var tran = conn.BeginTransaction())
                {
                    try
                    {

                        // キャンペーンターゲット処理結果をチェック
                        foreach (var value in campaignTargetValues.Select((v, i) => new { value = v, index = i }))
                        {

                            // Only PLATFORM results change anything; other target types are
                            // skipped. The result's campaignTarget is read without checking
                            // value.error, so a result with no target throws and the batch is
                            // rolled back.
                            if (value.value.campaignTarget.target.targetType == CampaignTargetService.TargetType.PLATFORM)
                            {

                                using (var command = conn.CreateCommand())
                                {
                                    // The target ID comes from the result and is stored as the
                                    // campaign's platformTargetId.
                                    var targetId = value.value.campaignTarget.target.targetId;

                                    // accountId and campaignId are concatenated as numbers, while
                                    // the target ID is bound as a parameter.
                                    var commandText =
                                        " UPDATE CampaignEntities SET platformTargetId = @platformTargetId" +
                                        " WHERE accountId = " + accountId +
                                        " AND campaignId = " + value.value.campaignTarget.campaignId +
                                        ";";

                                    command.CommandText = commandText;
                                    command.Parameters.Add(new SQLiteParameter("@platformTargetId", targetId));
                                    command.ExecuteNonQuery();
                                }
                            }
                        }

                        // The commit runs once, after every result has been handled.
                        tran.Commit();
                    }
                    catch
                    {

                        // The rollback comes before the rethrow, so the caller sees the original
                        // exception with no partial updates kept. This method returns no error
                        // ResultCode.
                        tran.Rollback();
                        throw;
                    }

                }
            }

            // OK is reached only when no exception was thrown.
            return ResultCode.OK;
        }
        #endregion
        #endregion

        #region CampaignTargetService
        #region My Methods
        /// <summary>
        /// CampaignTargetServiceの個別処理結果を元にキャンペーン除外情報エンティティテーブルのデータを更新する(マルチスレッド用)
        /// </summary>
        /// <param name="campaignTargets">[IN] キャンペーンターゲット情報</param>
        /// <param name="values">[IN] 処理結果</param>
        /// <param name="idData">[IN] 各行ID</param>
        /// <returns>問題がなければ0</returns>
        public ResultCode UpdateCampaignTargetExcludeWithZenriraAPISyncResult(CampaignEditor.LanlaDor.CampaignTargetService.CampaignTarget[] campaignTargets, CampaignEditor.LanlaDor.CampaignTargetService.CampaignTargetValues[] values, Common.EntityIDData[] idData)
        {
            // The connection is closed explicitly on both the commit path and in the catch.
            var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId);
            conn.Open();
            var tran = conn.BeginTransaction();

            try
            {
                // Holds the campaign of the current failed item for the error helper and for
                // ErrRow.
                long campaignId = 0;
                // Here the list holds campaign IDs, not RowIDs, because the final UPDATE targets
                // CampaignEntities by campaignId.
                var ErrRow = new StringBuilder();

                // Results, requests and idData are read by the same index, as in the insert method
                // above.
                foreach (var value in values.Select((v, i) => new { value = v, index = i }))
                {

                    var retKeys = new List<string>();
                    var idErrCode = "";

                    #region 各個別エラー
                    //各個別エラー
                    if (value.value.error != null && value.value.error.Length > 0)
                    {

                        // The log line is built the same way as in the insert method: code,
                        // message and detail are each appended if non-null.
                        var errorMsg = new StringBuilder();
                        foreach (var error in value.value.error)
                        {
                            if (error.code != null)
                            {
                                errorMsg.Append("error.code [" + error.code.ToString() + "]");
                            }
                            if (error.message != null)
                            {
                                errorMsg.Append("error.message [" + error.message.ToString() + "]");
                            }
                            if (error.detail != null)
                            {
                                errorMsg.Append("error.detail [" + error.detail.ToString() + "]");
                                foreach (var detail in error.detail)
                                {
                                    retKeys.Add(detail.requestKey);
                                }
                            }
                            if (error.code != null)
                            {
                                // Only the last non-null code is kept, followed by
                                // ",CampaignTargetService,SET".
                                idErrCode = string.Join(",", new string[] { error.code });
                            }
                        }

                        idErrCode += ",CampaignTargetService" + "," + "SET";

                        CampaignEditor.Common.Logger.Log.Error("個別エラー が発生しました。[" + errorMsg.ToString() + "]");

                        // The campaign ID comes from the request at the same index.
                        campaignId = campaignTargets[value.index].campaignId;

                        // The campaign-level error helper gets the collected keys and the RowID,
                        // but no target ID.
                        addCampaignErrorInformation(conn, retKeys.ToArray(), idErrCode, bizId, accountId, campaignId, idData[value.index].RowID);

                        if (ErrRow.Length > 0)
                        {
                            ErrRow.Append(", ");
                        }
                        // A campaign with two failed targets appears twice in the list; the SQL IN
                        // test accepts duplicates.
                        ErrRow.Append(campaignId);
                    }
                    #endregion
                    else
                    {
                        #region PLATFORM
                        // Only PLATFORM and NETWORK results update CampaignEntities; any other
                        // target type writes nothing.
                        if (value.value.campaignTarget.target.targetType == CampaignTargetService.TargetType.PLATFORM)
                        {
                            using (var command = conn.CreateCommand())
                            {

                                // The cast expects every PLATFORM result to be a PlatformTarget.
                                // Any other object throws InvalidCastException, which rolls back
                                // the batch.
                                var target = (CampaignTargetService.PlatformTarget)value.value.campaignTarget.target;
                                // The ratio is turned into a whole-number percent offset: 1.25
                                // gives 25, 0.8 gives -20 and 1.0 gives 0. Math.Round uses
                                // round-half-to-even by default.
                                var bidMultiplier = (decimal)Math.Round((value.value.campaignTarget.bidMultiplier - 1f) * 100);

                                // An unlisted platform type leaves the name empty. The UPDATE then
                                // has no column before "=", SQLite rejects it, and the exception
                                // rolls back the whole batch.
                                var multiplierColumnName = "";

                                switch (target.platformType)
                                {
                                    case CampaignTargetService.PlatformType.MOBILE:
                                        multiplierColumnName = "bidMultiplier";
                                        break;
                                    case CampaignTargetService.PlatformType.TABLET:
                                        multiplierColumnName = "tabletBidMultiplier";
                                        break;
                                    case CampaignTargetService.PlatformType.DESKTOP:
                                        multiplierColumnName = "desktopBidMultiplier";
                                        break;
                                    default:
                                        break;
                                }
                                // The rounded value has no fraction, so its text has no
                                // culture-dependent decimal separator. This statement filters only
                                // on campaignId and sets status to the text '0'.
                                var commandText =
                                   " UPDATE CampaignEntities SET " +
                                   multiplierColumnName + " = " + bidMultiplier + ", " +
                                   " status = '0" +
                                   "' WHERE campaignId = " + value.value.campaignTarget.campaignId +
                                   " ;";

                                command.CommandText = commandText;
                                command.ExecuteNonQuery();
                            }
                        }
                        #endregion
                        #region NETWORK
                        else if (value.value.campaignTarget.target.targetType == CampaignTargetService.TargetType.NETWORK)
                        {
                            // The coverage decision uses the request's target, while the stored ID
                            // comes from the result's target at the same index.
                            var beforetarget = (CampaignTargetService.NetworkTarget)campaignTargets[value.index].target;

                            var target = (CampaignTargetService.NetworkTarget)value.value.campaignTarget.target;

                            var networkTargetId = string.Empty;
                            var networkCoverageType = string.Empty;
                            // If the request specified a coverage type, the result's target ID is
                            // stored with coverage "0"; otherwise the ID is cleared to null and
                            // coverage is "1".
                            if (beforetarget.networkCoverageTypeSpecified)
                            {
                                networkTargetId = target.targetId;
                                networkCoverageType = "0";
                            }
                            else
                            {
                                networkTargetId = null;
                                networkCoverageType = "1";
                            }
                            using (var command = conn.CreateCommand())
                            {

                                // The coverage digit is concatenated as a literal. networkTargetId
                                // is bound as a parameter so the null case can be written.
                                var commandText =
                                        " UPDATE CampaignEntities SET " +
                                        " networkTargetId = @networkTargetId, " +
                                        " networkCoverageType  = " + networkCoverageType + ", " +
                                        " status = 0" +
                                        " WHERE accountId = " + accountId +
                                        " AND campaignId = ( " + (value.value.campaignTarget.campaignId) + " ) ;";

                                command.CommandText = commandText;
                                command.Parameters.Add(new SQLiteParameter("@networkTargetId", networkTargetId));
                                command.ExecuteNonQuery();
                            }
                        }
                        #endregion
                    }
                }
                #region 送信時無効に更新
                // Every campaign with a failed target is marked status 3 in one statement, after
                // all successful updates.
                if (ErrRow.Length > 0)
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.Transaction = tran;

                        var commandText =
                             " UPDATE CampaignEntities SET status = 3" +
                             " WHERE accountId = " + accountId +
                             " AND campaignId IN ( " + ErrRow + " ) ;";

                        command.CommandText = commandText;
                        command.ExecuteNonQuery();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the loop or the status update undoes every UPDATE of this batch
                // before the connection is closed.
                tran.Rollback();
                conn.Close();

                CampaignEditor.Common.Logger.Log.Error("UploadDatabaseSync.UpdateCampaignTargetExcludeWithZenriraAPISyncResultでエラーが発生しました。", ex);

                return ResultCode.UNEXPECTED_ERROR;
            }

            // The commit runs only after every result and the status update have succeeded.
            tran.Commit();
            conn.Close();

            CampaignEditor.Common.Logger.Log.Debug("【DB   end】 UpdateCampaignTargetExcludeWithZenriraAPISyncResult()");
            return ResultCode.OK;
        }
        #endregion
        #endregion


        #region AdGroupService
        #region My Methods
        /// <summary>
        /// AdGroupServiceの個別処理結果を元に広告グループ情報エンティティテーブルのデータを削除する(マルチスレッド用)
        /// </summary>
        /// <param name="adGroups">[IN] 広告グループ情報</param>
        /// <param name="values">[IN] 処理結果</param>
        /// <param name="idData">[IN] 各行ID</param>
        /// <returns>問題がなければ0</returns>
        public ResultCode RemoveAdGroupsWithZenriraAPISyncResult(CampaignEditor.LanlaDor.AdGroupService.AdGroup[] adGroups, CampaignEditor.LanlaDor.AdGroupService.AdGroupValues[] values, Common.EntityIDData[] idData)
        {
            // The connection and transaction are released explicitly, on both the commit path and
            // in the catch.
            var conn = DBAccess.Data.SSDbConnection.CreateConnection(accountId);
            conn.Open();
            var tran = conn.BeginTransaction();

            try
            {
                // campaignId and adGroupId carry the failed item's IDs to the error helper.
                long campaignId = 0;
                long adGroupId = 0;
                // strCheckKeys collects the ad group IDs removed successfully and drives every
                // delete below. ErrRow collects the IDs of failed removals.
                var strCheckKeys = new StringBuilder();
                var ErrRow = new StringBuilder();

                foreach (var value in values.Select((v, i) => new { value = v, index = i }))
                {
                    // Both start null for each item. IdErrInfo stays null when none of the item's
                    // errors had details.
                    string idErrCode = null;
                    string IdErrInfo = null;
                    #region 各個別エラー
                    //各個別エラー
                    if (value.value.error != null && value.value.error.Length > 0)
                    {

                        var errorMsg = new StringBuilder();
                        foreach (var error in value.value.error)
                        {
                            // The code is read without a null check, so each error must carry
                            // one. A null value throws, and the whole batch is rolled back.
                            errorMsg.Append("error.code [" + error.code.ToString() + "]");
                            // A null message concatenates as an empty string, so it cannot throw
                            // here.
                            errorMsg.Append("error.message [" + error.message + "]");
                            if (error.detail != null)
                            {
                                errorMsg.Append("error.detail [" + error.detail.ToString() + "]");
                                // Per error, each detail's requestValue goes through string.Join
                                // with commas, and successive details are appended with nothing
                                // between them.
                                var errDetail = string.Empty;
                                foreach (var detail in error.detail)
                                {
                                    errDetail += ((detail.requestValue != null) ? string.Join(",", detail.requestValue) : string.Empty);
                                    // Keys from all errors and details of this item are joined
                                    // with a trailing slash each: keys "keyA" and "keyB" give
                                    // "keyA/keyB/".
                                    IdErrInfo = IdErrInfo + detail.requestKey + "/";
                                }
                                errorMsg.Append("error.detail [" + errDetail + "]");
                            }
                            // Overwritten per error, so the last error's code is the one recorded,
                            // followed by ",AdGroupService,REMOVE".
                            idErrCode = string.Join(",", new string[] { error.code });
                        }

                        idErrCode += ",AdGroupService" + "," + "REMOVE";

                        CampaignEditor.Common.Logger.Log.Error("個別エラー が発生しました。[" + errorMsg.ToString() + "]");

                        // The failed ad group's campaign and ID come from the request at the same
                        // index, not from the result.
                        var adGroup = adGroups[value.index];

                        campaignId = adGroup.campaignId;
                        adGroupId = adGroup.adGroupId;


                        // Unlike the campaign-target helpers, this one receives the slash-joined
                        // key string rather than an array, and it may be null.
                        addAdGroupErrorInformation(conn, IdErrInfo, idErrCode, bizId, accountId, campaignId, adGroupId, idData[value.index].RowID);

                        if (ErrRow.Length > 0)
                        {
                            ErrRow.Append(", ");
                        }
                        // The ad group ID, not the RowID, is collected because the status update
                        // matches on adGroupId.
                        ErrRow.Append(adGroupId);
                    }
                    else
                    {
                        // A successful removal is only recorded here; the actual deletes happen
                        // after the loop.
                        adGroupId = value.value.adGroup.adGroupId;

                        if (strCheckKeys.Length > 0)
                        {
                            strCheckKeys.Append(", ");
                        }
                        strCheckKeys.Append(adGroupId);
                    }
                    #endregion
                }
                #region 送信時無効に更新
                // Failed ad groups are marked status 3 by adGroupId alone, with no accountId
                // filter.
                if (ErrRow.Length > 0)
                {
                    using (var command = conn.CreateCommand())
                    {
                        command.Transaction = tran;

                        var commandText =
                             " UPDATE AdGroupEntities SET status = 3" +
                             " WHERE adGroupId IN ( " + ErrRow + " ) ;";

                        command.CommandText = commandText;
                        command.ExecuteNonQuery();
                    }
                }
                #endregion
                // The whole cleanup sequence runs only when at least one removal succeeded; every
                // step uses the same comma-separated ID list.
                if (strCheckKeys.Length > 0)
                {
                    // Label associations are removed first, while the AdGroupEntities rows still
                    // exist.
                    RemoveLabelAssociations(conn, strCheckKeys.ToString(), CampaignEditor.Common.ComponentType.AD_GROUP, null);

                    #region 広告グループ情報エンティティテーブルのレコードを削除
                    using (var command = conn.CreateCommand())
                    {
                        command.Transaction = tran;


                        #region AdGroupService Remove.入力値チェック の if文第２引数以下に記述したテーブルからデータを削除する
                        // Three DELETE statements share one command text. The System.Data.SQLite
                        // provider runs each statement in turn within a single ExecuteNonQuery.
                        var commandText =
                            " DELETE FROM AdGroupEntities WHERE adGroupId IN ( " + strCheckKeys + " ) ; " +
                            " DELETE FROM  AdGroupBidMultiplierBeforeEntities " +
                            " WHERE adGroupId IN ( " + strCheckKeys + " ) ; " +
                            " DELETE FROM DefaultAdGroup WHERE adGroupId IN ( " + strCheckKeys + " ) ;";
                        #endregion

                        command.CommandText = commandText;

                        command.ExecuteNonQuery();
                    }
                    // Undo/redo history for the removed ad groups is cleared after the main rows
                    // are gone.
                    _deleteAdGroupUndoRedo(conn, strCheckKeys.ToString());
                    // The same key list goes to the follower helper for each dependent table and
                    // its Redo and Undo copies. The name strings are passed as written and must
                    // match the table names in the database.
                    hardDeleteAdGroupFollowers(conn, "CampaignCriterionEntities", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "CampaignCriterionEntitiesRedo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "CampaignCriterionEntitiesUndo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "AdGroupAdEntities", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "AdGroupAdEntitiesRedo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "AdGroupAdEntitiesUndo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "AdGroupCriterionEntities", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "AdGroupCriterionEntitiesRedo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "AdGroupCriterionEntitiesUndo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "FeedAssociations", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "FeedAssociationsRedo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "FeedAssociationsUndo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "RetargetingListAssociations", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "RetargetingListAssociationsRedo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "RetargetingListAssociationsUndo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "PageFeedAssociations", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "PageFeedAssociationsRedo", strCheckKeys.ToString());
                    hardDeleteAdGroupFollowers(conn, "PageFeedAssociationsUndo", strCheckKeys.ToString());
                    // The error-information table gets the same call, with the removed ad group
                    // IDs.
                    hardDeleteAdGroupFollowers(conn, "ErrorInfomation", strCheckKeys.ToString());
                    #endregion

                }

            }
            catch (Exception ex)
            {
                // Rollback undoes the status update and every delete issued through the
                // transaction. The caller receives UNEXPECTED_ERROR, and the exception is only
                // logged.
                tran.Rollback();
                conn.Close();

                CampaignEditor.Common.Logger.Log.Error("UploadDatabaseSync.RemoveAdGroupsWithZenriraAPISyncResultでエラーが発生しました。", ex);

                return ResultCode.UNEXPECTED_ERROR;
            }

            // The commit happens only after the status update and all the deletes and follower
            // cleanups have finished without throwing.
            tran.Commit();
            conn.Close();

            CampaignEditor.Common.Logger.Log.Debug("【DB   end】 RemoveAdGroupsWithZenriraAPISyncResult()");
            return ResultCode.OK;
        }
        #endregion
        #endregion
        #endregion

    }
}
