using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.Data.LanguageSetting;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;
using System.Drawing.Design;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Mediator;
using static CampaignEditor.EntityInfo;
using CampaignEditor.UserControl;
using C1.Win.C1FlexGrid;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using CampaignEditor.UI.Common;

namespace CampaignEditor.SSForm.Main
{
    /// <summary>
    /// 最初の画面。
    /// </summary>
    public partial class SS03_1 : BaseForm
    {

        /// <summary>
        /// 移動子メニューの子メニュークリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deepCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tree item object sits in column 0 of the selected row. Rows that hold no
            // GridTreeItemDto yield null, and the handler then returns without touching the stored
            // copy source.
            var nodeDto = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;
            if (nodeDto == null)
                return;
            // Only campaign and ad group nodes can be copied. Selecting an account or any other
            // node kind leaves the earlier stored source in place. The stored source stays in core
            // after this handler returns, so it can be pasted later and more than once.
            if (nodeDto.IsCampaign || nodeDto.IsAdGroup)
            {
                core.DeepCopySourceTreeItemDto = nodeDto;
            }
        }

        /// <summary>
        /// 移動親メニューの子メニュークリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deepPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The paste target is the item in the currently selected cell. The source is whatever
            // the last copy stored, and it is null if nothing has been copied yet.
            var targetNodeDto = accountTree[accountTree.Row, accountTree.Col] as GridTreeItemDto;
            var sourceNodeDto = core.DeepCopySourceTreeItemDto;

            // Everything below reads members of sourceNodeDto, and of targetNodeDto on the ad
            // group path, without a null check, so this call is the only gate before the paste
            // runs. When it returns false, the handler exits before the cursor is changed.
            if (!IsDeepPasteEnable(sourceNodeDto, targetNodeDto, true))
                return;

