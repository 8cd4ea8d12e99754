/*
 * Key structs for entity tables, one per table, each implementing IEntitiesKey. SQL returns a
 * SELECT that fetches the key columns of a batch of rows by id, and its ? placeholders take those
 * ids as parameters. Read then fills the struct's public fields from one result row. Afterwards
 * GetRowId gives the row's id and GetEntityId gives the table's own entity id, so results can be
 * matched back to rows. Because these are structs, Read called on a copy, or through a boxed
 * IEntitiesKey, changes only that copy.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO.KeyEntities.Interface;


namespace CampaignEditor.DBAccess.DTO.KeyEntities {
    /// <summary>
    /// エンティティテーブルの主キー用構造体
    /// 主キーが複数ある場合はそのテーブル用にこのクラスを追加しなければいけない
    /// </summary>
    public struct AdGroupCriterionEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        public long criterionId;

        /// <summary>
        /// Builds an IN list of CHUNK_CNT positional ? placeholders joined by commas, one parameter
        /// per placeholder. For CHUNK_CNT = 3, the clause ends "WHERE id in (?,?,?)". The same
        /// pattern repeats in every struct below.
        /// </summary>
        public string SQL(int CHUNK_CNT) {
            return " SELECT id, campaignId, adGroupId, criterionId " +
                   " FROM AdGroupCriterionEntities " +
                   " WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }
        /// <summary>
        /// Reads by column ordinal, so the order here must match the SELECT list in SQL; a column
        /// added or moved there must be moved here too.
        /// </summary>
        public void Read(SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            adGroupId = dr.GetInt64(2);
            criterionId = dr.GetInt64(3);
        }
        public long GetRowId() {
            return id;
        }
        /// <summary>
        /// For this table, the entity id is criterionId, not the row id.
        /// </summary>
        public long GetEntityId() {
            return criterionId;
        }
    }
    public struct AdGroupEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;

        public string SQL(int CHUNK_CNT) {
            return " SELECT id, campaignId, adGroupId " +
                   " FROM AdGroupEntities " +
                   " WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }
        public void Read(SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            adGroupId = dr.GetInt64(2);
        }
        public long GetRowId() {
            return id;
        }
        public long GetEntityId() {
            return adGroupId;
        }
    }
    public struct AdGroupFeedKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        public int shape;
        public long accountid;
        public long feedItemId;

        public string SQL(int CHUNK_CNT) {
            // The SELECT order differs from the field order: accountid is column 1 and feedItemId
            // is column 4, and Read follows the SELECT order.
            return " SELECT id, accountid, campaignId, adGroupId, feedItemId, shape " +
                   " FROM AdGroupFeed " +
                   " WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }
        public void Read(SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            accountid = dr.GetInt64(1);
            campaignId = dr.GetInt64(2);
            adGroupId = dr.GetInt64(3);
            feedItemId = dr.GetInt64(4);
            // shape is read with GetInt32, the only 32-bit column read among these structs.
            shape = dr.GetInt32(5);
        }
        public long GetRowId() {
            return id;
        }
        /// <summary>
        /// Always throws for this table; the message says it is a composite-key table, so no single
        /// column serves as the entity id.
        /// </summary>
        public long GetEntityId() {
            throw new Exception("複合キーのテーブル");
        }
    }
    public struct CampaignCriterionEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long adGroupId;
        public long criterionId;

        public string SQL(int CHUNK_CNT) {
            return " SELECT id, campaignId, adGroupId, criterionId " +
                   " FROM CampaignCriterionEntities " +
                   " WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }
        public void Read(SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            // adGroupId can be NULL in CampaignCriterionEntities, and the IsDBNull check skips it
            // then, leaving the field as it was (0 for a fresh struct).
            if (!dr.IsDBNull(2)) {
                adGroupId = dr.GetInt64(2);
            }
            criterionId = dr.GetInt64(3);
        }
        public long GetRowId() {
            return id;
        }
        public long GetEntityId() {
            return criterionId;
        }
    }
    public struct CampaignEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;

        public string SQL(int CHUNK_CNT) {
            return " SELECT id, campaignId " +
                   " FROM CampaignEntities " +
                   " WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }
        public void Read(SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
        }
        public long GetRowId() {
            return id;
        }
        public long GetEntityId() {
            return campaignId;
        }
    }
    public struct CampaignTargetEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long campaignId;
        public long targetId;

        public string SQL(int CHUNK_CNT) {
            return " SELECT id, campaignId, targetId " +
                   " FROM CampaignTargetEntities " +
                   " WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }
        public void Read(SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            campaignId = dr.GetInt64(1);
            targetId = dr.GetInt64(2);
        }
        public long GetRowId() {
            return id;
        }
        public long GetEntityId() {
            return targetId;
        }
    }
    public struct FeedItemEntitiesKeyDTO : IEntitiesKey {
        public long id;
        public long feedItemId;

        public string SQL(int CHUNK_CNT) {
            return " SELECT id, feedItemId " +
                   " FROM FeedItemEntities " +
                   " WHERE id in (" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")";
        }
        public void Read(SQLiteDataReader dr) {
            id = dr.GetInt64(0);
            feedItemId = dr.GetInt64(1);
        }
        public long GetRowId() {
            return id;
        }
        public long GetEntityId() {
            return feedItemId;
        }
    }
}
