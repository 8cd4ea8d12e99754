/*
 * Backs the ad group grid, reading rows by index from core's adGroupCacheList and sending edits
 * and new rows to core's ad group methods with the current account id. Existing rows list eleven
 * editable columns. New rows list the same eleven plus campaignName, so the campaign is listed as
 * editable only while the row is new. New rows also get their campaign through
 * SetCampaignOfNewRow.
 */
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 広告グループタブのグリッド
    /// AdGroupCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.adGroupCacheList)から読み書きします。
    /// </summary>
    public partial class UcAdGroupTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcAdGroupTab_GridView()
        {
            // Creates gridAdGroup and adGroupViewEntitiesBindingSource, so it has to run before
            // InitializeCacheListGrid is given them.
            InitializeComponent();

            this.editableColumnNames = new string[] { "userStatus", "adGroupName", "keywordMaxCpc", "bidMultiplier", "tabletBidMultiplier", "desktopBidMultiplier", "trackingUrl", "customParameters", "targetAllDisp", "adServingOptimizationStatusForAdGroup", "labelNames" };
            this.editableColumnNamesWithinNewRow = new string[] { "userStatus", "campaignName", "adGroupName", "keywordMaxCpc", "bidMultiplier", "tabletBidMultiplier", "desktopBidMultiplier", "trackingUrl", "customParameters", "targetAllDisp", "adServingOptimizationStatusForAdGroup", "labelNames" };
            this.gridName = "AdGroupViewEntities";

            // adGroupId is the key column, and gridName above matches the DataMember the designer
            // sets, AdGroupViewEntities.
            this.InitializeCacheListGrid(this.gridAdGroup, this.adGroupViewEntitiesBindingSource, "adGroupId", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.adGroupCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new AdGroupCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            core.AdGroupEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            return new GridDataSet().AdGroupViewEntities.NewRow();
        }

        protected override void SetParentOfNewRow(DataRow newRow)
        {
            this.SetCampaignOfNewRow(newRow);
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            core.SetAddGridDataSetAdGroup(newRow, this, validParam);
        }

        #endregion
    }
}
