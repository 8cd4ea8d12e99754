/*
 * Reads the latest PageFeedAssociations Undo or Redo entry for one row id, keyed by campaign,
 * optional ad group and criterion. The column order in GetUndoRedoKeySQL fixes the ordinals 0 to 4
 * used by ReadForGetUndoRedoKeySQL.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct PageFeedAssociationsUndoRedoKey : IUndoRedoKey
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
            return $"SELECT saveId, id, campaignId, adGroupId, criterionId FROM PageFeedAssociations{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            // A NULL ad group leaves AdGroupId unchanged, 0 on a new struct; the other columns are
            // read without a null check.
            if (!getUndoRedoKeyReader.IsDBNull(3))
            {
                AdGroupId = getUndoRedoKeyReader.GetInt64(3);
            }
            CriterionId = getUndoRedoKeyReader.GetInt64(4);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // Although parent ids are read, they are never compared, so this always returns false.
            return false;
        }
    }
}
