/*
 * Collects helper members of the main editor form. At start-up it hands the shared mediator core
 * to every tab grid. It redraws validation results and gates uploading and editing on
 * synchronization state. Copy, paste and edit commits go to whichever tab grid is active when the
 * call runs, and paste is dispatched by grid type to a matching core method. The tree-search box
 * makes Enter run a search only while the box has focus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// SS03_1 の呼び出されているメンバー (グリッド操作・検証結果の再表示・ツリー検索欄)
    /// </summary>
    public partial class SS03_1
    {
        /// <summary>画面生成後の初期化: 各タブのグリッドに仲介(core)を渡して設定する</summary>
        internal void MyInitializeComponent()
        {
            UcCampaignTab_GridView.InitializeGridSettings(core);
            UcAdGroupTab_GridView.InitializeGridSettings(core);
            UcAdTab_GridView.InitializeGridSettings(core);
            UcCriterionTab_GridView.InitializeGridSettings(core);
            UcNegativeTab_GridView.InitializeGridSettings(core);
            ucFeedItemLinkTab_GridView.InitializeGridSettings(core);
            ucFeedItemTelTab_GridView.InitializeGridSettings(core);
            ucFeedItemCalloutTextTab_GridView.InitializeGridSettings(core);
            ucQuickLinkTab_GridView.InitializeGridSettings(core);
            ucPhoneTab_GridView.InitializeGridSettings(core);
            ucCalloutTextTab_GridView.InitializeGridSettings(core);
            ucTargetDayOfWeekAndTimeZoneTab_GridView.InitializeGridSettings(core);
            ucTargetGeoTab_GridView.InitializeGridSettings(core);
            ucRetargetingRelationTab_GridView.InitializeGridSettings(core);
            ucRetargetingListTab_GridView.InitializeGridSettings(core);
            ucDynamicAdsTab_GridView.InitializeGridSettings(core);
            ucDynamicAdsListTab_GridView.InitializeGridSettings(core);
            ucBiddingStrategyTab_GridView.InitializeGridSettings(core);
            ucAccountSharedTab_GridView.InitializeGridSettings(core);
            ucSharedCriterionTab_GridView.InitializeGridSettings(core);
            ucCampaignSharedSetTab_GridView.InitializeGridSettings(core);
            ucRetargetingListSharedTab_GridView.InitializeGridSettings(core);
            ucStructuredSnippetTab_GridView.InitializeGridSettings(core);
            ucFeedItemStructuredSnippetTab_GridView.InitializeGridSettings(core);
            ucPageFeedTab_GridView.InitializeGridSettings(core);
            ucPageFeedRelation_GridView.InitializeGridSettings(core);
            ucLabelTab_GridView.InitializeGridSettings(core);
        }

        /// <summary>
        /// 検証結果を最新化する (エラー一覧の再表示、必要ならエラー一覧タブを前面に、ツリーの再描画)
        /// </summary>
        public void RefreshValidResult(bool showErrorTabIfExistsErr = false, bool needRefresh = true)
        {
            // The error list is filtered against the active grid when one exists; with no active
            // grid the overload without a grid is used instead.
            var grid = ActiveGrid;
            if (grid != null)
            {
                core.DispErrorGridView(MainDockingTab, grid);
            }
            else
            {
                core.DispErrorGridView(MainDockingTab);
            }
            // The error tab is brought forward only on request and only when the error tree has at
            // least one row, so a clean validation leaves the current bottom tab in place.
            if (showErrorTabIfExistsErr && errorTree.Rows.Count > 0)
            {
                BottomDockingTab.SelectedTab = tabErrorInformation;
            }
            // Invalidate only queues a repaint of the account tree, so callers doing several
            // refreshes in a row can pass false and repaint once at the end.
            if (needRefresh)
            {
                accountTree.Invalidate();
            }
        }

        /// <summary>同期プロセスの実行中はアップロードボタンを無効にする</summary>
        internal void DisabledBtnUpload()
        {
            // This only ever disables the button; it is never re-enabled here, so another path
            // must turn it back on once synchronization ends.
            if (CoreLogic.IsSyncExecuting)
            {
                btnUpload.Enabled = false;
            }
        }

        /// <summary>グリッドの編集可否を設定する (引数なしはカレントアカウントが同期中でなければ編集可)</summary>
        public void SetGridAllowEditing()
        {
            // The parameterless form makes grids read-only exactly while the current account is
            // synchronizing.
            SetGridAllowEditing(!AccountInformation.IsCurrentAccountSynchronizing);
        }

        /// <summary>
        /// Explicit override of the editability rule, forwarded unchanged to all grids.
        /// </summary>
        public void SetGridAllowEditing(bool allowEditing)
        {
            SetAllowEditingToGrids(allowEditing);
        }

        /// <summary>動的広告タブのボタン: インポート・エクスポートはフィードフォルダ選択時のみ</summary>
        private void setDynamicAdsButton()
        {
            // A folder id of 0 means no feed folder is selected, which disables both import and
            // export.
            bool folderSelected = Editor.CurrentFeedFolderId != 0;
            tsDynamicAdsImport.Enabled = folderSelected;
            tsDynamicAdsExport.Enabled = folderSelected;
        }

        /// <summary>選択中グリッドのコピー</summary>
        private void GridCopy()
        {
            ActiveGrid?.Copy();
        }

        /// <summary>選択中グリッドへの貼り付け (グリッドの種類ごとの貼り付け処理へ)</summary>
        private void GridPaste()
        {
            // Grid types not listed fall through and paste nothing. The ref-taking core methods
            // receive the typed grid variable rather than the ActiveGrid property.
            switch (ActiveGrid)
            {
                case UcCampaignTab_GridView g: core.CampaignPaste(ref g); break;
                case UcAdGroupTab_GridView g: core.AdGroupPaste(ref g); break;
                case UcAdTab_GridView g: core.AdPaste(ref g); break;
                case UcCriterionTab_GridView g: core.CriterionPaste(ref g); break;
                case UcNegativeTab_GridView g: core.NegativeCriterionPaste(ref g); break;
                case UcCampaignSharedSetTab_GridView g: core.CampaignSharedSetPaste(ref g); break;
                case UcFeedItemLinkTab_GridView g: core.FeedItemLinkPaste(ref g); break;
                case UcFeedItemTelTab_GridView g: core.FeedItemTelPaste(ref g); break;
                case UcFeedItemCalloutTextTab_GridView g: core.FeedItemCalloutTextPaste(ref g); break;
                case UcFeedItemStructuredSnippetTab_GridView g: core.FeedItemStructuredSnippetPaste(ref g); break;
                case UcTargetGeoTab_GridView g: core.TargetGeoPaste(ref g); break;
                case UcTargetDayOfWeekAndTimeZoneTab_GridView g: core.TargetDayOfWeekAndTimeZonePaste(ref g); break;
                case UcRetargetingRelationTab_GridView g: core.RetargetingRelationPaste(ref g); break;
                case UcRetargetingListTab_GridView g: core.RetargetingListPaste(ref g); break;
                case UcAccountSharedTab_GridView g: core.AccountSharedPaste(ref g); break;
                case UcSharedCriterionTab_GridView g: core.SharedCriterionPaste(ref g); break;
                // These three paste handlers take no grid, so only the grid type is tested and the
                // instance is discarded.
                case UcPageFeedTab_GridView _: core.PageFeedPaste(); break;
                case UcPageFeedRelationTab_GridView _: core.PageFeedAssociationsPaste(); break;
                case UcLabelTab_GridView _: core.LabelPaste(); break;
            }
        }

        /// <summary>テキスト欄への貼り付け</summary>
        private void TargetPaste(TextBoxBase target)
        {
            target.Paste();
        }

        /// <summary>選択中グリッドの入力途中のデータを確定する</summary>
        private void SelectedTargetGrid_Update()
        {
            GetSelectedTargetGrid()?.FinishEditing(false);
        }

        /// <summary>データのアップロード (選択ツリー配下)</summary>
        private void ZenriraUpload()
        {
            core.ShowSS08LynksDownloadUnderSelectedAccount();
            // Editable state is reapplied from the selected tree node after the screen call,
            // because the account's state may have changed meanwhile.
            SetEditableStatusBySelectedTree();
        }

        private void SS03_1_Shown(object sender, EventArgs e)
        {
            // 下部エリアの初期幅を記録する (フィードフォルダから戻るときに復元)
            _initialErrorAreaWidth = BottomDockingTab.Width;
            // ダウンロード済みアカウントのツリーと表示中のグリッドを作る (ダウンロード終了時と同じ再描画)
            RefreshToolStripMenuItem();
        }

        private void txtTreeSerchName_Enter(object sender, EventArgs e)
        {
            // 検索欄にフォーカスがある間は Enter で検索
            this.AcceptButton = btnTreeSerch;
        }

        private void txtTreeSerchName_Leave(object sender, EventArgs e)
        {
            // Clearing AcceptButton stops Enter in other controls from triggering a tree search.
            this.AcceptButton = null;
        }

        private void cmbTreeSerchComponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 検索対象の種別を変えたら入力済みの条件で検索し直す
            if (!string.IsNullOrEmpty(txtTreeSerchName.Text))
            {
                btnTreeSerch.PerformClick();
            }
        }

        private void c1DockingTabAdOptionRel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 広告表示オプション(関連付け)タブ内の切替もキーワードタブ内と同じ読み直し
            c1DockingTabKeyword_SelectedIndexChanged(sender, e);
        }
    }
}
