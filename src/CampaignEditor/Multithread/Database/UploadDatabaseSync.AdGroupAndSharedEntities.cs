/*
 * Collects the entities chosen for upload from the local SQLite account database and turns them
 * into the service objects that the upload step sends. Most public methods work the same way. They
 * read an EntityIDData array from parameter[0], take one id field from each entry and splice the
 * ids into the IN clause of a SELECT run on the shared _connection. They then load the rows into a
 * typed AccountDbDataSet table and pass that table to a matching Repack helper. The result goes
 * back in a DBResultObject whose ResultCode is set to Success, and each query's ORDER BY fixes the
 * order in which the repack helpers see the rows. The six bid multiplier methods all call one
 * private helper, while the retargeting list method leaves the query to its repack helper.
 */
using CampaignEditor.DBAccess;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.Multithread.Database
{
    using CampaignEditor.DBAccess.DTO;
    using CampaignEditor.DBAccess.Sync;
    using CampaignEditor.LanlaDor.AdGroupFeedService;
    using CampaignEditor.LanlaDor.AdGroupAdService;
    using CampaignEditor.LanlaDor.RetargetingListService;
    using CampaignEditor.LanlaDor.CampaignRetargetingListService;
    using CampaignEditor.LanlaDor.AdGroupRetargetingListService;
    using CampaignEditor.LanlaDor.FeedFolderService;
    using CampaignEditor.LanlaDor.FeedItemService;
    using CampaignEditor.LanlaDor.AccountSharedService;
    using CampaignEditor.LanlaDor.SharedCriterionService;
    using CampaignEditor.LanlaDor.CampaignSharedSetService;
    using CampaignEditor.LanlaDor.CampaignWebpageService;

    public partial class UploadDatabaseSync : IDisposable
    {
        #region FeedAssociations

        /// <summary>
        /// Fetches feed association rows whose local row id is among the given entries and repacks
        /// them into one AdGroupFeedList for upload. parameter[0] must be an EntityIDData array;
        /// any other type fails the cast with an InvalidCastException before any query runs.
        /// </summary>
        public DBResultObject GetAdGroupFeedInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            // ResultCode is set to Success before querying, and nothing in this method catches
            // errors, so a failing query or repack throws out of the method instead of changing
            // the code.
            dbRs.ResultCode = ResultCode.Success;

            long[] AdGroupFeedRows = (from x in (EntityIDData[])parameter[0] select x.RowID).ToArray();
            // Each id is wrapped in single quotes, so rows 5 and 7 become '5','7' inside IN (...);
            // an empty input becomes '' rather than an empty list.
            string widAndListFeed = string.Format("'{0}'", string.Join("','", AdGroupFeedRows));
            using (SQLiteCommand cmd = _connection.CreateCommand())
            {
                // Rows are grouped by campaign, ad group, placeholder type and feed item, with id
                // as the final tiebreak, so the repack step receives related associations next to
                // each other in a stable order.
                cmd.CommandText = @"
                    SELECT 
                        * 
                    FROM 
                        FeedAssociations AS AGF
                    WHERE 
                        AGF.id IN (" + widAndListFeed + @")
                    ORDER BY
                        AGF.campaignId, 
                        AGF.adGroupId, 
                        AGF.placeholderType, 
                        AGF.feeditemId,
                        AGF.id;";

                AccountDbDataSet.FeedAssociationsDataTable dt =
                    new AccountDbDataSet.FeedAssociationsDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    // Load fills the typed FeedAssociations table from the reader's columns; the
                    // using block closes the reader before repacking starts.
                    dt.Load(reader);
                }
                var data = new AdGroupFeedList();
                // The list comes back through the out parameter, so the instance created on the
                // previous line is replaced by whatever UploadSyncRepack assigns.
                RepackAdGroupFeedValues.UploadSyncRepack(dt, out data);
                dbRs.ResultData = data;
            }

            return dbRs;
        }
        #endregion

        #region AdGroupBidMultiplier
        /// <summary>
        /// The six public wrappers below differ only in what they pass: the Update methods read SET
        /// rows and the Remove methods read REMOVE rows, each for smartphone, tablet or desktop.
        /// </summary>
        public DBResultObject GetAdGroupBidMultiplierUpdateSmartPhone(Object[] parameter)
        {
            return GetAdGroupBidMultiplierInPreUpload(parameter, EntityShape.SET, PlatformTypes.SMART_PHONE);
        }

        public DBResultObject GetAdGroupBidMultiplierUpdateTablet(Object[] parameter)
        {
            return GetAdGroupBidMultiplierInPreUpload(parameter, EntityShape.SET, PlatformTypes.TABLETE);
        }

        public DBResultObject GetAdGroupBidMultiplierUpdateDeskTop(Object[] parameter)
        {
            return GetAdGroupBidMultiplierInPreUpload(parameter, EntityShape.SET, PlatformTypes.DESKTOP);
        }

        public DBResultObject GetAdGroupBidMultiplierRemoveSmartPhone(Object[] parameter)
        {
            return GetAdGroupBidMultiplierInPreUpload(parameter, EntityShape.REMOVE, PlatformTypes.SMART_PHONE);
        }

        public DBResultObject GetAdGroupBidMultiplierRemoveTablet(Object[] parameter)
        {
            return GetAdGroupBidMultiplierInPreUpload(parameter, EntityShape.REMOVE, PlatformTypes.TABLETE);
        }

        public DBResultObject GetAdGroupBidMultiplierRemoveDeskTop(Object[] parameter)
        {
            return GetAdGroupBidMultiplierInPreUpload(parameter, EntityShape.REMOVE, PlatformTypes.DESKTOP);
        }

        /// <summary>
        /// Reads one platform's bid multiplier for each given ad group from AdGroupEntities and
        /// repacks the rows into AdGroupBidMultiplier objects. The platform picks the source
        /// column, and the shape picks whether rows holding a value (SET) or rows where it is NULL
        /// (REMOVE) are returned.
        /// </summary>
        private DBResultObject GetAdGroupBidMultiplierInPreUpload(Object[] parameter, EntityShape shape, PlatformTypes type)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            // Unlike most methods here, this one matches on the entries' AdGroupID rather than
            // RowID, and the ids are joined without quotes, e.g. 11,12.
            long[] adGroupIds = (from x in (EntityIDData[])parameter[0] select x.AdGroupID).ToArray();
            string widAndListAdGroup = string.Format("{0}", string.Join(",", adGroupIds));

            // Each wrapper passes one of the three platform values handled by the switch, so the
            // column name is set whenever this helper is reached through them.
            string bidMultiplierColumun = "";
            switch (type)
            {
                case PlatformTypes.DESKTOP:
                    bidMultiplierColumun = "desktopBidMultiplier";
                    break;
                case PlatformTypes.TABLETE:
                    bidMultiplierColumun = "tabletBidMultiplier";
                    break;
                // The smartphone multiplier lives in the column named plain bidMultiplier; the
                // tablet and desktop columns carry a prefix.
                case PlatformTypes.SMART_PHONE:
                    bidMultiplierColumun = "bidMultiplier";
                    break;
            }

            using (SQLiteCommand cmd = _connection.CreateCommand())
            {
                // The chosen column is aliased to bidMultiplier, and the platform enum's integer
                // is written in as a literal platformType, so one AdGroupEntities table layout
                // carries any platform. Example: tablet with REMOVE selects tabletBidMultiplier as
                // bidMultiplier and filters on tabletBidMultiplier IS NULL, while tablet with SET
                // filters on IS NOT NULL.
                string sql = string.Format(@"
                    SELECT 
                        accountId
                        , campaignId
                        , adGroupId
                        , {0} as bidMultiplier
                        , {1} as platformType 
                    FROM 
                        AdGroupEntities AS AGE
                    WHERE 
                        AGE.adGroupId IN (" + widAndListAdGroup + @")
                        AND {0} {2} 
                    ORDER BY
                        AGE.campaignId, 
                        AGE.adGroupId;"
                    , bidMultiplierColumun
                    , (int)type
                    , shape == EntityShape.REMOVE ? "IS NULL" : "IS NOT NULL"
                );
                cmd.CommandText = sql;
                AccountDbDataSet.AdGroupEntitiesDataTable dt =
                    new AccountDbDataSet.AdGroupEntitiesDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                List<LynksAPI.AdGroupBidMultiplierService.AdGroupBidMultiplier> aryBids = null;
                // Repack assigns the list through its out parameter; the list starts as null here,
                // so the ToArray call below requires Repack to hand back a non-null list.
                RepackAdGroupValues.Repack(dt, out aryBids);
                dbRs.ResultData = aryBids.ToArray();
            }
            return dbRs;
        }

        #endregion

        #region AdGroupAdEntity
        /// <summary>
        /// Loads ads by their AdID and repacks the rows into AdGroupAd objects. Each ad is joined
        /// to its campaign so that the type and app store can be filled in when the ad row leaves
        /// them empty.
        /// </summary>
        public DBResultObject GetAdsInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            long[] adIds = (from x in (EntityIDData[])parameter[0] select x.AdID).ToArray();
            // Ids are quoted as in the feed association query, so ads 3 and 9 give '3','9'.
            string widAndListAd = string.Format("'{0}'", string.Join("','", adIds));
            using (SQLiteCommand cmd = _connection.CreateCommand())
            {
                // Where AGA.type is NULL, the type is derived from the campaign's campaignType by
                // fixed numbers: campaign type 2 gives 32, 1 gives 8, 0 gives 16, and any other
                // value leaves the type NULL. An app store missing on the ad is likewise taken
                // from the campaign row. Because this is an inner JOIN, an ad whose campaignId has
                // no CampaignEntities row is not returned.
                string sql = @"
                    SELECT 
                          AGA.id
                          , AGA.accountId
                          , AGA.campaignId
                          , AGA.adGroupId
                          , AGA.adId
                          , AGA.adTrackId
                          , AGA.adName
                          , AGA.userStatus
                          , AGA.approvalStatus
                          , CASE
                                WHEN AGA.type IS NULL THEN
                                     CASE c.campaignType 
                                         WHEN " + 2 + @" THEN " + 32 + @"
                                         WHEN " + 1 + @" THEN " + 8 + @"
                                         WHEN " + 0 + @" THEN " + 16 + @"
                                         ELSE NULL END
                                ELSE AGA.type
                            END type
                          , AGA.url
                          , AGA.displayUrl
                          , AGA.headline
                          , AGA.description1
                          , AGA.description2
                          , AGA.markupLanguages
                          , AGA.mobileCarriers
                          , AGA.devicePreference
                          , AGA.disapprovalReasonCodes
                          , AGA.dlDate
                          , AGA.shape
                          , AGA.status
                          , AGA.reflectedDate
                          , CASE
                                WHEN AGA.appStore IS NULL THEN c.appStore
                                ELSE AGA.appStore
                            END as appStore
                          , AGA.appStore
                          , AGA.appId
                          , AGA.customParameters
                          , AGA.trackingUrl
                          , AGA.advancedUrl
                          , AGA.advancedMobileUrl
                          , AGA.advanced
                          , AGA.headline1
                          , AGA.headline2
                          , AGA.description
                          , AGA.path1
                          , AGA.path2
                    FROM 
                        AdGroupAdEntities AS AGA
                        JOIN CampaignEntities c
                        ON c.campaignId = AGA.campaignId
                    WHERE 
                        AGA.adId IN (" + widAndListAd + @")
                    ORDER BY
                        AGA.campaignId, 
                        AGA.adGroupId, 
                        AGA.id;";

                cmd.CommandText = sql;
                AccountDbDataSet.AdGroupAdEntitiesDataTable dt =
                    new AccountDbDataSet.AdGroupAdEntitiesDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                List<LynksAPI.AdGroupAdService.AdGroupAd> aryAry = new List<LynksAPI.AdGroupAdService.AdGroupAd>();
                RepackAdGroupAdValues.Repack(dt, out aryAry);
                dbRs.ResultData = aryAry.ToArray();
            }

            return dbRs;
        }
        #endregion
        #region RetargetingList

        /// <summary>
        /// Retargeting lists are the one case where no query runs in this method. The comma-joined
        /// row ids and the shared connection are passed to RepackRetargetingListValues.Repack,
        /// which builds the TargetingList objects from them.
        /// </summary>
        public DBResultObject GetRetargetingListInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject
            {
                ResultCode = ResultCode.Success,
            };

            var RetargetingListRows = (from x in (EntityIDData[])parameter[0] select x.RowID).ToArray();
            // These are retargeting list row ids joined without quotes, e.g. 4,6, whatever the
            // variable name suggests.
            string widAndListAdGroup = string.Format("{0}", string.Join(",", RetargetingListRows));

            List<TargetingList> aryRetargetingList = new List<TargetingList>();

            RepackRetargetingListValues.Repack(out aryRetargetingList, _connection, widAndListAdGroup);

            dbRs.ResultData = aryRetargetingList.ToArray();

            return dbRs;
        }

        /// <summary>
        /// Loads campaign-level retargeting list associations by row id, ordered by campaign and
        /// then target list, and repacks them into CampaignRetargetingList objects.
        /// </summary>
        public DBResultObject GetCampaignRetargetingListInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            long[] CampaignRetargetingListRows = (from x in (EntityIDData[])parameter[0] select x.RowID).ToArray();
            string widAndListCampaignRetargetingList = string.Format("{0}", string.Join(",", CampaignRetargetingListRows));
            using (SQLiteCommand cmd = _connection.CreateCommand())
            {
                cmd.CommandText = @"
SELECT 
    *
FROM
    RetargetingListAssociations RLA
WHERE
    RLA.id IN (" + widAndListCampaignRetargetingList + @")
ORDER BY
    RLA.campaignId,
    RLA.targetListId,
    RLA.id
;";
                AccountDbDataSet.RetargetingListAssociationsDataTable dt =
                    new AccountDbDataSet.RetargetingListAssociationsDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<CampaignRetargetingList>();
                RepackCampaignRetargetingListValues.Repack(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }

        /// <summary>
        /// Reads the same RetargetingListAssociations table as the campaign variant. Only the
        /// entries it is given and the extra adGroupId sort key differ, and the rows are repacked
        /// as AdGroupRetargetingList objects.
        /// </summary>
        public DBResultObject GetAdGroupRetargetingListInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            long[] AdGroupRetargetingListRows = (from x in (EntityIDData[])parameter[0] select x.RowID).ToArray();
            string widAndListAdGroupRetargetingList = string.Format("{0}", string.Join(",", AdGroupRetargetingListRows));
            using (SQLiteCommand cmd = _connection.CreateCommand())
            {
                cmd.CommandText = @"
SELECT 
    *
FROM
    RetargetingListAssociations RLA
WHERE
    RLA.id IN (" + widAndListAdGroupRetargetingList + @")
ORDER BY
    RLA.campaignId,
    RLA.adGroupId,
    RLA.targetListId,
    RLA.id
;";
                AccountDbDataSet.RetargetingListAssociationsDataTable dt =
                    new AccountDbDataSet.RetargetingListAssociationsDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<AdGroupRetargetingList>();
                RepackAdGroupRetargetingListValues.Repack(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }

        #endregion

        #region FeedItem
        /// <summary>
        /// Selects feed folders by the entries' FeedFolderID rather than by row id, so every row
        /// carrying a matching folder id comes back, ordered by column number within its folder.
        /// </summary>
        public DBResultObject GetFeedFolderInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            long[] FeedFolderInPreUploadRows = (from x in (EntityIDData[])parameter[0] select x.FeedFolderID).ToArray();
            string widAndListFeedFolderInPreUpload = string.Format("{0}", string.Join(",", FeedFolderInPreUploadRows));
            using (SQLiteCommand cmd = _connection.CreateCommand())
            {
                // The first sort key maps every positive folder id to 0 and keeps zero or negative
                // ids as they are, then sorts descending. Example: ids 5, -1, -3 and 2 get keys 0,
                // -1, -3 and 0, giving the order 2, 5, -1, -3 once the second key places 2 before
                // 5. A folder id of 0 also gets key 0, and the second key puts it ahead of the
                // positive ones.
                cmd.CommandText = @"
SELECT 
    *
FROM
    FeedFolder ff
WHERE
    ff.feedFolderId IN (" + widAndListFeedFolderInPreUpload + @")
ORDER BY
    CASE WHEN ff.feedFolderId > 0 THEN 0 ELSE ff.feedFolderId END DESC,
    ff.feedFolderId,
    ff.columnNo,
    ff.id
;";
                AccountDbDataSet.FeedFolderDataTable dt =
                    new AccountDbDataSet.FeedFolderDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<FeedFolder>();
                RepackFeedFolderValues.Repack(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }

        /// <summary>
        /// Loads ad customizer feed item rows by row id in id order and converts them into FeedItem
        /// objects with the dedicated RepackFeedItemAdCustomizer helper.
        /// </summary>
        public DBResultObject GetFeedItemAdCustomizerInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            long[] FeedItemAdCustomizerInPreUploadRows = (from x in (EntityIDData[])parameter[0] select x.RowID).ToArray();
            string widAndListFeedItemAdCustomizerInPreUpload = string.Format("{0}", string.Join(",", FeedItemAdCustomizerInPreUploadRows));
            using (SQLiteCommand cmd = _connection.CreateCommand())
            {
                cmd.CommandText = @"
SELECT 
    *
FROM
    FeedItemAdCustomizer fia
WHERE
    fia.id IN (" + widAndListFeedItemAdCustomizerInPreUpload + @")
ORDER BY
    fia.id
;";
                AccountDbDataSet.FeedItemAdCustomizerDataTable dt =
                    new AccountDbDataSet.FeedItemAdCustomizerDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<FeedItem>();
                RepackFeedItemValues.RepackFeedItemAdCustomizer(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }

        #endregion

        #region Account Shared
        /// <summary>
        /// Loads account-level shared entities by row id and repacks them into AccountShared
        /// objects.
        /// </summary>
        public DBResultObject GetAccountSharedInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            var accountRows = (EntityIDData[])parameter[0];
            var aryRowId = (from x in accountRows select x.RowID).ToArray();
            // string.Concat with one argument returns that same string, and the "{0}" format
            // leaves it unchanged, so the value is just the comma list, e.g. 8,9.
            var widAndListAccountShared = string.Format("{0}", string.Concat(string.Join(",", aryRowId)));

            using (var cmd = this._connection.CreateCommand())
            {
                // The interpolated text carries its own CRLF line breaks; only the id list is
                // inserted, and rows come back in id order.
                cmd.CommandText = $"\r\nSELECT \r\n    *\r\nFROM\r\n    AccountSharedEntities ase\r\nWHERE\r\n    ase.id IN ({widAndListAccountShared})\r\nORDER BY\r\n    ase.id\r\n;";
                var dt = new AccountDbDataSet.AccountSharedEntitiesDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<AccountShared>();
                RepackAccountSharedValues.Repack(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }
        #endregion



        #region Shared Criterion Negative
        /// <summary>
        /// Loads shared criterion rows by row id and repacks them into SharedCriterion objects.
        /// They are ordered by shared list and then criterion, so the entries of one list arrive
        /// together.
        /// </summary>
        public DBResultObject GetSharedCriterionInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            var rows = (EntityIDData[])parameter[0];
            var aryRowId = (from x in rows select x.RowID).ToArray();
            var widAndListSharedCriterion = string.Format("{0}", string.Concat(string.Join(",", aryRowId)));

            using (var cmd = this._connection.CreateCommand())
            {
                cmd.CommandText = $"\r\nSELECT \r\n    *\r\nFROM\r\n    SharedCriterionEntities sce\r\nWHERE\r\n    sce.id IN ({widAndListSharedCriterion})\r\nORDER BY\r\n    sce.sharedListId,\r\n    sce.criterionId,\r\n    sce.id\r\n;";
                var dt = new AccountDbDataSet.SharedCriterionEntitiesDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<SharedCriterion>();
                RepackSharedCriterionValues.Repack(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }
        #endregion

        #region Campaign Shared Set
        /// <summary>
        /// Loads campaign-to-shared-set links by row id, ordered by campaign and then shared list,
        /// and repacks them into CampaignSharedSet objects.
        /// </summary>
        public DBResultObject GetCampaignSharedSetInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            var rows = (EntityIDData[])parameter[0];
            var aryRowId = (from x in rows select x.RowID).ToArray();
            var widAndCampaignSharedSet = string.Format("{0}", string.Concat(string.Join(",", aryRowId)));

            using (var cmd = this._connection.CreateCommand())
            {
                cmd.CommandText = $"\r\nSELECT \r\n    *\r\nFROM\r\n    CampaignSharedSetEntities css\r\nWHERE\r\n    css.id IN ({widAndCampaignSharedSet})\r\nORDER BY\r\n    css.campaignId,\r\n    css.sharedListId,\r\n    css.id\r\n;";
                var dt = new AccountDbDataSet.CampaignSharedSetEntitiesDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<CampaignSharedSet>();
                RepackCampaignSharedSetValues.Repack(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }
        #endregion

        #region FeedFolder Page Feed

        /// <summary>
        /// Reads PageFeedEntities rows by row id but returns FeedFolder objects, the same result
        /// type as GetFeedFolderInPreUpload, through the separate page-feed repack helper.
        /// </summary>
        public DBResultObject GetFeedFolderPageFeedInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            var rows = (EntityIDData[])parameter[0];
            var aryRowId = (from x in rows select x.RowID).ToArray();
            var widAndListPageFeedFolder = string.Format("{0}", string.Concat(string.Join(",", aryRowId)));

            using (var cmd = this._connection.CreateCommand())
            {
                cmd.CommandText = $"\r\nSELECT \r\n    *\r\nFROM\r\n    PageFeedEntities pf\r\nWHERE\r\n    pf.id IN ({widAndListPageFeedFolder})\r\nORDER BY\r\n    pf.id\r\n;";
                var dt = new AccountDbDataSet.PageFeedEntitiesDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<FeedFolder>();
                RepackFeedFolderValues.RepackFeedFolderPageFeed(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }
        #endregion

        #region CampaignWebpage
        /// <summary>
        /// Loads PageFeedAssociations rows by row id in id order and repacks them into
        /// CampaignWebpage objects.
        /// </summary>
        public DBResultObject GetCampaignWebpageInPreUpload(Object[] parameter)
        {
            DBResultObject dbRs = new DBResultObject();
            dbRs.ResultCode = ResultCode.Success;

            var rows = (EntityIDData[])parameter[0];
            var aryRowId = (from x in rows select x.RowID).ToArray();
            var widAndListCampaignWebpage = string.Format("{0}", string.Concat(string.Join(",", aryRowId)));

            using (var cmd = this._connection.CreateCommand())
            {
                cmd.CommandText = $"\r\nSELECT \r\n    *\r\nFROM\r\n    PageFeedAssociations pfa\r\nWHERE\r\n    pfa.id IN ({widAndListCampaignWebpage})\r\nORDER BY\r\n    pfa.id\r\n;";
                var dt = new AccountDbDataSet.PageFeedAssociationsDataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                var data = new List<CampaignWebpage>();
                RepackCampaignWebpageValues.Repack(dt, out data);
                dbRs.ResultData = data.ToArray();
            }

            return dbRs;
        }
        #endregion

    }
}
