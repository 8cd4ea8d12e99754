/*
 * Loads the newest AdGroupAdEntities Undo or Redo entry for one row id and reports whether its
 * parents differ from the current key. GetUndoRedoKeySQL picks the table and
 * ReadForGetUndoRedoKeySQL fills the fields from the result row. IsNeedParentValidateUndoRedo is
 * only meaningful after that read, because it compares the stored campaign and ad group ids.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct AdGroupAdEntitiesUndoRedoKey : IUndoRedoKey
    {
        public long SaveId;

        public long Id;

        public long CampaignId;

        public long AdGroupId;

        public long AdId;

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
            // With entries at saves 3 and 8 for the same @id, the descending sort and LIMIT 1
            // return only the save-8 entry; the column order must match the ordinals read below.
            return $"SELECT saveId, id, campaignId, adGroupId ,adId FROM AdGroupAdEntities{(isUndo ? "Undo" : "Redo")} WHERE id = @id ORDER BY saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            AdGroupId = getUndoRedoKeyReader.GetInt64(3);
            AdId = getUndoRedoKeyReader.GetInt64(4);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // currentKey must be an AdGroupAdEntitiesKeyDTO or the cast throws; current campaignId
            // 5 against stored CampaignId 7 returns true, and AdId is never compared.
            if (((AdGroupAdEntitiesKeyDTO) currentKey).campaignId != CampaignId ||
                ((AdGroupAdEntitiesKeyDTO) currentKey).adGroupId != AdGroupId)
                return true;
            return false;
        }
    }
}
