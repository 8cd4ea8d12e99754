/*
 * Backs the keyword grid, reading rows by index from core's adGroupCriterionCacheList, keyed on
 * criterionId, and sending edits and additions to core with the current account id. A new keyword
 * row gets its campaign from SetCampaignOfNewRow. When its ad group is still blank, it takes the
 * ad group from core.
 */
using System;
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// キーワードタブのグリッド
    /// AdGroupCriterionCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.adGroupCriterionCacheList)から読み書きします。
    /// </summary>
    public partial class UcCriterionTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcCriterionTab_GridView()
        {
            InitializeComponent();

            this.editableColumnNames = new string[] { "userStatus", "maxCpc", "destinationUrl", "advancedUrl", "advancedMobileUrl", "trackingUrl", "customParameters", "labelNames" };
            // Besides the eight columns editable on existing rows, new rows also list
            // campaignName, adGroupName, text and matchTypeDisp. So keyword text and match type
            // are listed as editable only while the row is new.
            this.editableColumnNamesWithinNewRow = new string[] { "userStatus", "campaignName", "adGroupName", "text", "matchTypeDisp", "maxCpc", "destinationUrl", "advancedUrl", "advancedMobileUrl", "trackingUrl", "customParameters", "labelNames" };
            this.gridName = "AdGroupViewCriterion";

            this.InitializeCacheListGrid(this.gridKeyword, this.adGroupViewCriterionBindingSource, "criterionId", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.adGroupCriterionCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new AdGroupCriterionCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            core.CriterionEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            return new GridDataSet().AdGroupViewCriterion.NewRow();
        }

        protected override void SetParentOfNewRow(DataRow newRow)
        {
            this.SetCampaignOfNewRow(newRow);
            // Contains is checked first because indexing a missing column throws. The DBNull test
            // keeps an ad group already on the row: a row with adGroupId 5 keeps 5 and its name,
            // while a blank one takes core.GetAdGroupId() and core.GetAdGroupName().
            if (newRow.Table.Columns.Contains("adGroupId") && newRow["adGroupId"] == DBNull.Value)
            {
                newRow["adGroupId"] = core.GetAdGroupId();
                newRow["adGroupName"] = core.GetAdGroupName();
            }
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            core.SetAddGridDataSetCriterion(newRow, this, validParam);
        }

        #endregion
    }
}
