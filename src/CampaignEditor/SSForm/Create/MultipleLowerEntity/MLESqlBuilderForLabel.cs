/*
 * Builds the SQLite SQL and commands that stage rows of label text input, map them to label
 * entities and write them into LabelEntities. GetCreateTableSQL sets up the tables first, then
 * rows go in through CreateInsertCommandForManmaText and SetParametersForInsertManmaText. The step
 * 3 command flags and drops blank-color rows for labels that already exist, then fills
 * CustomCrossMap. The step 4 command reads CustomCrossMap's createFlg to insert new LabelEntities
 * rows and to overwrite changed existing ones. Before the overwrite, it records the old values in
 * the Undo and Redo tables.
 */
using CampaignEditor.Common;
using ComponentShape = CampaignEditor.DBAccess.DTO.ComponentShape;
using ComponentStatus = CampaignEditor.DBAccess.DTO.ComponentStatus;
using System;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// 下位/ラベル
    /// </summary>
    public class MLESqlBuilderForLabel : MLESqlBuilderBase
    {
        #region MLESqlBuilderLabelのオーバーライドプロパティ
        /// <summary>
        /// MANMA テキスト 下位/ラベルテーブル
        /// </summary>
        protected override string ManmaTextTable { get { return "ManmaTextLabelLibrary"; } }

        /// <summary>
        /// MANMA テキスト 下位/ラベルテーブルの、ユニーク項目のリスト
        /// </summary>
        protected override string[] ManmaTextKeys
        {
            get
            {
                // labelName is the only unique key of the label text table.
                return new string[] { "labelName" };
            }
        }

        /// <summary>
        /// キャンペーン名
        /// </summary>
        protected override string DefaultCampaignNameCode { get { return string.Empty; } }

        /// <summary>
        /// 広告グループ名
        /// </summary>
        protected override string DefaultAdGroupNameCode { get { return string.Empty; } }

        /// <summary>
        /// 除外キーワードリスト
        /// </summary>
        protected override string DefaultSharedListCode { get { return string.Empty; } }
        #endregion

        /// <summary>
        /// マスタDBに紐付くカスタムのクロスマップテーブル名
        /// </summary>
        public static string CrossMapTableName { get { return "CustomCrossMap"; } }

        #region 固定項目のユニーク項目のIDXを保持するプリベートフィールド
        /// <summary>
        /// int.MinValue marks an index as not yet resolved. Only IDX_labelName is tested before
        /// resolving, and all three are set together.
        /// </summary>
        private int IDX_labelName = int.MinValue;
        private int IDX_labelColor = int.MinValue;
        private int IDX_labelDescription = int.MinValue;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="useTextUpperEntity">
        /// MANMAテキストエンティティを上位として扱うかどうか。
        /// </param>
        /// <param name="createOnly">
        /// MANMAテキストにのみ存在するかどうか(true=SS新規、false=SS新規以外で行やカラム名に仕様が異なる箇所が存在する)
        /// </param>
        /// <param name="functionKbn">機能区分</param>
        public MLESqlBuilderForLabel(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn) : base(useTextUpperEntity, createOnly, functionKbn)
        {
        }
        #endregion

        /// <summary>
        /// 固定項目ヘッダーリストを元に固定項目のユニーク項目のIDXを初期化する
        /// </summary>
        /// <param name="fixedColumnHeaderList">固定項目ヘッダーリスト</param>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            // IndexOf gives -1 when a header is absent, so a missing column stores -1 rather than
            // int.MinValue and is not looked up again.
            IDX_labelName = fixedColumnHeaderList.IndexOf(MultipleLowerLabelEditHead.Const.NAME.LabelName);
            IDX_labelColor = fixedColumnHeaderList.IndexOf(MultipleLowerLabelEditHead.Const.NAME.LabelColor);
            IDX_labelDescription = fixedColumnHeaderList.IndexOf(MultipleLowerLabelEditHead.Const.NAME.LabelDescription);
        }

        #region MLESqlBuilderLabelのオーバーライドメソッド
        /// <summary>
        /// テーブル作成SQLを取得
        /// </summary>
        /// <returns>指定の項目をセットした SQLite テーブル作成 SQL</returns>
        public override string GetCreateTableSQL()
        {
            // The base tables come first, then CustomCrossMap, then the label text table, all
            // joined into one multi-statement script.
            var tableSql = string.Empty;
            tableSql += base.GetCreateTableSQL();
            tableSql += GetCreateTableSQLForCustomCrossMap();
            tableSql += GetCreateTableSQLForManmaTextTable();

            return tableSql;
        }

        /// <summary>
        /// MANMAテキストテーブル作成SQLを取得
        /// </summary>
        /// <returns>指定の項目をセットした SQLite テーブル作成 SQL</returns>
        private string GetCreateTableSQLForManmaTextTable()
        {
            // labelColor is the only nullable value column, so a blank color can reach the NG
            // check and the '#ffffff' default. The labelName index backs the joins on name in the
            // NG check and the cross map step.
            return ""
            + @"
CREATE TABLE " + ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  labelName TEXT not null, 
  labelColor TEXT, 
  labelDescription TEXT not null, 
  txtRowIdx INT
  ) ;
