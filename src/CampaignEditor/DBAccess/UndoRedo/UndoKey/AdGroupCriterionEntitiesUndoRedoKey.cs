/*
 * Reads the latest AdGroupCriterionEntities Undo or Redo entry for one row id and checks whether
 * that entry's campaign or ad group differs from the current key. The query text and the reader
 * method are paired: the query's columns saveId, id, campaignId, adGroupId and criterionId become
 * ordinals 0 to 4.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct AdGroupCriterionEntitiesUndoRedoKey : IUndoRedoKey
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
            // If @id has no entry in the chosen table, the query returns no rows.
            return $"SELECT saveId, id, campaignId, adGroupId, criterionId FROM AdGroupCriterionEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            // Fields are assigned on this struct instance, so calling it on a copy leaves the
            // original's values unchanged.
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            AdGroupId = getUndoRedoKeyReader.GetInt64(3);
            CriterionId = getUndoRedoKeyReader.GetInt64(4);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // The cast needs an AdGroupCriterionEntitiesKeyDTO; the key differs when either parent
            // differs, e.g. equal campaigns but adGroupId 4 versus stored 9 gives true, and
            // CriterionId plays no part.
            if (((AdGroupCriterionEntitiesKeyDTO)currentKey).campaignId != CampaignId ||
                ((AdGroupCriterionEntitiesKeyDTO)currentKey).adGroupId != AdGroupId)
                return true;
            return false;
        }
    }
}
