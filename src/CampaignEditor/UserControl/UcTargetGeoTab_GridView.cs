/*
 * Drives the location target grid, keyed by targetId. Existing rows can change only bidAdjustment.
 * New rows can also set the campaign, allPrefectures and distribution. Cells come from
 * core.campaignTargetLocationCacheList. Edited and new rows go to core with no ID lookup. New rows
 * get their campaign through SetCampaignOfNewRow.
 */
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 地域ターゲットタブのグリッド
    /// CampaignTargetLocationCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.campaignTargetLocationCacheList)から読み書きします。
    /// </summary>
    public partial class UcTargetGeoTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcTargetGeoTab_GridView()
        {
            InitializeComponent();

            // The location fields of an existing target are read-only; only the bid adjustment can
            // change.
            this.editableColumnNames = new string[] { "bidAdjustment" };
            this.editableColumnNamesWithinNewRow = new string[] { "campaignName", "bidAdjustment", "allPrefectures", "distribution" };
            this.gridName = "TargetGeoViewEntities";

            this.InitializeCacheListGrid(this.gridGeo, this.targetGeoViewEntitiesBindingSource, "targetId", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.campaignTargetLocationCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new CampaignTargetLocationCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            // No column here names another entity, so the row is passed on as it is.
            core.TargetGeoEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            return new GridDataSet().TargetGeoViewEntities.NewRow();
        }

        protected override void SetParentOfNewRow(DataRow newRow)
        {
            this.SetCampaignOfNewRow(newRow);
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            core.SetAddGridDataSetTargetGeo(newRow, this, validParam);
        }

        #endregion
    }
}