CREATE INDEX " + ManmaTextTable + @"_IX1
  on " + ManmaTextTable + @"(labelName);
"
;
        }

        /// <summary>
        /// カスタムのクロスマップテーブル作成SQLを取得
        /// </summary>
        /// <returns>指定の項目をセットした SQLite テーブル作成 SQL</returns>
        private string GetCreateTableSQLForCustomCrossMap()
        {
            string CustomCrossMapTable = string.Empty;
            // Each row links one text row (manTxtId) to a LabelEntities labelId (entityId).
            // createFlg tells step 4 whether to insert that entity or overwrite it.
            CustomCrossMapTable += ""
            + @"
CREATE TABLE " + CrossMapTableName + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null, 
  manTxtId INTEGER, 
  entityId LONG,
  createFlg INT
);"
;
            // manTxtId is indexed because the step 4 queries join the text table to this map on
            // it.
            CustomCrossMapTable += ""
            + @"
CREATE INDEX " + CrossMapTableName + @"_IX1 on " + CrossMapTableName + @"(manTxtId);
"
;
            return CustomCrossMapTable;
        }

        /// <summary>
        /// テキストへの値登録用SQLを生成する
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <returns>値なしのSQLiteCommand</returns>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            var cmd = conn.CreateCommand();

            // ConvertLabelEntity and ConvertColorCode are not SQLite built-ins, so they must be
            // registered on the connection before this runs. txtRowIdx keeps the source row
            // position so NG rows can be reported against it.
            cmd.CommandText = ""
            + @"
