/*
 * Drives the day-of-week and time-zone target grid, keyed by targetId. Existing rows can change
 * only bidAdjustment. New rows can also set the campaign, the day and the start and end times.
 * Cells come from core.campaignTargetScheduleCacheList. Unlike the keyword and retargeting grids,
 * no name is turned into an ID here, so edited and new rows are passed to core as they are, after
 * SetCampaignOfNewRow has given each new row its campaign. The day combo is filled from the code
 * master.
 */
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 曜日・時間帯ターゲットタブのグリッド
    /// CampaignTargetScheduleCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.campaignTargetScheduleCacheList)から読み書きします。
    /// </summary>
    public partial class UcTargetDayOfWeekAndTimeZoneTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcTargetDayOfWeekAndTimeZoneTab_GridView()
        {
            InitializeComponent();

            // The day and the times are fixed once a row exists; only the bid adjustment can
            // change.
            this.editableColumnNames = new string[] { "bidAdjustment" };
            this.editableColumnNamesWithinNewRow = new string[] { "campaignName", "bidAdjustment", "dayOfTheWeek", "startTime", "endTime" };
            this.gridName = "TargetDayOfWeekAndTimeZoneViewEntities";

            this.InitializeCacheListGrid(this.gridDayOfWeekAndTimeZone, this.targetDayOfWeekAndTimeZoneViewEntitiesBindingSource, "targetId", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.campaignTargetScheduleCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new CampaignTargetScheduleCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            // No ID lookup is needed, because no editable column here names another entity.
            core.TargetDayOfWeekAndTimeZoneEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            return new GridDataSet().TargetDayOfWeekAndTimeZoneViewEntities.NewRow();
        }

        protected override void SetParentOfNewRow(DataRow newRow)
        {
            this.SetCampaignOfNewRow(newRow);
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            // The campaign comes from SetParentOfNewRow, not from a lookup here.
            core.SetAddGridDataSetTargetDayOfWeekAndTimeZone(newRow, this, validParam);
        }

        protected override string GetComboList(string colName)
        {
            // Only the day column has its own list; startTime, endTime and every other column use
            // the base list.
            if (colName == "dayOfTheWeek")
            {
                return CodeMaster.GetComboboxDisplayValue("CampaignTargetService.DayOfWeek");
            }
            return base.GetComboList(colName);
        }

        #endregion
    }
}
