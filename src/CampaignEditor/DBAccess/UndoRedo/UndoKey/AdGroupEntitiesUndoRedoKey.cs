/*
 * Captures the newest AdGroupEntities Undo or Redo entry for one row id, with its campaign as the
 * only parent. After GetUndoRedoKeySQL is run and its row read by ReadForGetUndoRedoKeySQL,
 * IsNeedParentValidateUndoRedo compares that campaign with the current key.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;

namespace CampaignEditor.DBAccess.UndoRedo.UndoKey
{
    public struct AdGroupEntitiesUndoRedoKey : IUndoRedoKey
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
            // The alias ur is part of the ternary, so it names either AdGroupEntitiesUndo or
            // AdGroupEntitiesRedo; the AS names keep the columns in the order of the ordinals read
            // below.
            return $@"
SELECT
    ur.saveId as saveId,
    ur.id as id,
    ur.campaignId as campaignId,
    ur.adGroupId as adGroupId
FROM
    AdGroupEntities{(isUndo ? "Undo ur" : "Redo ur")}
WHERE
    ur.id = @id ORDER BY ur.saveid DESC LIMIT 1";
        }

        public void ReadForGetUndoRedoKeySQL(SQLiteDataReader getUndoRedoKeyReader)
        {
            SaveId = getUndoRedoKeyReader.GetInt64(0);
            Id = getUndoRedoKeyReader.GetInt64(1);
            CampaignId = getUndoRedoKeyReader.GetInt64(2);
            AdGroupId = getUndoRedoKeyReader.GetInt64(3);
        }

        public bool IsNeedParentValidateUndoRedo(IEntitiesKey currentKey)
        {
            // currentKey must be an AdGroupEntitiesKeyDTO; current campaignId 2 with stored
            // CampaignId 2 returns false, and the ad group id itself is not compared.
            if (((AdGroupEntitiesKeyDTO) currentKey).campaignId != CampaignId)
                return true;
            return false;
        }
    }
}
