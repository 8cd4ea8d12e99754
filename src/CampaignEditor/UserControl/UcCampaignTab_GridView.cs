/*
 * Backs the campaign grid, reading rows by index from core's campaignCacheList and sending edits
 * and additions to core's campaign methods, scoped by core.GetAccountId(). The constructor lists
 * which columns can be edited on existing and on new rows, then binds the grid with campaignId as
 * the key column. This class has no SetParentOfNewRow override, so it fills in no parent on new
 * rows.
 */
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// キャンペーンタブのグリッド
    /// CampaignCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.campaignCacheList)から読み書きします。
    /// </summary>
    public partial class UcCampaignTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcCampaignTab_GridView()
        {
            // Must precede InitializeCacheListGrid, which is given gridCampaign and
            // campaignViewEntitiesBindingSource created here.
            InitializeComponent();

            this.editableColumnNames = new string[] { "userStatus", "campaignName", "amount", "startDate", "endDate", "bidCeiling", "bidMultiplier", "tabletBidMultiplier", "desktopBidMultiplier", "standardBidCeiling", "targetCpa", "targetRoas", "trackingUrl", "customParameters", "biddingStrategyName", "pageFeedIds", "labelNames" };
            // Holds the 17 names above plus nine more, such as appId, biddingStrategyType,
            // deliveryMethod, campaignTypeDisp and appStoreDisp, giving 26 in all. Those nine are
            // listed as editable only while the campaign row is new.
            this.editableColumnNamesWithinNewRow = new string[] { "userStatus", "campaignName", "amount", "startDate", "endDate", "bidCeiling", "bidMultiplier", "tabletBidMultiplier", "desktopBidMultiplier", "standardBidCeiling", "targetCpa", "targetRoas", "trackingUrl", "customParameters", "biddingStrategyName", "pageFeedIds", "labelNames", "appId", "biddingStrategyType", "deliveryMethod", "includedProvincesType", "excludedProvincesType", "networkCoverageType", "campaignTypeDisp", "appStoreDisp", "targetAllDisp" };
            this.gridName = "CampaignViewEntities";

            this.InitializeCacheListGrid(this.gridCampaign, this.campaignViewEntitiesBindingSource, "campaignId", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.campaignCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new CampaignCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            core.CampaignEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            // NewRow returns a detached row with the CampaignViewEntities schema, taken from a
            // GridDataSet made fresh on each call.
            return new GridDataSet().CampaignViewEntities.NewRow();
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            core.SetAddGridDataSetCampaign(newRow, this, validParam);
        }

        #endregion
    }
}
