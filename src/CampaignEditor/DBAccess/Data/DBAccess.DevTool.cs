/*
 * Database helpers for the campaign editor's SQLite stores: a per-account database, a common
 * database and a static code-master database, each opened through SSDbConnection.
 * GetSharedListNameKey uses its own local connection. Every other method assigns the instance
 * field connection, runs its SQL, logs any exception, reports Success or Error, and disposes that
 * field in finally, so two of them running at once on one instance would share and dispose the
 * same connection. SetFeedItemOption is the only multi-statement writer: inside one transaction it
 * snapshots feed associations into an undo table, clears matching redo rows, and then marks,
 * excludes, deletes or inserts association rows before handing the result to ErrorCheck. The grid
 * readers attach the static (and common) database files to the account connection so code-master
 * joins run inside one query.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using Dapper;
using UserStatus = CampaignEditor.DBAccess.SqlBuilder.UserStatus;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// シェアドリスト名称キー取得
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="val">シェアドリスト名</param>
        /// <returns>シェアドリスト名称キー</returns>
        public string GetSharedListNameKey(long accountId, string val)
        {
            // Looks up the id of the shared list whose name equals the trimmed input in the
            // account's database. The result stays empty when no row matches, when val is null
            // (Trim then throws inside the try) or when any database error occurs. Errors are only
            // logged, so callers get an empty string rather than an exception.
            string ret = "";

            StringBuilder sb = new StringBuilder();

            // パラメータ用
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            // Declared outside the try so that finally can close and dispose whatever was opened
            // before a failure.
            SQLiteConnection dbConnection = null;
            SQLiteDataReader reader = null;

            // SQLite用の設定ファイルを参照してDBに接続する
            try
            {
                // Opens the account's own database file through a local variable; this method
                // never touches the shared connection field.
                dbConnection = SSDbConnection.CreateConnection(accountId);
                dbConnection.Open();

                sb.Append(" SELECT ");
                sb.Append(" sharedListId, sharedListName");
                sb.Append(" FROM ");
                sb.Append(" AccountSharedEntities ");


                sb.Append(" WHERE ");
                sb.Append(" sharedListName = @sharedListName");
                // Only the input is trimmed, so ' List A ' matches a stored 'List A', but a stored
                // name that itself has surrounding spaces never matches.
                string sharedListName = val.Trim();

                using (SQLiteCommand command = dbConnection.CreateCommand())
                {
                    command.CommandText = sb.ToString();
                    // The name is bound as a parameter rather than concatenated, so quotes in list
                    // names need no escaping.
                    command.Parameters.Add(new SQLiteParameter("@sharedListName", sharedListName));
                    reader = command.ExecuteReader();

                    // If several rows share the name, each read overwrites ret, so the last row
                    // returned wins; without ORDER BY, SQLite does not fix which row that is.
                    while (reader.Read())
                    {
                        ret = reader["sharedListId"].ToString();
                    }
                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
            }
            finally
            {
                // Closes the reader again when an exception skipped the Close inside the using
                // block; the connection is disposed after it because the reader depends on it.
                reader?.Close();
                dbConnection?.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// Sets the chosen feed items (optionSelectList holds FeedItemEntities row ids) as options
        /// of each selected campaign or ad group (mainSelectList) for one placeholder type,
        /// recording undo data first. With FEEDOPTION_TYPE_REPLACE, associations to feed items
        /// outside the selection are excluded or deleted. Otherwise existing associations are kept
        /// and only missing ones are added. Any exception, including a failed ErrorCheck, is logged
        /// and returned as Error.
        /// </summary>
        public ResultCode SetFeedItemOption(long accountId
            , List<long> mainSelectList, List<long> optionSelectList, int devicePlatformType
            , FeedItemOptionSetType flgReplaceAll, Boolean campaignFlg, PlaceholderType type
            , RefreshValidResultDlgt refreshValidResult)
        {
            try
            {
                List<ValidTargetDTO> validTarget = new List<ValidTargetDTO>();
                string id = null;
                string tableName = null;
                string countWhere = null;

                // campaignFlg chooses the owner level: the source entity table for new rows (id),
                // the owner-id column used in every IN filter (countWhere) and the componentType
                // values the statements filter on. Association rows live in FeedAssociations at
                // either level.
                if (campaignFlg)
                {
                    id = "CampaignEntities";
                    tableName = "FeedAssociations ";
                    countWhere = "CampaignId";
                }
                else
                {
                    id = "AdGroupEntities";
                    tableName = "FeedAssociations";
                    countWhere = "AdGroupId";
                }

                // SQLite用の設定ファイルを参照してDBに接続する
                connection = SSDbConnection.CreateConnection(accountId);
                // Opens the instance-level connection, which is disposed in finally; another
                // method of this instance using the same field at the same time would lose it.
                connection.Open();

                // Transactionの開始
                var transaction = connection.BeginTransaction();
                // All statements up to Commit run in this transaction; if anything throws before
                // Commit, nothing is committed and the connection is disposed in finally.
                Logger.Log.Debug("transaction 開始");

                // Splits the owner ids so that each generated IN list holds at most
                // MaxInArgumentCount values; every statement in the loop below runs once per
                // chunk.
                var chunks = Tools.ChunkList(mainSelectList, MaxInArgumentCount);

                // Created once and reused after the loop to map each ad group id to its campaign
                // id, with its single @id parameter reassigned per id. For campaigns it gets no
                // text and is never executed.
                SQLiteCommand cmdGetId = connection.CreateCommand();

                if (campaignFlg == false)
                {
                    cmdGetId.CommandText = @"SELECT campaignId, adGroupId FROM AdGroupEntities WHERE adGroupId = @id";
                    cmdGetId.Parameters.Add(new SQLiteParameter("@id", ""));
                }

                // Maps the placeholder type to the component type handed to ErrorCheck and stored
                // in each ValidTargetDTO; any other placeholder type leaves it null.
                ComponentType? componentType = null;
                switch (type)
                {
                    case PlaceholderType.QUICKLINK:
                        componentType = ComponentType.FEEDITEM_RELATION_QUICKLINK;
                        break;
                    case PlaceholderType.CALLEXTENSION:
                        componentType = ComponentType.FEEDITEM_RELATION_PHONE;
                        break;
                    case PlaceholderType.CALLOUTTEXT:
                        componentType = ComponentType.FEEDITEM_RELATION_CALLOUTTEXT;
                        break;
                    case PlaceholderType.STRUCTURED_SNIPPET:
                        componentType = ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET;
                        break;
                }

                foreach (var chunk in chunks)
                {
                    // Materialized once so the same ids are joined into every IN list of this
                    // chunk.
                    var idList = chunk.ToArray();

                    using (var cmd = connection.CreateCommand())
                    {
                        var sb = new StringBuilder();

                        // Each chunk gets its own save id: one more than the highest in
                        // FeedAssociationsUndo, or 1 when the table is empty. Two chunks of one
                        // call are therefore stored under different save ids.
                        cmd.CommandText = @"
SELECT ifnull(MAX(saveId), 0) + 1 AS maxSaveId FROM FeedAssociationsUndo
";
                        var id2 = (Int64)cmd.ExecuteScalar();

                        // Copies this chunk's current association rows for the placeholder type
                        // into the undo table before anything changes, tagged with the new save
                        // id. The componentType filter here is the literal 1 for campaigns or 2
                        // for ad groups.
                        cmd.CommandText = string.Format(@"
INSERT INTO FeedAssociationsUndo
(
    saveId
    , id
    , accountId
    , campaignId
    , adGroupId
    , feedItemId
    , componentType
    , placeholderType
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorColumnInfo
    , devicePlatform
    , errorBit
)
SELECT 
    {0} AS saveId
    , id
    , accountId
    , campaignId
    , adGroupId
    , feedItemId
    , componentType
    , placeholderType
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorColumnInfo
    , devicePlatform
    , errorBit
FROM
    FeedAssociations
WHERE
    {1} IN ({2})     
AND
    placeholderType = @placeholderType
AND 
    componentType = {3}
;", id2, countWhere, String.Join(",", idList), campaignFlg ? 1 : 2);

                        // Added once per command object and kept on it, so the later UPDATE and
                        // DELETE texts set on cmd that reference @placeholderType reuse this value
                        // without adding the parameter again.
                        cmd.Parameters.Add("@placeholderType", System.Data.DbType.Int32).Value = (int)type;
                        cmd.ExecuteNonQuery();

                        // Undo対で作られたRedoデータ削除処理
                        cmd.CommandText = string.Format(@"
DELETE
FROM
    FeedAssociationsRedo
WHERE
    {0} IN ({1})     
AND
    placeholderType = @placeholderType
AND 
    componentType = {2}
", countWhere, String.Join(",", idList), campaignFlg ? 1 : 2);

                        cmd.ExecuteNonQuery();

                        // Replace mode removes associations of these owners whose feed item is not
                        // selected. Rows with shape NORMAL or EXCLUDED are kept but set to
                        // EXCLUDED, CHANGED and RED, while rows with shape NEW are deleted
                        // outright by the second statement.
                        if (flgReplaceAll == FeedItemOptionSetType.FEEDOPTION_TYPE_REPLACE)
                        {
                            sb.AppendLine("UPDATE");
                            sb.AppendLine(" " + tableName);
                            sb.AppendLine("SET");
                            sb.AppendLine(string.Format(" shape = {0},", (int)FeedAssociationShape.EXCLUDED));
                            sb.AppendLine(string.Format(" status = {0},", (int)FeedAssociationStatus.CHANGED));
                            sb.AppendLine(string.Format(" errorBit = {0},", (int)ErrorStatus.RED));
                            sb.AppendLine(string.Format(" devicePlatform = {0}", devicePlatformType));
                            sb.AppendLine("WHERE");
                            sb.AppendLine(" " + tableName + "." + countWhere + " in (" + String.Join(",", idList) + ")");
                            sb.AppendLine("AND");
                            sb.AppendLine(" " + tableName + ".feedItemId not in (");
                            sb.AppendLine("  SELECT");
                            sb.AppendLine("      FI.feedItemId");
                            sb.AppendLine("  FROM");
                            sb.AppendLine("      FeedItemEntities AS FI");
                            sb.AppendLine("  WHERE");
                            // The subquery turns the selected FeedItemEntities row ids into
                            // feedItemId values. An empty selection yields IN (), which SQLite
                            // treats as matching nothing, so NOT IN holds for every row and all of
                            // the owners' associations are excluded or deleted.
                            sb.AppendLine("     FI.id in (" + String.Join(",", optionSelectList) + ")");
                            sb.AppendLine("  )");
                            sb.AppendLine("AND");
                            sb.AppendLine(string.Format(" shape in({0}, {1})", (int)FeedAssociationShape.NORMAL, (int)FeedAssociationShape.EXCLUDED));
                            sb.AppendLine("AND");
                            sb.AppendLine("  placeholderType = @placeholderType");
                            sb.AppendLine("AND");
                            if (campaignFlg)
                            {
                                sb.AppendLine(string.Format("  componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_CAMPAIGN));
                            }
                            else
                            {
                                sb.AppendLine(string.Format("  componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_ADGROUP));
                            }
                            sb.AppendLine(";");
                            cmd.CommandText = sb.ToString();
                            cmd.ExecuteNonQuery();
                            // A fresh builder is needed because AppendLine would otherwise add the
                            // DELETE after the UPDATE text already sent.
                            sb = new StringBuilder();
                            sb.AppendLine("DELETE");
                            sb.AppendLine("FROM");
                            sb.AppendLine(" " + tableName);
                            sb.AppendLine("WHERE");
                            sb.AppendLine(" " + tableName + "." + countWhere + " in (" + String.Join(",", idList) + ")");
                            sb.AppendLine("AND");
                            sb.AppendLine("  " + tableName + ".feedItemId not in (");
                            sb.AppendLine("  SELECT");
                            sb.AppendLine("    FI.feedItemId");
                            sb.AppendLine("  FROM");
                            sb.AppendLine("    FeedItemEntities AS FI");
                            sb.AppendLine("  WHERE");
                            sb.AppendLine("   FI.id in (" + String.Join(",", optionSelectList) + ")");
                            sb.AppendLine("  )");
                            sb.AppendLine("AND");
                            // Only NEW rows are deleted here; the UPDATE before it has already
                            // turned every unselected NORMAL row into EXCLUDED.
                            sb.AppendLine(string.Format(" shape = {0}", (int)FeedAssociationShape.NEW));
                            sb.AppendLine("AND");
                            sb.AppendLine("  placeholderType = @placeholderType");
                            sb.AppendLine("AND");
                            if (campaignFlg)
                            {
                                sb.AppendLine(string.Format("  componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_CAMPAIGN));
                            }
                            else
                            {
                                sb.AppendLine(string.Format("  componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_ADGROUP));
                            }
                            sb.AppendLine(";");
                            cmd.CommandText = sb.ToString();
                            cmd.ExecuteNonQuery();
                        }

                        // Runs in both modes. It marks every association of these owners for the
                        // placeholder type as CHANGED, with a RED error bit and the new device
                        // platform, including rows just set to EXCLUDED.
                        sb = new StringBuilder();
                        sb.AppendLine("UPDATE");
                        sb.AppendLine(" " + tableName);
                        sb.AppendLine("SET");
                        sb.AppendLine(string.Format(" status = {0},", (int)FeedAssociationStatus.CHANGED));
                        sb.AppendLine(string.Format(" errorBit = {0},", (int)ErrorStatus.RED));
                        sb.AppendLine(string.Format(" devicePlatform = {0}", devicePlatformType));
                        sb.AppendLine("WHERE");
                        sb.AppendLine(" " + tableName + "." + countWhere + " in (" + String.Join(",", idList) + ")");
                        sb.AppendLine("AND");
                        sb.AppendLine("  placeholderType = @placeholderType");
                        sb.AppendLine("AND");
                        if (campaignFlg)
                        {
                            sb.AppendLine(string.Format("  componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_CAMPAIGN));
                        }
                        else
                        {
                            sb.AppendLine(string.Format("  componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_ADGROUP));
                        }

                        cmd.CommandText = sb.ToString();
                        cmd.ExecuteNonQuery();

                        // Inserts one association for each owner row and selected feed item pair
                        // that does not exist yet. New rows get shape NEW, status CHANGED, a RED
                        // error bit, null dates and error info, and the feed item's
                        // placeholderType; for campaigns adGroupId is null. Example: two campaigns
                        // and three selected items, where one campaign already has one of them,
                        // give 2 x 3 - 1 = 5 new rows.
                        sb = new StringBuilder();
                        sb.AppendLine("INSERT INTO " + tableName + " (accountId");
                        sb.AppendLine("  , campaignId");
                        sb.AppendLine("  , adGroupId");
                        sb.AppendLine("  , feedItemId");
                        sb.AppendLine("  , componentType");
                        sb.AppendLine("  , placeholderType");
                        sb.AppendLine("  , dlDate");
                        sb.AppendLine("  , shape");
                        sb.AppendLine("  , status");
                        sb.AppendLine("  , reflectedDate");
                        sb.AppendLine("  , errorColumnInfo");
                        sb.AppendLine("  , devicePlatform");
                        sb.AppendLine("  , errorBit");
                        sb.AppendLine(")");
                        sb.AppendLine("");
                        sb.AppendLine("SELECT");
                        sb.AppendLine("  MT.accountId, ");
                        sb.AppendLine("  MT.campaignId, ");
                        if (campaignFlg == false)
                            sb.AppendLine("  MT.adGroupId, ");
                        else
                            sb.AppendLine("  null, ");
                        sb.AppendLine("  FI.feedItemId, ");
                        if (campaignFlg)
                            sb.AppendLine(string.Format(" {0}, ", (int)ComponentType.FEEDITEM_RELATION_CAMPAIGN));
                        else
                            sb.AppendLine(string.Format(" {0}, ", (int)ComponentType.FEEDITEM_RELATION_ADGROUP));
                        sb.AppendLine("  FI.placeholderType, ");

                        sb.AppendLine("  null, ");
                        sb.AppendLine(string.Format("  {0}, ", (int)FeedAssociationShape.NEW));
                        sb.AppendLine(string.Format("  {0}, ", (int)FeedAssociationStatus.CHANGED));
                        sb.AppendLine("  null, ");
                        sb.AppendLine("  null, ");

                        sb.AppendLine(string.Format("  {0},", devicePlatformType));
                        sb.AppendLine(string.Format("  {0} ", (int)ErrorStatus.RED));
                        sb.AppendLine("FROM");
                        // MT is the owner entity table (CampaignEntities or AdGroupEntities), so
                        // only owners with a row there receive associations.
                        sb.AppendLine("  " + id + " as MT");
                        sb.AppendLine("CROSS JOIN");
                        sb.AppendLine("  FeedItemEntities as FI on FI.feedItemId in (");
                        sb.AppendLine("  SELECT");
                        sb.AppendLine("    FI.feedItemId");
                        sb.AppendLine("  FROM");
                        sb.AppendLine("    FeedItemEntities AS FI");
                        sb.AppendLine("  WHERE");
                        sb.AppendLine("   FI.id in (" + String.Join(",", optionSelectList) + ")");
                        sb.AppendLine("  )");
                        sb.AppendLine("WHERE");
                        sb.AppendLine("  MT." + countWhere + " in (" + String.Join(",", idList) + ")");
                        sb.AppendLine("AND");
                        // The existence check compares campaign, ad group where applicable, feed
                        // item and component type, but not placeholderType. An existing row for
                        // the same feed item blocks the insert whatever its shape is.
                        sb.AppendLine("  NOT EXISTS(");
                        sb.AppendLine("  SELECT");
                        sb.AppendLine("    *");
                        sb.AppendLine("  FROM");
                        sb.AppendLine("   " + tableName + " AS MF");
                        sb.AppendLine("  WHERE");
                        sb.AppendLine("    MF.campaignId = MT.campaignId");

                        if (campaignFlg == false)
                        {
                            sb.AppendLine("  AND");
                            sb.AppendLine("    MF.adGroupId = MT.adGroupId ");
                        }

                        sb.AppendLine("  AND");
                        sb.AppendLine("    MF.feedItemId = FI.feedItemId");
                        sb.AppendLine("  AND");
                        if (campaignFlg)
                        {
                            sb.AppendLine(string.Format("    MF.componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_CAMPAIGN));
                        }
                        else
                        {
                            sb.AppendLine(string.Format("    MF.componentType = {0}", (int)ComponentType.FEEDITEM_RELATION_ADGROUP));
                        }
                        sb.AppendLine("  )");
                        sb.AppendLine(";");


                        cmd.CommandText = sb.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }

                // Builds ErrorCheck's target list from the whole selection, not per chunk.
                // Campaign ids are used as they are; each ad group id is looked up to get its
                // campaign id, and an ad group without a row in AdGroupEntities is skipped.
                foreach (long id3 in mainSelectList)
                {
                    if (campaignFlg == true)
                    {
                        validTarget.Add(new ValidTargetDTO()
                        {
                            ComponentType = (ComponentType)componentType,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = id3
                        });
                    }
                    else
                    {
                        // Parameters[0] is the @id parameter added when the lookup text was set.
                        cmdGetId.Parameters[0].Value = id3;
                        using (var reader = cmdGetId.ExecuteReader())
                        {
                            if (reader.Read() == false) continue;
                            validTarget.Add(new ValidTargetDTO()
                            {
                                ComponentType = (ComponentType)componentType,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                CampaignId = reader.GetInt64(0)
                                ,
                                AdGroupId = reader.GetInt64(1)
                            });
                        }
                    }
                }

                // Commit happens before ErrorCheck, so the changes stay in the database even when
                // the check fails and the method returns Error.
                transaction.Commit();
                Logger.Log.Debug("transaction コミット");

                // ErrorCheck receives the still-open connection and the collected targets. A false
                // result is turned into an exception so that the shared catch logs it and reports
                // Error.
                if (ErrorCheck(connection, (ComponentType)componentType, accountId, validTarget, refreshValidResult) == false)
                {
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
                // Disposes the shared connection on success and failure alike; the debug line
                // after it is reached only on success.
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 RemoveAdGroupRows()");

            return ResultCode.Success;
        }

        // ローカルで管理しているツリーのアイコン表示情報
        public ResultCode FillTreeIconDisplayDataTable(ref StaticDbDataSet.TreeIconDisplayDataTable treeIconDisplayDT)
        {
            // Loads the status, level and icon file name of every TreeIconDisplay row into the
            // caller's table through DataTable.Load; the table is not cleared first.
            Logger.Log.Debug("【DB start】 FillTreeIconDisplayDataTable()");

            try
            {
                // Reads from the static database instead of a per-account one, so no account id is
                // involved.
                connection = SSDbConnection.CreateStaticDatabaseConnection();
                connection.Open();

                // 取得クエリ
                var command = connection.CreateCommand();
                string getQuery = @"SELECT [status], [level], [iconFileName] FROM TreeIconDisplay;";
                command.CommandText = getQuery;

                var result = command.ExecuteReader();
                treeIconDisplayDT.Load(result);
                result.Close();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 FillTreeIconDisplayDataTable()");
            return ResultCode.Success;
        }

        /// <summary>
        /// Sets the status column of the Accounts row identified by bizId and accountId in the
        /// common database. accountId is passed by ref but only read. Success is returned even when
        /// no row matched, because the affected-row count is not checked.
        /// </summary>
        public ResultCode UpdateAccountStatus(string bizId, int status, ref long accountId)
        {
            Logger.Log.Debug("【DB start】 UpdateAccountStatusAsDownloaded()");

            try
            {
                // SQLite用の設定ファイルを参照してDBに接続する
                connection = SSDbConnection.CreateCommonDatabaseConnection();

                connection.Open();

                // The table adapter only supplies the Connection from which the command is
                // created; none of its own queries run.
                var adapter = new CampaignEditor.DBAccess.CommonDbDataSetTableAdapters.AccountsTableAdapter();
                adapter.Connection = connection;

                using (var command = adapter.Connection.CreateCommand())
                {
                    // status is an int, so concatenation yields a plain number in the SQL; the two
                    // keys are bound as parameters.
                    command.CommandText = " UPDATE Accounts "
                                               + " SET status = " + status
                                               + " WHERE bizId=@bizId AND accountId=@accountId;";
                    command.Parameters.Add(new SQLiteParameter("@bizId", bizId));
                    command.Parameters.Add(new SQLiteParameter("@accountId", accountId));

                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 UpdateAccountStatusAsDownloaded()");

            return ResultCode.Success;
        }

        /// <summary>
        /// Resets maxStatus, both status fields and both lower-level counts in
        /// AccountEntitiesStatus to 0 for one account in the common database. An account with no
        /// row there is left unchanged and still yields Success.
        /// </summary>
        public ResultCode ClearAccountEntitiesStatus(long accountId)
        {
            Logger.Log.Debug("【DB start】 ClearAccountEntitiesStatus()");

            try
            {
                // SQLite用の設定ファイルを参照してDBに接続する
                connection = SSDbConnection.CreateCommonDatabaseConnection();

                connection.Open();

                // As in UpdateAccountStatus, the adapter is created only to hand over its
                // connection.
                var adapter = new CampaignEditor.DBAccess.CommonDbDataSetTableAdapters.AccountsTableAdapter();
                adapter.Connection = connection;

                using (var command = adapter.Connection.CreateCommand())
                {
                    command.CommandText = @" 
UPDATE 
    AccountEntitiesStatus 
SET 
    maxStatus = 0
    ,belongsCampaignStatus = 0 
    ,belongsAdOptionStatus = 0
    ,lowerCampaignCount = 0
    ,lowerAdOptionCount = 0 
WHERE
    accountId=@accountId;";
                    command.Parameters.Add(new SQLiteParameter("@accountId", accountId));

                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                connection?.Dispose();
            }

            Logger.Log.Debug("【DB   end】 ClearAccountEntitiesStatus()");

            return ResultCode.Success;
        }


        /// <summary>
        /// Fills the campaign grid with every campaign of the account given in SimpleComponentDTO,
        /// flagging the one whose id equals campaignId as selected ('True', all others 'False').
        /// Columns the query does not compute are filled with empty strings or 0, so each row fits
        /// the typed table's schema.
        /// </summary>
        public ResultCode GetGridDataSet(long campaignId, SimpleComponentDTO SimpleComponentDTO, ref GridDataSet.AddTargetCampaignViewEntitiesDataTable AddTargetCampaignViewEntitiesDataTable, string tabName)
        {
            Logger.Log.Debug("【DB start】GetGridDataSet()");
            // 静的DB接続用のインスタンス
            var StaticDB = DBConnectForCodeMasterDataAccess.CodeMaster;

            // 変数を以下の名称に置き換え
            // tv     → AddTargetCampaignViewEntitiesDataTable       → dataTable
            var dataTable = AddTargetCampaignViewEntitiesDataTable;

            try
            {
                // SQLite用の設定ファイルを参照してDBに接続する
                connection = SSDbConnection.CreateConnection(SimpleComponentDTO.AccountID);

                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    // The static database file is attached as staticDB so the serving status can
                    // be joined with its CodeMaster rows for the current thread culture; a missing
                    // entry gives an empty string. Only Enabled gets the enabled label, and every
                    // other userStatus value gets the paused one. Dates stored as yyyyMMdd text
                    // become yyyy/MM/dd. Empty strings become NULL, and end dates at or past the
                    // open-ended marker also become NULL.
                    string query = @" ATTACH """ + SSDbConnection.StaticDatabaseFilePath + @""" AS staticDB;"
                    + " SELECT "
                    + "     CE.id "
                    + "     , CASE WHEN CE.campaignId = @campaignId THEN 'True'"
                    + "        ELSE 'False' END AS selected "
                    + "     , CE.campaignName              AS campaignName "
                    + "   , CASE WHEN CE.userStatus = " + (int)UserStatus.Enabled
                    + "        THEN '" + StaticDB.GetDisplayValue("UserStatus", (int)UserStatus.Enabled) + @"'"
                    + "     ELSE '" + StaticDB.GetDisplayValue("UserStatus", (int)UserStatus.Paused) + @"'"
                    + "     END AS userStatus "
                    + "   , ''                           AS targetTypesDisp "
                    + "   , ''                           AS platformsDisp "
                    + "   , ''                           AS mobilePlatformsDisp "
                    + "   , CE.amount                    AS amount "
                    + " , CASE WHEN CE.startDate IS NULL THEN CE.startDate"//nullの場合nullを格納
                    + "   WHEN CE.startDate = '' THEN NULL"//空文字列の場合NULLを格納
                    + "   ELSE SUBSTR(CE.startDate, 1, 4) || '/' || SUBSTR(CE.startDate, 5, 2) || '/' || SUBSTR(CE.startDate, 7, 2)"//YYYY/MM/DD型に変換
                    + "   END                            AS startDate"
                    + ", CASE WHEN CE.endDate >= '20371230' THEN NULL"//2037/12/30以上(期限なし)はNULLを格納
                    + "   WHEN CE.endDate = '' THEN NULL"//空文字はNULLを格納
                    + "   WHEN CE.endDate IS NULL THEN CE.endDate"
                    + "   ELSE SUBSTR(CE.endDate, 1, 4) || '/' || SUBSTR(CE.endDate, 5, 2) || '/' || SUBSTR(CE.endDate, 7, 2)"//YYYY/MM/DD型に変換
                    + "   END                             AS endDate "
                    + "   , ''                           AS includedProvincesDisp "
                    + "   , ''                           AS includedProvincesType "
                    + "   , ''                           AS excludedPovincesDisp "
                    + "   , ''                           AS excludedProvincesType "
                    + "   , ''                           AS biddingStrategyType "
                    + "   , ''                           AS adServingOptimizationStatus "
                    + "   , ''                           AS networkCoveragesDisp "
                    + "   , ''                           AS timeZoneDisp "
                    + "   , CE.campaignId                AS campaignId "
                    + "   , ''                           AS dlDate "
                    + "   , ''                           AS reflectedDate "
                    + "   , " + (int)FeedAssociationShape.NOT_REGISTERED + "  AS shape "
                    + "   , " + (int)FeedAssociationStatus.NORMAL + " AS status "
                    + "   , 0                            AS targetTypes "
                    + "   , AE.accountId                 AS accountId "
                    + "   , ''                 AS period "
                    + "   , ''                 AS deliveryMethod "
                    + "   , 0                  AS platforms "
                    + "   , 0                  AS mobilePlatforms "
                    + "   , ''                 AS unifiedDisp "
                    + "   , ''                 AS platformsBidMultiplierDisp "
                    + "   , 0                  AS bidCeiling "
                    + "   , COALESCE(ServingMaster.displayValue, '') "
                    + "                AS servingStatusDisp "
                    + "   , ''                 AS bidMultiplier "
                    + "   , '' AS updateUser "
                    + "   , '' AS updateDate "
                    + " FROM AccountEntities AS AE "
                    + "   INNER JOIN CampaignEntities AS CE "
                    + "     ON  AE.accountId = CE.accountId "
                    + "    LEFT OUTER JOIN staticDB.CodeMaster AS ServingMaster "
                    + "     ON  ServingMaster.groupCd = 'CampaignService.CampaignServingStatus' "
                    + "      AND ServingMaster.codeID = CE.servingStatus "
                    + "       AND ServingMaster.culture ='" + System.Threading.Thread.CurrentThread.CurrentCulture.Name + "'";
                    // Sort key: every non-negative campaignId shares key 0 and is ordered by
                    // campaignId, while rows with a negative campaignId are ordered by their row
                    // id. For example, campaignIds 7 and 3 come out as 3, 7. The trailing DETACH
                    // removes staticDB from the connection again.
                    query += " WHERE "
                    + "       AE.accountId = @accountId "
                    + " ORDER BY CASE WHEN CE.campaignId < 0 THEN CE.id ELSE 0 END, CE.campaignId ; "
                    + "  DETACH staticDB;";

                    command.CommandText = query;

                    // AccountID decides both which database file was opened and which account's
                    // rows are returned.
                    command.Parameters.Add(new SQLiteParameter("@accountId", SimpleComponentDTO.AccountID.ToString()));
                    command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId.ToString()));

                    Logger.Log.Debug("ターゲティング　デバイス 取得用クエリ生成完了 アカウントID[" + SimpleComponentDTO.AccountID.ToString() + "]");
                    Logger.Log.Debug("取得クエリ");
                    Logger.Log.Debug(command.CommandText);
                    var result = command.ExecuteReader();
                    // Rows are merged into the caller's table; it is not cleared first.
                    dataTable.Load(result);
                    result.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 GetGridDataSet()");
            return ResultCode.Success;
        }

        // ターゲット設定、ジオグラフィック用テーブルからデータを抽出
        // 引数:campaignId = キャンペーンID
        //      SimpleComponentDTO = 対象アカウントの情報
        //      AddTargetGeoViewEntitiesDataTable = 抽出したデータの格納先データテーブル
        //      geoExcludedType = 除外フラグ(1:除外 0:除外以外)
        public ResultCode GetGridDataSet(long campaignId, SimpleComponentDTO SimpleComponentDTO, ref GridDataSet.AddTargetGeoViewEntitiesDataTable AddTargetGeoViewEntitiesDataTable, int geoExcludedType)
        {
            // Fills the geographic targeting grid for one campaign. It takes
            // CampaignTargetEntities rows of type GEOGRAPHIC_LOCATION whose excluded flag equals
            // geoExcludedType and whose shape is not EXCLUDED. Only targets whose province code
            // has a GeographicLocation entry for the current culture appear, ordered by that
            // entry's sortOrder.
            Logger.Log.Debug("【DB start】GetGridDataSet()");

            // 変数を以下の名称に置き換え
            // tv   → AddTargetGeoViewEntitiesDataTable               → dataTable
            var dataTable = AddTargetGeoViewEntitiesDataTable;

            try
            {
                // SQLite用の設定ファイルを参照してDBに接続する
                connection = SSDbConnection.CreateConnection(SimpleComponentDTO.AccountID);

                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    // The static and common database files are attached for this one command and
                    // detached after the SELECT. CampaignEntities is joined with LEFT OUTER JOIN,
                    // but the WHERE condition on CE.campaignId still keeps only targets whose
                    // campaign row exists and has this id. A missing province code or name becomes
                    // '', and a missing bid multiplier becomes 0.
                    string query = @" ATTACH """ + SSDbConnection.StaticDatabaseFilePath + @""" AS staticDB;"
                    + @" ATTACH """ + SSDbConnection.CommonDatabaseFilePath + @"""  AS commonDB;"
                    + @"SELECT "
                    + "   CASE WHEN CTE.shape = " + (int)FeedAssociationShape.EXCLUDED + " THEN 'False' ELSE 'True' END " // shapeが除外の場合、除外 それ以外の場合、指定エリア
                    + "   AS selected "
                    + "   , ''                              AS statusDisp "//AddcampaignでCTEテーブルのステータスは扱わないため、ステータスは保持していない
                    + "   , COALESCE(CTE.provinceCode, '')         AS geographicLocation "
                    + "   , COALESCE(ProvinceMaster.fullName, '')     AS allPrefectures "
                    + "    , COALESCE(CTE.bidMultiplier, 0)                AS bidAdjustment "
                    + "   , ''      AS Distribution "
                    + "   , COALESCE(CE.campaignId, 0)      AS campaignId "
                    + "   , ''                  AS dlDate "
                    + "   , 0    AS higherEntityDeleteStatus "//キャンペーンテーブル側で「削除」選択されていない限り常に0
                    + "   , CTE.reflectedDate               AS reflectedDate "
                    + "   , " + (int)FeedAssociationShape.NOT_REGISTERED + "  AS shape "
                    + "   , " + (int)FeedAssociationStatus.NORMAL + " AS status "//AddcampaignでCTEテーブルのステータスは扱わないため、ステータスは保持していない
                    + "   , CTE.targetType                  AS targetType "
                    + "    , CTE.targetId                    AS targetId "
                    + "    , AE.accountId                    AS accountId "
                    + "FROM AccountEntities AS AE "
                    + "   INNER JOIN CampaignTargetEntities AS CTE "
                    + "     ON  AE.accountId = CTE.accountId "
                    + "      AND CTE.targetType =  " + (int)CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION
                    + "     AND CTE.excluded =  " + geoExcludedType
                    + "     AND CTE.shape <> " + (int)FeedAssociationShape.EXCLUDED
                    + "   INNER JOIN staticDB.GeographicLocation AS ProvinceMaster"
                    + "     ON  ProvinceMaster.code = CTE.provinceCode "
                    + "       AND ProvinceMaster.culture ='" + System.Threading.Thread.CurrentThread.CurrentCulture.Name + "'"
                    + "   LEFT OUTER JOIN CampaignEntities AS CE "
                    + "     ON  CTE.accountId = CE.accountId "
                    + "      AND CTE.campaignId = CE.campaignId "
                    + " WHERE "
                    + "       AE.accountId = @accountId "
                    + "   AND CE.campaignId = @campaignId "
                    + " ORDER BY ProvinceMaster.sortOrder "
                    + "    "
                    + "; "
                    + "  DETACH staticDB; "
                    + "  DETACH commonDB;";
                    command.CommandText = query;

                    // As in the campaign grid, AccountID picks both the database file and the
                    // account filter.
                    command.Parameters.Add(new SQLiteParameter("@accountId", SimpleComponentDTO.AccountID.ToString()));
                    command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId.ToString()));

                    Logger.Log.Debug("ターゲティング　地域 取得用クエリ生成完了 アカウントID[" + SimpleComponentDTO.AccountID.ToString() + "]");
                    Logger.Log.Debug("取得クエリ");
                    Logger.Log.Debug(command.CommandText);
                    var result = command.ExecuteReader();
                    // Loaded rows are merged into the caller's table, which is not cleared first.
                    dataTable.Load(result);
                    result.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                connection?.Dispose();
            }
            Logger.Log.Debug("【DB   end】 GetGridDataSet()");
            return ResultCode.Success;
        }
    }
}