INSERT INTO " + ManmaTextTable + @" (
  id
, labelName
, labelColor
, labelDescription
, txtRowIdx
)VALUES(
  NULL
, ConvertLabelEntity(@labelName)
, ConvertColorCode(@labelColor)
, ConvertLabelEntity(@labelDescription)
, @txtRowIdx
);
"
;

            // The parameters are created once, holding DBNull, so the same command can be reused
            // for every row. SetParametersForInsertManmaText then only assigns their values.
            cmd.Parameters.Add("@labelName", System.Data.DbType.String).Value = System.DBNull.Value;
            cmd.Parameters.Add("@labelColor", System.Data.DbType.String).Value = System.DBNull.Value;
            cmd.Parameters.Add("@labelDescription", System.Data.DbType.String).Value = System.DBNull.Value;
            cmd.Parameters.Add("@txtRowIdx", System.Data.DbType.Int32).Value = System.DBNull.Value;

            return cmd;
        }

        /// <summary>
        /// MANMAテキストへの値登録用コマンドへパラメーターを登録
        /// </summary>
        /// <param name="cmd">MANMAテキストへ登録するINSERT Commandインスタンス</param>
        /// <param name="row">入力値行データ</param>
        /// <param name="fixedColumnHeaderList">入力カラムヘッダーリスト(固定項目)</param>
        /// <param name="txtRowIdx">行数</param>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // The column positions come from the header list of the first call only. Later calls
            // reuse them, so every row must follow the same header order.
            if (IDX_labelName == int.MinValue)
            {
                // ユニーク項目のIDXを初期化
                InitIDXVar(fixedColumnHeaderList);
            }

            // 各ユニーク項目のパラメーターを登録
            SetParameterWithDefaultValue(cmd, "labelName", IDX_labelName, row, string.Empty, "@");
            // All three values pass string.Empty as the default and "@" as the parameter prefix,
            // which matches the names added in CreateInsertCommandForManmaText.
            SetParameterWithDefaultValue(cmd, "labelDescription", IDX_labelDescription, row, string.Empty, "@");
            SetParameterWithDefaultValue(cmd, "labelColor", IDX_labelColor, row, string.Empty, "@");
            // txtRowIdx is set straight from the argument, not from the row array.
            cmd.Parameters["@txtRowIdx"].Value = txtRowIdx;
        }

        /// <summary>
        /// ステップ.3へ移行時、バックエンドで必要な各種処理のSQLを生成する
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="defaultAdGroupName">指定の広告グループ名</param>
        /// <param name="fixedColumnHeaderListWithoutIgnore">入力カラムヘッダーリスト(固定項目)（Ignore列削除済み）</param>
        /// <param name="selectedUnEditableColumnList">新規作成時編集不可項目リスト</param>
        /// <returns>バックエンドで必要な各種処理のSQLiteCommand</returns>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            var cmd = conn.CreateCommand();

            // パラメーターを登録
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // The blank-color check runs only when the color column is in the input. The NG insert
            // must run before the delete, so the flagged rows still exist when they are recorded.
            if (fixedColumnHeaderListWithoutIgnore.Contains(MultipleLowerLabelEditHead.Const.NAME.LabelColor))
            {
                // 色＠固定項目が未入力の既存ラベルがあるかチェック - NG発生
                cmd.CommandText += GetInsertManmaTextNGSQL();

                // NG発生行を入力値から削除
                cmd.CommandText += GetDeleteManmaTextSQL();
            }

            // 入力値とラベルのクロスマップを登録
            cmd.CommandText += GetInsertManmaCrossMapSQL();

            return cmd;
        }

        /// <summary>
        /// 固定項目に対する、NG発生チェック (5.色)を入力値テーブルに登録するためのSQLを返す
        /// </summary>
        /// <returns> (5.色)を入力値テーブルに登録するためのSQLを返す用 </returns>
        private string GetInsertManmaTextNGSQL()
        {
            var tableSql = string.Empty;
            // Example: LabelEntities holds "A", which is not deleted. A text row "A" with a blank
            // color gets an NG row carrying its id and txtRowIdx. A text row "B" with a blank
            // color is not flagged, and step 4 later gives it '#ffffff'.
            tableSql += ""
            + @"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    " + (int)TextNgReason.ENUM_LEN_TYPE + @" as ngReason,
    '" + MultipleLowerLabelEditHead.Const.NAME.LabelColor + @"' as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM
    " + ManmaTextTable + @" mt
INNER JOIN LabelEntities le ON mt.labelName = le.labelName
WHERE
    IFNULL(mt.labelColor,'') = ''
AND 
    le.shape <> " + (int)ComponentShape.DELETED + @"
;
"
;

            return tableSql;
        }

        /// <summary>
        /// 入力値とラベルエンティティのクロスマップを登録するためのSQLを返す
        /// </summary>
        /// <returns>クロスマップを登録するためのSQL</returns>
        private string GetInsertManmaCrossMapSQL()
        {
            var tableSql = string.Empty;


            tableSql += @"
                INSERT INTO " + CrossMapTableName + @"(
                    id,
                    manTxtId,
                    entityId,
                    createFlg    
                )
                SELECT 
	                null as id
                    , mt.id as manTxtId
";
            // When CreateOnly is set, every text row gets a fresh id from SEQUENCE_FOR_MLE and is
            // never matched to an existing entity.
            if (this.CreateOnly)
            {
                tableSql += @", SEQUENCE_FOR_MLE('LabelEntities') AS entityId";
            }
            else
            {
                // Otherwise an existing, non-deleted label with the same name supplies its
                // labelId. A new sequence id is drawn only when there is no match.
                tableSql += @", IFNULL(le.labelId, SEQUENCE_FOR_MLE('LabelEntities')) AS entityId";
            }


            if (this.CreateOnly)
            {
                //CreateOnlyのときは無条件で登録・挿入
                tableSql += $@", {(int)CrossMapCreateFlg.NEW} AS createFlg";
            }
            else
            {
                // MLEのlabelNameとlabelIdのセットがDBにある場合は、エンティティへの作成(createFlg = (int)CrossMapCreateFlg.NEW)を行わない
                tableSql += $@", CASE WHEN le.labelId IS NULL THEN {(int)CrossMapCreateFlg.NEW} ELSE {(int)CrossMapCreateFlg.UN_CHANGED} END AS createFlg";
            }

            tableSql += @"
                FROM " + ManmaTextTable + @" mt";


            // The LEFT JOIN is added only when the select list refers to le, which happens only
            // when CreateOnly is off.
            if (!this.CreateOnly)
            {
                tableSql += @" LEFT JOIN LabelEntities le ON mt.labelName = le.labelName AND le.shape <> " + (int)ComponentShape.DELETED;
            }

            return tableSql;
        }

        /// <summary>
        /// ステップ.4以降の更新機能の中で必要な各種処理のSQLを生成する
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="fixedColumnHeaderList">入力カラムヘッダーリスト(入力項目すべて)</param>
        /// <returns>ステップ.4以降の更新機能の中で必要な各種処理のSQLiteCommand</returns>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            var cmd = conn.CreateCommand();

            // パラメーターを登録
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));

            // The insert must come before the replace. Each statement filters on a different
            // createFlg value, so rows added here are not picked up by the replace.
            cmd.CommandText += GetInsertLabelEntitiesSQL();

            cmd.CommandText += GetReplaceLabelEntitiesSQL(fixedColumnHeaderList);

            return cmd;
        }

        /// <summary>
        /// マスタDBに登録する最終的なNGレコードを除いた情報を新規登録するSQLを返す
        /// SSの別の機能（新規以外）の場合は、最終的にREPLACE INTO LabelEntitiesする
        /// </summary>
        /// <returns></returns>
        private string GetInsertLabelEntitiesSQL()
        {
            // Only map rows flagged NEW are inserted, using the mapped entityId as labelId. A
            // blank color becomes '#ffffff', and the labeled counts start at 0. dlDate and
            // reflectedDate stay NULL.
            return $@"
INSERT INTO LabelEntities
(
    id
    , accountId
    , labelId
    , labelName
    , labelColor
    , labelDescription
    , labeledCampaign
    , labeledAdGroup
    , labeledAdGroupAd
    , labeledAdGroupCriterion
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
)
SELECT 
	NULL AS id
	, @accountId
    , map.entityId AS labelId
    , mt.labelName
    , CASE WHEN IFNULL(mt.labelColor,'') = '' THEN '#ffffff' ELSE mt.labelColor END AS labelColor
    , mt.labelDescription
    , 0 AS labeledCampaign
    , 0 AS labeledAdGroup
    , 0 AS labeledAdGroupAd
    , 0 AS labeledAdGroupCriterion
	, {(int)ComponentShape.ADDED} AS shape
	, {(int)ComponentStatus.EDITED} AS status
	, {(int)ErrorBit.Edited} AS errorbit
	, NULL AS dlDate 
	, NULL AS reflectedDate
FROM 
	{CrossMapTableName} map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.NEW}
