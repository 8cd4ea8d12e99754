/*
 * Captures the latest RetargetingListEntities Undo or Redo entry for one row id. The caller runs
 * GetUndoRedoKeySQL with @id bound and then passes the row to ReadForGetUndoRedoKeySQL, which sets
 * SaveId, Id and TargetListId from ordinals 0 to 2.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct RetargetingListEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long TargetListId;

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
            return $"SELECT saveId, id, targetListId FROM RetargetingListEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            TargetListId = getUndoRedoKeyReader.GetInt64(2);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Retargeting lists get no parent check here, so the result is always false.
            return false;
        }
    }
}
