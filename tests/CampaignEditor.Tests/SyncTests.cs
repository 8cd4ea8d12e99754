using CampaignEditor.DBAccess.Sync;
using CampaignEditor.LanlaDor.CampaignService;
using Xunit;
using DbResultCode = CampaignEditor.DBAccess.Common.ResultCode;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Sync (part 002): a downloaded campaign object repacked into an account database row.
    /// </summary>
    public class SyncTests
    {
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
            var result = RepackCampaignValues.Repack("biz",
                new[] { new CampaignValues { operationSucceeded = true, campaign = NewCampaign() } }, out DBAccess.AccountDbDataSet.CampaignEntitiesDataTable table);

            Assert.Equal(DbResultCode.Success, result);
            var row = Assert.Single(table);
            Assert.Equal(2002, row.campaignId);
            Assert.Equal("春のセール", row.campaignName);
            Assert.Equal(2, row.userStatus);
            Assert.Equal(5000, row.amount);
            Assert.Equal((int)BudgetDeliveryMethod.ACCELERATED, row.deliveryMethod);
            Assert.Equal(4, row.servingStatus);
        }

        [Fact]
        public void Repack_FailedOrErroredElement_IsError()
        {
            Assert.Equal(DbResultCode.Error, RepackCampaignValues.Repack("biz",
                new[] { new CampaignValues { operationSucceeded = false, campaign = NewCampaign() } }, out DBAccess.AccountDbDataSet.CampaignEntitiesDataTable _));
            Assert.Equal(DbResultCode.Error, RepackCampaignValues.Repack("biz",
                new[] { new CampaignValues { operationSucceeded = true, error = new[] { new Error() }, campaign = NewCampaign() } }, out DBAccess.AccountDbDataSet.CampaignEntitiesDataTable _));
        }
    }
}
