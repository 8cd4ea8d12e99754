/*
 * Builds the reusable SQLite commands that protect a retargeting list edit for undo and redo. One
 * command copies the parent row into its Undo table, one copies the child rule-group and
 * logical-group rows under that same saveId, and one clears every Redo row for the parent. All
 * three go through one helper. The helper creates a command with an @id parameter, or only rebinds
 * @id, so a single command can serve every pasted row. The child copy reads the saveId back from
 * the parent's Undo rows, so it must run after the parent copy for the same id.
 */
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// 016 のリターゲティングリスト編集(条件・組み合わせ)が子テーブルを書き換える前に、親の
        /// RetargetingListEntities 行を RetargetingListEntitiesUndo へ写す(saveId は採番)。
        /// createNewCmd が false のときは作成済みのコマンドの @id だけ差し替える。
        /// </summary>
        public void SetRetargetingListViaPasteOne_SetupInsertUndoSQLCommand(bool createNewCmd, long parentRowId, SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand)
        {
            // SELECT NULL, * depends on the Undo table having one leading column followed by
            // exactly the columns of RetargetingListEntities in the same order, so a column change
            // on either table breaks this copy.
            SetupRetargetingListCommand(createNewCmd, parentRowId, conn, ref refInsUndoCommand,
                "INSERT INTO RetargetingListEntitiesUndo SELECT NULL, * FROM RetargetingListEntities WHERE id = @id;");
        }

        /// <summary>
        /// 親の条件(RuleGroup)・組み合わせ(LogicalGroup)の行を、直前に写した親の Undo 行と同じ saveId で
        /// 各 Undo テーブルへ写す(取り消し時は saveId で親子そろって戻る)。親の Undo の後に実行すること。
        /// </summary>
        public void SetRetargetingListViaPasteOne_SetupInsertUndoRelationSQLCommand(bool createNewCmd, long parentRowId, SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand)
        {
            // Takes the highest saveId stored for this id, which is the one the parent copy just
            // added. For example, if id 7 already had Undo rows 3 and 5 and the parent copy added
            // 9, both child copies are stamped 9.
            const string saveId = "(SELECT MAX(saveId) FROM RetargetingListEntitiesUndo WHERE id = @id)";
            SetupRetargetingListCommand(createNewCmd, parentRowId, conn, ref refInsUndoCommand,
                "INSERT INTO RetargetingListRuleGroupUndo SELECT " + saveId + ", * FROM RetargetingListRuleGroup WHERE parentRowId = @id;"
                + " INSERT INTO RetargetingListLogicalGroupUndo SELECT " + saveId + ", * FROM RetargetingListLogicalGroup WHERE parentRowId = @id;");
        }

        /// <summary>
        /// 新しい編集の後はやり直しが成り立たないので、親とその子の Redo 行を消す。
        /// </summary>
        public void SetRetargetingListViaPasteOne_SetupDeleteRedoSQLCommand(bool createNewCmd, long parentRowId, SQLiteConnection conn, ref SQLiteCommand refDeleteRedoCommand)
        {
            SetupRetargetingListCommand(createNewCmd, parentRowId, conn, ref refDeleteRedoCommand,
                "DELETE FROM RetargetingListEntitiesRedo WHERE id = @id;"
                + " DELETE FROM RetargetingListRuleGroupRedo WHERE parentRowId = @id;"
                + " DELETE FROM RetargetingListLogicalGroupRedo WHERE parentRowId = @id;");
        }

        private static void SetupRetargetingListCommand(bool createNewCmd, long parentRowId, SQLiteConnection conn, ref SQLiteCommand refCommand, string sql)
        {
            if (createNewCmd)
            {
                refCommand = conn.CreateCommand();
                refCommand.CommandText = sql;
                refCommand.Parameters.Add(new SQLiteParameter("@id", parentRowId));
            }
            else
            {
                refCommand.Parameters["@id"].Value = parentRowId;
            }
        }
    }
}
