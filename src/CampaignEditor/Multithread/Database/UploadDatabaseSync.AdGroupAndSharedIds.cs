/*
 * Collects, from the SQLite store, the row and parent ids of edited entities of several kinds, one
 * method per kind, returning each as a list of EntityIDData ordered by parent ids. Every method
 * keeps only rows with status EDITED and the requested shape. Most methods also inner-join the
 * parent campaign, ad group, list or shared set, so a child is left out when its parent row is
 * missing or has an excluded shape. All methods build commands on the shared _connection and check
 * the shared ct while reading. Each item fills only the id fields its query selects and leaves the
 * others at their defaults.
 */
using CampaignEditor.Multithread.Common;
using ComponentStatus = CampaignEditor.DBAccess.DTO.ComponentStatus;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync:IDisposable
    {
        #region AdGroupNegativeCriterionEntities

        /// <summary>
        /// Returns negative criteria at ad group level from CampaignCriterionEntities: status
        /// EDITED, the requested shape, criterionUse NEGATIVE, and a campaign and ad group that
        /// both exist with shape other than REMOVE. Results are ordered by campaign, ad group, then
        /// row id, so criteria of one ad group are adjacent.
        /// </summary>
        public List<EntityIDData> GetAdGroupNegativeCriterionIDInPreUpload(EntityShape shape)
        {
            // Starts empty and is returned as is when no row matches, so callers get an empty list
            // rather than null.
            List<EntityIDData> listID = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                string query = string.Empty;
                // The only difference between the two queries is that ADD also requires campaignId
                // >= 0 and adGroupId >= 0; SET and REMOVE return matching rows whatever the sign
                // of those ids.
                switch (shape)
                {
                    case EntityShape.ADD:
                        query =
                            $@"
                            SELECT
                                CCE.id,
                                CCE.campaignId,
                                CCE.adGroupId,
                                CCE.criterionId
                            FROM 
                                CampaignCriterionEntities AS CCE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CCE.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            INNER JOIN AdGroupEntities AGE
                                ON AGE.adGroupId = CCE.adGroupId
                                AND AGE.shape != {(int)EntityShape.REMOVE}
                            WHERE 
                                CCE.status = {(int)ComponentStatus.EDITED}
                                AND CCE.shape = {(int)shape}
                                AND CCE.criterionUse = {(int)CampaignEditor.DBAccess.DTO.CriterionUse.NEGATIVE}
                                AND CCE.campaignId >= 0
                                AND CCE.adGroupId >= 0
                            ORDER BY
                                CCE.campaignId,
                                CCE.adGroupId,
                                CCE.id;
                        ";
                        break;
                    case EntityShape.SET:
                    case EntityShape.REMOVE:
                        query =
                            $@"
                            SELECT
                                CCE.id,
                                CCE.campaignId,
                                CCE.adGroupId,
                                CCE.criterionId
                            FROM 
                                CampaignCriterionEntities AS CCE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CCE.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            INNER JOIN AdGroupEntities AGE
                                ON AGE.adGroupId = CCE.adGroupId
                                AND AGE.shape != {(int)EntityShape.REMOVE}
                            WHERE 
                                CCE.status = {(int)ComponentStatus.EDITED}
                                AND CCE.shape = {(int)shape}
                                AND CCE.criterionUse = {(int)CampaignEditor.DBAccess.DTO.CriterionUse.NEGATIVE}
                            ORDER BY 
                                CCE.campaignId,
                                CCE.adGroupId,
                                CCE.id;
                        ";
                        break;
                }
                command.CommandText = query;
                // ct is checked before the query runs, again once the reader opens, and before
                // each row is built.
                ct.ThrowIfCancellationRequested();
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        // Columns are read by position, so these ordinals must follow the SELECT
                        // list: 0 id, 1 campaignId, 2 adGroupId, 3 criterionId.
                        item.RowID = reader.GetInt64(0);
                        item.CampaignID = reader.GetInt64(1);
                        item.AdGroupID = reader.GetInt64(2);
                        item.CriterionID = reader.GetInt64(3);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion

        #region AdGroupFeedEntities

        /// <summary>
        /// Returns ad group feed item associations from FeedAssociations with status EDITED,
        /// component type AD_GROUP, non-negative campaign, ad group and feed item ids, and live
        /// parents (shape other than REMOVE). The NOT EXISTS clause drops a row when any row with
        /// the same campaign, ad group, component type and placeholder type has a negative
        /// feedItemId; for example, if ad group 10 with placeholder 1 has rows with feed items 5
        /// and -3, the row for 5 is not returned.
        /// </summary>
        public List<EntityIDData> GetAdGroupFeedIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                string query = string.Empty;
                // Only ADD has a case, and the reading loop sits inside it, so for SET or REMOVE
                // no query runs and an empty list is returned.
                switch (shape)
                {
                    case EntityShape.ADD:
                        query =
                            $@"
                            SELECT 
                                AGF.id,
                                AGF.campaignId, 
                                AGF.adGroupId, 
                                AGF.placeholderType, 
                                AGF.feeditemId
                            FROM 
                                FeedAssociations AS AGF
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = AGF.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            INNER JOIN AdGroupEntities AGE
                                ON AGE.adGroupId = AGF.adGroupId
                                AND AGE.shape != {(int)EntityShape.REMOVE}
                            WHERE 
                                AGF.status = {(int)ComponentStatus.EDITED}
                                AND AGF.campaignId >= 0
                                AND AGF.adGroupId >= 0
                                AND AGF.feedItemId >= 0
                                AND AGF.componentType = {(int)DBAccess.DTO.ComponentType.AD_GROUP}
                                AND NOT EXISTS(
                                    SELECT * FROM FeedAssociations FA
                                    WHERE FA.campaignId = AGF.campaignId
                                    AND   FA.adGroupId = AGF.adGroupId
                                    AND   FA.componentType = AGF.componentType
                                    AND   FA.placeholderType = AGF.placeholderType
                                    AND   FA.feedItemId < 0)
                            ORDER BY
                                AGF.campaignId, 
                                AGF.adGroupId, 
                                AGF.placeholderType, 
                                AGF.feeditemId,
                                AGF.id;";

                // The query has no shape filter on the association rows themselves; shape only
                // selects this branch.
                command.CommandText = query;
                ct.ThrowIfCancellationRequested();
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        item.RowID = reader.GetInt64(0);
                        item.CampaignID = reader.GetInt64(1);
                        item.AdGroupID = reader.GetInt64(2);
                        // placeholderType is read as a 32-bit value while every id column is read
                        // as 64-bit.
                        item.PlaceholderType = reader.GetInt32(3);
                        item.FeedItemID = reader.GetInt64(4);
                        listID.Add(item);
                    }
                }
                        break;
                }
            }
            return listID;
        }

        #endregion

        #region AdGroupEntities

        /// <summary>
        /// Returns edited ad groups whose bid multiplier column for the given platform is set or
        /// unset, depending on shape. The ad group and its campaign must both have shape other than
        /// REMOVE, and adGroupId must be non-negative. Every item is flagged BidMultiplier = true;
        /// callers tell ADD and SET apart only by the shape they asked for.
        /// </summary>
        public List<EntityIDData> GetAdGroupBidMultiplierIdInPreUpload(EntityShape shape, DBAccess.DTO.PlatformTypes type)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                string bidType = "";
                // Maps the platform to a column of AdGroupEntities; SMART_PHONE uses the plain
                // bidMultiplier column.
                switch (type)
                {
                    case DBAccess.DTO.PlatformTypes.DESKTOP:
                        bidType = "desktopBidMultiplier";
                        break;
                    case DBAccess.DTO.PlatformTypes.TABLETE:
                        bidType = "tabletBidMultiplier";
                        break;
                    case DBAccess.DTO.PlatformTypes.SMART_PHONE:
                        bidType = "bidMultiplier";
                        break;
                }

                // The column name is spliced into the text because an identifier cannot be a bound
                // parameter. Shape only picks the test: REMOVE gives IS NULL, any other shape
                // gives IS NOT NULL, so ADD and SET return the same rows. Example: TABLETE with
                // SET yields "AGE.tabletBidMultiplier IS NOT NULL"; DESKTOP with REMOVE yields
                // "AGE.desktopBidMultiplier IS NULL".
                string query = $@"
                    SELECT 
                        AGE.id,
                        AGE.campaignId, 
                        AGE.adGroupId 
                    FROM 
                        AdGroupEntities AS AGE
                    INNER JOIN CampaignEntities AS CE
                        ON CE.campaignId = AGE.campaignId
                        AND CE.shape != {(int)EntityShape.REMOVE}
                    WHERE 
                        AGE.status = {(int)ComponentStatus.EDITED}
                        AND AGE.shape != {(int)EntityShape.REMOVE}
                        AND AGE.adGroupId >= 0
                        AND {string.Format("AGE.{0} {1}", bidType, (shape == EntityShape.REMOVE? "IS NULL": "IS NOT NULL"))}
                    ORDER BY
                        AGE.campaignId, 
                        AGE.adGroupId;";

                command.CommandText = query;
                ct.ThrowIfCancellationRequested();
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        // Only id, campaign and ad group are selected; the multiplier value itself
                        // is not read here.
                        item.RowID = reader.GetInt64(0);
                        item.CampaignID = reader.GetInt64(1);
                        item.AdGroupID = reader.GetInt64(2);
                        item.BidMultiplier = true;
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion

        #region AdGroupAdEntities

        /// <summary>
        /// Returns ads from AdGroupAdEntities with status EDITED and the given shape, under a
        /// campaign and ad group whose shape is not REMOVE.
        /// </summary>
        public List<EntityIDData> GetAdIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                string query = string.Empty;
                // ADD also requires non-negative campaign and ad group ids and orders ad rows by
                // row id within each ad group; SET and REMOVE skip the id checks and order by adId
                // instead.
                switch (shape)
                {
                    case EntityShape.ADD:
                        query =
                            $@"
                            SELECT 
                                AGA.id,
                                AGA.campaignId, 
                                AGA.adGroupId, 
                                AGA.adId 
                            FROM 
                                AdGroupAdEntities AS AGA
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = AGA.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            INNER JOIN AdGroupEntities AGE
                                ON AGE.adGroupId = AGA.adGroupId
                                AND AGE.shape != {(int)EntityShape.REMOVE}
                            WHERE 
                                AGA.status = {(int)ComponentStatus.EDITED}
                                AND AGA.shape = '{(int)shape}'
                                AND AGA.campaignId >= 0
                                AND AGA.adGroupId >= 0
                            ORDER BY
                                AGA.campaignId, 
                                AGA.adGroupId, 
                                AGA.id;";
                        break;
                    case EntityShape.SET:
                    case EntityShape.REMOVE:
                        query =
                            $@"
                            SELECT 
                                AGA.id,
                                AGA.campaignId, 
                                AGA.adGroupId, 
                                AGA.adId 
                            FROM 
                                AdGroupAdEntities AS AGA
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = AGA.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            INNER JOIN AdGroupEntities AGE
                                ON AGE.adGroupId = AGA.adGroupId
                                AND AGE.shape != {(int)EntityShape.REMOVE}
                            WHERE 
                                AGA.status = {(int)ComponentStatus.EDITED}
                                AND AGA.shape = '{(int)shape}'
                            ORDER BY
                                AGA.campaignId, 
                                AGA.adGroupId, 
                                AGA.adId;";
                        break;
                }

                command.CommandText = query;
                ct.ThrowIfCancellationRequested();
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        // The reader uses the same four ordinals for both queries, which select
                        // the same columns in the same order.
                        item.RowID = reader.GetInt64(0);
                        item.CampaignID = reader.GetInt64(1);
                        item.AdGroupID = reader.GetInt64(2);
                        item.AdID = reader.GetInt64(3);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion

        #region RetargetingList

        /// <summary>
        /// Returns retargeting lists from RetargetingListEntities with status EDITED and the given
        /// shape, with no parent join. A list is held back when RetargetingListLogicalGroup has a
        /// row for it whose combinedTargetListId is negative; for example, list 7 with one such row
        /// with combined id -1 is not returned even if its own row qualifies.
        /// </summary>
        public List<EntityIDData> GetRetargetingListIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                command.CommandText = @"
