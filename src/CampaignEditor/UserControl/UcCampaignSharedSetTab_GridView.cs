/*
 * Backs the grid that links campaigns to shared lists, reading rows by index from core's
 * campaignSharedSetCacheList and sending edits and new rows to core with core.GetAccountId(). Link
 * rows are keyed on the id column. A new link row gets its campaign through the same
 * SetCampaignOfNewRow helper the ad group grid uses.
 */
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 除外キーワードリストの関連付けタブのグリッド
    /// CampaignSharedSetCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.campaignSharedSetCacheList)から読み書きします。
    /// </summary>
    public partial class UcCampaignSharedSetTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcCampaignSharedSetTab_GridView()
        {
            // Has to run before InitializeCacheListGrid, which receives the grid and binding
            // source created here.
            InitializeComponent();

            // Empty, so no column of an existing link row is listed as editable; campaignName and
            // sharedListName appear only in the new-row list below.
            this.editableColumnNames = new string[] { };
            this.editableColumnNamesWithinNewRow = new string[] { "campaignName", "sharedListName" };
            this.gridName = "CampaignSharedSetViewEntities";

            this.InitializeCacheListGrid(this.gridCampaignSharedSet, this.campaignSharedSetViewEntitiesBindingSource, "id", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.campaignSharedSetCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new CampaignSharedSetCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            core.CampaignSharedSetEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            // Each call builds a new GridDataSet, so the row is detached and carries only the
            // CampaignSharedSetViewEntities schema.
            return new GridDataSet().CampaignSharedSetViewEntities.NewRow();
        }

        protected override void SetParentOfNewRow(DataRow newRow)
        {
            this.SetCampaignOfNewRow(newRow);
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            core.SetAddGridDataSetCampaignSharedSet(newRow, this, validParam);
        }

        #endregion
    }
}
