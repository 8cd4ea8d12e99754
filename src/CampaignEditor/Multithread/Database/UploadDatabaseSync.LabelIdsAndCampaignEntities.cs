/*
 * Reads edited rows from the local account database and shapes them for an upload, in two stages
 * that share one open connection held in _connection. The first three methods return lists of
 * EntityIDData that carry a row ID plus label, feed folder or parent entity IDs for rows whose
 * status is EDITED and whose shape equals the caller's value. Each remaining method takes an
 * object array whose first element is such an EntityIDData array, takes one ID field from every
 * entry and writes those IDs into an IN clause. It then loads the matching rows into a typed
 * DataTable, passes the table to a Repack helper and stores that helper's output in
 * DBResultObject.ResultData. No method catches exceptions, so a failed query or a bad cast reaches
 * the caller as an exception.
 */
using CampaignEditor.DBAccess;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AccountService;
using CampaignEditor.LanlaDor.AdGroupCriterionService;
using CampaignEditor.LanlaDor.AdGroupService;
using CampaignEditor.LanlaDor.CampaignCriterionService;
using CampaignEditor.LanlaDor.CampaignFeedService;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.LanlaDor.CampaignSharedSetService;
using CampaignEditor.LanlaDor.CampaignTargetService;
using CampaignEditor.LanlaDor.FeedItemService;
using CampaignEditor.Multithread.Common;
using Campaign = CampaignEditor.LanlaDor.CampaignService.Campaign;
using AdGroup = CampaignEditor.LanlaDor.AdGroupService.AdGroup;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// アップロード時のリードアクセス同期処理
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        #region 共通メソッド

        /// <summary>
        /// ラベルの関連情報（ID）返す（アップロード前処理）
        /// </summary>
        /// <param name="shape">変更の概要（通常、新規、変更の3つ）</param>
        /// <param name="componentType">エンティティのタイプ</param>
        /// <returns></returns>
        public List<EntityIDData> GetLabelAssociationsIDInPreUpload(EntityShape shape, ComponentType componentType)
        {
            // Rows are appended in la.id order; the list comes back empty when no edited
            // association of the requested shape passes every join below.
            List<EntityIDData> result = new List<EntityIDData>();

            // The SQL text is built in passes that all switch on componentType: the column list,
            // the join that binds the alias e, the extra ON conditions, the parent joins, then
            // WHERE and ORDER BY. A change to one switch must be matched in the others and in the
            // ordinal lookup after ExecuteReader.
            using (var command = this._connection.CreateCommand())
            {
                var sql = string.Empty;
                // la.id and la.labelId must stay first, because the read loop takes them by
                // position 0 and 1 rather than by name.
                sql += $@"
SELECT
    la.id
    , la.labelId";
                // The cases fall through, so deeper entities also select their parent IDs. For
                // example, KEYWORD selects la.id, la.labelId, e.criterionId, e.adGroupId and
                // e.campaignId in that order. Only la.id and la.labelId keep fixed positions.
                switch (componentType)
                {
                    case ComponentType.KEYWORD:
                        sql += $@"
    , e.criterionId";
                        goto case ComponentType.AD_GROUP;

                    // AD follows the same chain as KEYWORD but with e.adId in place of
                    // e.criterionId, so it selects la.id, la.labelId, e.adId, e.adGroupId and
                    // e.campaignId.
                    case ComponentType.AD:
                        sql += $@"
    , e.adId";
                        goto case ComponentType.AD_GROUP;

                    case ComponentType.AD_GROUP:
                        sql += $@"
    , e.adGroupId";
                        goto case ComponentType.CAMPAIGN;

                    // CAMPAIGN adds only e.campaignId. Types with no case here, such as LABEL and
                    // AccountLabel, add no entity columns and select just the two fixed ones.
                    case ComponentType.CAMPAIGN:
                        sql += $@"
    , e.campaignId";
                        break;
                }

                // Only associations whose label row in LabelEntities has the @shapeNormal value 0
                // survive this join.
                sql += $@"
FROM
    LabelAssociations la
INNER JOIN LabelEntities l
    ON la.labelId = l.labelId
    AND l.shape = @shapeNormal
";
                // This switch binds the alias e to the entity table that matches componentType.
                // The column list above and the shape filter below both depend on that alias.
                switch (componentType)
                {
                    case ComponentType.LABEL:
                        break;

                    case ComponentType.CAMPAIGN:
                        sql += $@"
INNER JOIN CampaignEntities e
    ON la.entityId = e.campaignId";
                        break;

                    case ComponentType.AD_GROUP:
                        sql += $@"
INNER JOIN AdGroupEntities e
    ON la.entityId = e.adGroupId";
                        break;

                    case ComponentType.AD:
                        sql += $@"
INNER JOIN AdGroupAdEntities e
    ON la.entityId = e.adId";
                        break;

                    case ComponentType.KEYWORD:
                        sql += $@"
INNER JOIN AdGroupCriterionEntities e
    ON la.entityId = e.criterionId";
                        break;
                }

                // These conditions have no keyword of their own, so they extend the ON clause of
                // the join written just before them. For the entity types that is the join on e,
                // where la.componentType stops an ID in one entity table from matching an
                // association recorded for another type. For AccountLabel, which adds no entity
                // join, they extend the LabelEntities join instead.
                sql += $@"
    AND la.componentType = @componentType";
                // AccountLabel never binds e, so the entity shape condition is left out for it.
                if (componentType != ComponentType.AccountLabel)
                {
                    sql += $@"
    AND e.shape = @shapeNormal";
                }
                // Parent rows must also have the @shapeNormal value. AD and KEYWORD require their
                // ad group, then jump to AD_GROUP so that the owning campaign is required too.
                // AD_GROUP requires only its campaign, and CAMPAIGN needs nothing more because e
                // is already the campaign row.
                switch (componentType)
                {
                    case ComponentType.LABEL:
                    case ComponentType.CAMPAIGN:
                        break;
                    case ComponentType.AD:
                    case ComponentType.KEYWORD:
                        sql += $@"
INNER JOIN AdGroupEntities adg
    ON e.adGroupId = adg.adGroupId
    AND adg.shape = @shapeNormal";
                        goto case ComponentType.AD_GROUP;
                    case ComponentType.AD_GROUP:
                        sql += $@"
INNER JOIN CampaignEntities c
    ON e.campaignId = c.campaignId
    AND c.shape = @shapeNormal";
                        break;
                }
                // Only the association row is compared with the caller's shape and status. The
                // label, entity and parent rows are all held to the value 0, so the result lists
                // edited associations whose targets are at shape 0.
                sql += $@"
WHERE
    la.shape = @shape
    AND la.status = @status
ORDER BY 
    la.id";

                command.CommandText = sql;
                // Every value is bound as an Int32 parameter. The enums are cast to int, so the
                // stored componentType, status and shape columns must hold the enums' numeric
                // values.
                command.Parameters.Add("@componentType", System.Data.DbType.Int32).Value = (int)componentType;
                command.Parameters.Add("@shapeNormal", System.Data.DbType.Int32).Value = 0;
                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;

                using (var reader = command.ExecuteReader())
                {
                    // Columns after the first two change position with the type, so they are
                    // located by name. AccountLabel selects no campaignId, so its ordinal stays
                    // null and CampaignID later becomes 0.
                    int? ordinalCampaignId = componentType == ComponentType.AccountLabel ? (int?)null : reader.GetOrdinal("campaignId");

                    int? ordinalAdGroupId = null;
                    int? ordinalCriterionId = null;
                    int? ordinalAdId = null;

                    // KEYWORD and AD look up their own ID column and then jump to AD_GROUP to look
                    // up adGroupId. CAMPAIGN and the types with no case leave these three ordinals
                    // null.
                    switch (componentType)
                    {
                        case ComponentType.KEYWORD:
                            ordinalCriterionId = reader.GetOrdinal("criterionId");
                            goto case ComponentType.AD_GROUP;

                        case ComponentType.AD:
                            ordinalAdId = reader.GetOrdinal("adId");
                            goto case ComponentType.AD_GROUP;

                        case ComponentType.AD_GROUP:
                            ordinalAdGroupId = reader.GetOrdinal("adGroupId");
                            break;
                    }

                    while (reader.Read())
                    {
                        // The check runs before each row is built, so a long read can stop between
                        // rows; if it throws, the partly filled list is never returned.
                        this.ct.ThrowIfCancellationRequested();

                        // A null ordinal turns into 0 for that ID. For example, a CAMPAIGN row
                        // yields RowID, LabelID and CampaignID from the query, with AdGroupID,
                        // CriterionID and AdID all 0.
                        EntityIDData parameters = new EntityIDData
                        {
                            RowID = reader.GetInt64(0),
                            LabelID = reader.GetInt64(1),
                            CampaignID = ordinalCampaignId == null ? 0 : reader.GetInt64((int)ordinalCampaignId),
                            AdGroupID = ordinalAdGroupId == null ? 0 : reader.GetInt64((int)ordinalAdGroupId),
                            CriterionID = ordinalCriterionId == null ? 0 : reader.GetInt64((int)ordinalCriterionId),
                            AdID = ordinalAdId == null ? 0 : reader.GetInt64((int)ordinalAdId)
                        };

                        result.Add(parameters);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// フィードフォルダの関連情報（ID）返す（アップロード前処理）
        /// </summary>
        /// <param name="shape">変更の概要（通常、新規、変更の3つ）</param>
        /// <returns></returns>
        public List<EntityIDData> GetFeedFolderPageFeedIDInPreUpload(EntityShape shape)
        {
            // Returns one entry per edited PageFeedEntities row of the given shape, in pf.id
            // order. Only RowID and FeedFolderID are set, and the other ID fields keep their
            // defaults.
            List<EntityIDData> result = new List<EntityIDData>();

            using (var command = this._connection.CreateCommand())
            {
                command.CommandText = $@"
SELECT 
    pf.id,
    pf.pageFeedId
FROM
    PageFeedEntities pf
WHERE
    pf.status = @status
    AND pf.shape = @shape
ORDER BY 
    pf.id
;";

                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        this.ct.ThrowIfCancellationRequested();

                        EntityIDData parameters = new EntityIDData();

                        {
                            // index starts at 0 and is pre-incremented, so RowID reads column 0
                            // (pf.id) and FeedFolderID reads column 1 (pf.pageFeedId). The SELECT
                            // order must stay in step with these reads.
                            int index = 0;
                            parameters.RowID = reader.GetInt64(index);
                            parameters.FeedFolderID = reader.GetInt64(++index);
                        }

                        result.Add(parameters);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// ラベルの関連情報（ID）返す（アップロード前処理）
        /// </summary>
        /// <param name="shape">変更の概要（通常、新規、変更の3つ）</param>
        /// <returns></returns>
        public List<EntityIDData> GetLabelIDInPreUpload(EntityShape shape)
        {
            // This reads LabelEntities directly, with no joins, so it returns edited labels of the
            // given shape whatever their associations are.
            List<EntityIDData> result = new List<EntityIDData>();

            using (var command = this._connection.CreateCommand())
            {
                command.CommandText = $@"
SELECT 
    le.id,
    le.labelId
FROM
    LabelEntities le
WHERE
    le.status = @status
    AND le.shape = @shape
ORDER BY 
    le.id
;";

                command.Parameters.Add("@status", System.Data.DbType.Int32).Value = (int)ComponentStatus.EDITED;
                command.Parameters.Add("@shape", System.Data.DbType.Int32).Value = (int)shape;

                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        this.ct.ThrowIfCancellationRequested();

                        EntityIDData parameters = new EntityIDData();

                        {
                            // Same positional pattern: column 0 (le.id) goes to RowID and column 1
                            // (le.labelId) goes to LabelID.
                            int index = 0;
                            parameters.RowID = reader.GetInt64(index);
                            parameters.LabelID = reader.GetInt64(++index);
                        }

                        result.Add(parameters);
                    }
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// キャンペーン情報を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetCampaignInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            // ResultCode is set to Success before the query runs and is not changed afterwards, so
            // a query failure shows up only as an exception.
            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となるキャンペーンのIDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.CampaignID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));

            // The IDs are written into the SQL text. string.Format wraps the joined list in
            // quotes, so for example CampaignIDs 10 and 20 become IN ('10','20').
            using (var command = this._connection.CreateCommand())
            {
                // キャンペーンのデータを取得
                string sql =
                    $@"SELECT 
                        * 
                    FROM 
                        CampaignEntities
                    WHERE 
                        campaignId IN ({idListStr})
                    ORDER BY 
                        id;";
                command.CommandText = sql;

                // The typed table supplies the CampaignEntities column schema that the Repack
                // helper reads. Load consumes every result row before the reader is disposed.
                var campTable = new CampaignEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    campTable.Load(reader);
                }

                var campResult = new List<Campaign>();
                // Repack assigns its out argument, so the empty list created on the line above is
                // replaced by the list that Repack builds.
                RepackCampaignValues.Repack(campTable, out campResult);

                resultObject.ResultData = campResult.ToArray();
            }
            return resultObject;
        }

        /// <summary>
        /// フィードアイテムを返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetFeedItemInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となるフィードアイテムのIDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.FeedItemID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));

            // Rows are chosen by each entry's FeedItemID, quoted in the same way as in the
            // campaign query. They are ordered by placeholderType first, so items of one
            // placeholder type are adjacent, and then by id.
            using (var command = this._connection.CreateCommand())
            {
                // フィードアイテムのデータを取得
                string sql =
                    $@"SELECT 
                        * 
                    FROM 
                        FeedItemEntities
                    WHERE 
                        feeditemId IN ({idListStr})
                    ORDER BY 
                        placeholderType,
                        id;";
                command.CommandText = sql;

                var feedItemTable = new FeedItemEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    feedItemTable.Load(reader);
                }

                var feedItemResult = new List<FeedItem>();
                // The repacked FeedItem list becomes an array in ResultData, in the same order as
                // the query.
                RepackFeedItemValues.Repack(feedItemTable, out feedItemResult);

                resultObject.ResultData = feedItemResult.ToArray();
            }
            return resultObject;
        }

        /// <summary>
        /// 広告グループ情報を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetAdGroupInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となる広告グループのIDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.AdGroupID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));

            // Ad groups are matched on AdGroupID and ordered by campaignId and then id, so all ad
            // groups of one campaign come together.
            using (var command = this._connection.CreateCommand())
            {
                // 広告グループのデータを取得
                string sql = $@"
                    SELECT
                        *
                    FROM
                        AdGroupEntities AS AGE
                    WHERE 
                        AGE.adGroupId IN ({idListStr})
                    ORDER BY 
                        AGE.campaignId,
                        AGE.id;";
                command.CommandText = sql;

                var adGroupTable = new AdGroupEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    adGroupTable.Load(reader);
                }

                var adGroupResult = new List<AdGroup>();
                RepackAdGroupValues.Repack(adGroupTable, out adGroupResult);

                resultObject.ResultData = adGroupResult.ToArray();
            }
            return resultObject;
        }

        /// <summary>
        /// キャンペーン配信除外条件情報を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetCampaignCriterionInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となるキャンペーン配信除外条件のIDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.CriterionID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));

            // Each entry's CriterionID selects the rows. Ordering by campaignId, adGroupId and id
            // groups the criteria under their campaign and then their ad group.
            using (var command = this._connection.CreateCommand())
            {
                // キャンペーン配信除外条件のデータを取得
                string sql = $@"SELECT
                        *
                    FROM 
                        CampaignCriterionEntities AS CCE
                    WHERE 
                        CCE.criterionId IN ({idListStr})
                    ORDER BY
                        CCE.campaignId, 
                        CCE.adGroupId, 
                        CCE.id;";
                command.CommandText = sql;

                var campCriTable = new CampaignCriterionEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    campCriTable.Load(reader);
                }


                var campCriResult = new List<CampaignCriterion>();
                RepackCampaignCriterionValues.Repack(campCriTable, out campCriResult);

                resultObject.ResultData = campCriResult.ToArray();
            }
            return resultObject;
        }

        /// <summary>
        /// キャンペーンフィード情報を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetCampaignFeedInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となるキャンペーンフィードの行IDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.RowID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));
            // Unlike the ID-based lookups, this matches FeedAssociations on their own row id,
            // taken from RowID, so the entries passed in must carry association row IDs.
            using (var command = this._connection.CreateCommand())
            {
                // キャンペーンフィードのデータを取得
                string sql = $@"
                    SELECT 
                        *
                    FROM
                        FeedAssociations AS CF
                    WHERE 
                        CF.id IN ({idListStr})
                    ORDER BY
                        CF.campaignId, 
                        CF.placeholderType, 
                        CF.feeditemId;";
                command.CommandText = sql;

                var campFeedTable = new FeedAssociationsDataTable();
                using (var reader = command.ExecuteReader())
                {
                    campFeedTable.Load(reader);
                }

                var campFeedResultList = new CampaignFeedList();
                // UploadSyncRepack produces a CampaignFeedList, which is stored as it is, so
                // ResultData here holds that list type rather than an array.
                RepackCampaignFeedValues.UploadSyncRepack(campFeedTable, out campFeedResultList);

                resultObject.ResultData = campFeedResultList;
            }
            return resultObject;
        }

        #region キャンペーン配信/除外配信

        /// <summary>
        /// キャンペーン配信/除外配信の情報を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetCampaignTargetInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となるキャンペーン配信の行IDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.RowID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));

            // CampaignTargetEntities rows are matched on their row id, taken from RowID, and
            // ordered by campaignId and then id.
            using (var command = this._connection.CreateCommand())
            {
                string sql = $@"
                    SELECT 
                        *
                    FROM
                        CampaignTargetEntities AS CTE
                    WHERE 
                        CTE.id IN ({idListStr})
                    ORDER BY
                        CTE.campaignId,
                        CTE.id;";
                command.CommandText = sql;

                var target = new CampaignTargetEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    target.Load(reader);
                }

                // キャンペーン配信の結果を整形
                List<CampaignTarget> resultTarget;
                // The UploadPreSyncRepack variant is used for this table, and its out list is
                // stored as an array.
                RepackCampaignTargetValues.UploadPreSyncRepack(target, out resultTarget);
                // Syncのリターンに結果を格納
                resultObject.ResultData = resultTarget.ToArray();

            }
            return resultObject;
        }

        /// <summary>
        /// キャンペーン配信/除外配信の情報を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetCampaignTargetExcludeInPreUpload(Object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となるキャンペーンのIDをリストで取得
            var idList = (EntityIDData[])parameter[0];

            // Only idList[0] decides which query runs and, for PLATFORM, which multiplier column
            // is read. Every entry in one call is therefore treated as having the first entry's
            // TargetType and PlatForm, and at least one entry is required for the index to
            // succeed.
            using (var command = this._connection.CreateCommand())
            {
                // PCSPでは、CampaignTargetEntitiesにデータを入れていない。
                // 代わりに、CampaignEntitiesに入れており、デバイス別の除外情報を含んでいるので、そこから取得する。
                // 該当fieldが存在しない場合には、NULLで登録する。
                if (idList[0].TargetType == (int)CampaignEditor.LanlaDor.CampaignTargetService.TargetType.PLATFORM)
                {
                    string RealField = "";

                    // Picks the CampaignEntities column that holds the multiplier for the first
                    // entry's platform. DESKTOP maps to desktopBidMultiplier, TABLETE to
                    // tabletBidMultiplier and SMART_PHONE to bidMultiplier.
                    switch (idList[0].PlatForm)
                    {
                        case PlatformTypes.DESKTOP:
                            RealField = "desktopBidMultiplier";
                            break;
                        case PlatformTypes.TABLETE:
                            RealField = "tabletBidMultiplier";
                            break;
                        case PlatformTypes.SMART_PHONE:
                            RealField = "bidMultiplier";
                            break;
                    }

                    // The platform's enum number is written in as a constant platformTargetId, and
                    // the chosen column is renamed to bidMultiplier. For DESKTOP, every row reads
                    // desktopBidMultiplier AS bidMultiplier, and the network columns come back as
                    // NULL.
                    command.CommandText = string.Format($@"
                        SELECT 
                            id,
                            accountId,
                            campaignId,
                            campaignName,
                            userStatus,
                            startDate,
                            endDate,
                            period,
                            amount,
                            deliveryMethod,
                            biddingStrategyType,
                            bidCeiling,
                            adServingOptimizationStatus,
                            settings,
                            positiveGeoTargetType,
                            negativeGeoTargetType,
                            optInBool,
                            dlDate,
                            shape,
                            status,
                            reflectedDate,
                            dlStartDate,
                            servingStatus,
                            dlEndDate,
                            deleteFlag,
                            errorColumnInfo,
                            {(int)idList[0].PlatForm} AS platformTargetId,
                            {RealField} AS bidMultiplier,
                            NULL AS networkTargetId,
                            NULL AS networkCoverageType
                        FROM
                            CampaignEntities AS CE
                        WHERE CE.shape != 2
                            AND CE.campaignId IN ({string.Join(",", idList.Select(e => e.CampaignID))})
                        ORDER BY
                            CE.campaignId;");
                }
                else
                {
                    // This branch returns the same columns under the same names, with the platform
                    // pair as NULL and the stored network columns, so the same table type can load
                    // either branch's result. Both branches skip rows whose shape is 2. Campaign
                    // IDs are joined without quotes here, so for example 10 and 20 become IN
                    // (10,20).
                    command.CommandText = $@"
                        SELECT 
                            id,
                            accountId,
                            campaignId,
                            campaignName,
                            userStatus,
                            startDate,
                            endDate,
                            period,
                            amount,
                            deliveryMethod,
                            biddingStrategyType,
                            bidCeiling,
                            adServingOptimizationStatus,
                            settings,
                            positiveGeoTargetType,
                            negativeGeoTargetType,
                            optInBool,
                            dlDate,
                            shape,
                            status,
                            reflectedDate,
                            dlStartDate,
                            servingStatus,
                            dlEndDate,
                            deleteFlag,
                            errorColumnInfo,
                            NULL AS platformTargetId,
                            NULL AS bidMultiplier,
                            networkTargetId,
                            networkCoverageType
                        FROM
                            CampaignEntities AS CE
                        WHERE CE.shape != 2
                            AND CE.campaignId IN ({string.Join(",", idList.Select(e => e.CampaignID))})
                        ORDER BY
                            CE.campaignId;";
                }

                // Campaign rows, not target rows, are loaded here.
                // UploadPreSyncRepackFromCampaignEntities builds the CampaignTarget list from
                // them.
                var target = new CampaignEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    target.Load(reader);
                }

                // 対象キャンペーンのデータを整形
                List<CampaignTarget> resultTarget;
                RepackCampaignTargetValues.UploadPreSyncRepackFromCampaignEntities(target, out resultTarget);

                // Syncのリターンに結果を格納
                resultObject.ResultData = resultTarget.ToArray();

            }
            return resultObject;
        }
        #endregion

        /// <summary>
        /// ビッダブル配信条件を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetBiddableCriterionInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となるビッダブル配信条件のIDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.CriterionID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));

            using (var command = this._connection.CreateCommand())
            {
                // ビッダブル配信条件のデータを取得
                string sql = $@"
                    SELECT
                        AGC.*
                        , C.campaignType
                        , C.appStore
                    FROM 
                        AdGroupCriterionEntities AS AGC
                    INNER JOIN 
                        CampaignEntities C
                    ON
                        C.campaignId = AGC.campaignId
                    WHERE 
                        AGC.criterionId IN ({idListStr})
                    ORDER BY
                        AGC.campaignId,
                        AGC.adGroupId,
                        AGC.id;";
                command.CommandText = sql;

                var campCriTable = new AdGroupCriterionEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    campCriTable.Load(reader);
                }


                var campCriResult = new List<AdGroupCriterion>();
                // The repacked AdGroupCriterion list is returned as an array, ordered by campaign,
                // then ad group, then id.
                RepackAdGroupCriterionValues.Repack(campCriTable, out campCriResult);

                resultObject.ResultData = campCriResult.ToArray();
            }
            return resultObject;
        }

        /// <summary>
        /// 広告グループネガティブ配信条件を返す（アップロード前処理）
        /// </summary>
        /// <param name="parameter">IDリストの入った配列</param>
        /// <returns></returns>
        public DBResultObject GetAdGroupNegativeCriterionInPreUpload(object[] parameter)
        {
            var resultObject = new DBResultObject();

            resultObject.ResultCode = ResultCode.Success;

            // 処理対象となる広告グループネガティブ配信条件のIDをリストで取得
            var idList = ((EntityIDData[])parameter[0]).Select(x => x.CriterionID).ToArray();

            // “,”区切りの文字列を作る
            var idListStr = string.Format("'{0}'", string.Join("','", idList));

            using (var command = this._connection.CreateCommand())
            {
                // 広告グループネガティブ配信条件のデータを取得
                string sql = $@"
                    SELECT
                        *
                    FROM 
                        CampaignCriterionEntities AS CCE
                    WHERE 
                        CCE.criterionId IN ({idListStr})
                    ORDER BY
                        CCE.campaignId,
                        CCE.adGroupId,
                        CCE.id;";
                command.CommandText = sql;

                var campCriTable = new AdGroupCriterionEntitiesDataTable();
                using (var reader = command.ExecuteReader())
                {
                    campCriTable.Load(reader);
                }

                var campCriResult = new List<AdGroupCriterion>();
                RepackAdGroupCriterionValues.Repack(campCriTable, out campCriResult);

                resultObject.ResultData = campCriResult.ToArray();
            }
            return resultObject;
        }
    }
}
