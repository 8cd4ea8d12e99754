/*
 * Drives the retargeting list association grid, keyed by "id". Only bidMultiplier can be edited on
 * existing rows. For rows with a non-negative id, editability is decided by the shape stored in
 * the cache, so an added association keeps its new-row columns editable. The excluded, target-all
 * and owner combos come from the code master. Rows are handed to core only after SetIdsOfRow has
 * resolved targetListId from the owner and list name, and the ad group ID from its name. An edit
 * re-resolves these IDs only for rows whose shape is ADDED; a new row always resolves them.
 */
using System;
using System.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Basic;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;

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

        /// <summary>
        /// 追加された関連付け(形状 追加)は新規行の列も編集できる(貼り付けと同じく行の形状で判定する)
        /// </summary>
        protected override bool IsColumnEditable(int row, long id, string colName)
        {
            // For a non-negative id, the cache index is the grid row minus the fixed rows. With
            // one fixed row, grid row 5 reads cache row 4. That row's "shape" column is cast to
            // ComponentShape and checked against colName. Negative ids keep the base rule.
            return id < 0 ? base.IsColumnEditable(row, id, colName) : this.IsColumnEditable((ComponentShape)Convert.ToInt32(this.GetCacheRow(row - this.FlexGrid.Rows.Fixed)["shape"]), colName);
        }

        /// <summary>
        /// 除外・全体指定・所有者はコードマスタの表示値から選ぶ
        /// </summary>
        protected override string GetComboList(string colName)
        {
            // Other columns fall through to the base class's combo list.
            switch (colName)
            {
                case "excludedDisp":
                    return CodeMaster.GetComboboxDisplayValue("AdGroupRetargetingListService.ExcludedType");
                case "targetAllDisp":
                    return CodeMaster.GetComboboxDisplayValue("AdGroupRetargetingListService.TargetAll");
                case "ownerDisp":
                    return CodeMaster.GetComboboxDisplayValue("RetargetingListService.TargetListOwner");
                default:
                    return base.GetComboList(colName);
            }
        }

        /// <summary>
        /// 行のターゲットリスト名のターゲットリストIDと、広告グループ名の広告グループIDを行に入れる
        /// (貼り付けの逆引きと同じく所有者とリスト名で引く。空の所有者は0、無い名前は0。CoreLogicは名前のある行のIDをそのまま使う)
        /// </summary>
        private void SetIdsOfRow(DataRow row)
        {
            // With an empty list name, targetListId is left as it is. The ad group ID is still set
            // below.
            if (!string.IsNullOrEmpty(Convert.ToString(row["targetListName"])))
            {
                // An empty owner becomes 0. Any other owner is the code ID that the code master
                // gives for the owner's display text.
                var owner = string.IsNullOrEmpty(Convert.ToString(row["ownerDisp"])) ? 0 : CodeMaster.GetCodeIdValue("RetargetingListService.TargetListOwner", Convert.ToString(row["ownerDisp"]));
                row["targetListId"] = this.LookupId("SELECT targetListId FROM RetargetingListEntities WHERE ifnull(owner, '') = @p0 AND targetListName = @p1", owner, row["targetListName"]);
            }
            // Runs whether or not a list name was given.
            this.SetAdGroupIdOfRow(row);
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
            // 名前を編集できるのは追加された関連付けだけ(ダウンロードした関連付けのIDはそのまま)
            if (Convert.ToInt32(row["shape"]) == (int)ComponentShape.ADDED)
            {
                this.SetIdsOfRow(row);
            }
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
            // Unlike RowEdited, this always resolves the IDs, because every new row is an added
            // association.
            this.SetIdsOfRow(newRow);
            core.SetAddGridDataSetRetargetingRelation(newRow, this, validParam);
        }

        #endregion
    }
}
