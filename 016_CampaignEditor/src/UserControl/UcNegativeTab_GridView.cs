using System.Data;
using CampaignEditor.DBAccess;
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

            this.editableColumnNames = new string[] { };
            this.editableColumnNamesWithinNewRow = new string[] { "campaignName", "adGroupName", "text", "matchTypeDisp" };
            this.gridName = "NegativeCriterionViewEntities";

            this.InitializeCacheListGrid(this.gridNegativeKeyword, this.negativeCriterionViewEntitiesBindingSource, "criterionId", true);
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
            core.SetAddGridDataSetNegativeCriterion(newRow, this, validParam);
        }

        #endregion
    }
}
