/*
 * Row keys for link tables read from SQLite in chunks: each struct's SQL builds a SELECT whose
 * WHERE id IN list holds CHUNK_CNT '?' placeholders, and Read fills the struct from one result row
 * by column ordinal, in the same order as that SELECT. GetRowId returns the row's id and
 * GetEntityId returns the linked entity's id or a marker chosen by shape. A caller binds exactly
 * CHUNK_CNT parameters and calls Read once per row; changing a column list in SQL means
 * renumbering the ordinals in Read.
 */
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;
using System;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.DTO.KeyEntities {
    #region LabelEntities
    public struct LabelEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long labelId;
        public ComponentShape shape;

        /// <summary>
        /// Enumerable.Repeat with CHUNK_CNT 3 gives three '?' characters joined to "?,?,?", so the
        /// clause reads id in (?,?,?); CHUNK_CNT 0 leaves empty parentheses.
        /// </summary>
        public string SQL(int CHUNK_CNT) {
            return "\r\nSELECT id, labelId, shape\r\nFROM LabelEntities\r\nWHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")\r\n;";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            labelId = dr.GetInt64(1);
            // The int is cast to ComponentShape with no range check, so any stored integer becomes
            // an enum value, named or not.
            shape = (ComponentShape)dr.GetInt32(2);
        }

        public long GetRowId() {
            return id;
        }
        public long GetEntityId() {
            // Returns the label linked to this row, not the row id.
            return labelId;
        }
    }
    #endregion

    #region PageFeedEntities
    public struct PageFeedEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long pageFeedId;
        public ComponentShape shape;

        public string SQL(int CHUNK_CNT) {
            return "\r\nSELECT id, pageFeedId, shape\r\nFROM PageFeedEntities\r\nWHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")\r\n;";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            pageFeedId = dr.GetInt64(1);
            shape = (ComponentShape)dr.GetInt32(2);

        }
        public long GetRowId() {
            return id;
        }
        public long GetEntityId() {
            return pageFeedId;
        }
    }
    #endregion

    #region PageFeedAssociations
    public struct PageFeedAssociationsKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        public long criterionId;
        public ComponentShape shape;

        public string SQL(int CHUNK_CNT) {
            return "\r\nSELECT id, campaignId, adGroupId, criterionId, shape\r\nFROM PageFeedAssociations\r\nWHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")\r\n;";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            // When adGroupId is NULL the field is not written, so it keeps whatever it held
            // before: 0 for a fresh struct, the earlier row's value if the same struct is read
            // again.
            if (!dr.IsDBNull(2)) {
                adGroupId = dr.GetInt64(2);
            }
            criterionId = dr.GetInt64(3);
            shape = (ComponentShape)dr.GetInt32(4);
        }
        public long GetRowId() {
            return id;
        }

        /// <summary>
        /// No single entity id here: ADDED maps to long.MinValue and every other shape to
        /// long.MaxValue, so callers can only tell those two cases apart.
        /// </summary>
        public long GetEntityId() {
            if (shape == ComponentShape.ADDED) {
                return long.MinValue;
            } else {
                return long.MaxValue;
            }
        }
    }
    #endregion

    #region AccountSharedEntities

    public struct AccountSharedEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long sharedListId;

        public string SQL(int CHUNK_CNT) {
            // Unlike the regions above, this text has no line breaks or trailing semicolon; each
            // piece begins with a space so the concatenated SQL keeps its words apart.
            return 
" SELECT id, sharedListId " + " FROM AccountSharedEntities " +
" WHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            sharedListId = dr.GetInt64(1);

        }

        public long GetRowId() {
            return id;
        }

        /// <summary>
        /// Returns the shared list this account row points to.
        /// </summary>
        public long GetEntityId() {
            return sharedListId;
        }
    }
    #endregion

    #region CampaignSharedSetEntities

    public struct CampaignSharedSetEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long sharedListId;
        public ComponentShape shape;

        public string SQL(int CHUNK_CNT) {
            return
" SELECT id, campaignId, sharedListId, shape " + " FROM CampaignSharedSetEntities " +
" WHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            sharedListId = dr.GetInt64(2);
            shape = (ComponentShape)dr.GetInt32(3);
        }

        public long GetRowId() {
            return id;
        }

        public long GetEntityId() {
            // Same split as PageFeedAssociationsKeyDTO: ADDED gives long.MinValue, any other shape
            // long.MaxValue.
            if (shape == ComponentShape.ADDED) {
                return long.MinValue;
            } else {
                return long.MaxValue;
            }
        }
    }
    #endregion

    #region RetargetingListEntities

    public struct RetargetingListEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long targetListId;

        public string SQL(int CHUNK_CNT) {
            return
" SELECT id, targetListId " + " FROM RetargetingListEntities " +
" WHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            targetListId = dr.GetInt64(1);

        }

        public long GetRowId() {
            return id;
        }

        public long GetEntityId() {
            return targetListId;
        }
    }
    #endregion

    #region RetargetingRelationEntities

    public struct RetargetingRelationEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        public ComponentShape shape;

        public string SQL(int CHUNK_CNT) {
            return
" SELECT id, campaignId, adGroupId,shape " + " FROM RetargetingListAssociations " +
" WHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            // Same NULL rule as PageFeedAssociationsKeyDTO: a NULL adGroupId leaves the field
            // unchanged.
            if (!dr.IsDBNull(2)) {
                adGroupId = dr.GetInt64(2);
            }
            shape = (ComponentShape)dr.GetInt32(3);
        }

        public long GetRowId() {
            return id;
        }

        public long GetEntityId() {
            if (shape == ComponentShape.ADDED) {
                return long.MinValue;
            } else {
                return long.MaxValue;
            }
        }
    }
    #endregion

    #region SharedCriterionEntities

    public struct SharedCriterionEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long sharedListId;
        public long criterionId;

        public string SQL(int CHUNK_CNT) {
            return
" SELECT id, sharedListId, criterionId " + " FROM SharedCriterionEntities " +
" WHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            sharedListId = dr.GetInt64(1);
            criterionId = dr.GetInt64(2);
        }

        public long GetRowId() {
            return id;
        }

        public long GetEntityId() {
            // Returns criterionId, so a row maps to the criterion rather than to its shared list.
            return criterionId;
        }
    }
    #endregion

    #region FeedRelation

    public struct FeedRelationKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        /// <summary>
        /// Kept as a raw int here, not ComponentShape, and compared with 1 in GetEntityId.
        /// </summary>
        public int shape;
        public long accountid;
        public long feedItemId;

        public string SQL(int CHUNK_CNT) {
            return
@" SELECT id, accountid, campaignId, adGroupId, feedItemId, shape "
+ " FROM FeedAssociations " +
" WHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            accountid = dr.GetInt64(1);
            campaignId = dr.GetInt64(2);
            // A NULL adGroupId is written as 0 explicitly, so unlike the structs above a reused
            // struct does not keep an old value.
            adGroupId = (dr.GetValue(3) == DBNull.Value) ? (0) : (dr.GetInt64(3));
            feedItemId = dr.GetInt64(4);
            shape = dr.GetInt32(5);
        }


        public long GetRowId() {
            return id;
        }

        public long GetEntityId() {
            // Shape 1 yields -1; any other shape yields this row's own id rather than feedItemId.
            if (shape == 1) {
                return -1;
            } else {
                return id;
            }
        }
    }
    #endregion

    #region feedRelationBulkEditDto
    public struct FeedRelationKeyForBulkEditDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        public long feedItemId;

        public string SQL(int CHUNK_CNT) {
            // Selects componentType as a fifth column used only inside Read; it is not stored in
            // the struct.
            return
" SELECT id, campaignId, adGroupId, feedItemId, componentType FROM FeedAssociations " +
" WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }


        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            // When componentType (ordinal 4) is 1, adGroupId is set to 0 and column 2 is never
            // read; otherwise column 2 is read as a long.
            if (dr.GetInt32(4) == 1) {
                adGroupId = 0;
            } else {
                adGroupId = dr.GetInt64(2);
            }
            feedItemId = dr.GetInt64(3);
        }

        public long GetRowId() {
            return this.id;
        }

        /// <summary>
        /// Always throws, so callers must use the id fields directly for this struct.
        /// </summary>
        public long GetEntityId() {
            throw new Exception("複合キーのテーブル");
        }
    }

    #endregion feedRelationBulkEditDto

    #region AdGroupAdEntities

    public struct AdGroupAdEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        public long adId;

        public string SQL(int CHUNK_CNT) {
            return
@" SELECT id, campaignId, adGroupId, adId "
+ " FROM AdGroupAdEntities " +
" WHERE id in (" + String.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }

        public void Read(System.Data.SQLite.SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            adGroupId = dr.GetInt64(2);
            adId = dr.GetInt64(3);
        }

        public long GetRowId() {
            return id;
        }

        /// <summary>
        /// Returns adId, the ad tied to the group, not the row id.
        /// </summary>
        public long GetEntityId() {
            return adId;
        }
    }
    #endregion

}
