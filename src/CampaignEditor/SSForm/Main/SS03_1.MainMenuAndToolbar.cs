/*
 * Handles the main window's menu and toolbar commands and keeps the lower edit panel in step with
 * the main grid. Resetting to the initial display does several things in order: it rewrites every
 * column width, visibility and order in core.GridDisplayStyles from per-culture defaults read from
 * the database, reapplies column setup and restores the saved docking layout. It then clears sort
 * and filters, reloads any grid whose binding is empty, and re-attaches the context menus and
 * selection events. UpdateBottomPanel passes the current account, the selected tab's component
 * type and the selected row IDs to the bottom settings control, and it runs again whenever the
 * main tab changes. The download and upload buttons refuse to start while a synchronization is
 * running, flush the validation queue first, and refresh the editable status once their window
 * call returns.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.UserControl.Main;
using CampaignEditor.UserControl.Main.Bottom;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using System.Windows;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Tools = CampaignEditor.DBAccess.Common.Tools;
using CampaignEditor.UI.Common;


namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {   
        /// <summary>
        /// メニュー「元に戻す(初期表示)」選択。全体デフォルトに戻す。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuDefaultDisplay_Click(object sender, EventArgs e)
        {
            // The waiting form is shown and view updates are stopped before the try, and their
            // counterparts sit in the finally block. Whatever step fails, the waiting form is
            // closed, layout and view updates resume, the edit area is resized and the settings
            // are reloaded.
            CampaignEditor.Common.Logger.Log.Debug("メニュー「元に戻す(初期表示)」選択 START");
            // ローディング開始
            core.ShowWaitingForm();
            // Layout is suspended before view updates are stopped and resumed after they restart
            // in the finally block, so the two pairs nest in mirror order.
            this.SuspendLayout();

            StopFormViewUpdate();
            try
            {
                // 選択解除処理
                DeleteSelEvent();

                //フォーム初期化
                this.dockingTabForEdit.ClearSize();
                    
                //デフォルト表示情報取得
                StaticDbDataSet.DefaultGridDisplayStylesDataTable defaultGridDisplayStyles = null;
                // The defaults table comes back through the out parameter and is looked up by grid
                // ID, column name and culture name for each current style row.
                this.core.dbAccess.GetDefaultGridDisplayStyles(out defaultGridDisplayStyles);

                // Only rows already present in core.GridDisplayStyles are reset; a default row
                // with no matching current row is never added here.
                foreach (DataRow dr in core.GridDisplayStyles.Rows)
                {
                    int gridIdKeyValue = -1;       // 対象グリッドID
                    // The cast requires gridId to be stored as an int; a DBNull or another numeric
                    // type throws InvalidCastException.
                    gridIdKeyValue = (int)dr["gridId"];

                    // Each column takes its own default row (grid, column and culture). Indexing [0]
                    // throws IndexOutOfRangeException if the defaults table has no row for this
                    // column and the current culture, which aborts the reset part way with some rows already changed.
                    dr["width"] = (int)defaultGridDisplayStyles.Select("gridId=" + gridIdKeyValue + " AND colName='" + dr["colName"] + "' AND culture='" + core.appCultureInfo.Name + "'")[0]["defaultWidth"];
                    // Example: for gridId 3, colName 'Status' and culture ja-JP the filter reads
                    // gridId=3 AND colName='Status' AND culture='ja-JP', and the first match's
                    // defaultVisible becomes this row's visible value.
                    dr["visible"] = (int)defaultGridDisplayStyles.Select("gridId=" + gridIdKeyValue + " AND colName='" + dr["colName"] + "' AND culture='" + core.appCultureInfo.Name + "'")[0]["defaultVisible"];
                    // Each of the three values runs its own Select with the same filter, so the
                    // order value is taken from the same first matching row as width and
                    // visibility.
                    dr["orderId"] = (int)defaultGridDisplayStyles.Select("gridId=" + gridIdKeyValue + " AND colName='" + dr["colName"] + "' AND culture='" + core.appCultureInfo.Name + "'")[0]["defaultOrder"];
                }

                // 列設定
                UcAdGroupTab_GridView.GridViewSetting();
                // Column setup runs only after every style row above has been reset. The setup
                // list, the FilterCancel list, the empty-binding checks and the ClearGridFilter
                // list each cover the same 27 grids, so a new grid tab needs an entry in all four.
                UcAdTab_GridView.GridViewSetting();
                UcCampaignTab_GridView.GridViewSetting();
                UcCriterionTab_GridView.GridViewSetting();
                UcNegativeTab_GridView.GridViewSetting();
                ucFeedItemLinkTab_GridView.GridViewSetting();
                ucFeedItemTelTab_GridView.GridViewSetting();
                ucFeedItemCalloutTextTab_GridView.GridViewSetting();
                ucQuickLinkTab_GridView.GridViewSetting();
                ucPhoneTab_GridView.GridViewSetting();
                ucCalloutTextTab_GridView.GridViewSetting();
                ucTargetDayOfWeekAndTimeZoneTab_GridView.GridViewSetting();
                ucTargetGeoTab_GridView.GridViewSetting();
                ucRetargetingRelationTab_GridView.GridViewSetting();
                ucRetargetingListTab_GridView.GridViewSetting();
                ucDynamicAdsTab_GridView.GridViewSetting();
                ucDynamicAdsListTab_GridView.GridViewSetting();
                ucBiddingStrategyTab_GridView.GridViewSetting();
                ucAccountSharedTab_GridView.GridViewSetting();
                ucSharedCriterionTab_GridView.GridViewSetting();
                ucCampaignSharedSetTab_GridView.GridViewSetting();
                ucRetargetingListSharedTab_GridView.GridViewSetting();
                ucStructuredSnippetTab_GridView.GridViewSetting();
                ucFeedItemStructuredSnippetTab_GridView.GridViewSetting();
                ucPageFeedTab_GridView.GridViewSetting();
                ucPageFeedRelation_GridView.GridViewSetting();
                ucLabelTab_GridView.GridViewSetting();

                // Reloads the docking layout stored at _LAYOUT_PATH onto this form; the size
                // copies below depend on c1CommandDock1 already having its restored size.
                C1.Win.C1Command.C1DockingTab.RestoreLayout(this, _LAYOUT_PATH); //デフォルト表示の初期化

                // 無駄な再描画を抑制するため、追加タブにもセットする
                c1CommandDockCampaign.Size = c1CommandDock1.Size;
                // Every added dock takes c1CommandDock1's restored size, and the docking tabs
                // below then copy c1CommandDockCampaign, which holds that same size by this point.
                c1CommandDockAdGroup.Size = c1CommandDock1.Size;
                c1CommandDockKeyWord.Size = c1CommandDock1.Size;
                c1CommandDockTarget.Size = c1CommandDock1.Size;
                c1CommandDockAdOption.Size = c1CommandDock1.Size;

                c1DockingTabKeyword.Size = c1CommandDockCampaign.Size;
                c1DockingTabTarget.Size = c1CommandDockCampaign.Size;                   // [ターゲット] 欄
                c1DockingTabAdOption.Size = c1CommandDockCampaign.Size;
                c1DockingTabAdOptionRel.Size = c1CommandDockCampaign.Size;

                // この二つはこれにセットしないとC1DockingTab.RestoreLayout()が反映されない
                if (!MainDockingTab.Size.Equals(c1CommandDock1.Size))
                {
                    // Assigned only when the size differs, so an equal size triggers no extra
                    // resize.
                    MainDockingTab.Size = c1CommandDock1.Size;   // メイングリッド）
                }

                // <--- ソート・フィルタクリア  
                UcAdGroupTab_GridView.FilterCancel();
                // Sort and filter cancelling happens after the layout restore and before any empty
                // grid is reloaded below.
                UcAdTab_GridView.FilterCancel();
                UcCampaignTab_GridView.FilterCancel();
                UcCriterionTab_GridView.FilterCancel();
                UcNegativeTab_GridView.FilterCancel();
                ucFeedItemLinkTab_GridView.FilterCancel();
                ucFeedItemTelTab_GridView.FilterCancel();
                ucFeedItemCalloutTextTab_GridView.FilterCancel();
                ucQuickLinkTab_GridView.FilterCancel();
                ucPhoneTab_GridView.FilterCancel();
                ucCalloutTextTab_GridView.FilterCancel();
                ucTargetDayOfWeekAndTimeZoneTab_GridView.FilterCancel();
                ucTargetGeoTab_GridView.FilterCancel();
                ucRetargetingRelationTab_GridView.FilterCancel();
                ucRetargetingListTab_GridView.FilterCancel();
                ucDynamicAdsTab_GridView.FilterCancel();
                ucDynamicAdsListTab_GridView.FilterCancel();
                ucBiddingStrategyTab_GridView.FilterCancel();
                ucAccountSharedTab_GridView.FilterCancel();
                ucSharedCriterionTab_GridView.FilterCancel();
                ucCampaignSharedSetTab_GridView.FilterCancel();
                ucRetargetingListSharedTab_GridView.FilterCancel();
                ucStructuredSnippetTab_GridView.FilterCancel();
                ucFeedItemStructuredSnippetTab_GridView.FilterCancel();
                ucPageFeedTab_GridView.FilterCancel();
                ucPageFeedRelation_GridView.FilterCancel();
                ucLabelTab_GridView.FilterCancel();

                //BindingSourceの件数が0の場合Gridに表示
                //キャンペーン
                if (((BindingSource)UcCampaignTab_GridView.gridCampaign.DataSource).Count.Equals(0))
                {
                    // A grid is reloaded only when its BindingSource has no rows; grids that still
                    // hold rows keep their data. The cast assumes each DataSource is a
                    // BindingSource: another type throws InvalidCastException and a null
                    // DataSource throws NullReferenceException at Count.
                    core.DisplayComponentToGrid(ref accountTree, ref UcCampaignTab_GridView);
                }

                //広告グループ
                if (((BindingSource)UcAdGroupTab_GridView.gridAdGroup.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref UcAdGroupTab_GridView);
                }

                //広告
                if (((BindingSource)UcAdTab_GridView.gridAd.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref UcAdTab_GridView);
                }

                //キーワード
                if (((BindingSource)UcCriterionTab_GridView.gridKeyword.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref UcCriterionTab_GridView);
                }

                //除外キーワード
                if (((BindingSource)UcNegativeTab_GridView.gridNegativeKeyword.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref UcNegativeTab_GridView);
                }

                //リンクオプション
                if (((BindingSource)ucFeedItemLinkTab_GridView.gridFeedItemLink.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemLinkTab_GridView);
                }

                //電話番号オプション
                if (((BindingSource)ucFeedItemTelTab_GridView.gridFeedItemTel.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemTelTab_GridView);
                }

                //テキストオプション
                if (((BindingSource)ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemCalloutTextTab_GridView);
                }

                //曜日・時間
                if (((BindingSource)ucTargetDayOfWeekAndTimeZoneTab_GridView.gridDayOfWeekAndTimeZone.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucTargetDayOfWeekAndTimeZoneTab_GridView);
                }

                //地域
                if (((BindingSource)ucTargetGeoTab_GridView.gridGeo.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucTargetGeoTab_GridView);
                }
                

                //リンクオプション項目
                if (((BindingSource)ucQuickLinkTab_GridView.gridQuickLink.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucQuickLinkTab_GridView);
                }

                //電話番号オプション項目
                if (((BindingSource)ucPhoneTab_GridView.gridPhone.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucPhoneTab_GridView);
                }

                //テキストオプション項目
                if (((BindingSource)ucCalloutTextTab_GridView.gridCalloutText.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucCalloutTextTab_GridView);
                }

                //リマーケティング対象関係
                if (((BindingSource)ucRetargetingRelationTab_GridView.gridRetargetingRelation.DataSource).Count.Equals(0))
                {
                    // Eight grids, this one among them, use the overload without accountTree,
                    // while the other 19 pass the account tree by reference.
                    core.DisplayComponentToGrid(ref ucRetargetingRelationTab_GridView);
                }

                //リマーケティングリスト
                if (((BindingSource)ucRetargetingListTab_GridView.gridRetargetingList.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref ucRetargetingListTab_GridView);
                }

                //動的広告対象
                if (((BindingSource)ucDynamicAdsTab_GridView.gridDynamicAds.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref ucDynamicAdsTab_GridView);
                }


                //動的広告対象リスト
                if (((BindingSource)ucDynamicAdsListTab_GridView.gridDynamicAdsList.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref ucDynamicAdsListTab_GridView);
                }

                //ビッティング戦略
                if (((BindingSource)ucBiddingStrategyTab_GridView.gridBiddingStrategy.DataSource).Count.Equals(0))

                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucBiddingStrategyTab_GridView);
                }

                //アカウントシェアドライブラリ
                if (((BindingSource)ucAccountSharedTab_GridView.gridAccountShared.DataSource).Count.Equals(0))

                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucAccountSharedTab_GridView);
                }

                //共有ネガティブ
                if (((BindingSource)ucSharedCriterionTab_GridView.gridSharedCriterion.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucSharedCriterionTab_GridView);
                }

                //共有リストへの共有済みキャンペーン
                if (((BindingSource)ucCampaignSharedSetTab_GridView.gridCampaignSharedSet.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucCampaignSharedSetTab_GridView);
                }

                //共有リスト
                if (((BindingSource)ucRetargetingListSharedTab_GridView.gridRetargetingListShared.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref ucRetargetingListSharedTab_GridView);
                }

                //ストラクチャードスニペット
                if (((BindingSource)ucStructuredSnippetTab_GridView.gridStructuredSnippet.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucStructuredSnippetTab_GridView);
                }

                //ストラクチャードスニペット項目
                if (((BindingSource)ucFeedItemStructuredSnippetTab_GridView.gridFeedItemStructuredSnippet.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref accountTree, ref ucFeedItemStructuredSnippetTab_GridView);
                }
                
                //　ページフィード
                if (((BindingSource)ucPageFeedTab_GridView.gridPageFeed.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref ucPageFeedTab_GridView);
                }

                //　ページフィード対象
                if (((BindingSource)ucPageFeedRelation_GridView.gridPageFeedRelation.DataSource).Count.Equals(0))
                {
                    core.DisplayComponentToGrid(ref ucPageFeedRelation_GridView);
                }

                //ラベルタブ
                if (((BindingSource)ucLabelTab_GridView.gridLabel.DataSource).Count.Equals(0))

                {
                    core.DisplayComponentToGrid(ref ucLabelTab_GridView);
                }



                // ClearGridFilter runs after the reloads above, so grids just filled by
                // DisplayComponentToGrid also start without a filter.
                UcCampaignTab_GridView.ClearGridFilter();
                UcAdGroupTab_GridView.ClearGridFilter();
                UcAdTab_GridView.ClearGridFilter();
                UcCriterionTab_GridView.ClearGridFilter();
                UcNegativeTab_GridView.ClearGridFilter();
                ucFeedItemLinkTab_GridView.ClearGridFilter();
                ucTargetDayOfWeekAndTimeZoneTab_GridView.ClearGridFilter();
                ucTargetGeoTab_GridView.ClearGridFilter();
                ucQuickLinkTab_GridView.ClearGridFilter();
                ucPhoneTab_GridView.ClearGridFilter();
                ucFeedItemTelTab_GridView.ClearGridFilter();
                ucCalloutTextTab_GridView.ClearGridFilter();
                ucFeedItemCalloutTextTab_GridView.ClearGridFilter();
                ucRetargetingRelationTab_GridView.ClearGridFilter();
                ucRetargetingListTab_GridView.ClearGridFilter();
                ucDynamicAdsTab_GridView.ClearGridFilter();
                ucDynamicAdsListTab_GridView.ClearGridFilter();
                ucBiddingStrategyTab_GridView.ClearGridFilter();
                ucAccountSharedTab_GridView.ClearGridFilter();
                ucSharedCriterionTab_GridView.ClearGridFilter();
                ucCampaignSharedSetTab_GridView.ClearGridFilter();
                ucRetargetingListSharedTab_GridView.ClearGridFilter();
                ucStructuredSnippetTab_GridView.ClearGridFilter();
                ucFeedItemStructuredSnippetTab_GridView.ClearGridFilter();
                ucPageFeedTab_GridView.ClearGridFilter();
                ucPageFeedRelation_GridView.ClearGridFilter();
                ucLabelTab_GridView.ClearGridFilter();

                // The main grid is redisplayed only once every grid is back in its default state.
                // Menus are rebuilt and AddSelEvent pairs with DeleteSelEvent at the start, so
                // selection handlers stay detached for the whole reset.
                MainGridReShow();

                //コンテキストメニュー作成
                MakeContextMenu();

                //グリッドのEvent追加
                AddSelEvent();

                // The bottom dock's layout is suspended here and resumed in the finally block. Its
                // width returns to _initialErrorAreaWidth only when that value has been captured;
                // otherwise the width from the restored layout stays.
                ButtomAreaC1CommandDock.SuspendLayout();
                // 下部エリアの幅を初期値に戻す
                if (_initialErrorAreaWidth.HasValue)
                {
                    BottomDockingTab.Width = _initialErrorAreaWidth.Value;
                }
            }
            finally
            {
                // These lines run even when the reset throws, so the waiting form is closed and
                // the form leaves its suspended layout and view-update state. The edit-area
                // adjustments and settings reload after them also run on failure.
                ButtomAreaC1CommandDock.ResumeLayout();
                StartFormViewUpdate();
                this.ResumeLayout();
                core.CloseWaitingForm();

                // 初期化後に編集グリッドが小さくなることがあるから編集グリッドの位置とサイズを再セットして描画を再更新させている
                this.dockingTabForEdit.Location = new System.Drawing.Point(this.BottomDockingTab.Width + 1, this.dockingTabForEdit.Location.Y);
                this.dockingTabForEdit.Size = new System.Drawing.Size(this.dockingTabForEdit.Width + 1, this.dockingTabForEdit.Height);

                this.dockingTabForEdit.ClearSize();

                // The edit-area height and the stored settings are reloaded last, after all layout
                // work, so they apply on top of the restored layout.
                ApplicationService.EditService.RemoveEditAreaHeight();

                core.LoadSettingInformations();
            }
            // Logged only when the reset finishes without an exception, because a throw leaves the
            // method once the finally block completes.
            CampaignEditor.Common.Logger.Log.Debug("メニュー「元に戻す(初期表示)」選択 END");
        }

        /// <summary>
        /// 現在の選択タブの種類を取得する
        /// </summary>
        internal ComponentType CurrentComponent
        {
            // Value throws InvalidOperationException whenever GetComponentType returns no type for
            // the main docking tab's current state.
            get { return core.GetComponentType(this.MainDockingTab).Value; }
        }

        /// <summary>
        /// 下部パネルの表示を更新する
        /// </summary>
        internal void UpdateBottomPanel(bool tabChanged = false)
        {
            // アカウント未選択時は処理を行わない
            long accountId = Editor.CurrentAccountId;
            // Account ID 0 means no current account. In that case only the edit docking tab is
            // disabled, and the entity settings control keeps its state.
            if (accountId == 0)
            {
                DisableBottomPanel(doParentDisable: false);
                return;
            }

            // タブが未選択時は処理を行わない
            if (this.MainDockingTab.SelectedTab == null)
            {
                // Unlike the no-account case, a missing tab or a missing cache list returns
                // without changing which controls are enabled.
                return;
            }
            UcBasicGrid activeControl = this.ActiveGrid;
            // The selected tab is known to be non-null here, but Value still throws if that tab
            // maps to no component type.
            ComponentType component = core.GetComponentType(this.MainDockingTab).Value;

            // メイン画面の対象データがない場合(非表示時含む)は処理を行わない
            if (activeControl.GetCacheList() == null)
            {
                return;
            }
            // メイン画面で選択中の行IDを取得
            dynamic idList = core.GetSelectedIdList(activeControl.FlexGrid, activeControl.GetCacheList().IdList);

            // The selected IDs are read from the active grid against its cache list's IdList.
            // UpdateEntityId receives the account, component, IDs and tabChanged flag, plus a
            // callback that reports the same component and IDs to core.SelectedRowIdsChanged; when
            // that callback runs is up to UpdateEntityId.
            ucBtmEntitySetting.UpdateEntityId(accountId, component, idList, tabChanged, new Action(() =>
            {
               // 選択行情報の更新(選択情報の削除)
               core.SelectedRowIdsChanged(component, idList);
           }));
        }

        /// <summary>
        /// 下部パネルを非選択状態にします。
        /// </summary>
        /// <param name="doParentDisable"></param>
        private void DisableBottomPanel(bool doParentDisable)
        {
            // アカウントが選択されていない場合
            if (doParentDisable)
            {
                // Only callers passing true also call DisablePanel on the entity settings control;
                // the edit docking tab is disabled in both cases.
                ucBtmEntitySetting.DisablePanel();
            }
            dockingTabForEdit.Enabled = false;
        }

        /// <summary>
        /// 下部パネルを選択可能状態にします。
        /// </summary>
        private void EnableBottomPanel()
        {
            // Enabling sets Enabled on the entity settings control directly rather than calling a
            // counterpart of DisablePanel.
            ucBtmEntitySetting.Enabled = true;
            dockingTabForEdit.Enabled = true;
        }

        /// <summary>
        /// メイングリッドのタブ切り替え時に下部パネルの内容をリフレッシュする
        /// </summary>
        private void dtbEdit_SelectedTabChanged(object sender, System.EventArgs e)
        {
            // Passes tabChanged as false, so a tab switch reaches UpdateEntityId with the same
            // flag as an ordinary refresh.
            UpdateBottomPanel(false);
        }

        /// <summary>
        /// メニュー「全てたたむ」選択
        /// </summary>
        private void menuFoldAll_Click(object sender, System.EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("メニュー「全てたたむ」選択 START");

            // Puts both the left and bottom docking tabs into auto-hide; the main grid and the
            // edit area are not changed.
            LeftDockingTab.AutoHiding = true;
            BottomDockingTab.AutoHiding = true;

            CampaignEditor.Common.Logger.Log.Debug("メニュー「全てたたむ」選択 END");
        }

        /// <summary>
        /// メニュー「すべての列の自動サイズ調整」選択
        /// </summary>
        private void menuGridHeaderAutoSet_Click(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("メニュー「すべての列の自動サイズ調整」選択 START");
            // All the work happens in GridHeaderContextMenuAutoSetAll; this handler only adds the
            // START and END log lines around it.
            GridHeaderContextMenuAutoSetAll();
            CampaignEditor.Common.Logger.Log.Debug("メニュー「すべての列の自動サイズ調整」選択 END");
        }

        /// <summary>
        /// メニュー「検索」選択
        /// </summary>
        private void menuSearchStart_Click(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("メニュー「検索」選択 START");

            // When WPF is available, focus moves to the condition-building control and no window
            // opens. Otherwise the SS03_3 form gets the campaign, ad group, ad, keyword and
            // negative keyword grids by reference, plus the selected search history ID.
            if (UIConstants.WpfLoads) SetFocusConditionConstructionControl();
            // WPF が読み込めない所では WinForms の検索画面 (SS03_3) を開く
            else core.ShowShowSearchForm_SS03_3(ref UcCampaignTab_GridView, ref UcAdGroupTab_GridView, ref UcAdTab_GridView, ref UcCriterionTab_GridView, ref UcNegativeTab_GridView, core.selectedSearchHistoryId);
            CampaignEditor.Common.Logger.Log.Debug("メニュー「検索」選択 END");
        }

        /// <summary>
        /// メニュー「表示文字列の解除」選択
        /// </summary>
        private void menuSearchFilterCancel_Click(object sender, EventArgs e)
        {
            // The menu item and the two in-tab buttons all call SearchFilterClear, so any change
            // there affects all three entry points.
            SearchFilterClear();
        }

        /// <summary>
        /// タブ内に表示されている「表示文字列の解除」クリックイベント
        /// </summary>
        private void tabClearSearchFilter_Click(object sender, EventArgs e)
        {
            SearchFilterClear();
        }

        /// <summary>
        /// タブ内に表示されている「表示文字列の解除」クリックイベント
        /// </summary>
        private void tsDynamicAdsClearSearchFilter_Click(object sender, EventArgs e)
        {
            SearchFilterClear();
        }



        /// <summary>
        /// ダウンロード全取得ボタン
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            //ダウンロード中の場合はダウンロード処理を行わない対応
            //動的検索広告解析処理と干渉しないようにするため
            if (AccountInformation.IsSynchronizing)
            {
                //W0067
                core.Message("Message", "W0067", this, MessageBoxButtons.OK);
                // Refused while account synchronization runs, before the validation queue is
                // flushed or anything is logged. The same message code W0067 is used as for the
                // IsSyncExecuting check below.
                return;
            }
            //メニューのSS02ダウンロードウィンドウが表示された時の処理
            CampaignEditor.Common.Logger.Log.Debug("メニュー「データダウンロード全取得」選択 START");

            // Two START lines are written back to back, and only this second one has matching END
            // lines later in the method.
            CampaignEditor.Common.Logger.Log.Debug("メニュー「データダウンロードアカウントを選択して取得」選択 START");
            //検証キューを全部消化する
            CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush(false);

            // The validation queue is flushed before this check, so it is emptied even when the
            // download is then refused.
            if(CoreLogic.IsSyncExecuting)
            {
                //同期プロセスの実行中は実行させたくない
                core.Message("Message", "W0067", this,MessageBoxButtons.OK);
                CampaignEditor.Common.Logger.Log.Debug("メニュー「データダウンロードアカウントを選択して取得」選択 END");
                return;
            }

            //アカウントが未選択の場合カレントアカウントが選択されていない場合は下部パネルを利用不可にする
            DisableBottomPanel(doParentDisable: true);      

            //SS02（ダウンロード）開催中にダウンロードボタンを押下させない
            //戻り値をセットして、値によってSS02を開けるのは否かなどを決める
            if (!core.blnLoginAfterLogic)
            {
                CampaignEditor.Common.Logger.Log.Debug("LoginAfter AccountAuth実行-開始");
                // LoginAfter runs only when core.blnLoginAfterLogic is false. When it returns
                // false, the method exits with the bottom panel already disabled and writes no END
                // line.
                if (!core.LoginAfter())
                {
                    //別アカウント認証中またはログイン認証NGの場合はSS02を開けない
                    CampaignEditor.Common.Logger.Log.Debug("LoginAfter AccountAuthにてエラーが発生、SS02終了");
                    return;
                }

                CampaignEditor.Common.Logger.Log.Debug("LoginAfter AccountAuth実行-終了");
            }


            // The download window runs for the tree selection first, and only then is the editable
            // status re-read, so the status reflects the account after that call returns.
            core.ShowSS02LynksDownloadUnderSelectedAccount();   // LYNKSダウンロード処理（選択ツリー配下）
            SetEditableStatusBySelectedTree();                  // 編集可能ステータス(カレントアカウント情報)を取得し、更新

            CampaignEditor.Common.Logger.Log.Debug("メニュー「データダウンロードアカウントを選択して取得」選択 END");
        }

        /// <summary>
        /// アップロードボタン
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            //アップロード中の場合はアップロード処理を行わない対応
            //動的検索広告解析処理と干渉しないようにするため
            if (AccountInformation.IsSynchronizing)
            {
                //W0067
                core.Message("Message", "W0067", this, MessageBoxButtons.OK);
                return;
            }

            //検証キューを全部消化する
            CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush(false);

            // Same order as the download handler: the IsSynchronizing check, the queue flush, the
            // IsSyncExecuting check, then the bottom panel is disabled. There is no login step on
            // this path.
            if (CoreLogic.IsSyncExecuting)
            {
                //同期プロセスの実行中は実行させたくない
                core.Message("Message", "W0067", this, MessageBoxButtons.OK);
                return;
            }
            //アカウントが未選択の場合カレントアカウントが選択されていない場合は下部パネルを利用不可にする
            DisableBottomPanel(doParentDisable: true);

            // The editable status is refreshed only after this window call returns, the same as
            // after a download.
            core.ShowSS08LynksDownloadUnderSelectedAccount();   // LYNKSアップロード処理（選択ツリー配下）

            SetEditableStatusBySelectedTree();          // 編集可能ステータス(カレントアカウント情報)を取得し、更新
        }

        /// <summary>
        /// 情報ボタン
        /// </summary>
        private void menuInfomation_Click(object sender, EventArgs e)
        {

            // The information dialog gets the name from the app culture's CompareInfo and the core
            // object; the using block disposes it once the modal ShowDialog returns.
            using (SS09_1 ss09 = new SS09_1(core.appCultureInfo.CompareInfo.Name,core))
            {
                ss09.ShowDialog();
            }
        }

        /// <summary>
        /// フィードバック
        /// </summary>
        private void menuFeedback_Click(object sender, EventArgs e)
        {
            try
            {
                // 多言語に応じて切り替える
                if (Tools.IsEnglish)
                {
                    // Tools.IsEnglish picks one of two feedback form addresses, and Process.Start
                    // hands the chosen address to the system to open.
                    System.Diagnostics.Process.Start(@"https://forms.example/webform/inquiry?inquiry_type=feedback_6201");
                }
                else
                {
                    System.Diagnostics.Process.Start(@"https://forms.example/webform/inquiry?inquiry_type=feedback_6041");
                }
            }
            catch (Exception exp)
            {
                // A failure to open the address is only logged; the user sees no message.
                CampaignEditor.Common.Logger.Log.Error("予期せぬエラーが発生しました。", exp);
            }
        }


        public void ChangeVisibleMenuTool(bool isVisible)
        {
            // Shows or hides the whole tool menu; no other menu item is touched.
            this.menuTool.Visible = isVisible;
        }
    }
}
