/*
 * Reads the newest CampaignTargetEntities Undo or Redo entry for one row id and compares its
 * campaign with the current key. The query's four columns map to ordinals 0 to 3 in
 * ReadForGetUndoRedoKeySQL.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct CampaignTargetEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long CampaignId;

        public long TargetId;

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
            // Sorting by saveid descending with LIMIT 1 means a row with saves 1, 4 and 7 yields
            // the save-7 entry.
            return $"SELECT saveId, id, campaignId, targetId FROM CampaignTargetEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            TargetId = getUndoRedoKeyReader.GetInt64(3);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Needs a CampaignTargetEntitiesKeyDTO; only the campaign is compared, so a different
            // TargetId alone still returns false.
            if (((CampaignTargetEntitiesKeyDTO) currentKey).campaignId != CampaignId)
                return true;
            return false;
        }
    }
}
