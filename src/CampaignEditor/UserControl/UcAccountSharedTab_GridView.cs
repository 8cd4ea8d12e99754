/*
 * Shows the account's shared lists in a grid whose rows are read by index from core's
 * accountSharedCacheList, with edits and new rows sent to core along with core.GetAccountId(). The
 * constructor builds the designer controls and lists sharedListName as the only editable column,
 * for existing and new rows alike. It then hands the grid and binding source to
 * InitializeCacheListGrid with sharedListId as the key column.
 */
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 除外キーワードリストタブのグリッド
    /// AccountSharedCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.accountSharedCacheList)から読み書きします。
    /// </summary>
    public partial class UcAccountSharedTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcAccountSharedTab_GridView()
        {
            // Must come first, because it creates gridAccountShared and its binding source, which
            // would still be null when passed to InitializeCacheListGrid below.
            InitializeComponent();

            this.editableColumnNames = new string[] { "sharedListName" };
            this.editableColumnNamesWithinNewRow = new string[] { "sharedListName" };
            this.gridName = "AccountSharedViewEntities";

            this.InitializeCacheListGrid(this.gridAccountShared, this.accountSharedViewEntitiesBindingSource, "sharedListId", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.accountSharedCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new AccountSharedCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            core.AccountSharedEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            // A new GridDataSet is built on each call, so the returned row is detached: NewRow
            // gives it the table's schema but does not add it to the table.
            return new GridDataSet().AccountSharedViewEntities.NewRow();
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            core.SetAddGridDataSetAccountShared(newRow, this, validParam);
        }

        #endregion
    }
}
