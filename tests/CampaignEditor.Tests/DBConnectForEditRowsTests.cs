/*
 * Drives the grid's cell edits, row removals, tree rebuild and download repacks against a real
 * account database and then reads the rows back. The DataFolderTests base makes the data folder;
 * each constructor raises the static AccountId and creates that account's databases, so every test
 * writes to a database of its own. Rows are seeded with SQL through Seed, loaded through the cache
 * lists into typed grid rows, changed and passed to DBConnectForEditRows, DBConnectProxy or
 * DBAccess, and the result is checked with Scalar, which opens a fresh connection per query. The
 * constructor switches the culture to ja-JP, and Dispose restores the saved culture after the base
 * clean-up.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.IO;
using CommonServiceLocator;
using Moq;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 002's grid cell edits (DBConnectForEditRows) as 016 calls them through DBConnectProxy: a row
    /// of the grid's page is edited and handed over; the account database row changes with it. The
    /// data folder is made as DBAccessJobsTests makes it (shipped scripts, account registered in CommonDB).
    /// </summary>
    public class DBConnectForEditRowsTests : DataFolderTests
    {
        // Own account numbers: the data folder is fixed once per test process (SSDbConnection).
        private static long AccountId = 5000;

        /// <summary>
        /// Captured at construction, before the constructor changes the culture, so Dispose can put
        /// it back.
        /// </summary>
        private readonly CultureInfo _oldCulture = CultureInfo.CurrentCulture;

        /// <summary>
        /// The base constructor makes the data folder that SSDbConnection resolves account
        /// databases in.
        /// </summary>
        public DBConnectForEditRowsTests() : base("editrows-", "B100")
        {
            // Raised before use: the first test gets account 5001, the next 5002, so no two tests
            // share an account database.
            AccountId++;
            // Must come before any Seed, which expects this account's database to exist.
            CreateAccountDatabases(AccountId);
            // The grid's queries read the code master's texts in the UI culture, as the program runs.
            CultureInfo.CurrentCulture = new CultureInfo("ja-JP");
        }

        public override void Dispose()
        {
            // The base clean-up runs first and the culture is restored last.
            base.Dispose();
            CultureInfo.CurrentCulture = _oldCulture;
        }

        /// <summary>
        /// Opens its own connection for each query, so it also sees what the code under test
        /// committed through its own connections.
        /// </summary>
        private static object Scalar(string sql)
        {
            using (var connection = SSDbConnection.CreateConnection(AccountId))
            using (var command = new SQLiteCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static void Seed(string sql, params object[] values)
        {
            using (var connection = SSDbConnection.CreateConnection(AccountId))
            {
                connection.Open();
                Execute(connection, sql, values);
            }
        }

        /// <summary>
        /// Seeds campaign 501 (saved, unchanged, amount 1000) and loads it through the cache list,
        /// as the grid does; it is the only campaign, so list[0] is that row.
        /// </summary>
        private static GridDataSet.CampaignViewEntitiesRow LoadCampaignRow()
        {
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'Campaign 1', 1, 0, 0, 1000, 0)", AccountId);
            var list = new CampaignCacheList(AccountId);
            list.Load();
            var row = list[0];
            // The list is disposed once the row is taken; the row itself is then edited and handed
            // to the edit code.
            list.Dispose();
            return row;
        }

        [Fact]
        public void CampaignCellEdit_ChangesTheAccountRowAndKeepsAnUndoCopy()
        {
            var row = LoadCampaignRow();
            // The grid's cell edit: the bound row is in edit while the cell changes.
            row.BeginEdit();
            row.campaignName = "Renamed";
            row.amount = 2500;
            // ターゲットすべて typed すべて is code 0 (the code master had it as 1).
            row.targetAllDisp = "すべて";
            var rows = new[] { row };

            // The rows are passed by ref, and every successfully edited row is reported in targets
            // for the validation queue.
            Assert.Equal(ResultCode.Success, new DBConnectForEditRows().EditCampaignRows(ref rows, out List<ValidTargetDTO> targets));

            // One string checks five columns: name "Renamed", amount 2500, targetAll 0 from the
            // display text, status 1 for edited, and errorBit 1.
            Assert.Equal("Renamed:2500:0:1:1", Scalar("SELECT campaignName || ':' || amount || ':' || targetAll || ':' || status || ':' || errorBit FROM CampaignEntities WHERE campaignId = 501"));
            // The undo table keeps the row as it was before the edit, with the old name.
            Assert.Equal("Campaign 1", Scalar("SELECT campaignName FROM CampaignEntitiesUndo WHERE campaignId = 501"));
            // The grid row shows the edited state, and the edit is queued for validation as an update.
            Assert.Equal(1, row.status);
            // The grid row's status display shows the edited state's text.
            Assert.Equal("編集", row.statusDisp);
            // Exactly one target: the single edited campaign.
            var target = Assert.Single(targets);
            Assert.Equal(ValidTargetDTO.EditType.UPDATE, target.RowEditType);
            Assert.Equal(501, target.CampaignId);
        }

        [Fact]
        public void CampaignCellEdit_AValueTheCodeMasterLacksRollsBackAndRestoresTheGridRow()
        {
            var row = LoadCampaignRow();
            row.BeginEdit();
            row.campaignName = "Renamed";
            // A display text with no entry in the code master cannot be turned into a code.
            row.biddingStrategyType = "no such strategy";
            var rows = new[] { row };

            // A lookup failure ends in Error, not in ValidationError as in the ad case below.
            Assert.Equal(ResultCode.Error, new DBConnectForEditRows().EditCampaignRows(ref rows, out _));

            // Name and status are unchanged in the database, so the name change made on the same
            // row was rolled back too.
            Assert.Equal("Campaign 1:0", Scalar("SELECT campaignName || ':' || status FROM CampaignEntities WHERE campaignId = 501"));
            // No undo copy remains from the failed edit.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM CampaignEntitiesUndo"));
            // The grid row is restored to its value before the edit as well.
            Assert.Equal("Campaign 1", row.campaignName);
        }

        [Fact]
        public void AdCellEdit_AnUnknownCarrierIsAValidationErrorAndTheRowIsNotWritten()
        {
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'Campaign 1', 1, 0, 0, 1000, 0)", AccountId);
            Seed("INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, userStatus, shape, status) VALUES (@p0, 501, 700, 'Group', 1, 0, 0)", AccountId);
            // The ad type is stored as its integer value, so the enum is cast.
            Seed("INSERT INTO AdGroupAdEntities (accountId, campaignId, adGroupId, adId, adName, userStatus, type, headline1, shape, status) VALUES (@p0, 501, 700, 900, 'Ad', 1, @p1, 'Title', 0, 0)",
                AccountId, (int)AdTypes.EXPANDED_TEXT_AD);
            var list = new AdGroupAdCacheList(AccountId);
            list.Load();
            var row = list[0];
            list.Dispose();

            row.BeginEdit();
            row.adName = "Renamed";
            // A carrier display text that the code master lacks.
            row.mobileCarriersDisp = "no such carrier";
            var rows = new[] { row };

            // This case gives ValidationError, and no target is reported.
            Assert.Equal(ResultCode.ValidationError, new DBConnectForEditRows().EditAdRows(ref rows, true, out List<ValidTargetDTO> targets));

            // Neither the name nor the status was written.
            Assert.Equal("Ad:0", Scalar("SELECT adName || ':' || status FROM AdGroupAdEntities WHERE adId = 900"));
            // The grid row gets its old name back.
            Assert.Equal("Ad", row.adName);
            Assert.Empty(targets);
        }

        [Fact]
        public void TreeStatusRebuild_AfterADownload_GivesTheAccountNodeItsCampaigns()
        {
            using (var common = SSDbConnection.CreateCommonDatabaseConnection())
            {
                common.Open();
                // The account's row in the common database gets isValid 1 and status 1 before the
                // tree is read.
                Execute(common, "UPDATE Accounts SET isValid = 1, status = 1 WHERE accountId = @p0", AccountId);
            }
            // An account row and one campaign: the campaign is what the rebuilt tree status must
            // count.
            Seed("INSERT INTO AccountEntities (accountId, accountType, accountStatus, deliveryStatus, amount, limitChargeType, status) VALUES (@p0, 1, 1, 1, 0, 1, 0)", AccountId);
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'Campaign 1', 1, 0, 0, 1000, 0)", AccountId);

            // As SS02_2 does at the end of a download; the account tree reads the account's campaign count it writes.
            var dbAccess = new DBAccess.Data.DBAccess();
            dbAccess.ReConstructionTreeStatus(AccountId);
            var items = new List<GridTreeItemDto>();
            // The result is collected into the list passed in rather than returned.
            dbAccess.GetDownloadedAccountTreeItem("B100", string.Empty, false, items);

            // Exactly one account node, and it has children because the rebuild counted campaign
            // 501.
            Assert.True(Assert.Single(items).HasChild);
        }

        [Fact]
        public void CalloutLinkRemoval_DeletesANewLinkAndMarksASavedOneDeletedForUpload()
        {
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'Campaign 1', 1, 0, 0, 1000, 0)", AccountId);
            // Feed item 60 is a callout text the campaign's links point to.
            Seed("INSERT INTO FeedItemEntities (accountId, feedItemId, placeholderType, feedAttributeTextValue, shape, status) VALUES (@p0, 60, @p1, 'Free parking', 0, 0)",
                AccountId, (int)PlaceholderType.CALLOUTTEXT);
            // A link saved on the server (shape 0) and one added in this session (shape 1), both at campaign level.
            Seed("INSERT INTO FeedAssociations (id, accountId, campaignId, feedItemId, componentType, placeholderType, shape, status) VALUES (11, @p0, 501, 60, 1, @p1, 0, 0)",
                AccountId, (int)PlaceholderType.CALLOUTTEXT);
            Seed("INSERT INTO FeedAssociations (id, accountId, campaignId, feedItemId, componentType, placeholderType, shape, status) VALUES (12, @p0, 501, 60, 1, @p1, 1, 1)",
                AccountId, (int)PlaceholderType.CALLOUTTEXT);
            // The keys carry each link's shape, matching the seeded rows.
            var keys = new List<FeedRelationKeyDTO>
            {
                new FeedRelationKeyDTO { id = 11, campaignId = 501, feedItemId = 60, shape = 0, accountid = AccountId },
                new FeedRelationKeyDTO { id = 12, campaignId = 501, feedItemId = 60, shape = 1, accountid = AccountId },
            };

            // The callback is not needed here, so an empty lambda is passed.
            Assert.Equal(ResultCode.Success, new DBConnectForEditRows().RemoveAdOptionCalloutTextRelRows(AccountId, keys, out List<long> deleted, (showErrorTab, refreshTree) => { }));

            // Only link 12, added in this session, is deleted from the table and reported back.
            Assert.Equal(new List<long> { 12 }, deleted);
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM FeedAssociations"));
            // Link 11 stays and is rewritten with shape 2, status 1 and errorBit 1, the state the
            // name of this test calls deleted for upload.
            Assert.Equal("11:2:1:1", Scalar("SELECT id || ':' || shape || ':' || status || ':' || errorBit FROM FeedAssociations"));
        }

        [Fact]
        public void CampaignRemoval_PurgesALocalCampaignWithItsGroupsAndMarksASavedOneDeletedForUpload()
        {
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'Saved', 1, 0, 0, 1000, 0)", AccountId);
            // Campaign -3 with shape 1 exists only locally; ad group -4 below it is local too.
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, -3, 'Local', 1, 1, 1, 1000, 0)", AccountId);
            Seed("INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, userStatus, shape, status) VALUES (@p0, -3, -4, 'Local group', 1, 1, 1)", AccountId);
            // The id column is filled in by the database, so the keys read it back.
            var keys = new List<CampaignEntitiesKeyDTO>
            {
                new CampaignEntitiesKeyDTO { id = (long)Scalar("SELECT id FROM CampaignEntities WHERE campaignId = 501"), campaignId = 501 },
                new CampaignEntitiesKeyDTO { id = (long)Scalar("SELECT id FROM CampaignEntities WHERE campaignId = -3"), campaignId = -3 },
            };

            Assert.Equal(ResultCode.Success, new DBConnectForEditRows().RemoveCampaignRows(AccountId, keys, out List<long> deleted, out List<CampaignEntitiesKeyDTO> deletedKeys, (showErrorTab, refreshTree) => { }));

            // Only the local campaign is reported as deleted, both by id and by key.
            Assert.Equal(new List<long> { keys[1].id }, deleted);
            Assert.Equal(-3, Assert.Single(deletedKeys).campaignId);
            // Its ad group is purged with it.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM AdGroupEntities"));
            // The saved campaign 501 remains with shape 2, status 1 and errorBit 1.
            Assert.Equal("501:2:1:1", Scalar("SELECT group_concat(campaignId || ':' || shape || ':' || status || ':' || errorBit) FROM CampaignEntities"));
            // The undo copy keeps the saved campaign as it was, with shape 0.
            Assert.Equal("Saved:0", Scalar("SELECT campaignName || ':' || shape FROM CampaignEntitiesUndo"));
        }

        [Fact]
        public void NewCampaign_AfterANewOneIsRemoved_TakesItsIdWithoutAStatusConflict()
        {
            // As the entry dialog (CoreLogic) adds a campaign and the bundling queue checks it.
            Func<string, long> add = name =>
            {
                // A detached row from a new data table, filled as the entry dialog fills it.
                var row = new GridDataSet.CampaignViewEntitiesDataTable().NewCampaignViewEntitiesRow();
                row.accountId = AccountId;
                row.campaignName = name;
                row.amount = 1000;
                // Status 1 and shape 1, as in the locally added rows elsewhere in this class.
                row.status = 1;
                row.shape = 1;
                var rows = new[] { row };
                // Adding assigns the new campaignId into rows[0], which add returns.
                Assert.Equal(ResultCode.Success, new CampaignEditor.DBAccess.Data.DBAccess().AddCampaignsViaForm(ref rows, out List<ValidTargetDTO> targets));
                using (var connection = SSDbConnection.CreateConnection(AccountId))
                {
                    connection.Open();
                    // ErrorCheck over the reported targets must pass; the assert below counts the
                    // campaign's rows in CampaignEntitiesStatus.
                    Assert.True(CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(connection, ComponentType.CAMPAIGN, AccountId, targets));
                }
                return rows[0].campaignId;
            };
            long first = add("X1");
            var keys = new List<CampaignEntitiesKeyDTO> { new CampaignEntitiesKeyDTO { id = (long)Scalar("SELECT id FROM CampaignEntities WHERE campaignId = " + first), campaignId = first } };
            Assert.Equal(ResultCode.Success, new DBConnectForEditRows().RemoveCampaignRows(AccountId, keys, out List<long> deleted, out List<CampaignEntitiesKeyDTO> deletedKeys, (showErrorTab, refreshTree) => { }));

            // After the first campaign is removed, the next one added gets the same campaignId.
            Assert.Equal(first, add("X2"));
            // Exactly one status row exists for that id, so nothing from the removed campaign was
            // left behind.
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM CampaignEntitiesStatus WHERE campaignId = " + first));
        }

        [Fact]
        public void KeywordRemoval_MarksASavedKeywordDeletedForUpload()
        {
            // A saved keyword (shape 0) in an ad group.
            Seed("INSERT INTO AdGroupCriterionEntities (accountId, campaignId, adGroupId, criterionId, text, shape, status) VALUES (@p0, 501, 601, 701, 'Saved', 0, 0)", AccountId);
            var keys = new List<AdGroupCriterionEntitiesKeyDTO> { new AdGroupCriterionEntitiesKeyDTO { id = (long)Scalar("SELECT id FROM AdGroupCriterionEntities"), campaignId = 501, adGroupId = 601, criterionId = 701 } };

            Assert.Equal(ResultCode.Success, new DBConnectForEditRows().RemoveCriterionRows(AccountId, keys, out List<long> deleted, (showErrorTab, refreshTree) => { }));

            // ToString compares the shape whatever integer type ExecuteScalar returns it as; 2 is
            // the same value the other removals set.
            Assert.Equal("2", Scalar("SELECT shape FROM AdGroupCriterionEntities").ToString());
        }

        [Fact]
        public void NegativeKeywords_DownloadedExactAtBothLevels_ShowAsExactInTheirGrid()
        {
            // The download's repacks of a campaign and an ad-group negative keyword, both EXACT, then the
            // 対象外キーワード grid, which reads both from CampaignCriterionEntities.
            var campaignValue = new LanlaDor.CampaignCriterionService.CampaignCriterionValues { operationSucceeded = true,
                campaignCriterion = new LanlaDor.CampaignCriterionService.CampaignCriterion { accountId = AccountId, campaignId = 501,
                    criterionUse = LanlaDor.CampaignCriterionService.CampaignCriterionUse.TARGET,
                    criterion = new LanlaDor.CampaignCriterionService.Keyword { criterionId = 7001, text = "free", matchType = LanlaDor.CampaignCriterionService.KeywordMatchType.Exact } } };
            // The two services spell the match type differently (Exact and EXACT); both must end
            // up as the same display text.
            var adGroupValue = new LanlaDor.AdGroupCriterionService.AdGroupCriterionValues { operationSucceeded = true,
                adGroupCriterion = new LanlaDor.AdGroupCriterionService.NegativeAdGroupCriterion { accountId = AccountId, campaignId = 501, adGroupId = 601,
                    criterionUse = LanlaDor.AdGroupCriterionService.AdGroupCriterionUse.NEGATIVE,
                    criterion = new LanlaDor.AdGroupCriterionService.Keyword { criterionId = 7002, text = "cheap", matchType = LanlaDor.AdGroupCriterionService.KeywordMatchType.EXACT } } };
            // The campaign repack takes the account id, while the ad-group repack takes only the
            // values.
            Assert.Equal(ResultCode.Success, DBAccess.Sync.RepackCampaignCriterionValues.Repack("B100", AccountId, new[] { campaignValue }, out var campaignRows));
            Assert.Equal(ResultCode.Success, DBAccess.Sync.RepackAdGroupCriterionValues.Repack("B100", new[] { adGroupValue }, out AccountDbDataSet.CampaignCriterionEntitiesDataTable adGroupRows));
            // Rows from both repacks go into the same table; the campaign-level row has no ad
            // group, so it is written as DBNull.
            foreach (var row in new[] { campaignRows[0], adGroupRows[0] })
            {
                Seed("INSERT INTO CampaignCriterionEntities (accountId, campaignId, adGroupId, criterionId, text, matchtype, shape, status) VALUES (@p0, 501, @p1, @p2, @p3, @p4, 0, 0)",
                    AccountId, row.IsadGroupIdNull() ? (object)DBNull.Value : row.adGroupId, row.criterionId, row.text, row.matchtype);
            }

            var list = new CampaignCriterionCacheList(AccountId);
            list.Load();
            // Both rows show "完全一致", whichever repack produced them.
            Assert.Equal(new[] { "完全一致", "完全一致" }, new[] { list[0].matchTypeDisp, list[1].matchTypeDisp });
            list.Dispose();
        }

        [Fact]
        public void NetworkTargetDownload_YahooSearchIsStoredAsSearchOnly()
        {
            // The download's network target with the API's YAHOO_SEARCH, missing from the sync's map: KeyNotFoundException, the download aborted.
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'Campaign 1', 1, 0, 0, 1000, 0)", AccountId);
            var network = new LanlaDor.CampaignTargetService.CampaignTargetValues { operationSucceeded = true,
                campaignTarget = new LanlaDor.CampaignTargetService.CampaignTarget { accountId = AccountId, campaignId = 501,
                    target = new LanlaDor.CampaignTargetService.NetworkTarget { targetType = LanlaDor.CampaignTargetService.TargetType.NETWORK, targetId = "301",
                        networkCoverageType = LanlaDor.CampaignTargetService.NetworkCoverageType.YAHOO_SEARCH } } };
            // The sync writes straight into this account's database file.
            using (var sync = new Multithread.Database.DownloadDatabaseSync(SSDbConnection.GetAccountDatabaseFilePath(AccountId), true, AccountId))
            {
                Assert.Equal(LanlaDor.ResultCode.Success, sync.SyncCampaignTargetExcludeInfoDL(null, new[] { network }));
                // Commit is needed for the row to be visible to Scalar's separate connection.
                sync.Commit();
            }
            // The target id 301 is stored, and coverage is stored as 0.
            Assert.Equal("301:0", Scalar("SELECT networkTargetId || ':' || networkCoverageType FROM CampaignEntities WHERE campaignId = 501"));
        }

        [Fact]
        public void ScheduleTargetSave_KeepsTheDownloadedSlotAndAddsANewDay()
        {
            // The download's schedule target (月 9:00-18:00) written as the download writes it, then SS10_3's 設定
            // with that slot and a new one (水 6:00-20:00, +10%).
            Seed("INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status, amount, deleteFlag) VALUES (@p0, 501, 'Campaign 1', 1, 0, 0, 1000, 0)", AccountId);
            var schedule = new LanlaDor.CampaignTargetService.CampaignTargetValues { operationSucceeded = true,
                campaignTarget = new LanlaDor.CampaignTargetService.CampaignTarget { accountId = AccountId, campaignId = 501,
                    target = new LanlaDor.CampaignTargetService.ScheduleTarget { targetType = LanlaDor.CampaignTargetService.TargetType.schedule, targetId = "1",
                        dayOfWeek = LanlaDor.CampaignTargetService.DayOfWeek.MON, startHour = 9, startMinute = LanlaDor.CampaignTargetService.MinuteOfHour.ZERO,
                        endHour = 18, endMinute = LanlaDor.CampaignTargetService.MinuteOfHour.ZERO }, bidMultiplier = 1, bidMultiplierSpecified = true } };
            // The repacked rows are written with the table adapter, as the download writes them.
            Assert.Equal(ResultCode.Success, DBAccess.Sync.RepackCampaignTargetValues.DownloadSyncRepack(1, new[] { schedule }, out var downloaded));
            using (var connection = SSDbConnection.CreateConnection(AccountId))
            {
                connection.Open();
                new DBAccess.AccountDbDataSetTableAdapters.CampaignTargetEntitiesTableAdapter { Connection = connection }.Update(downloaded);
            }
            // The slot table uses the column names the schedule dialog provides, all as text:
            // Monday 9:00-18:00 matches the downloaded slot, Wednesday 6:00-20:00 at 10 is new.
            var slots = new System.Data.DataTable();
            foreach (var name in new[] { "dayOfTheWeek", "startTimeDisplay", "endTimeDisplay", "bidAdjustment" }) slots.Columns.Add(name);
            slots.Rows.Add("月曜日", "9:00", "18:00", "0");
            slots.Rows.Add("水曜日", "6:00", "20:00", "10");
            // The campaigns the setting applies to, with the same column names as the grid's rows.
            var campaigns = new System.Data.DataTable();
            campaigns.Columns.Add("accountId", typeof(long));
            campaigns.Columns.Add("campaignId", typeof(long));
            campaigns.Rows.Add(AccountId, 501);

            Assert.Equal(ResultCode.Success, new DBConnectProxy().SetTargetInfoDayOfWeekAndTimeZoneRows(slots.Select(), campaigns.Select(), null));
            // The subquery's ORDER BY sets the order group_concat sees: Monday is kept as
            // dayOfWeek 1 with shape 0, and Wednesday is added as 3 with shape 1.
            Assert.Equal("1:9:18:0,3:6:20:1", Scalar("SELECT group_concat(dayOfWeek || ':' || startHour || ':' || endHour || ':' || shape) FROM (SELECT * FROM CampaignTargetEntities WHERE targetType = 1 ORDER BY dayOfWeek)"));
        }
    }
}
