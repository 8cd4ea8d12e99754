/*
 * Captures the newest LabelEntities Undo or Redo entry for one row id. The caller executes
 * GetUndoRedoKeySQL with @id bound and then calls ReadForGetUndoRedoKeySQL on the returned row,
 * which fills SaveId, Id and LabelId by position.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct LabelEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long LabelId;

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
            return $"SELECT saveId, id, labelId FROM LabelEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            LabelId = getUndoRedoKeyReader.GetInt64(2);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Labels have no parent check here, so the result is always false.
            return false;
        }
    }
}
