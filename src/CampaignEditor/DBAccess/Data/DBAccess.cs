/*
 * Reads and updates per-account SQLite databases opened through CreateConnection(accountId), plus
 * a common database for account execute history, and builds SQL fragments that other queries
 * embed. GetBiddingStrategy, SetBiddingStrategy and DeleteNoParentDiffComponent store their
 * connection in the shared `connection` field and dispose it before returning, so calls on one
 * instance must not overlap. The label association helpers take a caller's command or connection,
 * so they run inside whatever transaction the caller holds. ConvertLabelIds keeps its results in
 * _dicLabelInfo, keyed by the raw name string. The name lookups (labels, page feeds) accept only
 * names that are unique among qualifying rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using Dapper;
using CampaignEditor.DBAccess.Common;
using static CampaignEditor.DBAccess.Common.Logger;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        private const int LimitOfSelectLabel = 1000;
        private const int CONCAT_KEYWORD_NUM = 5;
        private const string CONCAT_OVER_KEYWORD = "...";
        /// <summary>
        /// Passed to Common.Tools.ChunkList in SetBiddingStrategy, so each UPDATE ... IN (...)
        /// carries a bounded number of IDs rather than the whole selection.
        /// </summary>
        private const int MaxInArgumentCount = 800;

        /// <summary>
        /// スプレッドシート→DB用/通用
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="id"></param>
        /// <param name="refreshValidResult"></param>
        /// <param name="biddingStrategyType"></param>
        /// <param name="biddingStrategyId"></param>
        /// <param name="biddingStrategyName"></param>
        /// <returns></returns>
        public Common.ResultCode GetBiddingStrategy(
            long accountId
            , long id
            , RefreshValidResultDlgt refreshValidResult
            , out int biddingStrategyType
            , out long biddingStrategyId
            , out string biddingStrategyName)
        {
            // The out values are set before any database work, so they stay 0 or empty when no row
            // matches or an exception returns Error.
            biddingStrategyType = 0;
            biddingStrategyId = 0;
            biddingStrategyName = string.Empty;

            // The connection goes into the shared instance field and is disposed in finally on
            // both the success path and the error path.
            this.connection = CreateConnection(accountId);
            this.connection.Open();
            try
            {
                using (SQLiteCommand command = this.connection.CreateCommand())
                {
                    var sql = new StringBuilder();
                    sql.AppendLine(" SELECT biddingStrategyType, biddingStrategyId, biddingStrategyName");
                    sql.AppendLine(" FROM BiddingStrategy");
                    sql.AppendLine(" WHERE");
                    // id is a long, so the concatenation only ever inserts digits into the SQL.
                    sql.AppendLine("  id = " + id + ";");
                    command.CommandText = sql.ToString();

                    SQLiteDataReader rd = command.ExecuteReader();

                    // Only the first row is read. If the id is missing, the method still returns
                    // Success with the default out values.
                    if (rd.Read())
                    {
                        // NULL columns map to 0 or an empty string instead of throwing from the
                        // typed getters.
                        biddingStrategyType = rd.GetValue(0) == DBNull.Value ? 0 : rd.GetInt32(0);
                        biddingStrategyId = rd.GetValue(1) == DBNull.Value ? 0 : rd.GetInt64(1);
                        biddingStrategyName = rd.GetValue(2) == DBNull.Value ? string.Empty : rd.GetString(2);
                    }
                    rd.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including failing to open or read, is logged and reported as Error.
                // The out values keep whatever had been assigned by then.
                Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// 入札戦略選択
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="mainSelectList"></param>
        /// <param name="optionSelectList"></param>
        /// <param name="campaignFlg"></param>
        /// <param name="refreshValidResult"></param>
        public Common.ResultCode SetBiddingStrategy(
            long accountId
            , List<long> mainSelectList
            , List<long> optionSelectList
            , bool campaignFlg
            , RefreshValidResultDlgt refreshValidResult )
        {
            string tableName = null;
            string sourceTblName = null;
            string targetIdName = null;

            try
            {
                List<ValidTargetDTO> _validTargetList = new List<ValidTargetDTO>();

                // Picks the target table and its ID column. The source table is BiddingStrategy in
                // both modes.
                if (campaignFlg)
                {
                    tableName = "CampaignEntities";
                    sourceTblName = "BiddingStrategy";
                    targetIdName = "CampaignId";
                }
                else
                {
                    tableName = "AdGroupEntities";
                    sourceTblName = "BiddingStrategy";
                    targetIdName = "AdGroupId";
                }


                //選択肢から表示されている入札戦略情報を取る
                int bType = 0;
                long bId = 0;
                this.connection = CreateConnection(accountId);
                this.connection.Open();
                try
                {
                    using (SQLiteCommand command = this.connection.CreateCommand())
                    {
                        var sql = new StringBuilder();
                        sql.AppendLine(" SELECT biddingStrategyType, biddingStrategyId");
                        sql.AppendLine(" FROM " + sourceTblName??"");
                        sql.AppendLine(" WHERE");
                        // Every option ID goes into one IN list, but only the first row returned
                        // is read. With several options, the strategy applied is whichever row
                        // SQLite yields first.
                        sql.AppendLine("  id in  (" + string.Join(",", optionSelectList) + ");");
                        command.CommandText = sql.ToString();

                        SQLiteDataReader rd = command.ExecuteReader();

                        if (rd.Read())
                        {
                            bType = rd.GetValue(0) == DBNull.Value ? 0 : rd.GetInt32(0);
                            bId = rd.GetValue(1) == DBNull.Value ? 0 : rd.GetInt64(1);
                        }
                        rd.Close();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("", ex);
                    return ResultCode.Error;
                }

                // A zero id means no row was found or the column was NULL. The method returns
                // Error before any update, and the connection is still disposed in finally.
                if (bId == 0)
                {
                    return ResultCode.Error;
                }

                // The UPDATEs and the ad group lookups share this transaction. An exception before
                // Commit skips it and jumps to the outer catch, which returns Error after finally
                // disposes the connection.
                SQLiteTransaction tran = connection.BeginTransaction();
                Log.Debug("transaction 開始");

                // With 2000 selected IDs and a chunk size of 800, this gives three UPDATE
                // statements covering 800, 800 and 400 IDs.
                var splitList = Common.Tools.ChunkList(mainSelectList, MaxInArgumentCount);

                // Prepared once and reused per ad group in the loop below. The "" value is only a
                // placeholder; it is replaced before each execution.
                var command_ = connection.CreateCommand();
                if (!campaignFlg)
                {
                    command_.CommandText = @"SELECT campaignId, adGroupId FROM AdGroupEntities WHERE adGroupId = @id";
                    command_.Parameters.Add(new SQLiteParameter("@id", ""));
                }

                //一応すべて書き換える
                ComponentType compType = ComponentType.BIDDING_STRATEGY;
                {
                    // Each chunk gets one UPDATE that writes the strategy type and id, and also
                    // sets status and errorBit to 1 on every listed row.
                    foreach (var add in splitList)
                    {
                        var wkList = add.ToArray();

                        using (SQLiteCommand command = this.connection.CreateCommand())
                        {
                            var sql = new StringBuilder();
                            sql = new StringBuilder();
                            sql.AppendLine("UPDATE");
                            sql.AppendLine("  " + tableName??"");
                            sql.AppendLine("SET");
                            sql.AppendLine("  status = 1,");
                            sql.AppendLine("  errorBit = 1,");
                            sql.AppendLine("  biddingStrategyType = " + bType.ToString() + ",");
                            sql.AppendLine("  biddingStrategyId = " + bId.ToString() + " ");
                            sql.AppendLine("WHERE");
                            // For ad groups 10 and 11 this renders as "AdGroupEntities.AdGroupId
                            // in  (10,11)". IDs are longs, so only digits and commas are inserted.
                            sql.AppendLine("  " + tableName + "." + targetIdName + " in  (" + string.Join(",", wkList) + ")");
                            command.CommandText = sql.ToString();

                            command.ExecuteNonQuery();
                        }
                    }
                }

                //_validTargetList に追加
                foreach (var item in mainSelectList)
                {
                    if (campaignFlg)
                    {
                        _validTargetList.Add(new ValidTargetDTO()
                        {
                            ComponentType = compType,
                            RowEditType = ValidTargetDTO.EditType.UPDATE,
                            CampaignId = item
                        });
                    }
                    else
                    {
                        command_.Parameters[0].Value = item;
                        using (SQLiteDataReader rd = command_.ExecuteReader())
                        {
                            if (!rd.Read())
                            {
                                // An ad group with no row in AdGroupEntities is left out of
                                // validation; this does not fail the method.
                                continue;
                            }
                            _validTargetList.Add(new ValidTargetDTO()
                            {
                                ComponentType = compType,
                                RowEditType = ValidTargetDTO.EditType.UPDATE,
                                CampaignId = rd.GetInt64(0),
                                AdGroupId = rd.GetInt64(1)
                            });
                        }
                    }
                }
                tran.Commit();
                Log.Debug("transaction コミット");

                //コミット後のDBでチェックする
                bool rt;
                // ErrorCheck runs on the same connection after the commit, so it sees the updated
                // rows. It is passed the component type of the edited level, not BIDDING_STRATEGY.
                if (campaignFlg)
                {
                    rt = ErrorCheck(connection, ComponentType.CAMPAIGN, accountId, _validTargetList, refreshValidResult);
                }
                else
                {
                    rt = ErrorCheck(connection, ComponentType.AD_GROUP, accountId, _validTargetList, refreshValidResult);
                }

                if (!rt)
                {
                    // Throwing routes a failed check through the shared catch, which returns
                    // Error. The committed updates stay in the database.
                    throw new Exception("エラーチェックが異常終了");
                }
            }
            catch (Exception ex)
            {
                Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                if (this.connection != null)
                {
                    this.connection.Dispose();
                }
            }

            // Only reached on success, because every error path returns from the catch.
            Log.Debug("【DB   end】UPDATE " + tableName + "()");

            return ResultCode.Success;
        }

        /// <summary>
        /// シーケンスの取得
        /// </summary>
        public static long GetSequence(SQLiteConnection conn, string tableName)
        {
            // Reads the AUTOINCREMENT counter that SQLite keeps for tableName in sqlite_sequence,
            // using Dapper on a connection the caller supplies.
            return conn.ExecuteScalar<long>(@"SELECT seq FROM sqlite_sequence WHERE name = @tableName"
                , new { tableName });
        }

        /// <summary>
        /// 親要素が存在しないコンポーネントを削除する
        /// </summary>
        /// <param name="accoutId"></param>
        public void DeleteNoParentDiffComponent(long accoutId)
        {
            // Assigns the shared field. The using block disposes it before the per-account
            // connection below replaces it.
            using (connection = CreateCommonDatabaseConnection())
            {
                this.connection.Open();
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = @"
SELECT EXISTS
    (SELECT * FROM Accounts 
        WHERE accountId = @accountId 
        AND executeTime IS NOT NULL)
;";
                    command.Parameters.Add("@accountId", DbType.Int64).Value = accoutId;
                    // EXISTS yields 0 or 1 as an integer, which the provider returns as Int64,
                    // hence the cast.
                    var i = (Int64)command.ExecuteScalar();
                    if (i == 0)
                    {
                        //execute履歴がない場合は処理終了
                        return;
                    }
                }
            }

            //   key   ：テーブル名
            //   value ：IDの列名
            var compDic = new Dictionary<string,string>();
            // The main, Redo and Undo copies of ads and criteria all use the same orphan rule, so
            // each table only needs its own ID column.
            compDic["AdGroupAdEntities"] = "adId";
            compDic["AdGroupAdEntitiesRedo"] = "adId";
            compDic["AdGroupAdEntitiesUndo"] = "adId";
            compDic["AdGroupCriterionEntities"] = "criterionId";
            compDic["AdGroupCriterionEntitiesRedo"] = "criterionId";
            compDic["AdGroupCriterionEntitiesUndo"] = "criterionId";

            using (connection = CreateConnection(accoutId))
            {
                this.connection.Open();
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    foreach (var dicItem in compDic)
                    {
                        var sql = 
@"
DELETE FROM {0}
WHERE {1} > 0
AND (
NOT EXISTS (
	SELECT 
	*
	FROM CampaignEntities c
	WHERE c.campaignId =  {0}.campaignId
) 
OR NOT EXISTS (
    SELECT
    * 
    FROM AdGroupEntities ag 
    WHERE ag.adGroupId = {0}.adGroupId
));";
                        // {0} is the table and {1} its ID column. Example: DELETE FROM
                        // AdGroupAdEntities WHERE adId > 0 AND (no matching campaign OR no
                        // matching ad group). A row goes if either parent is missing.
                        command.CommandText = string.Format(sql, dicItem.Key, dicItem.Value);
                        command.ExecuteNonQuery();
                    }

                    //エラーテーブルは広告とキーワードを除く
                    command.CommandText =
@"
DELETE FROM ErrorInfomation
WHERE (( adId > 0 AND component = @ad )
    OR ( criterionId > 0 AND component = @kw ))
AND (
NOT EXISTS (
	SELECT 
	*
	FROM CampaignEntities c
	WHERE c.campaignId =  ErrorInfomation.campaignId
)
OR NOT EXISTS (
    SELECT
    * 
    FROM AdGroupEntities ag 
    WHERE ag.adGroupId = ErrorInfomation.adGroupId
));";
                    // Limits the error cleanup to rows whose component is 3 with a positive adId,
                    // or 4 with a positive criterionId. Other error rows are kept even when their
                    // parents are gone.
                    command.Parameters.Add("@ad", DbType.Int16).Value = 3;
                    command.Parameters.Add("@kw", DbType.Int16).Value = 4;
                    command.ExecuteNonQuery();
                    return;
                }
            }
        }

        /// <summary>
        /// ラベルのString連結SQL取得
        /// </summary>
        /// <param name="colName"></param>
        /// <param name="parentId"></param>
        /// <param name="componentType"></param>
        /// <returns></returns>
        public string SelectLabelInfo(string colName, string parentId, int componentType)
        {
            // Returns a parenthesized scalar subquery. parentId is inserted as raw SQL text, such
            // as an outer column reference, so it correlates with the enclosing SELECT. Rows with
            // shape 2 on either table are skipped. The values of colName are joined with "; " in
            // labelName, labelId order. For labels "A" and "B" this gives "A; B", and IFNULL turns
            // the no-label case into ''.
            var sql = string.Format(@"(
SELECT IFNULL(GROUP_CONCAT({0},'{1}'),'') 
FROM 
(
    SELECT 
        le.{2}
    FROM
        {3} la
    INNER JOIN 
        {4} le 
        ON le.labelId = la.labelId
    WHERE
        la.componentType = {5}
    AND   
        la.entityId = {6}
    AND 
        la.shape <> {7}
    AND 
        le.shape <> {8}
    ORDER BY 
        le.labelName, le.labelId
)
)",
                    colName,
                    "; ",
                    colName,
                    "LabelAssociations",
                    "LabelEntities",
                    componentType,
                    parentId,
                    2,
                    2);

            return sql;
        }


        /// <summary>
        /// ステータス列取得 SELECT [列名]での利用想定
        /// </summary>
        /// <param name="alias">親テーブル</param>
        /// <param name="parentId">親ID</param>
        /// <param name="componentType">親コンポーネントタイプ</param>
        /// <returns></returns>
        public string SummaryStatus(string parentId, ComponentType componentType, string alias)
        {
            // The two-argument MAX is SQLite's scalar form. It takes the larger of the row's own
            // status and the highest status among its label associations, with 0 when there are
            // none. A row status of 0 with one association at status 1 yields '1'.
            string sql = @"
CAST
(
    MAX
    (
        {0}.status,
        IFNULL
        ( 
            (
                SELECT 
                    MAX(la.status)
                FROM 
                    {1} la
                WHERE 
                    la.componentType = {2}
                AND
                    la.entityId = {3}
            )
        ,0)
    ) AS CHAR(1)
)";
            sql = string.Format(sql
                                , alias
                                , "LabelAssociations"
                                , (int)componentType
                                , parentId);
            return sql;
        }


        /// <summary>
        /// ラベル名の配列をラベルIDの配列へ変換する
        /// </summary>
        /// <param name="labelNames">ｾﾐｺﾛﾝ区切りの文字列</param>
        /// <returns>ラベルID</returns>
        public List<long> ConvertLabelIds(long accountId, string labelNames)
        {
            List<long> ids = new List<long>();

            // Null or blank input returns a fresh empty list, and nothing is cached for it.
            if (String.IsNullOrWhiteSpace(labelNames))
            {
                return ids;
            }

            //キャッシュしていたらキャッシュを返す
            if (_dicLabelInfo.ContainsKey(labelNames))
            {
                // The cache is keyed by the exact input string. The same list instance is returned
                // on every hit, so a caller that changes it changes the cached value.
                return _dicLabelInfo[labelNames];
            }

            // The connection is not opened here; Dapper opens a closed connection for the call.
            // The IN @name parameter is expanded into one parameter per split name.
            using (SQLiteConnection conn = CreateConnection(accountId))
            using (IDataReader reader = conn.ExecuteReader(@"
SELECT labelId FROM LabelEntities
WHERE labelName IN @name"
                        , new { name = Common.Tools.SplitLabelName(labelNames) }))
            {
                while (reader.Read())
                {
                    // Names with no match add nothing. A name held by several labels adds each of
                    // their IDs.
                    ids.Add(reader.GetInt64(0));
                }
            }

            //キャッシュにレコード追加
            _dicLabelInfo.Add(labelNames, ids);

            return ids;
        }


        /// <summary>
        /// 削除されていないラベルの一覧を取得する。
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns>削除されていない、ラベル情報リスト。</returns>
        public List<SetLabelAssociationDto> GetLabelList(long accountId)
        {
            List<SetLabelAssociationDto> labelList = new List<SetLabelAssociationDto>();

            try
            {
                using (SQLiteConnection conn = CreateConnection(accountId))
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    // Labels with shape 2 are left out, the results are sorted by name then id,
                    // and a NULL color becomes ''.
                    cmd.CommandText = string.Format(@"
SELECT
    labelId
    , labelName
    , IFNULL(labelColor,'')
    , labelDescription
FROM
    {0}
WHERE 
    shape <> {1}
ORDER BY 
    labelName, labelId
;",
                            "LabelEntities",
                            2);

                    using (SQLiteDataReader rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            SetLabelAssociationDto labelInfo = new SetLabelAssociationDto()
                            {
                                LabelId = rd.GetInt64(0),
                                LabelName = rd.GetString(1),
                                LabelColor = rd.GetString(2),
                                Description = rd.GetString(3)
                            };
                            labelList.Add(labelInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only logged. The rows read before the failure are still returned,
                // so the caller cannot tell a partial list from a complete one.
                Log.Error("ラベル情報を取得時にエラーが発生", ex);
            }

            return labelList;
        }

        public bool IsLabelNames(long accountId, string labelNames)
        {
            if (String.IsNullOrEmpty(labelNames))
            {
                // An empty value counts as valid, meaning no labels are requested.
                return true;
            }
            var names = GetNonErrorLabelDictionary(accountId);
            // Every distinct name must appear as a value in the dictionary. Names shared by more
            // than one qualifying label are missing from it, so they fail here.
            return Common.Tools.SplitLabelName(labelNames).Distinct().All(labelName => names.ContainsValue(labelName));
        }

        public Dictionary<long, string> GetNonErrorLabelDictionary(long accountId)
        {
            var result = new Dictionary<long, string>();

            using (SQLiteConnection conn = CreateConnection(accountId))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                // Only rows with shape other than 2 and errorBit below 2 count. HAVING COUNT = 1
                // then drops any name that occurs twice, so if two labels are named "X", "X" is
                // absent from the result.
                cmd.CommandText = string.Format(@"
SELECT 
    labelId
    , labelName
FROM
    {0}
WHERE
    shape <> {1}
AND
    errorBit < {2}
GROUP BY
    labelName
HAVING 
    COUNT(labelName) = 1 
;", "LabelEntities"
                , 2
                , 2);

                using (SQLiteDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        var id = rd.GetInt64(0);
                        var name = rd.GetString(1);
                        result.Add(id, name);
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// 各コンポーネントに保持されているラベルアソシエーションを更新する。
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="entityId">各コンポーネントのエンティティID</param>
        /// <param name="labelIds">ラベルIDのリスト</param>
        /// <param name="componentType">コンポーネント種別</param>
        public void UpdateLabelAssociations(SQLiteCommand cmd, long entityId, List<long> labelIds, ComponentType componentType)
        {
            // The IDs are joined into a literal NOT IN list. For labels 5 and 7 this gives "NOT IN
            // ( 5,7 )".
            string strIds = string.Join(",", labelIds);

            //不要な既存のラベルアソシエーションに削除フラグを設定する。
            cmd.CommandText = string.Format(@"
DELETE FROM {0}
WHERE 
    componentType = {1}
AND 
    entityId = @entityId 
AND 
    shape = {2} 
AND 
    labelId NOT IN ( {3} )
;"
            , "LabelAssociations", (int)componentType, 1, strIds);

            cmd.CommandText += string.Format(@"
UPDATE {0} SET
    shape = {1}
    , status = {2}
    , errorBit = {3}
WHERE 
    componentType = {4}
AND
    entityId = @entityId
AND
    shape = {5}
AND
    labelId NOT IN ( {6} )
;"
                , "LabelAssociations", 2, 1
                , 1, (int)componentType, 0, strIds);

            // The @entityId parameter stays on cmd, so it is still bound when the INSERT below
            // reuses the command.
            cmd.Parameters.Add("@entityId", DbType.Int64);
            cmd.Parameters["@entityId"].Value = entityId;
            cmd.ExecuteNonQuery();

            //ラベルのアソシエーションを登録する。
            cmd.CommandText = string.Format(@" 
INSERT INTO {0}(
    componentType
    , entityId
    , labelId
    , shape
    , status
    , errorBit
) 
SELECT
    {1}
    , @entityId
    , @labelId
    , {2}
    , {3}    
    , {4} 
WHERE NOT EXISTS(
    SELECT 1 FROM {5}
    WHERE 
        componentType = {6}
    AND
        entityId = @entityId
    AND
        labelId = @labelId
    AND
        shape <> {7} 
)
;"
            , "LabelAssociations", (int)componentType, 1
            , 1, 1, "LabelAssociations"
            , (int)componentType, 2);

            cmd.Parameters.Add("@labelId", DbType.Int64);
            foreach (var labelId in labelIds)
            {
                cmd.Parameters["@labelId"].Value = labelId;
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// 各コンポーネントに保持されているラベルアソシエーションを登録する。
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <param name="entityId">各コンポーネントのエンティティID</param>
        /// <param name="labelIds">ラベルIDのリスト</param>
        /// <param name="componentType">コンポーネント種別</param>
        public void InsertLabelAssociations(SQLiteConnection conn, long entityId, List<long> labelIds, ComponentType componentType)
        {
            SQLiteCommand cmd = conn.CreateCommand();

            // A NULL id lets SQLite assign the row id. There is no duplicate check, so every ID in
            // labelIds becomes a new row.
            cmd.CommandText = string.Format(@"
INSERT INTO {0}(
    id 
    , componentType
    , entityId
    , labelId
    , shape
    , status
    , errorBit
) 
VALUES(
	NULL
    , @componentType
    , @entityId
    , @labelId
    , {1}
    , {2}    
    , {3} 
);
", "LabelAssociations", 1
, 1, 1);

            cmd.Parameters.Add("@componentType", DbType.Int32);
            cmd.Parameters.Add("@entityId", DbType.Int64);
            cmd.Parameters.Add("@labelId", DbType.Int64);
            foreach (var labelId in labelIds)
            {
                cmd.Parameters["@componentType"].Value = (int)componentType;
                cmd.Parameters["@entityId"].Value = entityId;
                cmd.Parameters["@labelId"].Value = labelId;
                cmd.ExecuteNonQuery();
            }

        }


        /// <summary>
        /// ラベルアソシエーションのUNDO登録を行う。
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="entityId">各コンポーネントのエンティティID</param>
        /// <param name="componentType">コンポーネント種別</param>
        /// <param name="id">ID</param>
        public void UndoLabelAssociations(SQLiteCommand cmd, long entityId, ComponentType componentType, long id)
        {
            // The SQL and parameters are set up only while CommandText is empty. The caller can
            // then pass the same command for many entities, and later calls only rebind the
            // values.
            if (string.IsNullOrEmpty(cmd.CommandText))
            {
                // All current associations of the entity are copied into LabelAssociationsUndo.
                // Each copy is tagged with the highest saveId for @id in the component's undo
                // table, or 1 when there is none.
                cmd.CommandText = @"
INSERT INTO LabelAssociationsUndo
SELECT
    ( SELECT IFNULL(MAX(saveId), 1) FROM " + Common.Tools.GetUndoRedoTableName(componentType, true) + @" WHERE id = @id)
    , id
    , componentType
    , entityId
    , labelId
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
FROM
    LabelAssociations
WHERE
    componentType = @componentType
    AND entityId = @entityId
;";
                cmd.Parameters.Add("@id", System.Data.DbType.Int64);
                cmd.Parameters.Add("@componentType", System.Data.DbType.Int32);
                cmd.Parameters.Add("@entityId", System.Data.DbType.Int64);
            }

            cmd.Parameters["@id"].Value = id;
            cmd.Parameters["@componentType"].Value = (int)componentType;
            cmd.Parameters["@entityId"].Value = entityId;
            cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// ラベルアソシエーションのREDO登録を行う。
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="entityId">各コンポーネントのエンティティID</param>
        /// <param name="componentType">コンポーネント種別</param>
        public void RedoLabelAssociations(System.Data.SQLite.SQLiteCommand cmd, long entityId, ComponentType componentType)
        {
            // Same reuse pattern as UndoLabelAssociations. The statement is built once on an empty
            // command, and later calls only rebind the values and clear that entity's redo rows.
            if (string.IsNullOrEmpty(cmd.CommandText))
            {
                cmd.CommandText = @"
DELETE FROM LabelAssociationsRedo
WHERE
    componentType = @componentType
AND
    entityId = @entityId
";
                cmd.Parameters.Add(new SQLiteParameter("@componentType", DbType.Int32));
                cmd.Parameters.Add(new SQLiteParameter("@entityId", DbType.Int64));
            }
            cmd.Parameters["@componentType"].Value = componentType;
            cmd.Parameters["@entityId"].Value = entityId;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 20181211_表示専用
        /// pageFeedNameを;区切りの文字列に変換
        /// </summary>
        /// <param name="mainTableAlias"></param>
        /// <returns></returns>
        public string GetFeedIdsConvertSql(string mainTableAlias)
        {
            // A recursive CTE splits the campaign's pageFeedIds on ';'. For "10;20", the first
            // step gives field "10" with remain "20;", and the second gives "20" with remain "",
            // which stops the recursion. For "10" alone, the first field is empty and the remain
            // "10;" yields "10" next. The fields are joined to PageFeedEntities and the names are
            // concatenated with ';'. mainTableAlias correlates on the outer row's id.
            return $@"
(
SELECT group_concat(pageFeedName,';') AS pageFeedIds FROM
(WITH RECURSIVE split(id, idx, field, remain) AS
  (SELECT id,
          instr(pageFeedIds, ';') AS idx,
          substr(pageFeedIds, 1, instr(pageFeedIds, ';')-1) AS field,
          substr(pageFeedIds, instr(pageFeedIds, ';')+1)||';' AS remain
   FROM CampaignEntities ce
   WHERE ce.id = {mainTableAlias}.id
   UNION ALL SELECT id,
                    instr(remain, ';') AS idx,
                    substr(remain, 1, instr(remain, ';')-1) AS field,
                    substr(remain, instr(remain, ';')+1) AS remain
   FROM split
   WHERE remain != '' )
SELECT s.id, pf.pageFeedName
FROM split s
INNER JOIN PageFeedEntities pf ON field = PageFeedId
)
GROUP BY id
)
";
        }

        /// <summary>
        /// 屈折リンクパターン名存在チェック
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="pageFeedNames"></param>
        /// <returns></returns>
        public bool IsPageFeedNames(long accountId, string pageFeedNames)
        {
            if (String.IsNullOrEmpty(pageFeedNames))
            {
                // An empty value is valid. Otherwise each distinct ';'-separated name must be an
                // approved, uniquely named page feed.
                return true;
            }
            var names = GetApproveDictionary(accountId);
            return pageFeedNames.Split(';').Distinct().All(pageFeedName => names.ContainsKey(pageFeedName));
        }

        /// <summary>
        /// 屈折リンクパターンIDを;で連結した値に変換
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="pageFeedNames"></param>
        /// <returns></returns>
        public string ConvertPageFeedIds(long accountId, string pageFeedNames)
        {
            var names = GetApproveDictionary(accountId);
            // Names missing from the dictionary are dropped, and repeats are removed. With A
            // mapped to 10 and C to 30, "A;B;C;A" builds "10;30;", and TrimEnd makes it "10;30".
            return pageFeedNames.Split(';').Distinct().Where(pageFeedName => names.ContainsKey(pageFeedName)).Aggregate("", (current, pageFeedName) => current + names[pageFeedName] + ";").TrimEnd(new[] { ';' });
        }

        /// <summary>
        /// アセットURL名と屈折リンクパターンIDを保持するDictionaryを生成
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public Dictionary<string, long> GetApproveDictionary(long accountId)
        {
            var result = new Dictionary<string, long>();

            using (SQLiteConnection conn = CreateConnection(accountId))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                // Only rows with approvalStatus 1 count. HAVING COUNT = 1 drops names used by more
                // than one such row, so the name keys in the result are unique.
                cmd.CommandText = string.Format(@"
SELECT 
    pageFeedId
    , pageFeedName
FROM
    {0}
WHERE 
    approvalStatus = {1}
GROUP BY
    pageFeedName
HAVING 
    COUNT(pageFeedName) = 1 
;", "PageFeedEntities"
                , 1);

                using (SQLiteDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        var id = rd.GetInt64(0);
                        var name = rd.GetString(1);
                        result.Add(name, id);
                    }
                }
            }

            return result;
        }
    }
}
