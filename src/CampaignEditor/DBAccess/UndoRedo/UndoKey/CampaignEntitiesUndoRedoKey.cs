/*
 * Holds the newest CampaignEntities Undo or Redo entry for one row id, selected by the highest
 * saveid in the table for that direction. ReadForGetUndoRedoKeySQL fills SaveId, Id and CampaignId
 * from ordinals 0 to 2 of that query's row.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct CampaignEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long CampaignId;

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
            return $"SELECT saveId, id, campaignId FROM CampaignEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Campaign rows have no parent checked here, so the answer is always false.
            return false;
        }
    }
}
