/*
 * Draws and lazily fills two C1FlexGrid trees: a campaign tree (account, then campaign, then ad
 * group) and a feed folder tree (account, then feed folder). During OwnerDrawCell, any row whose
 * GridTreeItemDto has MaybeOld set is refreshed from the account's SQLite database, using
 * connections and commands kept by GetEntityValue and getEntityShapeBy1LineTerm. Toggling a node
 * goes from the BeforeCollapse handlers into the Collapse*TreeNode methods. On expand they replace
 * a placeholder dummy row (null in column 0) with rows loaded from dbAccess; on collapse they
 * remove the children and put the dummy back, so the next expand reloads. While rows are being
 * rebuilt, the shared flags CancelRowColChangeFlg and isUnderSetupTree are set so drawing and
 * re-entrant toggles skip their work. GetActiveTree reads the selected row and stores its account,
 * campaign and ad group ids in class fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;

using C1.Win.C1FlexGrid;

using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Common;



using System.Data.SQLite;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// コアロジック
    /// </summary>
    internal partial class CoreLogic
    {
        /// <summary>
        /// キャンペーンTreeグリッドのOwnerDrawCell
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発行元</param>
        /// <param name="e">ｲﾍﾞﾝﾄﾊﾟﾗﾒｰﾀ</param>
        public void cfgTreeView_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // コード等から行移動した場合は後続処理は行わない
            if (CancelRowColChangeFlg == true)
            {
                // The collapse methods below set this flag while they insert and remove rows, so
                // no row is refreshed from the database in the middle of a rebuild.
                return;
            }

            // 表示TreeのみOwnerDrawCell実行
            if (e.Col != 0)
            {
                // Only column 0 holds the GridTreeItemDto that drives the icon, text and style.
                return;
            }

            // Treeのみ処理を実行
            GridTreeItemDto dto = coreCfgTreeView.Rows[e.Row][0] as GridTreeItemDto;
            if (dto == null)
            {
                // Dummy placeholder rows have null in column 0, so they are left to the grid's
                // default drawing.
                return;
            }

            //文字列の見た目を変更する
            Font font = null;
            // Both styles are created on the first draw and found by name afterwards, so they are
            // built only once per grid.
            CellStyle showTextStyle = coreCfgTreeView.Styles["nodeNormal"];
            if (showTextStyle == null)
            {
                showTextStyle = coreCfgTreeView.Styles.Add("nodeNormal");
                font = new Font(showTextStyle.Font, FontStyle.Regular);
                showTextStyle.Font = font;
            }
            CellStyle deleteStyle = coreCfgTreeView.Styles["nodeDelete"];
            if (deleteStyle == null)
            {
                deleteStyle = coreCfgTreeView.Styles.Add("nodeDelete");
                // The strikeout font is derived from the nodeNormal font, so nodeNormal must be
                // resolved before this line runs.
                font = new Font(showTextStyle.Font, FontStyle.Strikeout);
                deleteStyle.Font = font;
            }

            // Account rows only refresh their status; their name is not reloaded here.
            if (dto.IsAccount)
            {
                if (dto.MaybeOld)
                {
                    // The account's own id is passed both as the database key and as the entity
                    // id, because an account row has no parent.
                    dto.Status = dbAccess.GetDownloadedTreeStatus(dto.Id, (int)CampaignEditor.DBAccess.DTO.ComponentType.ACCOUNT, dto.Id);
                    dto.MaybeOld = false;
                }
                // ｻﾏﾘ更新中であれば更新中ｱｲｺﾝに置換
                if (IsSyncExecuting &&
                    SelectedAccountID.Contains(dto.Id))
                {
                    dto.Status = 5;
                }
                // dto.Status is used as an index into this.image, so every status value assigned
                // in this method must be a valid index there.
                coreCfgTreeView.SetCellImage(e.Row, 0, this.image[dto.Status]);
                if (Tools.IsEnglish)
                {
                    // In English the separator is an ASCII colon, otherwise a full-width colon,
                    // e.g. Id 123 and Text "Shop" give "123:Shop".
                    e.Text = dto.Id + ":" + dto.Text;
                }
                else
                {
                    e.Text = dto.Id + "：" + dto.Text;
                }
            }
            else if (dto.IsCampaign)
            {
                // A campaign row's parent node is the account row, whose DTO Id selects the
                // database used for the lookups below.
                var acountId = ((GridTreeItemDto)coreCfgTreeView.Rows[e.Row].Node.Parent.Row[0]).Id;
                if (dto.MaybeOld)
                {
                    bool existsData;
                    var name = this.GetEntityValue<string>(acountId, "CampaignEntities", "campaignName", "campaignId", dto.Id, out existsData);
                    // A null count becomes 0 through COALESCE, and a missing row yields
                    // default(long) = 0, so HasChild is true only for a count other than zero,
                    // e.g. 3 gives true and 0 gives false.
                    var haschild = (this.GetEntityValue<long>(acountId, "CampaignEntitiesStatus", "COALESCE(lowerAdGroupCount, 0)", "campaignId", dto.Id, out existsData) == 0 ? 0 : 1) == 1;
                    dto.Text = name;
                    dto.HasChild = haschild;
                    dto.Status = dbAccess.GetDownloadedTreeStatus(acountId, (int)CampaignEditor.DBAccess.DTO.ComponentType.CAMPAIGN, dto.Id);
                    dto.MaybeOld = false;
                    // A shape of 2 gives the row the strikeout style. getEntityShapeBy1LineTerm
                    // also returns 2 when no row matches, so a campaign missing from the table is
                    // struck out as well.
                    if (getEntityShapeBy1LineTerm(acountId, "CampaignEntities", "campaignId", dto.Id) == 2)
                        ((RowCol)coreCfgTreeView.Rows[e.Row]).Style = deleteStyle;
                    else
                        ((RowCol)coreCfgTreeView.Rows[e.Row]).Style = showTextStyle;
                }
                // ｻﾏﾘ更新中であれば更新中ｱｲｺﾝに置換
                if (IsSyncExecuting &&
                    SelectedAccountID.Contains(acountId))
                {
                    dto.Status = 5;
                }
                coreCfgTreeView.SetCellImage(e.Row, 0, this.image[dto.Status]);
                e.Text = dto.Text;
            }
            else if (dto.IsAdGroup)
            {
                // An ad group sits two levels below the account, so the parent chain is walked
                // twice to reach the account id.
                var acountId = ((GridTreeItemDto)coreCfgTreeView.Rows[e.Row].Node.Parent.Row.Node.Parent.Row[0]).Id;
                var wheres = new List<KeyValuePair<string, long>>();
                // Ad groups are looked up by campaign and ad group id together; dto.Parent is used
                // as the owning campaign.
                wheres.Add(new KeyValuePair<string, long>("campaignId", dto.Parent.Id));
                wheres.Add(new KeyValuePair<string, long>("adGroupId", dto.Id));
                if (dto.MaybeOld)
                {
                    bool existsData = false;
                    var name = this.GetEntityValue<string>(acountId, "AdGroupEntities", "adGroupName", wheres, out existsData);
                    dto.Text = name;
                    dto.Status = dbAccess.GetDownloadedTreeStatus(acountId, (int)CampaignEditor.DBAccess.DTO.ComponentType.AD_GROUP, dto.Id);
                    if (getEntityShapeBy1LineTerm(acountId, "AdGroupEntities", "adGroupId", dto.Id) == 2)
                        ((RowCol)coreCfgTreeView.Rows[e.Row]).Style = deleteStyle;
                    else
                        ((RowCol)coreCfgTreeView.Rows[e.Row]).Style = showTextStyle;
                }
                // ｻﾏﾘ更新中であれば更新中ｱｲｺﾝに置換
                if (IsSyncExecuting &&
                    SelectedAccountID.Contains(acountId))
                {
                    dto.Status = 5;
                }
                e.Text = dto.Text;
                coreCfgTreeView.SetCellImage(e.Row, 0, this.image[dto.Status]);
            }
        }

        /// <summary>
        /// フィードフォルダツリーグリッドのOwnerDrawCell
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発行元</param>
        /// <param name="e">ｲﾍﾞﾝﾄﾊﾟﾗﾒｰﾀ</param>
        public void feedFolderTreeView_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // コード等から行移動した場合は後続処理は行わない
            if (CancelRowColChangeFlg == true)
            {
                // Same early exits and style setup as the campaign tree handler, applied to the
                // feed folder grid.
                return;
            }

            // 表示TreeのみOwnerDrawCell実行
            if (e.Col != 0)
            {
                return;
            }

            // Treeのみ処理を実行
            GridTreeItemDto dto = coreFeedFolderTreeView.Rows[e.Row][0] as GridTreeItemDto;
            if (dto == null)
            {
                return;
            }

            //文字列の見た目を変更する
            Font font = null;
            CellStyle showTextStyle = coreFeedFolderTreeView.Styles["nodeNormal"];
            if (showTextStyle == null)
            {
                showTextStyle = coreFeedFolderTreeView.Styles.Add("nodeNormal");
                font = new Font(showTextStyle.Font, FontStyle.Regular);
                showTextStyle.Font = font;
            }
            CellStyle deleteStyle = coreFeedFolderTreeView.Styles["nodeDelete"];
            if (deleteStyle == null)
            {
                deleteStyle = coreFeedFolderTreeView.Styles.Add("nodeDelete");
                font = new Font(showTextStyle.Font, FontStyle.Strikeout);
                deleteStyle.Font = font;
            }

            if (dto.IsAccount)
            {
                if (dto.MaybeOld)
                {
                    dto.Status = dbAccess.GetDownloadedTreeStatus(dto.Id, (int)CampaignEditor.DBAccess.DTO.ComponentType.ACCOUNT, dto.Id);
                    dto.MaybeOld = false;
                }
                // ｻﾏﾘ更新中であれば更新中ｱｲｺﾝに置換
                if (IsSyncExecuting &&
                    SelectedAccountID.Contains(dto.Id))
                {
                    dto.Status = 5;
                }
                coreFeedFolderTreeView.SetCellImage(e.Row, 0, this.image[dto.Status]);

                if (Tools.IsEnglish)
                {
                    e.Text = dto.Id + ":" + dto.Text;
                }
                else
                {
                    e.Text = dto.Id + "：" + dto.Text;
                }
            }
            else if (dto.IsFeedFolder)
            {
                // A feed folder's parent node is the account row that owns it.
                var acountId = ((GridTreeItemDto)coreFeedFolderTreeView.Rows[e.Row].Node.Parent.Row[0]).Id;
                if (dto.MaybeOld)
                {
                    bool existsData;
                    var name = this.GetEntityValue<string>(acountId, "FeedFolder", "feedFolderName", "feedFolderId", dto.Id, out existsData);
                    dto.Text = name;
                    // Feed folders are leaves in this tree, so they never get an expander.
                    dto.HasChild = false;
                    dto.Status = dbAccess.GetFeedFolderTreeStatus(acountId, (int)CampaignEditor.DBAccess.DTO.ComponentType.FEED_FOLDER, dto.Id);
                    dto.MaybeOld = false;
                    if (getEntityShapeBy1LineTerm(acountId, "FeedFolder", "feedFolderId", dto.Id) == 2)
                    {
                        // For a row with shape 2, a status of 0 is raised to 1 before the
                        // strikeout style is applied, so status 0's image is not shown for such
                        // rows.
                        if (dto.Status == 0)
                        {
                            dto.Status = 1;
                        }
                        ((RowCol)coreFeedFolderTreeView.Rows[e.Row]).Style = deleteStyle;
                    }
                    else
                    {
                        ((RowCol)coreFeedFolderTreeView.Rows[e.Row]).Style = showTextStyle;
                    }
                }
                // ｻﾏﾘ更新中であれば更新中ｱｲｺﾝに置換
                if (IsSyncExecuting &&
                    SelectedAccountID.Contains(acountId))
                {
                    dto.Status = 5;
                }
                coreFeedFolderTreeView.SetCellImage(e.Row, 0, this.image[dto.Status]);
                e.Text = dto.Text;
            }

        }

        /// <summary>
        /// エンティティ値の取得
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="accountId"></param>
        /// <param name="table"></param>
        /// <param name="colName"></param>
        /// <param name="whereCol"></param>
        /// <param name="whereValue"></param>
        /// <param name="existsData"></param>
        /// <returns></returns>
        public T GetEntityValue<T>(long accountId, string table, string colName, string whereCol, long whereValue, out bool existsData)
        {
            // Wraps the single condition in a list and delegates, so both overloads share the same
            // command cache.
            var wheres = new List<KeyValuePair<string, long>>();
            wheres.Add(new KeyValuePair<string, long>(whereCol, whereValue));

            return GetEntityValue<T>(accountId, table, colName, wheres, out existsData);
        }

        private T GetEntityValue<T>(long accountId, string table, string colName, List<KeyValuePair<string, long>> whereColValList, out bool existsData)
        {
            SQLiteConnection con;
            SQLiteCommand cmd;
            // Cache key is account, table, selected column and where-column names, so later calls
            // with the same key reuse the first command and only rebind its values.
            string key = accountId + "_" + table + "_" + colName + "_" + String.Join("_", whereColValList.Select(v => v.Key));
            // On first use of a key, a connection is opened and kept in dicSQLiteConnectForTree;
            // it is not closed here, so later calls with the same key run on that open connection.
            if (!dicSQLiteConnectForTree.ContainsKey(key))
            {
                con = SSDbConnection.CreateConnection(accountId);
                con.Open();
                dicSQLiteConnectForTree.Add(key, con);
                cmd = con.CreateCommand();
                // Table and column names are placed in the SQL text and only the values are bound.
                // For example, AdGroupEntities with campaignId and adGroupId gives "SELECT
                // adGroupName FROM AdGroupEntities WHERE campaignId= @campaignId AND adGroupId=
                // @adGroupId".
                cmd.CommandText = $@"SELECT {colName} FROM {table} WHERE " +
                                  string.Join(" AND ", whereColValList.Select(v => v.Key + "= @" + v.Key));
                foreach (var w in whereColValList)
                {
                    cmd.Parameters.Add(new SQLiteParameter("@" + w.Key, w.Value));
                }
                dicSQLiteCommandForTree.Add(key, cmd);
            }
            else
            {
                cmd = dicSQLiteCommandForTree[key];
                foreach (var w in whereColValList)
                {
                    // Equal keys imply the same where columns, so every parameter name looked up
                    // here already exists on the cached command.
                    cmd.Parameters["@" + w.Key].Value = w.Value;
                }
            }

            SQLiteDataReader dr;
            dr = cmd.ExecuteReader();
            // Only the first returned row is read; any further matches are ignored.
            if (dr.Read())
            {
                existsData = true;
                var value = dr.GetValue(0);
                dr.Close();
                // A NULL column returns default(T), which is null for string and 0 for long, while
                // existsData stays true. The caller can therefore tell a NULL value apart from a
                // missing row.
                if (value == null || value == DBNull.Value)
                {
                    return default(T);
                }
                else
                {
                    // This is an unboxing cast, so the stored value's runtime type must be exactly
                    // T; for example, a boxed Int64 cannot be cast to int.
                    return (T)value;
                }
            }
            else
            {
                dr.Close();
                existsData = false;
                // No match returns default(T) with existsData false.
                return default(T);
            }
        }

        /// <summary>
        /// ｴﾝﾃｨﾃｨの形状を取得a
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="table"></param>
        /// <param name="whereCol"></param>
        /// <param name="whereValue"></param>
        /// <returns></returns>
        public int getEntityShapeBy1LineTerm(long accountId, string table, string whereCol, long whereValue)
        {
            // One connection and command are kept for the last account only; switching accounts
            // closes the kept one and opens a fresh connection in its place.
            if (getShapeCon == null || accountId != keepAccountId)
            {
                // Only one connection is kept at a time, so alternating between accounts reopens
                // it on every switch.
                keepAccountId = accountId;
                if (getShapeCon != null)
                {
                    getShapeCon.Dispose();
                    getShapeCmd.Dispose();
                }
                getShapeCon = SSDbConnection.CreateConnection(accountId);
                getShapeCon.Open();
                getShapeCmd = getShapeCon.CreateCommand();
            }
            // The command text is rebuilt and the parameter is re-added on every call, because the
            // table and column can change between calls on the same connection.
            getShapeCmd.CommandText = $@"SELECT shape FROM {table} WHERE {whereCol} = @whereValue";
            getShapeCmd.Parameters.Clear();
            getShapeCmd.Parameters.Add(new SQLiteParameter("@whereValue", whereValue));
            // ExecuteScalar returns the first column of the first row, or null when no row
            // matches.
            var tmp = getShapeCmd.ExecuteScalar();
            if (tmp != null)
                return int.Parse(tmp.ToString());
            // A missing row is reported as 2, which the draw handlers show with the strikeout
            // style.
            return 2;
        }
        /// <summary>
        /// キャンペーンTreeのBeforeCollapse
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発行元</param>
        /// <param name="e">ｲﾍﾞﾝﾄﾊﾟﾗﾒｰﾀ</param>
        public void cfgTreeView_BeforeCollapse(object sender, RowColEventArgs e)
        {
            // This handler serves both expanding and collapsing; CollapseTreeNode reads
            // Node.Collapsed to tell the two apart.
            CollapseTreeNode(e.Row);
        }

        /// <summary>
        /// フィードフォルダのツリーのBeforeCollapse
        /// </summary>
        /// <param name="sender">ｲﾍﾞﾝﾄ発行元</param>
        /// <param name="e">ｲﾍﾞﾝﾄﾊﾟﾗﾒｰﾀ</param>
        public void feedFolderTreeView_BeforeCollapse(object sender, RowColEventArgs e)
        {
            CollapsefeedFolderTreeNode(e.Row);
        }

        /// <summary>
        /// TreeNode展開処理
        /// </summary>
        /// <param name="row">再展開する親行</param>
        private void CollapseTreeNode(int row, bool stopRedraw = true)
        {
            // isUnderSetupTree is set below for the whole rebuild, so a call that arrives during
            // that work returns at once.
            if (this.isUnderSetupTree == true)
            {
                return;
            }

            // 畳み込みされているとき=True
            // 展開された後は=False
            bool tree_state = coreCfgTreeView.Rows[row].Node.Collapsed;

            // 畳み込もうとしたcell上もしくは子に選択cellがあるかチェック
            if (tree_state == false &&
                ContainsNode(
                    coreCfgTreeView.Rows[row].Node,
                    coreCfgTreeView.Rows[coreCfgTreeView.Row].Node) == true)
            {
                // 選択セルを畳み込もうとしたセルに移動
                coreCfgTreeView.Select(row, 0);
            }

            // Both flags are raised before any row is inserted or removed; the draw handler and
            // any re-entrant toggle check them.
            this.isUnderSetupTree = true;
            // 移動したときはスキップ
            CancelRowColChangeFlg = true;
            // A caller that passes false can batch several rebuilds inside its own
            // BeginUpdate/EndUpdate pair.
            if (stopRedraw)
                coreCfgTreeView.BeginUpdate();

            try
            {

                var dto = coreCfgTreeView.Rows[row][0] as GridTreeItemDto;
                // A node that is still collapsed is about to expand, so its children are loaded
                // from the database.
                if (tree_state == true && dto.IsAccount)
                {
                    //Accountを開く(キャンペーンを表示する)
                    InsertCampaignNodes(row, dto);
                }
                else if (tree_state == true && dto.IsCampaign)
                {
                    // The campaign's parent row supplies the account id needed to query its ad
                    // groups.
                    var accountDto = coreCfgTreeView.Rows[row].Node.Parent.Row[0] as GridTreeItemDto; //たぐり寄せて
                    InsertAdGroupNodes(row, accountDto.Id, dto);
                }
                else if (tree_state == false)
                {
                    if (CancelRowColChangeFlg != true)
                        coreCfgTreeView.Select(row, 0);

                    // On collapse, the loaded children are dropped and one dummy is put back so
                    // the expander remains. For example, an account showing 4 campaigns ends with
                    // a single dummy child and is reloaded on its next expand.
                    if (coreCfgTreeView.Rows[row].Node.Children > 0)
                    {

                        RemoveChildNodes(row);
                        AddDummyNode(row);
                    }
                }
            }
            finally
            {
                // EndUpdate sits in finally so the grid resumes redrawing even if loading throws.
                if (stopRedraw)
                    coreCfgTreeView.EndUpdate();
            }

            // TreeViewを制御したので、スキップは解除
            CancelRowColChangeFlg = false;
            this.isUnderSetupTree = false;
        }

        /// <summary>
        /// TreeNode展開処理
        /// </summary>
        /// <param name="row">再展開する親行</param>
        private void CollapsefeedFolderTreeNode(int row, bool stopRedraw = true)
        {
            // Same flow as CollapseTreeNode, but only account rows can load children in the feed
            // folder tree.
            if (this.isUnderSetupTree == true)
            {
                return;
            }

            // 畳み込みされているとき=True
            // 展開された後は=False
            bool tree_state = coreFeedFolderTreeView.Rows[row].Node.Collapsed;

            // 畳み込もうとしたcell上もしくは子に選択cellがあるかチェック
            if (tree_state == false &&
                ContainsNode(
                    coreFeedFolderTreeView.Rows[row].Node,
                    coreFeedFolderTreeView.Rows[coreFeedFolderTreeView.Row].Node) == true)
            {
                // 選択セルを畳み込もうとしたセルに移動
                coreFeedFolderTreeView.Select(row, 0);
            }

            this.isUnderSetupTree = true;
            // 移動したときはスキップ
            CancelRowColChangeFlg = true;
            if (stopRedraw)
                coreFeedFolderTreeView.BeginUpdate();

            try
            {

                var dto = coreFeedFolderTreeView.Rows[row][0] as GridTreeItemDto;
                // Only accounts expand here; feed folder rows are inserted without dummies, so
                // they have nothing to load.
                if (tree_state == true && dto.IsAccount)
                {
                    //フィードフォルダを表示する
                    InsertFeedFollderNodes(row, dto);
                }
                else if (tree_state == false)
                {
                    if (CancelRowColChangeFlg != true)
                        coreFeedFolderTreeView.Select(row, 0);

                    if (coreFeedFolderTreeView.Rows[row].Node.Children > 0)
                    {

                        RemoveChildFeedFollderNodes(row);
                        AddDummyFeedFollderNode(row);
                    }
                }
            }
            finally
            {
                if (stopRedraw)
                    coreFeedFolderTreeView.EndUpdate();
            }

            // TreeViewを制御したので、スキップは解除
            CancelRowColChangeFlg = false;
            this.isUnderSetupTree = false;
        }

        /// <summary>
        /// Depth-first search that is true when targetNode is any descendant of fromNode, compared
        /// by row index, but not fromNode itself. For example, with an account at row 0, a campaign
        /// at row 1 and an ad group at row 2, asking from row 0 for row 2 fails on the direct
        /// children and succeeds through the recursion into row 1.
        /// </summary>
        private bool ContainsNode(C1.Win.C1FlexGrid.Node fromNode, C1.Win.C1FlexGrid.Node targetNode)
        {
            if (fromNode.Nodes.Any(n => n.Row == targetNode. Row))
                return true;
            return fromNode.Nodes.Any(node => ContainsNode(node, targetNode));
        }
        /// <summary>
        /// The child count is read once before the loop because it shrinks as nodes are removed.
        /// Removing the last child each time keeps the parent's row index fixed, and removing a
        /// node also takes its own descendants.
        /// </summary>
        private void RemoveChildNodes(int baseRowIdx)
        {
            int childCount = coreCfgTreeView.Rows[baseRowIdx].Node.Children;
            for (int j = 0; j < childCount; j++)
            {
                coreCfgTreeView.Rows[baseRowIdx].Node.LastChild.RemoveNode();
            }
        }

        /// <summary>
        /// ダミーのノード行を追加
        /// </summary>
        /// <param name="baseRowIdx">ダミーノードを追加する行</param>
        private void AddDummyNode(int baseRowIdx)
        {
            // The dummy is placed directly under the parent, one level deeper, with null in column
            // 0; this is exactly the shape HasDummyNode tests for. Collapsing the parent hides the
            // dummy but keeps the expander.
            int insertRowIdx = baseRowIdx + 1;
            coreCfgTreeView.Rows.Insert(insertRowIdx);
            coreCfgTreeView.Rows[insertRowIdx][0] = null;
            coreCfgTreeView.Rows[insertRowIdx].IsNode = true;
            coreCfgTreeView.Rows[insertRowIdx].Node.Level =
                coreCfgTreeView.Rows[baseRowIdx].Node.Level + 1; // 子ノードのレベルに設定する
            coreCfgTreeView.Rows[baseRowIdx].Node.Collapsed = true; // ノードを折りたたむ
        }

        /// <summary>
        /// 親のキャンペーン行の枝葉にキャンペーン行とアカウントで実行可能なトランザクションを一行ずつ追加します
        /// </summary>
        /// <param name="baseRowIdx">親の行</param>
        /// <param name="accountDto">アカウントDto</param>
        private int InsertCampaignNodes(int baseRowIdx, GridTreeItemDto accountDto)
        {
            // ダミー行がある行に対して実行するので、ダミー行がない場合は終了
            if (!HasDummyNode(baseRowIdx))
            {
                // Returning 0 here means the children are already loaded, so no database call is
                // made.
                return 0;
            }

            //ここでaccountIdを使ってDBからデータを取ってくる
            // Setupに所属する行（キャンペーン、広告グループ含む）→フォルダ配下になるので前述の接続を使います。
            List<GridTreeItemDto> TreeItems = new List<GridTreeItemDto>();

            //DBからキャンペーンを取得する
            dbAccess.GetDownloadedCampaignTreeItem(BizID, accountDto, TreeItems);

            // Insertをする前に、現在表示しているダミーを削除しないとエラーになる
            RemoveChildNodes(baseRowIdx);

            // キャンペーン、広告グループ及び追加したダミー行を挿入するのに必要な行をあらかじめ作成
            // 使われる行+「配下にキャンペーンなどがなくダミー行を表示しない行」の数が
            // 現在行（ExpandItemsButtonを含む行）の次から挿してください。
            this.coreCfgTreeView.Rows.InsertRange(baseRowIdx + 1, TreeItems.Count);
            // Blank rows for all items are inserted in one range, and each item fills the next
            // row. A dummy inserted for an item with children pushes the remaining blank rows
            // down, so curRowIdx skips it. For example, with items A (HasChild) and B under row 0:
            // A fills row 1, its dummy goes to row 2, and B fills row 3.
            int curRowIdx = (baseRowIdx + 1);
            foreach (var dto in TreeItems)
            {
                // フィードフォルダなどはここでセル設定
                this.coreCfgTreeView.Rows[curRowIdx][0] = dto;

                // 追記表示のためにここで展開
                this.coreCfgTreeView.Rows[curRowIdx].IsNode = true;
                // The child level is taken from the DTO's Level rather than from the grid node, so
                // the two are expected to agree.
                this.coreCfgTreeView.Rows[curRowIdx].Node.Level = accountDto.Level + 1;

                // 挿入した行に子ノードを持つことを示す指定
                // 表示しないといけないのか、ダミーを入れないといけない場合
                if (dto.HasChild)
                {
                    int dummyRowIdx = curRowIdx + 1;
                    this.coreCfgTreeView.Rows.Insert(dummyRowIdx);
                    this.coreCfgTreeView.Rows[dummyRowIdx][0] = null;
                    this.coreCfgTreeView.Rows[dummyRowIdx].IsNode = true;
                    // The dummy is one level below the campaign, so the campaign gets an expander
                    // without loading its ad groups yet.
                    this.coreCfgTreeView.Rows[dummyRowIdx].Node.Level = accountDto.Level + 2; // 子ノードのレベルに設定する

                    this.coreCfgTreeView.Rows[curRowIdx].Node.Collapsed = true; // ノードを折りたたむ
                    curRowIdx++; // ダミーが入っているからもう一つカウントを増やしとく
                }
                curRowIdx++;
            }

            // The count covers the loaded items only; dummy rows are not included.
            return TreeItems.Count;
        }
        /// <summary>
        /// 目的のグリッド行がダミー行を持つかどうか
        /// </summary>
        /// <returns></returns>
        private bool HasDummyNode(int baseRowIdx)
        {
            // True only when there is exactly one child and it is a null placeholder. An
            // unexpanded account gives true; after 3 campaigns are loaded it gives false.
            return coreCfgTreeView.Rows[baseRowIdx].Node.Children == 1 &&
                coreCfgTreeView.Rows[baseRowIdx].Node.FirstChild.Row[0] == null;
        }

        /// <summary>
        /// アドグループのトランザクションを表示するためのTreeナマエを設定
        /// </summary>
        /// <param name="baseRowIdx"></param>
        /// <param name="accountId"></param>
        /// <param name="campDto">親となる、キャンペーンDto</param>
        private void InsertAdGroupNodes(int baseRowIdx, long accountId, GridTreeItemDto campDto)
        {
            // Unlike InsertCampaignNodes, the dummy is removed before the database call, and no
            // dummy rows are added because ad groups have no children in this tree.
            if (!HasDummyNode(baseRowIdx))
            {
                return;
            }

            RemoveChildNodes(baseRowIdx);

            //ここでaccountIdを使ってDBからデータを取ってくる
            // Setupに所属する行（キャンペーン、広告グループ含む）→フォルダ配下になるので前述の接続を使います。
            List<GridTreeItemDto> TreeItems = new List<GridTreeItemDto>();

            //DBから広告グループを取得する
            dbAccess.GetDownloadedAdGroupTreeItem(BizID, accountId, campDto, TreeItems);

            // キャンペーン、広告グループ及び追加したダミー行を挿入するのに必要な行をあらかじめ作成
            // 使われる行+「配下にキャンペーンなどがなくダミー行を表示しない行」の数が
            // 現在行（ExpandItemsButtonを含む行）の次から挿してください。
            this.coreCfgTreeView.Rows.InsertRange(baseRowIdx + 1, TreeItems.Count);
            int curRowIdx = (baseRowIdx + 1);
            foreach (var dto in TreeItems)
            {
                // フィードフォルダなどはここでセル設定
                this.coreCfgTreeView.Rows[curRowIdx][0] = dto;

                // 追記表示のためにここで展開
                this.coreCfgTreeView.Rows[curRowIdx].IsNode = true;
                // Ad group rows are placed one level below the campaign DTO's Level.
                this.coreCfgTreeView.Rows[curRowIdx].Node.Level = campDto.Level + 1;
                curRowIdx++;
            }
        }
        /// <summary>
        /// 親のアカウント行の枝葉にフィードフォルダ行を一行ずつ追加します
        /// </summary>
        /// <param name="baseRowIdx">親の行</param>
        /// <param name="accountDto">アカウントDto</param>
        private int InsertFeedFollderNodes(int baseRowIdx, GridTreeItemDto accountDto)
        {
            // ダミー行がある行に対して実行するので、ダミー行がない場合は終了
            if (!HasDummyFeedFollderNode(baseRowIdx))
            {
                // Returns 0 without any database call when the feed folders are already loaded.
                return 0;
            }

            //accountIdを使ってDBからデータを取ってくる
            // Setupに所属する行（キャンペーン、広告グループ含む）→フォルダ配下になるので前述の接続を使います。
            List<GridTreeItemDto> TreeItems = new List<GridTreeItemDto>();

            //DBからフィードフォルダを取得する
            dbAccess.GetDownloadedFeedFollderTreeItem(BizID, accountDto, TreeItems);

            //Insertをする前に、現在表示しているダミーを削除しないとエラーになる
            RemoveChildFeedFollderNodes(baseRowIdx);
            
            // フィードフォルダ、及び追加したダミー行を挿入するのに必要な行をあらかじめ作成
            // 使われる行+「配下にキャンペーンなどがなくダミー行を表示しない行」の数が
            // 現在行（ExpandItemsButtonを含む行）の次から挿してください。
            this.coreFeedFolderTreeView.Rows.InsertRange(baseRowIdx + 1, TreeItems.Count);
            // Blank rows are made in one range and filled in order; feed folders never get dummy
            // rows, so rows and items match one to one.
            int curRowIdx = (baseRowIdx + 1);
            foreach (var dto in TreeItems)
            {
                // フィードフォルダなどはここでセル設定
                this.coreFeedFolderTreeView.Rows[curRowIdx][0] = dto;

                // 追記表示のためにここで展開
                this.coreFeedFolderTreeView.Rows[curRowIdx].IsNode = true;
                this.coreFeedFolderTreeView.Rows[curRowIdx].Node.Level = accountDto.Level + 1;
                curRowIdx++;
            }

            return TreeItems.Count;
        }
        /// <summary>
        /// 目的のグリッド行がダミー行を持つかどうか
        /// </summary>
        /// <returns></returns>
        private bool HasDummyFeedFollderNode(int baseRowIdx)
        {
            // Same placeholder test as HasDummyNode, applied to the feed folder grid.
            return coreFeedFolderTreeView.Rows[baseRowIdx].Node.Children == 1 &&
                coreFeedFolderTreeView.Rows[baseRowIdx].Node.FirstChild.Row[0] == null;
        }
        /// <summary>
        /// フィードフォルダで表示している行を全て削除する
        /// </summary>
        /// <param name="baseRowIdx"></param>
        private void RemoveChildFeedFollderNodes(int baseRowIdx)
        {
            // Counts the children first and removes from the end, as in RemoveChildNodes.
            int childCount = coreFeedFolderTreeView.Rows[baseRowIdx].Node.Children;
            for (int j = 0; j < childCount; j++)
            {
                coreFeedFolderTreeView.Rows[baseRowIdx].Node.LastChild.RemoveNode();
            }
        }

        /// <summary>
        /// ダミーのノード行を追加
        /// </summary>
        /// <param name="baseRowIdx">ダミーノードを追加する行</param>
        private void AddDummyFeedFollderNode(int baseRowIdx)
        {
            // Restores the single null placeholder one level below the account and collapses it,
            // so the next expand reloads from the database.
            int insertRowIdx = baseRowIdx + 1;
            coreFeedFolderTreeView.Rows.Insert(insertRowIdx);
            coreFeedFolderTreeView.Rows[insertRowIdx][0] = null;
            coreFeedFolderTreeView.Rows[insertRowIdx].IsNode = true;
            coreFeedFolderTreeView.Rows[insertRowIdx].Node.Level =
                coreFeedFolderTreeView.Rows[baseRowIdx].Node.Level + 1; // 子ノードのレベルに設定する
            coreFeedFolderTreeView.Rows[baseRowIdx].Node.Collapsed = true; // ノードを折りたたむ
        }

        #region 各画面毎のツリー状態取得

        /// <summary>
        /// アカウントID等を取得します
        /// </summary>
        /// <param name="simpleComponentDTO">画面が対象とするアカウントID等が取得できます</param>
        /// <remarks>親のレコード情報が取りたい場合takeParentを指定する</remarks>
        internal bool GetActiveTree(out SimpleComponentDTO simpleComponentDTO, bool takeParent = false)
        {
            // False with a null result when the grid has no rows, when row 0 holds nothing, or
            // when the active row is a dummy.
            if (this.coreCfgTreeView.Rows.Count == 0)
            {
                simpleComponentDTO = null;
                return false;
            }

            if (this.coreCfgTreeView != null &&
                this.coreCfgTreeView.Rows[0][0] != null)
            {
                // アクティブ行情報を取得
                var dto = this.coreCfgTreeView.Rows[coreCfgTreeView.Row][0] as GridTreeItemDto;
                if (dto == null)
                {
                    simpleComponentDTO = null;
                    return false;
                }
                // With takeParent, a selected campaign or ad group is replaced by the DTO of its
                // parent row before its kind is checked.
                if (takeParent)
                {
                    // キャンペーン・広告グループ表示の上位情報を取得する場合、親の行を取得
                    if (dto.IsCampaign || dto.IsAdGroup)
                    {
                        dto = this.coreCfgTreeView.Rows[coreCfgTreeView.Row].Node.Parent.Row[0] as GridTreeItemDto;
                    }
                }

                // 各行の種別に応じて所要の情報を返す
                if (dto.IsAccount)
                {
                    simpleComponentDTO = new SimpleComponentDTO(ComponentType.ACCOUNT, dto.Id, this.coreCfgTreeView[coreCfgTreeView.Row, 0].ToString(), null, null, null, null);
                    // repetitionAccountId is rewritten unless the stored triple is already (id, 0,
                    // 0), and the stored campaign and ad group ids are left as they are. For
                    // example, with stored (5, 7, 9), selecting account 5 keeps 7 and 9. The lng*
                    // fields always take the current selection, with lower levels set to 0.
                    if (!(this.repetitionAccountId == dto.Id &&
                          this.repetitionCampaignId == 0 &&
                          this.repetitionAdGroupId == 0))
                        this.repetitionAccountId = dto.Id;
                    this.lngAccountId = dto.Id;
                    this.lngCampaignId = 0;
                    this.lngAdGroupId = 0;
                }
                else if (dto.IsCampaign)
                {
                    var g = GetParentGridTreeItemDto(this.coreCfgTreeView.Row);
                    simpleComponentDTO = new SimpleComponentDTO(ComponentType.CAMPAIGN, g.Id, g.Text, dto.Id, dto.Text, null, null);
                    // Selecting a campaign updates the stored account and campaign ids but leaves
                    // repetitionAdGroupId unchanged.
                    if (!(this.repetitionAccountId == g.Id &&
                          this.repetitionCampaignId == dto.Id &&
                          this.repetitionAdGroupId == 0))
                    {
                        this.repetitionAccountId = g.Id;
                        this.repetitionCampaignId = dto.Id;
                    }
                    this.lngAccountId = g.Id;
                    this.lngCampaignId = dto.Id;
                    this.lngAdGroupId = 0;

                }
                else if (dto.IsAdGroup)
                {
                    var g = GetGrandParentGridTreeItemDto(this.coreCfgTreeView.Row);
                    var p = GetParentGridTreeItemDto(this.coreCfgTreeView.Row);
                    simpleComponentDTO = new SimpleComponentDTO(ComponentType.AD_GROUP, g.Id, g.Text, p.Id, p.Text, dto.Id, dto.Text);
                    // Selecting an ad group replaces all three stored repetition ids whenever any
                    // one of them differs.
                    if (!(this.repetitionAccountId == g.Id &&
                          this.repetitionCampaignId == p.Id &&
                          this.repetitionAdGroupId == dto.Id))
                    {
                        this.repetitionAccountId = g.Id;
                        this.repetitionCampaignId = p.Id;
                        this.repetitionAdGroupId = dto.Id;
                    }
                    this.lngAccountId = g.Id;
                    this.lngCampaignId = p.Id;
                    this.lngAdGroupId = dto.Id;
                }
                else
                {
                    simpleComponentDTO = null;
                }

                // True even when the row is none of the three kinds, in which case
                // simpleComponentDTO is null.
                return true;
            }
            simpleComponentDTO = null;
            return false;
        }
        #endregion
    }
}
