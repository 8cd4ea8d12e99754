using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// ターゲットリストの関連付けタブのグリッド
    /// RetargetingRelationCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.retargetingRelationCacheList)から読み書きします。
    /// </summary>
    public partial class UcRetargetingRelationTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcRetargetingRelationTab_GridView()
        {
            InitializeComponent();

            this.editableColumnNames = new string[] { "bidMultiplier" };
            this.editableColumnNamesWithinNewRow = new string[] { "campaignName", "adGroupName", "targetListName", "bidMultiplier", "excludedDisp", "targetAllDisp", "ownerDisp" };
            this.gridName = "RetargetingListAssociationsView";

            this.InitializeCacheListGrid(this.gridRetargetingRelation, this.retargetingListAssociationsViewBindingSource, "id", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.retargetingRelationCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new RetargetingRelationCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            core.RetargetingRelationEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            return new GridDataSet().RetargetingListAssociationsView.NewRow();
        }

        protected override void SetParentOfNewRow(DataRow newRow)
        {
            this.SetCampaignOfNewRow(newRow);
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            core.SetAddGridDataSetRetargetingRelation(newRow, this, validParam);
        }

        #endregion
    }
}
