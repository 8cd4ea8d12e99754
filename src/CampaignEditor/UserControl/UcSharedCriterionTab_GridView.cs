/*
 * Drives the grid of keywords in negative keyword lists, keyed by criterionId. Existing rows have
 * no editable column; new rows can set the list name, the text and the match type. Cells are read
 * from core.sharedCriterionCacheList. Both edited rows and new rows get sharedListId from the
 * typed list name before core receives them. There is no SetParentOfNewRow override, so this grid
 * does not give new rows a campaign.
 */
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// 除外キーワードリストのキーワードタブのグリッド
    /// SharedCriterionCacheListのIDリストをバインドし、各セルの値はキャッシュ一覧(CoreLogic.sharedCriterionCacheList)から読み書きします。
    /// </summary>
    public partial class UcSharedCriterionTab_GridView : UcCacheListGrid
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSharedCriterionTab_GridView()
        {
            InitializeComponent();

            // Empty, so rows that are already stored can only be read.
            this.editableColumnNames = new string[] { };
            this.editableColumnNamesWithinNewRow = new string[] { "sharedListName", "text", "matchTypeDisp" };
            this.gridName = "SharedCriterionViewEntities";

            this.InitializeCacheListGrid(this.gridSharedCriterion, this.sharedCriterionViewEntitiesBindingSource, "criterionId", true);
        }

        #region キャッシュ一覧の操作

        protected override DataRow GetCacheRow(int index)
        {
            return core.sharedCriterionCacheList.Get(index);
        }

        protected override ICacheList CreateCacheList()
        {
            return new SharedCriterionCacheList(core.GetAccountId());
        }

        protected override void RowEdited(DataRow row, ValidTaskParamDTO validParam)
        {
            // Resolved on every edit, so the list ID follows whatever name the row holds now.
            this.SetSharedListId(row);
            core.SharedCriterionEdited(row, core.GetAccountId(), validParam);
        }

        protected override DataRow NewGridRow()
        {
            return new GridDataSet().SharedCriterionViewEntities.NewRow();
        }

        protected override void AddGridRow(DataRow newRow, ValidTaskParamDTO validParam)
        {
            // Done before core adds the row, so a name that matches no list reaches core with ID
            // 0.
            this.SetSharedListId(newRow);
            core.SetAddGridDataSetSharedCriterion(newRow, this, validParam);
        }

        /// <summary>
        /// 入力された共有リスト名の共有リストIDを行に入れる (貼り付けの逆引きと同じく AccountSharedEntities の名前で引く。無い名前は0)
        /// </summary>
        private void SetSharedListId(DataRow row)
        {
            // Always overwrites sharedListId, even when the name is empty or unchanged.
            row["sharedListId"] = this.LookupId("SELECT sharedListId FROM AccountSharedEntities WHERE sharedListName = @p0", row["sharedListName"]);
        }

        #endregion
    }
}
