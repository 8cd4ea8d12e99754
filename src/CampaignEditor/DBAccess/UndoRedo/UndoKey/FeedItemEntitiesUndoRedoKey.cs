/*
 * Holds the newest FeedItemEntities Undo or Redo entry for one row id for the undo/redo code. The
 * query picks the highest saveid for @id in the directional table, and ReadForGetUndoRedoKeySQL
 * fills the three fields from ordinals 0 to 2.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct FeedItemEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long FeedItemId;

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
            return $"SELECT saveId, id, feedItemId FROM FeedItemEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            FeedItemId = getUndoRedoKeyReader.GetInt64(2);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // No parent comparison is made for feed items, so this always returns false.
            return false;
        }
    }
}
