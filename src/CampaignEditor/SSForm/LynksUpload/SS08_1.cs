/*
 * Shows, for each account with work not yet sent, a tree of per-entity counts, and lets the user
 * tick accounts and start the upload for them. The load handler reads accounts and their counts
 * through DBConnectForUploadCountComfirm, adds one level-0 row per account with summed counts
 * followed by its entity rows, and ticks the selected account. Only level-0 rows are given a check
 * box. The upload button, the select-all box and the backup export all read the account id of
 * those rows. Column positions come from a GridColumnIndexEntity that is cached once and shared by
 * every instance of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;

using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using static CampaignEditor.Common.Logger;

namespace CampaignEditor.SSForm.LynksUpload
{
    public partial class SS08_1 : BaseForm
    {
        /// <summary>
        /// Static, so the column indices are read once from the first form's grid and reused by
        /// later instances; this works only while every instance's grid has the same named columns.
        /// </summary>
        private static GridColumnIndexEntity _colIndex;
        private GridColumnIndexEntity ColIndex
        {
            get { return _colIndex ?? (_colIndex = new GridColumnIndexEntity(this.UploadCountFlexGrid)); }
        }
        /// <summary>
        /// Static and built once, so later instances reuse the names that were looked up when the
        /// first form was constructed.
        /// </summary>
        private static TreeDefineDto[] _treeDefines;
        private long _selectedAccountId;
        private UploadModes _uploadMode;
        private CoreLogic _core;
        private int _listAccountCount = 0;
        /// <summary>
        /// AccountDirect limits the database query to the selected account; SelectAccount passes -1
        /// in its place.
        /// </summary>
        public enum UploadModes
        {
            SelectAccount,
            AccountDirect
        }

        internal SS08_1(CoreLogic core, UploadModes uploadMode)
        {
            InitializeComponent();
            this.Icon = CampaignEditor.Properties.Resources.frmIcon;

            if (this.DesignMode)
                return;

            _core = core;
            // MyCore must be set before CreateTreeDefines runs, because the TreeDefineDto
            // constructors call it to look up item names.
            TreeDefineDto.MyCore = core;
            // ツリー形式で表示する項目を定義する
            _treeDefines = _treeDefines ?? (_treeDefines = CreateTreeDefines());
            _uploadMode = uploadMode;

            // グリッドのヘッダーラベルを定義ファイルから設定する
            this.UploadCountFlexGrid.Rows[0][ColIndex.LynksCount] = _core.GetDisplayValue("UploadCountComfirmListHeader", "LynksCount");
            this.UploadCountFlexGrid.Rows[0][ColIndex.YceDbCount] = _core.GetDisplayValue("UploadCountComfirmListHeader", "YceDbCount");
            this.UploadCountFlexGrid.Rows[0][ColIndex.ErrorCount] = _core.GetDisplayValue("UploadCountComfirmListHeader", "ErrorCount");

            // Set after InitializeComponent, so this height replaces the size that the resources
            // apply.
            this.Height = 725;
        }

        /// <summary>
        /// Defines the row layout shown under each account. The ids start at 1 and rise by one in
        /// array order, so ordering by id keeps array order. The load handler relies on that when
        /// it pairs each returned count row with the define at the same index. Entries built from
        /// TreeItemNameTypes are heading rows; they pass false, which GetGridRowData uses to leave
        /// their count cells blank.
        /// </summary>
        private TreeDefineDto[] CreateTreeDefines()
        {
            int id = 1;
            return new TreeDefineDto[]
            {
                // treeLevel 0
                new TreeDefineDto(id++, 0, TreeItemNameTypes.Account, false),
                // treeLevel 1
                new TreeDefineDto(id++, 1, TreeItemNameTypes.CampaignHeader, false),
                new TreeDefineDto(id++, 2, UploadEntities.Campaign),
                new TreeDefineDto(id++, 2, TreeItemNameTypes.CampaignSetup, false),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignBidMultiplier),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignQuickLink),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignCallExtension),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignCalloutText),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignStructuredSnippet),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignNegativeKeyword),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignSharedSet),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignTargetingGeo),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignTargetingSchedule),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignTagetingRetargetingList),
                new TreeDefineDto(id++, 3, UploadEntities.CampaignTargetingPageFeed),
                new TreeDefineDto(id++, 1, TreeItemNameTypes.AdGroupHeader, false),
                new TreeDefineDto(id++, 2, UploadEntities.AdGroup),
                new TreeDefineDto(id++, 2, TreeItemNameTypes.AdGroupSetup, false),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupBidMultiplier),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupQuickLink),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupCallExtension),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupCalloutText),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupStructuredSnippet),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupNegativeKeyword),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupTagetingRetargetingList),
                new TreeDefineDto(id++, 3, UploadEntities.AdGroupTargetingPageFeed),
                new TreeDefineDto(id++, 2, UploadEntities.AdGroupAd),
                new TreeDefineDto(id++, 2, UploadEntities.AdGroupCriterion),
                new TreeDefineDto(id++, 1, UploadEntities.QuickLinkOption),
                new TreeDefineDto(id++, 1, UploadEntities.TelNumberOption),
                new TreeDefineDto(id++, 1, UploadEntities.CalloutTextOption),
                new TreeDefineDto(id++, 1, UploadEntities.StructuredSnippet),
                new TreeDefineDto(id++, 1, UploadEntities.RetargetingList),
                new TreeDefineDto(id++, 1, UploadEntities.AccountShared),
                new TreeDefineDto(id++, 1, UploadEntities.SharedCriterion),
                new TreeDefineDto(id++, 1, UploadEntities.PageFeed),
                new TreeDefineDto(id++, 1, UploadEntities.Label),
                new TreeDefineDto(id++, 1, UploadEntities.DynamicAds)
                {IsDynamicAds = true},
                new TreeDefineDto(id++, 1, UploadEntities.DynamicAdsDetail)
                {IsDynamicAds = true},
            };
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void SS08_0_Load(object sender, EventArgs e)
        {
            // 待機ダイアログ表示中
            _core.ShowWaitingForm();
            try
            {
                // リンクス未アップ件数を確認するアカウントを取得
                _core.GetSelectTreeAccount(out _selectedAccountId);
                // DBコネクトの作成
                var dbCore = new DBConnectForUploadCountComfirm();
                // リンクス未アップ件数があるアカウント情報（searchlink_account,error_count）取得
                var accounts = dbCore.GetEditedAccountInfosWithError(this._uploadMode == UploadModes.AccountDirect? _selectedAccountId: -1);
                // Nothing to show, so the form closes and the calling screen is brought back
                // instead of showing an empty grid.
                if (accounts.Length == 0)
                {
                    _core.Message("Message", "W0064", this, MessageBoxButtons.OK, 0); // リンクス未出力がありません。
                    WindowState = FormWindowState.Minimized;
                    Close();
                    _core.ss03_1.Activate();     //SS03_1の再表示
                    return;
                }
                // grid表示用の情報オブジェクトを作成
                var displayList = new List<TreeItemDto>();
                // The selected account goes first, then the rest by descending id; for ids 5, 9
                // and 12 with 9 selected, the order is 9, 12, 5.
                List<DBConnectForUploadCountComfirm.AccountInfoDto> sortedAccounts = new List<DBConnectForUploadCountComfirm.AccountInfoDto>(accounts.Where(a => a.AccountId == _selectedAccountId));
                sortedAccounts.AddRange(accounts.Where(a => a.AccountId != _selectedAccountId).OrderBy(a => -a.AccountId));
                foreach (var account in sortedAccounts)
                {
                    // One count row comes back per define, in id order, which matches the index
                    // order of _treeDefines.
                    var treeItems = dbCore.GetUploadCountInfos<TreeDefineDto, TreeItemDto>(account, _treeDefines.OrderBy(a => a.EntityId), Editor.IsValidDynamicAds);
                    for (var i = 0; i < treeItems.Length; i++)
                    {
                        // Level-0 rows carry no item name of their own, so the account row is
                        // labelled "id:name", for example "12:Shop".
                        treeItems[i].TreeLevel = _treeDefines[i].TreeLevel;
                        treeItems[i].ItemName = (_treeDefines[i].TreeLevel != 0) ? _treeDefines[i].ItemName : $"{account.AccountId}:{account.AccountName}";
                    }
                    // treeLevel0の行はリンクス出力数/DB出力数/エラー件数。treeLevel0以外はs_entity_work_*_countの値を書式化したもの
                    // treeLevel0の件数サマリー
                    treeItems[0].LynksCount = treeItems.Where(a => a.TreeLevel != 0).Sum(a => a.LynksCount);
                    treeItems[0].YceDbCount = treeItems.Where(a => a.TreeLevel != 0).Sum(a => a.YceDbCount);
                    treeItems[0].ErrorCount = treeItems.Where(a => a.TreeLevel != 0).Sum(a => a.ErrorCount);
                    // The account row now holds the totals of all its child rows. An account whose
                    // upload total is zero is left out, even when it has errors.
                    if (treeItems[0].LynksCount != 0)
                    {
                        displayList.AddRange(treeItems);
                    }
                }

                // Reached when every account summed to zero uploads, which the first empty check
                // cannot catch.
                if (displayList.Count == 0)
                {
                    _core.Message("Message", "W0064", this, MessageBoxButtons.OK, 0); // リンクス未出力がありません。
                    WindowState = FormWindowState.Minimized;
                    Close();
                    _core.ss03_1.Activate();     //SS03_1の再表示
                    return;
                }

                SetGrid(displayList);

                this.UploadCountFlexGrid.AutoSizeCols(ColIndex.LynksCount, ColIndex.ErrorCount, 0);

                // ルート要素数が1よりも大きい場合はツリー表示
                if (displayList.Where(a => a.TreeLevel == 0).Count() != 1)
                {
                    // Only runs when more than one account row exists. Level 0 is applied last, so
                    // it decides the final outline state.
                    this.UploadCountFlexGrid.Tree.Show(2);
                    this.UploadCountFlexGrid.Tree.Show(1);
                    this.UploadCountFlexGrid.Tree.Show(0);
                }

                //20190130　デフォルトのチェックが選択中のアカウント情報のみしか表示されていなかったので、
                //　　　　　　選択アカウント以外の情報も表示するように機能改善　/////////////
                if (displayList.Any(a => a.AccountId == _selectedAccountId))
                {
                    // Ticks the first root row whose account is the selected one and stops; every
                    // other account stays unticked.
                    foreach (Row row in UploadCountFlexGrid.Rows)
                    {
                        if (row.IsNode)
                        {
                            var treeLevel = (int)UploadCountFlexGrid.GetData(row.Index, ColIndex.TreeLevel);
                            var accountId = (long)UploadCountFlexGrid.GetData(row.Index, ColIndex.AccountId);
                            //選択アカウントの情報をすべてチェックにする。
                            if (treeLevel == 0 && accountId == _selectedAccountId)
                            {
                                row.Node.Checked = CheckEnum.Checked;
                                break;
                            }
                        }
                    }
                }

                // The number of account rows is the denominator of the "checked/total" label and
                // the target of select-all.
                _listAccountCount = displayList.Where(a => a.TreeLevel == 0).Count();
                dispSelectCount(_listAccountCount);
            }
            catch
            {
                throw;
            }
            finally
            {
                // 待機ダイアログ表示終了
                _core.CloseWaitingForm();
            }
        }

        /// <summary>
        /// リンクスアップロードボタン押下
        /// </summary>
        private void btnGetLynksData_Click(object sender, EventArgs e)
        {
            // The flag is cleared in finally, so every early return below resets it as well.
            Editor.IsProcessing = true;

            try
            {
                // ポインタが砂時計になる(マウスビジー)
                var ffg = UploadCountFlexGrid;

                //連携中は、呼び出さない
                if (AccountInformation.IsSynchronizing)
                {
                    _core.Message("Message", "W0067", this, MessageBoxButtons.OK, 0); //SQLiteが絶賛操作中です。時間をおいてから再実行してください。
                    return;
                }

                //直近の全角半角の情報を取り込む。
                DBAccess.Data.DBAccess.validBundlingQueue.Flush(false);

                //バンドリング連携中は、実行しない
                if (CoreLogic.IsSyncExecuting)
                {
                    // Checked again after the flush, so a sync that started during the flush also
                    // blocks the upload.
                    _core.Message("Message", "W0067", this, MessageBoxButtons.OK, 0); //SQLiteが絶賛操作中です。時間をおいてから再実行してください。
                    return;
                }

                // gridのチェックが入った行をuploadmode.accountidに取得して配列を生成
                var checkedGridItems = new List<UploadCountInfoDto>();
                // Only level-0 rows get a check box in AddTreeNode, so each ticked row is an
                // account row with summed counts.
                for (var i = 0; i < ffg.Rows.Count; i++)
                {
                    if (ffg.Rows[i].IsNode)
                    {
                        if (ffg.Rows[i].Node.Checked == CheckEnum.Checked)
                            checkedGridItems.Add(GridRowCopyToUploadCountInfo(ffg.Rows, i));
                    }
                }
                // 配列に値がなかったら終了
                if (checkedGridItems.Count == 0)
                {
                    // Shown when no account is ticked, before the confirm prompt appears.
                    _core.Message("Message", "W0161", this, MessageBoxButtons.OK, 0); //アップロードを行うアカウントがありません。
                    return;
                }
                // コンファームメッセージを表示して、OKだったら処理継続、そうでなければ終了
                if (DialogResult.Yes != _core.Message("Message", "Q0013", this, MessageBoxButtons.YesNo, 1))// リンクスに出力します。よろしいですか？(はい/いいえ)
                    return;
                // ゲストハウスIDの確認（経験浅いSSへの対応）
                if (!InputGuestHouseId()) { 
                    return;
                }

                // 次の処理へ
                _core.CallLynksUpload(checkedGridItems.Select(a => a.AccountId).ToList());
                // The form closes only after the upload call returns; cancelling the prompt or the
                // id check keeps it open with the ticks intact.
                Close();
            }
            finally
            {
                // ポインタが砂時計じゃなくなる（マウスビジー解除）
                Editor.IsProcessing = false;
            }
        }
        // 経験浅いSSへの対応（ゲストハウスIDの確認）
        private bool InputGuestHouseId() {
            // The same box is reused on each pass of the loop, so the error text set after a wrong
            // entry is shown on the next prompt.
            var ib = new InputBox(this, _core.CAPTION, "確認のため、ログインしているゲストハウスIDを入力してください。", InputBox.ButtomDisplayPattern.OKCancel);
            string inputGh = string.Empty;
            bool result = true;
            while (true) { 
                inputGh = string.Empty;
                // Cancel leaves the loop with false, and the upload button returns without
                // uploading.
                if (!ib.InputTextAndCheckOK(out inputGh)) {
                    result = false;
                    return result;
                }
                // Only an exact, non-empty match with ToolsID ends the loop; any other entry,
                // blank included, asks again.
                if (!string.IsNullOrEmpty(inputGh) && inputGh == _core.ToolsID) { 
                    break;
                }
                // 間違って入力しているので、再入力を促す
                ib.ErrorLabelText = "入力内容に誤りがあります。" + Environment.NewLine + "再度、ゲストハウスIDを入力してください。";
            }
            // Reached only after a match, so the logged value always equals ToolsID and the method
            // returns true.
            Logger.Log.Info("ゲストハウスIDに「" + inputGh + "」が入力されました。");
            
            return result;
        }

        private void UploadCountFlexGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys open or close tree nodes only in the name column; in other columns they
            // keep their normal cell movement.
            if (UploadCountFlexGrid.Col == ColIndex.ItemName)
            {
                if (e.KeyData == Keys.Left || e.KeyData == Keys.Right)
                {
                    var ffg = UploadCountFlexGrid;
                    var row = ffg.Rows[ffg.Row];
                    if (row.IsNode)
                    {
                        // Right expands the current node and Left collapses it.
                        row.Node.Expanded = e.KeyData == Keys.Right;
                    }
                }
            }
        }

        #region Private Methods
        private UploadCountInfoDto GridRowCopyToUploadCountInfo(RowCollection rows, int rowIndex)
        {
            // Convert turns a null cell into 0. Rows copied here are level-0 rows, which
            // GetGridRowData always fills with counts.
            return new UploadCountInfoDto()
            {
                AccountId = System.Convert.ToInt64(rows[rowIndex][ColIndex.AccountId]),
                LynksCount = System.Convert.ToInt32(rows[rowIndex][ColIndex.LynksCount]),
                YceDbCount = System.Convert.ToInt32(rows[rowIndex][ColIndex.YceDbCount]),
                ErrorCount = System.Convert.ToInt32(rows[rowIndex][ColIndex.ErrorCount])
            };
        }

        private void SetGrid(IEnumerable<TreeItemDto> treeItems)
        {
            var ffg = UploadCountFlexGrid;

            // 表示データをgridにセット
            ffg.Rows.Count = 1;            // ヘッダーは残して行削除
            // Clears rows below the header, so calling this again rebuilds the grid instead of
            // adding to it.
            ffg.ExtendLastCol = true;      // 隙間開かないように
            ffg.Styles.Normal.TextAlign = TextAlignEnum.LeftCenter; // 左寄せ
            ffg.Styles.Normal.Border.Style = BorderStyleEnum.None;   // 枠線消し
            // ツリー設定
            ffg.Tree.Column = 0;
            ffg.Tree.Style = TreeStyleFlags.SimpleLeaf;

            // 要素追加とハイライト表示
            foreach (var treeItem in treeItems)
            {
                // Items are added in list order, so each account's row is followed by its own
                // entity rows until the next level-0 row.
                var rowIndex = AddTreeNode(treeItem);
                if (treeItem.ErrorCount != 0)
                {
                    // エラー件数が1以上なら赤くして太字に
                    ffg.GetCellRange(rowIndex, ColIndex.ErrorCount).StyleNew.BackColor = Color.LightPink;
                    // A new Font is built from the cell's own style font, so only the weight
                    // changes. The name cell of the same row is made bold as well, so error rows
                    // stand out in the tree.
                    ffg.GetCellRange(rowIndex, ColIndex.ErrorCount).StyleNew.Font = new Font(ffg.GetCellRange(rowIndex, ColIndex.ErrorCount).StyleNew.Font, FontStyle.Bold);
                    ffg.GetCellRange(rowIndex, ColIndex.ItemName).StyleNew.Font = new Font(ffg.GetCellRange(rowIndex, ColIndex.ItemName).StyleNew.Font, FontStyle.Bold);
                }
            }
        }

        private int AddTreeNode(TreeItemDto treeItem)
        {
            var ffg = UploadCountFlexGrid;

            // AddItem fills the columns in array order, so the values from GetGridRowData must
            // follow the grid's column order.
            ffg.AddItem(treeItem.GetGridRowData());
            var rowIndex = ffg.Rows.Count - 1;
            var row = ffg.Rows[rowIndex];
            row.IsNode = true;
            row.AllowEditing = false;
            row.Node.Level = treeItem.TreeLevel;
            // Only account rows get a check box and can be edited; entity rows stay read-only and
            // have no check box.
            if (treeItem.TreeLevel == 0)
            {
                row.Node.Checked = CheckEnum.Unchecked;  // チェックボックスはTreeLevel == 0だけに表示。未チェックの状態にする
                row.AllowEditing = true;
            }
            return rowIndex;
        }


        /// <summary>
        /// Keeps the "checked/total" label and the select-all box in step with each manual tick.
        /// </summary>
        private void UploadCountFlexGrid_CellChecked(object sender, RowColEventArgs e)
        {
            dispSelectCount(_listAccountCount);
        }

        /// <summary>
        /// Counts ticked and unticked rows below the header and sets select-all to match. Rows
        /// without a check box count as neither. With three accounts and two ticked, the box
        /// becomes Indeterminate and the label reads "2/3".
        /// </summary>
        private void dispSelectCount(int maxCount)
        {
            var ffg = UploadCountFlexGrid;

            if (ffg.Rows.Count < 1)
            {
                this.lblCount.Text = "";
                return;
            }

            int checkCount = 0;
            int unCheckCount = 0;
            // Starts at 1 to skip the header row.
            for (int row = 1; row < ffg.Rows.Count; row++)
            {
                if (ffg.Rows[row].IsNode && ffg.Rows[row].Node.Checked == CheckEnum.Checked)
                {
                    checkCount += 1;
                }
                else if (ffg.Rows[row].IsNode && ffg.Rows[row].Node.Checked == CheckEnum.Unchecked)
                {
                    unCheckCount += 1;
                }
            }

            //件数が選択件数と同じだったら
            if (checkCount == maxCount)
            {
                // Every account is ticked, so select-all shows as checked; none ticked shows as
                // unchecked.
                chkSelect.CheckState = CheckState.Checked;
            }
            //件数が選択件数と同じでないけど、未選択と選択件数が同じなら
            else if (unCheckCount == maxCount)
            {
                chkSelect.CheckState = CheckState.Unchecked;
            }
            //どちらも同数出なかったら
            else
            {
                chkSelect.CheckState = CheckState.Indeterminate;
            }

            // The total is the account count saved at load, not the number of grid rows.
            this.lblCount.Text = checkCount.ToString() + "/" + maxCount.ToString();

        }

        private void btnBackUpExport_Click(object sender, EventArgs e)
        {
            // Builds a map from account id to the row's name text ("id:name") for every level-0
            // row, ticked or not, and uses it as the list of accounts to export.
            var targetAccounts = UploadCountFlexGrid.Rows.Cast<Row>()
                .Where(row => row.IsNode && row.Node.Level == 0)
                .ToDictionary(row => Convert.ToInt64(row[ColIndex.AccountId]), row => row[ColIndex.ItemName].ToString());
            var fbd = new FolderBrowserDialog();

            // The folder dialog opens in the user's documents folder; cancelling it ends the
            // export before the export form is created.
            fbd.Description = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "Folders");
            fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (fbd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The export form is shown modally and disposed when it closes.
            using (var frmCsvExportAll = new SSForm.CSV.frmCsvExportAll(_core, fbd.SelectedPath, targetAccounts))
            {
                frmCsvExportAll.ShowDialog();
            };
        }

        /// <summary>
        /// Ticks or unticks every account row to match the box. The Indeterminate state changes no
        /// rows and only recounts.
        /// </summary>
        private void chkSelect_CheckedChanged(object sender, EventArgs e)
        {
            var ffg = UploadCountFlexGrid;

            if (ffg.Rows.Count < 1)
            {
                return;
            }

            // Only rows whose state is the opposite are changed; rows without a check box are left
            // alone.
            if (chkSelect.CheckState == CheckState.Checked)
            {
                for (int row = 1; row < ffg.Rows.Count; row++)
                {
                    if (ffg.Rows[row].IsNode && ffg.Rows[row].Node.Checked == CheckEnum.Unchecked)
                    {
                        ffg.Rows[row].Node.Checked = CheckEnum.Checked;
                    }
                }
            }
            else if (chkSelect.CheckState == CheckState.Unchecked)
            {
                for (int row = 1; row < ffg.Rows.Count; row++)
                {
                    if (ffg.Rows[row].IsNode && ffg.Rows[row].Node.Checked == CheckEnum.Checked)
                    {
                        ffg.Rows[row].Node.Checked = CheckEnum.Unchecked;
                    }
                }
            }

            // The recount can set the box back to Indeterminate if the rows no longer match it.
            dispSelectCount(_listAccountCount);
        }
        #region Grid列挿入順指定用クラス
        // grid表示用の情報オブジェクト
        private sealed class TreeDefineDto : UploadCountDefineDto
        {
            /// <summary> 表示データ保持Dto </summary>
            public TreeDefineDto(int entityId, int treeLevel, UploadEntities uploadEntity, bool isCountSet = true)
                : base(entityId, uploadEntity, isCountSet)
            {
                // The name is looked up under the entity's enum name, so every UploadEntities
                // value used in the defines needs an entry there.
                this.TreeLevel = treeLevel;
                this.ItemName = MyCore.GetDisplayValue("UploadCOuntFomfirmListItemName", uploadEntity.ToString());
            }
            /// <summary> 表示データ保持Dto </summary>
            public TreeDefineDto(int entityId, int treeLevel, TreeItemNameTypes itemNameType, bool isCountSet = true)
                : base(entityId, default(UploadEntities), isCountSet)
            {
                this.TreeLevel = treeLevel;
                // Account rows get an empty name here; the load handler replaces it with "id:name"
                // for each account.
                this.ItemName = (itemNameType == TreeItemNameTypes.Account) ? string.Empty : MyCore.GetDisplayValue("UploadCOuntFomfirmListItemName", itemNameType.ToString());
            }
            /// <summary>
            /// The setter is public and the getter is private, so only these constructors read it;
            /// it has to be set before any define is built.
            /// </summary>
            public static CoreLogic MyCore { private get; set; }
            public int TreeLevel { get; set; }
            public string ItemName { get; set; }
        }

        /// <summary> treeLevel0はアカウント </summary>
        private enum TreeItemNameTypes
        {
            Account,
            CampaignHeader,
            CampaignSetup,
            AdGroupHeader,
            AdGroupSetup,
            Entity
        }

        // grid表示用の情報オブジェクト
        private sealed class TreeItemDto : UploadCountInfoDto
        {
            /// <summary> キャンペーン単位の件数保持Dto </summary>
            public int TreeLevel { get; set; }
            public string ItemName { get; set; }
            /// <summary>
            /// Heading rows that are not account rows get null counts, so their count cells stay
            /// blank. Account rows always show the totals summed at load.
            /// </summary>
            public object[] GetGridRowData()
            {
                return (this.IsCountSeted || this.TreeLevel == 0)
                      ? new object[] { this.ItemName, this.LynksCount, this.YceDbCount, this.ErrorCount, this.AccountId, this.EntityId, this.TreeLevel }
                      : new object[] { this.ItemName, null, null, null, this.AccountId, this.EntityId, this.TreeLevel };
            }
        }

        /// <summary>
        /// Resolves grid columns by name once. The int.MinValue starting values are always replaced
        /// in the constructor.
        /// </summary>
        private class GridColumnIndexEntity
        {
            public int ItemName = int.MinValue;
            public int LynksCount = int.MinValue;
            public int YceDbCount = int.MinValue;
            public int ErrorCount = int.MinValue;
            public int AccountId = int.MinValue;
            public int EntityId = int.MinValue;
            public int TreeLevel = int.MinValue;
            /// <summary>
            /// Each named column must exist in the grid's column collection when this is built.
            /// </summary>
            public GridColumnIndexEntity(C1FlexGrid fg)
            {
                this.ItemName = fg.Cols["ItemName"].Index;
                this.LynksCount = fg.Cols["LynksCount"].Index;
                this.YceDbCount = fg.Cols["YceDbCount"].Index;
                this.ErrorCount = fg.Cols["ErrorCount"].Index;
                this.AccountId = fg.Cols["AccountId"].Index;
                this.EntityId = fg.Cols["EntityId"].Index;
                this.TreeLevel = fg.Cols["TreeLevel"].Index;
            }
        }
        #endregion
        #endregion
    }
}
