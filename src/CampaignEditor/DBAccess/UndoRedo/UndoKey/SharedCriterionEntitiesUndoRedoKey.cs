/*
 * Loads the latest SharedCriterionEntities Undo or Redo entry for one row id and checks whether
 * its shared list differs from the current key. ReadForGetUndoRedoKeySQL must run on the query's
 * row first, because IsNeedParentValidateUndoRedo compares against the SharedListId it stores.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct SharedCriterionEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long SharedListId;

        public long CriterionId;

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
            // Among entries for @id, only the one with the highest saveid is returned.
            return $"SELECT saveId, id, SharedListId, criterionId FROM SharedCriterionEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            SharedListId = getUndoRedoKeyReader.GetInt64(2);
            CriterionId = getUndoRedoKeyReader.GetInt64(3);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Requires a SharedCriterionEntitiesKeyDTO; current sharedListId 3 against stored
            // SharedListId 8 returns true, while CriterionId is never compared.
            if (((SharedCriterionEntitiesKeyDTO)currentKey).sharedListId != SharedListId)
                return true;
            return false;
        }
    }
}