SELECT 
    rl.id,
    rl.targetListId
FROM
    RetargetingListEntities rl
WHERE
    rl.status = @status
    AND rl.shape = @shape
    AND NOT EXISTS
        (SELECT rll.id FROM RetargetingListLogicalGroup rll WHERE rl.targetListId = rll.targetListId AND rll.combinedTargetListId < 0)
ORDER BY 
    rl.targetListId,
    rl.id
;";

                // Status and shape are bound as Int32 parameters instead of being written into the
                // text, unlike the queries above.
                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // Here ct is checked only per row, not before executing the query.
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        item.RowID = reader.GetInt64(0);
                        item.TargetListID = reader.GetInt64(1);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion

        #region CampaignRetargetingListAssociations

        /// <summary>
        /// Returns campaign-level retargeting list associations (componentType CAMPAIGN) with
        /// status EDITED and the given shape. The joins keep only associations whose campaign and
        /// list rows exist with shape other than 2. Ids must be strictly positive, so a campaign or
        /// list id of 0 is excluded, unlike the &gt;= 0 tests earlier.
        /// </summary>
        public List<EntityIDData> GetCampaignRetargetingListIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                command.CommandText = @"
SELECT 
    RLA.id,
    RLA.campaignId,
    RLA.targetListId
FROM
    RetargetingListAssociations AS RLA
