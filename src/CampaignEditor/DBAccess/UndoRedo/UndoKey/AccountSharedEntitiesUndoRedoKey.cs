/*
 * Holds the key of the newest Undo- or Redo-table entry for one AccountSharedEntities row, for use
 * through IUndoRedoKey. The caller runs the text from GetUndoRedoKeySQL with @id bound. It then
 * passes the positioned reader to ReadForGetUndoRedoKeySQL, which fills the fields by column
 * position.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct AccountSharedEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long SharedListId;

        public long GetSaveId()
        {
            return SaveId;
        }

        public long GetRowId()
        {
            return Id;
        }

        public string GetUndoRedoKeySQL(bool isUndo)
        {
            // The undo or redo direction only changes the table suffix; ORDER BY saveid DESC LIMIT
            // 1 keeps at most one entry, the one from the latest save.
            return $"SELECT saveId, id, SharedListId FROM AccountSharedEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            SharedListId = getUndoRedoKeyReader.GetInt64(2);
        }

        /// <summary>
        /// No parent ids are compared, so this key never asks for parent validation.
        /// </summary>
        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            return false;
        }
    }
}
