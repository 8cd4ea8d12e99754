/*
 * Reads the latest CampaignCriterionEntities Undo or Redo entry for one row id, where the ad group
 * column may be NULL. ReadForGetUndoRedoKeySQL must fill the fields before
 * IsNeedParentValidateUndoRedo compares the stored campaign and ad group with the current key.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct CampaignCriterionEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long CampaignId;

        public long AdGroupId;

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
            return $"SELECT saveId, id, campaignId, adGroupId, criterionId FROM CampaignCriterionEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            // Only adGroupId is null-checked; on NULL, AdGroupId keeps its prior value, which is 0
            // on a freshly created struct.
            if(!getUndoRedoKeyReader.IsDBNull(3))
            {
                AdGroupId = getUndoRedoKeyReader.GetInt64(3);
            }
            CriterionId = getUndoRedoKeyReader.GetInt64(4);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Needs a CampaignCriterionEntitiesKeyDTO; a NULL ad group read into a new struct
            // leaves AdGroupId at 0, so a current adGroupId of 12 gives true even when the
            // campaigns match.
            if (((CampaignCriterionEntitiesKeyDTO)currentKey).campaignId != CampaignId ||
                ((CampaignCriterionEntitiesKeyDTO) currentKey).adGroupId != AdGroupId)
                return true;
            return false;
        }
    }
}
