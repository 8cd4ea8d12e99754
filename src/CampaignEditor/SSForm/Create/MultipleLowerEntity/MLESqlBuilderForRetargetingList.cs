/*
 * Generates the SQLite statements and parameterized commands that import retargeting lists from
 * grid rows, for the rule or logical list type fixed at construction. The constructor expands the
 * per-group column templates into numbered columns such as groupSeparator1 and groupId1, up to the
 * group maximum. It caches three SQL fragments built from them, which the CREATE TABLE, the INSERT
 * and the parameter definitions reuse in the same order. Each grid row is bound into one reusable
 * insert command, and group ids are derived from the separator values. Later step commands copy
 * the rows through ManmaCrossMap and work tables into RetargetingListEntities and its rule or
 * logical group tables, saving the prior state to undo tables first.
 */
using System;
using Tools = CampaignEditor.DBAccess.Common.Tools;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CampaignEditor.Common;
using static CampaignEditor.Common.MultipleLowerRetargetingListHead;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Common;
using System.Data.SQLite;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// MLE
    /// ビルドクラス：リターゲティングリスト作成画面
    /// </summary>
    public class MLESqlBuilderForRetargetingList : MLESqlBuilderBase
    {
        /// <summary>
        /// GroupSeparatorのIDX
        /// </summary>
        private int[] IDX_groupSeparator;

        /// <summary>
        /// urlKeyのIDX
        /// </summary>
        private int[] IDX_urlKey;

        /// <summary>
        /// ruleValueのIDX
        /// </summary>
        private int[] IDX_ruleValue;

        /// <summary>
        /// ruleOperatorのIDX
        /// </summary>
        private int[] IDX_ruleOperator;

        /// <summary>
        /// combinedTargetListNameのIDX
        /// </summary>
        private int[] IDX_combinedTargetListName;

        /// <summary>
        /// logicalOperatorのIDX
        /// </summary>
        private int[] IDX_logicalOperator;

        /// <summary>
        /// targetListNameのIDX
        /// </summary>
        private int IDX_targetListName = int.MinValue;

        /// <summary>
        /// reachStorageStatusのIDX
        /// </summary>
        private int IDX_reachStorageStatus = int.MinValue;

        /// <summary>
        /// reachStorageSpanのIDX
        /// </summary>
        private int IDX_reachStorageSpan = int.MinValue;

        /// <summary>
        /// targetListDescriptionのIDX
        /// </summary>
        private int IDX_targetListDescription = int.MinValue;

        /// <summary>
        /// isAllVisitorのIDX
        /// </summary>
        private int IDX_isAllVisitor = int.MinValue;

        /// <summary>
        /// isDateSpecificのIDX
        /// </summary>
        private int IDX_isDateSpecific = int.MinValue;

        /// <summary>
        /// startDateのIDX
        /// </summary>
        private int IDX_startDate = int.MinValue;

        /// <summary>
        /// endDateのIDX
        /// </summary>
        private int IDX_endDate = int.MinValue;

        /// <summary>
        /// groupSeparatorの検索キャッシュ
        /// </summary>
        private int GroupSeparator
        {
            get
            {
                // The value is worked out again on every read rather than stored: a rule list
                // returns the GroupSeparator_OR id and a logical list the GroupSeparator_AND id,
                // and any other type gets -1. SetParametersForInsertManmaTextMultiple compares
                // each bound separator value against it to decide when the group counter advances.
                int ret = -1;
                switch (targetListType)
                {
                    case TargetListType.RULE:
                        ret = Const.ID.GroupSeparator_OR;
                        break;
                    case TargetListType.LOGICAL:
                        ret = Const.ID.GroupSeparator_AND;
                        break;
                }

                return ret;
            }
        }


        /// <summary>
        /// 当日マン
        /// </summary>
        protected override string ManmaTextTable
        {
            get
            {
                // The name chosen here is spliced into every CREATE, INSERT, JOIN and DELETE
                // statement in this class that touches the text table. A type other than RULE or
                // LOGICAL leaves it as the empty string.
                string ret = string.Empty;

                switch (targetListType)
                {
                    case TargetListType.RULE:
                        ret = "ManmaTextRetargetingListRule";
                        break;
                    case TargetListType.LOGICAL:
                        ret = "ManmaTextRetargetingListLogical";
                        break;
                }

                return ret;
            }
        }

        /// <summary>
        /// 当日マン更新に使用するキー
        /// </summary>
        protected override string[] ManmaTextKeys
        {
            get
            {
                // Only targetListName is returned as the key column, which is also the one column
                // indexed by GetCreateIndexSQLForManmaTextTable.
                return new string[]
                {
                    "targetListName"
                };
            }
        }

        /// <summary>
        /// ManmaTextのキャンペーン名空白時の値
        /// </summary>
        protected override string DefaultCampaignNameCode
        {
            get
            {
                // An empty string is returned, so this builder supplies no default code for a
                // blank campaign name.
                return string.Empty;
            }
        }

        /// <summary>
        /// ManmaTextの広告グループ名空白時の値
        /// </summary>
        protected override string DefaultAdGroupNameCode
        {
            get
            {
                // As with the campaign default, the ad group default code is the empty string
                // here.
                return string.Empty;
            }
        }

        /// <summary>
        /// ManmaTextの共有リスト名空白時の値
        /// </summary>
        protected override string DefaultSharedListCode
        {
            get
            {
                // The shared list default code is the empty string as well.
                return string.Empty;
            }
        }

        /// <summary>
        /// チェック：更新時編集不可領域が編集された行はエラー
        /// </summary>
        private List<string> columnListForValueChangedCheck = new List<string>()
        {
            "targetListName"
            , "targetListDescription"
            , "reachStorageStatus"
            , "reachStorageSpan"
            , "isAllVisitor"
            , "isDateSpecific"
            , "startDate"
            , "endDate"
        };

        /// <summary>
        /// チェック：更新時編集不可領域が編集された行はエラー
        /// </summary>
        private List<string> columnListForValueChangedNg = new List<string>()
        {
            "isDateSpecific"
        };

        /// <summary>
        /// TargetListTypeがruleの場合のgroupごとのカラム名：辞書でなくていいかもしれないが、継承先でのカラムがすくないので、一応共通化
        /// </summary>
        private Dictionary<string, string> dicMultipleColumnForRule = new Dictionary<string, string>()
        {
            { "groupSeparator", @"INT" }
            , { "groupId", @"LONG" }
            , { "urlKey", @"INT" }
            , { "ruleValue", @"TEXT" }
            , { "ruleOperator", @"INT" }
        };

        /// <summary>
        /// TargetListTypeがlogicalの場合のgroupごとのカラムヘッダー
        /// </summary>
        private Dictionary<string, string> dicMultipleColumnForLogical = new Dictionary<string, string>()
        {
            { "groupSeparator", @"INT" }
            , { "groupId", @"LONG" }
            , { "combinedTargetListName", @"TEXT" }
            , { "logicalOperator", @"INT" }
        };


        /// <summary>
        /// カラム同士の区切り文字
        /// </summary>
        private string columnSeparator = @",";

        /// <summary>
        /// カラムのスペース
        /// </summary>
        private string columnSpacer = @" ";

        /// <summary>
        /// パラメータにつけるプレフィックス
        /// 厳密にやるなら、共通部分に出すべき
        /// </summary>
        private string columnParameterPrefix = @"@";

        /// <summary>
        /// 決められたカラム名（グループごとの複数カラムを含む）の一覧：共通カラムも含んでいるので、粒度の大きいカラムは別途覚えている
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> dicMultipleColumn = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>
        /// グループごとのカラムのSQLを作って覚えておく（instert文生成、テーブル定義作成）
        /// </summary>
        private string multipleColumnNameForCreateTable = string.Empty;

        /// <summary>
        /// グループごとのカラムのSQLを作って覚えておく（selectカラム一覧）
        /// </summary>
        private string multipleColumnNameOnly = string.Empty;

        /// <summary>
        /// グループごとのカラムのSQLを作って覚えておく（insert : Param）
        /// </summary>
        private string multipleColumnParameterName = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="useTextUpperEntity">当日マン用当日享受者エンティティを使用するか否か</param>
        /// <param name="createOnly">SSの環境に依存しないように、SSのDB経由で取得したcreateOnly情報をここで受け取る</param>
        /// <param name="functionKbn">画面取込機能か更新登録機能か</param>
        /// <param name="_targetListType">TargetListType（リターゲティングリスト）</param>
        /// <param name="_targetListGroupMax">TargetListGroupMaxの値（同じgroup一覧の数）</param>
        public MLESqlBuilderForRetargetingList(bool useTextUpperEntity, bool createOnly, FUNCTION_KBN functionKbn, TargetListType _targetListType, int _targetListGroupMax) : base(useTextUpperEntity, createOnly, functionKbn)
        {
            // The list type must be set before the two calls below, because both branch on it;
            // with neither Rule nor Logical, no group columns or index arrays are built.
            this.targetListType = _targetListType;
            // The group maximum decides how many numbered column sets SettingMultipleColumn
            // generates and how long every index array made by InitMultipleColumnIndex is. With a
            // maximum of 3, for example, each IDX_ array gets three slots and each template name
            // gets the suffixes 1, 2 and 3.
            this.targetListGroupMax = _targetListGroupMax;
            // Builds the per-group column dictionary and SQL fragments once; calling it again
            // would append duplicate keys and throw in AddColNameIntoDicMultipleColumn.
            SettingMultipleColumn();
            // Each index array gets one slot per group, filled with int.MinValue until the header
            // list is known.
            InitMultipleColumnIndex();
        }

        /// <summary>
        /// TargetListTypeの値
        /// </summary>
        public TargetListType targetListType { get; set; } = default(TargetListType);

        /// <summary>
        /// TargetListGroupMaxの値
        /// </summary>
        public int targetListGroupMax { get; set; } = default(int);

        /// <summary>
        /// 各ヘッダーの位置（IDX）を初期設定する
        /// </summary>
        /// <param name="fixedColumnHeaderList">固定ヘッダーのリスト(UI側で変更前)</param>
        private void InitIDXVar(List<string> fixedColumnHeaderList)
        {
            // Each fixed-column position is looked up by its Const.NAME value, and IndexOf stores
            // -1 for any header absent from the list. All eight positions are filled for both list
            // types, although only the rule path binds the reach, date and flag positions.
            IDX_targetListName = fixedColumnHeaderList.IndexOf(Const.NAME.TargetListName);
            IDX_reachStorageStatus = fixedColumnHeaderList.IndexOf(Const.NAME.ReachStorageStatus);
            IDX_reachStorageSpan = fixedColumnHeaderList.IndexOf(Const.NAME.ReachStorageSpan);
            IDX_targetListDescription = fixedColumnHeaderList.IndexOf(Const.NAME.TargetListDescription);
            IDX_isAllVisitor = fixedColumnHeaderList.IndexOf(Const.NAME.IsAllVisitor);
            IDX_isDateSpecific = fixedColumnHeaderList.IndexOf(Const.NAME.IsDateSpecific);
            IDX_startDate = fixedColumnHeaderList.IndexOf(Const.NAME.StartDate);
            IDX_endDate = fixedColumnHeaderList.IndexOf(Const.NAME.EndDate);

            // The separator positions are filled for both list types. Only the arrays for the type
            // set in the constructor are filled below, and the arrays of the other type stay null
            // because InitMultipleColumnIndex never allocated them.
            InitIDXVar(fixedColumnHeaderList, Const.NAME.GroupSeparator, ref IDX_groupSeparator);

            switch (targetListType)
            {
                case TargetListType.RULE:
                    InitIDXVar(fixedColumnHeaderList, Const.NAME.UrlKey, ref IDX_urlKey);
                    InitIDXVar(fixedColumnHeaderList, Const.NAME.RuleValue, ref IDX_ruleValue);
                    InitIDXVar(fixedColumnHeaderList, Const.NAME.RuleOperator, ref IDX_ruleOperator);
                    break;
                case TargetListType.LOGICAL:
                    InitIDXVar(fixedColumnHeaderList, Const.NAME.CombinedTargetListName, ref IDX_combinedTargetListName);
                    InitIDXVar(fixedColumnHeaderList, Const.NAME.LogicalOperator, ref IDX_logicalOperator);
                    break;
            }

        }

        /// <summary>
        /// 各ヘッダーの位置（IDX）を初期設定する（グループ系）
        /// </summary>
        /// <param name="fixedColumnHeaderList">固定ヘッダーのリスト(UI側で変更前)</param>
        /// <param name="multipleColumnName">複数グループ系のカラムベース名称の値</param>
        /// <param name="multipleColumnIndex">複数グループ系カラムのArray</param>
        private void InitIDXVar(List<string> fixedColumnHeaderList, string[] multipleColumnName, ref int[] multipleColumnIndex)
        {
            // The loop runs over the index array length, which equals targetListGroupMax, so the
            // name array must hold at least that many entries.
            for (int i = 0; i < multipleColumnIndex.Length; ++i)
            {
                // Slot i holds the grid position of the column for group i+1. This is the same
                // slot that SetParametersForInsertManmaTextMultiple reads through the zero-based
                // index of the numbered-name dictionary, so group 1 pairs with slot 0.
                var colnm = multipleColumnName[i];
                // IndexOf returns -1 when a header is absent from the grid, and that -1 is stored
                // as the column position.
                multipleColumnIndex[i] = fixedColumnHeaderList.IndexOf(colnm);
            }
        }

        /// <summary>
        /// rule_groupId、logical_groupIdのパラメータを設定する
        /// （長くなってしまうので、別メソッドに切り出した）
        /// </summary>
        /// <param name="cmd">SQLコマンド</param>
        /// <param name="colName">カラム名</param>
        /// <param name="groupId">groupIdの値</param>
        private void SetParameterForGroupId(SQLiteCommand cmd, string colName, long groupId)
        {
            // The name must match a parameter added by SettingMultipleColumnParameters, for
            // example @groupId2, since the Parameters indexer looks it up by name.
            var parameterName = columnParameterPrefix + colName;
            var param = cmd.Parameters[parameterName];

            // Zero means no separator has been counted yet for this row, so the group id is
            // written as NULL and the work-table insert filters it out.
            if (groupId == 0)
            {
                param.Value = DBNull.Value;
            }
            else
            {
                // A non-zero value is the running count of separators that matched GroupSeparator
                // so far in this row, so consecutive groups before the next match share one id.
                param.Value = groupId;
            }
        }

        /// <summary>
        /// 編集不可領域がエラーになる現象を回避するために、事前チェック
        /// </summary>
        /// <param name="columnHeaderList"></param>
        /// <param name="columnList"></param>
        /// <returns></returns>
        private Dictionary<string, bool> GetFlagForValueChangedCheck(List<string> columnHeaderList, List<string> columnList)
        {
            // The result maps each SQL column name in columnList to whether its Const.NAME header
            // appears in columnHeaderList. Because Dictionary.Add is used, a duplicate entry in
            // columnList throws ArgumentException.
            Dictionary<string, bool> flag = new Dictionary<string, bool>();

            foreach(var item in columnList)
            {
                string colnm = string.Empty;
                switch (item)
                {
                    case "targetListName":
                        colnm = Const.NAME.TargetListName;
                        break;
                    case "targetListDescription":
                        colnm = Const.NAME.TargetListDescription;
                        break;
                    case "reachStorageStatus":
                        colnm = Const.NAME.ReachStorageStatus;
                        break;
                    case "reachStorageSpan":
                        colnm = Const.NAME.ReachStorageSpan;
                        break;
                    case "isAllVisitor":
                        colnm = Const.NAME.IsAllVisitor;
                        break;
                    case "isDateSpecific":
                        colnm = Const.NAME.IsDateSpecific;
                        break;
                    case "startDate":
                        colnm = Const.NAME.StartDate;
                        break;
                    case "endDate":
                        colnm = Const.NAME.EndDate;
                        break;
                }

                // The key is kept as the SQL column name because SetUpdateWhereList and
                // GetUpdateColName splice that name directly into rl. and mt. column references.
                flag.Add(item, columnHeaderList.Contains(colnm));
            }

            return flag;
        }

        /// <summary>
        /// 編集不可領域がエラーになる現象を回避するために、事前チェック
        /// </summary>
        /// <param name="dicFlag"></param>
        /// <returns></returns>
        private List<string> GetWhereListForValueChangedCheck(Dictionary<string, bool> dicFlag)
        {
            // Only columns flagged as present produce a condition, so a grid without, for example,
            // a startDate header never compares that column.
            List<string> where = new List<string>();

            foreach (var item in dicFlag)
            {
                if (item.Value)
                {
                    SetUpdateWhereList(item.Key, where);
                }
            }

            return where;
        }


        /// <summary>
        /// 取込作成用のクエリ一式を作成する
        /// </summary>
        /// <returns>SQLだけを結合して返却</returns>
        public override string GetCreateTableSQL()
        {
            string ret = string.Empty;

            // The base class statements come first. The DROP removes any existing text table of
            // this name so that the CREATE TABLE emitted next does not fail on an existing table.
            ret += base.GetCreateTableSQL();

            ret += @"DROP TABLE IF EXISTS " + ManmaTextTable + ";";

            // 当日マン：対象リスト用
            ret += GetCreateTableSQLForManmaTextTable();

            // 当日マン：対象リスト用　インデックス
            ret += GetCreateIndexSQLForManmaTextTable();

            // ワーク→対象リストサブ
            ret += GetCreateTableSQLForWorkSub();

            // Undo/Redo用クロスワーク
            ret += GetCreateTableSQLForWorkUndoRedoMap("WorkUndoMap");
            // Both maps share one layout, and each table name is also used to name its index, for
            // example WorkUndoMap_IX1 on WorkUndoMap.
            ret += GetCreateTableSQLForWorkUndoRedoMap("WorkRedoMap");

            return ret;
        }

        /// <summary>
        /// 当日マン一時テーブルの作成文
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetCreateTableSQLForManmaTextTable()
        {
            string ret = string.Empty;

            // The type picks one of two table layouts, and any other type adds nothing, so the
            // returned string is empty.
            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret += GetCreateTableSQLForManmaTextTableRule();
                    break;
                case TargetListType.LOGICAL:
                    ret += GetCreateTableSQLForManmaTextTableLogical();
                    break;
            }

            return ret;

        }

        /// <summary>
        /// 当日マン一時テーブルの作成文：リターゲティングルール用
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetCreateTableSQLForManmaTextTableRule()
        {
            // The fixed columns match the rule INSERT in CreateInsertCommandForManmaTextForRule.
            // multipleColumnNameForCreateTable supplies every group column with its type, each
            // entry starting with ', ' so that it continues the list after txtRowIdx.
            string ret = @"
CREATE TABLE " + ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
, targetListName TEXT
, reachStorageStatus INT
, reachStorageSpan INT
, targetListDescription TEXT
, isAllVisitor INT
, isDateSpecific INT
, startDate TEXT
, endDate TEXT
, txtRowIdx INT
" + multipleColumnNameForCreateTable 
+ @"
);";
            return ret;
        }

        /// <summary>
        /// 当日マン一時テーブルの作成文：リターゲティングロジカル用
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetCreateTableSQLForManmaTextTableLogical()
        {
            // The logical table keeps only the name, description and row index as fixed columns.
            // The reach and date columns exist only in the rule table, which is why the entity
            // inserts add them only in the RULE branch.
            string ret = @"
CREATE TABLE " + ManmaTextTable + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
, targetListName TEXT
, targetListDescription TEXT
,txtRowIdx INT
" + multipleColumnNameForCreateTable
+ @"
);";
            return ret;
        }


        /// <summary>
        /// TargetListGroupMaxの数まで、繰り返しで、グループごとのカラムのSQLを作って覚えておく
        /// </summary>
        private void SettingMultipleColumn()
        {
            // Groups are numbered from 1. With a maximum of 2, the rule template yields
            // groupSeparator1, groupId1, urlKey1, ruleValue1 and ruleOperator1, followed by the
            // same five names with suffix 2, and the three cached fragments grow in that order.
            for (int i = 1; i <= targetListGroupMax; ++i)
            {
                switch (targetListType)
                {
                    case TargetListType.RULE:
                        GetMultipleColumnText(i, dicMultipleColumnForRule);
                        break;
                    case TargetListType.LOGICAL:
                        GetMultipleColumnText(i, dicMultipleColumnForLogical);
                        break;
                }
            }
        }

        /// <summary>
        /// IDXをInitしておく
        /// </summary>
        private void InitMultipleColumnIndex()
        {
            // Every slot starts at int.MinValue. InitIDXVar later overwrites each slot with a real
            // position or with -1, so a remaining int.MinValue means the header list has not been
            // read yet.
            IDX_groupSeparator = Enumerable.Repeat<int>(int.MinValue, targetListGroupMax).ToArray();

            switch (targetListType)
            {
                case TargetListType.RULE:
                    IDX_urlKey = Enumerable.Repeat<int>(int.MinValue, targetListGroupMax).ToArray();
                    IDX_ruleValue = Enumerable.Repeat<int>(int.MinValue, targetListGroupMax).ToArray();
                    IDX_ruleOperator = Enumerable.Repeat<int>(int.MinValue, targetListGroupMax).ToArray();
                    break;
                case TargetListType.LOGICAL:
                    IDX_combinedTargetListName = Enumerable.Repeat<int>(int.MinValue, targetListGroupMax).ToArray();
                    IDX_logicalOperator = Enumerable.Repeat<int>(int.MinValue, targetListGroupMax).ToArray();
                    break;
            }
        }

        /// <summary>
        /// 複数行カラムを辞書に登録する
        /// </summary>
        /// <param name="baseColName">指定したbaseのカラム名</param>
        /// <param name="suffixColName">接尾句付きカラム</param>
        /// <param name="colDataType">カラムのデータタイプ</param>
        private void AddColNameIntoDicMultipleColumn(string baseColName, string suffixColName, string colDataType)
        {
            // The inner dictionary keeps suffixed names in insertion order, group 1 first, which
            // the index-based lookups in SetParametersForInsertManmaTextMultiple depend on.
            if (!dicMultipleColumn.ContainsKey(baseColName))
            {
                // The outer key is the unsuffixed template name, such as ruleValue. The inner
                // dictionary maps each numbered name, such as ruleValue1, to its type word INT,
                // LONG or TEXT.
                dicMultipleColumn.Add(baseColName, new Dictionary<string, string>());
            }
            dicMultipleColumn[baseColName].Add(suffixColName, colDataType);
        }

        /// <summary>
        /// TargetListGroupMaxの数まで、繰り返しで作成したカラムのSQLを作る
        /// </summary>
        /// <param name="targetListGroupIndex">index番号（1以降）</param>
        /// <param name="baseDic">ベースとなる辞書</param>
        private void GetMultipleColumnText(int targetListGroupIndex, Dictionary<string, string> baseDic)
        {
            // The group number is appended as a bare suffix with no padding, so group 10 produces
            // names such as urlKey10.
            string groupSuffix = targetListGroupIndex.ToString();

            // index付きLINQ
            foreach (var indexItem in baseDic.Select((v, i) => new { KeyValuePair = v, Index = i }))
            {
                var item = indexItem.KeyValuePair;
                var itemName = GetMultipleColumnName(item.Key, groupSuffix);

                // カラム名を辞書に登録
                AddColNameIntoDicMultipleColumn(item.Key, itemName, item.Value);

                string tmpMultipleColumnNameForCreateTable = string.Empty;
                string tmpMultipleColumnNameOnly = string.Empty;
                string tmpMultipleColumnParameterName = string.Empty;

                // For group 1 and the urlKey template, this appends ', urlKey1 INT' to the create
                // fragment, ', urlKey1' to the name list and ', @urlKey1' to the parameter list,
                // so the three stay position-aligned.
                tmpMultipleColumnNameForCreateTable += columnSeparator + columnSpacer + itemName + columnSpacer + item.Value;
                tmpMultipleColumnNameOnly += columnSeparator + columnSpacer + itemName;
                tmpMultipleColumnParameterName += columnSeparator + columnSpacer + columnParameterPrefix + itemName;

                // 改行
                if (targetListGroupIndex != targetListGroupMax || indexItem.Index != baseDic.Count - 1)
                {
                    // A newline follows every entry except the last template column of the final
                    // group. The condition is false only when both the group is the maximum and
                    // the entry is the dictionary's last one.
                    tmpMultipleColumnNameForCreateTable += Environment.NewLine;
                    tmpMultipleColumnNameOnly += Environment.NewLine;
                    tmpMultipleColumnParameterName += Environment.NewLine;
                }

                // These strings only grow, so the column order here is the order used by CREATE
                // TABLE, INSERT and the parameter list alike.
                multipleColumnNameForCreateTable += tmpMultipleColumnNameForCreateTable;
                multipleColumnNameOnly += tmpMultipleColumnNameOnly;
                multipleColumnParameterName += tmpMultipleColumnParameterName;
            }
        }

        /// <summary>
        /// 複数行カラムのカラム名を生成する
        /// </summary>
        /// <param name="baseName">ベースのカラム名</param>
        /// <param name="suffix">接尾句</param>
        /// <returns></returns>
        private string GetMultipleColumnName(string baseName, string suffix)
        {
            // This is plain concatenation with no separator.
            // SetParametersForInsertManmaTextMultiple rebuilds the groupId names the same way, as
            // "groupId" plus the 1-based number, so the two must stay consistent.
            return baseName + suffix;
        }

        /// <summary>
        /// 当日マン一時テーブルにインデックスを張る
        /// </summary>
        /// <returns>Index</returns>
        private string GetCreateIndexSQLForManmaTextTable()
        {
            // The index is named after the text table plus _IX1 and covers targetListName. That is
            // the column the cross map and the locked-column error statements join on against
            // RetargetingListEntities.
            string ret = @"
CREATE INDEX " + ManmaTextTable + @"_IX1
  on " + ManmaTextTable + @"(targetListName);";
            return ret;
        }

        /// <summary>
        /// 当日マンからワークのサブテーブルの作成文を返却
        /// </summary>
        /// <returns>SQL文さ</returns>
        private string GetCreateTableSQLForWorkSub()
        {
            string ret = string.Empty;

            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret += GetCreateTableSQLForWorkRuleGroup();
                    break;
                case TargetListType.LOGICAL:
                    ret += GetCreateTableSQLForWorkLogicalGroup();
                    break;
            }

            return ret;
        }

        /// <summary>
        /// ワークテーブルサブ文作成（ルール用）
        /// </summary>
        /// <returns>SQL文さ</returns>
        private string GetCreateTableSQLForWorkRuleGroup()
        {
            // ruleGroupId later receives the per-row group counter stored in the text table's
            // groupId columns. ruleType is filled with one constant value by
            // GetInsertWorkRuleGroupSQL.
            string subSql = @"
CREATE TABLE WorkRuleGroup(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
, targetListId LONG
, ruleGroupId LONG
, urlKey INT
, ruleType INT
, ruleOperator INT
, ruleValue TEXT
);";

            subSql += @"
CREATE INDEX WorkRuleGroup_IX1 on WorkRuleGroup(targetListId);";

            return subSql;
        }

        /// <summary>
        /// ワークテーブルサブ文作成（ロジカル用）
        /// </summary>
        /// <returns>SQL文さ</returns>
        private string GetCreateTableSQLForWorkLogicalGroup()
        {
            string subSql = @"
CREATE TABLE WorkLogicalGroup(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
, targetListId LONG
, logicalGroupId LONG
, logicalCondition INT
, combinedTargetListId LONG
);";

            subSql += @"
CREATE INDEX WorkRuleGroup_IX1 on WorkLogicalGroup(targetListId);";

            return subSql;
        }

        /// <summary>
        /// ワーク取込用のWorkUndo、Redo作成用SQL
        /// </summary>
        /// <param name="createTableName">作成テーブル名</param>
        /// <returns>文字列を返す</returns>
        private string GetCreateTableSQLForWorkUndoRedoMap(string createTableName)
        {
            // DB定義
            string addSQL = @"
CREATE TABLE " + createTableName + @"(
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
, entityId LONG not null
, saveId INT not null
);";
            // The index covers entityId because GetInsertRetargetingListRuleGroupUndoSQL and its
            // logical counterpart join the undo map on that column.
            addSQL += @"
CREATE INDEX " + createTableName + "_IX1 on "
 + createTableName + "(entityId);";

            return addSQL;
        }

        /// <summary>
        /// 画面から渡される各行のパラメータを当日マンに投入する
        /// </summary>
        /// <param name="conn">DB接続情報</param>
        /// <returns></returns>
        internal override SQLiteCommand CreateInsertCommandForManmaText(SQLiteConnection conn)
        {
            // The returned command holds the INSERT text and every parameter preset to DBNull.
            // Rows are then bound into this same object by SetParametersForInsertManmaText, which
            // only resets and sets values and never adds parameters.
            var sqlCmd = conn.CreateCommand();

            switch (targetListType)
            {
                case TargetListType.RULE:
                    CreateInsertCommandForManmaTextForRule(sqlCmd);
                    break;
                case TargetListType.LOGICAL:
                    CreateInsertCommandForManmaTextForLogical(sqlCmd);
                    break;
            }

            return sqlCmd;
        }


        /// <summary>
        /// 画面から渡される各行のパラメータを当日マンに投入する（リターゲティングルール用）
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        private void CreateInsertCommandForManmaTextForRule(SQLiteCommand cmd)
        {
            // id is given as NULL so that the AUTOINCREMENT key assigns it. multipleColumnNameOnly
            // and multipleColumnParameterName list the group columns in the same order, which
            // keeps each column paired with its parameter.
            cmd.CommandText = @"
INSERT INTO " + ManmaTextTable + @" (
  id 
, targetListName
, reachStorageStatus
, reachStorageSpan
, targetListDescription
, isAllVisitor
, isDateSpecific
, startDate
, endDate
, txtRowIdx
" + multipleColumnNameOnly
+ @"
)VALUES(
  NULL
, @targetListName
, @reachStorageStatus
, @reachStorageSpan
, @targetListDescription
, @isAllVisitor
, @isDateSpecific
, @startDate
, @endDate
, @txtRowIdx
" + multipleColumnParameterName
+ @"
);
";

            // パラメータリストの定義
            cmd.Parameters.Add(@"@targetListName", System.Data.DbType.String).Value = DBNull.Value;
            // The parameter types follow the text table: text columns bind as String, and the
            // status, span, flag and row-index columns bind as Int32.
            cmd.Parameters.Add(@"@reachStorageStatus", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add(@"@reachStorageSpan", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add(@"@targetListDescription", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add(@"@isAllVisitor", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add(@"@isDateSpecific", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add(@"@startDate", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add(@"@endDate", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add(@"@txtRowIdx", System.Data.DbType.Int32).Value = DBNull.Value;


            // Passing false creates each group parameter here. The per-row call passes true to
            // reset these same parameters, which must already exist under the same names.
            SettingMultipleColumnParameters(cmd, dicMultipleColumnForRule, false);

        }

        /// <summary>
        /// 画面から渡される各行のパラメータを当日マンに投入する（リターゲティングロジカル用）
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        private void CreateInsertCommandForManmaTextForLogical(SQLiteCommand cmd)
        {
            // The logical insert names only the three fixed columns of the logical text table,
            // plus the numbered group columns.
            cmd.CommandText = @"
INSERT INTO " + ManmaTextTable + @" (
  id 
, targetListName
, targetListDescription
, txtRowIdx
" + multipleColumnNameOnly
+ @"
)VALUES(
  NULL
, @targetListName
, @targetListDescription
, @txtRowIdx
" + multipleColumnParameterName
+ @"
);
";

            // パラメータリストの定義
            cmd.Parameters.Add(@"@targetListName", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add(@"@targetListDescription", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add(@"@txtRowIdx", System.Data.DbType.Int32).Value = DBNull.Value;

            SettingMultipleColumnParameters(cmd, dicMultipleColumnForLogical, false);
        }

        /// <summary>
        /// カラムリストをループして、DBパラメータがある場合はinitに、ない場場合はinsertに使うメソッド
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="baseDic"></param>
        /// <param name="isParamClearOnly"></param>
        private void SettingMultipleColumnParameters(SQLiteCommand cmd, Dictionary<string, string> baseDic, bool isParamClearOnly)
        {
            // The outer loop takes the template names from baseDic, and the inner loop takes every
            // numbered column for that name. With two groups, the rule dictionary yields ten
            // parameters, from @groupSeparator1 through @ruleOperator2.
            foreach (var item in baseDic)
            {
                foreach (var item2 in dicMultipleColumn[item.Key])
                {
                    // @ccc01など
                    var parameterName = columnParameterPrefix + item2.Key;

                    var param_type = GetParameterDbType(item2.Value);

                    if (isParamClearOnly)
                    {
                        // Reset mode looks each parameter up by name, so it relies on an earlier
                        // call in add mode on the same command.
                        cmd.Parameters[parameterName].Value = System.DBNull.Value;
                    }
                    else
                    {
                        cmd.Parameters.Add(parameterName, param_type).Value = DBNull.Value;
                    }
                }
            }
        }

        /// <summary>
        /// SQLiteのDBType型に間合わせる
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private System.Data.DbType GetParameterDbType(string dataType)
        {
            // Type words other than INT, LONG or TEXT fall back to DbType.Object. The two
            // templates in this class use only those three words.
            var dbtype = System.Data.DbType.Object;
            switch (dataType)
            {
                case "INT":
                    dbtype = System.Data.DbType.Int32;
                    break;
                case "LONG":
                    dbtype = System.Data.DbType.Int64;
                    break;
                case "TEXT":
                    dbtype = System.Data.DbType.String;
                    break;
            }

            return dbtype;
        }

        /// <summary>
        /// 画面から渡される各行のパラメータを当日マンに投入する
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="row">行情報</param>
        /// <param name="fixedColumnHeaderList">固定ヘッダーリスト</param>
        /// <param name="txtRowIdx">行情報のindex</param>
        internal override void SetParametersForInsertManmaText(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int txtRowIdx)
        {
            // 列順の保存
            if (IDX_targetListName == int.MinValue)
            {
                // The header positions are computed only on the first row, from that call's header
                // list. Later calls reuse the stored positions whatever list they pass, so the
                // column order must not change between rows.
                InitIDXVar(fixedColumnHeaderList); 
            }

            // 基本情報
            SetParameterByInputValue(cmd, "targetListName", IDX_targetListName, row);
            SetParameterByInputValue(cmd, "targetListDescription", IDX_targetListDescription, row);

            switch (targetListType)
            {
                case TargetListType.RULE:
                    SetParameterByInputValue(cmd, "reachStorageSpan", IDX_reachStorageSpan, row);
                    SetParameterByDateValue(cmd, "startDate", IDX_startDate, row);
                    SetParameterByDateValue(cmd, "endDate", IDX_endDate, row);
                    // The three enum-valued columns each pass their own Cache dictionary to
                    // SetParameterByEnumValue, the same mechanism the group columns use for
                    // separators, URL keys and operators.
                    SetParameterByEnumValue(cmd, "reachStorageStatus", IDX_reachStorageStatus, row, CacheReachStorageStatus);
                    SetParameterByEnumValue(cmd, "isAllVisitor", IDX_isAllVisitor, row, CacheIsAllVisitorRule);
                    SetParameterByEnumValue(cmd, "isDateSpecific", IDX_isDateSpecific, row, CacheIsDateSpecificRule);
                    // Clearing all group parameters to NULL first keeps values from the previous
                    // row from leaking into this one, since the same command is reused.
                    SettingMultipleColumnParameters(cmd, dicMultipleColumnForRule, true);
                    break;
                case TargetListType.LOGICAL:
                    // A logical row has no fixed columns of its own beyond name, description and
                    // row index, so only the group parameters are reset here.
                    SettingMultipleColumnParameters(cmd, dicMultipleColumnForLogical, true);
                    break;
            }


            // The grid row position is stored with each inserted row so errors can be reported
            // back against that row.
            cmd.Parameters["@txtRowIdx"].Value = txtRowIdx;

            // The group values and the derived group ids are bound last, after the reset in the
            // branch above.
            SetParametersForInsertManmaTextMultiple(cmd, row, fixedColumnHeaderList);

        }

        /// <summary>
        /// 複数行カラムのパラメータを吐き出すメソッド
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="row">行情報</param>
        /// <param name="fixedColumnHeaderList">固定ヘッダーリスト</param>
        private void SetParametersForInsertManmaTextMultiple(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList)
        {
            // 共通項目
            SetParametersForInsertManmaTextMultiple(cmd, row, fixedColumnHeaderList, IDX_groupSeparator, "groupSeparator", CacheGroupSeparator);

            // The separator pass runs first, and it alone sets the groupId parameters. The passes
            // for the specific type only bind values. Columns given a null cache, ruleValue and
            // combinedTargetListName, are bound as free input, while the others go through their
            // cache.
            switch (targetListType)
            {
                case TargetListType.RULE:
                    SetParametersForInsertManmaTextMultiple(cmd, row, fixedColumnHeaderList, IDX_urlKey, "urlKey", CacheUrlRuleKey);
                    SetParametersForInsertManmaTextMultiple(cmd, row, fixedColumnHeaderList, IDX_ruleValue, "ruleValue", null);
                    SetParametersForInsertManmaTextMultiple(cmd, row, fixedColumnHeaderList, IDX_ruleOperator, "ruleOperator", CacheRuleOperator);
                    break;
                case TargetListType.LOGICAL:
                    SetParametersForInsertManmaTextMultiple(cmd, row, fixedColumnHeaderList, IDX_combinedTargetListName, "combinedTargetListName", null);
                    SetParametersForInsertManmaTextMultiple(cmd, row, fixedColumnHeaderList, IDX_logicalOperator, "logicalOperator", CacheLogicalCondition);
                    break;
            }
        }

        /// <summary>
        /// 複数行カラムのパラメータを吐き出すメソッド
        /// </summary>
        /// <param name="cmd">SQLiteCommand</param>
        /// <param name="row">行情報</param>
        /// <param name="fixedColumnHeaderList">固定ヘッダーリスト</param>
        /// <param name="IDX_Multiple">複数カラムのIDX</param>
        /// <param name="baseKey">Key</param>
        /// <param name="dicEnumCache">指定可能パターンのキャッシュ</param>
        private void SetParametersForInsertManmaTextMultiple(SQLiteCommand cmd, string[] row, List<string> fixedColumnHeaderList, int[] IDX_Multiple, string baseKey, Dictionary<string,int> dicEnumCache = null)
        {
            // baseKey must be a template name the constructor expanded for this list type. For
            // example, urlKey on a logical builder is not a key here, and the lookup throws
            // KeyNotFoundException.
            var dic = dicMultipleColumn[baseKey];
          
            // チェック用変数
            long gid = 0;

            foreach (var indexItem in dic.Select((v, i) => new { KeyValuePair = v, Index = i }))
            {
                var item = indexItem.KeyValuePair;

                // Position in the suffixed-column dictionary equals the group number minus one, so
                // it picks the matching header index.
                var item_IDX = IDX_Multiple[indexItem.Index];

                SQLiteParameter param;

                // dicEnumCache有無で分ける。←有：列挙系、無：その他
                if (dicEnumCache == null)
                {
                    // Both helpers return the parameter they bound, and the separator check below
                    // reads its value back from that parameter.
                    param = SetParameterByInputValue(cmd, item.Key, item_IDX, row);
                }
                else
                {
                    param = SetParameterByEnumValue(cmd, item.Key, item_IDX, row, dicEnumCache);
                }

                // group_separator、group_id同時に設定する。
                if (baseKey == "groupSeparator" && param.Value != DBNull.Value)
                {
                    // groupSeparatorと一致したらグループを加算
                    if (param.Value.Equals(GroupSeparator))
                    {
                        // Suppose a row's separators are a value equal to GroupSeparator, then
                        // another value, then GroupSeparator again. The counter then reads 1, 1,
                        // 2, giving groupId1=1, groupId2=1 and groupId3=2. If the first separator
                        // does not match, gid is still 0 and groupId1 is written as NULL.
                        gid++;
                    }

                    // The group id parameter follows the same numbering as the separator column,
                    // "groupId" plus the 1-based group number.
                    var paramGroupIdName = @"groupId" + (indexItem.Index+1).ToString();
                    // Groups whose separator parameter is NULL skip this block, so their groupId
                    // keeps the NULL from the earlier reset. The IFNULL filter in the work-table
                    // inserts then leaves those groups out.
                    SetParameterForGroupId(cmd, paramGroupIdName, gid);
                }
            }
        }

        /// <summary>
        /// 制限、エラー、UpdateMap作成用、SavePoint調整用の各種コマンドを作成して返却する。
        /// </summary>
        /// <param name="conn">DB接続情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="defaultAdGroupName">デフォルトの広告グループ名</param>
        /// <param name="fixedColumnHeaderListWithoutIgnore">以前は画面固定のヘッダーリスト</param>
        /// <param name="selectedUnEditableColumnList">編集可能ヘッダーリスト</param>
        /// <returns>制限、エラー、UpdateMap作成用、SavePoint調整用の各種コマンドを作成して返却する。</returns>
        internal override SQLiteCommand CreateVariousCommandForStep3(SQLiteConnection conn, long accountId, string defaultAdGroupName, List<string> fixedColumnHeaderListWithoutIgnore, List<string> selectedUnEditableColumnList)
        {
            // Statements are appended to one CommandText in order: the optional locked-column
            // error insert and its delete, then the cross map, then one work insert per group.
            var cmd = conn.CreateCommand();

            cmd.Parameters.Add(new SQLiteParameter(@"@accountId", accountId));

            // The locked-field check only applies when existing lists may be updated and the user
            // selected locked columns.
            if (!CreateOnly && selectedUnEditableColumnList.Count > 0)
            {
                // Only columnListForValueChangedNg is checked here, and its only entry is
                // isDateSpecific. If that header is absent from the list, the returned SQL is
                // empty and only the delete statement is appended.
                cmd.CommandText += GetUnEditableColumnEditedErrorSQL(fixedColumnHeaderListWithoutIgnore, columnListForValueChangedNg);
                // Locked column names are joined for the error message, with a comma in English
                // and the Japanese comma otherwise.
                cmd.Parameters.Add(new SQLiteParameter(@"@unEditableColName", string.Join(Tools.IsEnglish ? @", " : @"、", selectedUnEditableColumnList)));
                // Rows flagged as errors are removed before the cross map is built, so they never
                // reach the entity tables.
                cmd.CommandText += GetDeleteManmaTextSQL();
            }

            // The cross map must exist before the work sub tables are filled, because those
            // inserts join on ManmaCrossMap.
            cmd.CommandText += GetInsertManmaCrossMapSQLForUseTextUpperEntity();

            // The work inserts take map.entityId, so each mapped row's groups are filed under the
            // entity id chosen for it, whether newly generated or reused.
            cmd.CommandText += GetGetInsertWorkSubSQL();

            return cmd;
        }


        /// <summary>
        /// 当日マン用クロスマップを作る
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertManmaCrossMapSQLForUseTextUpperEntity()
        {
            // One map row is written for each text-table row, linking mt.id to @accountId and an
            // entity id. The campaign and ad group columns are NULL.
            string ret = @"
                                INSERT INTO ManmaCrossMap
                                SELECT 
	                                NULL as id
	                                , @accountId as accountId
	                                , NULL as campaignId
	                                , mt.id as manTxtId
                                    , NULL as adGroupId
";
            // In create-only mode every row gets a new entity id; otherwise a name that matches a
            // non-deleted list reuses its id and is marked as existing.
            if (CreateOnly)
            {
                // SEQUENCE_FOR_MLE is an SQL function called with the entity table name, evaluated
                // for each selected row to produce the id of the new entity.
                ret += @", SEQUENCE_FOR_MLE('RetargetingListEntities') AS entityId
                             , " + (int)CrossMapCreateFlg.NEW + " AS createFlg\r\n"; // AFTER_COLNAMES に決められていないので、カラム名ではなく値そのもので問題なし。
            }
            else
            {
                // The CASE tests rl.id to tell whether the LEFT JOIN matched. Matched rows are
                // flagged UPDATE, which is the flag the step-4 REPLACE, undo and redo statements
                // filter on, while unmatched rows are flagged NEW.
                ret += @", IFNULL(rl.targetListId, SEQUENCE_FOR_MLE('RetargetingListEntities')) AS entityId
                             , CASE WHEN rl.id IS NULL THEN " + (int)CrossMapCreateFlg.NEW + " ELSE " + (int)CrossMapCreateFlg.UPDATE + @" END AS createFlg
";
            }

            ret += @" FROM " + ManmaTextTable + @" mt
";

            // The join matches by list name while skipping deleted lists, so a name reused after
            // deletion becomes a new entity.
            if (!CreateOnly)
            {
                ret += @"LEFT JOIN RetargetingListEntities rl
                                ON mt.targetListName = rl.targetListName
		                        AND rl.shape <> " + (int)ComponentShape.DELETED + @"
";
            }

            ret += ";";

            return ret;
        }

        /// <summary>
        /// 当日マンの値を陳列するSQLを作る
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetGetInsertWorkSubSQL()
        {
            string ret = string.Empty;
            // One INSERT is produced per group number, each reading that group's suffixed columns
            // from the text table.
            for (int i = 1; i <= targetListGroupMax; ++i)
            {
                switch (targetListType)
                {
                    case TargetListType.RULE:
                        ret += GetInsertWorkRuleGroupSQL(i);
                        break;
                    case TargetListType.LOGICAL:
                        ret += GetInsertWorkLogicalGroupSQL(i);
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 当日マンの値を陳列するSQLを作る（ルール用）
        /// </summary>
        /// <param name="targetGroupId">TargetGroupID（ルールの番号の先頭の値）</param>
        /// <returns>SQLを返却</returns>
        private string GetInsertWorkRuleGroupSQL(int targetGroupId)
        {
            // For group 2 this selects mt.groupId2, mt.urlKey2, mt.ruleOperator2 and
            // mt.ruleValue2, with ruleType fixed to the URL_RULE value. The WHERE clause skips
            // rows whose groupId2 is NULL or empty.
            string ret = @"
INSERT INTO WorkRuleGroup(
  targetListId
, ruleGroupId
, urlKey
, ruleType
, ruleOperator
, ruleValue
)
SELECT 
  map.entityId AS targetListId
, mt.groupId" + targetGroupId + " AS groupId" +
@"
, mt.urlKey" + targetGroupId + " AS urlKey" +
@"
, " + (int)CampaignEditor.DBAccess.DTO.RuleType.URL_RULE + @" AS ruleType
, mt.ruleOperator" + targetGroupId + " AS ruleOperator" +
@"
, mt.ruleValue" + targetGroupId + " AS ruleValue" +
@"
FROM " + ManmaTextTable + @" mt
INNER JOIN ManmaCrossMap map
ON mt.id = map.manTxtId 
WHERE IFNULL(mt.groupId" + targetGroupId + @", '') <> '';
";

            return ret;
        }

        /// <summary>
        /// 当日マンの値を陳列するSQLを作る（ロジカル用）
        /// </summary>
        /// <param name="targetGroupId">TargetGroupID（ロジカルの番号の先頭の値）</param>
        /// <returns>SQLを返却</returns>
        private string GetInsertWorkLogicalGroupSQL(int targetGroupId)
        {
            // combinedTargetListId is resolved by name. The INNER JOIN to a non-deleted
            // RetargetingListEntities row drops any group whose combinedTargetListName matches no
            // stored list.
            string ret = @"
INSERT INTO WorkLogicalGroup(
  targetListId
, logicalGroupId
, logicalCondition
, combinedTargetListId
)
SELECT 
  map.entityId AS targetListId
, mt.groupId" + targetGroupId + " AS groupId" +
@"
, mt.logicalOperator" + targetGroupId + " AS logicalCondition" +
@"
, rl.targetListId AS combinedTargetListId" +
@"
FROM " + ManmaTextTable + @" mt
    INNER JOIN ManmaCrossMap map
        ON mt.id = map.manTxtId 
    INNER JOIN RetargetingListEntities rl
        ON mt.combinedTargetListName" + targetGroupId + @" = rl.targetListName
        AND rl.shape <> " + (int)ComponentShape.DELETED + @"
WHERE IFNULL(mt.groupId" + targetGroupId + @", '') <> '';
";

            return ret;
        }

        /// <summary>
        /// 各行に付与された、更新時編集不可領域が編集された行はエラーのSQLを作って返却する。
        /// </summary>
        /// <param name="fixedColumnHeaderList">以前の画面固定のヘッダーリスト</param>
        /// <param name="editNgColumnHeaderList">編集可能ヘッダーリスト</param>
        /// <returns>各行に付与された、更新時編集不可領域が編集された行はエラーのSQLを作って返却する。</returns>
        private string GetUnEditableColumnEditedErrorSQL(List<string> fixedColumnHeaderList, List<string> editNgColumnHeaderList)
        {
            // 従属関係のサブSQL
            string ret = string.Empty;

            // The flags hold one entry per checked column, true when that column's header appears
            // in fixedColumnHeaderList.
            Dictionary<string, bool> flag = GetFlagForValueChangedCheck(fixedColumnHeaderList, editNgColumnHeaderList);
            List<string> where = GetWhereListForValueChangedCheck(flag);

            // With no checked columns present in the grid, no error insert is produced.
            if (where.Count <= 0)
            {
                return ret;
            }

            // With isDateSpecific as the only checked column present, the joined condition is
            // IFNULL(rl.isDateSpecific,'') <> IFNULL(mt.isDateSpecific,''). Several present
            // columns would be joined with OR, so a difference in any one of them flags the row.
            string whereStr = string.Join(" OR ", where);

            ret += GetInsertIntoManmaTextNGByEditedErrorSQL(whereStr);

            return ret;
        }

        /// <summary>
        /// 各行に付与された、更新時編集不可領域が編集された行はエラーのSQLを作って返却する。
        /// </summary>
        /// <param name="where">必要行を絞り込むためのwhere条件文</param>
        /// <returns>各行に付与された、更新時編集不可領域が編集された行はエラーのSQLを作って返却する。</returns>
        private string GetInsertIntoManmaTextNGByEditedErrorSQL(string where)
        {
            string ret = string.Empty;

            // One ManmaTextNG row is written for each text row whose name matches a stored,
            // non-deleted list with a positive targetListId and whose checked columns differ. It
            // carries the UNEDITABLE reason, the joined locked column names and the grid row
            // index.
            ret += @"
INSERT INTO ManmaTextNG
SELECT 
    null as id,
    " + (int)TextNgReason.UNEDITABLE + @" as ngReason,
    @unEditableColName as columnName,
    mt.id as manTxtId,
    mt.txtRowIdx
FROM 
		RetargetingListEntities rl
        INNER JOIN " + ManmaTextTable + @" mt
        ON rl.targetListName = mt.targetListName 
            AND rl.shape <> " + (int)ComponentShape.DELETED + @"
            AND rl.targetListId > 0
WHERE ";

            // The only caller returns early when there is no condition, so it always reaches the
            // branch that wraps the condition in parentheses.
            if (string.IsNullOrEmpty(where))
            {
                ret += @"";
            }
            else
            {
                ret += @" (" + where + ")";
            }
            ret += @"
;";

            return ret;
        }


        /// <summary>
        /// 更新・登録実施文を返却する
        /// </summary>
        /// <param name="conn">DB接続情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="fixedColumnHeaderList">固定ヘッダーリスト</param>
        /// <returns>更新・登録実施したSQLiteCommand</returns>
        internal override SQLiteCommand CreateVariousCommandForStep4(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // The three parts run in this order: new lists, then updates to existing lists with
            // undo and redo, then the rule or logical groups. The group insert joins
            // RetargetingListEntities for parentRowId, so the entity rows from the first two parts
            // must exist first.
            var cmd = conn.CreateCommand();

            cmd.Parameters.Add(new SQLiteParameter(@"@accountId", accountId));

            // 配信用リターゲティングリストエンティティ
            cmd.CommandText += GetInsertRetargetingListEntitiesSQL();

            // 配信用　入力してある場合は更新し、未入力の場合はスキップする。
            cmd.CommandText += GetRetargetingListEntitiesSQL(fixedColumnHeaderList);

            // 配信用リターゲティングルール
            cmd.CommandText += GetRetargetingListSubSQL();

            return cmd;
        }

        /// <summary>
        /// 配信用リターゲティングルール or リターゲティングロジカルのSQLを作って返却する。
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetRetargetingListSubSQL()
        {
            string ret = string.Empty;

            // Undo、Redo作成用SQL
            ret += GetRemoveRetargetingListSubRedoSQL();
            ret += GetInsertRetargetingListSubUndoSQL();

            // 配信用 RetargetingListRuleGroup、RetargetingListLogicalGroup
            ret += GetRemoveRetargetingListSubSQL();
            // Every entity in ManmaCrossMap, whether NEW or UPDATE, has its groups deleted, and
            // then all work-table rows are inserted. A list's groups are therefore replaced, not
            // merged.
            ret += GetInsertRetargetingListSubSQL();

            return ret;
        }


        /// <summary>
        /// 追加用配信用 対象リストエンティティのSQLを作って返却する。
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListEntitiesSQL()
        {
            string ret = string.Empty;

            ret += @"
INSERT INTO RetargetingListEntities
(
    id
    , accountId
    , targetListId
    , targetListType
    , targetListName
    , targetListDescription
";
            // Rule lists also carry reach and date settings. The column list here and the SELECT
            // list below switch on the type in the same way, which keeps the positions aligned.
            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret += @"
    , reachStorageStatus
    , reachStorageSpan
    , isAllVisitor
    , isDateSpecific
    , startDate
    , endDate
        ";
                    break;
                case TargetListType.LOGICAL:
                    break;
            }
            ret += @"
    , dlStartDate
    , dlEndDate
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
)";

            // The list type is written as its integer value. Only map rows flagged NEW produce
            // inserts here, because updated lists go through GetRetargetingListEntitiesSQL.
            ret += @"
SELECT 
	NULL AS id
	, map.accountId AS accountId
    , map.entityId AS targetListId
    , " + (int)targetListType + @"
    , mt.targetListName
    , mt.targetListDescription
";
            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret += @"
    , mt.reachStorageStatus
    , mt.reachStorageSpan
    , mt.isAllVisitor
    , mt.isDateSpecific
    , mt.startDate
    , mt.endDate
";
                    break;
                case TargetListType.LOGICAL:
                    break;
            }
            // New rows start with ADDED shape, EDITED status and the Edited error bit, and all
            // download and reflection dates are NULL.
            ret += @"
	, NULL AS dlStartDate
	, NULL AS dlEndDate
	, " + (int)ComponentShape.ADDED + @" AS shape
	, " + (int)ComponentStatus.EDITED + @" AS status
	, " + (int)ErrorBit.Edited + @" AS errorbit
	, NULL AS dlDate
	, NULL AS reflectedDate
FROM 
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.NEW + @"
;";

            return ret;
        }

        /// <summary>
        /// 更新作成文（列ごとに更新されているか否かを考慮）
        /// </summary>
        /// <param name="colName">カラム名</param>
        /// <param name="whereList">where句に記載する文字列を入れたリスト</param>
        private void SetUpdateWhereList(string colName, List<string> whereList)
        {
            // IFNULL on both sides makes NULL and empty compare equal, so a change between them is
            // not treated as an edit.
            whereList.Add(@"IFNULL(rl." + colName + @",'') <> IFNULL(mt." + colName + @",'')");
        }

        /// <summary>
        /// 更新作成文（列ごとに更新されているか否かを考慮）
        /// </summary>
        /// <param name="colName">カラム名</param>
        /// <param name="dicFlag">先程取得したカラム有無の値が入った辞書</param>
        /// <returns>有：mt.ccc、無rl.ccc</returns>
        private string GetUpdateColName(string colName, Dictionary<string, bool> dicFlag)
        {
            string updateTable = string.Empty;

            // A column present in the grid takes the imported value; an absent one keeps the
            // stored value.
            if (dicFlag[colName])
            {
                updateTable = @"mt" + @"." + colName;
            }
            else
            {
                updateTable = @"rl" + @"." + colName;
            }

            return updateTable;
        }

        /// <summary>
        /// 編集可（更新）の配信用リターゲティングリストエンティティを作る
        /// </summary>
        /// <param name="fixedColumnHeaderList">固定ヘッダーリスト</param>
        /// <returns>SQLを返却</returns>
        private string GetRetargetingListEntitiesSQL(List<string> fixedColumnHeaderList)
        {
            string ret = string.Empty;

            // All eight columns of columnListForValueChangedCheck are checked here, unlike the
            // step-3 error check, which looks only at isDateSpecific.
            Dictionary<string, bool> flag = GetFlagForValueChangedCheck(fixedColumnHeaderList, columnListForValueChangedCheck);

            // When none of the checked columns appear in the grid there is nothing to update, so
            // the undo and redo steps are skipped too.
            if (GetWhereListForValueChangedCheck(flag).Count <= 0)
            {
                return ret;
            }

            // 対象が存在するかの文字列
            string where = string.Empty;

            // Undo、Redoの前に、ワークを作成する。
            ret += GetInsertWorkRedoMapSQL(where); // Redoマップを先に作らないと、次者文でエラーとなる。
            // Redo rows for the affected entities are deleted, and their current state is copied
            // to the undo table, before the REPLACE below overwrites them.
            ret += GetDeleteRetargetingListEntitiesRedoSQL(where);
            ret += GetInsertRetargetingListEntitiesUndoSQL(where);
            // The undo map is built after the undo insert so MAX(saveId) picks up the row just
            // written.
            ret += GetInsertWorkUndoMapSQL(where);

            // 配信用
            ret += @"
REPLACE INTO RetargetingListEntities (
    id
    , accountId
    , agreeDate
    , reviewStatus
    , reviewRequestDate
    , targetListId
    , targetListType
    , targetListName
    , targetListDescription
";
            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret += @"
    , reachStorageStatus
    , reachStorageSpan
    , reach
    , snippet
    , isAllVisitor
    , isDateSpecific
    , startDate
    , endDate
";
                    break;
                case TargetListType.LOGICAL:
                    break;
            }
            ret += @"
    , dlStartDate
    , dlEndDate
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
    , targetListTrackId
    , owner
    , closingReason
)
";

            // The REPLACE keeps rl.id, so the stored row is replaced under the same key.
            // GetUpdateColName takes mt for columns present in the grid and rl otherwise, for
            // example mt.targetListName but rl.endDate when the grid has no end date header.
            ret += @"
SELECT 
	rl.id
	, rl.accountId
    , rl.agreeDate
    , rl.reviewStatus
    , rl.reviewRequestDate
    , rl.targetListId
    , rl.targetListType
    ," + GetUpdateColName("targetListName", flag) + @"
    ," + GetUpdateColName("targetListDescription", flag) + @"
";
            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret += @"
    ," + GetUpdateColName("reachStorageStatus", flag) + @"
    ," + GetUpdateColName("reachStorageSpan", flag) + @"
	, rl.reach
	, rl.snippet
    ," + GetUpdateColName("isAllVisitor", flag) + @"
    ," + GetUpdateColName("isDateSpecific", flag) + @"
    ," + GetUpdateColName("startDate", flag) + @"
    ," + GetUpdateColName("endDate", flag) + @"
";
                    break;
                case TargetListType.LOGICAL:
                    break;
            }

            // Status and error bit become EDITED and Edited for every updated row. Shape, review
            // data, reach, snippet, track id, owner and closing reason are copied from the stored
            // row.
            ret += @"
	, rl.dlStartDate
	, rl.dlEndDate
	, rl.shape
	, " + (int)ComponentStatus.EDITED + @" AS status
    , " + (int)ErrorBit.Edited + @" AS errorBit
	, rl.dlDate
	, rl.reflectedDate
	, rl.targetListTrackId
	, rl.owner
	, rl.closingReason
FROM 
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN RetargetingListEntities rl ON rl.targetListId = map.entityid
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.UPDATE + @"
	    " + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + @"
;";

            return ret;
        }


        /// <summary>
        /// 共通部分のプロパティを更新するのに使用する
        /// </summary>
        /// <param name="where">where句</param>
        /// <returns></returns>
        private string GetInsertWorkUndoMapSQL(string where)
        {
            // UNDO selects WorkUndoMap and RetargetingListEntitiesUndo in the shared builder
            // below.
            return GetInsertWorkUndoRedoMapSQL(where, "UNDO");
        }

        /// <summary>
        /// 共通部分のプロパティを更新するのに使用する
        /// </summary>
        /// <param name="where">where句</param>
        /// <returns>SQLを返却</returns>
        private string GetInsertWorkRedoMapSQL(string where)
        {
            // REDO selects WorkRedoMap and RetargetingListEntitiesRedo in the shared builder
            // below.
            return GetInsertWorkUndoRedoMapSQL(where, "REDO");
        }

        /// <summary>
        /// Undo、RedoのSQLを作る処理共通化（Undo、Redoのワーク作成の事前準備）
        /// </summary>
        /// <param name="where">対象が存在するか否かのwhere句</param>
        /// <param name="modeUndoRedo">モード：UndoかRedoか</param>
        /// <returns>SQLを返却</returns>
        private string GetInsertWorkUndoRedoMapSQL(string where, string modeUndoRedo)
        {
            string worktablename = string.Empty;
            string tablename = string.Empty;

            switch (modeUndoRedo)
            {
                case @"UNDO":
                    worktablename = "WorkUndoMap";
                    tablename = "RetargetingListEntitiesUndo";
                    break;
                case @"REDO":
                    worktablename = "WorkRedoMap";
                    tablename = "RetargetingListEntitiesRedo";
                    break;
            }

            // The INNER JOIN to the undo or redo table means only entities that already have a row
            // there contribute to MAX(ur.saveId). When nothing matches, the aggregate still yields
            // one row of NULLs, which the NOT NULL columns reject and OR IGNORE skips.
            string ret = @"
INSERT OR IGNORE INTO " + worktablename + @"
(
      entityId
    , saveId
)
SELECT
      rl.targetListId AS entityId
    , MAX(ur.saveId) AS saveId
	FROM
		ManmaCrossMap map
		INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		INNER JOIN RetargetingListEntities rl ON rl.targetListId = map.entityid
		INNER JOIN " + tablename + @" ur ON ur.targetListId = map.entityid
	WHERE 
		map.createFlg = " + (int)CrossMapCreateFlg.UPDATE + @"
	    " + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + @"
;";

            return ret;
        }


        /// <summary>
        /// Redoテーブル削除文
        /// </summary>
        /// <param name="where">対象が存在するか否かのwhere句</param>
        /// <returns>SQLを返却</returns>
        private string GetDeleteRetargetingListEntitiesRedoSQL(string where)
        {
            // Redo rows are matched on their id against rl.id of the stored entities, restricted
            // to map rows flagged UPDATE.
            string ret = @"
DELETE FROM RetargetingListEntitiesRedo
WHERE id in 
(	SELECT rl.id 
	FROM
		ManmaCrossMap map
		INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
		INNER JOIN RetargetingListEntities rl ON rl.targetListId = map.entityid
	WHERE 
		map.createFlg = " + (int)CrossMapCreateFlg.UPDATE + @"
	    " + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + @"
);
";
            return ret;
        }


        /// <summary>
        /// RetargetingListEntitiesUndoに、更新前のデータを入れておく
        /// </summary>
        /// <param name="where">対象が存在するか否かのwhere句</param>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListEntitiesUndoSQL(string where)
        {
            // No column list is given, so the undo table's columns must follow exactly this order.
            // saveId is passed as NULL, and the undo map built afterwards takes MAX(saveId) from
            // this table.
            string ret = @"
INSERT INTO RetargetingListEntitiesUndo
SELECT 
        NULL AS saveId
        , rl.id                          AS id
        , rl.accountId                   AS accountId
        , rl.agreeDate                   AS agreeDate
        , rl.reviewStatus                AS reviewStatus
        , rl.reviewRequestDate           AS reviewRequestDate
        , rl.targetListId                AS targetListId
        , rl.targetListType              AS targetListType
        , rl.targetListName              AS targetListName
        , rl.targetListDescription       AS targetListDescription
        , rl.reachStorageStatus          AS reachStorageStatus
        , rl.reachStorageSpan            AS reachStorageSpan
        , rl.reach                       AS reach
        , rl.snippet                     AS snippet
        , rl.isAllVisitor                AS isAllVisitor
        , rl.isDateSpecific              AS isDateSpecific
        , rl.startDate                   AS startDate
        , rl.endDate                     AS endDate
        , rl.dlStartDate                 AS dlStartDate
        , rl.dlEndDate                   AS dlEndDate
        , rl.shape                       AS shape
        , rl.status                      AS status
        , rl.errorBit                    AS errorBit
        , rl.dlDate                      AS dlDate
        , rl.reflectedDate               AS reflectedDate
        , rl.targetListTrackId           AS targetListTrackId
        , rl.owner                       AS owner
        , rl.closingReason               AS closingReason
FROM
	ManmaCrossMap map
	INNER JOIN " + ManmaTextTable + @" mt ON mt.id = map.manTxtId
	INNER JOIN RetargetingListEntities rl ON rl.targetListId = map.entityid
WHERE 
	map.createFlg = " + (int)CrossMapCreateFlg.UPDATE + @"
	    " + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + @"
;
";

            return ret;
        }


        /// <summary>
        /// 配信用　ルールまたはロジカルをinsertするSQLを作って返却する。
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListSubSQL()
        {
            string ret = string.Empty;

            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret = GetInsertRetargetingListRuleGroupSQL();
                    break;
                case TargetListType.LOGICAL:
                    ret = GetInsertRetargetingListLogicalGroupSQL();
                    break;
            }
            return ret;
        }

        /// <summary>
        /// ワーク→配信用 RetargetingListRuleGroup SQL
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListRuleGroupSQL()
        {
            // parentRowId takes the entity's row id, found by joining on targetListId. Every work
            // row is inserted, so WorkRuleGroup must hold only the groups produced by this import.
            string ret = @"
INSERT INTO RetargetingListRuleGroup
(
    id
    , parentRowId
    , targetListId
    , ruleGroupId
    , urlKey
    , ruleType
    , ruleOperator
    , ruleValue
)
SELECT 
    NULL AS id
    , rl.id AS parentRowId 
    , wg.targetListId
    , wg.ruleGroupId
    , wg.urlKey
    , wg.ruleType
    , wg.ruleOperator
    , wg.ruleValue
FROM 
	WorkRuleGroup wg INNER JOIN RetargetingListEntities rl
	ON wg.targetListId = rl.targetListId
;";

            return ret;
        }

        /// <summary>
        /// ワーク→配信用 RetargetingListLogicalGroup SQL
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListLogicalGroupSQL()
        {
            string ret = @"
INSERT INTO RetargetingListLogicalGroup
(
    id
    , parentRowId
    , targetListId
    , logicalGroupId
    , logicalCondition
    , combinedTargetListId
)
SELECT 
    NULL AS id
    , rl.id AS parentRowId 
    , wg.targetListId
    , wg.logicalGroupId
    , wg.logicalCondition
    , wg.combinedTargetListId
FROM 
	WorkLogicalGroup wg INNER JOIN RetargetingListEntities rl
	ON wg.targetListId = rl.targetListId
;";

            return ret;
        }


        /// <summary>
        /// 一旦、対象エンティティを削除するためのコマンドを作る(更新)（ルールまたはロジカル）
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetRemoveRetargetingListSubSQL()
        {
            string tableName = string.Empty;
            switch (targetListType)
            {
                case TargetListType.RULE:
                    tableName = "RetargetingListRuleGroup";
                    break;
                case TargetListType.LOGICAL:
                    tableName = "RetargetingListLogicalGroup";
                    break;
            }

            // The delete covers every entity id in ManmaCrossMap, so lists flagged NEW are
            // included as well.
            string ret = @"
DELETE FROM " + tableName + @" WHERE targetListId 
in(	SELECT entityId FROM ManmaCrossMap );
    ";

            return ret;
        }

        /// <summary>
        /// 一旦、対象エンティティをRedoからも削除するためのコマンドを作る(更新)
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetRemoveRetargetingListSubRedoSQL()
        {
            string tableName = string.Empty;
            switch (targetListType)
            {
                case TargetListType.RULE:
                    tableName = "RetargetingListRuleGroupRedo";
                    break;
                case TargetListType.LOGICAL:
                    tableName = "RetargetingListLogicalGroupRedo";
                    break;
            }

            // Redo group rows are matched by the saveId values in WorkRedoMap, which
            // GetInsertWorkRedoMapSQL fills earlier in the same command.
            string ret = @"
DELETE FROM " + tableName + @" WHERE saveId
in( SELECT saveId FROM WorkRedoMap );
    ";

            return ret;
        }

        /// <summary>
        /// 一旦、対象エンティティをUndoから挿入するためのコマンドを作る(更新)（ルールまたはロジカル）
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListSubUndoSQL()
        {
            string ret = string.Empty;

            switch (targetListType)
            {
                case TargetListType.RULE:
                    ret = GetInsertRetargetingListRuleGroupUndoSQL();
                    break;
                case TargetListType.LOGICAL:
                    ret = GetInsertRetargetingListLogicalGroupUndoSQL();
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 一旦、対象エンティティをUndoから挿入するためのコマンドを作る(更新)（ルール）
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListRuleGroupUndoSQL()
        {
            // Each current rule group row of an entity listed in WorkUndoMap is copied with that
            // map row's saveId, which ties it to the entity snapshot taken by
            // GetInsertRetargetingListEntitiesUndoSQL.
            string ret = @"
INSERT INTO RetargetingListRuleGroupUndo
(
  saveId 
, id
, parentRowId
, targetListId
, ruleGroupId
, urlKey
, ruleType
, ruleOperator
, ruleValue 
)
SELECT 
        wu.saveId
        , rg.id
        , rg.parentRowId
        , rg.targetListId
        , rg.ruleGroupId
        , rg.urlKey
        , rg.ruleType
        , rg.ruleOperator
        , rg.ruleValue
FROM
	RetargetingListRuleGroup rg 
    INNER JOIN 
        WorkUndoMap wu ON rg.targetListId = wu.entityId
;";

            return ret;
        }

        /// <summary>
        /// 一旦、対象エンティティをUndoから挿入するためのコマンドを作る(更新)（ロジカル）
        /// </summary>
        /// <returns>SQLを返却</returns>
        private string GetInsertRetargetingListLogicalGroupUndoSQL()
        {
            // The logical groups are copied the same way as the rule groups, keyed by the
            // WorkUndoMap saveId of their entity.
            string ret = @"
INSERT INTO RetargetingListLogicalGroupUndo
(
  saveId 
, id
, parentRowId
, targetListId
, logicalGroupId
, logicalCondition
, combinedTargetListId
)
SELECT 
        wu.saveId
        , lg.id
        , lg.parentRowId
        , lg.targetListId
        , lg.logicalGroupId
        , lg.logicalCondition
        , lg.combinedTargetListId
FROM
	RetargetingListLogicalGroup lg
    INNER JOIN WorkUndoMap wu ON lg.targetListId = wu.entityId
;";

            return ret;
        }

        /// <summary>
        /// 画面処理分類が変更時のみ使用する更新文を返却する
        /// </summary>
        /// <param name="conn">DB接続情報</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="fixedColumnHeaderList">固定ヘッダーリスト</param>
        /// <returns>null</returns>
        internal override SQLiteCommand CreateVariousCommandForStep5(SQLiteConnection conn, long accountId, List<string> fixedColumnHeaderList)
        {
            // This builder has no step-5 command; callers receive null.
            return null;
        }
    }
}