INNER JOIN CampaignEntities AS CE
    ON CE.campaignId = RLA.campaignId
    AND CE.shape != 2
INNER JOIN RetargetingListEntities AS RL
    ON RL.targetListId = RLA.targetListId
    AND RL.shape != 2
WHERE
    RLA.componentType = @componentType
    AND RLA.status = @status
    AND RLA.shape = @shape
    AND RLA.campaignId > 0
    AND RLA.targetListId > 0
ORDER BY 
    RLA.campaignId,
    RLA.targetListId,
    RLA.id
;";

                // All three parameters are bound by name, so their order here need not follow
                // their order in the text.
                command.Parameters.Add("@componentType", System.Data.DbType.Int32).Value = (int)DBAccess.DTO.ComponentType.CAMPAIGN;
                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        // Ordinals 0 to 2 match id, campaignId and targetListId in the SELECT
                        // list.
                        item.RowID = reader.GetInt64(0);
                        item.CampaignID = reader.GetInt64(1);
                        item.TargetListID = reader.GetInt64(2);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }
        #endregion

        #region AdGroupRetargetingListAssociations

        /// <summary>
        /// Returns ad group-level retargeting list associations (componentType AD_GROUP) with
        /// status EDITED and the given shape, requiring campaign, ad group and list rows that exist
        /// with shape other than 2 and ids greater than 0. Ordering by campaign, ad group, list,
        /// then row id keeps associations of one ad group together.
        /// </summary>
        public List<EntityIDData> GetAdGroupRetargetingListIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                command.CommandText = @"
