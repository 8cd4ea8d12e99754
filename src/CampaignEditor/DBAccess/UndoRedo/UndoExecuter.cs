/*
 * Reverts one batch of edits on a target table using its paired undo and redo tables, over an open
 * SQLite connection. Execute chooses one of three paths: a grouped path for FEED_RELATION, a
 * per-row path for ordinary tables, and a relation path that also copies child tables linked by
 * parentRowId. Each path runs in fixed order: find the undo keys for the current rows, copy the
 * present state into the redo table, hard-delete rows that have no undo entry, write the undo
 * values back, then drop the used undo rows. The steps share the key lists that the first step
 * fills. Four component types also back up, restore and delete their label associations.
 */
using CampaignEditor.DBAccess.Common;
using System;
using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.DBAccess.UndoRedo
{

    /// <summary>
    /// The type arguments are the entity key read from each current row (TE) and the undo/redo key
    /// built from each undo lookup (TU). The first step fills the key lists and chunk sequences,
    /// and every later step reads them, so Execute is the only safe entry point.
    /// </summary>
    internal class UndoExecuter<TE, TU> where TE : IEntitiesKey, new() where TU : IUndoRedoKey, new()
    {
        // チャンク単位
        private const int CHUNK_CNT = 800;

        //UndoRedo保存処理の場合はnullが入る
        private SQLiteConnection conn;

        //UndoRedo保存処理の場合はnullが入る
        private DBAccess.Data.DBAccess dbAccess;

        /// <summary>
        /// The live table whose rows are deleted, backed up to redo, and overwritten from undo.
        /// </summary>
        private string targetTable;

        /// <summary>
        /// The source of restored values. The second constructor derives it by appending "Undo" to
        /// targetTable.
        /// </summary>
        private string undoTable;

        /// <summary>
        /// The destination for the backup of the current state taken before undo values are written
        /// back.
        /// </summary>
        private string redoTable;

        /// <summary>
        /// Cast to ComponentSetNo to pick the FEED_RELATION path, decide label handling, and choose
        /// the lower-entity delete statements.
        /// </summary>
        private int setNo;

        //UndoRedo保存処理の場合はnullが入る
        private List<TE> currentRowList = null;

        //UndoRedo保存処理の場合はnullが入る
        private List<long> deletedIdList = null;

        /// <summary>
        /// Only the third constructor sets this, and the grouped path both appends to it and reads
        /// it. It holds keys of rows under the chosen undo saveId whose ids are not among the
        /// current rows.
        /// </summary>
        private List<TU> returnIdList;

        // 親要素削除確認のためUndo存在確認をして返す
        public List<TU> undoKeyList = new List<TU>();
        /// <summary>
        /// Current rows that have no undo entry and a negative entity id. They are hard-deleted,
        /// and their row ids are appended to deletedIdList.
        /// </summary>
        public List<TE> deletedKeyDtoList = new List<TE>();

        /// <summary>
        /// Current rows the caller must check against their parent. This is every new row in
        /// deletedKeyDtoList, plus, in the per-row path, each row whose undo key reports
        /// IsNeedParentValidateUndoRedo.
        /// </summary>
        public List<TE> needParentCheckList = new List<TE>();


        //ジェネリックパスUndo→Redo処理
        public UndoExecuter(
            SQLiteConnection conn,
            DBAccess.Data.DBAccess dbAccess,
            string targetTable,
            string undoTable,
            string redoTable,
            int setNo,
            List<TE> currentRowList,
            List<long> deletedIdList)
        {
            this.conn = conn;
            this.dbAccess = dbAccess;
            this.targetTable = targetTable;
            this.undoTable = undoTable;
            this.redoTable = redoTable;
            this.setNo = setNo;
            this.currentRowList = currentRowList;
            this.deletedIdList = deletedIdList;

            // This instance is used only to supply the SQL that looks up the undo key for one row
            // id.
            this.iUndoKey = new TU();
        }
        //ジェネリックパスリレーションテーブルを跨がないUndoRedo
        public UndoExecuter(
            SQLiteConnection conn,
            DBAccess.Data.DBAccess dbAccess,
            string targetTable,
            int setNo,
            List<TE> currentRowList,
            List<long> deletedIdList,
            List<string> relationList = null)
        {
            this.conn = conn;
            this.dbAccess = dbAccess;
            this.targetTable = targetTable;
            // Undo and redo table names follow the target by suffix: a targetTable of "Ads" gives
            // "AdsUndo" and "AdsRedo".
            this.undoTable = targetTable + "Undo";
            this.redoTable = targetTable + "Redo";
            this.setNo = setNo;
            this.currentRowList = currentRowList;
            this.deletedIdList = deletedIdList;
            // When relationList is passed, notRelation becomes false and Execute takes the
            // relation path. Without it, the per-row path is used.
            if(relationList != null)
            {
                this.relationList = relationList;
                notRelation = false;
            }
            this.iUndoKey = new TU();
        }

        public UndoExecuter(
            SQLiteConnection conn,
            DBAccess.Data.DBAccess dbAccess,
            string targetTable,
            string undoTable,
            string redoTable,
            int setNo,
            List<TE> currentRowList,
            List<long> deletedIdList,
            List<TU> returnIdList,
            int placeholderType
            )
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
            // placeholderType is read only by the grouped fallback query in GetUndoByGroup.
            this.placeholderType = placeholderType;


            this.iUndoKey = new TU();
        }

        /// <summary>
        /// True for exactly four set numbers: AD_GROUP, KEYWORD, AD and CAMPAIGN. These are the
        /// sets whose label associations are backed up, restored and deleted along with their rows.
        /// </summary>
        private bool IsLabelsComponent
        {
            get
            {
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

        private ComponentType LabelsComponentType
        {
            get
            {
                // Maps setNo to the ComponentType passed to every label-association call.
                return Tools.GetConponentType((ComponentSetNo)setNo);
            }
        }

        /// <summary>
        /// Undo操作実行
        /// </summary>
        internal void Execute()
        {
            // FEED_RELATION runs its own five grouped steps in order and returns. It never reaches
            // the per-row or relation steps below.
            if (this.setNo == (int)ComponentSetNo.FEED_RELATION)
            {
                GetUndoByGroup();
                BackupToRedoByGroup();
                DeleteNewRecordByGroup();
                RestoreFromUndoByGroup();
                DeleteUndoByGroup();

                return;
            }

            // アクションによって使い分ける
            GetUndo();

            // GetUndo has already split the current rows into undo keys and new rows. New rows are
            // hard-deleted first, then their label associations by entity id.
            DeleteNewRecord();
            DeleteLabelAssociationsWithParentDelete();


            // Both branches take the redo backup before writing undo values back, so the redo
            // table keeps the pre-undo state.
            if (notRelation)
            {
                BackupToRedo();
                DeleteLabelAssociationsWithParentUndo();
                RestoreFromUndo();
                DeleteUndo();
            }
            else
            {
                BackupToRedoRelation();
                RestoreFromUndoRelation();
                DeleteUndoRelation();
            }
        }

        /// <summary>
        /// IDから該当のUndoを取得
        /// </summary>
        private void GetUndo()
        {
            // 対象Undo取得
            var p = conn.CreateCommand();
            // The key SQL binds a single @id. The command is reused for every current row by
            // changing only that value.
            p.CommandText = iUndoKey.GetUndoRedoKeySQL(true);
            p.Parameters.Add(new SQLiteParameter("@id"));

            // Only the first result row is read for each current row. A row with no undo entry and
            // a non-negative entity id adds to no list and is left unchanged.
            foreach (TE t in currentRowList)
            {
                p.Parameters["@id"].Value = t.GetRowId();
                var reader = p.ExecuteReader();
                if (reader.Read())
                {
                    var u = new TU();
                    u.ReadForGetUndoRedoKeySQL(reader);
                    // Parent validation is decided by the undo key against its own entity row.
                    if (u.IsNeedParentValidateUndoRedo(t))
                    {
                        needParentCheckList.Add(t);
                    }
                    undoKeyList.Add(u); // SaveIDとIDのIndexクラスを作成して追加
                }
                else if (t.GetEntityId() < 0)
                {
                    // A negative entity id with no undo entry counts as a record created after the
                    // save point, so undo removes it.
                    deletedKeyDtoList.Add(t);
                    needParentCheckList.Add(t);
                }
                reader.Close();
            }

            // The chunked views are built once here. The 800-parameter statements in BackupToRedo,
            // DeleteUndo and DeleteNewRecord consume them.
            chunkedUndoKeysList = Tools.ChunkList(undoKeyList, CHUNK_CNT);
            chunkedDeleteNewRowsList = Tools.ChunkList(deletedKeyDtoList, CHUNK_CNT);
        }

        /// <summary>
        /// 親要素削除に伴うラベル関連付け削除
        /// </summary>
        private void DeleteLabelAssociationsWithParentDelete()
        {
            if (!IsLabelsComponent) return;
            // Removes label links of the new rows being deleted, keyed by entity id. It only
            // covers rows in deletedKeyDtoList.
            DBAccess.Data.DBAccess.DeleteLabelAssociationsRowsFromEntityId(conn, deletedKeyDtoList.Select(r => r.GetEntityId()), this.LabelsComponentType);
        }

        /// <summary>
        /// 親要素undoに伴うラベル関連付け削除
        /// </summary>
        private void DeleteLabelAssociationsWithParentUndo()
        {
            if (!IsLabelsComponent) return;
            // Clears the current label links of rows about to be restored, keyed by their undo
            // saveIds, so RestoreFromUndo can write back the saved links. Execute calls it after
            // BackupToRedo has copied those links to redo.
            DBAccess.Data.DBAccess.DeleteLabelAssociationsRowsFromSaveIds(conn, true, undoKeyList.Select(r => r.GetSaveId()), this.LabelsComponentType);
        }

        /// <summary>
        /// 現在の行のバックアップをRedoSaveIdに格納
        /// </summary>
        private void BackupToRedo()
        {
            // ラベル関連付けのバックアップ
            long redoSaveId = (IsLabelsComponent ? DBAccess.Data.DBAccess.GetSequence(conn, Tools.GetUndoRedoTableName(LabelsComponentType, false)) : long.MaxValue);

            var command = conn.CreateCommand();
            // The statement text is built for exactly CHUNK_CNT positional parameters, and one
            // command is reused for every chunk.
            command.CommandText = dbAccess.insertFormTableToUndoRedoTableSql(targetTable, redoTable, setNo, CHUNK_CNT);
            for (int i = 0; i < CHUNK_CNT; i++)
            {
                command.Parameters.Add(new SQLiteParameter());
            }

            foreach (var chunk in chunkedUndoKeysList)
            {

                var chunkList = chunk.ToList();

                for (int i = 0; i < CHUNK_CNT; i++)
                {
                    // Unused slots in a short chunk get long.MinValue, so the fixed 800-slot
                    // statement still runs. For a chunk of 200 keys, slots 200 to 799 hold
                    // long.MinValue.
                    command.Parameters[i].Value =
                        i < chunkList.Count ? chunkList[i].GetRowId() : long.MinValue;
                }
                command.ExecuteNonQuery();
            }

            // The redo sequence value read at the start of this method is passed to the label
            // backup, so the label rows are stored under that id.
            if (IsLabelsComponent)
            {
                // ラベル関連付けのバックアップ
                DBAccess.Data.DBAccess.BackupLabelAssociationsToUndoRedo(conn, false, LabelsComponentType, redoSaveId);
            }
        }

        /// <summary>
        /// 該当のIDから、Undoから抜き出してきた値をセットしていく
        /// </summary>
        private void RestoreFromUndo()
        {
            // 対象行を置き換える
            var command = conn.CreateCommand();
            // Runs once per undo key with @id as the target row and @saveId as the undo snapshot,
            // so each row is restored from its own save.
            command.CommandText = dbAccess.UpdateFromUndoRedoTableToTableBySaveIdSql(undoTable, targetTable, setNo);
            command.Parameters.Add(new SQLiteParameter("@id"));
            command.Parameters.Add(new SQLiteParameter("@saveId"));

            foreach (var undoKey in undoKeyList)
            {
                command.Parameters["@id"].Value = undoKey.GetRowId();
                command.Parameters["@saveId"].Value = undoKey.GetSaveId();
                command.ExecuteNonQuery();
            }

            // Restores label associations for the same saveIds. Their current links were removed
            // earlier by DeleteLabelAssociationsWithParentUndo.
            if (IsLabelsComponent)
            {
                // ラベル関連付けのUndo
                DBAccess.Data.DBAccess.RestoreLabelFromUndoRedo(conn, true, LabelsComponentType, undoKeyList.Select(k => k.GetSaveId()));
            }
        }

        /// <summary>
        /// deletedIdListで取ってきた行を削除
        /// </summary>
        private void DeleteUndo()
        {
            // Undo から削除
            var command = conn.CreateCommand();
            // Deletes undo rows by saveId in the same fixed CHUNK_CNT-slot form as BackupToRedo.
            // The grouped path also calls it from DeleteUndoByGroup.
            command.CommandText = dbAccess.hardDeleteTargetRecordUndoRedoSql(undoTable, CHUNK_CNT);

            for (int i = 0; i < CHUNK_CNT; i++)
            {
                command.Parameters.Add(new SQLiteParameter());
            }

            foreach (var chunk in chunkedUndoKeysList)
            {
                var chunkList = chunk.ToList();
                for (int i = 0; i < CHUNK_CNT; i++)
                {
                    // Binds saveIds, not row ids, because the undo table is keyed by save. Empty
                    // slots are padded with long.MinValue.
                    command.Parameters[i].Value =
                        i < chunkList.Count ? chunkList[i].GetSaveId() : long.MinValue;
                }
                command.ExecuteNonQuery();
            }

            // Removes the label-association undo rows for the consumed saveIds, so they cannot be
            // applied a second time.
            if (IsLabelsComponent)
            {
                // ラベル関連付けの削除
                DBAccess.Data.DBAccess.DeleteLabelAssociationsUndoRedo(conn, true, undoKeyList.Select(r => r.GetSaveId()), LabelsComponentType);
            }

        }


        /// <summary>
        /// The default true selects the per-row path. Only the relation constructor sets it to
        /// false.
        /// </summary>
        private Boolean notRelation = true;
        private List<string> relationList;

        private int placeholderType = 0;

        /// <summary>
        /// Typed as the interface because it is only used to fetch key-lookup SQL, never to hold a
        /// key.
        /// </summary>
        IUndoRedoKey iUndoKey;

        /// <summary>
        /// Null until GetUndo or GetUndoByGroup runs. Every chunked step relies on that order.
        /// </summary>
        IEnumerable<IEnumerable<TU>> chunkedUndoKeysList;
        IEnumerable<IEnumerable<TE>> chunkedDeleteNewRowsList;


        /// <summary>
        /// 新規レコード削除 主キーIDで判定
        /// </summary>
        private void DeleteNewRecord()
        {
            var commandTarget = conn.CreateCommand();
            var commandRedo = conn.CreateCommand();
            List<SQLiteCommand> commandLowerEntity = new List<SQLiteCommand>();

            // With exactly one chunk, the statements are built for that chunk's size, so no
            // padding is needed. For 3 new rows the delete SQL has 3 placeholders. With more
            // chunks, CHUNK_CNT placeholders are used and the final chunk is padded.
            var chankCount = CHUNK_CNT;
            if (chunkedDeleteNewRowsList.Count() == 1)
            {
                chankCount = chunkedDeleteNewRowsList.First().Count();
            }

            // New rows are removed from both the target and the redo table by row id.
            commandTarget.CommandText = dbAccess.hardDeleteTargetRecordSql(targetTable, chankCount);
            commandRedo.CommandText = dbAccess.hardDeleteTargetRecordSql(redoTable, chankCount);
            // The helper returns a statement for each lower-entity table tied to this setNo. Each
            // one gets the same slot count and is bound with entity ids, not row ids.
            foreach (var commandText in dbAccess.hardDeleteLowerEntitySqlList(setNo, chankCount))
            {
                var lcommad = conn.CreateCommand();
                lcommad.CommandText = commandText;
                commandLowerEntity.Add(lcommad);
            }

            for (int i = 0; i < chankCount; i++)
            {
                commandTarget.Parameters.Add(new SQLiteParameter());
                commandRedo.Parameters.Add(new SQLiteParameter());
                foreach (var lcommad in commandLowerEntity)
                {
                    lcommad.Parameters.Add(new SQLiteParameter());
                }
            }

            // For each chunk, the target delete, the redo delete and every lower-entity delete run
            // in that order.
            foreach (var chunk in chunkedDeleteNewRowsList)
            {
                var chunkList = chunk.ToList();
                for (int i = 0; i < chankCount; i++)
                {
                    commandTarget.Parameters[i].Value = i < chunkList.Count ? chunkList[i].GetRowId() : long.MinValue;
                    commandRedo.Parameters[i].Value = i < chunkList.Count ? chunkList[i].GetRowId() : long.MinValue;
                    foreach (var lcommad in commandLowerEntity)
                    {
                        lcommad.Parameters[i].Value = i < chunkList.Count ? chunkList[i].GetEntityId() : long.MinValue;
                    }
                }
                commandTarget.ExecuteNonQuery();
                commandRedo.ExecuteNonQuery();

                foreach (var lcommand in commandLowerEntity)
                {
                    lcommand.ExecuteNonQuery();
                }
            }

            // Appends to the caller's list, so after Execute it can see which row ids were
            // removed.
            foreach (var t in deletedKeyDtoList)
            {
                deletedIdList.Add(t.GetRowId());
            }

        }

        /// <summary>
        /// BackupToRedo
        /// </summary>
        void BackupToRedoRelation()
        {
            // Builds the column list from the SelectQuery table definition of targetTable. The
            // same alias list is used for both the INSERT columns and the SELECT, so values land
            // in matching columns.
            using (var command = conn.CreateCommand())
            using (var commandUndo = conn.CreateCommand())
            {
                //main
                Table table = new SelectQuery("main").Tables.Add("main", targetTable, "MAIN");

                //リレーションがない場合は通常のバックアップ方法でコピーする
                StringBuilder query = new StringBuilder();
                query.Append(" INSERT INTO " + redoTable + "(");
                query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()) + ")");
                query.Append(" SELECT ");
                query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()));
                query.Append(" FROM " + targetTable ?? "");
                query.Append(" WHERE id = @id;");

                command.CommandText = query.ToString();
                command.Parameters.Add("@id", System.Data.DbType.Int64);

                // Each related table gets an INSERT into its "Redo" table that copies every child
                // whose parentRowId is the main row. All the INSERTs go into one command text.
                foreach (var relationTarget in relationList)
                {
                    table = new SelectQuery("rl").Tables.Add("rl", relationTarget, "MAIN");
                    query = new StringBuilder();
                    query.Append(" INSERT INTO " + relationTarget + "Redo(");
                    query.Append(" saveId,");
                    query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()) + ")");
                    query.Append(" SELECT ");
                    query.Append(" @saveId,");
                    query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()));
                    query.Append(" FROM " + relationTarget ?? "");
                    query.Append(" WHERE parentRowId = @id;");

                    commandUndo.CommandText += query.ToString();
                    // Parameters are added only once, because every appended statement shares @id
                    // and @saveId.
                    if (!commandUndo.Parameters.Contains("@id"))
                    {
                        commandUndo.Parameters.Add("@id", System.Data.DbType.Int64);
                        commandUndo.Parameters.Add("@saveId", System.Data.DbType.Int64);
                    }
                }

                foreach (var undoKey in undoKeyList)
                {
                    command.Parameters["@id"].Value = undoKey.GetRowId();
                    // The main row must be inserted right before reading LastInsertRowId. That
                    // rowid becomes the saveId of its children in the redo tables, which links
                    // them to the redo row.
                    command.ExecuteNonQuery();

                    commandUndo.Parameters["@id"].Value = undoKey.GetRowId();
                    commandUndo.Parameters["@saveId"].Value = conn.LastInsertRowId;
                    commandUndo.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 該当のIDから、Undoから抜き出してきた値をセットしていく
        /// </summary>
        internal void RestoreFromUndoRelation()
        {
            // 対象行を置き換える
            using (var command = conn.CreateCommand())
            using (var commandUndo = conn.CreateCommand())
            {
                //main
                Table table = new SelectQuery("main").Tables.Add("main", targetTable, "MAIN");

                //リレーションがない場合は通常のバックアップ方法で復元する
                StringBuilder query = new StringBuilder();
                // REPLACE INTO overwrites the live row with the columns saved under the key's
                // saveId, or inserts it if it is missing.
                query.Append(" REPLACE INTO " + targetTable + "(");
                query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()) + ")");
                query.Append(" SELECT ");
                query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()));
                query.Append(" FROM " + undoTable ?? "");
                query.Append(" WHERE saveId = @saveId;");

                command.CommandText = query.ToString();
                command.Parameters.Add("@saveId", System.Data.DbType.Int64);

                foreach (var relationTarget in relationList)
                {
                    table = new SelectQuery("rl").Tables.Add("rl", relationTarget, "MAIN");
                    query = new StringBuilder();
                    // For each related table, existing children of the row are deleted before the
                    // saved children are copied back from "Undo". This leaves exactly the saved
                    // child set, not a merge.
                    query.Append(" DELETE FROM " + relationTarget + " WHERE parentRowId = @id;");
                    query.Append(" INSERT INTO " + relationTarget + "(");
                    query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()) + ")");
                    query.Append(" SELECT ");
                    query.Append(String.Join(",", table.Columns.Select(p => p.Alias).ToArray()));
                    query.Append(" FROM " + relationTarget + "Undo");
                    query.Append(" WHERE saveId = @saveId;");

                    commandUndo.CommandText += query.ToString();
                    if (!commandUndo.Parameters.Contains("@id"))
                    {
                        commandUndo.Parameters.Add("@id", System.Data.DbType.Int64);
                        commandUndo.Parameters.Add("@saveId", System.Data.DbType.Int64);
                    }
                }

                // For each key, the main row is restored first, then its related tables, using the
                // key's row id and saveId.
                foreach (var undoKey in undoKeyList)
                {
                    command.Parameters["@saveId"].Value = undoKey.GetSaveId();
                    command.ExecuteNonQuery();

                    commandUndo.Parameters["@id"].Value = undoKey.GetRowId();
                    commandUndo.Parameters["@saveId"].Value = undoKey.GetSaveId();
                    commandUndo.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// DeleteUndo
        /// </summary>
        internal void DeleteUndoRelation()
        {
            // Undo から削除
            using (var command = conn.CreateCommand())
            {
                StringBuilder query = new StringBuilder();
                // The undo table name is rebuilt from targetTable here. Related "Undo" tables are
                // cleared by the same saveId in one command.
                query.Append(" DELETE FROM " + targetTable + "Undo WHERE saveId = @saveId;");
                foreach (var relationTarget in relationList)
                {
                    query.Append(" DELETE FROM " + relationTarget + "Undo WHERE saveId = @saveId;");
                }

                command.CommandText = query.ToString();
                command.Parameters.Add("@saveId", System.Data.DbType.Int64);

                foreach (var undoKey in undoKeyList)
                {
                    command.Parameters["@saveId"].Value = undoKey.GetSaveId();
                    command.ExecuteNonQuery();
                }
            }
        }


        #region IDから該当のUndoを取得

        // 特殊 IDではなくFEEDRELATIONSで削除されたものを元に戻す。
        private void GetUndoByGroup()
        {
            // 対象Undo取得
            var p = conn.CreateCommand();
            // Looks up undo keys per row as GetUndo does, but with no parent-validation check.
            p.CommandText = iUndoKey.GetUndoRedoKeySQL(true);
            p.Parameters.Add(new SQLiteParameter("@id"));

            // Holds the saveId of the last undo key found, or -1 when none was found.
            long undoMaxSwq = -1L;
            foreach (var t in currentRowList)
            {
                p.Parameters["@id"].Value = t.GetRowId();
                var reader = p.ExecuteReader();
                if (reader.Read())
                {
                    var u = new TU();
                    u.ReadForGetUndoRedoKeySQL(reader);
                    undoKeyList.Add(u); // SaveIDとIDのIndexクラスを作成して追加
                    undoMaxSwq = u.GetSaveId();
                }
                else if (t.GetEntityId() < 0)
                {
                    deletedKeyDtoList.Add(t);
                    needParentCheckList.Add(t);
                }
                reader.Close();
            }

            // 親と連動して削除されている場合、UndoIDが指定されていない場合があってので取得し再度存在確認
            // 紐づいている対象アイテムは同じグループのので、一つだけ見る。
            if (undoMaxSwq == -1L)
            {

                // 今回更新対象から外れるフィードの連携を取消するので、先頭のパラメータから連携を見る
                var cids = ((FeedRelationKeyDTO)(object)currentRowList[0]).campaignId;
                // The fallback reads campaignId and adGroupId from the first current row only.
                // This cast requires TE to be FeedRelationKeyDTO and the list to be non-empty.
                var aids = ((FeedRelationKeyDTO)(object)currentRowList[0]).adGroupId;

                // 前拡張webの出力と同じであることを確認すること
                StringBuilder query = new StringBuilder();

                // This query reads FeedAssociationsUndo by name rather than undoTable. It
                // interpolates campaignId, adGroupId and placeholderType into the text.
                query.Append(" SELECT MAX(saveId) FROM FeedAssociationsUndo");
                query.Append($" WHERE campaignId = {cids}" ?? "");
                // A non-zero adGroupId selects componentType 2 scoped to that ad group. Zero
                // selects componentType 1 at campaign level.
                if (aids != 0L)
                {
                    query.Append($" AND adGroupId = {aids}" ?? "");
                    query.Append(" AND componentType = 2");
                }
                else
                {
                    query.Append(" AND componentType = 1");
                }
                query.Append($" AND placeholderType = {placeholderType};" ?? "");
                p.CommandText = query.ToString();
                p.Parameters.Clear();
                int saveId;

                object c = p.ExecuteScalar();
                // MAX over no rows returns NULL. That converts to an empty string, TryParse fails,
                // and undoMaxSwq stays -1, so the block below is skipped.
                if (c != null && Int32.TryParse(c.ToString(), out saveId))
                {
                    undoMaxSwq = saveId;
                }
            }

            if (undoMaxSwq >= 0)
            {
                StringBuilder query = new StringBuilder();

                // Collects the other rows saved under the chosen saveId whose ids are not among
                // the current rows. RestoreFromUndoByGroup puts these rows back.
                query.Append(" SELECT saveId, id, campaignId, adGroupId, feedItemId FROM FeedAssociationsUndo");
                // 今回更新対象から外れるフィードを表示し直す
                query.Append(" WHERE id not in (" + string.Join(",", Enumerable.Repeat('?', currentRowList.Count).ToArray()) + ")");
                // The positional "?" parameters are bound to the current row ids in order. The
                // saveId is concatenated into the text.
                query.Append(" AND saveid = " + undoMaxSwq + ";");

                p.CommandText = query.ToString();
                p.Parameters.Clear();

                for (int i = 0; i < currentRowList.Count; i++)
                {
                    p.Parameters.Add(new SQLiteParameter());
                    p.Parameters[i].Value = currentRowList[i].GetRowId();
                }
                var reader = p.ExecuteReader();

                while (reader.Read())
                {
                    var u = new TU();
                    u.ReadForGetUndoRedoKeySQL(reader);
                    returnIdList.Add(u); // SaveIDとIDのIndexクラスを作成して追加
                }
                reader.Close();
            }


            // The chunk sequences are rebuilt from the grouped lists for DeleteNewRecordByGroup
            // and DeleteUndo.
            chunkedUndoKeysList = Tools.ChunkList(undoKeyList, CHUNK_CNT);
            chunkedDeleteNewRowsList = Tools.ChunkList(deletedKeyDtoList, CHUNK_CNT);
        }
        #endregion

        /// <summary>
        /// Copies every current row of the target table into the redo table under one new saveId. A
        /// single redo entry covers the whole group.
        /// </summary>
        private void BackupToRedoByGroup()
        {
            // Skips the backup when there is nothing to undo and no new row to remove.
            if (undoKeyList.Count() == 0 && deletedKeyDtoList.Count() == 0) return;
            var p = conn.CreateCommand();

            // The next redo saveId is the current maximum plus one. With a maximum of 41 it is 42,
            // and with an empty table ifnull gives 1.
            p.CommandText = $"SELECT ifnull(MAX(saveId), 0) + 1 AS maxSaveId FROM {redoTable};";
            long redoSaveId = (long)p.ExecuteScalar();

            StringBuilder query1 = new StringBuilder();
            query1.Append(" INSERT INTO " + redoTable + "(");
            query1.Append("   saveId,");
            query1.Append("   id,");
            query1.Append("   accountId,");
            query1.Append("   campaignId,");
            query1.Append("   adGroupId,");
            query1.Append("   feedItemId,");
            query1.Append("   componentType,");
            query1.Append("   placeholderType,");
            query1.Append("   dlDate,");
            query1.Append("   shape,");
            query1.Append("   status,");
            query1.Append("   reflectedDate,");
            query1.Append("   errorColumnInfo,");
            query1.Append("   devicePlatform,");
            query1.Append("   errorBit)");
            query1.Append(" SELECT ");
            query1.Append(" @saveId,");
            query1.Append("   id,");
            query1.Append("   accountId,");
            query1.Append("   campaignId,");
            query1.Append("   adGroupId,");
            query1.Append("   feedItemId,");
            query1.Append("   componentType,");
            query1.Append("   placeholderType,");
            query1.Append("   dlDate,");
            query1.Append("   shape,");
            query1.Append("   status,");
            query1.Append("   reflectedDate,");
            query1.Append("   errorColumnInfo,");
            query1.Append("   devicePlatform,");
            query1.Append("   errorBit");
            query1.Append(" FROM " + targetTable ?? "");
            query1.Append(" WHERE ");
            // The column list is fixed here rather than read from a table definition. One "?" is
            // emitted per current row.
            query1.Append("   id in (" + string.Join(",", Enumerable.Repeat('?', currentRowList.Count).ToArray()) + ")");

            p.CommandText = query1.ToString();

            p.Parameters.Clear();
            // Parameter 0 is @saveId. Parameters 1 to n hold the current row ids in list order.
            p.Parameters.Add("@saveId", System.Data.DbType.Int64);

            for (int i = 0; i < currentRowList.Count; i++)
            {
                p.Parameters.Add(new SQLiteParameter());
            }

            p.Parameters[0].Value = redoSaveId;
            var k = currentRowList.ToList();
            for (int i = 0; i < currentRowList.Count; i++)
            {
                p.Parameters[i + 1].Value = (
                    i < k.Count ? k[i].GetRowId() : long.MinValue);
            }
            // All current rows are copied in one statement, including rows that have no undo key.
            p.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes undo values back for each grouped key, then re-adds the rows collected in
        /// returnIdList under a single saveId.
        /// </summary>
        private void RestoreFromUndoByGroup()
        {

            // 対象行を置き換える
            var p = conn.CreateCommand();
            var undoMaxSwq = -1L;
            // Uses both id and saveId to pick the undo row, unlike the per-row path, which keys
            // the update on saveId.
            p.CommandText = dbAccess.UpdateFromUndoRedoTableToTableByIdSaveIdSql(undoTable, targetTable, setNo);
            p.Parameters.Add(new SQLiteParameter("@id"));
            p.Parameters.Add(new SQLiteParameter("@saveId"));

            foreach (var undoKey in undoKeyList)
            {
                p.Parameters["@id"].Value = undoKey.GetRowId();
                p.Parameters["@saveId"].Value = undoKey.GetSaveId();
                p.ExecuteNonQuery();
                // After the loop this holds the last key's saveId. That value is reused for the
                // returnIdList rows.
                undoMaxSwq = undoKey.GetSaveId();
            }

            // 今回更新対象から外れるフィードの連携を取消するので、先頭のパラメータから連携を見る
            if (returnIdList.Count > 0)
            {
                // With no undo keys, the saveId falls back to the first returned row's saveId, the
                // one GetUndoByGroup found.
                if (undoMaxSwq == -1L)
                {
                    undoMaxSwq = returnIdList[0].GetSaveId();
                }

                // The statement is built with one slot per returned id, so no padding is needed.
                p.CommandText = dbAccess.insertFormTableToUndoRedoTableByIdSaveIdSql(undoTable, targetTable, setNo, returnIdList.Count);

                p.Parameters.Clear();
                // @saveId is parameter 0, so each row id is bound at index i + 1.
                p.Parameters.Add(new SQLiteParameter("@saveId", undoMaxSwq));
                for (int i = 0; i < returnIdList.Count; i++)
                {
                    p.Parameters.Add(new SQLiteParameter());
                    p.Parameters[i + 1].Value = returnIdList[i].GetRowId();
                }
                p.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 新規レコード削除 主キーIDで判定
        /// </summary>
        private void DeleteNewRecordByGroup()
        {
            var p = conn.CreateCommand();

            // Uses the same sizing as DeleteNewRecord, but deletes only from the target table. No
            // redo or lower-entity tables are touched.
            var chankCount = CHUNK_CNT;
            if (chunkedDeleteNewRowsList.Count() == 1)
            {
                chankCount = chunkedDeleteNewRowsList.First().Count();
            }

            p.CommandText = dbAccess.hardDeleteTargetRecordSql(targetTable, chankCount);
            for (int i = 0; i < chankCount; i++)
            {
                p.Parameters.Add(new SQLiteParameter());
            }

            foreach (var chunk in chunkedDeleteNewRowsList)
            {
                var chunkList = chunk.ToList();
                for (int i = 0; i < chankCount; i++)
                {
                    p.Parameters[i].Value = i < chunkList.Count ? chunkList[i].GetRowId() : long.MinValue;
                }
                p.ExecuteNonQuery();
            }

            // As in DeleteNewRecord, the removed row ids are reported through the caller's
            // deletedIdList.
            foreach (var t in deletedKeyDtoList)
            {
                deletedIdList.Add(t.GetRowId());
            }

        }

        /// <summary>
        /// Undo から削除
        /// </summary>
        private void DeleteUndoByGroup()
        {
            // FeedAssociationsは連携が切れただけではエラーにならないので、それ以外の場合のみ
            // そのように判定して、ドラッグ登録のときは連携切れだけの場合に消さないようにした

            if (undoKeyList.Count == 0)
            {
                // 同じ操作をいくつかのキーワードで実施すると一つのundoIDで十分。
                // 取り下げはfヘッド行を1行とは限らないので、FEED_ASSCIATIONSのみ削除する。
                // 取り下げで複数行の削除をしても1つのsqlなので消しても良い行は最大2行で全部。
                // 取り下げ
                if (returnIdList.Count > 0)
                {
                    var p = conn.CreateCommand();
                    // The delete is built for two slots. The first gets the returned rows' saveId
                    // and the second is padded with Int64.MinValue, so one saveId is removed from
                    // the undo table.
                    p.CommandText = dbAccess.hardDeleteTargetRecordUndoRedoSql(undoTable, 2);
                    for (var i = 0; i < 2; i++)
                    {
                        p.Parameters.Add(new SQLiteParameter());
                    }

                    p.Parameters[0].Value = returnIdList[0].GetSaveId();
                    p.Parameters[1].Value = Int64.MinValue;
                    p.ExecuteNonQuery();
                }

                // 複数行の削除は可能性があるがこじれるので、row_idかfeedItemId行は消さないのが安全
            }
            else
            {
                // With undo keys present, the chunked DeleteUndo removes every consumed saveId.
                // Label cleanup there is skipped because FEED_RELATION is not a label component.
                DeleteUndo();
            }
        }
    }
}
