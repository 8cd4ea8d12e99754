/*
 * Tests the deep-copy duplicaters against an in-memory SQLite database. Each copy is inserted as a
 * new row with the next negative id, a name that may get a suffix and its copy flags set, and it
 * is recorded in validTargets under its component type. The constructor creates minimal tables,
 * seeds two campaigns with their ad groups, and then registers the sequence and copied-name SQL
 * functions on the connection. The sequence starts below the negative ids already stored, as the
 * Sequence test shows. The last test repeats a campaign copy on a copy of the shipped account
 * database to check that columns keep their positions.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Threading;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DeepCopy;
using CampaignEditor.DeepCopy.Duplicater;
using CampaignEditor.DeepCopy.Function;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// 「配下すべてペースト」の複製役（part 016 DeepCopy）が、アカウントDBの行を新しい負のIDで複製する。
    /// </summary>
    public class DeepCopyTests : IDisposable
    {
        /// <summary>
        /// The two tables in the column order the copy queries insert by (the order of
        /// ElraTra/DBAccess/DatabaseUtility.Updates7_1To7_4.cs plus the columns added later).
        /// </summary>
        private const string Schema = @"
CREATE TABLE CampaignEntities (id INTEGER PRIMARY KEY AUTOINCREMENT, accountId, campaignId, campaignName, userStatus, startDate, endDate, period, amount,
  deliveryMethod, biddingStrategyType, bidCeiling, adServingOptimizationStatus, settings, positiveGeoTargetType, negativeGeoTargetType, optInBool, dlDate,
  shape, status, reflectedDate, dlStartDate, servingStatus, dlEndDate, deleteFlag, errorColumnInfo, platformTargetId, bidMultiplier, networkTargetId,
  networkCoverageType, errorBit, campaignType, appStore, appId, campaignTrackId, trackingUrl, customParameters, urlApprovalStatus, disapprovalReasonCodes,
  biddingStrategyId, dlBiddingStrategyType, reviewTrackingUrl, reviewCustomParameters, tabletBidMultiplier, desktopBidMultiplier, targetAll, pageFeedIds,
  standardBidCeiling, targetCpa, targetRoas);
CREATE TABLE AdGroupEntities (id INTEGER PRIMARY KEY AUTOINCREMENT, accountId, campaignId, adGroupId, adGroupName, userStatus, biddingStrategyType,
  keywordMaxCpc, dlDate, shape, status, reflectedDate, platformType, bidMultiplier, type, deleteFlag, errorColumnInfo, errorBit, adGroupTrackId, trackingUrl,
  customParameters, urlApprovalStatus, disapprovalReasonCodes, biddingStrategyId, dlBiddingStrategyType, reviewTrackingUrl, reviewCustomParameters,
  targetAll, tabletBidMultiplier, desktopBidMultiplier, adServingOptimizationStatus);
CREATE TABLE AdGroupAdEntities (id INTEGER PRIMARY KEY AUTOINCREMENT, adId);
CREATE TABLE AdGroupCriterionEntities (id INTEGER PRIMARY KEY AUTOINCREMENT, criterionId);
CREATE TABLE CampaignCriterionEntities (id INTEGER PRIMARY KEY AUTOINCREMENT, criterionId);
CREATE TABLE CampaignTargetEntities (id INTEGER PRIMARY KEY AUTOINCREMENT, targetId);
CREATE TABLE PageFeedAssociations (id INTEGER PRIMARY KEY AUTOINCREMENT, criterionId);
CREATE TABLE FeedAssociations (id INTEGER PRIMARY KEY AUTOINCREMENT, accountId, campaignId, adGroupId, feedItemId, componentType, placeholderType,
  dlDate, shape, status, reflectedDate, errorColumnInfo, devicePlatform, errorBit);";

        /// <summary>
        /// Tests switch the thread's UI culture, which picks the copy-name suffix. The starting
        /// culture is kept here so Dispose can restore it for whatever runs next on the thread.
        /// </summary>
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// An in-memory database lives only while this connection is open, so each test instance
        /// gets freshly seeded data and Dispose discards it.
        /// </summary>
        private readonly SQLiteConnection conn;

        /// <summary>
        /// One empty list per component type; the duplicaters add a ValidTargetDTO to it for each
        /// copy. Enum.GetValues returns an entry for every name, so two names with the same value
        /// would give a duplicate key. Distinct removes those, which keeps ToDictionary from
        /// throwing.
        /// </summary>
        private readonly Dictionary<ComponentType, List<ValidTargetDTO>> validTargets =
            Enum.GetValues(typeof(ComponentType)).Cast<ComponentType>().Distinct().ToDictionary(t => t, t => new List<ValidTargetDTO>());

        public DeepCopyTests()
        {
            conn = new SQLiteConnection("data source=:memory:");
            conn.Open();
            Execute(Schema);
            // Campaign 10 (Spring) has ad groups 20 Shoes and 21 Bags. Campaign 11 (Summer) has ad
            // group 30 Shoes, so copying Shoes into 11 makes a name clash.
            Execute(@"
INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status) VALUES (1001, 10, 'Spring', 1, 0, 0);
INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, shape, status) VALUES (1001, 10, 20, 'Shoes', 0, 0);
INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, shape, status) VALUES (1001, 10, 21, 'Bags', 0, 0);
INSERT INTO CampaignEntities (accountId, campaignId, campaignName, userStatus, shape, status) VALUES (1001, 11, 'Summer', 1, 0, 0);
INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, shape, status) VALUES (1001, 11, 30, 'Shoes', 0, 0);");
            // Init runs after seeding because the sequence takes its first id below the negative
            // ids already in the tables.
            SequenceForDeepCopyFunction.Init(conn);
            GetCopiedCampaignNameFunction.Init(conn);
            GetCopiedAdGroupNameFunction.Init(conn);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            conn.Dispose();
        }

        private void Execute(string sql)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row as SQLite types it. Integers come back as
        /// long, which is why the expectations are written 1L and 2L.
        /// </summary>
        private object Scalar(string sql)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void CampaignCopy_TakesTheNextNegativeIdAndTheCopiedName()
        {
            // ja-JP selects the full-width suffix ：コピー, while the en-US test below gets :Copy.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");

            long newId = new CampaignEntitiesDuplicater(conn).Duplicate(10, validTargets);

            // No copy exists yet, so the sequence hands out -1, which is both the returned id and
            // the new campaignId.
            Assert.Equal(-1, newId);
            Assert.Equal("Spring：コピー", Scalar("SELECT campaignName FROM CampaignEntities WHERE campaignId = -1"));
            // The copy's shape is set to 1, while the source row's shape is 0.
            Assert.Equal(1L, Scalar("SELECT shape FROM CampaignEntities WHERE campaignId = -1"));
            // Exactly one target is recorded under CAMPAIGN, and it names the new campaign.
            Assert.Equal(-1, validTargets[ComponentType.CAMPAIGN].Single().CampaignId);
        }

        [Fact]
        public void AdGroupCopy_RenamesOnlyWhenTheTargetCampaignHasTheName()
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            var duplicater = new AdGroupEntitiesDuplicater(conn);

            // Summer already has "Shoes"; it has no "Bags". Ids keep counting down.
            long? shoes = duplicater.Duplicate(10, 20, 11, validTargets);
            long? bags = duplicater.Duplicate(10, 21, 11, validTargets);

            // Both copies draw from one sequence, -1 and then -2. Campaign 11 already has Shoes,
            // so that copy gets the :Copy suffix. Bags has no clash and keeps its name. Both
            // copies are moved to campaign 11.
            Assert.Equal(-1, shoes);
            Assert.Equal(-2, bags);
            Assert.Equal("Shoes:Copy", Scalar("SELECT adGroupName FROM AdGroupEntities WHERE adGroupId = -1"));
            Assert.Equal("Bags", Scalar("SELECT adGroupName FROM AdGroupEntities WHERE adGroupId = -2"));
            Assert.Equal(11L, Scalar("SELECT campaignId FROM AdGroupEntities WHERE adGroupId = -2"));
        }

        [Fact]
        public void CampaignFeedCopy_CopiesTheAskedPlaceholderTypeAsNewRows()
        {
            // Quick links (placeholder type 0) and a callout text (2) of campaign 10.
            Execute(@"
INSERT INTO FeedAssociations (accountId, campaignId, feedItemId, componentType, placeholderType, shape, status, errorBit) VALUES (1001, 10, 501, 1, 0, 0, 0, 0);
INSERT INTO FeedAssociations (accountId, campaignId, feedItemId, componentType, placeholderType, shape, status, errorBit) VALUES (1001, 10, 502, 1, 0, 0, 0, 0);
INSERT INTO FeedAssociations (accountId, campaignId, feedItemId, componentType, placeholderType, shape, status, errorBit) VALUES (1001, 10, 601, 1, 2, 0, 0, 0);");

            // Asking for the quick-link component copies rows 501 and 502 under campaign -1 and
            // leaves the type-2 row uncopied.
            new CampaignFeedDuplicater(conn).Duplicate(10, -1, ComponentType.FEEDITEM_RELATION_QUICKLINK, validTargets);

            // Every copied row has shape, status and errorBit all set to 1.
            Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM FeedAssociations WHERE campaignId = -1 AND placeholderType = 0 AND shape = 1 AND status = 1 AND errorBit = 1"));
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM FeedAssociations WHERE campaignId = -1 AND placeholderType = 2"));
            // Two rows are copied, but a single target is recorded for the campaign.
            Assert.Equal(-1, validTargets[ComponentType.FEEDITEM_RELATION_QUICKLINK].Single().CampaignId);
            // A component type that is not a feed relation is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => new CampaignFeedDuplicater(conn).Duplicate(10, -1, ComponentType.CAMPAIGN, validTargets));
        }

        [Fact]
        public void Sequence_StartsBelowIdsAlreadyCopied_AndAMissingSourceCopiesNothing()
        {
            // A row left by an earlier copy at -5; running Init again makes the sequence take it
            // into account.
            Execute("INSERT INTO AdGroupEntities (accountId, campaignId, adGroupId, adGroupName, shape, status) VALUES (1001, 10, -5, 'Copied before', 1, 1)");
            SequenceForDeepCopyFunction.Init(conn);
            var duplicater = new AdGroupEntitiesDuplicater(conn);

            // Ad group 99 does not exist in campaign 10, so nothing is inserted and null is
            // returned. No id is used up either, because the next copy still gets -6.
            Assert.Null(duplicater.Duplicate(10, 99, 11, validTargets));
            // With appendCopyNameFlg false, the name stays Shoes even though campaign 11 already
            // has a Shoes.
            Assert.Equal(-6, duplicater.Duplicate(10, 20, 11, validTargets, appendCopyNameFlg: false));
            Assert.Equal("Shoes", Scalar("SELECT adGroupName FROM AdGroupEntities WHERE adGroupId = -6"));
        }

        [Fact]
        public void CampaignCopy_InTheShippedAccountDatabase_KeepsEachColumnInItsPlace()
        {
            // The copies insert by column position: the shipped account database's columns in that order.
            string templates = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            // Builds any template .sqlite missing from the Data folder. The test then works on a
            // temporary copy so the template itself stays unchanged.
            CampaignEditor.DBAccess.Data.DatabaseTemplates.CreateMissing(templates);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "deepcopy-" + Guid.NewGuid().ToString("N") + ".sqlite");
            System.IO.File.Copy(System.IO.Path.Combine(templates, "AccountDB.sqlite"), file);
            try
            {
                using (var account = new SQLiteConnection("data source=" + file))
                {
                    account.Open();
                    using (var cmd = account.CreateCommand())
                    {
                        // One source row per copied table, each with a value in a column that a
                        // misaligned positional copy would move.
                        cmd.CommandText = @"
INSERT INTO CampaignEntities (accountId, campaignId, campaignName, campaignType, shape, status) VALUES (1001, 10, 'Spring', 2, 0, 0);
INSERT INTO AdGroupAdEntities (accountId, campaignId, adGroupId, adId, adName, headline1, shape, status) VALUES (1001, 10, 20, 40, 'Ad', 'Title', 0, 0);
INSERT INTO AdGroupCriterionEntities (accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchType, trackingUrl, shape, status) VALUES (1001, 10, 20, 60, 0, 'shoes', 1, 'http://t', 0, 0);
INSERT INTO CampaignTargetEntities (accountId, campaignId, targetType, targetId, dayOfWeek, startHour, shape, status) VALUES (1001, 10, 1, 70, 1, 9, 0, 0);";
                        cmd.ExecuteNonQuery();
                    }
                    SequenceForDeepCopyFunction.Init(account);
                    GetCopiedCampaignNameFunction.Init(account);

                    // The campaign copy returns the new negative campaignId. The ad and keyword
                    // copies go under that id with ad group -1, and so does the schedule target
                    // copy.
                    long campaignId = new CampaignEntitiesDuplicater(account).Duplicate(10, validTargets);
                    new AdGroupAdEntitiesDuplicater(account).Duplicate(10, 20, campaignId, -1, validTargets);
                    new AdGroupCriterionEntitiesDuplicater(account).Duplicate(10, 20, campaignId, -1, validTargets);
                    new CampaignTargetEntitiesDuplicater(account).Duplicate(10, campaignId, ComponentType.CAMPAIGN_TARGET_SCHDULE, validTargets);

                    using (var cmd = account.CreateCommand())
                    {
                        cmd.CommandText = @"SELECT c.campaignType || ':' || IFNULL(c.appStore, '') || ':' || a.headline1 || ':' || k.trackingUrl || ':' || IFNULL(t.deleteFlag, 'none')
FROM CampaignEntities c, AdGroupAdEntities a, AdGroupCriterionEntities k, CampaignTargetEntities t WHERE c.campaignId < 0 AND a.adId < 0 AND k.criterionId < 0 AND t.targetId < 0";
                        Assert.Equal("2::Title:http://t:none", cmd.ExecuteScalar());
                    }
                }
            }
            finally
            {
                // Pooled connections can still hold the file open, so the pools are cleared before
                // the delete.
                SQLiteConnection.ClearAllPools();
                System.IO.File.Delete(file);
            }
        }
    }
}
