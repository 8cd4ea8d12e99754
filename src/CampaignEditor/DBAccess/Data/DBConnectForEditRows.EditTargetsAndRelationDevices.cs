/*
 * Applies edited grid rows to one account's SQLite database and records what changed so it can be
 * validated afterwards. The two targeting methods open the shared connection field and start one
 * transaction. For each row they call undoCampaignTargetEntities and hardDeleteTarget, then run an
 * UPDATE on CampaignTargetEntities. They write display values back into the grid row and add
 * ValidTargetDTO entries that describe the change. The two feed-association methods group their
 * key rows by campaign and ad group, and first run the undo and hard-delete helpers for every
 * group. They then run one generated UPDATE per group, commit, and pass the collected entries to
 * DBAccess.ErrorCheck.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
namespace CampaignEditor.DBAccess.Data
{
    // MEMO DB接続（編集用）

    public partial class DBConnectForEditRows : SSDbConnection
    {

        #region 編集データ(location Targeting->Area of affect)

        /// <summary>
        /// マスタデータの修正
        /// </summary>
        /// <param name="rows">登録対象データ（エンティティ）</param>
        /// <param name="checkFlg">チェック処理を実行フラグ</param>
        /// <param name="validTargetList"></param>
        public ResultCode EditTargetGeoRows(ref GridDataSet.TargetGeoViewEntitiesRow[] rows, bool checkFlg, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 EditTargetGeoRows()");
            // Starts as Success and is only ever moved to ValidationError inside the loop, so one
            // failed row marks the whole call even though the other rows are still written.
            ResultCode resultCode = ResultCode.Success;
            bool isError = false;
            List<string> error = new List<string>();
            List<string> errorFormat = new List<string>();
            List<string> formatList = new List<string>();
            // Bundles the three log lists so they can be cleared per row and handed to
            // editErrorOutLog as one argument; the array holds references to the same list objects
            // declared above.
            List<string>[] validErrorOutLog = { error, errorFormat, formatList };
            validTargetList = new List<ValidTargetDTO>();
            // The account is taken from the first row alone and every UPDATE is keyed to it, so
            // all rows are expected to belong to one account; an empty array throws here, before
            // the connection is created and outside the try block.
            long accountId = rows [0].accountId;
            //DB接続準備
            connection = CreateConnection(accountId);
            // Assigns the class-level connection field that the undo and hard-delete helpers
            // share; the finally block below disposes it.
            connection.Open();
            // One transaction covers every row, so either all UPDATEs of this call are committed
            // or, on any exception, all are rolled back together.
            using (SQLiteTransaction trn = connection.BeginTransaction()) {
                Logger.Log.Debug("transaction 開始");
                try {
                    //CampaignTargetEntitiesデータアクセスオブジェクト
                    DBConnectForGeographicLocationDataAccess locationDataAccess = new DBConnectForGeographicLocationDataAccess ();
                    // Used only as a factory for a typed CampaignTargetEntitiesRow that collects
                    // the values before they are formatted into SQL; the row is never added to
                    // this table or saved through it.
                    AccountDbDataSet.CampaignTargetEntitiesDataTable CampaignTargetEntities =
                    new AccountDbDataSet.CampaignTargetEntitiesDataTable ();

                    #region CampaignTargetEntities

                    // Rows are handled in order, and each one runs its undo, redo cleanup and
                    // UPDATE inside the shared transaction.
                    foreach (GridDataSet.TargetGeoViewEntitiesRow row in rows) {
                        //validLogクリア
                        validErrorOutLog [0].Clear ();
                        validErrorOutLog [1].Clear ();
                        validErrorOutLog [2].Clear ();

                        if (!isError) {
                            //ローケーション一時テーブルにInsert
                            long targetId = long.Parse (row.targetId);
                            // Runs for the same target before its UPDATE, followed by removal of
                            // that target id from CampaignTargetEntitiesRedo, so both helpers act
                            // inside the open transaction.
                            undoCampaignTargetEntities (accountId, targetId);
                            hardDeleteTarget ("CampaignTargetEntitiesRedo", new long[]{ targetId });
                            //Update
                            using (SQLiteCommand command = connection.CreateCommand()) {
                                // accountId, targetId and the converted targetType set here are
                                // also used as the WHERE parameters below, so the UPDATE touches
                                // only the row that matches all three.
                                AccountDbDataSet.CampaignTargetEntitiesRow CTargetEntities = CampaignTargetEntities.NewCampaignTargetEntitiesRow ();
                                CTargetEntities.accountId = row.accountId;
                                CTargetEntities.targetId = targetId;
                                // The displayed target type is mapped to its code id through the
                                // code master and parsed to int; if the text has no mapping, the
                                // parse fails and the batch is rolled back.
                                CTargetEntities.targetType = int.Parse (DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString ("CampaignTargetService.TargetType", row.targetType));
                                CTargetEntities.campaignId = row.campaignId;
                                CTargetEntities.status = (int)ComponentStatus.NORMAL;

                                /* 都道府県 */
                                CTargetEntities.provinceCode = "NULL";

                                #region TargetingStatus targetingStatus

                                // These strings are spliced straight into the SQL text, so the
                                // literal "NULL" yields SQL NULL while a present value is wrapped
                                // in single quotes, e.g. status code S becomes 'S'.
                                string targetingStatus = "NULL";
                                string geographicLocationCode = "";
                                string provinceCodeStatus = "";
                                // Province code and targeting status are set only when a
                                // prefecture is chosen; otherwise both columns are written as SQL
                                // NULL.
                                if (!row.IsAllPrefecturesNull () && row.AllPrefectures != "") {
                                    geographicLocationCode = locationDataAccess.GetGeographicLocationCode (row.AllPrefectures);
                                    // The quotes make the code a SQL string literal; for a
                                    // location code X the SET clause reads provinceCode = 'X'.
                                    CTargetEntities.provinceCode = "'" + geographicLocationCode + "'";
                                    provinceCodeStatus =
                                    locationDataAccess.GetGeographicLocationStatus (geographicLocationCode);
                                    targetingStatus = "'" + provinceCodeStatus + "'";
                                }

                                #endregion TargetingStatus targetingStatus

                                /* Excludeds A/B(排除) */
                                CTargetEntities.excluded = "NULL";
                                // The exclusion code id is inserted without quotes, so the code
                                // master value must already be valid SQL; with no Distribution the
                                // column is set to NULL.
                                if (!row.IsDistributionNull () && row.Distribution != "") {
                                    CTargetEntities.excluded = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString ("CampaignTargetService.GeoExcludedType", row.Distribution);
                                }

                                // Copies the SQL-formatted value back into the grid, so the row
                                // shows the quoted code or the text NULL rather than the
                                // prefecture name.
                                row.GeographicLocation = CTargetEntities.provinceCode;

                                /* BidAdjustment */
                                string bidMultiplier = "NULL";
                                // Without a bid adjustment the column is written as SQL NULL;
                                // otherwise the value's ToString output goes into the statement as
                                // a number.
                                if (!row.IsBidAdjustmentNull ()) {
                                    bidMultiplier = row.BidAdjustment.ToString ();
                                }

                                // Builds an UPDATE in which only the WHERE keys are bound
                                // parameters; every SET value comes from the strings prepared
                                // above.
                                StringBuilder sb = new StringBuilder ();
                                sb.Append ("UPDATE ");
                                sb.Append ("CampaignTargetEntities");
                                sb.Append (" SET ");
                                sb.Append (String.Format (" campaignId = '{0}',", CTargetEntities.campaignId));
                                sb.Append (String.Format (" status = '{0}',", CTargetEntities.status));
                                sb.Append (" provinceCode = " + CTargetEntities.provinceCode + ",");
                                sb.Append (" targetingStatus = " + targetingStatus + ",");
                                sb.Append (" excluded = " + CTargetEntities.excluded + ",");
                                // mutateFlg is only ever set to 1 here; a null flag or any other
                                // value leaves the stored column unchanged instead of clearing it.
                                if (!row.IsmutateFlgNull () && int.Parse (row.mutateFlg) == 1) {
                                    sb.Append (" mutateFlg = 1,");
                                }
                                sb.Append (" bidMultiplier = " + bidMultiplier + ",");
                                // errorBit is set to 1 for every edited row, whatever its content.
                                sb.Append (String.Format (" errorBit = '{0}'", 1));
                                sb.Append (" WHERE accountId = @accountId");
                                sb.Append (" AND targetType = @targetType");
                                sb.Append (" AND targetId = @targetId;");

                                command.CommandText = sb.ToString ();
                                // The parameter names must match the @accountId, @targetType and
                                // @targetId placeholders in the WHERE clause built just above.
                                command.Parameters.Add (new SQLiteParameter ("@accountId", accountId));
                                command.Parameters.Add (new SQLiteParameter ("@targetType", CTargetEntities.targetType));
                                command.Parameters.Add (new SQLiteParameter ("@targetId", targetId));
                                command.ExecuteNonQuery ();

                                // Reflects the saved state in the grid row: status is forced to
                                // NORMAL and its display text comes from the same code master.
                                row.status = (int)ComponentStatus.NORMAL;
                                row.statusDisp = codeMaster.GetDisplayValue ("ComponentStatus", CTargetEntities.status);
                                // Only rows with a non-negative targetId get the "existing,
                                // edited" shape text; rows with a negative id keep their current
                                // shape display.
                                if (0 <= targetId) {
                                    row.shapeDisp = codeMaster.GetDisplayValue ("ComponentShape", (int)ComponentShape.EXISTS_EDITED);
                                }
                                // provinceCodeStatus holds a value only when a prefecture was
                                // chosen, so the int.Parse runs only on this branch, and the other
                                // branch clears the status text.
                                if (!row.IsAllPrefecturesNull () && row.AllPrefectures != "") {
                                    row.targetingStatus = codeMaster.GetDisplayValue ("CampaignTargetService.TargetingStatus", int.Parse (provinceCodeStatus));
                                }
                                else {
                                    row.targetingStatus = "";
                                }

                                // Reads the values the row had before editing; DBNull becomes 0,
                                // which is then treated as "no value" when the DELETE entry is
                                // built.
                                long campaignIdOrg =
                                    row ["campaignId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64 (row ["campaignId", DataRowVersion.Original]);
                                long targetIdOrg =
                                    row ["targetId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64 (row ["targetId", DataRowVersion.Original]);
                                // A moved campaign is recorded as an INSERT for the current row
                                // plus a DELETE for the old keys, e.g. campaign 5 changed to 7
                                // gives INSERT under 7 and DELETE with CampaignId 5 and the
                                // original targetId.
                                if ((long)row ["campaignId"] != campaignIdOrg) {
                                    validTargetList.Add (
                                        ValidTargetDTO.Make (
                                            ComponentType.CAMPAIGN_TARGET_LOCATION, row, ValidTargetDTO.EditType.INSERT)
                                    );
                                    // An original id of 0, from DBNull or a stored 0, is passed as
                                    // null so the DELETE entry carries no key for it.
                                    validTargetList.Add (new ValidTargetDTO () {
                                        ComponentType = ComponentType.CAMPAIGN_TARGET_LOCATION,
                                        CampaignId = campaignIdOrg == 0 ? null : (long?)campaignIdOrg,
                                        TargetId = targetIdOrg == 0 ? null : (long?)targetIdOrg,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else {
                                    // When the campaign is unchanged a single UPDATE entry is
                                    // enough to re-validate the row.
                                    validTargetList.Add (
                                        ValidTargetDTO.Make (
                                            ComponentType.CAMPAIGN_TARGET_LOCATION, row, ValidTargetDTO.EditType.UPDATE)
                                    );
                                }
                            }
                        }
                        else {
                            editErrorOutLog (validErrorOutLog);
                            resultCode = ResultCode.ValidationError;
                            row.CancelEdit ();
                        }
                    }
                    // Every row, including any cancelled in the loop, ends its pending edit before
                    // the transaction is committed.
                    foreach (GridDataSet.TargetGeoViewEntitiesRow row in rows) {
                        row.EndEdit ();
                    }

                    #endregion CampaignTargetEntities

                    // Commit runs only after every row has been processed without an exception.
                    trn.Commit ();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e) {
                    // Any exception from parsing, a lookup or SQL undoes all UPDATEs of this call,
                    // and the method returns Error instead of rethrowing.
                    trn.Rollback ();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error ("", e);
                    // Cancelling every row's pending edit returns the grid values to their state
                    // before this call, matching the rolled-back database.
                    foreach (GridDataSet.TargetGeoViewEntitiesRow row in rows) {
                        row.CancelEdit ();
                    }
                    return ResultCode.Error;
                }
                finally {
                    //DB切断
                    if (connection != null) {
                        // Disposes the shared connection field on every path, including the early
                        // return Error from the catch block.
                        connection.Dispose ();
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 EditTargetGeoRows()");
            return resultCode;
        }

        #endregion 編集データ(location Targeting->Area of affect)

        #region 編集データ(Tarrgeted ad schedule)

        /// <summary>
        /// マスタデータの修正
        /// </summary>
        /// <param name="rows">登録対象データ（エンティティ）</param>
        /// <param name="checkFlg">チェック処理を実行フラグ</param>
        /// <param name="validTargetList"></param>
        public ResultCode EditTargetDayOfWeekAndTimeZoneRows(ref GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow[] rows, bool checkFlg, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 EditTargetDayOfWeekAndTimeZoneRows()");
            // Stays Success unless at least one row fails the bid check; rows that pass are still
            // updated and committed.
            ResultCode resultCode = ResultCode.Success;
            // チェック用ログ作成
            bool isError = false;
            List<string> error = new List<string>();
            List<string> errorFormat = new List<string>();
            List<string> formatList = new List<string>();
            List<string>[] validErrorOutLog = { error, errorFormat, formatList };
            validTargetList = new List<ValidTargetDTO>();
            // All rows are assumed to share the first row's account, and an empty array throws
            // here before any connection is opened.
            long accountId = rows [0].accountId;
            //DB接続準備
            connection = CreateConnection(accountId);
            connection.Open();
            using (SQLiteTransaction trn = connection.BeginTransaction()) {
                Logger.Log.Debug("transaction 開始");
                try {
                    //CampaignTargetEntitiesデータアクセスオブジェクト
                    AccountDbDataSet.CampaignTargetEntitiesDataTable CampaignTargetEntities =
                    new AccountDbDataSet.CampaignTargetEntitiesDataTable ();
                    //共通チェック処理
                    Tools commonCheck = new Tools ();

                    #region CampaignTargetEntities

                    // Each row is checked first, and only a row that passes is written, so one bad
                    // row does not stop the others.
                    foreach (GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow row in rows) {
                        //validLogクリア
                        validErrorOutLog [0].Clear ();
                        validErrorOutLog [1].Clear ();
                        validErrorOutLog [2].Clear ();

                        // 入力チェック
                        isError = false;

                        // BidModフィールド
                        if (!row.IsBidAdjustmentNull ()) {
                            // Runs only when a bid adjustment is present, so a missing value
                            // passes; the helper can set isError and fill the three log lists
                            // through the ref arguments.
                            commonCheck.checkRequiredLongCol (row, "BidAdjustment", ref isError, ref validErrorOutLog);
                        }

                        // エラーが無いことを確認
                        if (!isError) {
                            //ローケーション一時テーブルにInsert
                            long targetId = long.Parse (row.targetId);
                            // The undo and redo cleanup for this target run only for rows that
                            // passed the check, and inside the same transaction as the UPDATE.
                            undoCampaignTargetEntities (accountId, targetId);
                            hardDeleteTarget ("CampaignTargetEntitiesRedo", new long[]{ targetId });
                            //Update
                            using (SQLiteCommand command = connection.CreateCommand()) {

                                AccountDbDataSet.CampaignTargetEntitiesRow CTargetEntities = CampaignTargetEntities.NewCampaignTargetEntitiesRow ();
                                CTargetEntities.accountId = row.accountId;
                                CTargetEntities.targetId = targetId;
                                // Converts the displayed target type to its numeric code id; the
                                // result is also bound as @targetType in the WHERE clause.
                                CTargetEntities.targetType = int.Parse (DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString ("CampaignTargetService.TargetType", row.targetType));
                                CTargetEntities.campaignId = row.campaignId;
                                CTargetEntities.status = (int)ComponentStatus.NORMAL;

                                /* 曜日 */
                                CTargetEntities.dayOfWeek = "NULL";
                                // The day's code id is inserted into the SQL without quotes; an
                                // empty or null day writes SQL NULL.
                                if (!row.IsDayOfTheWeekNull () && row.DayOfTheWeek != "") {
                                    CTargetEntities.dayOfWeek = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdString ("CampaignTargetService.DayOfWeek", row.DayOfTheWeek);
                                }

                                /* 開始時間 */
                                string[] startTime = null;
                                // Time text is split on ':', e.g. "9:30" gives ["9", "30"]; a null
                                // or empty value leaves the array null, which later writes null
                                // hour and minute.
                                if (!row.IsStartTimeNull () && row.StartTime != "") {
                                    startTime = row.StartTime.Split (':');
                                }

                                /* 終了時間 */
                                string[] endTime = null;
                                if (!row.IsEndTimeNull () && row.EndTime != "") {
                                    endTime = row.EndTime.Split (':');
                                }

                                /* BidModName */
                                string bidmodTypeValue = "NULL";
                                // A null bid adjustment becomes SQL NULL; otherwise its text form
                                // is placed straight into the statement.
                                if (!row.IsBidAdjustmentNull ()) {
                                    bidmodTypeValue = row.BidAdjustment.ToString ();
                                }

                                StringBuilder sb = new StringBuilder ();
                                sb.Append ("UPDATE ");
                                sb.Append ("CampaignTargetEntities");
                                sb.Append (" SET ");
                                sb.Append (String.Format (" campaignId = '{0}',", CTargetEntities.campaignId));
                                sb.Append (String.Format (" status = '{0}',", CTargetEntities.status));
                                sb.Append (" dayOfWeek = " + CTargetEntities.dayOfWeek + ",");
                                // Hour and minute are written only when both parts exist and are
                                // non-empty, e.g. "9" alone or "9:" writes null to both columns.
                                if (startTime != null && startTime.Length > 1 && !String.IsNullOrEmpty (startTime[0]) && !String.IsNullOrEmpty (startTime[1])) {
                                    sb.Append (" startHour = @startHour,");
                                    command.Parameters.Add (new SQLiteParameter ("@startHour", startTime[0]));
                                    // The minute is normalized through an int, so "05" becomes
                                    // "5", and is then looked up in the MinuteOfHour code master;
                                    // that code value, not the typed minute, is stored.
                                    sb.Append (String.Format (" startMinute = {0},",
                                        DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue ("CampaignTargetService.MinuteOfHour",
                                            Convert.ToInt32 (startTime[1].ToString ()).ToString ())));

                                }
                                else {
                                    // Clearing both columns together keeps a stored start time
                                    // from ever having only one of its two parts.
                                    sb.Append (" startHour = null,");
                                    sb.Append (" startMinute = null,");
                                }
                                // The end time follows the same rules as the start time: both
                                // parts present, or both columns set to null.
                                if (endTime != null && endTime.Length > 1 && !String.IsNullOrEmpty (endTime[0]) && !String.IsNullOrEmpty (endTime[1])) {

                                    sb.Append (" endHour = @endHour,");
                                    command.Parameters.Add (new SQLiteParameter ("@endHour", endTime[0]));
                                    sb.Append (String.Format (" endMinute = {0},",
                                        DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue ("CampaignTargetService.MinuteOfHour",
                                            Convert.ToInt32 (endTime[1].ToString ()).ToString ())));

                                }
                                else {
                                    sb.Append (" endHour = null,");
                                    sb.Append (" endMinute = null,");
                                }
                                // Only a flag of exactly 1 is written; any other value leaves
                                // mutateFlg as it was.
                                if (!row.IsmutateFlgNull () && int.Parse (row.mutateFlg) == 1) {
                                    sb.Append (" mutateFlg = 1,");
                                }
                                sb.Append (" bidMultiplier = " + bidmodTypeValue + ",");
                                // errorBit is always set to 1 on an edited schedule row.
                                sb.Append (String.Format (" errorBit = '{0}'", 1));
                                sb.Append (" WHERE accountId = @accountId");
                                sb.Append (" AND targetType = @targetType");
                                sb.Append (" AND targetId = @targetId;");

                                command.CommandText = sb.ToString ();
                                // The hour parameters may already be in the collection; names, not
                                // order, tie them to their placeholders.
                                command.Parameters.Add (new SQLiteParameter ("@accountId", accountId));
                                command.Parameters.Add (new SQLiteParameter ("@targetType", CTargetEntities.targetType));
                                command.Parameters.Add (new SQLiteParameter ("@targetId", targetId));
                                command.ExecuteNonQuery ();

                                // Grid status and its display text are set to NORMAL after the
                                // UPDATE runs, in the same way as for location rows.
                                row.status = (int)ComponentStatus.NORMAL;
                                row.statusDisp = codeMaster.GetDisplayValue ("ComponentStatus", CTargetEntities.status);
                                if (0 <= targetId) {
                                    row.shapeDisp = codeMaster.GetDisplayValue ("ComponentShape", (int)ComponentShape.EXISTS_EDITED);
                                }

                                // Original values that are DBNull count as 0 and become null keys
                                // in the DELETE entry below.
                                long campaignIdOrg =
                                    row ["campaignId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64 (row ["campaignId", DataRowVersion.Original]);
                                long targetIdOrg =
                                    row ["targetId", DataRowVersion.Original] == DBNull.Value ? 0 : Convert.ToInt64 (row ["targetId", DataRowVersion.Original]);
                                // A changed campaign produces both an INSERT entry for the new row
                                // and a DELETE entry for the old keys; an unchanged one produces a
                                // single UPDATE entry.
                                if ((long)row ["campaignId"] != campaignIdOrg) {
                                    validTargetList.Add (
                                        ValidTargetDTO.Make (
                                            ComponentType.CAMPAIGN_TARGET_SCHDULE, row, ValidTargetDTO.EditType.INSERT)
                                    );
                                    validTargetList.Add (new ValidTargetDTO () {
                                        ComponentType = ComponentType.CAMPAIGN_TARGET_SCHDULE,
                                        CampaignId = campaignIdOrg == 0 ? null : (long?)campaignIdOrg,
                                        TargetId = targetIdOrg == 0 ? null : (long?)targetIdOrg,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else {
                                    validTargetList.Add (
                                        ValidTargetDTO.Make (
                                            ComponentType.CAMPAIGN_TARGET_SCHDULE, row, ValidTargetDTO.EditType.UPDATE)
                                    );
                                }
                            }
                        }
                        // エラー時
                        else {
                            //エラー数カウント
                            editErrorOutLog (validErrorOutLog);
                            // Once set, ValidationError is not reset by later rows, so it is
                            // returned even though the valid rows are committed.
                            resultCode = ResultCode.ValidationError;
                            // Only the failing row's pending edit is reverted; rows written
                            // earlier in the loop keep theirs.
                            row.CancelEdit ();
                        }
                    }
                    // Closes the edit of every row, including those already cancelled above.
                    foreach (GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow row in rows) {
                        row.EndEdit ();
                    }

                    #endregion CampaignTargetEntities

                    // Commits every UPDATE that was run, whether or not some rows failed
                    // validation.
                    trn.Commit ();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e) {
                    // An exception rolls back every row of this call, returns Error and cancels
                    // each grid row's pending edit.
                    trn.Rollback ();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error ("", e);
                    foreach (GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow row in rows) {
                        row.CancelEdit ();
                    }
                    return ResultCode.Error;
                }
                finally {
                    //DB切断
                    if (connection != null) {
                        // Disposes the shared connection field on every path through the method.
                        connection.Dispose ();
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 EditTargetDayOfWeekAndTimeZoneRows()");
            return resultCode;
        }
        #endregion 編集データ(Tarrgeted ad schedule)

        #region 編集データ(device platform)

        /// <summary>
        /// デバイスプラットフォームの編集（サイトリンク用）
        /// </summary>
        /// <param name="accountId">検索条件（アカウントID）</param>
        /// <param name="rows">編集対象のキーのリスト</param>
        /// <param name="editedIdList">弾いた対象のキーのリスト</param>
        /// <param name="devicePlatform">デバイスプラットフォーム（1か2）</param>
        public ResultCode EditQuickLinkRelationDevicePlatform(long accountId, List<FeedRelationKeyForBulkEditDTO> rows, out List<long> editedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult, int devicePlatform)
        {
            // Assigned first so the out parameter is set even when the method returns Error.
            editedIdList = new List<long>();
            try {
                List<ValidTargetDTO> validList = new List<ValidTargetDTO>();
                // ConnectionとTransactionともにusing形式で
                using (SQLiteConnection accountDB = CreateConnection(accountId)) {
                    // The connection and the transaction are scoped by using blocks, so leaving
                    // early without Commit disposes the transaction and SQLite rolls back.
                    accountDB.Open();
                    // キーごとに編集を行うため、GroupingしてKeyを作成
                    var group = rows.GroupBy(r => new {r.campaignId, r.adGroupId});
                    using (SQLiteTransaction trn = accountDB.BeginTransaction()) {
                        using (SQLiteCommand undoTruncateCmd = accountDB.CreateCommand()) {
                            // One command object is reused for every group's undo and hard-delete
                            // calls.
                            foreach (var row in group) {
                                // An adGroupId of 0 marks a campaign-level association, handled
                                // through campaignId with the flag true; any other value is
                                // handled through adGroupId with false.
                                if (row.Key.adGroupId == 0) {
                                    undoFeedAssociations(undoTruncateCmd, accountId, PlaceholderType.QUICKLINK, true, "campaignId", row.Key.campaignId);
                                    // Runs right after the undo for the same key, so for each
                                    // group the undo comes before the removal from
                                    // FeedAssociationsRedo.
                                    hardDeleteFeedRelations(undoTruncateCmd, "FeedAssociationsRedo", accountDB, PlaceholderType.QUICKLINK, true, "campaignId", row.Key.campaignId);
                                }
                                else {
                                    undoFeedAssociations(undoTruncateCmd, accountId, PlaceholderType.QUICKLINK, false, "adGroupId", row.Key.adGroupId);
                                    hardDeleteFeedRelations(undoTruncateCmd, "FeedAssociationsRedo", accountDB, PlaceholderType.QUICKLINK, false, "adGroupId", row.Key.adGroupId);
                                }
                            }
                        }
                        // The undo and delete pass for all groups is finished before any UPDATE
                        // runs.
                        using (SQLiteCommand editDevicePlatformCmd = accountDB.CreateCommand()) {
                            SQLiteParameter campaignIdParam = new SQLiteParameter("@campaignId");
                            SQLiteParameter adGroupIdParam = new SQLiteParameter("@adGroupId");
                            editDevicePlatformCmd.Parameters.Add(campaignIdParam);
                            editDevicePlatformCmd.Parameters.Add(adGroupIdParam);
                            // The two SQL texts are generated once per call and chosen per group,
                            // and they both contain the devicePlatform value passed in.
                            string campaignSql = GetSQLForEditQuickLinkRelationDevicePlatform(devicePlatform, true);
                            string adGroupSql = GetSQLForEditQuickLinkRelationDevicePlatform(devicePlatform, false);
                            // The parameter objects are bound once, and each pass only swaps the
                            // command text and sets the values it needs.
                            foreach(var row in group) {
                                // The campaign-level text sets only @campaignId, while the ad
                                // group text sets both @campaignId and @adGroupId.
                                if (row.Key.adGroupId == 0) {
                                    editDevicePlatformCmd.CommandText = campaignSql;
                                    campaignIdParam.Value = row.Key.campaignId;
                                }
                                else {
                                    editDevicePlatformCmd.CommandText = adGroupSql;
                                    campaignIdParam.Value = row.Key.campaignId;
                                    adGroupIdParam.Value = row.Key.adGroupId;
                                }
                                // Runs once per key group, not once per input row.
                                editDevicePlatformCmd.ExecuteNonQuery();
                            }
                            // One UPDATE entry per input row, not per group, all flagged
                            // IsDeletedRow, so duplicate keys produce duplicate entries.
                            foreach (var row in rows) {
                                validList.Add(
                                    new ValidTargetDTO() {
                                        ComponentType = ComponentType.FEEDITEM_RELATION_QUICKLINK,
                                        RowEditType = ValidTargetDTO.EditType.UPDATE,
                                        CampaignId = row.campaignId,
                                        AdGroupId = row.adGroupId,
                                        FeedItemId = row.feedItemId,
                                        IsDeletedRow = true,
                                    }
                                );
                            }
                            // Commits before the error check, so the edits stay stored even if the
                            // check below then fails.
                            trn.Commit();
                        }
                    }
                    // Validation runs on the same connection after commit; a false result is
                    // turned into an exception so the method returns Error.
                    if (!DBAccess.ErrorCheck(accountDB, ComponentType.FEEDITEM_RELATION_QUICKLINK, accountId, validList, refreshValidResult)) {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch(Exception ex) {
                // Every failure is logged and reported as Error instead of being rethrown,
                // including a failed error check after a successful commit.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            // Reached only when the commit and the error check both succeed.
            return ResultCode.Success;
        }

        /// <summary>
        /// デバイスプラットフォームの編集（コールアウトテキスト用）
        /// </summary>
        /// <param name="accountId">検索条件（アカウントID）</param>
        /// <param name="rows">編集対象のキーのリスト</param>
        /// <param name="editedIdList">弾いた対象のキーのリスト</param>
        /// <param name="devicePlatform">デバイスプラットフォーム（1か2）</param>
        public ResultCode EditCalloutTextRelationDevicePlatform(long accountId, List<FeedRelationKeyForBulkEditDTO> rows, out List<long> editedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult, int devicePlatform)
        {
            // Set at once so the out parameter is assigned on every return path.
            editedIdList = new List<long>();
            try {
                List<ValidTargetDTO> validList = new List<ValidTargetDTO>();
                // ConnectionとTransactionともにusing形式で
                using (SQLiteConnection accountDB = CreateConnection(accountId)) {
                    accountDB.Open();
                    // キーごとに編集を行うため、GroupingしてKeyを作成
                    var group = rows.GroupBy(r => new { r.campaignId, r.adGroupId });
                    using (SQLiteTransaction trn = accountDB.BeginTransaction()) {
                        using (SQLiteCommand undoTruncateCmd = accountDB.CreateCommand()) {
                            foreach (var row in group) {
                                // adGroupId 0 selects campaign-level handling keyed on campaignId;
                                // other values are keyed on adGroupId, with CALLOUTTEXT as the
                                // placeholder type.
                                if (row.Key.adGroupId == 0) {
                                    undoFeedAssociations(undoTruncateCmd, accountId, PlaceholderType.CALLOUTTEXT, true, "campaignId", row.Key.campaignId);
                                    hardDeleteFeedRelations(undoTruncateCmd, "FeedAssociationsRedo", accountDB, PlaceholderType.CALLOUTTEXT, true, "campaignId", row.Key.campaignId);
                                }
                                else {
                                    undoFeedAssociations(undoTruncateCmd, accountId, PlaceholderType.CALLOUTTEXT, false, "adGroupId", row.Key.adGroupId);
                                    hardDeleteFeedRelations(undoTruncateCmd, "FeedAssociationsRedo", accountDB, PlaceholderType.CALLOUTTEXT, false, "adGroupId", row.Key.adGroupId);
                                }
                            }
                        }
                        // Runs only after the undo and redo cleanup has finished for every group.
                        using (SQLiteCommand editDevicePlatformCmd = accountDB.CreateCommand()) {
                            SQLiteParameter campaignIdParam = new SQLiteParameter("@campaignId");
                            SQLiteParameter adGroupIdParam = new SQLiteParameter("@adGroupId");
                            editDevicePlatformCmd.Parameters.Add(campaignIdParam);
                            editDevicePlatformCmd.Parameters.Add(adGroupIdParam);
                            // The campaign and ad group texts are both produced from the same
                            // devicePlatform argument and reused for every group.
                            string campaignSql = GetSQLForEditCalloutTextRelationDevicePlatform(devicePlatform, true);
                            string adGroupSql = GetSQLForEditCalloutTextRelationDevicePlatform(devicePlatform,false);
                            foreach (var row in group) {
                                if (row.Key.adGroupId == 0) {
                                    editDevicePlatformCmd.CommandText = campaignSql;
                                    campaignIdParam.Value = row.Key.campaignId;
                                }
                                else {
                                    editDevicePlatformCmd.CommandText = adGroupSql;
                                    campaignIdParam.Value = row.Key.campaignId;
                                    adGroupIdParam.Value = row.Key.adGroupId;
                                }
                                // One UPDATE per group; for ad group keys both parameters are set,
                                // for campaign keys only @campaignId.
                                editDevicePlatformCmd.ExecuteNonQuery();
                            }
                            // One validation entry per input row, carrying the feed item id and
                            // flagged IsDeletedRow.
                            foreach (var row in rows) {
                                validList.Add(
                                    new ValidTargetDTO() {
                                        ComponentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT,
                                        RowEditType = ValidTargetDTO.EditType.UPDATE,
                                        CampaignId = row.campaignId,
                                        AdGroupId = row.adGroupId,
                                        FeedItemId = row.feedItemId,
                                        IsDeletedRow = true,
                                    }
                                );
                            }
                            // The commit comes before validation, so a later failure does not undo
                            // these updates.
                            trn.Commit();
                        }
                    }
                    // A failed check throws, and the catch block below turns the exception into
                    // ResultCode.Error.
                    if (!DBAccess.ErrorCheck(accountDB, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, accountId, validList, refreshValidResult)) {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
            }
            catch (Exception ex) {
                Logger.Log.Error("", ex);
                // Any exception, from SQL or from the error check, is logged and reported as
                // Error.
                return ResultCode.Error;
            }
            return ResultCode.Success;
        }
        #endregion 編集データ(device platform)
    }
}
