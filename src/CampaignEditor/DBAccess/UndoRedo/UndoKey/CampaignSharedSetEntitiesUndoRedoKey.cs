/*
 * Loads the latest CampaignSharedSetEntities Undo or Redo entry for one row id, keyed by a
 * campaign and a shared list. GetUndoRedoKeySQL and ReadForGetUndoRedoKeySQL must be used
 * together, since the reader is read by fixed ordinals. IsNeedParentValidateUndoRedo then checks
 * both parents against the current key.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct CampaignSharedSetEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long CampaignId;

        public long sharedListId;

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
            // At most one row comes back: the entry from the latest save for @id.
            return $"SELECT saveId, id, campaignId, sharedListId FROM CampaignSharedSetEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            sharedListId = getUndoRedoKeyReader.GetInt64(3);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Requires a CampaignSharedSetEntitiesKeyDTO; a change in either the campaign or the
            // shared list returns true, e.g. sharedListId 6 against stored 11.
            if (((CampaignSharedSetEntitiesKeyDTO)currentKey).campaignId != CampaignId ||
                ((CampaignSharedSetEntitiesKeyDTO)currentKey).sharedListId != sharedListId)
                return true;
            return false;
        }
    }
}
