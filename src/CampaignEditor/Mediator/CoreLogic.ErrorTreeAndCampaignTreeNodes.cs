/*
 * Builds and maintains two C1FlexGrid trees plus an icon lookup. The error tree is filled from
 * GetErrorTreeInfo: each head row becomes a node. Heads with up to 30 children have those children
 * queried from SQLite at once. Larger heads get a placeholder child with null data, which
 * BeforeCollapse replaces with a query when the user expands it. Expand state per head is kept in
 * expandingList and the scroll position in errorViewTopRow, so a refill restores both. The
 * configuration tree uses the same placeholder-row scheme, and the campaign and ad group methods
 * insert, remove or move single nodes in place while CancelRowColChangeFlg is raised.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.StaticDbDataSet;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl.Basic;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        #region 左ソリューションエリアのツリービュー処理

        /// <summary>
        /// コアロジック TreeIconHashTable作成
        /// </summary>
        internal void MakeTreeIconHT()
        {
            // Both tables are emptied first so a repeated call rebuilds them from the database
            // rather than adding to stale entries.
            treeIconFileHT.Clear();
            treeIconLvHT.Clear();
            DBAccess.StaticDbDataSet.TreeIconDisplayDataTable tiDT = new DBAccess.StaticDbDataSet.TreeIconDisplayDataTable();
            dbAccess.FillTreeIconDisplayDataTable(ref tiDT);
            // Each row maps its status to two things: an icon path under the Resources folder
            // beside the executable, and a level. Add throws if two rows share a status.
            foreach (DBAccess.StaticDbDataSet.TreeIconDisplayRow TiddRow in tiDT)
            {
                treeIconFileHT.Add(TiddRow.status, Path.Combine(Application.StartupPath, "Resources", TiddRow.iconFileName));
                treeIconLvHT.Add(TiddRow.status, TiddRow.level);
            }
        }

        #endregion

        #region S10　エラー一覧エリアのツリービュー処理
        /// <summary>
        /// Return value of GetErrorTreeInfo that both DispErrorGridView overloads treat as no
        /// result; the list it may have partly filled is then cleared, so the tree is shown empty.
        /// </summary>
        private const int ErrorTreeInfoNotFoundCode = 65281;

        /// <summary>
        /// Stores the grid that every other error-tree method reads through errorTreeView, so this
        /// must be called before any of them, including the event handlers.
        /// </summary>
        internal void SetErrorTreeControl(ref C1FlexGrid treeView)
        {
            errorTreeView = treeView;
        }

        /// <summary>
        /// Rebuilds the error tree from scratch: all rows are dropped, a single left-aligned column
        /// is kept, and the heads are added. Redraw is suspended between BeginUpdate and EndUpdate
        /// so the grid is painted once.
        /// </summary>
        private void SetErrorTreeView(List<ErrorTreeItemDto> list)
        {
            Common.Logger.Log.Debug("ツリービューのセット - SetErrorTreeView 開始");
            errorTreeView.BeginUpdate();
            errorTreeView.Rows.Count = 0;
            errorTreeView.Cols.Count = 1;
            errorTreeView.Cols[0].TextAlign = TextAlignEnum.LeftCenter;


            // An empty list skips SetErrorNodes, which would otherwise open a database connection
            // for nothing.
            if (list.Any())
            {
                SetErrorNodes(list);
            }

            // Restores the scroll position saved by errorTrreView_AfterSrollBar, so refreshing the
            // list does not jump back to the top. Rows are sized only after all nodes exist.
            errorTreeView.TopRow = errorViewTopRow;
            errorTreeView.AutoSizeRows();
            errorTreeView.EndUpdate();
            Common.Logger.Log.Debug("ツリービューのセット - SetErrorTreeView 終了");
        }

        private void SetErrorNodes(List<ErrorTreeItemDto> list)
        {
            using (var conn = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(GetAccountId()))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    dbAccess.CreateErrorTreeInfoCommand(cmd, (ComponentType)GetComponentType(), searchCondition.Component);
                    foreach (var head in list)
                    {
                        // オブジェクトをGridにセットする
                        var row = errorTreeView.Rows.Add();
                        // The whole DTO is stored in the cell, not its text;
                        // errorTreeView_OwnerDrawCell later draws DisplayText from it, and the
                        // event handlers read the DTO back.
                        row[0] = head;
                        row.IsNode = true;
                        row.Node.Level = head.Level;

                        // Heads with at most 30 children are loaded now, right below the head row,
                        // and they come before the next head because Rows.Add appends at the end.
                        // For example, a head with 12 children yields 12 rows at once, while one
                        // with 31 gets only a placeholder.
                        if (head.ChildCount <= 30)
                        {
                            InsertErrorNodes(cmd, row.Index, head);
                            #region 保持しておく展開状態を取得
                            // The key joins OriginalText and OriginalColName, so two heads with
                            // the same pair share one saved state. A head never seen before starts
                            // as not collapsed, that is expanded.
                            var key = head.OriginalText + head.OriginalColName;
                            if (!this.expandingList.ContainsKey(key))
                            {
                                expandingList.Add(key, false);
                            }
                            row.Node.Collapsed = this.expandingList[key];
                            #endregion
                        }
                        else
                        {
                            // The placeholder makes the node expandable without querying its
                            // children. The node starts collapsed, and expanding it triggers
                            // errorTreeView_BeforeCollapse, which swaps the placeholder for real
                            // rows.
                            AddDummyComponentNode(row.Index);
                            row.Node.Collapsed = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the error tree for the component chosen by the given tab, keeping the column
        /// names the DTOs carry as they are.
        /// </summary>
        internal void DispErrorGridView(C1.Win.C1Command.C1DockingTab tab)
        {
            ComponentType? componentType = GetComponentType(tab);
            if (componentType == null)
            {
                //コンポーネント(フィード、広告、キャンペーンなど)要素が決まらなければ抜ける
                return;
            }

            List<ErrorTreeItemDto> treeList = new List<ErrorTreeItemDto>();

            // ツリービュー用の一覧を取得
            if ((int)dbAccess.GetErrorTreeInfo(searchCondition.Component, componentType.Value, treeList) == ErrorTreeInfoNotFoundCode)
            {
                treeList.Clear();
            }

            SetErrorTreeView(treeList);
        }

        /// <summary>
        /// ツリー時にエラー一覧を更新
        /// </summary>
        internal void DispErrorGridView(C1.Win.C1Command.C1DockingTab tab, UcBasicGrid grid)
        {
            ComponentType? componentType = GetComponentType(tab);
            if (componentType == null)
            {
                //コンポーネント(フィード、広告、キャンペーンなど)要素が決まらなければ抜ける
                return;
            }

            List<ErrorTreeItemDto> treeList = new List<ErrorTreeItemDto>();

            // ツリービュー用の一覧を取得
            if ((int)dbAccess.GetErrorTreeInfo(searchCondition.Component, componentType.Value, treeList) == ErrorTreeInfoNotFoundCode)
            {
                treeList.Clear();
            }
            else
            {
                //表示列名が文字連結なら表示列名を変更する（属性列□）
                foreach (ErrorTreeItemDto dto in treeList)
                {
                    // Attribute columns are matched by replacing the prefix, for example
                    // feedAttributeValue3 becomes attribute3, then looking that name up among the
                    // grid's columns.
                    string name = dto.OriginalColName.Replace("feedAttributeValue", "attribute").Replace("feedAttributeName", "attribute");
                    var colName = string.Empty;
                    if (grid.FlexGrid.Cols.Contains(name))
                    {
                        colName = grid.FlexGrid.Cols[name].Caption;
                        // ColName is kept when the grid has no such column or the caption is empty
                        // or already equal.
                        if (!String.IsNullOrEmpty(colName) && colName != dto.ColName)
                        {
                            dto.ColName = colName;
                        }
                    }

                }
            }

            SetErrorTreeView(treeList);
        }

        /// <summary>
        /// ツリー要素の文字描画
        /// </summary>
        public void errorTreeView_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Handles only column 0 rows that hold an ErrorTreeItemDto; placeholder rows hold null
            // and keep their default drawing.
            var item = errorTreeView.Rows[e.Row][0] as ErrorTreeItemDto;

            if (e.Col != 0 || item == null)
            {
                return;
            }

            e.Text = item.DisplayText;
        }


        /// <summary>
        /// ツリー要素のクリック
        /// </summary>
        public void errorTreeView_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks that land on a cell do anything; clicks on headers, margins or
            // empty space are ignored.
            var info = errorTreeView.HitTest(e.X, e.Y);
            if (info.Type != HitTestTypeEnum.Cell)
            {
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            var item = errorTreeView.Rows[info.Row][0] as ErrorTreeItemDto;

            // An error-message node toggles open or shut on a plain click, not only via its tree
            // button. A component node instead asks ss03_1 to focus the matching cell in the error
            // grid, using the component, row id and original column name.
            if (item.IsErrorMsg)
            {
                var node = errorTreeView.Rows[info.Row].Node;
                node.Collapsed = !node.Collapsed;
            }
            else if (item.IsComponet)
            {
                //その他のエラーの場合はエラー項目にフォーカスする
                ss03_1.ErrorGridFocusSet((ComponentType)item.Componet, item.ComponetRowId, item.OriginalColName, false);
            }
        }
        /// <summary>
        /// ツリービューのマウスによる表示制御
        /// マウスが文字の部分に来たらカーソルをHandにする
        /// </summary>
        internal void errorTreeView_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows a hand cursor only over the text of a component node. The text zone starts 30
            // pixels from the left edge and is as wide as DisplayText measured in the row's font.
            // For example, if the text measures 80 pixels, X from 31 to 110 gives a hand.
            var info = errorTreeView.HitTest(e.X, e.Y);
            if (info.Row < 0)
            {
                return;
            }
            var item = errorTreeView.Rows[info.Row][0] as ErrorTreeItemDto;
            if (item == null)
            {
                return;
            }

            Cursor curCursor = Cursors.Default;
            if (item.IsComponet)
            {
                var strText = item.DisplayText;
                using (Graphics g = errorTreeView.CreateGraphics())
                {
                    var catRect = errorTreeView.GetCellRect(info.Row, info.Column);

                    // 文字の幅
                    float catColWidth = g.MeasureString(strText, errorTreeView.Rows[info.Row].Style.Font).Width;
                    if (30 < e.X && e.X <= (catColWidth + 30))
                    {
                        curCursor = Cursors.Hand;
                    }

                }
            }
            errorTreeView.Cursor = curCursor;
        }

        /// <summary>
        /// Called before the node flips state, so Collapsed still holds the old value. A collapsed
        /// node is about to open: its children, usually the placeholder, are replaced with fresh
        /// rows from a new query. An open node is about to close: its children are removed and a
        /// placeholder is put back, so the next expand queries again.
        /// </summary>
        public void errorTreeView_BeforeCollapse(object sender, RowColEventArgs e)
        {

            var item = errorTreeView.Rows[e.Row][0] as ErrorTreeItemDto;

            // Component rows are the leaves under an error head and are never loaded or unloaded
            // here.
            if (item.IsComponet)
            {
                return;
            }

            errorTreeView.BeginUpdate();

            // The command is built for the clicked item's own component, not the tab's, and a new
            // connection is opened only for this expand.
            if (errorTreeView.Rows[e.Row].Node.Collapsed)
            {
                RemoveErrorChildNodes(e.Row, false);
                using (var conn = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(GetAccountId()))
                {
                    conn.Open();
                    using (var cmd = conn.CreateCommand())
                    {
                        dbAccess.CreateErrorTreeInfoCommand(cmd, (ComponentType)item.Componet, searchCondition.Component);
                        InsertErrorNodes(cmd, e.Row, item);
                    }
                }
            }
            else
            {
                RemoveErrorChildNodes(e.Row, true);
            }

            errorTreeView.EndUpdate();
        }

        /// <summary>
        /// Records the new state once the toggle is done, so a later SetErrorNodes restores it. The
        /// key matches the one built in SetErrorNodes.
        /// </summary>
        public void errorTreeView_AfterCollapse(object sender, RowColEventArgs e)
        {
            var item = errorTreeView.Rows[e.Row][0] as ErrorTreeItemDto;

            if (item.IsComponet)
            {
                return;
            }

            var node = errorTreeView.Rows[e.Row].Node;
            var key = item.OriginalText + item.OriginalColName;
            this.expandingList[key] = node.Collapsed;
        }

        /// <summary>
        /// Keeps the first visible row so SetErrorTreeView can scroll back to it after a refill.
        /// </summary>
        internal void errorTrreView_AfterSrollBar(object sender, RangeEventArgs e)
        {
            this.errorViewTopRow = errorTreeView.TopRow;
        }

        /// <summary>
        /// Runs the prepared query for one head and inserts its results directly below baseRowIdx
        /// as level-1 nodes styled ErrNode. Each reader row supplies, in order: entity id,
        /// component row id, original column name and text. A null text becomes an empty string.
        /// The component is copied from the head.
        /// </summary>
        private void InsertErrorNodes(SQLiteCommand cmd, int baseRowIdx, ErrorTreeItemDto head)
        {
            var list = new List<ErrorTreeItemDto>();

            // 展開用のデータ取得クエリを発行
            cmd.Parameters["@text"].Value = head.OriginalText;
            cmd.Parameters["@name"].Value = head.OriginalColName;

            using (SQLiteDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    list.Add(new ErrorTreeItemDto()
                    {
                        Componet = head.Componet,
                        EntityId = dr.GetInt64(0),
                        ComponetRowId = dr.GetInt32(1),
                        OriginalColName = dr.GetString(2),
                        Text = dr.IsDBNull(3) ? "" : dr.GetString(3),
                        Level = 1,
                    });
                }
            }
            // オブジェクトをGridに登録
            errorTreeView.Rows.InsertRange(baseRowIdx + 1, list.Count);
            var style = errorTreeView.Styles["ErrNode"];
            var eachColBaseRowIdx = baseRowIdx + 1;
            foreach (var child in list)
            {
                var childRow = errorTreeView.Rows[eachColBaseRowIdx];
                childRow[0] = child;
                childRow.IsNode = true;
                childRow.Node.Level = child.Level;
                childRow.Style = style;

                eachColBaseRowIdx++;
            }
        }

        /// <summary>
        /// Inserts one row holding null directly under baseRowIdx, one level deeper than that row,
        /// so the grid shows the row as expandable. The null data is what other methods test for to
        /// spot a placeholder.
        /// </summary>
        private void AddDummyComponentNode(int baseRowIdx)
        {
            var nodeRowIdx = baseRowIdx + 1;
            // オブジェクトをGridに登録
            errorTreeView.Rows.Insert(nodeRowIdx);
            errorTreeView.Rows[nodeRowIdx][0] = null;
            errorTreeView.Rows[nodeRowIdx].IsNode = true;
            errorTreeView.Rows[nodeRowIdx].Node.Level = errorTreeView.Rows[baseRowIdx].Node.Level + 1;
        }

        /// <summary>
        /// Removes the rows right after the base row, as many as the node's Children count. This
        /// matches the error tree, whose children are level-1 rows with no children of their own.
        /// When asked, a placeholder is put back so the node can still be expanded.
        /// </summary>
        private void RemoveErrorChildNodes(int baseRowIdx, bool isAddDummyRow)
        {
            var childsCount = errorTreeView.Rows[baseRowIdx].Node.Children;

            // 子オブジェクトを削除
            errorTreeView.Rows.RemoveRange(baseRowIdx + 1, childsCount);

            if (isAddDummyRow)
            {
                AddDummyComponentNode(baseRowIdx);
            }
        }
        #endregion

        #region 操作対象ツリー1

        /// <summary>
        /// Rebuilds the configuration tree from a flat, pre-ordered item list. Each item with
        /// HasChild gets a placeholder child holding null data and starts collapsed, so its
        /// children are not loaded yet. Columns are cut to zero and then set to one, so settings
        /// from earlier columns do not carry over. isUnderSetupTree is raised while the rows are
        /// being set up.
        /// </summary>
        private void SetcoreCfgTreeView(C1FlexGrid cfgTreeView, List<GridTreeItemDto> treeItemList, bool stopRedraw = true)
        {
            Common.Logger.Log.Debug("ツリービューのセット - SetcoreCfgTreeView 開始");
            this.isUnderSetupTree = true;

            // When the caller already holds BeginUpdate, stopRedraw false avoids nesting a second
            // update pair.
            if (stopRedraw)
            {
                cfgTreeView.BeginUpdate();
            }

            try
            {

                cfgTreeView.Rows.Count = 0;
                cfgTreeView.Cols.Count = 0;
                cfgTreeView.Cols.Count = 1;
                cfgTreeView.Cols[0].TextAlign = TextAlignEnum.LeftCenter;

                foreach (var cfgItem in treeItemList)
                {
                    // オブジェクトをGridにセット
                    var row = cfgTreeView.Rows.Add();
                    row[0] = cfgItem;
                    row.IsNode = true;
                    row.Node.Level = cfgItem.Level;

                    if (cfgItem.HasChild)
                    {
                        // ダミー用の子オブジェクトを設定
                        var dummyRow = cfgTreeView.Rows.Insert(cfgTreeView.Rows.Count);
                        dummyRow[0] = null;
                        dummyRow.IsNode = true;
                        dummyRow.Node.Level = cfgItem.Level + 1;
                        row.Node.Collapsed = true;
                    }
                }
            }
            finally
            {
                if (stopRedraw)
                {
                    cfgTreeView.EndUpdate();
                }
            }


            // 0件の検索結果だったら、1を指定する
            if (treeItemList.Count == 0)
            {
                this.searchNoDataFlg = 1;
            }

            this.isUnderSetupTree = false;
            Common.Logger.Log.Debug("ツリービューのセット - SetcoreCfgTreeView 終了");
        }


        /// <summary>
        /// ツリー要素の追加
        /// </summary>
        public void AddCampaignTreeNode(long accountId, long newCampaignId)
        {
            try
            {
                // キャンペーン親オブジェクトを探す
                CancelRowColChangeFlg = true;

                Row targetAccountRow = null;
                // Placeholder rows hold null and are skipped, as are non-account rows; the first
                // account row whose Id matches is used.
                foreach (Row row in this.coreCfgTreeView.Rows)
                {
                    var dto = row[0] as GridTreeItemDto;
                    if (dto == null || !dto.IsAccount)
                    {
                        continue;
                    }

                    if (dto.Id == accountId)
                    {
                        targetAccountRow = row;
                        break;
                    }
                }

                if (targetAccountRow == null)
                {
                    return;
                }

                // 子オブジェクトを持たない場合
                if (!(targetAccountRow.Node.Children > 0 && targetAccountRow.Node.FirstChild.Row[0] == null))
                {
                    coreCfgTreeView.BeginUpdate();
                    try
                    {
                        // 子オブジェクトを探し、位置を決める
                        int inserPos = (targetAccountRow.Node.Children == 0) ?
                            targetAccountRow.Index + 1
                            : targetAccountRow.Node.LastChild.Row.Node.Row.Index + targetAccountRow.Node.LastChild.Row.Node.Children + 1;

                        coreCfgTreeView.Rows.InsertRange(inserPos, 1);
                        var accountDto = targetAccountRow.Node.Row[0] as GridTreeItemDto;
                        var nodeRow1 = coreCfgTreeView.Rows[inserPos];
                        nodeRow1.IsNode = true;
                        nodeRow1.Node.Level = 1;
                        // Only Level, Id and Parent are set on the new item, and HasChild keeps
                        // its default.
                        GridTreeItemDto addTreeObj = new GridTreeItemDto
                        {
                            Level = 1,
                            Id = newCampaignId,
                            Parent = accountDto,
                        };
                        nodeRow1[0] = addTreeObj;
                        inserPos++;
                    }
                    finally
                    {
                        this.coreCfgTreeView.EndUpdate();
                    }

                }
            }
            finally
            {
                CancelRowColChangeFlg = false;
            }
        }

        /// <summary>
        /// ツリー要素の削除
        /// </summary>
        public void RemoveCampaignTreeNode(long accountId, long campaignId)
        {
            try
            {
                // キャンペーン電親オブジェクトと自身を探す
                CancelRowColChangeFlg = true;

                Row targetAccountRow = null;
                Row targetCampaignRow = null;

                long? rowAccountId = null;
                // rowAccountId follows the last account row passed, so only rows inside the wanted
                // account's block can match. A campaign with the same id under another account is
                // ignored.
                foreach (Row row in this.coreCfgTreeView.Rows)
                {
                    var dto = row[0] as GridTreeItemDto;
                    if (dto == null)
                    {
                        continue;
                    }

                    if (dto.IsAccount)
                    {
                        rowAccountId = dto.Id;
                    }

                    if (rowAccountId != accountId)
                    {
                        continue;
                    }

                    if (dto.IsAccount && dto.Id == accountId)
                    {
                        targetAccountRow = row;
                    }
                    if (dto.IsCampaign && dto.Id == campaignId)
                    {
                        targetCampaignRow = row;
                    }
                    if (targetAccountRow != null && targetCampaignRow != null)
                    {
                        break;
                    }
                }

                if (targetAccountRow == null || targetCampaignRow == null)
                {
                    return;
                }
                else
                {
                    // This is checked before removal because RemoveNode shifts row indexes;
                    // afterwards the removed row can no longer be compared with the current row.
                    var delIsCurrentRow = (targetCampaignRow.Index == coreCfgTreeView.Row);

                    // 子オブジェクトを持たない場合
                    if (!(targetAccountRow.Node.Children > 0 && targetAccountRow.Node.FirstChild.Row[0] == null))
                    {
                        coreCfgTreeView.BeginUpdate();
                        try
                        {
                            // 子オブジェクトを削除し、電子オブジェクトを再設定
                            targetCampaignRow.Node.Collapsed = false; // 一旦展開しないとダミーノードが削除できない
                            targetCampaignRow.Node.RemoveNode();

                            // 削除によってカーソルが圏外に行く場合。電子オブジェクトを選択する
                            if (delIsCurrentRow)
                            {
                                // Selecting the account keeps the cursor on an existing row when
                                // the removed campaign was the selected one.
                                this.coreCfgTreeView.Row = targetAccountRow.Index;
                            }
                        }
                        finally
                        {
                            this.coreCfgTreeView.EndUpdate();
                        }

                    }
                }
            }
            finally
            {
                CancelRowColChangeFlg = false;
            }
        }

        /// <summary>
        /// Single-id form; wraps the id in a one-item list.
        /// </summary>
        public void MoveAdGroupTreeNode(long accountId, long newCampaignId, long adGroupId, bool addMode = false)
        {
            MoveAdGroupTreeNode(accountId, newCampaignId, new List<long> { adGroupId }, addMode);
        }
        /// <summary>
        /// Moves ad group nodes under another campaign of the same account, or with addMode only
        /// adds them there. Both parts are skipped if neither the goal campaign nor any ad group
        /// row is found. Adding happens only when the goal's children are loaded. A goal with no
        /// children is flagged HasChild and handed to AddDummyNode instead. Source rows are then
        /// removed.
        /// </summary>
        public void MoveAdGroupTreeNode(long accountId, long newCampaignId, List<long> adGroupIdList, bool addMode = false)
        {
            try
            {
                // 広告グループ新親オブジェクトを探す
                CancelRowColChangeFlg = true;

                List<Row> targetAdGroupRowList = new List<Row>();
                Row GoalCampaignRow = null;

                long? rowAccountId = null;
                // As in RemoveCampaignTreeNode, matches are taken only from the block below the
                // given account. In addMode no source rows are collected, so only the goal
                // campaign is looked for.
                foreach (Row row in this.coreCfgTreeView.Rows)
                {
                    var dto = row[0] as GridTreeItemDto;
                    if (dto == null)
                    {
                        continue;
                    }
                    if (dto.IsAccount)
                    {
                        rowAccountId = dto.Id;
                    }

                    if (rowAccountId != accountId)
                    {
                        continue;
                    }
                    else
                    {
                        if (dto.IsCampaign && dto.Id == newCampaignId)
                        {
                            GoalCampaignRow = row;
                        }
                        else if (!addMode && dto.IsAdGroup && adGroupIdList.Contains(dto.Id))
                        {
                            //addmodeだったら移動元EntityがなくてもGoalで作る
                            targetAdGroupRowList.Add(row);
                        }

                        if (addMode)
                        {
                            //addmodeならば移動元があってもなくても広告グループの数で終了
                            if (targetAdGroupRowList.Count != adGroupIdList.Count)
                            {
                                continue;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            // Without addMode the scan stops once the goal and every requested ad
                            // group have been found.
                            if (GoalCampaignRow != null && targetAdGroupRowList.Count == adGroupIdList.Count)
                            {
                                break;
                            }
                        }
                    }
                }

                if (GoalCampaignRow == null && targetAdGroupRowList.Count == 0)
                {
                    return;
                }
                else
                {
                    var delIsCurrentRow = (targetAdGroupRowList.Count != 0) &&
                                          targetAdGroupRowList.Exists(r => r.Index == coreCfgTreeView.Row);

                    if (GoalCampaignRow != null)
                    {
                        if (GoalCampaignRow.Node.Children > 0 && GoalCampaignRow.Node.FirstChild.Row[0] == null)
                        {
                            // 子ノードが未展開（ダミーのみ）の場合は何もしない
                        }
                        else if (GoalCampaignRow.Node.Children > 0)
                        {
                            coreCfgTreeView.BeginUpdate();
                            try
                            {
                                // 子オブジェクトを探し、位置を決める
                                int adGroupInsertIndex = GoalCampaignRow.Node.LastChild.Row.Index + 1;

                                coreCfgTreeView.Rows.InsertRange(adGroupInsertIndex, adGroupIdList.Count);
                                var campaignDto = GoalCampaignRow.Node.Row[0] as GridTreeItemDto;

                                foreach (long id in adGroupIdList)
                                {
                                    var nodeRow3 = coreCfgTreeView.Rows[adGroupInsertIndex];
                                    nodeRow3.IsNode = true;
                                    nodeRow3.Node.Level = 2;
                                    GridTreeItemDto fromAdGroupTreeObj = new GridTreeItemDto
                                    {
                                        Level = 2,
                                        Id = id,
                                        Parent = campaignDto,
                                    };
                                    nodeRow3[0] = fromAdGroupTreeObj;
                                    adGroupInsertIndex++;
                                }
                            }
                            finally
                            {
                                this.coreCfgTreeView.EndUpdate();
                            }

                        }
                        //ダミー追加;ターゲットキャンペーンに広告グループが一つもない場合
                        if (GoalCampaignRow.Node.Children <= 0)
                        {
                            var campaignDto = GoalCampaignRow[0] as GridTreeItemDto;
                            campaignDto.HasChild = true;
                            AddDummyNode(GoalCampaignRow.Index);
                        }
                    }


                    // 子オブジェクトを削除し、キャンペーンを再設定
                    if (targetAdGroupRowList.Count > 0)
                    {

                        coreCfgTreeView.BeginUpdate();
                        try
                        {
                            // Rows are kept as Row objects rather than indexes, so each one still
                            // points to the right node after the inserts above and the removals in
                            // this loop.
                            foreach (Row AdGroupRow in targetAdGroupRowList)
                            {
                                var FromCampaignRow = AdGroupRow.Node.Parent;
                                var FromCampaignDto = FromCampaignRow.Row[0] as GridTreeItemDto;

                                //移動元キャンペーンに広告グループが一つしかなかったら、フラグを落とす
                                if (FromCampaignRow.Children == 1)
                                {
                                    FromCampaignDto.HasChild = false;
                                }

                                AdGroupRow.Node.RemoveNode();

                                // 削除によってカーソルが圏外に行く場合。移動元キャンペーンを選択する
                                if (delIsCurrentRow)
                                {
                                    // The index of the source campaign is read after the removal,
                                    // so it reflects the shifted rows. When several rows are
                                    // removed, the cursor ends on the last source campaign
                                    // handled.
                                    this.coreCfgTreeView.Row = FromCampaignRow.Row.Index;
                                }
                            }
                        }
                        finally
                        {
                            this.coreCfgTreeView.EndUpdate();
                        }

                    }
                }
            }
            finally
            {
                CancelRowColChangeFlg = false;
            }
        }
        #endregion
    }

}
