/*
 * Reads the newest RetargetingListAssociations Undo or Redo entry for one row id, with a campaign
 * and an optional ad group. The query's four columns map to ordinals 0 to 3 in
 * ReadForGetUndoRedoKeySQL.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct RetargetingRelationEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long CampaignId;

        public long AdGroupId;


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
            return $"SELECT saveId, id, campaignId, adGroupId FROM RetargetingListAssociations{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            // Only the ad group column is null-checked; on NULL, AdGroupId keeps its prior value,
            // which is 0 on a fresh struct.
            if(!getUndoRedoKeyReader.IsDBNull(3))
            {
                AdGroupId = getUndoRedoKeyReader.GetInt64(3);
            }
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // The stored parents are not compared; this always returns false.
            return false;
        }
    }
}
