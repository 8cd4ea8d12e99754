/*
 * Replays a saved redo step against a SQLite table. It reads the redo keys for the given rows,
 * copies the rows' present state into the undo table, writes the redo copy back into the table and
 * then removes the consumed redo rows. Execute picks one of three paths: a group path for setNo
 * 512 that also removes new rows and gathers the rest of the save set, a relation path that
 * carries child tables along by parentRowId, and a plain path that also moves label associations.
 * The key lists filled in the first step are state that every later step reads, so the steps only
 * work in the order Execute calls them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using CampaignEditor.DBAccess.DTO.KeyEntities;

namespace CampaignEditor.DBAccess.UndoRedo
{
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;

    /// <summary>
    /// redoテーブルからのリストア
    /// </summary>
    /// <typeparam name="TE"></typeparam>
    /// <typeparam name="TR"></typeparam>
    internal class RedoExecuter<TE, TR>
        where TE : IEntitiesKey, new()
        where TR : IUndoRedoKey, new()
    {
        /// <summary>
        /// All commands are created on this one connection, and it is never opened or closed here,
        /// so the caller owns its state and any transaction.
        /// </summary>
        private SQLiteConnection conn;
        private DBAccess dbAccess;
        private string targetTable;
        private string undoTable;
        private string redoTable;
        private int setNo;
        /// <summary>
        /// These are the rows the redo is applied to. Each is matched to its redo key through
        /// GetRowId, and the group path also reads the first element as a FeedRelationKeyDTO.
        /// </summary>
        private List<TE> currentRowList;
        /// <summary>
        /// Only the group constructor supplies this list. DeleteNewRecordByGroup appends the row
        /// ids of the new rows it deleted to it, so the caller sees them through its own list.
        /// </summary>
        private List<long> deletedIdList;
        /// <summary>
        /// Only the group constructor supplies this list. GetRedoByGroup appends to it the keys of
        /// rows in the same save set that are not in currentRowList. The other constructors leave
        /// both lists null, so only the third one can feed the setNo 512 path.
        /// </summary>
        private List<TR> returnIdList;
        /// <summary>
        /// 再実行キー
        /// </summary>
        public List<TR> redoKeyList = new List<TR>();
        /// <summary>
        /// 削除後に新規行リスト
        /// </summary>
        public List<TE> deletedKeyDtoList = new List<TE>();
        /// <summary>
        /// 親行存在確認リスト
        /// </summary>
        public List<TE> needParentCheckList = new List<TE>();
        /// <summary>
        /// リレーション対象テーブル名
        /// </summary>
        private List<string> relationList;
        /// <summary>
        /// リレーションなし処理モード
        /// </summary>
        private bool notRelation = true;
        /// <summary>
        /// プレースホルダータイプ
        /// </summary>
        private int placeholderType;
        /// <summary>
        /// uurキー操作クラス
        /// </summary>
        private IUndoRedoKey iRedoKey;
        /// <summary>
        /// リドゥキー分割処理IEnumerable
        /// </summary>
        private IEnumerable<IEnumerable<TR>> chunkedRedoKeysList;
        /// <summary>
        /// 削除対象新規行分割処理IEnumerable
        /// </summary>
        private IEnumerable<IEnumerable<TE>> chunkedDeleteNewRowsList;
        /// <summary>
        /// 一括コミット件数
        /// </summary>
        private int CHUNK_CNT = 800;

        /// <summary>
        /// 実行コンストラクタ（異なる）
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="dbAccess"></param>
        /// <param name="targetTable"></param>
        /// <param name="undoTable"></param>
        /// <param name="redoTable"></param>
        /// <param name="setNo"></param>
        /// <param name="currentRowList"></param>
        public RedoExecuter(SQLiteConnection conn, DBAccess dbAccess, string targetTable, string undoTable, string redoTable, int setNo, List<TE> currentRowList)
        {
            // Table names are taken as given. relationList stays null and notRelation stays true,
            // so Execute takes the plain path for any setNo other than 512.
            this.conn = conn;
            this.dbAccess = dbAccess;
            this.targetTable = targetTable;
            this.undoTable = undoTable;
            this.redoTable = redoTable;
            this.setNo = setNo;
            this.currentRowList = currentRowList;
            // A blank TR instance only produces the key lookup SQL for GetRedo and GetRedoByGroup;
            // each key that is found is read into its own new TR.
            iRedoKey = new TR();
        }

        /// <summary>
        /// 実行コンストラクタ リレーション
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="dbAccess"></param>
        /// <param name="targetTable"></param>
        /// <param name="setNo"></param>
        /// <param name="currentRowList"></param>
        /// <param name="relationList"></param>
        public RedoExecuter(SQLiteConnection conn, DBAccess dbAccess, string targetTable, int setNo, List<TE> currentRowList, List<string> relationList = null)
        {
            this.conn = conn;
            this.dbAccess = dbAccess;
            this.targetTable = targetTable;
            // The undo and redo names are derived by suffix: a target table Foo gives FooUndo and
            // FooRedo, the same suffixes the relation path adds to each child table.
            this.undoTable = targetTable + "Undo";
            this.redoTable = targetTable + "Redo";
            this.setNo = setNo;
            this.currentRowList = currentRowList;
            // Passing null keeps notRelation true, so this constructor then behaves like the plain
            // one, only with derived table names.
            if (relationList != null)
            {
                this.relationList = relationList;
                notRelation = false;
            }
            iRedoKey = new TR();
        }

        /// <summary>
        /// 実行コンストラクタ（同じ）　※グループ用追加情報に注意
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="dbAccess"></param>
        /// <param name="targetTable"></param>
        /// <param name="undoTable"></param>
        /// <param name="redoTable"></param>
        /// <param name="setNo"></param>
        /// <param name="currentRowList"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="returnIdList"></param>
        /// <param name="placeholderType">プレースホルダータイプ</param>
        public RedoExecuter(SQLiteConnection conn, DBAccess dbAccess, string targetTable, string undoTable, string redoTable, int setNo,
                              List<TE> currentRowList, List<long> deletedIdList, List<TR> returnIdList, int placeholderType)
        {
            this.conn = conn;
            this.dbAccess = dbAccess;
            this.targetTable = targetTable;
            this.undoTable = undoTable;
            this.redoTable = redoTable;
            this.setNo = setNo;
            this.currentRowList = currentRowList;
            this.deletedIdList = deletedIdList;
            this.returnIdList = returnIdList;
            // placeholderType is read only by GetRedoByGroup's fallback lookup of the latest save
            // id.
            this.placeholderType = placeholderType;
            iRedoKey = new TR();
        }

        /// <summary>
        /// ラベル関連の処理に使用するプロパティ
        /// </summary>
        /// <returns></returns>
        private bool IsLabelsComponent
        {
            get
            {
                // Only these four sets carry label associations. The result decides whether the
                // plain path also backs up, clears, restores and deletes label rows.
                switch ((ComponentSetNo)setNo)
                {
                    case ComponentSetNo.AD_GROUP:
                    case ComponentSetNo.KEYWORD:
                    case ComponentSetNo.AD:
                    case ComponentSetNo.CAMPAIGN:
                        return true;
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// ラベルタイプ 
        /// </summary>
        private ComponentType LabelsComponentType => Tools.GetConponentType((ComponentSetNo)setNo);

        /// <summary>
        /// 実行
        /// </summary>
        internal void Execute()
        {
            // setNo 512 takes the group path. Its steps write into the caller's deletedIdList and
            // returnIdList, and they remove new rows before restoring.
            if (setNo == 512)
            {
                GetRedoByGroup();
                BackupToUndoByGroup();
                DeleteNewRecordByGroup();
                RestoreFromRedoByGroup();
                DeleteRedoByGroup();
            }
            else
            {
                // Keys are read first because every later step works from redoKeyList and
                // chunkedRedoKeysList.
                GetRedo();
                if (notRelation)
                {
                    // The present rows go to undo before RestoreFromRedo overwrites them. The
                    // label associations are cleared after that backup and before the redo labels
                    // are put back. DeleteRedo comes last because it needs the same save ids that
                    // the restore used.
                    BackupToUndo();
                    DeleteLabelAssociationsWithParentRedo();
                    RestoreFromRedo();
                    DeleteRedo();
                }
                else
                {
                    BackupToUndoRelation();
                    RestoreFromRedoRelation();
                    DeleteRedoRelation();
                }
            }
        }

        /// <summary>
        /// redoテーブルからのリストア用キー取得
        /// </summary>
        internal void GetRedo()
        {
            // Runs the key query once per current row, with @id bound to its row id, and reads
            // only the first result row. Rows without a redo entry add nothing, so redoKeyList can
            // be shorter than currentRowList or even empty.
            var selectCmd = conn.CreateCommand();
            selectCmd.CommandText = iRedoKey.GetUndoRedoKeySQL(false);
            selectCmd.Parameters.Add(new SQLiteParameter("@id", null));
            foreach (var dto in currentRowList)
            {
                selectCmd.Parameters["@id"].Value = dto.GetRowId();
                var sdr = selectCmd.ExecuteReader();
                if (sdr.Read())
                {
                    var redoKey = new TR();
                    redoKey.ReadForGetUndoRedoKeySQL(sdr);
                    // Rows whose key reports a need for parent validation are also listed in
                    // needParentCheckList; the key is kept in redoKeyList either way.
                    if(redoKey.IsNeedParentValidateUndoRedo(dto))
                    {
                        needParentCheckList.Add(dto);
                    }
                    redoKeyList.Add(redoKey);
                }
                sdr.Close();
            }
            // The batch steps read this chunked view, while RestoreFromRedo and the label calls
            // read redoKeyList directly.
            chunkedRedoKeysList = Tools.ChunkList(redoKeyList, CHUNK_CNT);
        }

        /// <summary>
        /// 親属性が参照しているラベルを取得したredotableのSAVEIDで削除する
        /// </summary>
        private void DeleteLabelAssociationsWithParentRedo()
        {
            // Runs only for label components and passes the save ids of every redo key with the
            // component type. With no redo keys, the id sequence is empty.
            if (IsLabelsComponent)
            {
                // 親属性が参照しているラベルを取得したredotableから退避する
                DBAccess.DeleteLabelAssociationsRowsFromSaveIds(conn, false, redoKeyList.Select(x => x.GetSaveId()), LabelsComponentType);
            }
        }

        /// <summary>
        /// 照合対象テーブルから保存ID経由でUndoテーブルにバックアップする
        /// </summary>
        private void BackupToUndo()
        {
            // sequenceを事前に取得しておく
            long sequence = IsLabelsComponent ? DBAccess.GetSequence(conn, Tools.GetUndoRedoTableName(LabelsComponentType, true)) : long.MaxValue;

            // The label undo sequence is read before any row is inserted here and is handed to
            // BackupLabelAssociationsToUndoRedo afterwards. For other components, long.MaxValue is
            // never passed on because that call is skipped.
            var cmd = conn.CreateCommand();
            // The statement is built for exactly CHUNK_CNT positional parameters, which are added
            // once below and rebound for each chunk.
            cmd.CommandText = dbAccess.insertFormTableToUndoRedoTableSql(targetTable, undoTable, setNo, CHUNK_CNT);
            for (int i = 0; i < CHUNK_CNT; i++)
            {
                cmd.Parameters.Add(new SQLiteParameter());
            }
            // redoリストから一括コミットリストをループリストア処理へ渡す
            foreach (var chunkredoKeys in chunkedRedoKeysList)
            {
                var redoKeys = chunkredoKeys.ToList();
                for (int i = 0; i < CHUNK_CNT; i++)
                {
                    // Slots past the end of a short chunk get long.MinValue, so the statement
                    // keeps its fixed parameter count. For example, 3 keys bind slots 0 to 2 to
                    // their row ids and slots 3 to 799 to long.MinValue. This relies on each chunk
                    // holding at most CHUNK_CNT keys.
                    cmd.Parameters[i].Value = i < redoKeys.Count ? redoKeys[i].GetRowId() : long.MinValue;
                }
                // The command runs once per chunk. With no redo keys there are no chunks, and
                // nothing is copied.
                cmd.ExecuteNonQuery();
            }

            if (IsLabelsComponent)
            {
                DBAccess.BackupLabelAssociationsToUndoRedo(conn, true, LabelsComponentType, sequence);
            }
        }

        /// <summary>
        /// redoテーブルから保存ID経由でリストアする
        /// </summary>
        private void RestoreFromRedo()
        {
            var cmd = conn.CreateCommand();
            // Each key is applied by its own execution with @id and @saveId bound, so a row is
            // restored from the redo copy saved under that key's save id.
            cmd.CommandText = dbAccess.UpdateFromUndoRedoTableToTableBySaveIdSql(redoTable, targetTable, setNo);
            cmd.Parameters.Add(new SQLiteParameter("@id", null));
            cmd.Parameters.Add(new SQLiteParameter("@saveId", null));
            foreach (var redoKey in redoKeyList)
            {
                cmd.Parameters["@id"].Value = redoKey.GetRowId();
                cmd.Parameters["@saveId"].Value = redoKey.GetSaveId();
                cmd.ExecuteNonQuery();
            }

            // redoからラベルを戻す
            if (IsLabelsComponent)
            {
                // Label associations come back from the redo side for the same save ids, after the
                // main rows are restored.
                DBAccess.RestoreLabelFromUndoRedo(conn, false, LabelsComponentType, redoKeyList.Select(k => k.GetSaveId()));
            }
        }

        /// <summary>
        /// redoテーブルから保存ID経由で削除し、ラベル関連の紐付けを削除する
        /// </summary>
        private void DeleteRedo()
        {
            var cmd = conn.CreateCommand();
            // Uses the same fixed-slot pattern as BackupToUndo, but binds save ids rather than row
            // ids. GetRedo or GetRedoByGroup must have built chunkedRedoKeysList before this runs.
            cmd.CommandText = dbAccess.hardDeleteTargetRecordUndoRedoSql(redoTable, CHUNK_CNT);
            for (int i = 0; i < CHUNK_CNT; i++)
            {
                cmd.Parameters.Add(new SQLiteParameter());
            }
            // redoリストから一括コミットリストをループリストア処理へ渡す
            foreach (var chunkredoKeys in chunkedRedoKeysList)
            {
                var redoKeys = chunkredoKeys.ToList();
                for (int i = 0; i < CHUNK_CNT; i++)
                {
                    cmd.Parameters[i].Value = i < redoKeys.Count ? redoKeys[i].GetSaveId() : long.MinValue;
                }
                cmd.ExecuteNonQuery();
            }

            if (IsLabelsComponent)
            {
                // The label associations stored for the consumed save ids are deleted last, once
                // no restore step needs them.
                DBAccess.DeleteLabelAssociationsUndoRedo(conn, false, redoKeyList.Select(r => r.GetSaveId()), LabelsComponentType);
            }
        }

        /// <summary>
        /// 照合対象テーブルから保存ID経由でUndoテーブルにバックアップする
        /// </summary>
        private void BackupToUndoRelation()
        {
            // Builds two commands once and runs both per redo key. One copies the main row into
            // the undo table; the other copies that row's children from every related table into
            // their undo tables.
            using (var selectCmd = conn.CreateCommand())
            using (var childListCmd = conn.CreateCommand())
            {
                // 関係子:Mainテーブルからundoにバックアップ
                Table selectTable = (new SelectQuery("main")).Tables.Add("main", targetTable, "MAIN");
                // Column lists come from the Table descriptor that SelectQuery registers for the
                // table. The same alias list is used for both the insert side and the select side,
                // so the columns line up by position.
                var sb = new StringBuilder();
                sb.Append(" INSERT INTO " + undoTable + "(");
                sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()) + ")");
                sb.Append(" SELECT ");
                sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()));
                sb.Append(" FROM " + (targetTable ?? ""));
                sb.Append(" WHERE id = @id;");
                selectCmd.CommandText = sb.ToString();
                selectCmd.Parameters.Add("@id", DbType.Int64);

                // 関係親：子テーブルからundoにバックアップ
                foreach (string childTable in relationList)
                {
                    selectTable = (new SelectQuery("rl")).Tables.Add("rl", childTable, "MAIN");
                    sb = new StringBuilder();
                    sb.Append(" INSERT INTO " + childTable + "Undo(");
                    sb.Append(" saveId,");
                    sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()) + ")");
                    sb.Append(" SELECT ");
                    sb.Append(" @saveId,");
                    sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()));
                    sb.Append(" FROM " + (childTable ?? ""));
                    sb.Append(" WHERE parentRowId = @id;");
                    // Each child table appends one statement to the same command text, so a single
                    // execution covers all children. @id and @saveId are added only on the first
                    // pass because every statement shares them.
                    childListCmd.CommandText += sb.ToString();
                    if (!childListCmd.Parameters.Contains("@id"))
                    {
                        childListCmd.Parameters.Add("@id", DbType.Int64);
                        childListCmd.Parameters.Add("@saveId", DbType.Int64);
                    }
                }

                //落とし込み実行
                foreach (var redoKey in redoKeyList)
                {
                    selectCmd.Parameters["@id"].Value = redoKey.GetRowId();
                    selectCmd.ExecuteNonQuery();

                    childListCmd.Parameters["@id"].Value = redoKey.GetRowId();
                    // The child rows take the rowid of the undo row just inserted for the parent
                    // as their saveId. This must therefore follow selectCmd.ExecuteNonQuery with
                    // no other insert in between.
                    childListCmd.Parameters["@saveId"].Value = conn.LastInsertRowId;
                    childListCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// redoテーブルから保存ID経由でリストアする
        /// </summary>
        private void RestoreFromRedoRelation()
        {
            // The main row is restored with REPLACE INTO from the redo copy for the key's save id.
            // This overwrites an existing row with the same key, or inserts the row if it is
            // missing.
            using (var selectCmd = conn.CreateCommand())
            using (var parentListCmd = conn.CreateCommand())
            {
                // Mainテーブルへのリストア
                Table selectTable = (new SelectQuery("main")).Tables.Add("main", targetTable, "MAIN");
                var sb = new StringBuilder();
                sb.Append(" REPLACE INTO " + targetTable + "(");
                sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()) + ")");
                sb.Append(" SELECT ");
                sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()));
                sb.Append(" FROM " + (redoTable ?? ""));
                sb.Append(" WHERE saveId = @saveId;");
                selectCmd.CommandText = sb.ToString();
                selectCmd.Parameters.Add("@saveId", DbType.Int64);

                // 子テーブルへのリストア
                foreach (string childTable in relationList)
                {
                    selectTable = (new SelectQuery("rl")).Tables.Add("rl", childTable, "MAIN");
                    sb = new StringBuilder();
                    // The parent's current children are deleted before the redo children are
                    // inserted, so children added after the save do not survive and none are
                    // duplicated.
                    sb.Append(" DELETE FROM " + childTable + " WHERE parentRowId = @id;");
                    sb.Append(" INSERT INTO " + childTable + "(");
                    sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()) + ")");
                    sb.Append(" SELECT ");
                    sb.Append(string.Join(",", selectTable.Columns.Select(p => p.Alias).ToArray()));
                    sb.Append(" FROM " + childTable + "Redo");
                    sb.Append(" WHERE saveId = @saveId;");
                    parentListCmd.CommandText += sb.ToString();
                    if (!parentListCmd.Parameters.Contains("@id"))
                    {
                        parentListCmd.Parameters.Add("@id", DbType.Int64);
                        parentListCmd.Parameters.Add("@saveId", DbType.Int64);
                    }
                }
                //落とし込み実行
                foreach (var redoKey in redoKeyList)
                {
                    selectCmd.Parameters["@saveId"].Value = redoKey.GetSaveId();
                    selectCmd.ExecuteNonQuery();

                    parentListCmd.Parameters["@id"].Value = redoKey.GetRowId();
                    parentListCmd.Parameters["@saveId"].Value = redoKey.GetSaveId();
                    // The child statements for all related tables run in one execution per key,
                    // after the parent row is back in place.
                    parentListCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// redoテーブルから保存ID経由で削除する
        /// </summary>
        private void DeleteRedoRelation()
        {
            using (var cmd = conn.CreateCommand())
            {
                var sb = new StringBuilder();
                // Builds one batch that deletes the save id from the main redo table and from
                // every child redo table, then runs it once per redo key.
                sb.Append(" DELETE FROM " + targetTable + "Redo WHERE saveId = @saveId;");
                foreach (var childtTable in relationList)
                {
                    sb.Append(" DELETE FROM " + childtTable + "Redo WHERE saveId = @saveId;");
                }
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Add("@saveId", DbType.Int64);
                foreach (var undoKey in redoKeyList)
                {
                    cmd.Parameters["@saveId"].Value = undoKey.GetSaveId();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// redoテーブルからのリストア用キー取得
        /// </summary>
        private void GetRedoByGroup()
        {
            // Works like GetRedo, but also keeps the save id of the last key found in retSaveId,
            // where -1 means none was found.
            var cmd = conn.CreateCommand();
            cmd.CommandText = iRedoKey.GetUndoRedoKeySQL(false);
            cmd.Parameters.Add(new SQLiteParameter("@id", null));
            long retSaveId = -1;

            foreach (var dto in currentRowList)
            {
                cmd.Parameters["@id"].Value = dto.GetRowId();
                var sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    var redoKey = new TR();
                    redoKey.ReadForGetUndoRedoKeySQL(sdr);
                    if(redoKey.IsNeedParentValidateUndoRedo(dto))
                    {
                        needParentCheckList.Add(dto);
                    }
                    redoKeyList.Add(redoKey);
                    retSaveId = redoKey.GetSaveId();
                }
                else if(dto.GetEntityId() < 0)
                {
                    // A row with no redo entry and a negative entity id is treated as a new row,
                    // so it is queued for deletion and for parent checking.
                    deletedKeyDtoList.Add(dto);
                    needParentCheckList.Add(dto);
                }
                sdr.Close();
            }
            //redoKeyListが0かつ、新規行以外が再度更新した場合該当saveIDがなくなるので、復元する必要あり
            if (retSaveId == -1)
            {
                // When no key was found, the latest save id is looked up in FeedAssociationsRedo
                // by campaign and placeholder type. This needs currentRowList to be non-empty with
                // a FeedRelationKeyDTO as its first element; otherwise the index or the cast
                // throws.
                long retCampaignId = ((FeedRelationKeyDTO)(IEntitiesKey)currentRowList[0]).campaignId;
                long retAdGroupId = ((FeedRelationKeyDTO)(IEntitiesKey)currentRowList[0]).adGroupId;
                var sb = new StringBuilder();
                sb.Append(" SELECT MAX(saveId) FROM FeedAssociationsRedo");
                sb.Append(" WHERE campaignId = " + retCampaignId);
                //キャンペーンフィード時の右連動対応
                if (retAdGroupId != 0)
                {
                    // A nonzero adGroupId narrows the search to that ad group with componentType
                    // 2. Otherwise the campaign level is searched with componentType 1.
                    sb.Append(" AND adGroupId = " + retAdGroupId);
                    sb.Append(" AND componentType = 2");
                }
                else
                {
                    sb.Append(" AND componentType = 1");
                }
                sb.Append(" AND placeholderType = " + placeholderType + ";");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Clear();
                int id;
                // MAX over no rows yields NULL, which fails int.TryParse and leaves retSaveId at
                // -1.
                object val = cmd.ExecuteScalar();
                if (val != null)
                {
                    if (int.TryParse(val.ToString(), out id))
                    {
                        retSaveId = id;
                    }
                }
            }

            //redoKey1件で且つ新規行以外の場合、削除情報取られるのを防止
            if (redoKeyList.Count == 0 && retSaveId == -1)
            {
                // When there are neither keys nor a fallback save id, the queued new rows are
                // dropped, so nothing is recorded as deleted.
                deletedKeyDtoList = new List<TE>();
            }

            //グループ追加情報取得
            if (retSaveId >= 0)
            {
                // Loads the other rows stored under the same save id, excluding every current row
                // through positional parameters bound to their row ids. For example, current rows
                // 10 and 11 against a save set holding 10, 11 and 12 add only the key for row 12
                // to returnIdList.
                var sb = new StringBuilder();
                sb.Append(" SELECT saveId, id, campaignId, adGroupId, feedItemId FROM FeedAssociationsRedo");
                sb.Append(" WHERE id not in (" + string.Join(",", Enumerable.Repeat('?', currentRowList.Count).ToArray()) + ")");
                sb.Append(" AND saveid = " + retSaveId + ";");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Clear();
                for (int i = 0; i < currentRowList.Count; i++)
                {
                    cmd.Parameters.Add(new SQLiteParameter());
                    cmd.Parameters[i].Value = currentRowList[i].GetRowId();
                }
                var sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    var retKey = new TR();
                    retKey.ReadForGetUndoRedoKeySQL(sdr);
                    returnIdList.Add(retKey);
                }
                sdr.Close();
            }
            // Both chunk views are built here because the later group steps only read them.
            chunkedRedoKeysList = Tools.ChunkList(redoKeyList, CHUNK_CNT);
            chunkedDeleteNewRowsList = Tools.ChunkList(deletedKeyDtoList, CHUNK_CNT);
        }

        /// <summary>
        /// 照合対象テーブルから保存ID経由でUndoテーブルにバックアップする
        /// </summary>
        private void BackupToUndoByGroup()
        {
            // Nothing is backed up when neither redo keys nor other save-set rows were found.
            // RestoreFromRedoByGroup and DeleteNewRecordByGroup apply the same test.
            if (redoKeyList.Count == 0 && returnIdList.Count == 0)
            {
                return;
            }

            var cmd = conn.CreateCommand();
            // The new undo save id is one past the current maximum: an empty undo table gives 1,
            // and a maximum of 7 gives 8.
            cmd.CommandText = "SELECT ifnull(MAX(saveId), 0) + 1 AS maxSaveId FROM " + undoTable + ";";
            long maxSaveId = (long)cmd.ExecuteScalar();

            var sb = new StringBuilder();
            sb.Append(" INSERT INTO " + undoTable + "(");
            sb.Append("   saveId,");
            sb.Append("   id,");
            sb.Append("   accountId,");
            sb.Append("   campaignId,");
            sb.Append("   adGroupId,");
            sb.Append("   feedItemId,");
            sb.Append("   componentType,");
            sb.Append("   placeholderType,");
            sb.Append("   dlDate,");
            sb.Append("   shape,");
            sb.Append("   status,");
            sb.Append("   reflectedDate,");
            sb.Append("   errorColumnInfo,");
            sb.Append("   devicePlatform,");
            sb.Append("   errorBit)");
            sb.Append(" SELECT ");
            sb.Append(" @saveId,");
            sb.Append("   id,");
            sb.Append("   accountId,");
            sb.Append("   campaignId,");
            sb.Append("   adGroupId,");
            sb.Append("   feedItemId,");
            sb.Append("   componentType,");
            sb.Append("   placeholderType,");
            sb.Append("   dlDate,");
            sb.Append("   shape,");
            sb.Append("   status,");
            sb.Append("   reflectedDate,");
            sb.Append("   errorColumnInfo,");
            sb.Append("   devicePlatform,");
            sb.Append("   errorBit");
            sb.Append(" FROM " + (targetTable ?? ""));
            sb.Append(" WHERE ");
            // Every current row, not just those with redo keys, is copied under that one save id.
            // Rows are matched by id through one positional parameter per row.
            sb.Append("   id in (" + string.Join(",", Enumerable.Repeat('?', currentRowList.Count).ToArray()) + ")");

            cmd.CommandText = sb.ToString();
            cmd.Parameters.Add("@saveId", DbType.Int64);
            for (int i = 0; i < currentRowList.Count; i++)
            {
                cmd.Parameters.Add(new SQLiteParameter());
            }

            // Slot 0 is @saveId because it was added first, so the row ids start at slot 1.
            cmd.Parameters[0].Value = maxSaveId;

            List<TE> redoKeysCopy = currentRowList.ToList();
            for (int i = 0; i < currentRowList.Count; i++)
            {
                cmd.Parameters[i + 1].Value = i < redoKeysCopy.Count ? redoKeysCopy[i].GetRowId() : long.MinValue;
            }
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// redoテーブルから保存ID経由でリストアする
        /// </summary>
        private void RestoreFromRedoByGroup()
        {
            if (redoKeyList.Count == 0 && returnIdList.Count == 0)
            {
                return;
            }
            //返却用更新前saveID
            long oldSaveId = -1;
            var cmd = conn.CreateCommand();
            // Each key's row is updated from its redo copy by id and save id, and oldSaveId ends
            // up holding the last key's save id.
            cmd.CommandText = dbAccess.UpdateFromUndoRedoTableToTableByIdSaveIdSql(redoTable, targetTable, setNo);
            cmd.Parameters.Add(new SQLiteParameter("@id", null));
            cmd.Parameters.Add(new SQLiteParameter("@saveId", null));
            foreach (var redoKey in redoKeyList)
            {
                cmd.Parameters["@id"].Value = redoKey.GetRowId();
                cmd.Parameters["@saveId"].Value = redoKey.GetSaveId();
                cmd.ExecuteNonQuery();
                oldSaveId = redoKey.GetSaveId();
            }

            if (returnIdList.Count > 0)
            {
                // With no redo keys, the save id comes from the first gathered save-set row
                // instead.
                if (oldSaveId == -1)
                {
                    oldSaveId = returnIdList[0].GetSaveId();
                }
                //接続先にreturnIdListの行があったら、MAINからredoに挿入
                cmd.CommandText = dbAccess.insertFormTableToUndoRedoTableByIdSaveIdSql(redoTable, targetTable, setNo, returnIdList.Count);
                cmd.Parameters.Clear();
                cmd.Parameters.Add(new SQLiteParameter("@saveId", oldSaveId));
                for (int i = 0; i < returnIdList.Count; i++)
                {
                    cmd.Parameters.Add(new SQLiteParameter());
                    cmd.Parameters[i + 1].Value = returnIdList[i].GetRowId();
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 新規行を対象テーブルから削除する
        /// </summary>
        private void DeleteNewRecordByGroup()
        {
            if (redoKeyList.Count == 0 && returnIdList.Count == 0)
            {
                return;
            }

            var cmd = conn.CreateCommand();
            // The slot count shrinks to the chunk size when there is only one chunk, so 5 new rows
            // give a five-slot statement. With more than one chunk it keeps CHUNK_CNT slots and
            // pads short chunks with long.MinValue. With no new rows, the loop does not run.
            int count = CHUNK_CNT;
            if((chunkedDeleteNewRowsList.Count() == 1))
            {
                count = chunkedDeleteNewRowsList.First().Count();
            }
            cmd.CommandText = dbAccess.hardDeleteTargetRecordSql(targetTable, count);
            for (int i = 0; i < count; i++)
            {
                cmd.Parameters.Add(new SQLiteParameter());
            }

            foreach(var chankNewDtoKeys in chunkedDeleteNewRowsList)
            {
                var NewDtoKeys = chankNewDtoKeys.ToList();
                for (int i = 0; i < count; i++)
                {
                    cmd.Parameters[i].Value = i < NewDtoKeys.Count ? NewDtoKeys[i].GetRowId() : long.MinValue;
                }
                cmd.ExecuteNonQuery();
            }

            //判別用にキー退避
            foreach(TE dto in deletedKeyDtoList)
            {
                // The deleted ids go into the caller's deletedIdList. This runs only when the
                // early return above was not taken.
                deletedIdList.Add(dto.GetRowId());
            }
        }

        /// <summary>
        /// redoテーブルから保存ID経由で削除する
        /// </summary>
        private void DeleteRedoByGroup()
        {
            // With no redo keys but some gathered save-set rows, the redo rows for the first
            // gathered row's save id are deleted with a two-slot statement whose second slot holds
            // long.MinValue. When there are keys, the shared DeleteRedo does the chunked delete.
            if (redoKeyList.Count == 0)
            {
                if (returnIdList.Count > 0)
                {
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = dbAccess.hardDeleteTargetRecordUndoRedoSql(redoTable, 2);
                    for (int i = 0; i < 2; i++)
                    {
                        cmd.Parameters.Add(new SQLiteParameter());
                    }
                    cmd.Parameters[0].Value = returnIdList[0].GetSaveId();
                    cmd.Parameters[1].Value = long.MinValue;
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {
                // DeleteRedo also checks IsLabelsComponent for this setNo, so label associations
                // are removed here only if 512 maps to one of the four label sets.
                DeleteRedo();
            }
        }

    }
}
