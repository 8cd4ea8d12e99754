/*
 * Inserts new shared lists, shared-list keywords and retargeting lists into a per-account SQLite
 * database. Each new row gets a negative provisional id: -1 when the smallest existing id is
 * positive or the table is empty, otherwise one below that minimum. Each inserted row is reported
 * back as a ValidTargetDTO. For batch editing of ad groups, ads and keywords, each
 * Get...RowByIdForBatch method reads the campaign and ad group ids plus one chosen column of a
 * source row. Its matching Set...SetupBatchUpdateSQLCommand builds or refreshes an UPDATE that
 * sets only that column, errorbit and status. Both kinds take createNewCmd: true builds a command
 * into the ref argument, false only rebinds values on that same command, so the first call for a
 * column must pass true.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Transactions;
using Dapper;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess;
using System.Diagnostics;


namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// クラス名：Data access interface.
    /// </summary> 
    /// <remarks>
    /// Data acccess interface
    /// </remarks>
    public partial class DBAccess : SSDbConnection
    {
        #region Local Variables
        #endregion

        /// <summary>
        /// リマーケティングリストを追加
        /// </summary>
        /// <param name="connection">接続</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="targetListType">ターゲットリストタイプ</param>
        /// <param name="validTargetList">登録した行のターゲット情報を格納</param>
        /// <param name="rowId">登録した行のID</param>
        public void AddRetargetingList(SQLiteConnection connection, long accountId, TargetListType targetListType, out List<ValidTargetDTO> validTargetList, out long rowId)
        {
            // On success the list holds exactly one entry, describing the row inserted below.
            validTargetList = new List<ValidTargetDTO>();

            // The caller's connection is opened here and is still open when the method returns;
            // closing it is left to the caller.
            connection.Open();
            // The MIN lookup and the INSERT run inside one transaction, so the id derived from the
            // current minimum is written in the same transaction that read it.
            using (SQLiteTransaction transaction = connection.BeginTransaction())
            {
                using (var cmd = connection.CreateCommand())
                {
                    // IFNULL turns an empty table into 1, which the next line maps to -1 like any
                    // positive minimum.
                    cmd.CommandText = @"SELECT IFNULL(MIN(targetListId),1) FROM RetargetingListEntities;";
                    long minId = (long)cmd.ExecuteScalar();
                    // Worked values: a minimum of 5 or an empty table gives -1, a minimum of 0
                    // also gives -1, and a minimum of -3 gives -4, so provisional ids keep
                    // counting downward.
                    long targetListId = ((minId > 0) ? -1 : minId - 1);

                    // shape, status and errorBit are concatenated into the text as the literal 1,
                    // while dlDate and reflectedDate start as NULL; only the five named parameters
                    // are bound.
                    cmd.CommandText = @"
INSERT INTO RetargetingListEntities
(
accountId,
targetListId,
targetListType,
isAllVisitor,
isDateSpecific,
shape,
status,
errorBit,
dlDate,
reflectedDate
)
VALUES
(
@accountId,
@targetListId,
@targetListType,
@isAllVisitor,
@isDateSpecific,
" + 1 + @",
" + 1 + @",
" + 1 + @",
NULL,
NULL
);";
                    cmd.Parameters.Add("@accountId", System.Data.DbType.Int64).Value = accountId;
                    cmd.Parameters.Add("@targetListId", System.Data.DbType.Int64).Value = targetListId;
                    cmd.Parameters.Add("@targetListType", System.Data.DbType.Int32).Value = (int)targetListType;
                    // A RULE list starts with isAllVisitor and isDateSpecific at 0; every other
                    // list type stores NULL in both columns.
                    cmd.Parameters.Add("@isAllVisitor", System.Data.DbType.Int32).Value = (targetListType == TargetListType.RULE) ? 0 : (int?)null;
                    cmd.Parameters.Add("@isDateSpecific", System.Data.DbType.Int32).Value = (targetListType == TargetListType.RULE) ? 0 : (int?)null;

                    cmd.ExecuteNonQuery();

                    // The commit comes before LastInsertRowId is read. That value is kept per
                    // connection, so it still refers to this insert.
                    transaction.Commit();

                    rowId = connection.LastInsertRowId;

                    // The row id and the provisional negative targetListId are returned together
                    // so later steps can find the new row by either key.
                    validTargetList.Add(new ValidTargetDTO
                    {
                        ComponentType = ComponentType.RETARGETING_LIST,
                        ComponetRowId = rowId,
                        TargetListId = targetListId,
                    });
                }
            }
        } //AddRetargetingList()

        /// <summary>
        /// 共有リスト（リスト）を追加（フォームを多重追加した場合対応版）
        /// </summary>
        /// <param name="rows">行</param>
        /// <param name="validTargetList">登録した行のターゲット情報を格納</param>
        /// <returns>処理の戻り値</returns>
        public ResultCode AddAccountSharedViaForm(ref GridDataSet.AccountSharedViewEntitiesRow[] rows,
                                                  out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddAccountSharedViaForm()");

            //ターゲット情報を格納するリストの初期化 
            validTargetList = new List<ValidTargetDTO>();

            var rc = ResultCode.Success;

            // The connection is created for the account of the first row, and every row in the
            // array is inserted through it. The array must hold at least one element, because
            // rows[0] is read before anything else.
            this.connection = CreateConnection(rows[0].accountId);

            this.connection.Open();

            // All rows share one transaction, so either every row is stored or, on any exception,
            // none are.
            using (SQLiteTransaction trans = connection.BeginTransaction())
            {
                try
                {
                    foreach (var row in rows)
                    {
                        using (SQLiteCommand cmdIns = connection.CreateCommand())
                        {
                            // The sharedListId subquery applies the same rule as
                            // AddRetargetingList but inside the INSERT. Each loop pass sees the
                            // rows inserted earlier in this transaction, so three rows into an
                            // empty table get -1, -2 and -3. The trailing literal 1 fills
                            // errorBit, and dlDate and reflectedDate start as NULL.
                            cmdIns.CommandText = @" INSERT INTO AccountSharedEntities (" +
                                                       @"   accountId" +
                                                       @" , sharedListId" +
                                                       @" , sharedListName" +
                                                       @" , dlDate" +
                                                       @" , shape" +
                                                       @" , status" +
                                                       @" , reflectedDate" +
                                                       @" , errorBit" +
                                                       @") " +
                                                       @"SELECT " +
                                                       @"   @accountId" +
                                                       @" , (" +
                                                       @"     SELECT " +
                                                       @"       CASE WHEN IFNULL(MIN(sharedListId), 1) > 0 THEN -1 ELSE MIN(sharedListId) - 1 END" +
                                                       @"     FROM AccountSharedEntities" +
                                                       @"   )" +
                                                       @" , @sharedListName" +
                                                       @" , NULL" +
                                                       @" , @shape" +
                                                       @" , @status" +
                                                       @" , NULL" +
                                                       @" , " + 1 +
                                                       @";";

                            cmdIns.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));

                            // A null name in the grid row is bound as a SQL NULL instead of being
                            // read from the row.
                            if (!row.IssharedListNameNull())
                            {
                                cmdIns.Parameters.Add(new SQLiteParameter("@sharedListName", row.sharedListName));
                            }
                            else
                            {
                                cmdIns.Parameters.Add(new SQLiteParameter("@sharedListName", null));
                            }

                            cmdIns.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            cmdIns.Parameters.Add(new SQLiteParameter("@status", row.status));

                            // The same command object is reused for the read-back below. Its
                            // parameters stay attached, but the SELECT does not refer to them.
                            cmdIns.ExecuteNonQuery();

                            // last_insert_rowid() is per connection, so this SELECT returns the
                            // row that the INSERT just wrote and not one from another connection.
                            cmdIns.CommandText = @" SELECT id, sharedListId" +
                                                 @" FROM AccountSharedEntities" +
                                                 @" WHERE id = last_insert_rowid();";

                            using (SQLiteDataReader rdr = cmdIns.ExecuteReader())
                            {
                                // The generated id and sharedListId are written into the caller's
                                // row objects; this is how the ref array carries results back,
                                // since the array reference itself is never replaced.
                                while (rdr.Read())
                                {
                                    row.id = rdr.GetInt64(0);
                                    row.sharedListId = rdr.GetInt64(1);
                                }

                                rdr.Close();

                                //ターゲットリストにターゲット情報を格納
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.ACCOUNT_SHARED, row, ValidTargetDTO.EditType.INSERT));
                            }

                        } //using (SQLiteCommand cmdIns = (SQLiteCommand)connection.CreateCommand())

                    } //foreach (var row in rows)

                    // The commit happens only after every row has been inserted and read back.
                    trans.Commit();
                }
                catch (Exception e)
                {
                    // After a rollback, rows processed before the failure keep the id values
                    // written into them and validTargetList keeps their entries, even though their
                    // inserts are undone.
                    trans.Rollback();

                    Logger.Log.Error("", e);

                    // Returning here still runs the finally block, so the connection is disposed
                    // on this path as well.
                    return ResultCode.Error;
                }
                finally
                {
                    // The connection is disposed on both success and failure. The this.connection
                    // field keeps referring to the disposed instance afterwards.
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                }

            } //using (SQLiteTransaction trans = connection.BeginTransaction())

            // Reached only on success; the error path returns from the catch block before this log
            // line.
            Logger.Log.Debug("【DB   end】 AddAccountSharedViaForm()");

            return rc;

        } //AddAccountSharedViaForm()

        /// <summary>
        /// 共有リストのキーワードを追加（フォームを多重追加した場合対応版）
        /// </summary>
        /// <param name="rows">行</param>
        /// <param name="validTargetList">登録した行のターゲット情報を格納</param>
        /// <returns>処理の戻り値</returns>
        public ResultCode AddSharedCriterionViaForm(ref GridDataSet.SharedCriterionViewEntitiesRow[] rows,
                                                    out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddSharedCriterionViaForm()");

            //ターゲット情報を格納するリストの初期化 
            validTargetList = new List<ValidTargetDTO>();

            var rc = ResultCode.Success;

            // As in AddAccountSharedViaForm, the first row's accountId picks the database for the
            // whole batch, and an empty array fails here.
            this.connection = CreateConnection(rows[0].accountId);

            this.connection.Open();

            using (SQLiteTransaction trans = connection.BeginTransaction())
            {
                try
                {
                    foreach (var row in rows)
                    {
                        // Int32.MinValue is a sentinel for "no match type shown"; it is later
                        // bound as NULL instead of a code value.
                        int matchType = Int32.MinValue;
                        if (!row.IsmatchTypeDispNull())
                        {
                            // The displayed match-type text is looked up under the given key to
                            // get the integer stored in the matchtype column.
                            matchType = codeMaster.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", row.matchTypeDisp);
                        }

                        using (SQLiteCommand cmdIns = connection.CreateCommand())
                        {
                            // criterionId follows the same downward provisional-id rule as
                            // sharedListId. The keyword text goes through the SQL function
                            // ConvertKeyword, so the statement fails unless the connection
                            // provides a function by that name. errorBit is the literal 1.
                            cmdIns.CommandText = @" INSERT INTO SharedCriterionEntities (" +
                                                       @"   accountId" +
                                                       @" , sharedListId" +
                                                       @" , criterionId" +
                                                       @" , text" +
                                                       @" , matchtype" +
                                                       @" , dlDate" +
                                                       @" , shape" +
                                                       @" , status" +
                                                       @" , reflectedDate" +
                                                       @" , errorBit" +
                                                       @") " +
                                                       @"SELECT " +
                                                       @"   @accountId" +
                                                       @" , @sharedListId" +
                                                       @" , (" +
                                                       @"     SELECT " +
                                                       @"       CASE WHEN IFNULL(MIN(criterionId), 1) > 0 THEN -1 ELSE MIN(criterionId) - 1 END" +
                                                       @"     FROM SharedCriterionEntities" +
                                                       @"   )" +
                                                       @" , ConvertKeyword(@text)" +
                                                       @" , @matchtype" +
                                                       @" , NULL" +
                                                       @" , @shape" +
                                                       @" , @status" +
                                                       @" , NULL" +
                                                       @" , " + 1 +
                                                       @";";

                            cmdIns.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));

                            if (!row.IssharedListIdNull())
                            {
                                cmdIns.Parameters.Add(new SQLiteParameter("@sharedListId", row.sharedListId));
                            }
                            else
                            {
                                // A missing sharedListId is bound as the string "0", not as NULL.
                                cmdIns.Parameters.Add(new SQLiteParameter("@sharedListId", "0"));
                            }

                            if (row.IstextNull())
                            {
                                cmdIns.Parameters.Add(new SQLiteParameter("@text", null));
                            }
                            else
                            {
                                cmdIns.Parameters.Add(new SQLiteParameter("@text", row.text));
                            }

                            // The sentinel set above means no match type was found in the row, so
                            // NULL is stored.
                            if (matchType == Int32.MinValue)
                            {
                                cmdIns.Parameters.Add(new SQLiteParameter("@matchtype", null));
                            }
                            else
                            {
                                cmdIns.Parameters.Add(new SQLiteParameter("@matchtype", matchType));
                            }

                            cmdIns.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            cmdIns.Parameters.Add(new SQLiteParameter("@status", row.status));

                            cmdIns.ExecuteNonQuery();

                            // Same read-back as in AddAccountSharedViaForm: last_insert_rowid()
                            // identifies the row just inserted on this connection.
                            cmdIns.CommandText = @" SELECT id, criterionId" +
                                                 @" FROM SharedCriterionEntities" +
                                                 @" WHERE id = last_insert_rowid();";

                            using (SQLiteDataReader rdr = cmdIns.ExecuteReader())
                            {
                                while (rdr.Read())
                                {
                                    // The new id and provisional criterionId are copied back into
                                    // the caller's row before its DTO is built.
                                    row.id = rdr.GetInt64(0);
                                    row.criterionId = rdr.GetInt64(1);
                                }

                                rdr.Close();

                                //ターゲットリストにターゲット情報を格納
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.SHARED_CRITERION, row, ValidTargetDTO.EditType.INSERT));
                            }

                        } //using (SQLiteCommand cmdIns = (SQLiteCommand)connection.CreateCommand())

                    } //foreach (var row in rows)

                    // The commit happens only after every keyword row has been inserted and read
                    // back.
                    trans.Commit();
                }
                catch (Exception e)
                {
                    // Rows handled before the failure keep their copied ids and list entries even
                    // though the transaction is rolled back.
                    trans.Rollback();

                    Logger.Log.Error("", e);

                    return ResultCode.Error;
                }
                finally
                {
                    // The connection is disposed whether the batch committed or failed.
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                }

            } //using (SQLiteTransaction trans = connection.BeginTransaction())

            Logger.Log.Debug("【DB   end】 AddSharedCriterionViaForm()");

            return rc;

        } //AddSharedCriterionViaForm()

        /// <summary>
        /// 広告グループIDから指定カラムを取得 (複製用)
        /// </summary>
        /// <param name="createNewCmd">新規作成の場合はt</param>
        /// <param name="id">検索対象IDの指定</param>
        /// <param name="targetColumn">検索対象カラム名の指定</param>
        /// <param name="conn">接続</param>
        /// <param name="selectCommand">[IN][OUT] SQLコマンド</param>
        /// <param name="srcCampaignId">[OUT] srcCampaignId</param>
        /// <param name="srcAdGroupId">[OUT] srcAdGroupId</param>
        /// <param name="srcUserStatus">[OUT] srcUserStatus</param>
        /// <param name="srcKeywordMaxCpc">[OUT] srcKeywordMaxCpc</param>
        /// <param name="srcBidMultiplier">[OUT] srcBidMultiplier</param>
        /// <returns>true：該当Idが存在する</returns>
        public bool GetAdGroupRowByIdForBatch(bool createNewCmd, long id, string targetColumn,
            SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out long? srcCampaignId, out long? srcAdGroupId, out int srcUserStatus, out long? srcKeywordMaxCpc, out double? srcBidMultiplier)
        {
            // 参照カラムを初期化
            srcCampaignId = null;
            srcAdGroupId = null;
            // Sentinels separate "column not requested" from "column is NULL". For example, with
            // targetColumn "keywordMaxCpc", srcBidMultiplier stays Double.MinValue, and
            // srcKeywordMaxCpc becomes null only if the stored value is NULL.
            srcUserStatus = Int32.MinValue;
            srcKeywordMaxCpc = Int64.MinValue;
            srcBidMultiplier = Double.MinValue;

            // targetColumn is concatenated into the SELECT text, so a reused command keeps reading
            // the column chosen on the call that built it.
            if (createNewCmd)
            {
                // 複製ボタンクリック時にコマンド＆パラメータを設定
                selectCommand = conn.CreateCommand();
                // Rows whose shape is 2 are excluded, so such a source row is reported as not
                // found.
                selectCommand.CommandText = @"SELECT campaignId, adGroupId, " + targetColumn + " from AdGroupEntities where id = @id AND shape != @shape";
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                selectCommand.Parameters.Add(new SQLiteParameter("@shape", 2));
            }
            else
            {
                // グリッド移動時にはパラメータのみ更新
                selectCommand.Parameters[0].Value = id;
            }

            bool exist = false;

            using (SQLiteDataReader rdr = selectCommand.ExecuteReader())
            {
                // Only the first matching row is read. With no match, exist stays false and every
                // output keeps its initial value.
                if (rdr.Read())
                {
                    exist = true;

                    srcCampaignId = GetNullableInt64(rdr, 0);
                    srcAdGroupId = GetNullableInt64(rdr, 1);

                    // At most one of these branches matches. Any other targetColumn is still
                    // selected as column 2 but left unread, and the sentinels remain.
                    if (targetColumn == "userStatus")
                    {
                        // userStatus is read with GetInt32 directly, unlike the other two columns,
                        // which go through the nullable helpers.
                        srcUserStatus = rdr.GetInt32(2);
                    }
                    if (targetColumn == "keywordMaxCpc")
                    {
                        srcKeywordMaxCpc = GetNullableInt64(rdr, 2);
                    }
                    if (targetColumn == "bidMultiplier")
                    {
                        srcBidMultiplier = GetNullableDouble(rdr, 2);
                    }
                }

                rdr.Close();
            }

            return exist;

        } //GetAdGroupRowByIdForBatch()

        /// <summary>
        /// 一括編集の設定に従い広告グループのBatce UPDATE文文字列設
        /// </summary>
        /// <param name="createNewCmd">新規作成の場合はt</param>
        /// <param name="settingProperties">一括編集への取り込み用プロパティ</param>
        /// <param name="targetColumn">変更対象カラム</param>
        /// <param name="row">一括編集対象行</param>
        /// <param name="srcId">取得元ID</param>
        /// <param name="conn">接続</param>
        /// <param name="refUpdCommand">[IN][OUT] SQLコマンド</param>
        public void SetAdGroupsViaFormOne_SetupBatchUpdateSQLCommand(
            bool createNewCmd,
            CollectiveEditDTO settingProperties,
            string targetColumn, AccountDbDataSet.AdGroupEntitiesRow row, long srcId,
            SQLiteConnection conn, ref SQLiteCommand refUpdCommand)
        {
            // A null userStatus falls back to the integer value of PAUSED, passed as a string;
            // otherwise the raw column value is used. Null keywordMaxCpc or bidMultiplier bind
            // DBNull, so NULL is written.
            Object userStatus = row.IsuserStatusNull() ? ((int)SqlBuilder.UserStatus.PAUSED).ToString() : row["userStatus"];
            Object keywordMaxCpc = row.IskeywordMaxCpcNull() ? (Object)DBNull.Value : row.keywordMaxCpc;
            Object bidMultiplier = row.IsbidMultiplierNull() ? (Object)DBNull.Value : row.bidMultiplier;

            // srcId is the row the UPDATE targets through WHERE id = @id.
            Object id = srcId;

            // Only the command is prepared here; executing it is left to the caller. Building it
            // once and rebinding values on later calls avoids rebuilding the SQL text for every
            // row.
            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();

                // 一つのSQLでまとめて入力する際に、変更しないフィールドはSETしないように配列を準備
                List<string> arrUpdateSQL = new List<string>();
                // The SET list always starts with errorbit = 1 and always ends with status =
                // @status, so at least these two columns change even for an unrecognized
                // targetColumn.
                arrUpdateSQL.Add(@" errorbit = " + 1);                                                                  // 常にエラービット 1
                if (targetColumn == "userStatus") { arrUpdateSQL.Add(@" userStatus = @userStatus "); }
                if (targetColumn == "keywordMaxCpc") { arrUpdateSQL.Add(@" keywordMaxCpc = @keywordMaxCpc "); }
                if (targetColumn == "bidMultiplier") { arrUpdateSQL.Add(@" bidMultiplier = @bidMultiplier "); }
                arrUpdateSQL.Add(@" status = @status ");                                                                 // 常にステータス 1

                // SQL文
                refUpdCommand.CommandText =
                    @"UPDATE AdGroupEntities SET " + String.Join(",", arrUpdateSQL.ToArray()) + @" WHERE id = @id ";

                // Only the parameter for the chosen column is added, matching the single
                // placeholder placed in the SET list above.
                if (targetColumn == "userStatus") { refUpdCommand.Parameters.Add(new SQLiteParameter("@userStatus", userStatus)); }
                if (targetColumn == "keywordMaxCpc") { refUpdCommand.Parameters.Add(new SQLiteParameter("@keywordMaxCpc", keywordMaxCpc)); }
                if (targetColumn == "bidMultiplier") { refUpdCommand.Parameters.Add(new SQLiteParameter("@bidMultiplier", bidMultiplier)); }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", 1));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // Parameters are looked up by name. Only the column the command was built with has
                // a parameter, so targetColumn must match that first call.
                if (targetColumn == "userStatus") { refUpdCommand.Parameters["@userStatus"].Value = userStatus; }
                if (targetColumn == "keywordMaxCpc") { refUpdCommand.Parameters["@keywordMaxCpc"].Value = keywordMaxCpc; }
                if (targetColumn == "bidMultiplier") { refUpdCommand.Parameters["@bidMultiplier"].Value = bidMultiplier; }
                // status is rebound to 1 on each reuse, the same value the build path uses.
                refUpdCommand.Parameters["@status"].Value = 1;
                refUpdCommand.Parameters["@id"].Value = id;
            }

        } //SetAdGroupsViaFormOne_SetupBatchUpdateSQLCommand()


        /// <summary>
        /// 広告IDから指定カラムを取得 (複製用)
        /// </summary>
        /// <param name="createNewCmd">新規作成の場合true</param>
        /// <param name="id">検索対象IDの指定</param>
        /// <param name="targetColumn">検索対象カラム名の指定</param>
        /// <param name="conn">接続</param>
        /// <param name="selectCommand">[IN][OUT] SQLコマンド</param>
        /// <param name="srcCampaignId">[OUT] srcCampaignId</param>
        /// <param name="srcAdGroupId">[OUT] srcAdGroupId</param>
        /// <param name="srcAdId">[OUT] srcAdId</param>
        /// <param name="srcUserStatus">[OUT] srcUserStatus</param>
        /// <returns>true：該当Idが存在する</returns>
        public bool GetAdGroupAdRowByIdForBatch(bool createNewCmd, long id, string targetColumn,
            SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out long? srcCampaignId, out long? srcAdGroupId, out long? srcAdId, out int srcUserStatus)
        {
            // 参照カラムを初期化
            srcCampaignId = null;
            // srcAdId adds a third key column, so the chosen column is read at index 3 instead of
            // 2.
            srcAdGroupId = null;
            srcAdId = null;
            srcUserStatus = Int32.MinValue;

            if (createNewCmd)
            {
                // 複製ボタンクリック時にコマンド＆パラメータを設定
                selectCommand = conn.CreateCommand();
                // As with ad groups, the chosen column is concatenated into the SQL text, and rows
                // with shape 2 are skipped.
                selectCommand.CommandText = @"SELECT campaignId, adGroupId, adId, " + targetColumn + " from AdGroupAdEntities where id = @id AND shape != @shape";
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                selectCommand.Parameters.Add(new SQLiteParameter("@shape", 2));
            }
            else
            {
                // グリッド移動時にはパラメータのみ更新
                selectCommand.Parameters[0].Value = id;
            }

            bool exist = false;

            using (SQLiteDataReader rdr = selectCommand.ExecuteReader())
            {
                // Only a targetColumn of "userStatus" fills an output beyond the three ids; any
                // other column leaves srcUserStatus at Int32.MinValue.
                if (rdr.Read())
                {
                    exist = true;

                    srcCampaignId = GetNullableInt64(rdr, 0);
                    srcAdGroupId = GetNullableInt64(rdr, 1);
                    srcAdId = GetNullableInt64(rdr, 2);

                    if (targetColumn == "userStatus")
                    {
                        srcUserStatus = rdr.GetInt32(3);
                    }
                }

                rdr.Close();
            }

            return exist;

        } //GetAdGroupAdRowByIdForBatch()

        /// <summary>
        /// 一括編集の設定に従い広告グループの広告Batce UPDATE文文字列設
        /// </summary>
        /// <param name="createNewCmd">新規作成の場合は</param>
        /// <param name="settingProperties">一括編集への取り込み用プロパティ</param>
        /// <param name="targetColumn">変更対象カラム</param>
        /// <param name="row">一括編集対象行</param>
        /// <param name="srcId">複製ID</param>
        /// <param name="conn">接続</param>
        /// <param name="refUpdCommand">[IN][OUT] SQLコマンド</param>
        public void SetAdGroupAdsViaFormOne_SetupBatchUpdateSQLCommand(
            bool createNewCmd,
            CollectiveEditDTO settingProperties,
            string targetColumn, AccountDbDataSet.AdGroupAdEntitiesRow row, long srcId,
            SQLiteConnection conn, ref SQLiteCommand refUpdCommand)
        {
            // The same PAUSED fallback as for ad groups: a null userStatus is bound as the string
            // form of that enum's integer value.
            Object userStatus = row.IsuserStatusNull() ? ((int)SqlBuilder.UserStatus.PAUSED).ToString() : row["userStatus"];

            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();

                // 一つのSQLでまとめて入力する際に、変更しないフィールドはSETしないように配列を準備
                List<string> arrUpdateSQL = new List<string>();
                // The SET list is errorbit = 1, then userStatus only when it is the target, then
                // status = @status. With any other targetColumn, only errorbit and status change.
                arrUpdateSQL.Add(@" errorbit = " + 1);                                                                  // 常にエラービット 1
                if (targetColumn == "userStatus") { arrUpdateSQL.Add(@" userStatus = @userStatus "); }
                arrUpdateSQL.Add(@" status = @status ");                                                                 // 常にステータス 1

                // SQL文
                refUpdCommand.CommandText =
                    @"UPDATE AdGroupAdEntities SET " + String.Join(",", arrUpdateSQL.ToArray()) + @" WHERE id = @id ";

                if (targetColumn == "userStatus") { refUpdCommand.Parameters.Add(new SQLiteParameter("@userStatus", userStatus)); }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", 1));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                // @userStatus exists only if the command was built with targetColumn "userStatus",
                // so a reuse call must pass the same column.
                if (targetColumn == "userStatus") { refUpdCommand.Parameters["@userStatus"].Value = userStatus; }
                refUpdCommand.Parameters["@status"].Value = 1;
                refUpdCommand.Parameters["@id"].Value = srcId;
            }

        } //SetAdGroupAdsViaFormOne_SetupBatchUpdateSQLCommand()


        /// <summary>
        /// 除外キーワードIDから指定カラムを取得 (複製用)
        /// </summary>
        /// <param name="createNewCmd">新規作成の場合はt</param>
        /// <param name="id">検索対象IDの指定</param>
        /// <param name="targetColumn">検索対象カラム名の指定</param>
        /// <param name="conn">接続</param>
        /// <param name="selectCommand">[IN][OUT] SQLコマンド</param>
        /// <param name="srcCampaignId">[OUT] srcCampaignId</param>
        /// <param name="srcAdGroupId">[OUT] srcAdGroupId</param>
        /// <param name="srcCriterionId">[OUT] srcCriterionId</param>
        /// <param name="srcUserStatus">[OUT] srcUserStatus</param>
        /// <param name="srcMaxCpc">[OUT] srcMaxCpc</param>
        /// <returns>true：該当Idが存在する</returns>
        public bool GetCriterionRowByIdForBatch(bool createNewCmd, long id, string targetColumn,
            SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out long? srcCampaignId, out long? srcAdGroupId, out long? srcCriterionId,
            out int srcUserStatus, out long? srcMaxCpc)
        {
            // 参照カラムを初期化
            srcCampaignId = null;
            srcAdGroupId = null;
            srcCriterionId = null;
            // Int64.MinValue in srcMaxCpc means maxCpc was not requested, while null means it was
            // requested and stored as NULL.
            srcUserStatus = Int32.MinValue;
            srcMaxCpc = Int64.MinValue;

            if (createNewCmd)
            {
                // 複製ボタンクリック時にコマンド＆パラメータを設定
                selectCommand = conn.CreateCommand();
                // The chosen column comes after campaignId, adGroupId and criterionId, so it is
                // read at index 3. Rows with shape 2 are excluded.
                selectCommand.CommandText = @"SELECT campaignId, adGroupId, criterionId, " + targetColumn + " from AdGroupCriterionEntities where id = @id AND shape != @shape";
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                selectCommand.Parameters.Add(new SQLiteParameter("@shape", 2));
            }
            else
            {
                // グリッド移動時にはパラメータのみ更新
                selectCommand.Parameters[0].Value = id;
            }

            bool exist = false;

            using (SQLiteDataReader rdr = selectCommand.ExecuteReader())
            {
                if (rdr.Read())
                {
                    exist = true;

                    srcCampaignId = GetNullableInt64(rdr, 0);
                    srcAdGroupId = GetNullableInt64(rdr, 1);
                    srcCriterionId = GetNullableInt64(rdr, 2);

                    // With userStatus read directly and maxCpc read through the nullable helper, a
                    // NULL maxCpc comes back as null, not as the sentinel.
                    if (targetColumn == "userStatus")
                    {
                        srcUserStatus = rdr.GetInt32(3);
                    }
                    if (targetColumn == "maxCpc")
                    {
                        srcMaxCpc = GetNullableInt64(rdr, 3);
                    }
                }

                rdr.Close();
            }

            return exist;

        } //GetCriterionRowByIdForBatch()

        /// <summary>
        /// 一括編集の設定に従いキーワードのBatce UPDATE文文字列設
        /// </summary>
        /// <param name="createNewCmd">新規作成の場合はt</param>
        /// <param name="settingProperties">一括編集への取り込み用プロパティ</param>
        /// <param name="targetColumn">変更対象カラム</param>
        /// <param name="row">一括編集対象行</param>
        /// <param name="srcId">取得元ID</param>
        /// <param name="conn">接続</param>
        /// <param name="refUpdCommand">[IN][OUT] SQLコマンド</param>
        public void SetCriterionsViaFormOne_SetupBatchUpdateSQLCommand(
            bool createNewCmd,
            CollectiveEditDTO settingProperties,
            string targetColumn, AccountDbDataSet.AdGroupCriterionEntitiesRow row, long srcId,
            SQLiteConnection conn, ref SQLiteCommand refUpdCommand)
        {
            // A null userStatus becomes the PAUSED value as a string. A null maxCpc is bound as
            // DBNull so NULL is written.
            Object userStatus = row.IsuserStatusNull() ? ((int)SqlBuilder.UserStatus.PAUSED).ToString() : row["userStatus"];
            Object maxCpc = row.IsmaxCpcNull() ? (Object)DBNull.Value : row.maxCpc;

            Object id = srcId;

            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();

                // 一つのSQLでまとめて入力する際に、変更しないフィールドはSETしないように配列を準備
                List<string> arrUpdateSQL = new List<string>();
                // errorbit = 1 and status = @status frame the SET list, with either userStatus or
                // maxCpc in between depending on targetColumn.
                arrUpdateSQL.Add(@" errorbit = " + 1);                                                                  // 常にエラービット 1
                if (targetColumn == "userStatus") { arrUpdateSQL.Add(@" userStatus = @userStatus "); }
                if (targetColumn == "maxCpc") { arrUpdateSQL.Add(@" maxCpc = @maxCpc "); }
                arrUpdateSQL.Add(@" status = @status ");                                                                 // 常にステータス 1

                // SQL文
                refUpdCommand.CommandText =
                    @"UPDATE AdGroupCriterionEntities SET " + String.Join(",", arrUpdateSQL.ToArray()) + @" WHERE id = @id ";

                if (targetColumn == "userStatus") { refUpdCommand.Parameters.Add(new SQLiteParameter("@userStatus", userStatus)); }
                if (targetColumn == "maxCpc") { refUpdCommand.Parameters.Add(new SQLiteParameter("@maxCpc", maxCpc)); }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", 1));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // Named lookups require the command to have been built for the same targetColumn;
                // only @status and @id are rebound unconditionally.
                if (targetColumn == "userStatus") { refUpdCommand.Parameters["@userStatus"].Value = userStatus; }
                if (targetColumn == "maxCpc") { refUpdCommand.Parameters["@maxCpc"].Value = maxCpc; }
                refUpdCommand.Parameters["@status"].Value = 1;
                refUpdCommand.Parameters["@id"].Value = id;
            }

        } //SetCriterionsViaFormOne_SetupBatchUpdateSQLCommand()

    }
}