            // The cursor is saved before it is switched to the wait cursor. The finally block puts
            // it back on every exit from the try, including the early return after a campaign
            // paste and any exception thrown by the executer.
            var originalCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // A new executer is built for each paste and bound to the source item's account.
                // Both the campaign branch and the ad group branch use it.
                var executer = new CampaignEditor.DeepCopy.DeepPasteExecuter(sourceNodeDto.AccountId);
                // A campaign paste needs only the source campaign ID. The target node plays no
                // part in this call.
                if (sourceNodeDto.IsCampaign)
                {
                    var sourceId = sourceNodeDto.Id;
                    var resultId = executer.ExecuteDeepPasteForCampaign(sourceId);
                    // A null result means no new campaign ID came back. In that case the tree is
                    // neither rebuilt nor reselected, and control falls through to the finally
                    // block.
                    if (resultId != null)
                    {
                        // The tree is rebuilt with the current filter text and account status flag
                        // before selecting anything, because SelectCampaignNode only scans rows
                        // that already exist. Reversing these two calls would search the old tree,
                        // which has no row for the new copy.
                        core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
                        // The account ID comes from the source, so the new campaign is looked up
                        // in the same account the copy came from.
                        SelectCampaignNode(sourceNodeDto.AccountId, resultId.Value);
                        return;
                    }
                }
                else
                {
                    // The source campaign is the ad group's parent node, so a source ad group must
                    // have a non-null Parent here.
                    var sourceCampaignId = sourceNodeDto.Parent.Id;
                    var sourceAdGroupId = sourceNodeDto.Id;
                    // A campaign target is used directly. Any other target resolves to its parent
                    // campaign. For example, pasting onto ad group 55 under campaign 10 gives
                    // targetCampaignId 10, which is the same as pasting onto campaign 10 itself.
                    var targetCampaignId = targetNodeDto.IsCampaign ? targetNodeDto.Id : targetNodeDto.Parent.Id;

                    // The result is the new ad group's ID, or null if none was produced. On null
                    // the tree is left as it was.
                    var resultId = executer.ExecuteDeepPasteForAdGroup(sourceCampaignId, sourceAdGroupId, targetCampaignId);
                    if (resultId != null)
                    {
                        core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, flgAccountTree);
                        // After the rebuild, the new ad group is searched under the source item's
                        // account together with the resolved target campaign ID.
                        SelectAdGroupNode(sourceNodeDto.AccountId, targetCampaignId, resultId.Value);
                    }
                }
            }
            finally
            {
                // Restores the cursor saved before the paste, on success, on a null result and on
                // exception alike.
                Cursor.Current = originalCursor;
            }
        }

        /// <summary>
        /// Walks every grid row from the top. It expands each account row whose ID matches and that
        /// has children, and it selects the first campaign row whose campaign ID and account ID
        /// both match, then stops. An account row comes before its campaigns in row order, so it is
        /// already expanded when its campaign is reached. If no campaign matches, the selection
        /// does not change, but matching accounts stay expanded.
        /// </summary>
        private void SelectCampaignNode(long accountId, long campaignId)
        {
            for (int row = 0; row < accountTree.Rows.Count; row++)
            {
                // Rows without a GridTreeItemDto in column 0 are skipped rather than ending the
                // scan.
                var ti = accountTree[row, 0] as GridTreeItemDto;
                if (ti == null)
                    continue;

                // The Children > 0 test limits expansion to account rows that actually have child
                // nodes.
                if (ti.IsAccount && ti.Id == accountId && accountTree.Rows[row].Node.Children > 0)
                {
                    accountTree.Rows[row].Node.Collapsed = false;
                }

                // 同じ ID のキャンペーンがサーバーにも存在する可能性がある。
                // アカウント ID までマッチしていることを確認する。
                if (ti.IsCampaign && ti.Id == campaignId && ti.AccountId == accountId)
                {
                    // Setting Row moves the tree selection to the match. The break keeps a later
                    // row with the same IDs from taking over the selection.
                    accountTree.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// Works like SelectCampaignNode but one level deeper. Matching account rows and matching
        /// campaign rows are both expanded, and the first ad group row whose ID and account ID
        /// match is selected. Campaign rows are matched by campaign ID alone, so a campaign with
        /// the same ID under another account is expanded as well. Only the final ad group match
        /// checks the account.
        /// </summary>
        private void SelectAdGroupNode(long accountId, long campaignId, long adGroupId)
        {
            for (int row = 0; row < accountTree.Rows.Count; row++)
            {
                // Non-item rows are skipped. They do not stop the scan.
                var ti = accountTree[row, 0] as GridTreeItemDto;
                if (ti == null)
                    continue;

                if (ti.IsAccount && ti.Id == accountId && accountTree.Rows[row].Node.Children > 0)
                {
                    accountTree.Rows[row].Node.Collapsed = false;
                }

                // Expanding the parent campaign here relies on the campaign row coming before its
                // ad groups, so the ad group is expanded by the time it is selected.
                if (ti.IsCampaign && ti.Id == campaignId && accountTree.Rows[row].Node.Children > 0)
                {
                    accountTree.Rows[row].Node.Collapsed = false;
                }

                // 同じ ID の広告グループがサーバーにも存在する可能性がある。
                // アカウント ID までマッチしていることを確認する。
                if (ti.IsAdGroup && ti.Id == adGroupId && ti.AccountId == accountId)
                {
                    // Selects the first ad group that matches and ends the scan.
                    accountTree.Row = row;
                    break;
                }
            }
        }

        /// <summary>
        /// データダウンロード
        /// </summary>
        /// <remarks>[ Merged PRIVANO Ver.10.20 ] ダウンロードは常に有効になっているので、ここに常に処理が来るのはおかしい。</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Downloads data for the whole account of the active tree item rather than a narrowed
            // scope.
            Logger.Log.Debug("メニュー「データのダウンロード」選択 START");

            // While any synchronization is running, message W0067 is shown and the handler
            // returns. It does this before the flush and before the END log line.
            if (CampaignEditor.Common.AccountInformation.IsSynchronizing) {
                this.core.Message ("Message", "W0067", (System.Windows.Forms.IWin32Window) this, System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }

            // アップロード待ちのバンドリング内容について、先にアップロードを済ませておく
            CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush (false);

            // 編集中
            CampaignEditor.DBAccess.DTO.SimpleComponentDTO componentDto;
            // The active tree selection arrives through the out parameter. Only its AccountID is
            // used here, so the edit check covers the whole account.
            this.core.GetActiveTree (out componentDto, false);
            // The Q0006 prompt appears only when the account has edits in progress. Cancel aborts
            // the download, and any other answer continues. With no pending edits, the download
            // starts without asking.
            if (this.core.CheckEditStatusAccounts (new System.Collections.Generic.List<string>() { componentDto.AccountID.ToString() }) 
             && this.core.Message ("Q0006", (System.Windows.Forms.IWin32Window) this) == System.Windows.Forms.DialogResult.Cancel)
                return;

           

            // ダウンロード開始処理
            this.DisableBottomPanel(true);
            // The parameterless overload downloads without the account, campaign and ad group IDs
            // used by the partial download. The bottom panel is disabled just before this call.
            this.core.CallDownloaderWithMenuDl();

            // The END line is logged only on this success path. The guard returns above skip it.
            Logger.Log.Debug("メニュー「データのダウンロード」選択 END");
        }

        /// <summary>
        /// データ部分DL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetPartialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same synchronization guard as the full download. This handler logs nothing on any
            // path.
            if (CampaignEditor.Common.AccountInformation.IsSynchronizing) {
                this.core.Message ("Message", "W0067", (System.Windows.Forms.IWin32Window) this, System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }

            // アップロード待ちのバンドリング内容について、先にアップロードを済ませておく
            CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush (false);

            // 編集中
            CampaignEditor.DBAccess.DTO.SimpleComponentDTO componentDto;
            // The selection comes from the active tree. Its CampaignID and AdGroupID decide how
            // narrow the download is.
            this.core.GetActiveTree (out componentDto, false);

            // 取得対象が1つに絞られていない場合はメニューが無効になっているので、絶対 null にはならない
            if (componentDto.CampaignID.HasValue == false)
                return;

            // With account 1, campaign 20 and no ad group, the code checks
            // CheckEditStatusCampaign(1, 20) and then downloads (1, 20, null). If ad group 300 is
            // also set, it checks CheckEditStatusAdGroup(1, 20, 300) and downloads (1, 20, 300).
            long accountId = componentDto.AccountID;
            long campaignId = componentDto.CampaignID.Value;
            long? adGroupId = componentDto.AdGroupID;

            // A missing ad group ID selects the campaign-level check. Otherwise the check is
            // scoped to the single ad group.
            if (adGroupId.HasValue == false)
            {  // キャンペーンレベルまで絞られている場合
                // Only edits within this campaign trigger the Q0006 prompt. Cancel aborts, and any
                // other answer proceeds.
                if (this.core.CheckEditStatusCampaign (accountId, campaignId) 
                 && this.core.Message ("Q0006", (IWin32Window) this) == System.Windows.Forms.DialogResult.Cancel)
                    return;
            }
            else
            {  // 広告グループレベルまで絞られている場合
                // Edit status is checked for this one ad group only, with the same Cancel-aborts
                // rule.
                if (this.core.CheckEditStatusAdGroup (accountId, campaignId, adGroupId.Value) 
                 && this.core.Message ("Q0006", (IWin32Window) this) == System.Windows.Forms.DialogResult.Cancel)
                    return;
            }
           

            // ダウンロード開始処理
            this.DisableBottomPanel (true);
            // The nullable adGroupId is passed through unchanged, so null requests a
            // campaign-level download.
            this.core.CallDownloaderWithMenuDl (accountId, campaignId, adGroupId);
        }

        /// <summary>
        /// メインメニューが表示された瞬間に発生するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mainContextMenuStrip_Opened(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 検索
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            
            // Opens one of two search paths, depending on whether WPF is available.
            Logger.Log.Debug("メニュー「検索」選択 START");

            // With WPF available, focus moves to the condition construction control. Otherwise the
            // WinForms search form opens with all five tab grids passed by reference, along with
            // the last selected search history ID.
            if (UIConstants.WpfLoads) this.SetFocusConditionConstructionControl();
            // WPF が読み込めない所では WinForms の検索画面 (SS03_3: 選択中のツリー項目が検索対象) を開く
            else core.ShowShowSearchForm_SS03_3(ref UcCampaignTab_GridView, ref UcAdGroupTab_GridView, ref UcAdTab_GridView, ref UcCriterionTab_GridView, ref UcNegativeTab_GridView, core.selectedSearchHistoryId);

            // Both branches end here. This handler has no synchronization guard.
            Logger.Log.Debug("メニュー「検索」選択 END");
        }

        /// <summary>
        /// データ削除
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HideToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // The display name is built below and passed by reference to DelLeaf.
            string delName;

            // 通信中
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                // This guard checks only the current account's synchronization, unlike the
                // download and upload handlers, which check any synchronization. It returns before
                // the START log line.
                core.Message("Message", "W0067",
                    (IWin32Window)this,
                    System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }

            Logger.Log.Debug("メニュー「データ削除」選択 START");
            delName = System.String.Empty;
            // The node to delete is the item in column 0 of the selected tree row. A null item
            // ends the handler without logging END.
            GridTreeItemDto nodeDto = accountTree.Rows[accountTree.Row][0] as GridTreeItemDto;
            if (nodeDto == null)
                return;

            // Account names get an ID prefix and a full-width colon. Account 123 named "Shop"
            // becomes "123：Shop", while campaign and ad group names are used as they are.
            if (nodeDto.IsAccount)
                delName = nodeDto.Id + "：" + nodeDto.Text;
            else
                delName = nodeDto.Text;

            // When DelLeaf returns false, the tree and grid are left untouched and the handler
            // ends.
            if (core.DelLeaf(ref delName, this.flgAccountTree) == false)
            {
                Logger.Log.Debug("メニュー「データ削除」選択 END");
                return;
            }

            // isUnderSetupTree stays true for the whole node removal and is cleared before
            // LoadData runs.
            this.core.isUnderSetupTree = true;

            if (nodeDto.IsAccount)
            {
                // An account node is removed from the grid directly. Selection resets to row 0
                // both in the grid and in core.treeSelectRow, because the removed row can no
                // longer be selected.
                this.accountTree.Rows[accountTree.Row].Node.RemoveNode();
                this.accountTree.Row = 0;
                core.treeSelectRow = 0;
            }
            // Campaign removal goes through core using core.GetAccountId() rather than the node's
            // own AccountId.
            if (nodeDto.IsCampaign)
                this.core.RemoveCampaignTreeNode(this.core.GetAccountId(), nodeDto.Id);
            // Ad group removal goes through MoveAdGroupTreeNode with 0 as the second argument and
            // the ad group's ID as the third.
            if (nodeDto.IsAdGroup)
                this.core.MoveAdGroupTreeNode(this.core.GetAccountId(), 0, nodeDto.Id);

            this.core.isUnderSetupTree = false;
            // Data is reloaded only after the setup flag is cleared.
            LoadData();
            Logger.Log.Debug("メニュー「データ削除」選択 END");
        }

        /// <summary>
        /// データアップロード
        /// </summary>
        /// <remarks>[ Merged PRIVANO Ver.10.20 ] Ver.10.25 の処理順序に従う</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Uploads pending changes. The upload runs only when CheckStatus reports changed data.
            Logger.Log.Debug("ツリーメニュー「データのアップロード」選択 START");

            // Any running synchronization blocks the upload with W0067, before the flush and the
            // status check.
            if (CampaignEditor.Common.AccountInformation.IsSynchronizing) {
                this.core.Message ("Message", "W0067", (System.Windows.Forms.IWin32Window) this, System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }

            // [ Merged PRIVANO Ver.9.5.2 ] アップロード待ちのバンドリング内容について、先にアップロードを済ませておく
            CampaignEditor.DBAccess.Data.DBAccess.validBundlingQueue.Flush (false);

            bool isDataChanged;
            // A false result from CheckStatus shows E0001 and aborts before the bottom panel is
            // disabled. On success, isDataChanged holds the value that picks the branch below.
            if (core.CheckStatus(1, out isDataChanged) == false)
            {
                this.core.Message("E0001", (IWin32Window) this);
                Logger.Log.Debug("ツリーメニュー「データのアップロード」選択 END");
                return;
            }
            // The bottom panel is disabled on both the upload and the no-changes paths.
            DisableBottomPanel(true);
            // Setting TopMost to true and then straight back to false brings the form to the front
            // without leaving it always on top. The same pair is repeated after later steps.
            TopMost = true;
            TopMost = false;

            // 更新前に入力途中のデータを適用しておく
            // [ Merged from Ss06SyncForm ]
            SelectedTargetGrid_Update();

            // With changes, the upload goes through ZenriraUpload. Without changes, W0064 is shown
            // and nothing is sent.
            if (isDataChanged)
            {
                TopMost = true;
                TopMost = false;
                // [ Merged PRIVANO Ver.9.6 ]
                this.ZenriraUpload();
            }
            else
            {
                // The no-changes message is modal on this form, and the form is raised to the
                // front again after it closes.
                this.core.Message("Message", "W0064", (IWin32Window) this, System.Windows.Forms.MessageBoxButtons.OK, 0);
                TopMost = true;
                TopMost = false;
            }

            // END is logged on both branches. The guard returns above log it only after a failed
            // status check.
            Logger.Log.Debug("ツリーメニュー「データのアップロード」選択 END");
        }

        /// <summary>
        /// レポート
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reportToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「レポート」選択 START");
            // Delegates to the report button handler with the same arguments, so the menu item and
            // the button share one path.
            this.btnReport_Click(sender, e);
            Logger.Log.Debug("メニュー「レポート」選択 END");
        }

        /// <summary>
        /// CSVインポート
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvImportToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「CSVインポート」選択 START");
            // Delegates to the CSV import button handler, so the menu and the button behave the
            // same.
            this.btnCsvImport_Click(sender, e);
            Logger.Log.Debug("メニュー「CSVインポート」選択 END");
        }

        /// <summary>
        /// CSVエクスポート
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void csvExportToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「CSVエクスポート」選択 START");
            // Delegates to the CSV export button handler in the same way.
            this.btnCsvExport_Click(sender, e);
            Logger.Log.Debug("メニュー「CSVエクスポート」選択 END");
        }
        /// <summary>
        /// ツリー「絞込み」ボタンクリック時の動作
        /// </summary>
        /// <remarks></remarks>

        private void btnTreeSerch_Click(System.Object sender, System.EventArgs e)
        {
            // Filters the account tree by the text typed in the filter box.
            Logger.Log.Debug("ボタン「検索」押下 START");
            // BeginUpdate suspends redrawing while the tree is rebuilt. EndUpdate in the finally
            // block resumes it even if a step throws.
            accountTree.BeginUpdate();
            try
            {
                // The filter text is stored in core, so later rebuilds, such as the one after a
                // deep paste, apply the same filter.
                core.searchTreeText = txtTreeSerchName.Text;
                // Rebuilds the tree with the new text and the current account status flag.
                // searchNoDataFlg is read right after this call.
                core.DisplayAccountTree(true, core.searchTreeText, core.blSearchAccountStatus, this.flgAccountTree);

                // 絞込みの結果、ツリーが0件であればメッセージを表示して終了
                if (core.searchNoDataFlg == 1)
                {
                    // When searchNoDataFlg is 1, W0065 is shown. The flag and the filter text are
                    // then reset and the tree is rebuilt unfiltered, so the user is not left with
                    // an empty tree.
                    core.Message("Message", "W0065",
                        (IWin32Window)this,
                        System.Windows.Forms.MessageBoxButtons.OK, 0);
                    core.searchNoDataFlg = 0;
                    core.searchTreeText = "";
                    // The unfiltered rebuild passes false for the account status argument, but
                    // core.blSearchAccountStatus itself is not changed.
                    core.DisplayAccountTree(true, "", false, flgAccountTree);
                    MainGridReShowWrap();
                }
                else
                {
                    // [ Merged from Ss06SyncForm ]
                    core.ShowWaitingForm();
                    // Selection events are removed before the grid refresh, the count update and
                    // the account name update, and they are added back afterwards. All of this
                    // happens while the waiting form is shown.
                    DeleteSelEvent();
                    MainGridReShowWrap();
                    SetSelectCount();
                    // The account name shown is taken from the tree row selected after the
                    // rebuild.
                    SetAccountName(accountTree.Row);
                    AddSelEvent();
                    core.CloseWaitingForm();
                }
            }
            finally
            {
                accountTree.EndUpdate();
            }

            // END is logged after EndUpdate on both the empty and the non-empty paths.
            Logger.Log.Debug("ボタン「検索」押下 END");
        }

        /// <summary>
        /// マスタ―削除
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void menuDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「削除」選択 START");
            // GridDelete takes no arguments, and every delete handler in this file calls it. What
            // gets deleted therefore depends on the current grid and selection state, not on which
            // menu item was clicked.
            this.GridDelete();
            Logger.Log.Debug("メニュー「削除」選択 END");
        }

        /// <summary>
        /// 言語言語（日本語）メニュー
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuJapanese_Click(System.Object sender, System.EventArgs e)
        {
            // Switches the UI language to Japanese. The setting only takes effect after the
            // application restarts.
            Logger.Log.Debug("メニュー「日本語」選択 START");

            // 通信中
            if (AccountInformation.IsSynchronizing)
            {
                // While synchronizing, W0067 is shown and nothing changes, because the switch
                // closes the form.
                core.Message("Message", "W0067",
                    (IWin32Window)this,
                    System.Windows.Forms.MessageBoxButtons.OK, 0);
                return;
            }

            // If the app culture is already ja-JP, the handler returns without prompting, saving
            // or restarting.
            if ((this.core.appCultureInfo.Name == "ja-JP"))
            {
                Logger.Log.Debug("メニュー「日本語」選択 END");
                return;
            }

            // Q0007 asks Yes or No. Any answer other than Yes ends the handler with no change.
            DialogResult dialogResult = this.core.Message("Message", "Q0007", (IWin32Window)this, MessageBoxButtons.YesNo, 0);
            if (dialogResult != DialogResult.Yes)
            {
                Logger.Log.Debug("メニュー「日本語」選択 END");
                return;
            }

            // If saving the setting fails, E0001 is shown. The restart flag is still set and the
            // form still closes afterwards.
            if (!this.core.UpdateSettingInformations(CampaignEditor.DBAccess.Data.LanguageSetting.ValueType.JA))
            {
                this.core.Message("E0001", (IWin32Window)this);
            }

            // Past this point, the form closes with RequireApplicationRestart set, whether or not
            // the save succeeded.
            Logger.Log.Debug("メニュー「日本語」選択 END");

            //再起動要求フラグを立てる。
            this.core.RequireApplicationRestart = true;

            //本体を完全終了し、再起動する。
            this.Close();
        }

        /// <summary>
        /// 言語言語（英語）メニュー
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuEnglish_Click(System.Object sender, System.EventArgs e)
        {
            // Switches the UI language to English. It mirrors the Japanese handler, differing only
            // in the culture name and the setting value.
            Logger.Log.Debug("メニュー「英語」選択 START");

            // 通信中
            if (AccountInformation.IsSynchronizing)
            {
                // Synchronization blocks the switch with W0067 before any prompt.
                core.Message("Message", "W0067",
                    (IWin32Window)this,
                    MessageBoxButtons.OK, 0);
                return;
            }

            // An app culture of en-US means there is nothing to change, so the handler returns
            // early.
            if ((this.core.appCultureInfo.Name == "en-US"))
            {
                Logger.Log.Debug("メニュー「英語」選択 END");
                return;
            }

            // Only Yes continues. No closes the prompt and leaves the language as it is.
            DialogResult dialogResult = this.core.Message("Message", "Q0007",
                (IWin32Window)this,
                MessageBoxButtons.YesNo, 0);
            if (dialogResult != DialogResult.Yes)
            {
                Logger.Log.Debug("メニュー「英語」選択 END");
                return;
            }

            // A failed save shows E0001, but the restart still follows.
            if (!this.core.UpdateSettingInformations(CampaignEditor.DBAccess.Data.LanguageSetting.ValueType.EN))
            {
                this.core.Message("E0001", (IWin32Window)this);
            }

            // After this line the restart flag is set and the form closes, just as in the Japanese
            // handler.
            Logger.Log.Debug("メニュー「英語」選択 END");

            //再起動要求フラグを立てる。
            this.core.RequireApplicationRestart = true;

            //本体を完全終了し、再起動する。
            this.Close();
        }

        /// <summary>
        /// 標準キャンペーンを追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmStandardCampaignEntry_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「標準キャンペーンを追加」選択 START");
            // 採番をクリアするために追加を入れる。
            this.IsNewLineEditGridMain(true);
            // "Standard" is the campaign type passed to the add form. The campaign grid is passed
            // by reference, and IsNewLineEditGridMain(true) has already run.
            core.ShowSS07CampaignAdd(ref this.UcCampaignTab_GridView, "Standard");
            Logger.Log.Debug("メニュー「標準キャンペーンを追加」選択 END");
        }

        /// <summary>
        /// アプリダウンロードキャンペーンを追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmAppCampaignEntry_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「アプリダウンロードキャンペーンを追加」選択 START");
            // Same sequence as the standard campaign add. Only the type string "MobileApp"
            // differs.
            this.IsNewLineEditGridMain(true);
            core.ShowSS07CampaignAdd(ref this.UcCampaignTab_GridView, "MobileApp");
            Logger.Log.Debug("メニュー「アプリダウンロードキャンペーンを追加」選択 END");
        }

        /// <summary>
        /// 動的検索連動型広告キャンペーンを追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmDasCampaignEntry_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「動的検索連動型広告キャンペーンを追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // Same sequence with the type string "Das".
            core.ShowSS07CampaignAdd(ref this.UcCampaignTab_GridView, "Das");
            Logger.Log.Debug("メニュー「動的検索連動型広告キャンペーンを追加」選択 END");
        }

        /// <summary>
        /// 下位一括入力（キャンペーン）
        /// [arg1] MainContext
        /// </summary>
        private void btnMultipleLowerCampaignEdit_Click(object sender, EventArgs e)
        {
            // The four bulk-input handlers differ only in the component type. Each passes false
            // and TargetListType.DEFAULT, and none of them logs.
            this.openMultipleLowerEntityEdit(ComponentType.Campaign, false, TargetListType.DEFAULT);
        }

        /// <summary>
        /// 下位一括入力（キーワード）
        /// [arg1] MainContext
        /// </summary>
        private void btnMultipleLowerKeyWordEdit_Click(object sender, EventArgs e)
        {
            // Bulk input for keywords.
            this.openMultipleLowerEntityEdit(ComponentType.KEYWORD, false, TargetListType.DEFAULT);
        }

        /// <summary>
        /// キーワードを追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCriterionAdd_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「キーワードを追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // Unlike the campaign, ad group and negative adds, the criterion add passes its grid
            // without ref.
            core.ShowSS07AdGroupCriterionAdd(this.UcCriterionTab_GridView);
            Logger.Log.Debug("メニュー「キーワードを追加」選択 END");
        }

        /// <summary>
        /// 除外キーワードを追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabNegativeAdd_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「除外キーワードを追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // The tab add passes true, the same value as the campaign-level negative add below.
            core.ShowSS07NegativeAdd(ref this.UcNegativeTab_GridView, true);
            Logger.Log.Debug("メニュー「除外キーワードを追加」選択 END");
        }

        /// <summary>
        /// 除外キーワードを追加（キャンペーン）
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmNegativeEntryToCampaign_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「除外キーワードを追加（キャンペーン）」選択 START");
            this.IsNewLineEditGridMain(true);
            // Passes true. The ad group variant below differs only by passing false.
            core.ShowSS07NegativeAdd(ref this.UcNegativeTab_GridView, true);
            Logger.Log.Debug("メニュー「除外キーワードを追加（キャンペーン）」選択 END");
        }

        /// <summary>
        /// 除外キーワードを追加（広告グループ）
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmNegativeEntryToAdGroup_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「除外キーワードを追加（広告グループ）」選択 START");
            this.IsNewLineEditGridMain(true);
            // Passes false. This boolean is the only difference from the campaign-level negative
            // add.
            core.ShowSS07NegativeAdd(ref this.UcNegativeTab_GridView, false);
            Logger.Log.Debug("メニュー「除外キーワードを追加（広告グループ）」選択 END");
        }

        /// <summary>
        /// 下位一括入力（広告）
        /// [arg1] MainContext
        /// </summary>
        private void btnMultipleLowerAdEdit_Click(object sender, EventArgs e)
        {
            // Bulk input for ads.
            this.openMultipleLowerEntityEdit(ComponentType.AD, false, TargetListType.DEFAULT);
        }

        /// <summary>
        /// 広告を追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabAdAdd_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告を追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // The tab add passes "Extended", so it behaves the same as the extended text ad menu
            // item below.
            core.ShowSS07AdAdd(this.UcAdTab_GridView, "Extended");
            Logger.Log.Debug("メニュー「広告を追加」選択 END");
        }

        /// <summary>
        /// 拡大テキスト広告を追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmExtendedTextAdEntry_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「拡大テキスト広告を追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // Same call as the tab's ad add, including the "Extended" type.
            core.ShowSS07AdAdd(UcAdTab_GridView, "Extended");
            Logger.Log.Debug("メニュー「拡大テキスト広告を追加」選択 END");
        }

        /// <summary>
        /// アプリ広告を追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmAppAdEntry_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「アプリ広告を追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // Ad add with type string "App". Otherwise identical to the other ad adds.
            core.ShowSS07AdAdd(UcAdTab_GridView, "App");
            Logger.Log.Debug("メニュー「アプリ広告を追加」選択 END");
        }

        /// <summary>
        /// 動的検索連動型広告を追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmDasAdEntry_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「動的検索連動型広告を追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // Ad add with type string "Das".
            core.ShowSS07AdAdd(UcAdTab_GridView, "Das");
            Logger.Log.Debug("メニュー「動的検索連動型広告を追加」選択 END");
        }

        /// <summary>
        /// 広告グループを追加
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabAdGroupAdd_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告グループを追加」選択 START");
            this.IsNewLineEditGridMain(true);
            // The ad group grid is passed by reference, as the campaign add does with its grid.
            core.ShowSS07AdGroupAdd(ref this.UcAdGroupTab_GridView);
            Logger.Log.Debug("メニュー「広告グループを追加」選択 END");
        }

        /// <summary>
        /// 下位一括入力（広告グループ）
        /// [arg1] MainContext
        /// </summary>
        private void btnMultipleLowerAdGroupEdit_Click(object sender, EventArgs e)
        {
            // Bulk input for ad groups.
            this.openMultipleLowerEntityEdit(ComponentType.AdGroup, false, TargetListType.DEFAULT);
        }

        /// <summary>
        /// キーワードを削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCriterionDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「キーワードを削除」選択 START");
            // Only the log text differs from the other delete handlers. The deletion itself is the
            // shared GridDelete.
            this.GridDelete();
            Logger.Log.Debug("メニュー「キーワードを削除」選択 END");
        }

        /// <summary>
        /// 除外キーワードを削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabNegativeDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「除外キーワードを削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「除外キーワードを削除」選択 END");
        }

        /// <summary>
        /// 対象外キーワードリスト関連付けを削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCampaignSharedSetDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「対象外キーワードリスト関連付けを削除」選択 START");
            // Logs its own label, then runs the same shared GridDelete.
            this.GridDelete();
            Logger.Log.Debug("メニュー「対象外キーワードリスト関連付けを削除」選択 END");
        }

        /// <summary>
        /// 広告を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabAdDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告を削除」選択 END");
        }

        /// <summary>
        /// 広告グループを削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabAdGroupDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告グループを削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告グループを削除」選択 END");
        }

        /// <summary>
        /// キャンペーンを削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCampaignDelete_Click(object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「キャンペーンを削除」選択 START");
            // Deleting campaigns from this menu uses the same GridDelete as every other entity.
            this.GridDelete();
            Logger.Log.Debug("メニュー「キャンペーンを削除」選択 END");
        }

        /// <summary>
        /// 広告オプション(クイックリンク)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabFeedItemLinkDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告オプション(クイックリンク)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告オプション(クイックリンク)を削除」選択 END");
        }

        /// <summary>
        /// 広告オプション（電話番号）を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabFeedItemTelDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告オプション（電話番号）を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告オプション（電話番号）を削除」選択 END");
        }

        /// <summary>
        /// 広告オプション（テキスト補足）を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabFeedItemCalloutTextDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告オプション（テキスト補足）を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告オプション（テキスト補足）を削除」選択 END");
        }

        /// <summary>
        /// 広告オプション（カテゴリ補足オプション）を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsAdOptionStructuredSnippet_Delete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告オプション（カテゴリ補足オプション）を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告オプション（カテゴリ補足オプション）を削除」選択 END");
        }

        /// <summary>
        /// ターゲティング地域を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTargetGeo_Delete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「ターゲティング地域を削除」選択 START");
            // Uses the shared GridDelete. Only the log text is specific to target regions.
            this.GridDelete();
            Logger.Log.Debug("メニュー「ターゲティング地域を削除」選択 END");
        }

        /// <summary>
        /// ターゲティング曜日・時間帯を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTargetDateTime_Delete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「ターゲティング曜日・時間帯を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「ターゲティング曜日・時間帯を削除」選択 END");
        }

        /// <summary>
        /// 広告グループ(クイックリンク)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQuickLinkAdgDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告グループ(クイックリンク)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告グループ(クイックリンク)を削除」選択 END");
        }

        /// <summary>
        /// 広告グループ(電話番号)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTelAdgDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告グループ(電話番号)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告グループ(電話番号)を削除」選択 END");
        }

        /// <summary>
        /// キャンペーン(クイックリンク)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQuickLinkCmpDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「キャンペーン(クイックリンク)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「キャンペーン(クイックリンク)を削除」選択 END");
        }

        /// <summary>
        /// キャンペーン(電話番号)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTelCmpDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「キャンペーン(電話番号)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「キャンペーン(電話番号)を削除」選択 END");
        }

        /// <summary>
        /// ターゲットリスト(関連付け)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRetargetingRelationDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「ターゲットリスト(関連付け)を削除」選択 START");
            // Uses the shared GridDelete. Only the log text is specific to target list
            // associations.
            this.GridDelete();
            Logger.Log.Debug("メニュー「ターゲットリスト(関連付け)を削除」選択 END");
        }

        /// <summary>
        /// ターゲットリスト(共有ライブラリ)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsRetargtingDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「ターゲットリスト(共有ライブラリ)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「ターゲットリスト(共有ライブラリ)を削除」選択 END");
        }

        /// <summary>
        /// [Move from SS-06-2 MainContext]
        /// メニュー「選択行削除」選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsGridDelete_Click(object sender, System.EventArgs e)
        {
            // The only delete handler here that writes no START or END log lines.
            this.GridDelete();
        }

        /// <summary>
        /// 対象外キーワードリストを削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabAccountSharedDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「対象外キーワードリストを削除」選択 START");
            // Uses the shared GridDelete. Only the log text is specific to the excluded keyword
            // list.
            this.GridDelete();
            Logger.Log.Debug("メニュー「対象外キーワードリストを削除」選択 END");
        }

        /// <summary>
        /// 対象外キーワードリスト(詳細)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabSharedCriterionDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「対象外キーワードリスト(詳細)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「対象外キーワードリスト(詳細)を削除」選択 END");
        }

        /// <summary>
        /// 広告表示オプション(クイックリンク)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsQuickLinkRelDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告表示オプション(クイックリンク)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告表示オプション(クイックリンク)を削除」選択 END");
        }

        /// <summary>
        /// 広告表示オプション(電話番号)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsTelRelDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告表示オプション(電話番号)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告表示オプション(電話番号)を削除」選択 END");
        }

        /// <summary>
        /// 広告表示オプション(テキスト補足)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsCalloutTextRelDelete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告表示オプション(テキスト補足)を削除」選択 START");
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告表示オプション(テキスト補足)を削除」選択 END");
        }

        /// <summary>
        /// 広告表示オプション(カテゴリ補足オプション)を削除
        /// [arg1] MainContext
        /// </summary>
        /// <remarks></remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsAdOptionRelStructuredSnippet_Delete_Click(System.Object sender, System.EventArgs e)
        {
            Logger.Log.Debug("メニュー「広告表示オプション(カテゴリ補足オプション)を削除」選択 START");
            // The last of the delete handlers. Like the others, it differs only in its log text.
            this.GridDelete();
            Logger.Log.Debug("メニュー「広告表示オプション(カテゴリ補足オプション)を削除」選択 END");
        }

        /// <summary>
        /// 設定・参考ターゲティング地域を設定・更新・参照
        /// [arg1] MainContext
        /// </summary>
        private void tsTargetGeo_Set_Add_Click(object sender, EventArgs e)
        {
            Logger.Log.Debug("メニュー「ターゲティング地域を設定・更新・参照」選択 START");
            // Opens the target form with no argument. The region handler and the date-time handler
            // make the same call.
            core.ShowSS10TargetAdd();
            Logger.Log.Debug("メニュー「ターゲティング地域を設定・更新・参照」選択 END");
        }

		/// <summary>
		/// 設定・参考ターゲティング曜日・時間帯を設定・更新・参照
		/// [arg1] MainContext
		/// </summary>
		private void tsTargetDateTime_Set_Add_Click(object sender, EventArgs e)
        {
            Logger.Log.Debug("メニュー「ターゲティング曜日・時間帯を設定・更新・参照」選択 START");
            // Same call as the region handler, so both menu items open the target form in the same
            // way.
            core.ShowSS10TargetAdd();
            Logger.Log.Debug("メニュー「ターゲティング曜日・時間帯を設定・更新・参照」選択 END");
        }
    }
}
