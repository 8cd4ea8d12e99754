/*
 * Reads, from one account's local SQLite database, the rows that still need uploading, grouped by
 * entity kind and by shape (ADD, SET or REMOVE), and returns their ids as lists of EntityIDData;
 * it also has one status write to the common database. The constructor opens one connection that
 * every query method shares and Dispose closes, so an instance is used between those two points
 * only. Each query method writes enum values into its SQL as integers, runs it, and copies the id
 * columns of each row into a fresh EntityIDData. Most readers stop with OperationCanceledException
 * when the constructor's token is cancelled. The biddable criterion reader yields its results
 * lazily, in lists of at most ChunkSize rows.
 */
using System;
using System.Runtime.CompilerServices;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;

using System.Data.SQLite;

using CampaignEditor.LanlaDor;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.Multithread.Common;
using ResultCode = CampaignEditor.LanlaDor.ResultCode;
using ComponentStatus = CampaignEditor.DBAccess.DTO.ComponentStatus;
using CriterionUse = CampaignEditor.DBAccess.DTO.CriterionUse;
using Logger = CampaignEditor.Common.Logger;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// Largest list yielded by GetBiddableCriterionIDInPreUpload: 500 * 1000 = 500,000, so
        /// 1,200,000 matching rows come back as lists of 500,000, 500,000 and 200,000.
        /// </summary>
        private const int ChunkSize = 500 * 1000; //1回にfetchサイズ

        /// <summary>
        /// Set on the first Dispose call, so later calls return at once and the connection is
        /// disposed only once.
        /// </summary>
        private bool disposed = false;
        private string bizId;
        private long accountId;

        /// <summary>
        /// Account database connection opened in the constructor and shared by every query method;
        /// it is set to null on dispose, after which those methods would throw
        /// NullReferenceException at CreateCommand.
        /// </summary>
        private SQLiteConnection _connection;

        /// <summary>アップロード中断用</summary>
        private CancellationToken ct;

        /// <summary>
        /// Opens the account database right away, so a failure to open propagates from the
        /// constructor and no instance is returned; the token is kept for the checks in the query
        /// methods.
        /// </summary>
        public UploadDatabaseSync(string bizId, long accountId, CancellationToken ct)
        {
            this.bizId = bizId;
            this.accountId = accountId;
            this.ct = ct;

            _connection = SSDbConnection.CreateConnection(accountId);
            _connection.Open();
        }

        /// <summary>アカウントのステータスを更新</summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="status">ステータス</param>
        public ResultCode UpdateAccountStatus(long accountId, int status)
        {
            try
            {
                // Uses its own connection to the common database rather than _connection, and the
                // accountId parameter rather than the field; the connection and command are
                // disposed when the block ends.
                using (var comConnection = SSDbConnection.CreateCommonDatabaseConnection())
                using (var comCommand = comConnection.CreateCommand())
                {
                    comConnection.Open();

                    comCommand.CommandText = "UPDATE AccountEntitiesStatus SET maxStatus = @maxStatus WHERE accountId = @accountId";
                    comCommand.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                    comCommand.Parameters.Add(new SQLiteParameter("@maxStatus", status));

                    // Success means exactly one row changed: an accountId with no row (0 rows), or
                    // with several rows, yields APPLICATION_ERROR without logging anything.
                    if (comCommand.ExecuteNonQuery() == 1)
                    {
                        return ResultCode.SUCCESS;
                    }
                    return ResultCode.APPLICATION_ERROR;
                }
            }
            catch (Exception e)
            {
                // Any exception, including a failure to open the common database, is logged and
                // turned into APPLICATION_ERROR instead of propagating to the caller.
                Logger.Log.Error("アカウントのステータスの更新で例外が発生しました。", e);
                return ResultCode.APPLICATION_ERROR;
            }
        }

        #region  IDisposable Support

        /// <summary>
        /// With disposing false only the flag is set; the connection is released only on the path
        /// through the public Dispose().
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed) return;
            disposed = true;
            if (disposing)
            {
                if (_connection != null)
                {
                    _connection.Dispose();
                    _connection = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Returns every campaign row with status EDITED and the given shape, ordered by id; the
        /// list is empty when none match.
        /// </summary>
        public List<EntityIDData> GetCampaignIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                // RowID is filled from SQLite's rowid column, while the ordering uses the id
                // column.
                var querry = $@"SELECT 
                        rowid,
                        campaignId 
                    FROM 
                        CampaignEntities
                    WHERE 
                        status = {(int)ComponentStatus.EDITED}
                        AND shape = {(int)shape}
                    ORDER BY 
                        id;";
                command.CommandText = querry;
                // Cancellation is checked before the query, after the reader opens and before each
                // row, so a cancel throws OperationCanceledException and the rows gathered so far
                // are dropped.
                ct.ThrowIfCancellationRequested();
                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        // Each row starts from default, so the fields this query does not read
                        // keep their default values.
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Same pattern for feed items. placeholderType is read as a 32-bit int, and rows come
        /// grouped by placeholderType, then by id.
        /// </summary>
        public List<EntityIDData> GetFeedItemIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                var querry = $@"SELECT 
                        id,
                        placeholderType,
                        feeditemId 
                    FROM 
                        FeedItemEntities
                    WHERE
                        status = {(int)ComponentStatus.EDITED}
                        AND shape = {(int)shape}
                    ORDER BY 
                        placeholderType, 
                        id;";
                command.CommandText = querry;
                ct.ThrowIfCancellationRequested();
                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.PlaceholderType = dataReader.GetInt32(1);
                        data.FeedItemID = dataReader.GetInt64(2);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns at most one row per feed folder id, chosen by aggregates over all rows of that
        /// folder, so a folder stored in several rows appears once.
        /// </summary>
        public List<EntityIDData> GetFeedFolderIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                // Doubled braces survive interpolation as {0} and {1}, which string.Format later
                // fills with the WHERE clause and the HAVING condition. The ORDER BY maps every
                // positive id to 0, so under DESC positives come first, then negatives from -1
                // downward, with ties sorted by feedFolderId. Example: ids 5, 3, -1, -4 come out
                // as 3, 5, -1, -4.
                var querry = $@"
SELECT 
    id,
    feedFolderId
FROM
    FeedFolder
{{0}}
GROUP BY
    feedFolderId
HAVING
{{1}}
ORDER BY 
    CASE WHEN feedFolderId > 0 THEN 0 ELSE feedFolderId END DESC,
    feedFolderId
;";
                // An empty WHERE placeholder means no filter on the sign of feedFolderId.
                var feedFolderIdFilter = "";
                var statusFilter = "";

                // Each shape keeps one row per feedFolderId, judged by aggregates over all rows of
                // that folder. ADD takes negative ids whose largest status is PRE_UPLOAD. SET takes
                // positive ids whose largest status is PRE_UPLOAD and whose largest shape is not REMOVE.
                // REMOVE takes ids of any sign whose largest shape is REMOVE.
                switch (shape)
                {
                    case EntityShape.ADD:
                        feedFolderIdFilter = "WHERE feedFolderId < 0";
                        statusFilter = $"MAX(status) = {(int)ComponentStatus.EDITED}";
                        break;
                    case EntityShape.SET:
                        feedFolderIdFilter = "WHERE feedFolderId > 0";
                        statusFilter = $@"
    MAX(status) = {(int)ComponentStatus.EDITED}
AND MAX(shape) <> {(int)EntityShape.REMOVE}";
                        break;
                    case EntityShape.REMOVE:
                        statusFilter = $"MAX(shape) = {(int)shape}";
                        break;
                    default:
                        break;
                }

                // The id column is not aggregated, so SQLite takes it from one of the folder's
                // grouped rows.
                command.CommandText = string.Format(querry, feedFolderIdFilter, statusFilter);

                using (var dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        // Here cancellation is checked only per row, not before the query runs.
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.FeedFolderID = dataReader.GetInt64(1);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns customizer rows with status EDITED and the given shape for positive feed folder
        /// ids. They are joined to a per-folder summary holding the largest status among that
        /// folder's FeedFolder rows, so a customizer whose folder has no FeedFolder row is dropped
        /// by the join.
        /// </summary>
        public List<EntityIDData> GetFeedItemAdCustomizerIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                // For ADD and SET, the folder's largest status must equal NORMAL; for REMOVE that
                // condition is left out, so customizers are returned whatever their folder's
                // status. Rows are ordered by folder, then id.
                var querry = $@"SELECT 
                        fia.id,
                        fia.feeditemId, 
                        fia.feedFolderId
                    FROM 
                        FeedItemAdCustomizer fia
                    JOIN (SELECT MAX(status) status, feedFolderId FROM FeedFolder GROUP BY feedFolderId) ff
                        ON  ff.feedFolderId = fia.feedFolderId
                    WHERE
                        fia.status = {(int)ComponentStatus.EDITED}
                        AND fia.shape = {(int)shape}
                        AND fia.feedFolderId > 0
                        {(shape != EntityShape.REMOVE ? $"AND ff.status = {(int)ComponentStatus.NORMAL}" : "")} 
                    ORDER BY 
                        fia.feedFolderId, 
                        fia.id;";

                command.CommandText = querry;

                using (var dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.FeedItemID = dataReader.GetInt64(1);
                        data.FeedFolderID = dataReader.GetInt64(2);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns ad group rows with status EDITED for the given shape, ordered by campaignId and
        /// then id, so each campaign's groups are contiguous.
        /// </summary>
        public List<EntityIDData> GetAdGroupIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                string querry = string.Empty;
                // ADD returns only ad groups with a non-negative campaignId whose campaign row
                // does not have status PRE_UPLOAD. SET and REMOVE return only ad groups whose campaign is
                // not itself being removed. Either way, the inner join drops ad groups with no
                // campaign row.
                switch (shape)
                {
                    case EntityShape.ADD:
                        querry = $@"
                            SELECT
                                AGE.id,
                                AGE.campaignId,
                                AGE.adGroupId
                            FROM
                                AdGroupEntities AS AGE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = AGE.campaignId
                                AND CE.status != {(int)ComponentStatus.EDITED}
                            WHERE AGE.status = {(int)ComponentStatus.EDITED}
                                AND AGE.shape =  {(int)shape}
                                AND AGE.campaignId >= 0
                            ORDER BY 
                                AGE.campaignId,
                                AGE.id
                                ;";
                        break;
                    // SET and REMOVE share one query. It keeps ad groups whose campaign has any
                    // status, as long as that campaign's shape is not REMOVE, and it does not
                    // check the sign of campaignId.
                    case EntityShape.SET:
                    case EntityShape.REMOVE:
                        querry = $@"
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
                                AND AGE.shape = {(int)shape}
                            ORDER BY 
                                AGE.campaignId,
                                AGE.id;";
                        break;
                    default:
                        break;
                }

                command.CommandText = querry;
                ct.ThrowIfCancellationRequested();
                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        // RowID is AdGroupEntities.id; the reader columns follow the SELECT order
                        // id, campaignId, adGroupId.
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        data.AdGroupID = dataReader.GetInt64(2);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns campaign-level criteria only, because adGroupId IS NULL drops rows that belong
        /// to an ad group. The campaign join follows GetAdGroupIDInPreUpload: ADD needs a
        /// non-negative campaignId and a campaign whose status is not EDITED, while SET and REMOVE
        /// need a campaign whose shape is not REMOVE.
        /// </summary>
        public List<EntityIDData> GetCampaignCriterionIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                string querry = string.Empty;
                switch (shape)
                {
                    case EntityShape.ADD:
                        querry = $@"SELECT 
                                CCE.id,
                                CCE.campaignId, 
                                CCE.criterionId 
                            FROM 
                                CampaignCriterionEntities AS CCE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CCE.campaignId
                                AND CE.status != {(int)ComponentStatus.EDITED}
                            WHERE CCE.status = {(int)ComponentStatus.EDITED}
                                AND CCE.adGroupId IS NULL
                                AND CCE.shape = {(int)shape}
                                AND CCE.campaignId >= 0
                            ORDER BY
                                CCE.campaignId, 
                                CCE.id;";
                        break;
                    case EntityShape.SET:
                    case EntityShape.REMOVE:
                        querry = $@"SELECT 
                                CCE.id,
                                CCE.campaignId, 
                                CCE.criterionId 
                            FROM 
                                CampaignCriterionEntities AS CCE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CCE.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            WHERE CCE.status = {(int)ComponentStatus.EDITED}
                                AND CCE.adGroupId IS NULL
                                AND CCE.shape = {(int)shape}
                            ORDER BY
                                CCE.campaignId, 
                                CCE.id;";
                        break;
                    default:
                        break;
                }
                command.CommandText = querry;
                ct.ThrowIfCancellationRequested();
                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        data.CriterionID = dataReader.GetInt64(2);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Only ADD builds and runs a query; for SET, REMOVE or any other shape no SQL is sent and
        /// an empty list is returned.
        /// </summary>
        public List<EntityIDData> GetCampaignFeedIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                string querry = string.Empty;
                if (shape == EntityShape.ADD)
                {
                    // Selects campaign-type associations with status EDITED and non-negative
                    // campaign and feed item ids, under a campaign whose shape is not REMOVE;
                    // CF.shape itself is not filtered. NOT EXISTS drops a whole campaign,
                    // component type and placeholder group if any row in it has a negative
                    // feedItemId. Example: campaign 10, placeholder 2, with feed items 7 and -3
                    // returns neither row.
                    querry = $@"
                            SELECT 
                                CF.id,
                                CF.campaignId, 
                                CF.placeholderType, 
                                CF.feeditemId
                            FROM
                                FeedAssociations AS CF
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CF.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            WHERE CF.status = {(int)ComponentStatus.EDITED}
                                AND CF.campaignId >= 0
                                AND CF.feedItemId >= 0
                                AND CF.componentType = {(int)CampaignEditor.DBAccess.DTO.ComponentType.CAMPAIGN}
                                AND NOT EXISTS(
                                    SELECT * FROM FeedAssociations FA
                                    WHERE FA.campaignId = CF.campaignId
                                    AND   FA.componentType = CF.componentType
                                    AND   FA.placeholderType = CF.placeholderType
                                    AND   FA.feedItemId < 0)
                            ORDER BY 
                                CF.campaignId, 
                                CF.placeholderType, 
                                CF.feeditemId,
                                CF.id
                        ";
                command.CommandText = querry;

                // This reader checks no cancellation token, so once started it reads to the end.
                using (var dataReader = command.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        data.PlaceholderType = dataReader.GetInt32(2);
                        data.FeedItemID = dataReader.GetInt64(3);
                        results.Add(data);
                    }
                }
                }
            }
            return results;
        }

        /// <summary>
        /// Three shape-specific queries on campaign targets, each ordered by campaignId and then
        /// id. ADD needs a non-negative campaignId and a campaign whose status is not EDITED;
        /// REMOVE and SET need a campaign whose shape is not REMOVE.
        /// </summary>
        public List<EntityIDData> GetCampaignTargetIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                string querry = string.Empty;
                switch (shape)
                {
                    case EntityShape.ADD:
                        querry = $@"
                            SELECT  
                                CTE.id,
                                CTE.campaignId,
                                CTE.targetType,
                                CTE.targetId
                            FROM
                                CampaignTargetEntities AS CTE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CTE.campaignId
                                AND CE.status != {(int)ComponentStatus.EDITED}
                            WHERE CTE.status = {(int)ComponentStatus.EDITED}
                                AND CTE.shape = {(int)shape}
                                AND CTE.campaignId >= 0
                            ORDER BY
                                CTE.campaignId,
                                CTE.id;";
                        break;
                    case EntityShape.REMOVE:
                        querry = $@"
                            SELECT  
                                CTE.id,
                                CTE.campaignId,
                                CTE.targetType,
                                CTE.targetId
                            FROM
                                CampaignTargetEntities AS CTE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CTE.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            WHERE CTE.status = {(int)ComponentStatus.EDITED}
                                AND CTE.shape = {(int)shape}
                            ORDER BY
                                CTE.campaignId,
                                CTE.id;";
                        break;
                    case EntityShape.SET:
                        // SET returns only targets with mutateFlg '1' or excluded '1'. The other
                        // SET targets, those with mutateFlg '0' or NULL and excluded not '1', come
                        // from GetCampaignTargetMutateIDInPreUpload, so no SET row is returned by
                        // both methods.
                        querry = $@"
                            SELECT  
                                CTE.id,
                                CTE.campaignId,
                                CTE.targetType,
                                CTE.targetId
                            FROM
                                CampaignTargetEntities AS CTE
                            INNER JOIN CampaignEntities AS CE
                                ON CE.campaignId = CTE.campaignId
                                AND CE.shape != {(int)EntityShape.REMOVE}
                            WHERE CTE.status = {(int)ComponentStatus.EDITED}
                                AND CTE.shape = {(int)shape}
                                AND (CTE.mutateFlg = '1' OR CTE.excluded = '1' )
                            ORDER BY
                                CTE.campaignId,
                                CTE.id;";
                        break;
                    default:
                        break;
                }

                command.CommandText = querry;
                ct.ThrowIfCancellationRequested();
                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        // Target type is read as a 32-bit int and the target id as a 64-bit one,
                        // matching the SELECT order.
                        data.TargetType = dataReader.GetInt32(2);
                        data.TargetID = dataReader.GetInt64(3);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Complements the SET query in GetCampaignTargetIDInPreUpload, with the same join and
        /// order, but it keeps targets whose mutateFlg is '0' or NULL and whose excluded is
        /// anything but '1'. NULL is tested explicitly because a comparison with NULL yields NULL
        /// and would drop the row. The shape is applied as given, and campaignId is not checked for
        /// sign.
        /// </summary>
        public List<EntityIDData> GetCampaignTargetMutateIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                var querry = $@"
                        SELECT  
                            CTE.id,
                            CTE.campaignId,
                            CTE.targetType,
                            CTE.targetId
                        FROM
                            CampaignTargetEntities AS CTE
                        INNER JOIN CampaignEntities AS CE
                            ON CE.campaignId = CTE.campaignId
                            AND CE.shape != {(int)EntityShape.REMOVE}
                        WHERE CTE.shape = {(int)shape}
                            AND CTE.status = {(int)ComponentStatus.EDITED}
                            AND (CTE.mutateFlg = '0' OR CTE.mutateFlg IS NULL) 
                            AND (CTE.excluded <> '1' OR CTE.excluded IS NULL)
                        ORDER BY
                            CTE.campaignId,
                            CTE.id;";
                command.CommandText = querry;
                ct.ThrowIfCancellationRequested();
                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        data.TargetType = dataReader.GetInt32(2);
                        data.TargetID = dataReader.GetInt64(3);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Reads network target settings from CampaignEntities itself, not from a target table. The
        /// shape argument is not used, so every EDITED campaign with a non-negative id is returned
        /// whatever its shape.
        /// </summary>
        public List<EntityIDData> GetCampaignTargetExcludeIDInPreUpload(EntityShape shape)
        {
            List<EntityIDData> results = new List<EntityIDData>();
            using (var command = _connection.CreateCommand())
            {
                // Ordering by campaignId, then networkTargetId and networkCoverageType, keeps each
                // campaign's rows together.
                var querry = $@"SELECT 
                        id,
                        campaignId,
                        networkTargetId,
                        networkCoverageType
                    FROM 
                        CampaignEntities
                    WHERE 
                        status = {(int)ComponentStatus.EDITED}
                        AND campaignId >= 0
                    ORDER BY 
                        campaignId,
                        networkTargetId,
                        networkCoverageType;";
                command.CommandText = querry;
                ct.ThrowIfCancellationRequested();
                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    while (dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        // Both columns are tested for DBNull first, so a missing value becomes
                        // null in NetworkID or NetworkCoverage instead of being read as a string
                        // or an int.
                        data.NetworkID = dataReader.GetValue(2) == DBNull.Value ? null : dataReader.GetString(2);
                        data.NetworkCoverage = dataReader.GetValue(3) == DBNull.Value ? (int?)null : dataReader.GetInt32(3);
                        results.Add(data);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Counts the rows GetBiddableCriterionIDInPreUpload would return for the same shape, by
        /// running the same query with COUNT(*) as its select list.
        /// </summary>
        public long GetBiddableCriterionCount(EntityShape shape)
        {
            using (var command = _connection.CreateCommand())
            {
                var query = this.BiddableCriterionQuery(shape, true);
                command.CommandText = query;
                ct.ThrowIfCancellationRequested();
                // SQLite returns COUNT(*) as a 64-bit integer, so the boxed result unboxes
                // directly to long.
                return (long)command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Builds the biddable ad group criterion SQL. {0} is either COUNT(*) or the four id
        /// columns; {1} and {2} exclude rows whose campaign or ad group has shape REMOVE; {3} to
        /// {5} require status EDITED, the requested shape and criterionUse BIDDABLE; and {6} adds
        /// non-negative campaign and ad group id checks only for ADD.
        /// </summary>
        private string BiddableCriterionQuery(EntityShape shape, bool isCount = false)
        {
            return string.Format(@"
SELECT
{0}
FROM 
    AdGroupCriterionEntities AS AGC
INNER JOIN CampaignEntities AS CE
    ON CE.campaignId = AGC.campaignId
    AND CE.shape != {1}
INNER JOIN AdGroupEntities AGE
    ON AGE.adGroupId = AGC.adGroupId
    AND AGE.shape != {2}
WHERE 
    AGC.status = {3}
    AND AGC.shape = {4}
    AND AGC.criterionUse = {5}
{6}
ORDER BY
    AGC.campaignId,
    AGC.adGroupId,
    AGC.id;
",
                isCount ? @"
    COUNT(*)
" : @"
    AGC.id,
    AGC.campaignId,
    AGC.adGroupId,
    AGC.criterionId
",
                (int)EntityShape.REMOVE,
                (int)EntityShape.REMOVE,
                (int)ComponentStatus.EDITED,
                (int)shape,
                (int)CriterionUse.BIDDABLE,
                shape == EntityShape.ADD ? @"
    AND AGC.campaignId >= 0
    AND AGC.adGroupId >= 0
    " : ""
            );

        }

        /// <summary>
        /// Lazy iterator: nothing runs until enumeration starts, and the command and reader stay
        /// open on the shared connection until enumeration ends or the enumerator is disposed.
        /// </summary>
        public IEnumerable<List<EntityIDData>> GetBiddableCriterionIDInPreUpload(EntityShape shape)
        {
            using (var command = _connection.CreateCommand())
            {
                var query = this.BiddableCriterionQuery(shape);
                command.CommandText = query;
                ct.ThrowIfCancellationRequested();

                using (var dataReader = command.ExecuteReader())
                {
                    ct.ThrowIfCancellationRequested();
                    // Rows go into a list that is handed out when it reaches ChunkSize and is then
                    // replaced with a new list, so a caller may keep each yielded list. With
                    // exactly 1,000,000 rows, two full lists are yielded and no third one.
                    var results = new List<EntityIDData>();
                    while (results.Count < ChunkSize && dataReader.Read())
                    {
                        ct.ThrowIfCancellationRequested();
                        var data = default(EntityIDData);
                        data.RowID = dataReader.GetInt64(0);
                        data.CampaignID = dataReader.GetInt64(1);
                        data.AdGroupID = dataReader.GetInt64(2);
                        data.CriterionID = dataReader.GetInt64(3);
                        results.Add(data);

                        if (results.Count == ChunkSize)
                        {
                            yield return results;
                            results = new List<EntityIDData>();
                        }
                    }

                    // Yields the remainder. When the row count is zero or an exact multiple of
                    // ChunkSize nothing more is yielded, so an empty result produces no lists at
                    // all.
                    if (results.Count > 0)
                    {
                        yield return results;
                    }
                }
            }
        }
    }
}
