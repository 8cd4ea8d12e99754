/*
 * Routes the main form's Ctrl shortcuts and sets up its left-hand trees: the account tree, the
 * feed folder tree and the error tree are configured here, and the disapproval reason tree is
 * handed to core. ProcessCmdKey sends a shortcut to the account tree's context menu actions when
 * that tree is active, and to the grid actions otherwise. The menu enabling logic in
 * SetMainContextMenuStripEnabled is shared by the context menu, the shortcuts and the start of a
 * rename, so all three follow the same rules. Every tree is configured first and only then passed
 * to core's matching setter.
 */
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.LanlaDor;
using CampaignEditor.Mediator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.UI.Common;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// SS03_1 メインフォーム
    /// </summary>
    public partial class SS03_1 : BaseForm
    {

        #region event

        /// <summary>
        /// Handles only Ctrl shortcuts. It lets the keystroke pass to default handling whenever a
        /// text box, a tree editor, the bottom panel or any tab's grid editor has focus, so plain
        /// editing keys keep working there.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While the form is disabled, this returns false without calling the base method, so
            // no command key is handled at this level.
            if (!_enableFlg)
            {
                return false;
            }
            #region テキストボックスフォーカス時はスルー
            if (txtTreeSerchName.Focused)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            #endregion

            #region ツリー部・編集モードの場合はスルー
            if (this.accountTree.Editor != null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            #endregion

            #region 下段の場合はスルー
            if (IsBottomPanelActived)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            #endregion

            #region 編集中の場合はスルー
            // If any tab grid has an open cell editor, shortcuts like Ctrl+C or Ctrl+V must reach
            // that editor instead of acting on whole rows.
            if (this.UcAdGroupTab_GridView.FlexGrid.Editor != null
                || this.UcAdTab_GridView.FlexGrid.Editor != null
                || this.UcCampaignTab_GridView.FlexGrid.Editor != null
                || this.UcCriterionTab_GridView.FlexGrid.Editor != null
                || this.UcNegativeTab_GridView.FlexGrid.Editor != null
                || this.ucFeedItemLinkTab_GridView.FlexGrid.Editor != null
                || this.ucFeedItemTelTab_GridView.FlexGrid.Editor != null
                || this.ucFeedItemCalloutTextTab_GridView.FlexGrid.Editor != null
                || this.ucFeedItemStructuredSnippetTab_GridView.FlexGrid.Editor != null
                || this.ucQuickLinkTab_GridView.FlexGrid.Editor != null
                || this.ucPhoneTab_GridView.FlexGrid.Editor != null
                || this.ucCalloutTextTab_GridView.FlexGrid.Editor != null
                || this.ucStructuredSnippetTab_GridView.FlexGrid.Editor != null
                || this.ucTargetDayOfWeekAndTimeZoneTab_GridView.FlexGrid.Editor != null
                || this.ucTargetGeoTab_GridView.FlexGrid.Editor != null
                || this.ucRetargetingRelationTab_GridView.FlexGrid.Editor != null
                || this.ucRetargetingListTab_GridView.FlexGrid.Editor != null
                || this.ucDynamicAdsTab_GridView.FlexGrid.Editor != null
                || this.ucDynamicAdsListTab_GridView.FlexGrid.Editor != null
                || this.ucBiddingStrategyTab_GridView.FlexGrid.Editor != null
                || this.ucAccountSharedTab_GridView.FlexGrid.Editor != null
                || this.ucSharedCriterionTab_GridView.FlexGrid.Editor != null
                || this.ucCampaignSharedSetTab_GridView.FlexGrid.Editor != null
                || this.ucRetargetingListSharedTab_GridView.FlexGrid.Editor != null
                || this.ucPageFeedTab_GridView.FlexGrid.Editor != null
                || this.ucPageFeedRelation_GridView.FlexGrid.Editor != null
                || this.ucLabelTab_GridView.FlexGrid.Editor != null)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            #endregion

            // Splits keyData into the bare key code and its modifiers. The test below matches only
            // Ctrl on its own, so Ctrl+Shift+C falls through to the base method.
            Keys k = keyData & Keys.KeyCode;
            if ((keyData & Keys.Modifiers) == Keys.Control)
            {
                try
                {
                    switch (k)
                    {
                        case Keys.A:
                            Logger.Log.Debug("ショートカットキー「全選択」START");
                            SelectAllCel();
                            Logger.Log.Debug("ショートカットキー「全選択」END");
                            return true;
                        case Keys.Z:
                            Logger.Log.Debug("ショートカットキー「元に戻す」START");
                            // On the tree, the menu's enabled states are refreshed for the current
                            // row first, so Ctrl+Z obeys the same undo rule as the context menu.
                            if (this.ActiveControl == accountTree)
                            {
                                SetMainContextMenuStripEnabled();
                                if (this.undoToolStripMenuItem.Enabled)
                                {
                                    undoToolStripMenuItem.PerformClick();
                                }
                            }
                            else
                            {
                                GridUndo();
                            }
                            Logger.Log.Debug("ショートカットキー「元に戻す」END");
                            return true;
                        case Keys.Y:
                            Logger.Log.Debug("ショートカットキー「やり直し」START");
                            // Redo applies only to grids; on the account tree Ctrl+Y is still
                            // consumed but does nothing.
                            if (this.ActiveControl != accountTree)
                            {
                                GridRedo();
                            }
                            return true;
                        case Keys.F:
                            Logger.Log.Debug("ショートカットキー「検索」START");
                            // The focus move happens only when UIConstants.WpfLoads is set, but
                            // Ctrl+F is reported as handled either way.
                            if (UIConstants.WpfLoads) SetFocusConditionConstructionControl();
                            Logger.Log.Debug("ショートカットキー「検索」END");
                            return true;
                        case Keys.C:
                            Logger.Log.Debug("ショートカットキー「コピー」START");
                            // The error tree supports only copy, through its own Copy method.
                            if (this.ActiveControl == errorTree)
                            {
                                this.errorTree.Copy();
                                return true;
                            }
                            if (this.ActiveControl == accountTree)
                            {
                                SetMainContextMenuStripEnabled();
                                if (this.deepCopyToolStripMenuItem.Enabled)
                                {
                                    deepCopyToolStripMenuItem.PerformClick();
                                }
                                else
                                {
                                    // When copying the selected node is not allowed, the stored
                                    // copy source is cleared. A later paste then sees a null
                                    // source, and IsDeepPasteEnable rejects it.
                                    core.DeepCopySourceTreeItemDto = null;
                                }
                            }
                            else
                            {
                                GridCopy();
                            }
                            Logger.Log.Debug("ショートカットキー「コピー」END");
                            return true;
                        case Keys.V:
                            Logger.Log.Debug("ショートカットキー「貼り付け」START");
                            // This test compares the active control's name, not its Focused state.
                            // Pasted text goes into the tree search box through TargetPaste.
                            if (this.ActiveControl.Name == "txtTreeSerchName")
                            {
                                TargetPaste(txtTreeSerchName);
                                return true;
                            }
                            else if (this.ActiveControl == accountTree)
                            {
                                // The paste handler is called directly, not through PerformClick,
                                // so it runs even when the menu item is disabled. Its own checks
                                // decide whether anything is pasted.
                                this.deepPasteToolStripMenuItem_Click(null, EventArgs.Empty);
                            }
                            else
                            {
                                GridPaste();
                            }
                            Logger.Log.Debug("ショートカットキー「貼り付け」END");
                            return true;
                        case Keys.D:
                            Logger.Log.Debug("ショートカットキー「削除」START");
                            if (this.ActiveControl == accountTree)
                            {
                                SetMainContextMenuStripEnabled();
                                if (this.removeToolStripMenuItem.Enabled)
                                {
                                    removeToolStripMenuItem.PerformClick();
                                }
                            }
                            else
                            {
                                GridDelete();
                            }
                            Logger.Log.Debug("ショートカットキー「削除」END");
                            return true;
                        // Ctrl+PageUp toggles auto-hiding of the left docking tab, and
                        // Ctrl+PageDown does the same for the bottom tab.
                        case Keys.PageUp:
                            if (this.LeftDockingTab.AutoHiding)
                            {
                                this.LeftDockingTab.AutoHiding = false;
                            }
                            else
                            {
                                this.LeftDockingTab.AutoHiding = true;
                            }
                            return true;
                        case Keys.PageDown:
                            if (this.BottomDockingTab.AutoHiding)
                            {
                                this.BottomDockingTab.AutoHiding = false;
                            }
                            else
                            {
                                this.BottomDockingTab.AutoHiding = true;
                            }
                            return true;
                        // Ctrl+X is consumed and does nothing, so cut never reaches the controls.
                        case Keys.X:
                            return true;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in a shortcut is logged and shown in a desktop-level error box.
                    // The key still counts as handled, so nothing further processes it.
                    Logger.Log.Error("予期しないエラーが発生しました。", ex);
                    MessageBox.Show(CoreLogic.EMessage, CoreLogic.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion event

        #region private

        /// <summary>
        /// アカウントを設定する
        /// </summary>
        private void SetCurrentAccountId()
        {
            // Copies the editor's current account ID into the static
            // SSDbConnection.CurrentAccountId. If that fails, the value is reset to 0 before
            // rethrowing, so the connection never keeps the previous account's ID.
            try
            {
                //参照用のアカウントIDを設定
                SSDbConnection.CurrentAccountId = Editor.CurrentAccountId;
            }
            catch
            {
                SSDbConnection.CurrentAccountId = 0;
                throw;
            }
        }

        /// <summary>
        /// ツリーを初期化
        /// </summary>
        private void initTreeView()
        {
            //１列、行を編集不可
            accountTree.Rows.Fixed = 0;
            // Setting the column count to 0 and then to 1 clears any existing columns, leaving a
            // single tree column with no fixed header rows or columns.
            accountTree.Cols.Fixed = 0;
            accountTree.Cols.Count = 0;
            accountTree.Cols.Count = 1;    // 横に並ぶ列
            accountTree.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            accountTree.Tree.Column = 0;     // ツリー表示する際は必ず指定
            accountTree.Cols[0].Width = 300;
            accountTree.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.None;
            accountTree.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.SimpleLeaf;
            accountTree.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            accountTree.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            // メニューの開閉イベント
            mainContextMenuStrip.Opening += new CancelEventHandler(mainContextMenuStrip_Opening);
            // This subscribes the context menu's Opening handler. Run this setup once per form, or
            // the handler is attached again.
            accountTree.ExtendLastCol = true;
            // ownerdraw時に構築
            accountTree.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            // セル描画処理
            accountTree.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(core.cfgTreeView_OwnerDrawCell);

            // アカウントツリー用イベント追加
            accountTree.BeforeCollapse += core.cfgTreeView_BeforeCollapse;
            // Right-click selection, Backspace-to-edit, edit-key handling and the swallowing of
            // typed characters are all wired only for the account tree.
            accountTree.MouseDown += accountTree_MouseDown;
            accountTree.KeyDown += accountTree_KeyDown;

            accountTree.SetupEditor += accountTree_SetupEditor;
            accountTree.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(accountTree_StartEdit);
            accountTree.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(accountTree_ValidateEdit);
            accountTree.KeyDownEdit += accountTree_KeyDownEdit;

            accountTree.KeyPress += accountTree_KeyPress;
            // The editing background comes from the EditingCellRGB app setting. Only its R, G and
            // B parts are used, so the color is always opaque, and the cell editor uses the same
            // color.
            var colorArgb = ColorFactory.ConvertColor(Util.GetAppSetting("EditingCellRGB"));
            accountTree.Styles.Add("EditingCell").BackColor = Color.FromArgb(colorArgb.R, colorArgb.G, colorArgb.B);
            accountTree.Styles.Editor.BackColor = accountTree.Styles["EditingCell"].BackColor;

            // 保持データ
            core.mainGetTreeDisplaysDataTable = new GetTreeDisplaysDataTable();

            // Fills the search target combo box and selects the first entry. This assumes the list
            // is not empty, since index 0 on an empty combo box throws.
            cmbTreeSerchComponent.Items.AddRange(ComboCollectiveTreeComponentType.ComboCollectiveTreeComponentTypeItem().ToArray());
            cmbTreeSerchComponent.SelectedIndex = 0;
            // The tree is fully configured before being passed to core by reference, so core works
            // on the finished control.
            core.SetTreeControl(ref accountTree);

            #region フィード管理ツリー

            //１列、行を編集不可
            feedFolderTree.Rows.Fixed = 0;
            // The feed folder tree gets the same single-column layout as the account tree. It has
            // no context menu, SetupEditor, ValidateEdit or KeyDownEdit handlers, though.
            feedFolderTree.Cols.Fixed = 0;
            feedFolderTree.Cols.Count = 0;
            feedFolderTree.Cols.Count = 1;    // 横に並ぶ列
            feedFolderTree.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            feedFolderTree.Tree.Column = 0;     // ツリー表示する際は必ず指定
            feedFolderTree.Cols[0].Width = 300;
            feedFolderTree.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.None;
            feedFolderTree.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.SimpleLeaf;
            feedFolderTree.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            feedFolderTree.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            
            feedFolderTree.ExtendLastCol = true;
            // ownerdraw時に構築
            feedFolderTree.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            // セル描画処理
            feedFolderTree.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(core.feedFolderTreeView_OwnerDrawCell);

            // フィード管理ツリー用イベント追加
            feedFolderTree.BeforeCollapse += core.feedFolderTreeView_BeforeCollapse;
            feedFolderTree.MouseDown += feedFolderTree_MouseDown;
            feedFolderTree.KeyDown += feedFolderTree_KeyDown;
            
            // Only StartEdit and KeyPress are hooked for editing here; their handlers are defined
            // elsewhere in the class.
            feedFolderTree.StartEdit += feedFolderTree_StartEdit;
            feedFolderTree.KeyPress += feedFolderTree_KeyPress;
            var colorArgb2 = ColorFactory.ConvertColor(Util.GetAppSetting("EditingCellRGB"));
            feedFolderTree.Styles.Add("EditingCell").BackColor = Color.FromArgb(colorArgb2.R, colorArgb2.G, colorArgb2.B);
            feedFolderTree.Styles.Editor.BackColor = feedFolderTree.Styles["EditingCell"].BackColor;

            core.SetFeedFolderTreeControl(ref feedFolderTree);
            
            #endregion
            #region エラーチェックツリー

            //１列、行を編集不可
            errorTree.Rows.Fixed = 0;
            // The error tree uses the same single-column tree layout, but it is read-only and
            // word-wrapped so long messages can span several lines.
            errorTree.Cols.Fixed = 0;
            errorTree.Cols.Count = 0;
            errorTree.Cols.Count = 1;    // 横に並ぶ列
            errorTree.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            errorTree.Tree.Column = 0;     // ツリー表示する際は必ず指定
            errorTree.Cols[0].Width = 300;
            errorTree.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.None;
            errorTree.Styles.Normal.WordWrap = true; // 複数行対応
            errorTree.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.SimpleLeaf;
            errorTree.Tree.LineColor = Color.Empty;
            errorTree.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            errorTree.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            errorTree.AllowEditing = false;
            errorTree.ExtendLastCol = true;
            // ownerdraw時に構築
            errorTree.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            // セル描画処理
            errorTree.OwnerDrawCell += core.errorTreeView_OwnerDrawCell;

            // エラーチェックツリー用イベント追加
            errorTree.MouseClick += core.errorTreeView_MouseClick;
            // Clicks, mouse movement, collapsing and scrolling of the error tree are all handled
            // by core.
            errorTree.MouseMove += core.errorTreeView_MouseMove;
            errorTree.BeforeCollapse += core.errorTreeView_BeforeCollapse;
            errorTree.AfterCollapse += core.errorTreeView_AfterCollapse;
            errorTree.AfterScroll += core.errorTrreView_AfterSrollBar;

            // Registers a style named ErrNode with underlined, blue, 9-point Meiryo text, giving
            // any cell that uses it a link-like look.
            var style = errorTree.Styles.Add("ErrNode");
            style.Font = new System.Drawing.Font("meiryo", 9, System.Drawing.FontStyle.Underline);
            style.ForeColor = System.Drawing.Color.Blue;

            core.SetErrorTreeControl(ref errorTree);
            #endregion
            #region 不承認理由ツリー
            // ツリー初期化
            core.InitDisapprovalReasonTreeView(ref disapprovalReasonTree);

            // Unlike the other three trees, the disapproval reason tree is both built and
            // registered by core.
            core.SetDisapprovalReasonTreeControl(ref disapprovalReasonTree);

            #endregion
        }

        /// <summary>
        /// 編集中のテキストの端で左右キーを押した場合のカーソル移動を制御する
        /// </summary>
        private void accountTree_KeyDownEdit(object sender, C1.Win.C1FlexGrid.KeyEditEventArgs e)
        {
            // While the tree's account is synchronizing, arrow keys get the editor's default
            // handling.
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(core.GetAccountId()))
            {
                return;
            }
            // Only a TextBox editor is handled; any other editor type is left alone.
            var editor = accountTree.Editor as TextBox;
            if (editor == null)
            {
                return;
            }
            // With the caret at an edge and nothing selected, the key is marked handled so it does
            // not reach the grid's navigation, and the editor stays open. An empty text always
            // lands here, because SelectionStart is 0 and SelectedText is empty.
            if (e.KeyCode == Keys.Left && editor.SelectionStart == 0 && editor.SelectedText == "")
            {
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Right && editor.SelectionStart == editor.Text.Length && editor.SelectedText == "")
            {
                e.Handled = true;
                return;
            }

            // When all the text is selected, Left clears the selection and puts the caret one
            // character before the end. For "abc" the caret ends at 2. Empty text was caught
            // above, so Length - 1 is never negative here.
            if (e.KeyCode == Keys.Left && editor.SelectionStart == 0 && editor.Text == editor.SelectedText)
            {
                e.Handled = true;
                editor.SelectionLength = 0;
                editor.SelectionStart = editor.Text.Length - 1;
                return;
            }
            // When all the text is selected from the start, Right clears the selection and puts
            // the caret after the last character. For "abc" the caret ends at 3.
            if (e.KeyCode == Keys.Right && editor.SelectionStart == 0 && editor.Text == editor.SelectedText)
            {
                e.Handled = true;
                editor.SelectionLength = 0;
                editor.SelectionStart = editor.Text.Length;
                return;
            }
        }

        void mainContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // A MouseRow below 0 means the right-click was not on a row, so the menu does not
            // open.
            if (accountTree.MouseRow < 0)
            {
                e.Cancel = true;
                return;
            }
            SetMainContextMenuStripEnabled();
        }

        /// <summary>
        /// Reads the node at the current row and column, which must hold a GridTreeItemDto. The two
        /// methods below and the database look-ups then decide which tree menu items are enabled.
        /// </summary>
        void SetMainContextMenuStripEnabled()
        {
            GridTreeItemDto dto = accountTree[accountTree.Row, accountTree.Col] as GridTreeItemDto;
            var accountId = core.GetAccountId();
            // While this account synchronizes, five items are disabled and HideToolStripMenuItem
            // keeps its previous state.
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(accountId))
            {
                undoToolStripMenuItem.Enabled = false;
                removeToolStripMenuItem.Enabled = false;
                changeNameToolStripMenuItem.Enabled = false;
                deepCopyToolStripMenuItem.Enabled = false;
                deepPasteToolStripMenuItem.Enabled = false;
                return;
            }
            // An account node can't be undone, removed, renamed or copied. It can only be hidden,
            // or receive a paste.
            if (dto.IsAccount)
            {
                undoToolStripMenuItem.Enabled = false;
                removeToolStripMenuItem.Enabled = false;
                changeNameToolStripMenuItem.Enabled = false;
                deepCopyToolStripMenuItem.Enabled = false;
                HideToolStripMenuItem.Enabled = true;

                // アカウント単位での分離
                deepPasteToolStripMenuItem.Enabled = IsDeepPasteEnable(core.DeepCopySourceTreeItemDto, dto, false);

            }
            else
            {
                // Undo is enabled for a negative ID without a query. Otherwise it needs at least
                // one undo row for the node. For example, campaign 1234 counts the rows in
                // CampaignEntitiesUndo whose campaignId is "1234"; any node that is not a campaign
                // is looked up in AdGroupEntitiesUndo by adGroupId.
                var tableName = dto.IsCampaign ? "CampaignEntitiesUndo" : "AdGroupEntitiesUndo";
                var selectColumnName = dto.IsCampaign ? "campaignId" : "adGroupId";
                undoToolStripMenuItem.Enabled = dto.Id < 0 || GetRecordCount(accountId, tableName, selectColumnName, dto.Id.ToString()) > 0;

                var shape = GetValueByTreeDto<int>(accountId, dto, "shape");
                // A node whose shape is DELETED can't be removed or renamed.
                removeToolStripMenuItem.Enabled = shape != (int)ComponentShape.DELETED;
                changeNameToolStripMenuItem.Enabled = shape != (int)ComponentShape.DELETED;
                // An ad group also can't be renamed when its parent campaign is DELETED. The
                // parent's shape is read only if renaming is still enabled at this point.
                if (dto.IsAdGroup && changeNameToolStripMenuItem.Enabled)
                {
                    var parentShape = GetValueByTreeDto<int>(accountId, dto.Parent, "shape");
                    if (parentShape == (int)ComponentShape.DELETED)
                    {
                        changeNameToolStripMenuItem.Enabled = false;
                    }
                }

                deepCopyToolStripMenuItem.Enabled = IsDeepCopyEnable(dto);
                // withMessage is false, so refreshing the menu never shows warning dialogs.
                deepPasteToolStripMenuItem.Enabled = IsDeepPasteEnable(core.DeepCopySourceTreeItemDto, dto, false);
                HideToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// ディープコピーが可能かどうか
        /// </summary>
        /// <param name="srcDto"></param>
        /// <returns></returns>
        private bool IsDeepCopyEnable(GridTreeItemDto srcDto)
        {
            // 選択対象がない場合
            if (srcDto == null)
            {
                // There is nothing to copy without a selected node.
                return false;
            }

            if (srcDto.IsAccount)
            {
                // Account nodes are never copied.
                return false;
            }
            // アカウントの同期中はコピーが不可能
            if (AccountInformation.IsSynchronizing)
            {
                // Copying is blocked while any account synchronizes, not only the current one.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks in a fixed order whether srcDto can be pasted onto toDto. toDto must be non-null,
        /// since its AccountId is read. When withMessage is true, the first failing check that has
        /// a warning shows it; the null, account and synchronizing checks fail silently.
        /// </summary>
        private bool IsDeepPasteEnable(GridTreeItemDto srcDto, GridTreeItemDto toDto, bool withMessage)
        {
            // 選択対象がない場合
            if (srcDto == null)
            {
                return false;
            }

            if (srcDto.IsAccount)
            {
                return false;
            }

            // アカウントを分けての貼り付けは不可能
            var srcAccountId = srcDto.AccountId;
            // Source and target must belong to the same account, otherwise W0145 is shown.
            var toAccountId = toDto.AccountId;
            if (srcAccountId != toAccountId)
            {
                if (withMessage)
                {
                    core.Message("Message", "W0145", this, MessageBoxButtons.OK, 0);
                }
                return false;
            }

            // アカウントの同期中は貼り付けが不可能
            if (AccountInformation.IsSynchronizing)
            {
                return false;
            }

            // コピー元がない場合
            var tableName = srcDto.IsCampaign ? "CampaignEntities" : "AdGroupEntities";
            // The source must still exist exactly once in the target account's entity table. A
            // campaign is looked up by campaignId in CampaignEntities, anything else by adGroupId
            // in AdGroupEntities. A count of 0 or 2 fails with W0147.
            var columnName = srcDto.IsCampaign ? "campaignId" : "adGroupId";
            if (GetRecordCount(toAccountId, tableName, columnName, srcDto.Id.ToString()) != 1)
            {
                if (withMessage)
                {
                    core.Message("Message", "W0147", this, MessageBoxButtons.OK, 0);
                }
                return false;
            }

            // 広告グループを単体で貼り付け出来ない
            if (srcDto.IsAdGroup && toDto.IsAccount)
            {
                // An ad group can't be pasted directly under an account node; this fails with
                // W0146.
                if (withMessage)
                {
                    core.Message("Message", "W0146", this, MessageBoxButtons.OK, 0);
                }
                return false;
            }
            return true;
        }


        void accountTree_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every typed character is marked handled, so typing on the tree does not reach the
            // grid's own key handling. Editing starts through Backspace in accountTree_KeyDown
            // instead.
            e.Handled = true;
        }

        void accountTree_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click first focuses the tree and selects the row under the mouse. The menu
            // rules then read that row rather than the previously selected one.
            if (accountTree.MouseRow >= 0 && e.Button == MouseButtons.Right)
            {
                accountTree.Focus();
                this.accountTree.Select(accountTree.MouseRow, 0);
            }
        }

        void accountTree_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while the tree's account is synchronizing.
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(core.GetAccountId()))
            {
                return;
            }
            var k = e.KeyCode;
            if (k == Keys.Back)
            {
                // This second check also blocks the key while the current account is
                // synchronizing.
                if (AccountInformation.IsCurrentAccountSynchronizing)
                {
                    return;
                }
                // Backspace sends an F2 keystroke to the grid, the key used to start editing the
                // selected cell.
                SendKeys.SendWait("{F2}");
                e.Handled = true;
            }
        }

        /// <summary>
        /// エディット開始時、文字数を制御する
        /// </summary>
        void accountTree_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            //UIの入力可能文字数制限をデータベースの文字数制限に合わせる
            (this.accountTree.Editor as System.Windows.Forms.TextBox).MaxLength = 3000;
        }

        /// <summary>
        /// Vetoes a rename for synchronizing accounts and for account nodes. Campaigns and ad
        /// groups use the same enabling rules as the Change Name menu item.
        /// </summary>
        void accountTree_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (AccountInformation.IsSynchronizing && AccountInformation.SynchronizingAccounts.Contains(core.GetAccountId()))
            {
                e.Cancel = true;
                return;
            }
            var dto = accountTree[e.Row, e.Col] as GridTreeItemDto;
            if (dto == null)
            {
                // A cell without a tree node does not veto the edit.
                return;
            }
            if (dto.IsAccount)
            {
                // For an account node the edit is cancelled, but the menu state is still refreshed
                // below.
                e.Cancel = true;
            }

            // The menu state is recomputed for the current row. Cancel is only ever set to true
            // here, never back to false, so an earlier veto stands.
            SetMainContextMenuStripEnabled();
            if (dto.IsCampaign && !changeNameToolStripMenuItem.Enabled)
            {
                e.Cancel = true;
            }
            if (dto.IsAdGroup && !changeNameToolStripMenuItem.Enabled)
            {
                e.Cancel = true;
            }
        }

        #endregion private
    }
}