;";
        }

        /// <summary>
        /// マスタDBに位置する情報を編集できる機能の場合、登録するSQLを取得する
        /// </summary>
        /// <param name="fixedColumnHeaderList">入力カラムヘッダーリスト</param>
        /// <returns></returns>
        private string GetReplaceLabelEntitiesSQL(List<string> fixedColumnHeaderList)
        {
            var tableSql = string.Empty;

            // Only columns that appear in the input header list count as editable. A column that
            // is absent keeps the entity's current value in the replace.
            var isUpdateName = fixedColumnHeaderList.Contains(MultipleLowerLabelEditHead.Const.NAME.LabelName);
            var isUpdateColor = fixedColumnHeaderList.Contains(MultipleLowerLabelEditHead.Const.NAME.LabelColor);
            var isUpdateDescription = fixedColumnHeaderList.Contains(MultipleLowerLabelEditHead.Const.NAME.LabelDescription);

            var updateColumns = new List<string>();
            // IFNULL with '' on both sides makes NULL and empty compare as equal, so a row counts
            // as changed only when the text actually differs.
            if (isUpdateName) updateColumns.Add($"IFNULL(le.labelName,'') <> IFNULL(mt.labelName,'')");
            if (isUpdateColor) updateColumns.Add($"IFNULL(le.labelColor,'') <> IFNULL(mt.labelColor,'')");
            if (isUpdateDescription) updateColumns.Add($"IFNULL(le.labelDescription,'') <> IFNULL(mt.labelDescription,'')");

            // 更新して良い項目がなければ処理継続しない
            if (updateColumns.Count <= 0) return tableSql;

            // Example: if only the color column is present, the filter becomes
            // "IFNULL(le.labelColor,'') <> IFNULL(mt.labelColor,'')", so only labels whose color
            // differs are touched.
            var whereColumns = string.Join(" OR ", updateColumns);

            // 上書きしてしまう履歴をUndo,Redoへ格納する
            tableSql += GetDeleteLabelEntitiesRedoSQL(whereColumns);
            // The Redo deletion and the Undo insert use the same filter and run before the
            // REPLACE, so Undo keeps the values from before the overwrite, and only for rows that
            // will change.
            tableSql += GetInsertLabelEntitiesUndoSQL(whereColumns);

            // le.id, labelId, shape, the labeled counts and the dates are copied unchanged. Only
            // the chosen text columns are replaced, and status and errorBit are set to EDITED.
            tableSql += $@"
REPLACE INTO LabelEntities (
    id
    , accountId
    , labelId
    , labelName
    , labelColor
    , labelDescription
    , labeledCampaign
    , labeledAdGroup
    , labeledAdGroupAd
    , labeledAdGroupCriterion
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
) 
SELECT 
	le.id
	, le.accountId
    , le.labelId
    , {GetUpdateColName(isUpdateName, "labelName")}
    , {GetUpdateColName(isUpdateColor, "labelColor")}
    , {GetUpdateColName(isUpdateDescription, "labelDescription")}
    , le.labeledCampaign
    , le.labeledAdGroup
    , le.labeledAdGroupAd
    , le.labeledAdGroupCriterion
	, le.shape
	, {(int)ComponentStatus.EDITED} AS status
    , {(int)ErrorBit.Edited} AS errorBit
	, le.dlDate
	, le.reflectedDate
FROM 
	{CrossMapTableName} map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
	INNER JOIN LabelEntities le ON le.labelId = map.entityid
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.UN_CHANGED}
	    {(string.IsNullOrEmpty(whereColumns) ? "" : $" AND ({whereColumns})")}
