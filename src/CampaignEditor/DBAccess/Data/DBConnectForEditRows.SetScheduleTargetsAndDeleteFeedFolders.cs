/*
 * Replaces the day-of-week and time-zone delivery targets (targetType 1) of one or more campaigns
 * in an account's SQLite database with the rows edited in the view, all inside one transaction. It
 * loads the current time-zone targets into a snapshot table, then records undo data and drops redo
 * entries for each positive-ID target. It then marks every positive-ID target with shape 2, status
 * EDITED and errorBit 1, and physically deletes the negative-ID rows that were added in the
 * editor. Each edited target is then written for each campaign: a match in the snapshot is updated
 * in place, and anything else is inserted with the next free negative ID. Every delete, update and
 * insert is recorded as a ValidTargetDTO, and the list goes to DBAccess.ErrorCheck after the
 * commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Validation;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// ビューで編集されたものを編集
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// Shared code-master lookup that turns day-of-week and minute display values into the code
        /// IDs stored in CampaignTargetEntities and used in the duplicate search.
        /// </summary>
        DBConnectForCodeMasterDataAccess codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;

        DBAccess _dbAccess = new DBAccess();

        /// <summary>
        /// 呼び出し箇所:キャンペーンターゲット部分のオブジェクトで配信タイムゾーン設定が変更された時
        /// </summary>
        public ResultCode SetTargetInfoDayOfWeekAndTimeZoneRows(DataRow[] targetRows, DataRow[] campaignRows, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Order matters: snapshot, undo/redo handling, bulk mark/delete, reinsert or update,
            // commit, then the account-wide error check on the same connection.
            Logger.Log.Debug("【DB start】 SetTargetInfoDayOfWeekAndTimeZoneRows()");
            ResultCode result = ResultCode.Success;
            // The account, and so the database file, is taken from the first campaign row only,
            // and every campaign ID is then queried under that account. An empty campaignRows
            // throws here, before the try block, so the exception reaches the caller instead of
            // becoming ResultCode.Error.
            long accountId = long.Parse(campaignRows[0]["accountId"].ToString());
            this.connection = CreateConnection(accountId);
            this.connection.Open();
            // Begin Transaction
            using (SQLiteTransaction transaction = this.connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");
                try
                {
                    // 編集結果リスト
                    List<ValidTargetDTO> idList = new List<ValidTargetDTO>();

                    // One command object is reused for the snapshot, the bulk mark/delete and
                    // every per-target UPDATE or INSERT, so all of them run inside the
                    // transaction.
                    using (SQLiteCommand cmd = this.connection.CreateCommand())
                    {
                        // 対象のキャンペーンIDをすべて取得し、カンマ区切りで結合する
                        StringBuilder sbForIn = new StringBuilder();
                        List<string> campaignIdList = new List<string>();
                        // Builds the comma-separated ID list placed in the IN clauses; for
                        // campaigns 10 and 12 it becomes "10,12".
                        foreach (DataRow row in campaignRows)
                        {
                            if (sbForIn.Length > 0) { sbForIn.Append(","); }
                            sbForIn.Append(row["campaignId"].ToString());
                            campaignIdList.Add(row["campaignId"].ToString());
                        }

                        // 既存のターゲット情報を取得
                        CampaignEditor.DBAccess.AccountDbDataSet.CampaignTargetEntitiesDataTable dtCampaignTarget = new CampaignEditor.DBAccess.AccountDbDataSet.CampaignTargetEntitiesDataTable();
                        StringBuilder sb = new StringBuilder();
                        sb.Append("SELECT * FROM CampaignTargetEntities");
                        sb.Append(" WHERE accountId = @accountId ");
                        sb.Append(" AND campaignId IN (" + sbForIn + ") ");
                        sb.Append(" AND targetType = 1"); // timeZone
                        sb.Append(" ;");
                        cmd.CommandText = sb.ToString();
                        cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            // The snapshot is read before anything is changed. Later duplicate
                            // checks therefore see each row's original shape, status, errorBit and
                            // bidMultiplier, even after the bulk UPDATE below overwrites them.
                            dtCampaignTarget.Load(reader);
                            reader.Close();
                        }

                        // 削除（※CampaignTargetEntities(元テーブル)のDELETEのみ / 他は更新日の更新のみを行う）
                        for (int i = 0, len = dtCampaignTarget.Rows.Count; i < len; i++)
                        {
                            DataRow workRow = dtCampaignTarget.Rows[i];
                            // A row is flagged for deletion when its ID is negative or when no
                            // edited targets remain at all. With an empty targetRows, every
                            // existing time-zone target gets a DELETE entry.
                            bool deleteFlg = (long)workRow["targetId"] < 0 || targetRows.Any() == false;
                            if (deleteFlg)
                            {
                                idList.Add(new ValidTargetDTO() { ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE, RowEditType = ValidTargetDTO.EditType.DELETE, CampaignId = (long)workRow["campaignId"], TargetId = (long)workRow["targetId"] });

                                // マイナスで追加されたターゲットは差分一時テーブルの処理を行わない
                                if ((long)workRow["targetId"] < 0)
                                {
                                    // Negative-ID rows get a DELETE entry only; they skip the undo
                                    // and redo steps below.
                                    continue;
                                }
                            }

                            // 追加でないものは差分一時テーブルからの削除とバックアップ
                            this.undoCampaignTargetEntities(accountId, long.Parse(workRow["targetId"].ToString()));
                            this.hardDeleteTarget("CampaignTargetEntitiesRedo", new long[] { long.Parse(workRow["targetId"].ToString()) });
                        }

                        // 配信タイムゾーン設定の削除（対象のキャンペーンのすべて）
                        StringBuilder sbDel1 = new StringBuilder();
                        sbDel1.Append("UPDATE ");
                        sbDel1.Append("CampaignTargetEntities");
                        sbDel1.Append(" SET ");
                        sbDel1.Append(" shape = '2',");
                        sbDel1.Append(" status = '" + ((int)ComponentStatus.EDITED).ToString() + "',");
                        sbDel1.Append(" errorBit = '1'");
                        sbDel1.Append(" WHERE accountId = @accountId ");
                        sbDel1.Append(" AND campaignId IN (" + sbForIn + ") ");
                        sbDel1.Append(" AND targetType = 1"); // timeZone
                        sbDel1.Append(" AND targetId > 0"); // ※マイナスのもの以外
                        sbDel1.Append(" ;");
                        StringBuilder sbDel2 = new StringBuilder();
                        sbDel2.Append("DELETE FROM ");
                        sbDel2.Append("CampaignTargetEntities");
                        sbDel2.Append(" WHERE accountId = @accountId ");
                        sbDel2.Append(" AND campaignId IN (" + sbForIn + ") ");
                        sbDel2.Append(" AND targetType = 1"); // timeZone
                        sbDel2.Append(" AND targetId < 0"); // マイナスのもの
                        sbDel2.Append(" ;");
                        // Both statements are joined into one command text and run by a single
                        // ExecuteNonQuery. Positive rows keep existing but are overwritten with
                        // shape 2, status EDITED and errorBit 1, while negative rows are removed
                        // outright.
                        cmd.CommandText = sbDel1.ToString();
                        cmd.CommandText += sbDel2.ToString();
                        cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                        cmd.ExecuteNonQuery();

                        // Idのマイナスカウント時にキャンペーンID単位でIDを管理することは難しく、またユニークになるためエラーも発生しない。
                        // よって、ユニークにマイナスカウントを行うためこの位置でDBから、もっともマイナスが大きいIDを調べておき、ループ内のInsert前にマイナスカウントしていくことにする。
                        // 初期値のCASE文は、IDの最小値がマイナスであった場合は、それを初期値にする。マイナスのIDがなかった場合は0を初期値にする。
                        var cmd1 = this.connection.CreateCommand();
                        // The minimum is taken over the whole table, not just this account or
                        // these campaigns, and after the negative rows above were deleted. If MIN
                        // is -5, the first insert uses -6 and the next -7. With no negative IDs,
                        // or an empty table where MIN is NULL and the CASE falls to ELSE, the
                        // counter starts at 0 and the first insert gets -1.
                        cmd1.CommandText = "SELECT CASE WHEN MIN(targetId) < 0 THEN MIN(targetId) ELSE 0 END FROM CampaignTargetEntities";
                        long targetId = (long)cmd1.ExecuteScalar();

                        // 配信タイムゾーンの挿入
                        foreach (DataRow target in targetRows)
                        {
                            // Every edited target is written once per campaign, so 2 targets for 3
                            // campaigns give 6 updates or inserts.
                            foreach (DataRow campaign in campaignRows)
                            {
                                // 登録の必要のないデータは既存のスキーマにあわせて登録
                                string[] dispStartTime = target["startTimeDisplay"].ToString().Split(':');
                                string[] dispEndTime = target["endTimeDisplay"].ToString().Split(':');

                                // Throws for a non-numeric bid; the catch then rolls back and
                                // returns Error.
                                decimal bidAdjustment = decimal.Parse(target["bidAdjustment"].ToString());

                                // 配信ターゲットの重複チェック
                                string dayOfWeek = codeMaster.GetCodeIdString("CampaignTargetService.DayOfWeek", target["dayOfTheWeek"].ToString());
                                int startHour = int.Parse(dispStartTime[0].ToString());
                                string startMinute = codeMaster.GetCodeIdString("CampaignTargetService.MinuteOfHour", int.Parse(dispStartTime[1].ToString()).ToString());
                                int endHour = int.Parse(dispEndTime[0].ToString());
                                string endMinute = codeMaster.GetCodeIdString("CampaignTargetService.MinuteOfHour", int.Parse(dispEndTime[1].ToString()).ToString());
                                // Looks for an existing positive-ID row of this campaign with the
                                // same day, start and end. Because the snapshot holds pre-edit
                                // values, a row marked by the bulk UPDATE can still be found and
                                // restored here.
                                DataRow[] rows = dtCampaignTarget.Select("accountId = '" + accountId + "' " +
                                    "AND campaignId = '" + campaign["campaignId"] + "' " +
                                    "AND targetType = '1' " +
                                    "AND dayOfWeek = '" + dayOfWeek + "' " +
                                    "AND startHour = '" + startHour.ToString() + "' " +
                                    "AND startMinute = '" + startMinute + "' " +
                                    "AND endHour = '" + endHour.ToString() + "' " +
                                    "AND endMinute = '" + endMinute + "'  " +
                                    "AND targetId > 0");
                                // 重複が発生した場合はUPDATE。bidMultiplierが変わる以外の変更点がないはずなので、bidMultiplierが変更されている場合のみbidMultiplierを変更する
                                if (rows.Length > 0)
                                {
                                    StringBuilder sbUpd = new StringBuilder();
                                    sbUpd.Append("UPDATE ");
                                    sbUpd.Append("CampaignTargetEntities");
                                    sbUpd.Append(" SET ");
                                    // The stored multiplier and the new bid are compared as text.
                                    // If they match, the row gets its snapshot shape, status and
                                    // errorBit back, which undoes the bulk mark. For example,
                                    // stored 1.2 against a new 1.5 instead sets shape 0, status
                                    // EDITED, bidMultiplier 1.5 and errorBit 1.
                                    if (rows[0]["bidMultiplier"].ToString() == bidAdjustment.ToString())
                                    {
                                        // bidMultiplierの変更がないとき登録しなおすだけの状態
                                        sbUpd.Append(" shape = '" + rows[0]["shape"].ToString() + "',");
                                        sbUpd.Append(" status = '" + rows[0]["status"].ToString() + "',");
                                        sbUpd.Append(" errorBit = '" + rows[0]["errorBit"].ToString() + "'");
                                    }
                                    else
                                    {
                                        // bidMultiplierの変更されているとき
                                        sbUpd.Append(" shape = '0',");
                                        sbUpd.Append(" status = '" + ((int)ComponentStatus.EDITED).ToString() + "',");
                                        sbUpd.Append(" bidMultiplier = '" + bidAdjustment.ToString() + "',");
                                        sbUpd.Append(" errorBit = '1'");
                                    }
                                    sbUpd.Append(" WHERE accountId = @accountId ");
                                    sbUpd.Append(" AND campaignId = " + campaign["campaignId"] + " ");
                                    sbUpd.Append(" AND targetType = 1"); // timeZone
                                    // rows[0] is used even if the snapshot held several matches,
                                    // so only that one row is updated and reported.
                                    sbUpd.Append(" AND targetId = '" + rows[0]["targetId"].ToString() + "'");
                                    sbUpd.Append(" ;");
                                    cmd.CommandText = sbUpd.ToString();
                                    cmd.ExecuteNonQuery();
                                    // The DTO carries the existing positive ID, so the error check
                                    // sees this row as an update, not an insert.
                                    idList.Add(new ValidTargetDTO() { ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE, RowEditType = ValidTargetDTO.EditType.UPDATE, CampaignId = (long)campaign["campaignId"], TargetId = (long)rows[0]["targetId"] });
                                }
                                else
                                {
                                    // 新規登録
                                    StringBuilder sbIns = new StringBuilder();
                                    // The counter is decremented before use, so each insert gets a
                                    // fresh ID below every negative ID present when the minimum
                                    // was read.
                                    targetId--;
                                    sbIns.Append(" INSERT INTO ");
                                    sbIns.Append("CampaignTargetEntities");
                                    // INSERT ... SELECT with positional values, so this list must
                                    // follow the table's column order exactly. The first column is
                                    // NULL, and the nulls stand for columns a time-zone target
                                    // does not use.
                                    sbIns.Append(" SELECT ");
                                    sbIns.Append("  null");
                                    sbIns.Append("  ," + accountId);
                                    sbIns.Append("  ," + campaign["campaignId"]);
                                    sbIns.Append("  ,1"); // timeZone
                                    sbIns.Append("  , " + targetId);
                                    sbIns.Append("  ," + codeMaster.GetCodeIdString("CampaignTargetService.DayOfWeek", target["dayOfTheWeek"].ToString()));
                                    sbIns.Append("  ," + int.Parse(dispStartTime[0].ToString()));
                                    sbIns.Append("  ," + codeMaster.GetCodeIdString("CampaignTargetService.MinuteOfHour", int.Parse(dispStartTime[1].ToString()).ToString()));
                                    sbIns.Append("  ," + int.Parse(dispEndTime[0].ToString()));
                                    sbIns.Append("  ," + codeMaster.GetCodeIdString("CampaignTargetService.MinuteOfHour", int.Parse(dispEndTime[1].ToString()).ToString()));
                                    sbIns.Append("  , NULL"); // consumerLifecycleLabelId
                                    sbIns.Append("  , NULL"); // demographicRangeType
                                    sbIns.Append("  , NULL"); // displayName
                                    sbIns.Append("  , NULL"); // userListId
                                    sbIns.Append("  ," + bidAdjustment );
                                    sbIns.Append("  , NULL"); // language
                                    // New rows are marked as additions (Shape.ADD) with status
                                    // EDITED.
                                    sbIns.Append("  ,'" + Shape.ADD.ToString("d") + "'");
                                    sbIns.Append("  ,'" + ((int)ComponentStatus.EDITED).ToString() + "'");
                                    sbIns.Append("  , NULL"); // locationId
                                    sbIns.Append("  , NULL"); // locationName
                                    sbIns.Append("  , NULL"); // radius
                                    sbIns.Append("  , NULL"); // latitude
                                    sbIns.Append("  , NULL"); // longitude
                                    sbIns.Append("  , NULL"); // restricteContentNetwork
                                    sbIns.Append(" , 1");
                                    sbIns.Append(" ; ");
                                    cmd.CommandText = sbIns.ToString();
                                    cmd.ExecuteNonQuery();
                                    // The DTO takes the same negative ID as the inserted row, so
                                    // ErrorCheck can find it.
                                    idList.Add(new ValidTargetDTO() { ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE, RowEditType = ValidTargetDTO.EditType.INSERT, CampaignId = (long)campaign["campaignId"], TargetId = targetId });
                                }
                            }
                        }
                    }

                    // アカウント内整合性チェック
                    transaction.Commit();
                    // The commit happens before the error check, so the edits stay saved even when
                    // the check fails.
                    Logger.Log.Debug("transaction コミット");

                    // Checks the account's consistency for all recorded deletes, updates and
                    // inserts, and reports the results through the refreshValidResult delegate. A
                    // false result is turned into an exception so the catch block returns Error.
                    if (DBAccess.ErrorCheck(this.connection, ComponentType.CAMPAIGN_TARGET_SCHDULE, accountId, idList, refreshValidResult) == false)
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
                catch (Exception ex)
                {
                    // After the commit (a failed check) the transaction has no connection left to roll back.
                    if (transaction.Connection != null) transaction.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", ex);
                    // Any exception inside the transaction block ends here with ResultCode.Error,
                    // whether it came before the commit (rolled back) or after it.
                    return ResultCode.Error;
                }
                finally
                {
                    // The connection is disposed on both success and error paths; this.connection
                    // must therefore be recreated by CreateConnection before the next call.
                    if (this.connection != null) this.connection.Dispose();
                }
            }
            // Reached only on success; the error path returns from inside the catch block.
            Logger.Log.Debug("【DB   end】 SetTargetInfoDayOfWeekAndTimeZoneRows()");
            return result;
        }

        #region 未使用

#pragma warning disable CS0169, CS0414 // 使用されておらず、使用される事がないプライベート メンバー

        /// <summary>
        /// 物理削除
        /// </summary>
        private void hardDeleteFeedFolder(string table, long id, SQLiteConnection con)
        {
            using (SQLiteCommand cmd = con.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM ");
                sb.Append(table);
                sb.Append(" WHERE feedFolderId = " + id.ToString());
                sb.Append("   AND shape = " + ((int)Shape.ADD).ToString());
                sb.Append(" ;");
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 物理削除
        /// </summary>
        public void hardDeleteFeedFolderWithComponent(string table, int component, long accountId, long feedFolderId, SQLiteConnection con)
        {
            using (SQLiteCommand cmd = con.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM ");
                sb.Append(table);
                sb.Append(" WHERE accountId = " + accountId + " ");
                sb.Append(" AND component = " + component + " ");
                sb.Append(" AND feedFolderId = " + feedFolderId + ";");
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
        }

#pragma warning restore CS0169, CS0414 // 使用されておらず、使用される事がないプライベート メンバー

        #endregion
    }
}
