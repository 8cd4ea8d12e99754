/*
 * Drives the negative keyword tab's grid. The constructor decides which columns can be edited and
 * binds the grid, using criterionId as the row key. Cell values are read by index from
 * core.campaignCriterionCacheList. Before an edited row or a new row goes to core, its ad group
 * name is turned into an ID. New rows get their campaign through SetCampaignOfNewRow. The ad group
 * combo lists only the ad groups of the row's own campaign, plus the campaign-level choice.
 */
using System;
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 除外キーワードタブのグリッド
    /// CampaignCriterionCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.campaignCriterionCacheList)から読み書きします。
    /// </summary>
    public partial class UcNegativeTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcNegativeTab_GridView()
        {
            InitializeComponent();

            // An empty array leaves every column of an existing row read-only, so the only way to
            // change a negative keyword is to add a new row.
            this.editableColumnNames = new string[] { };
            // The ad group column is the only one that ComboboxSetting below fills per row.
            this.editableColumnNamesWithinNewRow = new string[] { "campaignName", "adGroupName", "text", "matchTypeDisp" };
            this.gridName = "NegativeCriterionViewEntities";

            this.InitializeCacheListGrid(this.gridNegativeKeyword, this.negativeCriterionViewEntitiesBindingSource, "criterionId", true);
        }

        /// <summary>
        /// 広告グループ名は行のキャンペーンの広告グループと「キャンペーン単位」から選ぶ(ページフィード関連付けタブと同じ)
        /// </summary>
        internal override void ComboboxSetting(int row, int col)
        {
            base.ComboboxSetting(row, col);
            // Returns without changing the combo for fixed rows, for other columns, for cells that
            // cannot be edited, and for rows with no campaign (campaignId empty or "0"). The ad
            // group list depends on the campaign, so it cannot be built without one, and
            // Convert.ToInt64 below is never reached with an empty value.
            if (row < FlexGrid.Rows.Fixed || col != FlexGrid.Cols["adGroupName"].Index || !this.IsColumnEditable(Convert.ToString(FlexGrid[row, "criterionId"]), "adGroupName")
                || Convert.ToString(FlexGrid[row, "campaignId"]).Equals(string.Empty) || Convert.ToString(FlexGrid[row, "campaignId"]).Equals("0"))
            {
                return;
            }
            // The combo starts with "|", which gives an empty first choice. Then come the ad group
            // names of the row's campaign, read from the account database, and Tools.CAMPAIGNLEVEL
            // is the last choice. The out argument replaces this.adGroupList with the list just
            // fetched.
            FlexGrid.Cols[col].ComboList = "|" + new DBConnectForGetComboBoxValue().GetComboBoxValueAccountDbByCampaignId("adGroupId", "adGroupName", "AdGroupEntities", core.GetAccountId(), Convert.ToInt64(FlexGrid[row, "campaignId"]), out this.adGroupList) + "|" + Tools.CAMPAIGNLEVEL;
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.campaignCriterionCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new CampaignCriterionCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            // 選んだか入力した広告グループ名のIDを行に入れる(CoreLogicはキャンペーンのある行の広告グループIDをそのまま使う)
            this.SetAdGroupIdOfRow(row);
            core.NegativeCriterionEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            return new GridDataSet().NegativeCriterionViewEntities.NewRow();
        }

        protected override void SetParentOfNewRow(DataRow newRow)
        {
            this.SetCampaignOfNewRow(newRow);
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            // The ad group ID is filled in before core adds the row, just as RowEdited does for
            // edits.
            this.SetAdGroupIdOfRow(newRow);
            core.SetAddGridDataSetNegativeCriterion(newRow, this, validParam);
        }

        #endregion
    }
}