;";

            return tableSql;
        }

        /// <summary>
        /// 上書き対象のマスタDBのレコードをREDO履歴から削除する
        /// </summary>
        /// <param name="where">（オプション）条件追加</param>
        /// <returns></returns>
        private string GetDeleteLabelEntitiesRedoSQL(string where)
        {
            var tableSql = string.Empty;

            // The rows are selected by the same map, text table and LabelEntities join as the
            // REPLACE. The optional condition is appended inside the subquery before it is closed.
            tableSql += $@"
DELETE FROM LabelEntitiesRedo
WHERE id in 
(	SELECT le.id 
	FROM
		{CrossMapTableName} map
		INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
		INNER JOIN LabelEntities le ON le.labelId = map.entityId
	WHERE 
		map.createFlg = {(int)CrossMapCreateFlg.UN_CHANGED}
";
            if (!string.IsNullOrEmpty(where)) tableSql += "AND (" + where + ")";
            tableSql += @"
);
";

            return tableSql;
        }

        /// <summary>
        /// マスタDBのレコードをUNDO履歴に保存する
        /// </summary>
        /// <param name="where">（オプション）条件追加</param>
        /// <returns></returns>
        private string GetInsertLabelEntitiesUndoSQL(string where)
        {
            var tableSql = string.Empty;

            // saveId is passed as NULL so the Undo table assigns it. The labeled counts are not
            // copied into the Undo row.
            tableSql += $@"
INSERT INTO LabelEntitiesUndo
(
     saveId
    , id
    , accountId
    , labelId
    , labelName
    , labelColor
    , labelDescription
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
)
SELECT 
        NULL AS saveId
        , le.id
        , le.accountId
        , le.labelId
        , le.labelName
        , le.labelColor
        , le.labelDescription
        , le.shape
        , le.status
        , le.errorBit
        , le.dlDate
        , le.reflectedDate
FROM
	{CrossMapTableName} map
	INNER JOIN {ManmaTextTable} mt ON mt.id = map.manTxtId
	INNER JOIN LabelEntities le ON le.labelId = map.entityId
WHERE 
	map.createFlg = {(int)CrossMapCreateFlg.UN_CHANGED}
";
            if (!string.IsNullOrEmpty(where)) tableSql += "AND (" + where + ")";
            tableSql += @"
;
";

            return tableSql;
        }

        /// <summary>
        /// 更新用のSQL部の編集する箇所を取得する
        /// </summary>
        /// <returns>初期値が存在するもしくは、NULLは「IFNULL(mt.xxxx, le.xxxx)」それ以外は「mt.xxxx」</returns>
        private string GetUpdateColName(bool isUpdate, string colName, string defalutValue = null)
        {
            // The aliases "mt" and "le" must match the aliases used in the REPLACE query that
            // embeds the result.
            return GetUpdateColName(isUpdate, colName, "mt", "le", defalutValue);
        }

        /// <summary>
        /// ステップ.5以降の更新機能の中で必要な各種処理のSQLを生成する
        /// </summary>
        /// <param name="conn">SQLiteConnection</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="fixedColumnHeaderList">入力カラムヘッダーリスト(固定項目)</param>
        /// <returns>ステップ.5以降の更新機能の中で必要な各種処理のSQLiteCommand</returns>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // Labels have no step 5 processing, so this returns null in place of a command.
            return null;
        }
        #endregion
    }
}
