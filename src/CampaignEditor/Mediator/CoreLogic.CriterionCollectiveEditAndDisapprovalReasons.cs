/*
 * Edits a batch of keyword rows one at a time, shows grouped review disapproval reasons in a tree
 * grid, lists accounts and adds a campaign from form input, all as parts of CoreLogic. For a bid
 * or status batch edit, SetCriterionsViaFormOne reads the stored row, StoreCriterionsViaFormOne
 * works out and checks the new value with CalcMaxCpc and AdjustMaxCpc, and only a changed row gets
 * undo, redo and update SQL. That SQL runs through commands the caller keeps across calls by ref.
 * The disapproval tree works on the grid stored by SetDisapprovalReasonTreeControl:
 * DispDisapprovalReasonGridView loads the groups, large groups wait behind a dummy row until
 * BeforeCollapse fetches them, and clicks on child rows jump to the matching cell in the main
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Data;
using C1.Win.C1FlexGrid;
using C1.Win.C1Command;
using System.Windows.Forms;
using CampaignEditor.Properties;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Common;
using CampaignEditor.SSForm.Main;
using CampaignEditor.DBAccess.Common;
using static CampaignEditor.DBAccess.Data.DBAccess;
using CampaignEditor.DBAccess;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region メソッド
        #region 一括編集関連

        #region デグレ可能性あり！！
        /// <summary>1件の対象キーワードに対し、一括編集の設定内容「LIST」の対象とする編集値をセットする</summary>
        /// <param name="srcId">編集対象ID</param>
        /// <param name="targetColumn">編集対象カラム名</param>
        /// <param name="settingProperties">一括編集の設定内容</param>
        /// <param name="storeRow">変更対象の行</param>
        private void SetCriterionsViaFormOne(long accountId, long srcId, string targetColumn, CollectiveEditDTO settingProperties, AccountDbDataSet.AdGroupCriterionEntitiesRow storeRow, SQLiteConnection conn, ref SQLiteCommand selectCommand, ref SQLiteCommand updCommand, ref SQLiteCommand insUndoCommand, ref SQLiteCommand delRedoCommand, ref long undoSaveIdMax, List<ValidTargetDTO> validTargetList)
        {
            long? campaignId;
            long? adGroupId;
            long? criterionId;
            int srcUserStatus;
            long? srcMaxCpc;

            // The select command is prepared only on the first call, when selectCommand is null,
            // and later rows reuse it through ref. The call reports through hitFlg whether srcId
            // was found, and its out values feed both the row keys and the change check below.
            bool hitFlg = dbAccess.GetCriterionRowByIdForBatch(selectCommand == null, srcId, targetColumn, conn, ref selectCommand, out campaignId, out adGroupId, out criterionId, out srcUserStatus, out srcMaxCpc);

            storeRow["campaignId"] = campaignId;
            storeRow["adGroupId"] = adGroupId;
            storeRow["criterionId"] = criterionId;

            if (!hitFlg)
            {
                return;
            }

            #region DBから取得した値をnull
            int cnt = storeRow.Table.Columns.Count;
            for (int i = 0; i < cnt; i++)
            {
                storeRow.ItemArray[i] = DBNull.Value;
            }
            #endregion

            // Only a changed value goes on. When StoreCriterionsViaFormOne reports no change, no
            // undo, redo or update SQL runs and nothing is added to validTargetList.
            if (!StoreCriterionsViaFormOne(storeRow, settingProperties, srcUserStatus, srcMaxCpc))
            {
                return;
            }

            // updCommand being null marks the first changed row of the batch. The same flag tells
            // the three setup calls to build their commands, which later rows reuse through ref.
            bool first = updCommand == null;
            if (first)
            {
                // The highest existing undo save id is read once per batch, and each changed row
                // then takes the next number. With a stored maximum of 40, the first three changed
                // rows get 41, 42 and 43.
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "AdGroupCriterionEntitiesUndo");
            }

            undoSaveIdMax = undoSaveIdMax + 1;
            dbAccess.SetCriterionsViaPasteOne_SetupInsertUndoSQLCommand(first, undoSaveIdMax, srcId, conn, ref insUndoCommand);
            dbAccess.SetCriterionsViaPasteOne_SetupDeleteRedoSQLCommand(first, srcId, conn, ref delRedoCommand);
            dbAccess.SetCriterionsViaFormOne_SetupBatchUpdateSQLCommand(first, settingProperties, targetColumn, storeRow, srcId, conn, ref updCommand);

            // The undo insert and the redo delete for srcId both run before the update, so they
            // act on the row while it still holds its old value.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // Only rows that were actually updated reach this list, each marked as a keyword
            // update.
            validTargetList.Add(ValidTargetDTO.Make(ComponentType.KEYWORD, storeRow, ValidTargetDTO.EditType.Update));
        }

        /// <summary>1件の対象キーワードに対し、一括編集の設定内容「LIST」の対象とする編集値をセットする</summary>
        /// <param name="storeRow">変更対象の行</param>
        /// <param name="settingProperties">一括編集の設定内容</param>
        private bool StoreCriterionsViaFormOne(AccountDbDataSet.AdGroupCriterionEntitiesRow storeRow, CollectiveEditDTO settingProperties, int srcUserStatus, long? srcMaxCpc)
        {
            // Returns true only after writing the new value into storeRow. False means the source
            // already holds the requested value.
            switch (settingProperties.EditTarget)
            {
                case CollectiveEditDTO.CollectiveEditTarget.Criterion_MaxCpc:
                    //対象列：除外キーワードの入札単価の場合
                    long? excludeMaxCpcValue = CalcMaxCpc(srcMaxCpc, settingProperties.EditType, settingProperties.Condition, settingProperties.MaxCpcConditionValue);
                    excludeMaxCpcValue = AdjustMaxCpc(settingProperties.EditTarget, excludeMaxCpcValue);
                    // An unchanged value is skipped, and this includes null == null. A Ratio edit
                    // on a null bid returns null and stops here, so the .Value below never sees
                    // null on that path.
                    if (srcMaxCpc == excludeMaxCpcValue)
                    {
                        return false;
                    }
                    // A Fixed edit on a null bid still reaches this line, because
                    // CalcMaxCpc treats null as 0.
                    storeRow.maxCpc = excludeMaxCpcValue.Value;
                    return true;

                // Status edits compare the stored status with the target status as ints. Setting a
                // status the keyword already has returns false, so the row is skipped.
                case CollectiveEditDTO.CollectiveEditTarget.Criterion_UserStatus:
                    //対象列：キーワードのステータスの場合
                    if (srcUserStatus == (int)settingProperties.UserStatusCondition)
                    {
                        //編集対象外
                        return false;
                    }
                    storeRow.userStatus = (int)settingProperties.UserStatusCondition;
                    return true;

                case CollectiveEditDTO.CollectiveEditTarget.AdGroup_MaxCpc:
                case CollectiveEditDTO.CollectiveEditTarget.AdGroup_BidMultiplier:
                case CollectiveEditDTO.CollectiveEditTarget.Ad_UserStatus:
                // Any other target, ad group status included, ends here with an exception, so only
                // Criterion_MaxCpc and Criterion_UserStatus may be routed through this path.
                default:
                    throw new Exception("未実装のEditTargetです。");
            }
        }

        /// <summary>一括編集「編集値の選択種別」と「編集値の計算条件」に応じて編集値を取得</summary>
        /// <param name="editType">編集値の選択種別</param>
        /// <param name="cond">最大CPC計算条件（増減：増額/減額 単位：％ 増減：増額/減額 単位：円）</param>
        /// <param name="input">一括編集の編集値</param>
        /// <returns></returns>
        private long? CalcMaxCpc(long? src, CollectiveEditDTO.MacCpcEditType editType, CollectiveEditDTO.MaxCpcCondition cond, int input)
        {
            // A null bid counts as 0 for Fixed. For example, null with up and 50
            // gives 50.
            long mcpc = src ?? 0;

            // Ratio applies input as a percentage and rounds up. For example, 155 down 10 gives
            // ceiling(155 - 15.5) = 140, and 155 up 10 gives ceiling(170.5) = 171.
            switch (editType)
            {
                //選択種別：編集値の計算
                case CollectiveEditDTO.MacCpcEditType.Ratio:
                    if (src == null)
                    {
                        return null;
                    }

                    if (cond == CollectiveEditDTO.MaxCpcCondition.down)
                    {
                        return (long)Math.Ceiling(mcpc - (((double)mcpc * input) / 100.0));
                    }
                    else if (cond == CollectiveEditDTO.MaxCpcCondition.up)
                    {
                        return (long)Math.Ceiling(mcpc + (((double)mcpc * input) / 100.0));
                    }
                    // A Ratio edit with a condition other than up or down drops out here and gets
                    // the source bid back unchanged.
                    break;

                //選択種別：差額指定
                case CollectiveEditDTO.MacCpcEditType.Fixed:

                    // Fixed works in whole units: 100 down 30 gives 70 and up 30 gives 130. Fix
                    // replaces the bid with input, so fix 30 gives 30 whatever the source was.
                    if (cond == CollectiveEditDTO.MaxCpcCondition.down)
                    {
                        return mcpc - input;
                    }
                    else if (cond == CollectiveEditDTO.MaxCpcCondition.up)
                    {
                        return mcpc + input;
                    }
                    else if (cond == CollectiveEditDTO.MaxCpcCondition.fix)
                    {
                        return input;
                    }
                    break;
            }

            // Returning src for an unmatched type or condition makes the caller see no change and
            // skip the row.
            return src;
        }

        /// <summary>一括編集処理計算後の各列値を調整</summary>
        /// <param name="editTarget">編集対象</param>
        /// <param name="cpc">入札価格（計算値）</param>
        /// <returns>各列の値調整後</returns>
        private long? AdjustMaxCpc(CollectiveEditDTO.CollectiveEditTarget editTarget, long? cpc)
        {
            // A null result, such as a Ratio edit on a null bid, passes through without clamping.
            if (cpc == null)
            {
                return null;
            }

            long co = cpc ?? 0;

            if (editTarget == CollectiveEditDTO.CollectiveEditTarget.AdGroup_MaxCpc)
            {
                // AdGroup_MaxCpc and Criterion_MaxCpc both clamp to the range -99999999 to 999999999. For
                // example, 1500000000 becomes 999999999.
                if (co < -99999999)
                {
                    return -99999999;
                }
                else if (co > 999999999)
                {
                    return 999999999;
                }
            }
            else if (editTarget == CollectiveEditDTO.CollectiveEditTarget.Criterion_MaxCpc)
            {
                if (co < -99999999)
                {
                    return -99999999;
                }
                else if (co > 999999999)
                {
                    return 999999999;
                }
            }
            // Values inside the range, and any target other than the two MaxCpc ones, come back
            // unchanged.
            return cpc;
        }

        #endregion

        /// <summary>一括編集の編集対象に応じて更新カラムの名称を取得する</summary>
        /// <param name="settingProperties">一括編集設定内容</param>
        /// <returns>カラム名</returns>
        private string GetUpdateTargetColumnName(CollectiveEditDTO settingProperties)
        {
            // Several targets share a column name: every status target uses userStatus, while the
            // ad group bid target writes keywordMaxCpc rather than maxCpc.
            switch (settingProperties.EditTarget)
            {
                case CollectiveEditDTO.CollectiveEditTarget.AdGroup_UserStatus:
                    return "userStatus";

                case CollectiveEditDTO.CollectiveEditTarget.AdGroup_MaxCpc:
                    return "keywordMaxCpc";

                case CollectiveEditDTO.CollectiveEditTarget.AdGroup_BidMultiplier:
                    return "bidMultiplier";

                case CollectiveEditDTO.CollectiveEditTarget.Criterion_UserStatus:
                    return "userStatus";

                case CollectiveEditDTO.CollectiveEditTarget.Ad_UserStatus:
                    return "userStatus";
                case CollectiveEditDTO.CollectiveEditTarget.Criterion_MaxCpc:
                    return "maxCpc";

                // A target with no mapping throws here instead of returning a column name.
                default:
                    throw new Exception("未実装のEditTarget");
            }
        }

        #endregion
        #region 審査結果理由用Tree
        /// <summary>
        /// 審査結果理由表示を初期化
        /// </summary>
        /// <param name="disapprovalReasonTree">審査結果理由グリッド</param>
        internal void InitDisapprovalReasonTreeView(ref C1FlexGrid disapprovalReasonTree)
        {
            // The column count goes to zero and then to one, so the grid starts from a single
            // fresh column whatever it held before. That column carries the tree.
            disapprovalReasonTree.Rows.Fixed = 0;
            disapprovalReasonTree.Cols.Fixed = 0;
            disapprovalReasonTree.Cols.Count = 0;

            disapprovalReasonTree.Cols.Count = 1;
            disapprovalReasonTree.Cols[0].TextAlign = TextAlignEnum.LeftCenter;

            disapprovalReasonTree.Tree.Column = 0;
            disapprovalReasonTree.Cols[0].Width = 300;
            disapprovalReasonTree.Styles.Normal.Border.Style = BorderStyleEnum.None;
            disapprovalReasonTree.Styles.Normal.WordWrap = true;

            // SimpleLeaf with an empty line colour draws the tree without connector lines. Row
            // selection with no focus rectangle highlights whole rows.
            disapprovalReasonTree.Tree.Style = TreeStyleFlags.SimpleLeaf;
            disapprovalReasonTree.Tree.LineColor = Color.Empty;
            disapprovalReasonTree.SelectionMode = SelectionModeEnum.Row;
            disapprovalReasonTree.FocusRect = FocusRectEnum.None;

            // 編集不可
            disapprovalReasonTree.AllowEditing = false;

            // 列の幅をコントロールの幅に伸ばす
            disapprovalReasonTree.ExtendLastCol = true;

            // リンクラベルのアクションを登録
            disapprovalReasonTree.MouseClick += disapprovalReasonTreeView_MouseClick;

            // 開閉がいつ動作するか判定
            disapprovalReasonTree.BeforeCollapse += disapprovalReasonTreeView_BeforeCollapse;

            //MouseMoveの設定
            disapprovalReasonTree.MouseMove += disapprovalReasonTreeView_MouseMove;

            //審査結果理由用スタイル
            CellStyle style;
            // InsertDisapprovalReasonNodes puts this style on child rows, and MouseMove measures
            // text with its underlined font to decide where the hand cursor shows.
            style = disapprovalReasonTree.Styles.Add("ReasonNode");
            style.Font = new Font("meiryo", 9, FontStyle.Underline);
            style.ForeColor = Color.Blue;
        }

        /// <summary>
        /// 審査結果理由Treeコントロール取得
        /// </summary>
        /// <param name="treeView"></param>
        internal void SetDisapprovalReasonTreeControl(ref C1FlexGrid treeView)
        {
            // Every other tree method here works on this stored grid, so it has to be set before
            // the tree is filled, cleared or clicked.
            disapprovalReasonTreeView = treeView;
        }

        /// <summary>
        /// 審査結果理由表示グリッドビュー
        /// </summary>
        internal int DispDisapprovalReasonGridView(C1DockingTab tab)
        {
            // With no selected component, or an account id of 0, the grid is left as it is and the
            // count is 0.
            if (this.searchCondition.Component == null || this.searchCondition.Component.AccountID == 0)
            {
                return 0;
            }

            ComponentType? componentType = GetComponentType(tab);      //タブの種類を取得する。
            switch (componentType.Value)
            {
                case ComponentType.Campaign:
                case ComponentType.AdGroup:
                case ComponentType.KEYWORD:
                case ComponentType.AD:
                // The ad option tabs as GetDisapprovalReasonTreeInfo serves them (quick link,
                // ad customizer, phone, callout, structured snippet; the ad customizer for the
                // "text" conversion is inferred).
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_AD_CUSTOMIZER:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    break;
                default:
                    // Any other tab empties the grid and reports no reasons.
                    DisapprovalReasonTreeViewClear();
                    return 0;
            }
            // The same number 30 is the threshold in SetDisapprovalReasonTreeView, above which a
            // group is shown collapsed behind a dummy row.
            Dictionary<string, DisapprovalReasonTreeItemDto> list = dbAccess.GetDisapprovalReasonTreeInfo(this.searchCondition.Component, componentType.Value, 30);
            SetDisapprovalReasonTreeView(list);
            // The count comes from each group's ChildCount, not from the rows drawn, so collapsed
            // groups still count in full.
            return GetDisapprovalReasonCount(list);
        }
        /// <summary>
        /// 審査結果の数をカウントして返す
        /// </summary>
        /// <param name="list">審査結果</param>
        private int GetDisapprovalReasonCount(Dictionary<string, DisapprovalReasonTreeItemDto> list)
        {
            // For example, groups with ChildCount 3 and 45 give 48, and an empty dictionary gives
            // 0.
            int result = 0;
            foreach (DisapprovalReasonTreeItemDto value in list.Values)
            {
                result += value.ChildCount;
            }
            return result;
        }
        /// <summary>
        /// 審査結果理由グリッドクリア
        /// </summary>
        public void DisapprovalReasonTreeViewClear()
        {
            // This leaves the grid with no columns, so SetDisapprovalReasonTreeView restores the
            // single column before it adds rows.
            disapprovalReasonTreeView.Clear();
            disapprovalReasonTreeView.Rows.Count = 0;
            disapprovalReasonTreeView.Cols.Count = 0;
        }
        /// <summary>
        /// 審査結果理由グリッドのデータを登録
        /// </summary>
        /// <param name="list">審査結果理由</param>
        private void SetDisapprovalReasonTreeView(Dictionary<string, DisapprovalReasonTreeItemDto> list)
        {
            // BeginUpdate and EndUpdate bracket the rebuild, so the grid redraws once at the end.
            disapprovalReasonTreeView.BeginUpdate();
            disapprovalReasonTreeView.Rows.Count = 0;
            disapprovalReasonTreeView.Cols.Count = 1;
            disapprovalReasonTreeView.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
            // Groups are added in the order of their dictionary keys. Each becomes a top-level row
            // that holds its DisapprovalReasonTreeItemDto.
            foreach (KeyValuePair<string, DisapprovalReasonTreeItemDto> pair in list.OrderBy(pair => pair.Key).ToList())
            {
                DisapprovalReasonTreeItemDto value = pair.Value;
                Row row = disapprovalReasonTreeView.Rows.Add();
                row[0] = value;
                row.IsNode = true;
                row.Node.Level = 0;

                // Groups with up to 30 children get them inserted at once. Larger groups get one
                // dummy child and start collapsed, and BeforeCollapse loads their real children
                // when they are opened.
                if (value.ChildCount <= 30)
                {
                    InsertDisapprovalReasonNodes(row.Index, value.ChildList);
                }
                else
                {
                    AddDummyComponentNodeForDisapprovalReason(row.Index);
                    row.Node.Collapsed = true;
                }
            }
            // Rows are sized after all inserts, so word-wrapped reason text gets its full height.
            disapprovalReasonTreeView.AutoSizeRows();
            disapprovalReasonTreeView.EndUpdate();
        }
        /// <summary>
        /// 審査結果理由グリッドのデータを登録
        /// </summary>
        /// <param name="baseRowIdx">親行の位置</param>
        /// <param name="childList">審査結果理由</param>
        private void InsertDisapprovalReasonNodes(int baseRowIdx, List<DisapprovalReasonTreeItemChildDto> childList)
        {
            // Blank rows are inserted directly under the parent first and then filled in turn, so
            // children keep the order of childList. An empty list inserts nothing.
            disapprovalReasonTreeView.Rows.InsertRange(baseRowIdx + 1, childList.Count);
            CellStyle style = disapprovalReasonTreeView.Styles["ReasonNode"];
            int i = baseRowIdx + 1;
            foreach (DisapprovalReasonTreeItemChildDto dto in childList)
            {
                Row row = disapprovalReasonTreeView.Rows[i];
                row[0] = dto;
                row.IsNode = true;
                row.Node.Level = 1;
                row.Style = style;
                i++;
            }
        }
        /// <summary>
        /// ダミー行の追加
        /// </summary>
        /// <param name="baseRowIdx">親行の位置</param>
        private void AddDummyComponentNodeForDisapprovalReason(int baseRowIdx)
        {
            // The dummy row has no value but is a node one level below its parent. This gives the
            // parent something to expand before its real children are fetched.
            int anchorIdx = baseRowIdx + 1;
            disapprovalReasonTreeView.Rows.Insert(anchorIdx);
            disapprovalReasonTreeView.Rows[anchorIdx][0] = null;
            disapprovalReasonTreeView.Rows[anchorIdx].IsNode = true;
            disapprovalReasonTreeView.Rows[anchorIdx].Node.Level = disapprovalReasonTreeView.Rows[baseRowIdx].Node.Level + 1;
        }
        /// <summary>
        /// 審査結果理由グリッドから行の削除
        /// </summary>
        /// <param name="baseRowIdx">削除起点となる行</param>
        /// <param name="isAddDummyRow">ダミー行を追加するか</param>
        private void RemoveChildNodesForDisapprovalReason(int baseRowIdx, bool isAddDummyRow)
        {
            // Children counts the parent's direct child rows, which sit right after it. Removing
            // that many rows from baseRowIdx + 1 therefore takes out the whole child block.
            int childCount = disapprovalReasonTreeView.Rows[baseRowIdx].Node.Children;
            disapprovalReasonTreeView.Rows.RemoveRange(baseRowIdx + 1, childCount);
            if (isAddDummyRow)
            {
                AddDummyComponentNodeForDisapprovalReason(baseRowIdx);
            }
        }
        /// <summary>
        /// 審査結果理由グリッドのクリック
        /// </summary>
        /// <param name="sender">ウィンドウ</param>
        /// <param name="e">イベント</param>
        public void disapprovalReasonTreeView_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks on a cell are handled; headers, empty space and other buttons do
            // nothing.
            HitTestInfo hi = disapprovalReasonTreeView.HitTest(e.X, e.Y);
            if (hi.Type != HitTestTypeEnum.Cell) { return; }
            if (e.Button != MouseButtons.Left) { return; }

            // ノードを取得して階層を判定
            Node node = disapprovalReasonTreeView.Rows[hi.Row].Node;

            // 行先頭：クリックで親子展開
            if (0 == node.Level)
            {
                // Clicking anywhere on a group row toggles it, not only on the tree glyph.
                node.Collapsed = !node.Collapsed;
                return;
            }

            // A child row jumps to its component in the main grid. The row id comes from the DTO
            // and the column from GetColName for the current tab's component type.
            DisapprovalReasonTreeItemChildDto dto = disapprovalReasonTreeView.Rows[hi.Row][0] as DisapprovalReasonTreeItemChildDto;
            ComponentType componentType = (ComponentType)GetComponentType();
            ss03_1.ErrorGridFocusSet(componentType, dto.ComponetRowId, GetColName(componentType), true);
        }

        /// <summary>
        /// TreeViewの折りたたみ時のイベント処理
        /// </summary>
        public void disapprovalReasonTreeView_BeforeCollapse(object sender, RowColEventArgs e)
        {
            try
            {
                // IsProcessing stays true for the whole handler and is reset in finally, even on
                // the early return or an exception.
                Editor.IsProcessing = true;
                // ノードの取得
                Node node = disapprovalReasonTreeView.Rows[e.Row].Node;

                // Child rows collapse and expand in the grid's usual way.
                if (1 == node.Level) { return; } // 大項目以外は従来の展開を適用

                // Collapsed is read before the change takes effect. True means the group is about
                // to open; false means it is about to close, so its children are dropped and one
                // dummy row is left so it can be opened again.
                disapprovalReasonTreeView.BeginUpdate();

                // ノードの開閉が操作された状態の取得
                if (node.Collapsed)
                {
                    // 開く
                    DisapprovalReasonTreeItemDto dto
                        = disapprovalReasonTreeView.Rows[e.Row][0] as DisapprovalReasonTreeItemDto;

                    // ダミー行を削除
                    RemoveChildNodesForDisapprovalReason(e.Row, false);

                    // Opening always replaces the current children, dummy or loaded, with a fresh
                    // query by the group's reason code. Even a group of 30 or fewer is refetched
                    // after it has once been collapsed.
                    ComponentType ct = (ComponentType)GetComponentType();
                    List<DisapprovalReasonTreeItemChildDto> childList = dbAccess.GetDisapprovalReasonTreeInfoByCode(searchCondition.Component, ct, dto.ReasonCode);
                    InsertDisapprovalReasonNodes(e.Row, childList);
                }
                else
                {
                    // ダミー行を追加しつつ削除
                    RemoveChildNodesForDisapprovalReason(e.Row, true);
                }

                disapprovalReasonTreeView.EndUpdate();
            }
            finally
            {
                Editor.IsProcessing = false;
            }
        }

        /// <summary>
        /// DisapprovalReasonGridのマウスの挙動を制御する(3.0用)
        /// </summary>
        /// <param name="sender">ウィンドウ</param>
        /// <param name="e">イベント</param>
        internal void disapprovalReasonTreeView_MouseMove(object sender, MouseEventArgs e)
        {
            // A row below 0 means the pointer is not over a data row, and the cursor is then left
            // as it is.
            HitTestInfo hit = disapprovalReasonTreeView.HitTest(e.X, e.Y);
            if (hit.Row < 0)
            {
                //ヘッダーなどの場合
                return;
            }
            // The cursor falls back to Default on every move unless the pointer is over a child
            // row's text.
            Cursor cursor = Cursors.Default;
            if (disapprovalReasonTreeView.Rows[hit.Row].Node.Level == 1)
            {
                //Child行の場合
                string targetUrl = (disapprovalReasonTreeView.Rows[hit.Row][0] as DisapprovalReasonTreeItemChildDto).DisplayText;
                // The text width is measured with the row's own style font, which on child rows is
                // the underlined ReasonNode font.
                using (Graphics g = disapprovalReasonTreeView.CreateGraphics())
                {
                    //Gridのセルの描写領域
                    var test = disapprovalReasonTreeView.GetCellRect(hit.Row, hit.Column, false);

                    //文字列の描写サイズ取得。
                    int targetUrlWidth = (int)g.MeasureString(targetUrl, disapprovalReasonTreeView.Rows[hit.Row].Style.Font).Width;

                    //セルの文字数の描写範囲にMouseCursorのX座標がない場合、Defaultにする。
                    if (30 < e.X && e.X <= targetUrlWidth + 30)
                    {
                        // The hand shows only when X is above 30 and at most 30 plus the text
                        // width. For text 120 pixels wide, that is X from 31 to 150.
                        cursor = Cursors.Hand;
                    }
                }
            }
            disapprovalReasonTreeView.Cursor = cursor;
        }
        /// <summary>
        /// 項目名取得
        /// </summary>
        /// <param name="component">コンポーネント種別</param>
        private string GetColName(ComponentType component)
        {
            // Tabs not listed, the ad customizer included, get an empty column name.
            string Target = "";

            switch (component)
            {
                case ComponentType.Campaign:
                    Target = "campaignName";
                    break;
                case ComponentType.AdGroup:
                    Target = "adGroupName";
                    break;
                case ComponentType.KEYWORD:
                    Target = "text";
                    break;
                case ComponentType.AD:
                    Target = "adName";
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    Target = "feedAttributeTextValue";
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    Target = "feedAttributePhoneValue";
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    Target = "feedAttributeStructuredSnippetValues";
                    break;
                default:
                    break;
            }
            return Target;
        }
        #endregion 審査結果理由用Tree
        #region 共通アカウント編集用

        /// <summary>BizIDに該当するアカウントリストを取得</summary>
        /// <param name="accountNameFilter">アカウント名フィルター文字</param>
        /// <returns></returns>
        internal object GetBizIdAccountList(string accountNameFilter)
        {
            CommonDbDataSet.AccountsDataTable dt = null;

            // リストを検索（絞り込みも含む）
            dbAccess.GetAccountsList(this.BizID, accountNameFilter, ref dt);

            // Each account name in the returned table is rewritten as id, colon, name. For
            // example, id 123 and name Shop become 123:Shop.
            foreach (CommonDbDataSet.AccountsRow row in dt)
            {
                row.accountName = row.accountId + ":" + row.accountName;
            }

            // リターン
            return dt;
        }
        #endregion 共通アカウント編集用

        #region 追加タブ編集関連

        /// <summary>
        /// キャンペーンを1行追加して返す
        /// </summary>
        /// <param name="txtCampaignName"></param>
        /// <param name="statusObj"></param>
        /// <param name="txtCampaignStartDate"></param>
        /// <param name="txtCampaignEndDate"></param>
        /// <param name="txtAmount"></param>
        /// <param name="biddingStrategyTypeObj"></param>
        /// <param name="biddingStrategyIdObj"></param>
        /// <param name="txtBidCeiling"></param>
        /// <param name="txtBidMultiplier"></param>
        /// <param name="txtTbBidMultiplier"></param>
        /// <param name="txtPcBidMultiplier"></param>
        /// <param name="deliveryMethodObj"></param>
        /// <param name="networkCoverageTypeObj"></param>
        /// <param name="adServingOptimizationStatusObj"></param>
        /// <param name="updateDate"></param>
        /// <param name="txtTrackingUrl"></param>
        /// <param name="txtCustomParameters"></param>
        /// <param name="insertedIdList"></param>
        /// <param name="targetAll"></param>
        /// <param name="txtPageFeedIds"></param>
        /// <param name="campaignTypeObj"></param>
        /// <returns>常にtrue</returns>
         
        internal bool SetAddGridDataSetCampaign(string txtCampaignName, ComboBoxItem statusObj, string txtCampaignStartDate, string txtCampaignEndDate
                                                    , string txtAmount, ComboBoxItem biddingStrategyTypeObj, ComboBoxItem biddingStrategyIdObj, string txtBidCeiling, string txtBidMultiplier
                                                    , string txtTbBidMultiplier, string txtPcBidMultiplier, ComboBoxItem deliveryMethodObj, ComboBoxItem networkCoverageTypeObj, ComboBoxItem adServingOptimizationStatusObj, string updateDate
                                                    , string txtTrackingUrl, string txtCustomParameters, List<long> insertedIdList, DBAccess.DTO.TargetAll targetAll,string txtPageFeedIds
                                                    , ComboBoxItem campaignTypeObj)
        {
            // The table copies only the column names of CampaignViewEntitiesDataTable. Columns
            // made this way are strings, so numbers and ids put below are stored as text.
            System.Data.DataTable dt = new System.Data.DataTable();
            foreach (System.Data.DataColumn col in new GridDataSet.CampaignViewEntitiesDataTable().Columns)
            {
                dt.Columns.Add(new System.Data.DataColumn(col.ColumnName));
            }

            #region ---add--- 上書き対応
            System.Data.DataRow row = dt.NewRow();
            SimpleComponentDTO aCComponent;
            // The account id, and the component passed on to AddCampaignsViaForm, come from the
            // active tree.
            GetActiveTree(out aCComponent, false);

            row["accountId"] = aCComponent.AccountID; //アカウントIDのセット

            // An empty name is stored as an empty string, while an empty start date leaves
            // startDate unset.
            if (txtCampaignName.Length != 0)
            {
                row["campaignName"] = txtCampaignName;
            }
            else
            {
                row["campaignName"] = "";
            }

            row["userStatus"] = statusObj.Name;

            if (txtCampaignStartDate.Length != 0)
            {
                row["startDate"] = txtCampaignStartDate;
            }

            if (txtCampaignEndDate.Length != 0)
            {
                row["endDate"] = txtCampaignEndDate;
            }
            else
            {
                row["endDate"] = null;
            }

            if (txtAmount.Length != 0)
            {
                // long.Parse throws FormatException on text that is not a whole number. An empty
                // box gives 0.
                row["amount"] = long.Parse(txtAmount);
            }
            else
            {
                row["amount"] = 0;
            }

            row["biddingStrategyType"] = biddingStrategyTypeObj.Id;

            // A strategy item whose Name is blank or whitespace counts as no strategy, whatever
            // its Id.
            if (string.IsNullOrWhiteSpace(biddingStrategyIdObj.Name))
            {
                row["biddingStrategyId"] = null;
            }
            else
            {
                row["biddingStrategyId"] = biddingStrategyIdObj.Id;
            }

            if (txtBidCeiling.Length != 0)
            {
                row["bidCeiling"] = txtBidCeiling;
            }
            else
            {
                row["bidCeiling"] = 0;
            }

            // A delivery method Id of 9 is stored as null; any other Id is stored as it is.
            if (deliveryMethodObj.Id.Equals("9"))
            {
                row["deliveryMethod"] = null;
            }
            else
            {
                row["deliveryMethod"] = deliveryMethodObj.Id;
            }

            if (txtBidMultiplier.Length != 0)
            {
                row["bidMultiplier"] = txtBidMultiplier;
            }
            else
            {
                row["bidMultiplier"] = txtBidMultiplier;
            }

            row["tabletBidMultiplier"] = txtTbBidMultiplier;
            row["desktopBidMultiplier"] = txtPcBidMultiplier;
            row["networkCoverageType"] = networkCoverageTypeObj.Id;
            row["adServingOptimizationStatus"] = adServingOptimizationStatusObj.Id;

            if (txtTrackingUrl.Length != 0)
            {
                row["trackingUrl"] = txtTrackingUrl;
            }
            else
            {
                row["trackingUrl"] = null;
            }

            if (txtCustomParameters.Length != 0)
            {
                row["customParameters"] = txtCustomParameters;
            }
            else
            {
                row["customParameters"] = null;
            }

            row["targetAll"] = (int)targetAll;

            row["pageFeedIds"] = txtPageFeedIds;
            row["campaignType"] = campaignTypeObj.Id;


            dt.Rows.Add(row);
            #endregion

            // On success the new campaign node is added to the tree, using the campaignId read
            // back from the row after the add.
            if (dbAccess.AddCampaignsViaForm(BizID, aCComponent.AccountID, ref aCComponent, ref dt, updateDate, insertedIdList, refreshValidResultDlgt) == ResultCode.Success)
            {
                AddCampaignTreeNode(aCComponent.AccountID, Convert.ToInt64(row["campaignId"]));
            }
            else 
            {
                // A failed add is logged and false is returned.
                Logger.Log.Error("AddCampaignsViaFormに失敗しました");
                return false;
            }
            
            // Paste error bits are cleared and the selection count is refreshed only when the add
            // succeeded.
            dicPasteErrBitsForTab?.Clear();
            SetSelectCount();
            return true;
        }


        #endregion

        #endregion
    }
}
