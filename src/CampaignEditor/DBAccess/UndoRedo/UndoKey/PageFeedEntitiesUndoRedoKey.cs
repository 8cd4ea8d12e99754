/*
 * Holds the newest PageFeedEntities Undo or Redo entry for one row id. GetUndoRedoKeySQL selects
 * the highest-saveid row for @id in the chosen table, and ReadForGetUndoRedoKeySQL copies its
 * three columns into the fields by position.
 */
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct PageFeedEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long PageFeedId;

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
            return $"SELECT saveId, id, pageFeedId FROM PageFeedEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            PageFeedId = getUndoRedoKeyReader.GetInt64(2);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // No parent comparison is made, so this always returns false.
            return false;
        }
    }
}
