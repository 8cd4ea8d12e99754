/*
 * Reads the latest FeedAssociations Undo or Redo entry for one row id, where the ad group may be
 * absent. ReadForGetUndoRedoKeySQL fills the fields from the single row that GetUndoRedoKeySQL
 * selects.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct FeedItemRelationUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long CampaignId;

        public long AdGroupId;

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
            // The table name here is FeedAssociations, not a name that matches the struct.
            return $"SELECT saveId, id, campaignId, adGroupId, feedItemId FROM FeedAssociations{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            // A NULL ad group is written as 0 explicitly, so a reused struct does not keep an
            // earlier AdGroupId.
            AdGroupId = getUndoRedoKeyReader.GetValue(3) == System.DBNull.Value ? 0 : getUndoRedoKeyReader.GetInt64(3);
            FeedItemId = getUndoRedoKeyReader.GetInt64(4);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Campaign and ad group are stored but not compared; this always returns false.
            return false;
        }
    }
}
