/*
 * Counts, per account and per upload entity, how many rows are pending upload, already applied and
 * in error, and lists the accounts whose entity status falls in the edited-to-invalid range.
 * GetEditedAccountInfosWithError reads the common database and returns plain DTOs.
 * GetUploadCountInfos opens one account's own database and runs three executors over a single
 * shared SQLiteCommand for each count definition. Each executor picks a SQL shape from the table's
 * CountGetType, builds the text, then binds only the parameters whose names appear in that text
 * before reading one scalar count. The pending-count executor is the base class; the applied and
 * error executors inherit its filter builders and replace the statement skeleton and the status
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.StaticDbDataSetTableAdapters;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// Reads editable-account lists and per-entity upload counts from the account databases; every
    /// method opens and closes its own connection.
    /// </summary>
    public sealed class DBConnectForUploadCountComfirm : SSDbConnection
    {
        /// <summary>
        /// アップロード件数確認画面表示対象のアカウント情報をDBから集める。
        /// アウト層に非公開にしておくためにDTO使う。（管理クラスは便利だが非公開にしているとDBコネクトの外でインスタンス化ができない。
        /// DBコネクトの外ではインスタンスをnewしたいのでDTOを使う。管理しているクラスをDTO渡すのはつらい。
        /// </summary>
        public AccountInfoDto[] GetEditedAccountInfosWithError(long accountId)
        {
            var dtos = new List<AccountInfoDto>();
            // The Accounts and AccountEntitiesStatus tables are read through the common database
            // connection here, not through a per-account file.
            using (var cnn = SSDbConnection.CreateCommonDatabaseConnection())
            using (var cmd = cnn.CreateCommand())
            {
                cnn.Open();

                // アカウント外成「編集済み1」「公開失敗2」「再差異確認失敗3」「無効4」の直行フラグを持つアカウント情報をDBから集める
                cmd.CommandText = string.Format(@"
SELECT
     a.accountId
    ,a.accountName
FROM
    Accounts a
INNER JOIN AccountEntitiesStatus sts
    ON sts.accountId = a.accountId
WHERE sts.maxStatus BETWEEN @StatusOfEdited AND @StatusOfInvalid
  AND {0} = @AccountId;",

              (accountId < 0) ? "@AccountId" : "a.accountId");

                // With a negative accountId the last condition becomes "@AccountId = @AccountId",
                // which is true for every row, so every account in the status range is listed; for
                // example -1 lists them all, while 42 returns only rows for account 42.
                cmd.Parameters.Clear();
                // BETWEEN is inclusive, so a maxStatus equal to either bound matches, as does any
                // value between them; the casts bind plain integers rather than boxed enums.
                cmd.Parameters.AddWithValue("@StatusOfEdited"   , (int)ComponentStatus.EDITED );
                cmd.Parameters.AddWithValue("@StatusOfInvalid"  , (int)ComponentStatus.INVALID);
                // Added on both paths, because the negative-id branch still names @AccountId in
                // the SQL text.
                cmd.Parameters.AddWithValue("@AccountId"        , accountId                    );

                using (var reader = cmd.ExecuteReader())
                {
                    while(reader.Read())
                    {
                        // Ordinals follow the SELECT list, 0 for accountId and 1 for accountName;
                        // the query has no DISTINCT, so one DTO is added for each joined row.
                        dtos.Add(new AccountInfoDto()
                        {
                             AccountId   = reader.GetInt64(0)
                            ,AccountName = reader.GetString(1)
                        });
                    }
                }
                // The using blocks still dispose the reader, command and connection if anything
                // above throws before this line.
                cnn.Close();
            }

            // Returns an empty array, not null, when no account matches.
            return dtos.ToArray();
        }

        /// <summary>
        /// アップロード件数の情報を取得する。
        /// Lynksに編集内容を反映する前に、反映候補数と反映失敗数を表示用に集計する。
        /// コンポーネントの集計対象エンティティを、クライアントからOR指定させる集計ではないので使用に注意すること。（クライアントが指定した、反映候補数/反映失敗数/子のOR条件採用で取得する際に使用用）
        /// </summary>
        public TInfo[] GetUploadCountInfos<TDefine, TInfo>(AccountInfoDto accountInfo, IEnumerable<TDefine> uploadCountDefines, bool isShowDynamicAds)
            where TDefine : UploadCountDefineDto
            where TInfo : UploadCountInfoDto, new()
        {
            var infos = new List<TInfo>();

            // Each account has its own database file, so all counts for one account share this one
            // connection.
            using (var cnn = SSDbConnection.CreateConnection(accountInfo.AccountId))
            using (var cmd = cnn.CreateCommand())
            {
                cnn.Open();

                // All three executors share one command; each Execute clears its parameters and
                // replaces its text, so the calls must stay one after another on this thread.
                var sqlExecutorLynksCount = new LynksCountSqlExecutor(cmd);
                var sqlExecutorYceDbCount = new YceDbCountSqlExecutor(cmd);
                var sqlExecutorErrorCount = new ErrorCountSqlExecutor(cmd);

                // The result keeps the order of uploadCountDefines, and skipped definitions leave
                // no entry, so the array can be shorter than the input.
                foreach (var define in uploadCountDefines)
                {
                    // 「動的広告非表示」チェック状態の時は、UploadEntitiesExt.IsDynamicAdsがtrueの行は除外して取得する。
                    if (isShowDynamicAds == false && define.IsDynamicAds == true) { continue; }

                    // Object initializer members are evaluated in written order, so the pending,
                    // applied and error queries run in that sequence on the shared command; when
                    // IsCountSet is false no query runs and all three counts are 0.
                    infos.Add(new TInfo()
                    {
                         AccountId       = accountInfo.AccountId
                        ,EntityId        = define.EntityId
                        ,IsCountSeted    = define.IsCountSet
                        ,LynksCount      = define.IsCountSet ? sqlExecutorLynksCount.Execute(define) : 0
                        ,YceDbCount      = define.IsCountSet ? sqlExecutorYceDbCount.Execute(define) : 0
                        ,ErrorCount      = define.IsCountSet ? sqlExecutorErrorCount.Execute(define) : 0
                    });
                }
                cnn.Close();
            }

            return infos.ToArray();
        }

        #region 内包型定義

        /// <summary>
        /// データ取得対象種別
        /// </summary>
        private enum CountTargetTypes
        {
            /// <summary>
            /// 管理対象エンティティ自体
            /// </summary>
            Entity = 0,

            /// <summary>
            /// 子テーブルの入札単価調整値、否認文字列
            /// </summary>
            BidMultiplier = 1,
        }

        /// <summary>
        /// 件数の種別定義
        /// </summary>
        private enum CountTypes
        {
            /// <summary>
            /// Lynks反映候補件数
            /// </summary>
            Lynks = 0,

            /// <summary>
            /// Lynks反映済み件数
            /// </summary>
            YceData = 1,

            /// <summary>
            /// Lynks反映失敗件数
            /// </summary>
            Error = 2,
        }

        /// <summary>
        /// 内包型DTO
        /// </summary>
        public class AccountInfoDto
        {
            public long   AccountId   { get; set; }
            public string AccountName { get; set; }
        }

        // 件数取得SQLの定義
        private sealed class SqlDefineDto
        {
            public string   TableName                { get; set; }
            public string[] ParentTableNames         { get; set; }
            public string   BidMultiplierBeforeTableName { get; set; }
        }

        /// <summary>
        /// 件数取得SQLパラメータ
        /// </summary>
        private sealed class SqlParameterInfoDto
        {
            /// <summary>
            /// Returns the live dictionary; SetCommandParameter enumerates it to decide which
            /// entries get bound.
            /// </summary>
            public Dictionary<string, object> ParametersInfo
            {
                get { return _parametersInfo; }
            }
            /// <summary>
            /// Keys are the SQL parameter names themselves; only properties that were set get an
            /// entry, so the getters throw KeyNotFoundException for unset ones.
            /// </summary>
            private Dictionary<string, object> _parametersInfo = new Dictionary<string, object>();

            #region パラメータ情報外部FRあるためのプロパティ

            /// <summary>
            /// Each property maps to one fixed parameter name, the same string the SQL builders
            /// write into their text, so a key and the SQL that names it must change together.
            /// </summary>
            public ComponentStatus Status
            {
                get { return (ComponentStatus)_parametersInfo["@Status"]; }
                set { this.SetParameterInfo("@Status", value); }
            }
            /// <summary>
            /// ParentShape is used by the applied-count SQL as an equality on the parent row, while
            /// ParentExclusiveShape is used by the pending and error SQL as an inequality.
            /// </summary>
            public ComponentShape ParentShape
            {
                get { return (ComponentShape)_parametersInfo["@ParentShape"]; }
                set { this.SetParameterInfo("@ParentShape", value); }
            }
            public ComponentShape ParentExclusiveShape
            {
                get { return (ComponentShape)_parametersInfo["@ParentExclusiveShape"]; }
                set { this.SetParameterInfo("@ParentExclusiveShape", value); }
            }
            public ComponentType SpecifyComponentType
            {
                get { return (ComponentType)_parametersInfo["@SpecifyComponentType"]; }
                set { this.SetParameterInfo("@SpecifyComponentType", value); }
            }
            public PlaceholderType SpecifyPlaceholderType
            {
                get { return (PlaceholderType)_parametersInfo["@SpecifyPlaceholderType"]; }
                set { this.SetParameterInfo("@SpecifyPlaceholderType", value); }
            }
            public camTargetType SpecifyTagetType
            {
                // The key is spelled "@SpecifyTargetType" even though the property name differs;
                // the SQL filters refer to that key.
                get { return (camTargetType)_parametersInfo["@SpecifyTargetType"]; }
                set { this.SetParameterInfo("@SpecifyTargetType", value); }
            }

            /// <summary>
            /// Adds the key or overwrites it, so setting a property twice keeps only the last
            /// value.
            /// </summary>
            private void SetParameterInfo(string name, object v)
            {
                if (!_parametersInfo.ContainsKey(name))
                {
                    _parametersInfo.Add(name, v);
                    return;
                }
                _parametersInfo[name] = v;
            }

            #endregion
        }

        #region SQL実行者

        /// <summary>
        /// Template base: Execute picks the SQL builder by the table's CountGetType, and subclasses
        /// supply the status values and WHERE filters.
        /// </summary>
        private abstract class SqlExecutor
        {
            #region メソッド

            /// <summary>
            /// Returns every parameter this executor might need; SetCommandParameter later drops
            /// whichever ones the chosen SQL text does not name.
            /// </summary>
            protected abstract SqlParameterInfoDto CreateSqlParameters(UploadEntityTableInfoDto tableInfo);

            protected abstract string CreateSqlForEntityDirect(UploadCountDefineDto define);
            protected abstract string CreateSqlForBidMultiplier(UploadCountDefineDto define);
            protected abstract string CreateSqlForComponetSpecify(UploadCountDefineDto define);
            protected abstract string CreateSqlForFeedAssociations(UploadCountDefineDto define);
            protected abstract string CreateSqlForFeedItem(UploadCountDefineDto define);
            protected abstract string CreateSqlForTargets(UploadCountDefineDto define);
            /// <summary>
            /// Execute passes 0 for CampaignNegativeKeyword and 1 for AdGroupNegativeKeyword, and
            /// the builders turn these into adGroupId IS NULL and IS NOT NULL.
            /// </summary>
            protected abstract string CreateSqlForNegativeKeyword(UploadCountDefineDto define, int mode);
            protected abstract string CreateSqlForFeedFolder(UploadCountDefineDto define);

            #endregion

            #region フィールド（プロパティ）

            /// <summary>
            /// The same command object is shared by all three executors; each Execute call replaces
            /// its text and parameters.
            /// </summary>
            protected SQLiteCommand SqlCommand { get; private set; }

            protected SqlExecutor(SQLiteCommand cmd)
            {
                this.SqlCommand = cmd;
            }

            #endregion

            #region コントロール

            public virtual int Execute(UploadCountDefineDto define)
            {
                // The table description read here supplies the CountGetType, the table name, the
                // parent tables and the component, placeholder and target values used by the
                // builders and the parameter set.
                var tableInfo = define.UploadEntity.GetTableInfo();

                var sqlText = string.Empty;
                // Any CountGetType not listed here, including Entity types, falls through to a
                // direct count on the main table.
                switch (tableInfo.CountGetType)
                {
                    case UploadCountGetTypes.BidMultiplier :
                        sqlText = CreateSqlForBidMultiplier(define);
                        break;
                    case UploadCountGetTypes.ComponetSpecify:
                        sqlText = CreateSqlForComponetSpecify(define);
                        break;
                    case UploadCountGetTypes.FeedAssociations :
                        sqlText = CreateSqlForFeedAssociations(define);
                        break;
                    case UploadCountGetTypes.FeedItem :
                        sqlText = CreateSqlForFeedItem(define);
                        break;
                    case UploadCountGetTypes.TargetTypeSpecify :
                        sqlText = CreateSqlForTargets(define);
                        break;
                    case UploadCountGetTypes.CampaignNegativeKeyword:
                        sqlText = CreateSqlForNegativeKeyword(define, 0 );
                        break;
                    case UploadCountGetTypes.AdGroupNegativeKeyword :
                        sqlText = CreateSqlForNegativeKeyword(define, 1);
                        break;
                    case UploadCountGetTypes.FeedFolder :
                        sqlText = CreateSqlForFeedFolder(define);
                        break;
                    default :
                        sqlText = CreateSqlForEntityDirect(define);
                        break;
                }

                // Parameters must be bound before ExecuteScalar; they are selected by matching
                // against the final SQL text.
                SetCommandParameter(sqlText, CreateSqlParameters(tableInfo));

                SqlCommand.CommandText = sqlText;
                // COUNT and SUM come back as long; SUM over no rows gives NULL, which
                // Convert.ToInt32 turns into 0.
                return Convert.ToInt32(SqlCommand.ExecuteScalar());
            }

            protected void SetCommandParameter(string sql, SqlParameterInfoDto sqlParameter)
            {
                // Cleared first so that values bound for the previous definition or by another
                // executor on this shared command do not carry over into this query.
                SqlCommand.Parameters.Clear();

                //「絞込み条件」「絞込み条件の子」で使うパラメータを説一し、Keyが該当のSQLで使われていたら突っ込む
                foreach (var param in sqlParameter.ParametersInfo)
                {
                    // A plain substring test: "@Status" would also match inside a longer name like
                    // "@StatusX", so a parameter name must not be a prefix of another. Unused keys
                    // are skipped, so one parameter set fits every query shape.
                    if( 0 <= sql.IndexOf(param.Key) )
                    {
                        // A boxed enum is unboxed to int, which works only for enums whose
                        // underlying type is int; null is bound as DBNull.Value, and any other
                        // value is bound as it is.
                        SqlCommand.Parameters.AddWithValue(
                            param.Key,
                            (param.Value == null) ? DBNull.Value
                                : (param.Value.GetType().IsEnum) ? (int)param.Value
                                : param.Value
                        );
                    }
                }
            }

            #endregion
        }

        #region 対象 Lynks反映候補件数取得用SQL実行者

        /// <summary>
        /// Pending count: rows in EDITED status whose parent rows are not DELETED.
        /// </summary>
        private class LynksCountSqlExecutor : SqlExecutor
        {
            public LynksCountSqlExecutor(SQLiteCommand cmd) : base(cmd) { }

            /// <summary>
            /// Pending rows are those in EDITED status, and ParentExclusiveShape set to DELETED
            /// drops children whose parent row is deleted.
            /// </summary>
            protected override SqlParameterInfoDto CreateSqlParameters(UploadEntityTableInfoDto tableInfo)
            {
                // NOTE:【親に関するフラグ】ParentExclusiveShape は、親にDeleted限定の Deleteコンポーネントへの対応用
                // NOTE:【親の統合的なフラグ】ParentShape は、削除済み、新規なし、Lynks反映済み件数取得用まで流用するために定義しておく

                return new SqlParameterInfoDto()
                {
                     Status                 = ComponentStatus.EDITED
                    ,ParentExclusiveShape   = ComponentShape.DELETED

                    ,SpecifyComponentType   = tableInfo.SpecifyComponentType
                    ,SpecifyPlaceholderType = tableInfo.SpecifyPlaceholderType
                    ,SpecifyTagetType       = tableInfo.SpecifyTargetType
                };
            }

            #region SQL生成用

            /// <summary>
            /// Builds SELECT COUNT(1) over the entity table aliased t, with one INNER JOIN per
            /// parent, the status filter, then addWhere, which must begin with AND because it is
            /// appended after the WHERE condition. It is virtual, and the filter builders call it
            /// through this, so subclasses that override it change every shape built from it.
            /// </summary>
            protected virtual string CreateSql(UploadCountDefineDto define, string addJoin, string addWhere)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                // SQL文章の開始部「SELECT COUNT(1) FROM (メインテーブル) t」
                var lstSql = new List<string>();

                // 親テーブルがある場合は親のテーブルに対して排除するための Inner Joinを作る
                // INNER JOIN (親テーブル) t{連番}
                //     ON t{連番}.{子の外部キー} = t.{子の外部キー}
                //    AND t{連番}.shape <> @ParentExclusiveShape
                if (tableInfo.ParentTableInfos != null)
                {
                    var tableCount = 0;
                    // Aliases are numbered t1, t2 and so on, so each parent join gets its own
                    // name; every join requires its parent row to exist and not be DELETED.
                    foreach (var item in tableInfo.ParentTableInfos)
                    {
                        tableCount++;
                        lstSql.Add(
                            string.Format(
                                @"
INNER JOIN {0} t{1}
    ON t{1}.{2} = t.{2}
   AND t{1}.shape <> @ParentExclusiveShape",
                                item.Key, tableCount, item.Value)
                            );
                    }
                }
                if(!string.IsNullOrEmpty(addJoin)) { lstSql.Add(addJoin); }

                // Slot {1} holds the joins one per line and {2} the extra filter; when
                // ParentTableInfos is null, {1} is empty and the result is a plain filtered count
                // of the table.
                var sql = string.Format(
                    @"
SELECT COUNT(1)
FROM {0} t
{1}
WHERE t.status = @Status
{2};",
                    tableInfo.TableName,
                    string.Join(Environment.NewLine, lstSql),
                    addWhere
                    );

                return sql;
            }

            /// <summary>
            /// Adds no extra filter; because this.CreateSql is a virtual call, the applied-count
            /// executor, which does not override this method, gets its UNION form from here.
            /// </summary>
            protected override string CreateSqlForEntityDirect(UploadCountDefineDto define)
            {
                return this.CreateSql(define, string.Empty, string.Empty);
            }

            protected override string CreateSqlForBidMultiplier(UploadCountDefineDto define)
            {
                // Bid multipliers count only rows whose value differs from the saved "before"
                // value; IFNULL(...,'') makes NULL and empty compare as equal.
                if(define.UploadEntity == UploadEntities.CampaignBidMultiplier)
                {
                    // The campaign query has no parent join and ignores the table description, so
                    // its text names only @Status and nothing else gets bound.
                    return @"
SELECT COUNT(1)
FROM CampaignEntities c
INNER JOIN CampaignBidMultiplierBeforeEntities b
    ON b.campaignId = c.campaignId
WHERE c.status = @Status
  AND IFNULL(b.bidMultiplier, '') <> IFNULL(c.bidMultiplier, '')";
                }

                // Ad group rows count only when their campaign is not DELETED; the INNER JOIN also
                // drops rows that have no matching before-row.
                return @"
SELECT COUNT(1)
FROM AdGroupEntities adg
INNER JOIN CampaignEntities c
    ON c.campaignId = adg.campaignId
   AND c.shape <> @ParentExclusiveShape
INNER JOIN AdGroupBidMultiplierBeforeEntities b
    ON b.adGroupId = adg.adGroupId
WHERE adg.status = @Status
  AND IFNULL(b.bidMultiplier, '') <> IFNULL(adg.bidMultiplier, '')";
            }

            /// <summary>
            /// Adds an equality on componentType, bound from the SpecifyComponentType of the table
            /// description.
            /// </summary>
            protected override string CreateSqlForComponetSpecify(UploadCountDefineDto define)
            {
                return CreateSql(define, string.Empty, @"AND t.componentType = @SpecifyComponentType");
            }

            /// <summary>
            /// Both conditions must hold, so a row counts only when its componentType and
            /// placeholderType both match the table description.
            /// </summary>
            protected override string CreateSqlForFeedAssociations(UploadCountDefineDto define)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                return CreateSql(define, string.Empty, @"AND t.componentType = @SpecifyComponentType AND t.placeholderType = @SpecifyPlaceholderType" );
            }

            /// <summary>
            /// Only placeholderType narrows the rows here; componentType is not checked.
            /// </summary>
            protected override string CreateSqlForFeedItem(UploadCountDefineDto define)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                return CreateSql(define, string.Empty, "AND t.placeholderType = @SpecifyPlaceholderType");
            }

            protected override string CreateSqlForTargets(UploadCountDefineDto define)
            {
                return CreateSql(define, string.Empty, "AND t.targetType = @SpecifyTargetType");
            }

            protected override string CreateSqlForNegativeKeyword(UploadCountDefineDto define, int mode)
            {
                return CreateSql(define, string.Empty, mode == 0 ? @"AND t.adGroupId IS NULL" : @"AND t.adGroupId IS NOT NULL" );
            }

            /// <summary>
            /// Counts distinct feedFolderId values instead of rows.
            /// </summary>
            protected override string CreateSqlForFeedFolder(UploadCountDefineDto define)
            {
                return this.CreateGroupBySql(define, "feedFolderId");
            }

            /// <summary>
            /// The inner query yields one row for each distinct keyGroupBy value among the
            /// qualifying rows, and the outer COUNT counts those rows; for example, qualifying rows
            /// with keys 5, 5 and 7 give 2. Parent joins and ParentExclusiveShape take no part in
            /// this shape.
            /// </summary>
            protected virtual string CreateGroupBySql(UploadCountDefineDto define, string keyGroupBy)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                var sql = string.Format(
                    @"
SELECT COUNT(1)
FROM
(
  SELECT 1
  FROM {0} t
  WHERE t.status = @Status OR shape = '2'
  GROUP BY {1}
) a;",
                    tableInfo.TableName,
                    keyGroupBy
                    );
                return sql;
            }


            #endregion
        }

        #endregion

        #region 対象 YCE DB反映済み件数取得用SQL実行者

        /// <summary>
        /// Already-applied count: counts children under parents in the ParentShape (DELETED) state
        /// with no status filter, giving one UNION ALL branch per parent table.
        /// </summary>
        private class YceDbCountSqlExecutor : LynksCountSqlExecutor
        {
            public YceDbCountSqlExecutor(SQLiteCommand cmd) : base(cmd) {  }

            /// <summary>
            /// Status is not set, so no status condition is bound; ParentShape set to DELETED makes
            /// each UNION branch count children whose parent row has that shape.
            /// </summary>
            protected override SqlParameterInfoDto CreateSqlParameters(UploadEntityTableInfoDto tableInfo)
            {
                // NOTE:「反映候補数確認とは有効だとLynks反映対象となって反映候補数に件数出てしまうものは、Status固定しない
                return new SqlParameterInfoDto()
                {
                     ParentShape             = ComponentShape.DELETED

                    ,SpecifyComponentType   = tableInfo.SpecifyComponentType
                    ,SpecifyPlaceholderType = tableInfo.SpecifyPlaceholderType
                    ,SpecifyTagetType       = tableInfo.SpecifyTargetType
                };
            }

            /// <summary>
            /// Returns before building any SQL when there are no parents, since CreateSql makes one
            /// UNION branch per parent, and zero branches would leave an empty subquery.
            /// </summary>
            public override int Execute(UploadCountDefineDto define)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();

                // Lynks反映対象テーブルの、外部キーの先がない場合は外部キーの親情報の存在チェックなので、「0」を返す。
                if (tableInfo.ParentTableInfos == null
                 || tableInfo.ParentTableInfos.Count == 0)
                {
                    return 0;
                }

                return base.Execute(define);
            }

            #region SQL生成用

            /// <summary>
            /// Sums one branch per parent. For parents A keyed by a and B keyed by b, branch one
            /// counts children joined to an A row in ParentShape, and branch two counts children
            /// joined to a B row in ParentShape plus a NOT EXISTS on A by a, so a child under both
            /// is counted only once, in branch one.
            /// </summary>
            protected override string CreateSql(UploadCountDefineDto define, string addJoin, string addWhere)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();

                // ミニテーブルCSVために
                // メインテーブルにINNER JOINし、それぞれのUNION画作ってそれぞれに対応する親が非Deletedであることを確認し、DBの件数取るd
                var afterSelectTemplate = @"
SELECT COUNT(1) CNT
FROM {0} t
INNER JOIN {1} p
    ON p.{2} = t.{2}
   AND p.shape = @ParentShape
{4}
WHERE 1=1
{3}
{5}";
                // Slot {0} is the earlier parent table and {1} its key column, matched against the
                // child's column of the same name.
                var afterInclusionTemplate = @"
  AND NOT EXISTS(SELECT 1 FROM {0} WHERE shape = @ParentShape AND {1} = t.{1})";
                // The branch template ends without a semicolon so that the branches can sit inside
                // this subquery; the statement's only semicolon comes from here.
                var rootTemplate = @"
SELECT SUM(CNT)
FROM ({0});";
                var lstSql = new List<string>();
                var afterInclusionSql = new List<string>();

                // 親テーブルの数の分発生する、CSV取得に使用する外部キーの抜き出し句
                foreach (var item in tableInfo.ParentTableInfos)
                {
                    // Template slots are {0} child table, {1} parent table, {2} foreign key, {3}
                    // the exclusions from earlier parents, {4} addJoin and {5} addWhere; the first
                    // branch gets an empty {3}.
                    lstSql.Add(
                        string.Format(
                            afterSelectTemplate,
                            tableInfo.TableName,
                            item.Key,
                            item.Value,
                            string.Join(string.Empty, afterInclusionSql),
                            addJoin,
                            addWhere
                        )
                    );
                    // Added after the branch is formatted, so branch n excludes only parents 1 to
                    // n-1.
                    afterInclusionSql.Add(
                        string.Format(
                            afterInclusionTemplate,
                            item.Key,
                            item.Value
                        )
                    );
                }

                // Branches are joined by newline plus "UNION ALL"; each branch template begins
                // with a newline, which keeps the keywords apart.
                return string.Format(rootTemplate, string.Join(string.Concat(Environment.NewLine, "UNION ALL"), lstSql));
            }

            /// <summary>
            /// Replaces the pending version's fixed queries, so bid multipliers use the UNION form
            /// over the parents of the bid multiplier table, with no status condition and no
            /// before-value comparison.
            /// </summary>
            protected override string CreateSqlForBidMultiplier(UploadCountDefineDto define)
            {
                // 入札単価調整値 は Status固定しない
                return this.CreateSql( define, string.Empty, string.Empty );
            }

            #endregion
        }

        #endregion

        #region 対象 エラー件数取得用SQL実行者

        /// <summary>
        /// Error count: rows whose status is CHECK_FAIL or INVALID, with the same parent exclusion
        /// and the same extra filters as the pending count.
        /// </summary>
        private class ErrorCountSqlExecutor : LynksCountSqlExecutor
        {
            public ErrorCountSqlExecutor(SQLiteCommand cmd) : base(cmd) { }

            /// <summary>
            /// The status list is written into the SQL text as integers, so from this set only
            /// ParentExclusiveShape and the filter keys the chosen text names get bound.
            /// </summary>
            protected override SqlParameterInfoDto CreateSqlParameters(UploadEntityTableInfoDto tableInfo)
            {
                return new SqlParameterInfoDto()
                {
                     Status                 = ComponentStatus.INVALID
                    ,ParentExclusiveShape   = ComponentShape.DELETED

                    ,SpecifyComponentType   = tableInfo.SpecifyComponentType
                    ,SpecifyPlaceholderType = tableInfo.SpecifyPlaceholderType
                    ,SpecifyTagetType       = tableInfo.SpecifyTargetType
                };
            }

            #region SQL生成用

            /// <summary>
            /// Joins are built exactly as in the pending CreateSql; only the status condition
            /// differs, an IN list of the two enums' integer values written straight into the text.
            /// </summary>
            protected override string CreateSql(UploadCountDefineDto define, string addJoin, string addWhere)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                // SQL文章の開始部「SELECT COUNT(1) FROM (メインテーブル) t」
                var strSql = @"
SELECT COUNT(1)
FROM {0} t
{1}
WHERE t.status IN ( " + (int)ComponentStatus.CHECK_FAIL + ", " + (int)ComponentStatus.INVALID + @")
{2};";
                var lstSql = new List<string>();

                // 親テーブルがある場合は親のテーブルに対して排除するための Inner Joinを作る
                // INNER JOIN (親テーブル) t{連番}
                //     ON t{連番}.{子の外部キー} = t.{子の外部キー}
                //    AND t{連番}.shape <> @ParentExclusiveShape
                if (tableInfo.ParentTableInfos != null)
                {
                    var tableCount = 0;
                    foreach (var item in tableInfo.ParentTableInfos)
                    {
                        tableCount++;
                        lstSql.Add(
                            string.Format(
                                @"
INNER JOIN {0} t{1}
    ON t{1}.{2} = t.{2}
   AND t{1}.shape <> @ParentExclusiveShape",
                                item.Key, tableCount, item.Value)
                            );
                    }
                }
                if (!string.IsNullOrEmpty(addJoin)) { lstSql.Add(addJoin); }

                var sql = string.Format(
                    strSql,
                    tableInfo.TableName,
                    string.Join(Environment.NewLine, lstSql),
                    addWhere
                    );

                return sql;
            }

            protected override string CreateSqlForEntityDirect(UploadCountDefineDto define)
            {
                return this.CreateSql(define, string.Empty, string.Empty);
            }

            /// <summary>
            /// The same two queries as the pending version but with the IN status list; the ad
            /// group query still binds ParentExclusiveShape, and the campaign query binds nothing.
            /// </summary>
            protected override string CreateSqlForBidMultiplier(UploadCountDefineDto define)
            {
                var campaignBidMultiplierSql = @"
SELECT COUNT(1)
FROM CampaignEntities c
INNER JOIN CampaignBidMultiplierBeforeEntities b
    ON b.campaignId = c.campaignId
WHERE c.status IN ( " + (int)ComponentStatus.CHECK_FAIL + ", " + (int)ComponentStatus.INVALID + @")
  AND IFNULL(b.bidMultiplier, '') <> IFNULL(c.bidMultiplier, '')";

                var adgroupBidMultiplierSql = @"
SELECT COUNT(1)
FROM AdGroupEntities adg
INNER JOIN CampaignEntities c
    ON c.campaignId = adg.campaignId
   AND c.shape <> @ParentExclusiveShape
INNER JOIN AdGroupBidMultiplierBeforeEntities b
    ON b.adGroupId = adg.adGroupId
WHERE adg.status IN ( " + (int)ComponentStatus.CHECK_FAIL + ", " + (int)ComponentStatus.INVALID + @")
  AND IFNULL(b.bidMultiplier, '') <> IFNULL(adg.bidMultiplier, '')";

                // Any entity other than CampaignBidMultiplier that reaches this shape gets the ad
                // group query.
                if (define.UploadEntity == UploadEntities.CampaignBidMultiplier) { return campaignBidMultiplierSql; }
                return adgroupBidMultiplierSql;
            }

            protected override string CreateSqlForComponetSpecify(UploadCountDefineDto define)
            {
                return CreateSql( define, string.Empty, @"AND t.componentType = @SpecifyComponentType" );
            }

            protected override string CreateSqlForFeedAssociations(UploadCountDefineDto define)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                return CreateSql(define, string.Empty, @"AND t.componentType = @SpecifyComponentType AND t.placeholderType = @SpecifyPlaceholderType");
            }

            protected override string CreateSqlForFeedItem(UploadCountDefineDto define)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                return CreateSql(define, string.Empty, "AND t.placeholderType = @SpecifyPlaceholderType");
            }

            protected override string CreateSqlForTargets(UploadCountDefineDto define)
            {
                return CreateSql(define, string.Empty, "AND t.targetType = @SpecifyTargetType");
            }

            protected override string CreateSqlForNegativeKeyword(UploadCountDefineDto define, int mode)
            {
                return CreateSql(define, string.Empty, mode == 0 ? @"AND t.adGroupId IS NULL" : @"AND t.adGroupId IS NOT NULL");
            }

            protected override string CreateSqlForFeedFolder(UploadCountDefineDto define)
            {
                // Uses the error override, so the shape '2' clause of the pending version does not
                // apply here.
                return this.CreateGroupBySql(define, "feedFolderId");
            }

            /// <summary>
            /// Counts distinct keyGroupBy values among rows in CHECK_FAIL or INVALID status; the
            /// text names no parameters, so SetCommandParameter binds nothing for it.
            /// </summary>
            protected override string CreateGroupBySql(UploadCountDefineDto define, string keyGroupBy)
            {
                var tableInfo = define.UploadEntity.GetTableInfo();
                var sql = string.Format(
                    @"
SELECT COUNT(1)
FROM
(
  SELECT 1
  FROM {0} t
  WHERE t.status IN ( " + (int)ComponentStatus.CHECK_FAIL + ", " + (int)ComponentStatus.INVALID + @")
  GROUP BY {1}
) a;",
                    tableInfo.TableName,
                    keyGroupBy
                    );
                return sql;
            }

            #endregion
        }

        #endregion

        #endregion

        #endregion

    }
}