SELECT 
    RLA.id,
    RLA.campaignId,
    RLA.adGroupId,
    RLA.targetListId
FROM
    RetargetingListAssociations AS RLA
INNER JOIN CampaignEntities AS CE
    ON CE.campaignId = RLA.campaignId
    AND CE.shape != 2
INNER JOIN AdGroupEntities AS ADG
    ON ADG.adGroupId = RLA.adGroupId
    AND ADG.shape != 2
INNER JOIN RetargetingListEntities AS RL
    ON RL.targetListId = RLA.targetListId
    AND RL.shape != 2
WHERE
    RLA.componentType = @componentType
    AND RLA.status = @status
    AND RLA.shape = @shape
    AND RLA.campaignId > 0
    AND RLA.adGroupId > 0
    AND RLA.targetListId > 0
ORDER BY 
    RLA.campaignId,
    RLA.adGroupId,
    RLA.targetListId,
    RLA.id
;";

                command.Parameters.Add("@componentType", System.Data.DbType.Int32).Value = (int)DBAccess.DTO.ComponentType.AD_GROUP;
                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        // Ordinals 0 to 3 match id, campaignId, adGroupId and targetListId.
                        item.RowID = reader.GetInt64(0);
                        item.CampaignID = reader.GetInt64(1);
                        item.AdGroupID = reader.GetInt64(2);
                        item.TargetListID = reader.GetInt64(3);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }
        #endregion

        #region AccountSharedSetEntities

        /// <summary>
        /// Returns account shared sets from AccountSharedEntities with status EDITED and the given
        /// shape, with no parent check and no id sign filter, ordered by row id only.
        /// </summary>
        public List<EntityIDData> GetAccountSharedIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                command.CommandText = @"
SELECT 
    ase.id,
    ase.sharedListId
FROM
    AccountSharedEntities ase
WHERE
    ase.status = @status
    AND ase.shape = @shape
ORDER BY 
    ase.id
;";

                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        item.RowID = reader.GetInt64(0);
                        // Only the row id and sharedListId are filled; campaign and ad group ids
                        // stay at their defaults.
                        item.SharedListId = reader.GetInt64(1);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion

        #region SharedCriterionEntities

        /// <summary>
        /// Returns shared set criteria with status EDITED and the given shape whose shared set row
        /// exists with shape other than REMOVE and whose sharedListId is positive. Rows are grouped
        /// by sharedListId and then ordered by the joined shared set row's id.
        /// </summary>
        public List<EntityIDData> GetSharedCriterionIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                command.CommandText = @"
