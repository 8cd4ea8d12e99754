/*
 * Feeds hand-built service response objects into the Repack classes and checks the account
 * database rows they write. For campaign targets and campaign feeds it also checks the upload
 * objects rebuilt from those rows. In the round-trip tests, the table from the download repack
 * goes straight into the upload repack, so a column written one way and read back another shows up
 * as a changed value. The last test reads the report dialog's date-range ids by reflection and
 * compares them with ReportSync's mapping.
 */
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor.CampaignService;
using System.Linq;
using Target = CampaignEditor.LanlaDor.CampaignTargetService;
using Feed = CampaignEditor.LanlaDor.FeedItemService;
using Folder = CampaignEditor.LanlaDor.FeedFolderService;
using CampaignFeed = CampaignEditor.LanlaDor.CampaignFeedService;
using Xunit;
using DbResultCode = CampaignEditor.DBAccess.Common.ResultCode;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Sync (part 002): a downloaded campaign object repacked into an account database row.
    /// </summary>
    public class SyncTests
    {
        /// <summary>
        /// Builds a new campaign on every call, so no test sees changes made by another; settings
        /// is an empty array rather than null.
        /// </summary>
        private static Campaign NewCampaign() => new Campaign
        {
            accountId = 1001,
            campaignId = 2002,
            campaignName = "春のセール",
            userStatus = UserStatus.Paused,
            startDate = "20260101",
            endDate = "20371231",
            budget = new Budget { period = BudgetPeriod.DAILY, amount = 5000, deliveryMethod = BudgetDeliveryMethod.ACCELERATED },
            settings = new CampaignSettings[0],
            servingStatus = CampaignServingStatus.BudgetPaused,
        };

        [Fact]
        public void Repack_DownloadedCampaign_BecomesCampaignRow()
        {
            // One succeeded element with no error list is the case Repack accepts; the single row
            // it writes is then compared field by field.
            var result = RepackCampaignValues.Repack("biz",
                new[] { new CampaignValues { operationSucceeded = true, campaign = NewCampaign() } }, out DBAccess.AccountDbDataSet.CampaignEntitiesDataTable table);

            Assert.Equal(DbResultCode.Success, result);
            var row = Assert.Single(table);
            Assert.Equal(2002, row.campaignId);
            Assert.Equal("春のセール", row.campaignName);
            // Enum fields are stored as integer codes: the test fixes Paused as 2 and BudgetPaused
            // as 4, while the delivery method keeps its own enum value.
            Assert.Equal(2, row.userStatus);
            Assert.Equal(5000, row.amount);
            Assert.Equal((int)BudgetDeliveryMethod.ACCELERATED, row.deliveryMethod);
            Assert.Equal(4, row.servingStatus);
        }

        [Fact]
        public void Repack_FailedOrErroredElement_IsError()
        {
            // Either a false operationSucceeded or a non-empty error array, even with success set,
            // makes the whole call return Error, although the campaign itself is the same valid
            // one.
            Assert.Equal(DbResultCode.Error, RepackCampaignValues.Repack("biz",
                new[] { new CampaignValues { operationSucceeded = false, campaign = NewCampaign() } }, out DBAccess.AccountDbDataSet.CampaignEntitiesDataTable _));
            Assert.Equal(DbResultCode.Error, RepackCampaignValues.Repack("biz",
                new[] { new CampaignValues { operationSucceeded = true, error = new[] { new Error() }, campaign = NewCampaign() } }, out DBAccess.AccountDbDataSet.CampaignEntitiesDataTable _));
        }

        [Fact]
        public void CampaignTarget_ScheduleDownloadedThenUploaded_KeepsDayTimeAndBid()
        {
            // Wednesday from hour 9 with the QUARTER minute to hour 18 with ZERO, plus a bid
            // multiplier of 1.2 marked as specified so that the repack reads it.
            var schedule = new Target.ScheduleTarget
            {
                targetType = Target.TargetType.schedule, targetId = "S1", dayOfWeek = Target.DayOfWeek.WED,
                startHour = 9, startMinute = Target.MinuteOfHour.QUARTER, endHour = 18, endMinute = Target.MinuteOfHour.ZERO,
            };
            var values = new Target.CampaignTargetValues
            {
                operationSucceeded = true,
                campaignTarget = new Target.CampaignTarget { accountId = 1001, campaignId = 2002, target = schedule, bidMultiplier = 1.2, bidMultiplierSpecified = true },
            };

            // The first argument becomes the row's targetId (50), while the service's own id S1 is
            // kept in responseTargetId. Day and minute are stored as text codes, WED as "3" and
            // QUARTER as "1", and the multiplier 1.2 is stored as 20.
            Assert.Equal(DbResultCode.Success, RepackCampaignTargetValues.DownloadSyncRepack(50, new[] { values }, out var table));
            var row = Assert.Single(table);
            Assert.Equal(50, row.targetId);
            Assert.Equal("S1", row.responseTargetId);
            Assert.Equal("3", row.dayOfWeek);
            Assert.Equal("1", row.startMinute);
            Assert.Equal(20m, row.bidMultiplier);

            // The upload repack reads the same table back. It must rebuild a ScheduleTarget, not a
            // plain target, with the original enums, hours and S1 id, and it must turn 20 back
            // into 1.2.
            Assert.Equal(DbResultCode.Success, RepackCampaignTargetValues.UploadPreSyncRepack(table, out var targets));
            var sent = Assert.Single(targets);
            var back = Assert.IsType<Target.ScheduleTarget>(sent.target);
            Assert.Equal(new object[] { Target.DayOfWeek.WED, 9, Target.MinuteOfHour.QUARTER, 18, Target.MinuteOfHour.ZERO, "S1" },
                new object[] { back.dayOfWeek, back.startHour, back.startMinute, back.endHour, back.endMinute, back.targetId });
            Assert.Equal(1.2, sent.bidMultiplier);
        }

        [Fact]
        public void CampaignTarget_LocationDownloaded_LeavesScheduleColumnsEmpty()
        {
            // A location target marked EXCLUDE, with no bid multiplier specified.
            var values = new Target.CampaignTargetValues
            {
                operationSucceeded = true,
                campaignTarget = new Target.CampaignTarget
                {
                    accountId = 1001, campaignId = 2002,
                    target = new Target.LocationTarget { targetType = Target.TargetType.location, targetId = "JP-13", excludedType = Target.ExcludedType.EXCLUDE },
                },
            };

            Assert.Equal(DbResultCode.Success, RepackCampaignTargetValues.DownloadSyncRepack(1, new[] { values }, out var table));
            var row = Assert.Single(table);
            // The target id becomes the province code and EXCLUDE is stored as "1". The
            // schedule-only columns stay DB null, and so does the multiplier, because
            // bidMultiplierSpecified was left false.
            Assert.Equal("JP-13", row.provinceCode);
            Assert.Equal("1", row.excluded);
            Assert.True(row.IsdayOfWeekNull());
            Assert.True(row.IsbidMultiplierNull());
        }

        [Fact]
        public void FeedItem_QuickLinkAndCalloutDownloaded_StoreThePlaceholderCodesTheOptionGridsRead()
        {
            // The option grids and dialogs (SqlBuilder FeedItem) select quick links by placeholderType 0 and callouts by 2.
            Feed.FeedItemValues Item(long id, Feed.FeedItemPlaceholderType type, Feed.FeedItemPlaceholderField field, string text) => new Feed.FeedItemValues
            {
                operationSucceeded = true,
                feedItem = new Feed.FeedItem
                {
                    accountId = 1001, feedItemId = id, placeholderType = type, approvalStatus = Feed.ApprovalStatus.APPROVED,
                    feedItemAttribute = new Feed.FeedItemAttribute[] { new Feed.SimpleFeedItemAttribute { placeholderField = field, feedAttributeValue = text } },
                },
            };
            // Two items of different placeholder types go in one call, each with a single simple
            // attribute; Repack must write them as separate rows.
            Assert.Equal(DbResultCode.Success, RepackFeedItemValues.Repack("biz", new[] {
                Item(8001, Feed.FeedItemPlaceholderType.QUICKLINK, Feed.FeedItemPlaceholderField.LINK_TEXT, "会社概要"),
                Item(8003, Feed.FeedItemPlaceholderType.CALLOUT, Feed.FeedItemPlaceholderField.CALLOUT_TEXT, "送料無料") }, out var table));

            // The rows are keyed by feedItemId, so the assertions do not depend on row order; the
            // callout's attribute text must land in feedAttributeTextValue.
            var rows = table.ToDictionary(r => r.feedItemId);
            Assert.Equal(0, rows[8001].placeholderType);
            Assert.Equal(2, rows[8003].placeholderType);
            Assert.Equal("送料無料", rows[8003].feedAttributeTextValue);
        }

        [Fact]
        public void PageFeed_Downloaded_IsStoredApprovedAsTheAssociationListReadsIt()
        {
            // frmSetPageFeedAssociation lists the page feeds with approvalStatus 1 (code master ApprovalStatuses: approved).
            var folder = new Folder.FeedFolderValues { operationSucceeded = true, feedFolder = new Folder.FeedFolder { accountId = 1001, feedFolderId = 5002, feedFolderName = "ページフィード" } };
            // The folder object carries no approval field, so the value 1 in the row is set by
            // RepackFeedFolderPageFeed itself.
            Assert.Equal(DbResultCode.Success, RepackFeedFolderValues.RepackFeedFolderPageFeed(new[] { folder }, out var table));
            Assert.Equal(1, Assert.Single(table).approvalStatus);
        }

        [Fact]
        public void CampaignFeed_QuickLinksDownloadedWithoutDevice_AreUploadedWithoutDevice()
        {
            // Both the list and its one feed leave devicePlatform unset.
            var list = new CampaignFeed.CampaignFeedList
            {
                accountId = 1001, campaignId = 2002, placeholderType = CampaignFeed.CampaignFeedPlaceholderType.QUICKLINK,
                campaignFeed = new[] { new CampaignFeed.CampaignFeed { accountId = 1001, campaignId = 2002, feedItemId = 8001, placeholderType = CampaignFeed.CampaignFeedPlaceholderType.QUICKLINK } },
            };
            // The download repack writes the list into a table, and UploadSyncRepack builds the
            // upload object from it. The unset device must stay unspecified, and the feed item id
            // must survive the round trip.
            Assert.Equal(DbResultCode.Success, RepackCampaignFeedValues.SyncRepack(new[] { new CampaignFeed.CampaignFeedValues { operationSucceeded = true, campaignFeedList = list } }, out var table));

            Assert.Equal(DbResultCode.Success, RepackCampaignFeedValues.UploadSyncRepack(table, out var upload));
            Assert.False(upload.devicePlatformSpecified);
            Assert.Equal(8001, Assert.Single(upload.campaignFeed).feedItemId);
        }

        [Fact]
        public void ReportSync_EveryDateRangeOfTheReportDialog_IsSentAsTheApiRangeOfItsName()
        {
            // The report dialog's list (ReportDateRangeTypeItem) hands its item's id to ReportSync; CUSTOM_MONTH goes as ALL_TIME.
            var mapping = new Report.Sync.ReportSync().ReportDateRangeTypeMapping;
            // GetFields returns the public fields of Const.ID, constants included. Each holds its
            // id as a string, which is parsed and cast to ReportDateRangeType, so a non-numeric id
            // would make the test throw. The mapping entry for that int must print as the field's
            // own name.
            foreach (var field in typeof(SSForm.Report.ReportDateRangeTypeItem.Const.ID).GetFields())
            {
                var range = (DBAccess.Common.ReportDateRangeType)int.Parse((string)field.GetValue(null));
                Assert.Equal(range == DBAccess.Common.ReportDateRangeType.CUSTOM_MONTH ? "ALL_TIME" : field.Name, mapping[(int)range].ToString());
            }
        }
    }
}