SELECT 
    sce.id,
    sce.sharedListId,
    sce.criterionId
FROM
    SharedCriterionEntities sce
INNER JOIN AccountSharedEntities ase
    ON sce.sharedListId = ase.sharedListId
    AND ase.shape != @DeleteShape
WHERE
    sce.status = @status
    AND sce.shape = @shape
    AND sce.sharedListId > 0
ORDER BY 
    sce.sharedListId,
    ase.id
;";

                // @DeleteShape carries the REMOVE value for the join condition, so the parent
                // shape test is bound rather than written into the text.
                command.Parameters.Add("@DeleteShape", System.Data.DbType.Int32).Value = (int)EntityShape.REMOVE;
                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        item.RowID = reader.GetInt64(0);
                        // Ordinals follow the SELECT list: 0 criterion row id, 1 sharedListId, 2
                        // criterionId.
                        item.SharedListId = reader.GetInt64(1);
                        item.CriterionID = reader.GetInt64(2);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion

        #region CampaignSharedSetEntities

        /// <summary>
        /// Returns links between campaigns and shared sets with status EDITED and the given shape,
        /// requiring positive campaign and shared list ids. The campaign must exist with shape
        /// other than REMOVE; the shared set only has to exist, since its join has no shape
        /// condition.
        /// </summary>
        public List<EntityIDData> GetCampaignSharedSetIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                command.CommandText = @"
SELECT 
    css.id,
    css.campaignId,
    css.sharedListId
FROM
    CampaignSharedSetEntities css
INNER JOIN AccountSharedEntities ase
    ON css.sharedListId = ase.sharedListId
INNER JOIN CampaignEntities c
    ON css.campaignId = c.campaignId
    AND c.shape != @DeleteShape
WHERE
    css.status = @status
    AND css.shape = @shape
    AND css.campaignId > 0
    AND css.sharedListId > 0
ORDER BY 
    css.campaignId,
    css.sharedListId,
    css.id
;";

                // REMOVE is bound as @DeleteShape and used only in the campaign join.
                command.Parameters.Add("@DeleteShape", System.Data.DbType.Int32).Value = (int)EntityShape.REMOVE;
                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        // Ordinals 0 to 2 match id, campaignId and sharedListId.
                        item.RowID = reader.GetInt64(0);
                        item.CampaignID = reader.GetInt64(1);
                        item.SharedListId = reader.GetInt64(2);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion

        #region PageFeedEntities

        /// <summary>
        /// Returns page feed associations of the given component type with status EDITED and the
        /// given shape, whose campaign exists with shape other than REMOVE and a positive id. For
        /// AD_GROUP an extra join also requires the ad group to exist with shape other than REMOVE
        /// and a positive id; for any other type only the campaign is checked. Only the row id and
        /// criterionId are read, ordered by row id.
        /// </summary>
        public List<EntityIDData> GetWebpageIDInPreUpload(EntityShape shape, DBAccess.DTO.ComponentType componentType)
        {
            List<EntityIDData> listID = new List<EntityIDData>();

            using (var command = _connection.CreateCommand())
            {
                // componentType is used twice: at build time to decide whether the ad group join
                // text is included, and as the bound @componentType filter on the association
                // rows.
                command.CommandText = $@"
SELECT 
    pfa.id,
    pfa.criterionId
FROM
    PageFeedAssociations pfa
INNER JOIN CampaignEntities c
    ON pfa.campaignId = c.campaignId
    AND c.shape <> {(int)EntityShape.REMOVE} 
    AND c.campaignId > 0
{(componentType == DBAccess.DTO.ComponentType.AD_GROUP ? $"INNER JOIN AdGroupEntities ag ON pfa.adGroupId = ag.adGroupId AND ag.shape <> {(int)EntityShape.REMOVE} AND ag.adGroupId > 0": string.Empty)}
WHERE
    pfa.componentType = @componentType
    AND pfa.status = @status
    AND pfa.shape = @shape
ORDER BY 
    pfa.id
;";

                // The component type bound here must be the same value tested in the interpolated
                // text above, so the filter and the join always agree.
                command.Parameters.Add("@componentType", System.Data.DbType.Int32).Value = (int)componentType;
                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        EntityIDData item = new EntityIDData();
                        item.RowID = reader.GetInt64(0);
                        item.CriterionID = reader.GetInt64(1);
                        listID.Add(item);
                    }
                }
            }
            return listID;
        }

        #endregion
    }
}
