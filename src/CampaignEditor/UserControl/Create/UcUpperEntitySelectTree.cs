/*
 * A three-level checkbox tree (account root, campaigns, ad groups) is shown in a C1FlexGrid, and
 * the user picks which campaigns or ad groups a bulk edit applies to. The Load handler reads the
 * display texts, the current account and the campaign list into campaigns and campaignsMap, and
 * the owning screen then calls InitializeContext, which builds the tree and pre-checks the
 * editor's current item. Every check change goes through SetTreeNodeCheckBox, which updates each
 * Campaign's flags and id sets, the running selectedAdGroupCount and the derived parent
 * checkboxes. Ad groups of a campaign are loaded only when it is first expanded, and
 * GetSelectedItemList turns the stored state into UpperTreeNode records.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.UserControl.Create
{
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;

    /// <summary>
    /// 親要素(アカウント/キャンペーン/広告)選択ツリー
    /// </summary>
    public partial class UcUpperEntitySelectTree : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 最大表示レコード数
        /// </summary>
        private const int maxRecordCount = 1000;

        /// <summary>
        /// ツリーの列インデックス(名称列/ID列)
        /// </summary>
        private const int TreeColumnName = 0;
        /// <summary>
        /// The hidden column holds each row's entity id as a boxed long; every lookup casts it
        /// straight back to long, so AddNode must always store a long here.
        /// </summary>
        private const int TreeNodeColumnId = 1;

        /// <summary>
        /// 親要素(アカウント/キャンペーン/広告)選択ツリーのノード 階層
        /// </summary>
        #region TreeNodeLevel
        private const int nodeLevelAccount = 0;
        /// <summary>
        /// Node.Level values: the root row is 0, campaign rows are 1 and ad group rows are 2; the
        /// switch in SetTreeNodeCheckBox and the row scans compare against these.
        /// </summary>
        private const int nodeLevelCampaign = 1;
        private const int nodeLevelAdGroup = 2;
        #endregion

        /// <summary>
        /// 呼び出し元のコンポーネント種別
        /// </summary>
        public ComponentType CallComponentType { get; set; }

        /// <summary>
        /// 親要素(アカウント/キャンペーン/広告)選択ツリーのノード構造
        ///   level |0                 |1          |2
        ///         |--アカウント------| --キャンペーン---|--アドグループ--|         
        /// </summary>
        private string errorMessageSearched;
        /// <summary>
        /// These texts are filled in the Load handler from display values; errorMessageSearched is
        /// used as a format string with {0} as the search word and {1} as the formatted hit count.
        /// </summary>
        private string errorMessageNotFound;
        private string errorMessageOverLimit;
        private string unitText;

        /// <summary>
        /// campaigns is loaded once in the Load handler, and campaignsMap indexes the same Campaign
        /// objects by Id. Tree rows store only the id, so the selection flags and id sets are kept
        /// on these objects and survive a rebuild of the tree.
        /// </summary>
        private IList<Campaign> campaigns;
        private Dictionary<long, Campaign> campaignsMap;
        /// <summary>
        /// The owning screen, assigned in InitializeContext; the check handlers and
        /// SetSelectedCount dereference it, so it has to be set before the tree is used.
        /// </summary>
        private UcMultipleLowerEntityEdit edit;

        /// <summary>
        /// Running total shown in lblSelectedCount. It is reset to 0 only in the Load handler and
        /// is otherwise adjusted step by step: plus or minus one per ad group toggle and plus or
        /// minus TargetCount per campaign toggle.
        /// </summary>
        private int selectedAdGroupCount;
        /// <summary>
        /// True while the tree shows search results rather than all campaigns; it changes how
        /// counts, IsAllChecked and the ad group id sets are kept.
        /// </summary>
        private bool isFiltered;
        private string currentAccountName;
        private long currentAccountId;
        private long currentCampaignId;
        private long currentAdGroupId;
        /// <summary>
        /// Set while BuildTree adds rows and sets campaign nodes to Collapsed, so that
        /// trvSelectionTree_BeforeCollapse does not load ad groups during the build.
        /// </summary>
        private bool isTreeBuilding = false;
        /// <summary>
        /// Passed to GetCampaigns and SearchCampaignsAndAdGroups. When false, campaigns without
        /// valid ad groups get no checkbox. It is read in the Load handler, so it must be set
        /// before the control loads.
        /// </summary>
        public bool campLvMode = false;

        /// <summary>
        /// 親要素(アカウント/キャンペーン/広告)選択ツリー 初期化
        /// </summary>
        public UcUpperEntitySelectTree()
        {
            InitializeComponent();
            this.isTreeBuilding = false;
            // BeforeCollapse drives lazy loading of ad groups on first expansion, and CellChecked
            // drives all selection bookkeeping.
            this.trvSelectionTree.BeforeCollapse += new RowColEventHandler(this.trvSelectionTree_BeforeCollapse);
            this.trvSelectionTree.CellChecked += new RowColEventHandler(this.trvSelectionTree_CellChecked);
        }

        #region get node's data functions
        /// <summary>
        /// キャンペーンを取得
        /// </summary>
        /// <param name="id">
        ///     キャンペーンID
        /// </param>
        /// <returns>
        ///     キャンペーン
        /// </returns>
        private Campaign GetCampaign(long id)
        {
            // The dictionary indexer throws KeyNotFoundException for an id that is not among the
            // campaigns loaded in the Load handler.
            return this.campaignsMap[id];
        }

        /// <summary>
        /// キャンペーンを取得
        /// </summary>
        /// <param name="row">
        ///     対象行
        /// </param>
        /// <returns>
        ///     キャンペーン
        /// </returns>
        private Campaign GetCampaign(Row row)
        {
            // Unboxes the hidden id cell of a campaign row; an ad group row would be looked up by
            // its ad group id instead.
            return this.GetCampaign((long)row[TreeNodeColumnId]);
        }

        /// <summary>
        /// キャンペーンを取得
        /// </summary>
        /// <param name="node">
        ///     対象ノード
        /// </param>
        /// <returns>
        ///     キャンペーン
        /// </returns>
        private Campaign GetCampaign(Node node)
        {
            return this.GetCampaign(node.Row);
        }
        #endregion

        /// <summary>
        /// 子要素(広告)全体の選択状態に合わせて、親要素(キャンペーン)のチェックボックスの状態を更新する
        /// </summary>
        /// <param name="node">
        ///     1個の子要素(広告)の状態変化を反映した直後のツリーノード情報
        /// </param>
        private void SetParentNodeChekBox(Node node)
        {// 子ノードがすべて選択状態であれば、親ノードも選択状態にする。一部のみ選択の場合、親ノードも一部選択状態とする。
            Func<Node, bool> isChecked = (campaignNode => campaignNode.Checked == CheckEnum.Checked);
            Func<Node, bool> isGrayed = (campaignNode => campaignNode.Checked == CheckEnum.Grayed);
            Func<Node, bool> isUnchecked = (campaignNode => campaignNode.Checked == CheckEnum.Unchecked);

            // At both call sites node is a campaign node, so node.Parent is the account root and
            // its state is derived from the campaigns. Children whose state is None match none of
            // the three tests.
            var isAnyChecked = node.Parent.Nodes.Any(isChecked);
            var isAnyGrayed = node.Parent.Nodes.Any(isGrayed);
            var isAnyUnchecked = node.Parent.Nodes.Any(isUnchecked);

            // Examples: Checked and Checked give Checked; Checked and Unchecked give Grayed; any
            // Grayed child gives Grayed; all Unchecked, or only None children, give Unchecked.
            if (!isAnyChecked && !isAnyGrayed)
            {
                node.Parent.Checked = CheckEnum.Unchecked;
            }
            else
            {
                node.Parent.Checked = !isAnyGrayed && !isAnyUnchecked ? CheckEnum.Checked : CheckEnum.Grayed;
            }
        }

        /// <summary>
        /// 対象キャンペーンの子要素(広告)選択変化を反映して、選択広告合計数を更新する
        /// </summary>
        /// <param name="isCampaignChanged">
        ///     True:対象キャンペーンの子要素(広告)選択が未展開かつ、親要素(キャンペーン)選択が変化
        ///     <para>region behave = 子要素(広告)選択が未展開状態の場合、親要素(キャンペーン)選択状態を変更すると、一括変更となる</para>
        ///     
        ///     False:対象キャンペーンの子要素(広告)選択が展開済み、または、親要素(キャンペーン)選択は継承状態のみ
        ///     <para>region behave = 子要素(広告)選択が展開済み場合、親要素(キャンペーン)選択状態は子要素(広告)の選択集合結果状態</para>
        /// </param>
        /// <param name="campaignRow">
        ///     対象キャンペーン行
        /// </param>
        private void SumUpSelectedAdGroups(bool isCampaignChanged, Row campaignRow)
        {
            var campaign = this.GetCampaign(campaignRow);

            // True comes from a campaign-level toggle, made directly or cascaded from the root;
            // false comes from an ad group toggle.
            if (isCampaignChanged)
            {// 子要素(広告)選択状態は"未展開状態で"、親要素(キャンペーン)選択状態は"変更済み"
                // Only a fully Checked node counts as checked; Grayed gives false.
                campaign.IsChecked = campaignRow.Node.Checked == CheckEnum.Checked;
                // In filtered mode, SetAdGroupCheckBox already counted each visible ad group one
                // by one. TargetCount is therefore added only for campaigns without valid ad
                // groups, which have no such rows.
                if (this.isFiltered)
                {// 広告一覧から1単語だけ検索するみの場合、対象キャンペーンの広告も検索対象がある。ただし、"数だけ"情報を持って、
                    if (campaign.ValidAdGroupsCount == 0)
                    {// 子要素(広告)選択状態は"検索で引っかかった広告"は存在しない場合、親要素(キャンペーン)選択状態は選択した広告数を含む
                        // Example: count 12, TargetCount 5, campaign checked gives 17; unchecking
                        // it again gives 12.
                        this.selectedAdGroupCount += campaignRow.Node.Checked == CheckEnum.Checked ? campaign.TargetCount : -campaign.TargetCount;
                    }
                }
                else
                {
                    this.selectedAdGroupCount += campaignRow.Node.Checked == CheckEnum.Checked ? campaign.TargetCount : -campaign.TargetCount;
                    // IsAllChecked follows IsChecked only outside a search, because search results
                    // cover just part of a campaign's ad groups.
                    campaign.IsAllChecked = campaign.IsChecked;
                }
            }
            else
            {// 子要素(広告)選択状態は"展開状態で"、親要素(キャンペーン)選択状態は"継承状態"
                // 親要素(キャンペーン)選択状態は、子要素(広告)選択変化を反映して、継承しなおす
                this.SetCampaignCheckBox(campaignRow.Node);
            }
        }

        /// <summary>
        /// 親要素(キャンペーン)の選択状態を継承し、子要素(広告)選択状態を更新する
        /// </summary>
        /// <param name="campaignNode">
        ///     対象キャンペーンのノード
        /// </param>
        /// <param name="checkStatus">
        ///     継承する親要素(キャンペーン)選択状態
        /// </param>
        private void SetAdGroupCheckBox(Node campaignNode, CheckEnum checkStatus)
        {
            var campaign = this.GetCampaign(campaignNode.Row);

            // 対象の各広告を継承状態に合わせて選択状態を更新する
            foreach (Node adGroupNode in campaignNode.Nodes)
            {
                // Rows whose state is None are skipped, such as deleted ad groups, which
                // InsertAdGroupNode leaves without a state.
                if (adGroupNode.Checked == CheckEnum.None)
                {
                    // 広告選択状態変化なし
                    continue;
                }

                if (adGroupNode.Checked != checkStatus)
                {
                    // Ids move between the two sets, keeping them disjoint, and the count changes
                    // by one per row. For an unloaded campaign outside a search the sets are
                    // cleared below, so this step is skipped there.
                    if (this.isFiltered || campaign.AdGroups != null)
                    {
                        long adGroupId = (long)adGroupNode.Row[TreeNodeColumnId];
                        if (adGroupNode.Checked == CheckEnum.Checked)
                        {
                            campaign.CheckedAdGroupsId.Remove(adGroupId);
                            campaign.UncheckedAdGroupsId.Add(adGroupId);
                            this.selectedAdGroupCount--;
                        }
                        else
                        {
                            campaign.CheckedAdGroupsId.Add(adGroupId);
                            campaign.UncheckedAdGroupsId.Remove(adGroupId);
                            this.selectedAdGroupCount++;
                        }
                    }
                }

                adGroupNode.Checked = checkStatus;
            }

            // For a campaign never expanded outside a search, the explicit ids are dropped. From
            // here on, the campaign flags that SumUpSelectedAdGroups sets describe its whole
            // selection.
            if (!this.isFiltered && campaign.AdGroups == null)
            {
                // キャンペーン配下の広告は未展開の場合、展開したときのチェックボックスの状態に合わせて選択した広告合計数を調整する
                if (checkStatus == CheckEnum.Checked)
                {
                    // 親ノードを選択状態→選択済みの広告の数を選択した広告合計数から引く
                    this.selectedAdGroupCount -= campaign.CheckedAdGroupsId.Count;

                    if (campaign.UncheckedAdGroupsId.Count > 0)
                    {
                        // Example: ValidAdGroupsCount 6, 1 checked id and 2 unchecked ids subtract
                        // 1 above and then 6 - 3 = 3 here.
                        this.selectedAdGroupCount -= campaign.ValidAdGroupsCount - (campaign.CheckedAdGroupsId.Count + campaign.UncheckedAdGroupsId.Count);
                    }
                }

                campaign.CheckedAdGroupsId.Clear();
                campaign.UncheckedAdGroupsId.Clear();
            }
        }

        /// <summary>
        /// 全要素(キャンペーン/広告)選択状態を反映させる
        /// </summary>
        /// <param name="rowIndex">
        ///     選択した行
        /// </param>
        private void SetTreeNodeCheckBox(int rowIndex)
        {
            // The finally block refreshes the count label and the edit screen's buttons even if
            // the bookkeeping throws, for example on a missing campaign id.
            try
            {
                var node = this.trvSelectionTree.Rows[rowIndex].Node;
                switch (node.Level)
                {
                    // A root toggle cascades to every campaign that has a checkbox; campaigns with
                    // None are skipped.
                    case nodeLevelAccount:
                        // ツリー(最上位) for each キャンペーン
                        foreach (Node campaignNode in node.Nodes)
                        {
                            if (campaignNode.Checked != CheckEnum.None)
                            {
                                // 継承状態にあわせて、子要素(広告)選択状態を更新する
                                this.SetAdGroupCheckBox(campaignNode, node.Checked);

                                // Only campaigns whose state really changes pass through
                                // SumUpSelectedAdGroups, so an already checked campaign's
                                // TargetCount is not added twice. Checked is assigned first
                                // because SumUpSelectedAdGroups reads the node's new state.
                                if (campaignNode.Checked != node.Checked)
                                {
                                    // 親要素(キャンペーン)選択状態を、最上位アカウントの選択状態を継承して、変更する
                                    campaignNode.Checked = node.Checked;

                                    // 対象キャンペーン配下の子要素(広告)を全部選択状態と見なす
                                    this.SumUpSelectedAdGroups(true, campaignNode.Row);
                                }
                            }
                        }
                        break;

                    // node.Checked already holds the new state here. The children follow it, the
                    // count adds or removes TargetCount, and the root is re-derived from the
                    // campaigns.
                    case nodeLevelCampaign:
                        // 継承状態にあわせて、子要素(広告)選択状態を更新する
                        this.SetAdGroupCheckBox(node, node.Checked);
                        // 親要素(キャンペーン)選択状態を、変更前の選択状態を継承して、変更する
                        this.SumUpSelectedAdGroups(true, node.Row);
                        // 子要素(広告)の選択状態により、親ノードの選択状態を戻す
                        this.SetParentNodeChekBox(node);
                        break;

                    case nodeLevelAdGroup:
                        {
                            // 親要素(キャンペーン)選択を合わせて、子要素(広告)選択状態を更新する
                            var campaign = this.GetCampaign(node.Parent);
                            // The ad group id moves between the campaign's two sets and the count
                            // changes by one. The campaign checkbox is then recomputed from its
                            // children, and the root from the campaigns.
                            if (node.Checked == CheckEnum.Checked)
                            {
                                campaign.CheckedAdGroupsId.Add((long)node.Row[TreeNodeColumnId]);
                                campaign.UncheckedAdGroupsId.Remove((long)node.Row[TreeNodeColumnId]);
                                this.selectedAdGroupCount++;
                            }
                            else
                            {
                                campaign.CheckedAdGroupsId.Remove((long)node.Row[TreeNodeColumnId]);
                                campaign.UncheckedAdGroupsId.Add((long)node.Row[TreeNodeColumnId]);
                                this.selectedAdGroupCount--;
                            }

                            // 親要素(キャンペーン)選択状態を、変更前の選択状態を継承して、変更する
                            this.SumUpSelectedAdGroups(false, node.Parent.Row);
                            // 子要素(広告)の選択状態により、親ノードの選択状態を戻す
                            this.SetParentNodeChekBox(node.Parent);
                        }
                        break;

                    default:
                        break;
                }
            }
            finally
            {
                // 選択影響後の件数
                this.SetSelectedCount();
                edit.SetButtonEnabled();
            }
        }

        /// <summary>
        /// 全要素ツリーのイベント:子要素選択状態変更を親要素(キャンペーン/アカウント)に反映
        /// </summary>
        /// <param name="sender">未使用のパラメータ</param>
        /// <param name="e">未使用のパラメータ</param>
        private void trvSelectionTree_CellChecked(object sender, RowColEventArgs e)
        {
            // Any manual check clears the edit screen's "specify" checkbox. While that checkbox is
            // set, SetSelectedCount shows "-" and GetSelectedItemList returns an empty list.
            edit.ckbSpecifiyUpperEntity.Checked = false;
            this.SetTreeNodeCheckBox(e.Row);
        }

        private void trvSelectionTree_BeforeCollapse(object sender, RowColEventArgs e)
        {
            // The handler also runs before expansion; it proceeds only for an unfiltered campaign
            // row that is not yet expanded and not yet loaded.
            if (this.isTreeBuilding)
            {
                return;
            }

            var node = this.trvSelectionTree.Rows[e.Row].Node;
            if (this.isFiltered
                || node.Level != nodeLevelCampaign
                || node.Expanded)
            {
                return;
            }

            var campaign = this.GetCampaign(this.trvSelectionTree.Rows[e.Row]);
            // Ad groups are fetched at most once; AdGroups stays set until BuildTreeNodes folds
            // the campaign back to null.
            if (campaign.AdGroups != null)
            {
                return;
            }

            this.trvSelectionTree.BeginUpdate();
            try
            {
                campaign.AdGroups = DBAccess.GetAdGroups(this.currentAccountId, campaign.Id, this.CallComponentType);
                foreach (var adGroup in campaign.AdGroups)
                {
                    if (adGroup.IsDeleted)
                    {
                        continue;
                    }

                    // Campaign-level state becomes explicit ids. Checked adds every non-deleted ad
                    // group; Grayed with IsAllChecked adds all except those in the unchecked set;
                    // Unchecked adds none. Example: IsAllChecked, 4 valid ad groups, unchecked {7}
                    // gives 3 checked ids.
                    switch (node.Checked)
                    {
                        case CheckEnum.Checked:
                            campaign.CheckedAdGroupsId.Add(adGroup.Id);
                            break;
                        case CheckEnum.Grayed:
                            if (campaign.IsAllChecked && !campaign.UncheckedAdGroupsId.Contains(adGroup.Id))
                            {
                                campaign.CheckedAdGroupsId.Add(adGroup.Id);
                            }
                            break;
                        default:
                            break;
                    }
                }

                // After loading, only CheckedAdGroupsId decides the child states in
                // InsertAdGroupNode, so the exclusions are dropped and IsAllChecked is recomputed
                // from the count.
                campaign.UncheckedAdGroupsId.Clear();
                campaign.IsAllChecked = campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count;

                // The placeholder child that BuildTreeNodes added for an unloaded campaign is
                // removed. The real ad group rows are then inserted directly below the campaign
                // row.
                node.FirstChild.RemoveNode();
                this.InsertAdGroupNode(e.Row, campaign.AdGroups, campaign);
            }
            finally
            {
                this.trvSelectionTree.EndUpdate();
            }
        }

        /// <summary>
        /// 検索ボタン：クリック
        /// </summary>
        /// <param name="sender">
        ///     未使用のパラメーター
        /// </param>
        /// <param name="e">
        ///     未使用のパラメーター
        /// </param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// 広告一覧から1単語だけ検索する
        /// </summary>
        private void Search()
        {
            // The error panel is hidden and the message cleared first; BuildTree may write a
            // message, and the panel is shown only if one was written. The search button and the
            // Enter key both come here.
            this.pnlError.Hide();

            this.txbErrorMsg.Text = string.Empty;
            var searchWord = this.txbSearch.Text;
            this.BuildTree(searchWord);

            if (this.txbErrorMsg.Text.Length > 0)
            {
                this.pnlError.Show();
            }
        }

        #region Public method

        ///<summary>
        /// 画面初期化する
        ///</summary>
        /// <param name="edit">
        ///     呼び出し元の基準画面
        /// </param>
        public void InitializeContext(UcMultipleLowerEntityEdit edit)
        {
            this.edit = edit;
            // One column is prepared here; BuildTree raises the count to two and hides the id
            // column.
            this.trvSelectionTree.Cols.Count = 1;
            this.trvSelectionTree.Rows.Count = 0;
            this.trvSelectionTree.Cols[TreeColumnName].TextAlign = TextAlignEnum.LeftCenter;
            this.trvSelectionTree.Cols.Fixed = 0;
            this.trvSelectionTree.Tree.Column = TreeColumnName;
            this.trvSelectionTree.Cols[TreeColumnName].Width = 300;
            this.trvSelectionTree.Tree.Style = TreeStyleFlags.Simple | TreeStyleFlags.Leaf;
            this.trvSelectionTree.Styles.Normal.Border.Style = BorderStyleEnum.None;
            this.trvSelectionTree.SelectionMode = SelectionModeEnum.Row;
            this.trvSelectionTree.FocusRect = FocusRectEnum.None;
            this.trvSelectionTree.ExtendLastCol = true;

            // Order matters: edit is already assigned, which SetTreeNodeCheckBox needs; the full
            // tree is built; the editor's current item is checked; then the label is shown.
            this.BuildTree(null);
            this.SelectCurrentItem();
            this.SetSelectedCount();
            this.pnlError.Hide();
        }

        /// <summary>
        /// 標記対象キャンペーン・広告を表示して、選択状態にする
        /// </summary>
        private void SelectCurrentItem()
        {
            // A current campaign id of 0 means there is nothing to pre-select.
            if (this.currentCampaignId == 0)
            {
                return;
            }

            #region Find selected campaign node
            Node campaignNode = null;
            foreach (Row row in this.trvSelectionTree.Rows)
            {
                if (row.Node.Level == nodeLevelCampaign && (long)row[TreeNodeColumnId] == this.currentCampaignId)
                {
                    campaignNode = row.Node;
                    break;
                }
            }
            // Expanding a campaign that still holds the placeholder goes through
            // trvSelectionTree_BeforeCollapse, as the Collapsed assignments guarded by
            // isTreeBuilding do, so the real ad group rows can be searched below.
            if (campaignNode.Children > 0)
            {
                campaignNode.Expanded = true;
            }
            #endregion

            // キャンペーン配下の広告は編集する場合、対象の広告に焦点をあたる
            Node node = campaignNode;
            if (this.currentAdGroupId > 0)
            {
                foreach (Node adGroup in campaignNode.Nodes)
                {
                    if ((long)adGroup.Row[TreeNodeColumnId] == this.currentAdGroupId)
                    {
                        node = adGroup;
                        break;
                    }
                }
            }

            // A node without a checkbox is only selected. Otherwise it is checked and given the
            // same bookkeeping a user click gets, so the count includes it.
            if (node.Checked != CheckEnum.None)
            {
                node.Checked = CheckEnum.Checked;
                this.SetTreeNodeCheckBox(node.Row.Index);
            }
            node.Select();
        }

        /// <summary>
        /// 新しいツリーを構築する
        /// </summary>
        /// <param name="filter">
        ///     広告一覧から検索する単語 " " の場合、単語条件をなくす
        /// </param>
        private void BuildTree(string filter)
        {
            this.trvSelectionTree.BeginUpdate();
            try
            {
                this.isTreeBuilding = true;
                // Column 1 holds the ids read by every GetCampaign(row) call; it is hidden and not
                // editable.
                this.trvSelectionTree.Cols.Count = 2;
                #region 非表示列はIDとDummy Columnを作る
                this.trvSelectionTree.Cols[TreeNodeColumnId].Visible = false;
                this.trvSelectionTree.Cols[TreeNodeColumnId].AllowEditing = false;
                #endregion

                this.trvSelectionTree.Rows.Count = 0;

                // All rows are cleared and the root is added first, so Rows[0] and Nodes[0] are
                // always the account root while the grid has rows.
                var rootRow = this.trvSelectionTree.Rows.Add();
                rootRow.IsNode = true;
                rootRow.Node.Level = nodeLevelAccount;
                // The root text is the account id and name, for example "123:name".
                rootRow[TreeColumnName] = string.Format("{0}:{1}", currentAccountId, currentAccountName);
                rootRow[TreeNodeColumnId] = currentAccountId;

                // A null or empty filter builds the full tree from the loaded campaigns; any other
                // text runs a database search.
                if (string.IsNullOrEmpty(filter))
                {
                    // 全要素から検索する(初期)場合
                    this.isFiltered = false;
                    this.BuildTreeNodes();
                }
                else
                {
                    // 広告一覧から1単語のみハチェクするとき
                    this.isFiltered = true;
                    this.BuildTreeNodes(filter);
                }

                // 検索結果0件の場合は、全選択を非表示にする
                if (this.trvSelectionTree.Rows.Count == 1 && this.isFiltered)
                {
                    this.trvSelectionTree.Rows.Remove(0);
                }

                // Cleared before SetTreeNodesCheckBox so that changes to the checkbox state are
                // not treated as part of the build.
                this.isTreeBuilding = false;
                this.SetTreeNodesCheckBox();
            }
            finally
            {
                this.trvSelectionTree.EndUpdate();
            }
        }

        /// <summary>
        /// ツリーノードを作る
        /// </summary>
        /// <param name="level">
        ///     ツリーに求められている階層
        /// </param>
        /// <param name="id">
        ///     IDカラムに表示する
        /// </param>
        /// <param name="name">
        ///     ツリーノードカラムに表示する
        /// </param>
        /// <returns>
        ///     ツリーノードの1行が戻す
        /// </returns>
        private Row AddNode(int level, long id, string name)
        {
            // Rows are appended at the end and their level decides the parent. Each campaign row
            // must therefore be followed directly by its ad group rows.
            var row = this.trvSelectionTree.Rows.Add();
            row.IsNode = true;
            row.Node.Level = level;
            row[TreeColumnName] = name;
            row[TreeNodeColumnId] = id;
            return row;
        }

        /// <summary>
        /// キャンペーンのツリーノードを作る
        /// </summary>
        /// <param name="id">
        ///     キャンペーンIDのIDカラムに表示する
        /// </param>
        /// <param name="name">
        ///     キャンペーン名のツリーノードカラムに表示する
        /// </param>
        /// <returns>
        ///     ツリーノードの1行が戻す
        /// </returns>
        private Row AddCampaingNode(long id, string name)
        {
            return this.AddNode(nodeLevelCampaign, id, name);
        }

        /// <summary>
        /// 広告のツリーノードを作る
        /// </summary>
        /// <param name="id">
        ///     広告IDのIDカラムに表示する
        /// </param>
        /// <param name="name">
        ///     広告のツリーノードカラムに表示する
        /// </param>
        /// <returns>
        ///     ツリーノードの1行が戻す
        /// </returns>
        private Row AddAdGroupNode(long id, string name)
        {
            return this.AddNode(nodeLevelAdGroup, id, name);
        }

        /// <summary>
        /// 広告なし・未展開のキャンペーンのツリーを作る
        /// </summary>
        /// <param name="row">
        ///     広告情報を挿入する位置：キャンペーン行
        /// </param>
        /// <param name="adGroups">
        ///     挿入する対系の広告
        /// </param>
        /// <param name="campaign">
        ///     親ノード(キャンペーン)
        /// </param>
        private void InsertAdGroupNode(int row, IList<AdGroup> adGroups, Campaign campaign)
        {
            // Inserts one row per ad group directly after the campaign row, deleted ones included;
            // deleted rows get no checkbox and are not editable.
            this.trvSelectionTree.Rows.InsertRange(row + 1, adGroups.Count);
            for (var i = 0; i < adGroups.Count; ++i)
            {
                var node = this.trvSelectionTree.Rows[row + 1 + i];
                var adGroup = adGroups[i];
                node.IsNode = true;
                node.Node.Level = nodeLevelAdGroup;
                node[TreeColumnName] = adGroup.Name;
                node[TreeNodeColumnId] = adGroup.Id;

                // 削除されていない広告の場合
                if (!adGroup.IsDeleted)
                {
                    // 親ノードに継承して、子ノードのチェックボックスの状態を決定する
                    if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0 && campaign.ValidAdGroupsCount != campaign.CheckedAdGroupsId.Count)
                    {
                        node.Node.Checked = campaign.CheckedAdGroupsId.Contains(adGroup.Id) ? CheckEnum.Checked : CheckEnum.Unchecked;
                    }
                    else
                    {
                        node.Node.Checked = campaign.IsChecked ? CheckEnum.Checked : CheckEnum.Unchecked;
                    }
                }
                else
                {
                    node.AllowEditing = false;
                }
            }
        }

        /// <summary>
        /// ツリーノードを作る
        /// </summary>
        private void BuildTreeNodes()
        {
            foreach (var campaign in this.campaigns)
            {
                // When campLvMode is false, a campaign with no valid ad groups is shown with no
                // checkbox but can still be expanded.
                if (!this.campLvMode && campaign.ValidAdGroupsCount <= 0)
                {// キャンペーンレベルでしか設定できない媒体の場合
                    var row2 = this.AddCampaingNode(campaign.Id, campaign.Name);
                    if (campaign.AdGroups != null)
                    {
                        this.InsertAdGroupNode(row2.Index, campaign.AdGroups, campaign);
                    }
                    else
                    {
                        // 広告による子要素の要否のみ知っている場合、ダミーノードで代用する
                        if (campaign.AdGroupsCount > 0)
                        {
                            // A placeholder row with id 0 and no name gives the campaign an expand
                            // glyph until its real ad groups are loaded.
                            this.AddAdGroupNode(0, null);
                        }
                    }

                    row2.Node.Checked = CheckEnum.None;
                    row2.Node.Collapsed = true;
                    continue;
                }

                if (campaign.ValidAdGroupsCount > 0)
                {
                    // 広告選択状態が変更しました場合
                    if (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count || campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count
                        || (campaign.CheckedAdGroupsId.Count == 0 && campaign.UncheckedAdGroupsId.Count == 0))
                    {
                        // 変更後の状態に初期化する
                        if (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count)
                        {
                            campaign.IsAllChecked = true;
                            campaign.IsChecked = true;
                        }
                        else if (campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count)
                        {
                            campaign.IsAllChecked = false;
                            campaign.IsChecked = false;
                        }

                        campaign.AdGroups = null;
                        campaign.CheckedAdGroupsId.Clear();
                        campaign.UncheckedAdGroupsId.Clear();
                    }
                }

                var row = this.AddCampaingNode(campaign.Id, campaign.Name);
                if (campaign.AdGroups != null)
                {
                    // 広告を追加する
                    this.InsertAdGroupNode(row.Index, campaign.AdGroups, campaign);
                }
                else
                {
                    // 広告による子要素の要否のみ知っている場合、ダミーノードで代用する
                    if (campaign.AdGroupsCount > 0)
                    {
                        this.AddAdGroupNode(0, null);
                    }
                }

                // Campaigns start collapsed; isTreeBuilding keeps this from triggering a load.
                row.Node.Collapsed = true;
            }
        }

        /// <summary>
        /// 広告一覧から1単語検索したの結果を表示するツリーノードは作る
        /// </summary>
        /// <param name="filter">
        ///     広告一覧から単語
        /// </param>
        private void BuildTreeNodes(string filter)
        {
            // The results are grouped by campaign: each new CampaignId starts a campaign row, and
            // the ad group rows after it are appended beneath it.
            var lastCampaignId = 0L;
            Campaign campaign = null;
            var hitCount = 0;
            foreach (var entity in DBAccess.SearchCampaignsAndAdGroups(this.currentAccountId, filter, maxRecordCount, this.campLvMode))
            {
                hitCount++;
                // An entity with CampaignId 0 marks that more results exist than were returned; it
                // only sets the over-limit message, though it is counted in hitCount.
                if (entity.CampaignId == 0)
                {// 1000件の検索件数だけ表示して、未表示の検索件数がある場合
                    this.txbErrorMsg.Text = this.errorMessageOverLimit;
                    continue;
                }

                // 1件めのキャンペーンを見つけた場合
                if (entity.CampaignId != lastCampaignId)
                {
                    // キャンペーンを検索して、今のキャンペーンにする
                    lastCampaignId = entity.CampaignId;
                    campaign = GetCampaign(entity.CampaignId);
                    _ = campaign.CheckedAdGroupsId.Count;

                    // キャンペーンのツリーを作る
                    if (this.campLvMode || (!this.campLvMode && entity.AdGroupId != 0))
                    {
                        this.AddCampaingNode(entity.CampaignId, entity.CampaignName);
                    }
                }

                // 広告があるキャンペーンの場合
                if (entity.AdGroupId != 0)
                {
                    var row = this.AddAdGroupNode(entity.AdGroupId, entity.AdGroupName);

                    // 削除されていない広告の場合
                    if (!entity.IsAdGroupDeleted)
                    {
                        // 親ノードに継承して、子ノードのチェックボックスの状態を決定する
                        if (campaign.IsChecked && campaign.IsAllChecked)
                        {
                            // 右クリック選択、Super以下から 一括変更、広告 全選択の場合
                            row.Node.Checked = CheckEnum.Checked;
                            campaign.CheckedAdGroupsId.Add(entity.AdGroupId);
                        }
                        else
                        {
                            row.Node.Checked = campaign.CheckedAdGroupsId.Contains(entity.AdGroupId) || (campaign.IsAllChecked && !campaign.UncheckedAdGroupsId.Contains(entity.AdGroupId)) ? CheckEnum.Checked : CheckEnum.Unchecked;
                        }
                    }
                    else
                    {
                        row.AllowEditing = false;
                    }
                }
            }

            // If hitCount exceeds maxRecordCount, the over-limit message set above is kept.
            // Example: 1234 hits are shown as "1,234".
            if (hitCount == 0)
            {
                this.txbErrorMsg.Text = this.errorMessageNotFound;
            }
            else if (hitCount <= maxRecordCount)
            {
                this.txbErrorMsg.Text = string.Format(this.errorMessageSearched, filter, string.Format("{0:#,##0}", hitCount));
            }

        }

        /// <summary>
        /// キャンペーンのチェックボックスを変更する
        /// </summary>
        /// <param name="campaignNode">
        ///     対象キャンペーンのノード情報
        /// </param>
        private void SetCampaignCheckBox(Node campaignNode)
        {
            var campaign = this.GetCampaign(campaignNode);

            // Only children with a checkbox count. All checked gives Checked; otherwise Grayed
            // when at least one is checked, else Unchecked. For a non-editable campaign without
            // valid ad groups outside campaign-level mode, the state is left as it is.
            var checkedAdGroupsCount = campaignNode.Nodes.Count(adGroupNode => (adGroupNode.Checked == CheckEnum.Checked));
            var allAdGroupsCount = campaignNode.Nodes.Count(adGroupNode => adGroupNode.Checked != CheckEnum.None);
            if (allAdGroupsCount > 0 && allAdGroupsCount == checkedAdGroupsCount)
            {
                campaignNode.Checked = CheckEnum.Checked;
            }
            else if (this.campLvMode || (campaignNode.Row.AllowEditing && campaign.ValidAdGroupsCount > 0))
            {
                campaignNode.Checked = checkedAdGroupsCount > 0 ? CheckEnum.Grayed : CheckEnum.Unchecked;
            }

            // IsChecked comes from the id set, not from the visible rows. Example: 5 valid ad
            // groups with 2 search hits, both checked, show the node as Checked while IsChecked
            // stays false.
            campaign.IsChecked = campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count == campaign.ValidAdGroupsCount;
            if (!this.isFiltered)
            {
                campaign.IsAllChecked = campaign.IsChecked;
            }
        }

        /// <summary>
        /// 現在のツリー状態を起動して、ツリーのチェックボックスを調整する
        /// </summary>
        private void SetTreeNodesCheckBox()
        {
            // After a rebuild, the campaign and root checkboxes are restored from the Campaign
            // objects.
            if (this.trvSelectionTree.Rows.Count == 0)
            {
                return;
            }

            foreach (Row row in this.trvSelectionTree.Rows)
            {
                if (row.Node.Level != nodeLevelCampaign)
                {
                    continue;
                }

                var campaign = GetCampaign(row);
                // Deleted campaigns are locked and keep no checkbox state.
                if (campaign.IsDeleted)
                {
                    // 変更しても右クリックの変更しても、削除済みキャンペーンを編集に入らない
                    row.AllowEditing = false;
                }
                else
                {
                    // 右クリックの選択影響あり
                    if (campaign.IsChecked)
                    {
                        // (一括変更 Superの全選択を除く、右クリックの選択影響あり)チェックボックスの状態を選択に調整する
                        row.Node.Checked = CheckEnum.Checked;

                        // (Superの全選択を除く、)検索した結果を一部のみ選択した場合
                        if (this.isFiltered)
                        {
                            // In a search, a checked campaign whose visible hits are only partly
                            // checked, and that has explicit ids, is shown as Grayed.
                            var childrenCount = row.Node.Nodes.Count();
                            var childrenCheckedCount = row.Node.Nodes.Count(adGroupNode => adGroupNode.Checked == CheckEnum.Checked);
                            if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0 && childrenCount != childrenCheckedCount)
                            {
                                // (検索した広告を)一部のみ選択した場合、チェックボックスを調整する
                                row.Node.Checked = CheckEnum.Grayed;
                            }
                        }
                        else
                        {
                            // (検索した広告を)1つで一部のみ選択した場合(一部のみ選択した右クリック、Superから一括変更で広告の全選択除く)
                            if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0 && !campaign.IsAllChecked)
                            {
                                // Outside a search, explicit checked ids without IsAllChecked mean
                                // a partial selection.
                                row.Node.Checked = CheckEnum.Grayed;
                            }
                        }
                    }
                    else
                    {
                        if (this.isFiltered)
                        {
                            // 1単語で検索して、(Superの全選択を除く、また一括変更の全要素選択を除く)選択値は無し
                            this.SetCampaignCheckBox(row.Node);
                        }
                        else if (row.AllowEditing)
                        {// (Superの全選択を除く、また一括変更の全要素選択を除く)検索した広告を１つでも一部のみ選択した場合
                            // Grayed if any id is checked, or if an unloaded all-checked campaign
                            // has exceptions in the unchecked set.
                            row.Node.Checked = campaign.CheckedAdGroupsId.Count > 0 || (campaign.AdGroups == null && campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Count > 0) ? CheckEnum.Grayed : CheckEnum.Unchecked;
                        }
                    }
                }
            }

            // 全要素を選択影響あり
            var topNode = this.trvSelectionTree.Rows[0];
            // With no campaign states, the root loses its checkbox and is locked. All Checked
            // gives Checked. Otherwise an editable root becomes Grayed if any campaign is checked
            // or grayed, else Unchecked.
            var isAnyUnchecked = topNode.Node.Nodes.Any(camapignNode => (camapignNode.Checked == CheckEnum.Unchecked));
            var isAnyChecked = topNode.Node.Nodes.Any(camapignNode => (camapignNode.Checked == CheckEnum.Checked));
            var isAnyGrayed = topNode.Node.Nodes.Any(camapignNode => (camapignNode.Checked == CheckEnum.Grayed));
            if (!isAnyUnchecked && !isAnyChecked && !isAnyGrayed)
            {
                // それぞれのキャンペーンが有効ではない場合、全要素の選択欄を有効ではなくする
                topNode.Node.Checked = CheckEnum.None;
                topNode.AllowEditing = false;
            }
            else if (isAnyChecked && !isAnyGrayed && !isAnyUnchecked)
            {
                // 全要素が選択状態の場合、チェックを入れる
                topNode.Node.Checked = CheckEnum.Checked;
            }
            else
            {
                // 有効-->ブランクに Tri-state、
                if (topNode.AllowEditing)
                {
                    topNode.Node.Checked = isAnyChecked | isAnyGrayed ? CheckEnum.Grayed : CheckEnum.Unchecked;
                }
            }
        }
        #endregion

        #region Set child-level all checked when parent changed function

        /// <summary>
        /// 全要素の子要素(キャンペーン)の選択状態を継承して、更新する
        /// </summary>
        /// <param name="isCheck">
        ///     選択対象になったのかをチェックする
        /// </param>
        internal void SetAllChildCheck(bool isCheck)
        {
            // An empty grid means the last search found nothing. Unchecking clears the search box
            // and rebuilds the full tree; checking only refreshes the label.
            if (this.trvSelectionTree.Rows.Count == 0)
            {
                if (!isCheck)
                {
                    this.txbSearch.Clear();
                    this.Search();
                }
                else
                {
                    this.SetSelectedCount();
                    return;
                }
            }

            // ツリーを作らない画面 (共有リストのキーワード等) にはノードが無い
            if (this.trvSelectionTree.Nodes.Length == 0) return;

            // 全要素ツリーは表示している場合、全要素選択ができる;フィルタされた場合、「全要素」は表示しない
            var topNode = this.trvSelectionTree.Nodes[0];
            // Checking, or a root without a checkbox, only refreshes the label. Unchecking clears
            // the root and cascades as a user click would.
            if (topNode.Checked == CheckEnum.None
                || isCheck)
            {
                this.SetSelectedCount();
                return;
            }

            topNode.Checked = CheckEnum.Unchecked;
            this.SetTreeNodeCheckBox(topNode.Row.Index);
        }
        #endregion

        /// <summary>
        /// 親要素(アカウント/キャンペーン/)選択ツリーで標記した親要素の数
        /// </summary>
        #region　Get checked upper entity count
        internal int GetCheckCount()
        {
            return selectedAdGroupCount;
        }

        /// <summary>
        /// 親要素(アカウント/キャンペーン/)選択ツリーで標記した親要素の状態情報を、リスト化にして戻す。
        /// </summary>
        /// <returns>
        ///     親要素(アカウント/キャンペーン/)選択ツリーで標記した親要素の状態
        /// </returns>
        internal List<UpperTreeNode> GetSelectedItemList()
        {
            // Each UpperTreeNode names an account and campaign; an AdGroupId of 0 stands for the
            // whole campaign. The list is empty when edit is unset or the "specify" checkbox is
            // on.
            if (this.edit == null)
            {
                return new List<UpperTreeNode>();
            }

            var accountId = this.currentAccountId;

            var nodes = new List<UpperTreeNode>(this.selectedAdGroupCount);
            if (this.edit.ckbSpecifiyUpperEntity.Checked)
            {
                return nodes;
            }
            
            foreach (var campaign in this.campaigns)
            {
                if (campaign.IsDeleted)
                {
                    continue;
                }

                // キャンペーン→選択した広告を取得する
                if (campaign.AdGroups == null &&
                   !campaign.IsChecked && !campaign.IsAllChecked && campaign.CheckedAdGroupsId.Count == 0)
                {
                    continue;
                }

                // キャンペーン→選択した広告を取得する
                if (campaign.AdGroups == null
                    && !campaign.IsChecked && campaign.IsAllChecked && campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count)
                {
                    continue;
                }

                // キャンペーン→選択した広告を取得する
                if (campaign.AdGroups != null
                    && !campaign.IsChecked
                    && campaign.CheckedAdGroupsId.Count == 0)
                {
                    continue;
                }

                //  キャンペーン→キャンペーンから選択した一括変更の対象になる
                if ((campaign.IsChecked && campaign.ValidAdGroupsCount == 0)
                    || (campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Count == 0)
                    || (campaign.ValidAdGroupsCount > 0 && campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count))
                {
                    var newNode = new UpperTreeNode()
                    {
                        AccountId = accountId,
                        CampaignId = campaign.Id,
                        AdGroupId = 0
                    };
                    nodes.Add(newNode);
                }
                else
                {
                    if (campaign.AdGroups != null)
                    {
                        // 選択した広告を取得する
                        foreach (var adgroup in campaign.AdGroups)
                        {
                            if (adgroup.IsDeleted)
                            {
                                continue;
                            }

                            if (campaign.CheckedAdGroupsId.Contains(adgroup.Id))
                            {
                                var newNode = new UpperTreeNode()
                                {
                                    AccountId = accountId,
                                    CampaignId = campaign.Id,
                                    AdGroupId = adgroup.Id
                                };
                                nodes.Add(newNode);
                            }
                        }
                    }
                    else
                    {
                        // For an unloaded campaign, the valid ids are fetched from the database
                        // and filtered by the stored state. Example: IsAllChecked, valid {1,2,3},
                        // unchecked {2} gives entries 1 and 3.
                        var validAdGroupIds = DBAccess.GetValidAdGroupsId(this.currentAccountId, campaign.Id);
                        foreach (var adGroupId in validAdGroupIds)
                        {
                            if (campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Contains(adGroupId))
                            {
                                continue;
                            }

                            if (!campaign.IsAllChecked && !campaign.CheckedAdGroupsId.Contains(adGroupId))
                            {
                                continue;
                            }

                            var newNode = new UpperTreeNode()
                            {
                                AccountId = accountId,
                                CampaignId = campaign.Id,
                                AdGroupId = adGroupId
                            };
                            nodes.Add(newNode);
                        }
                    }
                }
            }

            return nodes;
        }

        /// <summary>
        /// 広告合計
        /// </summary>
        private void SetSelectedCount()
        {
            // Example: a count of 1234 is shown as "1,234" followed by unitText; "-" is shown
            // while the "specify" checkbox is on.
            this.lblSelectedCount.Text = edit.ckbSpecifiyUpperEntity.Checked ? "-" : string.Format("{0:#,0} {1}", this.selectedAdGroupCount, this.unitText);
        }
        #endregion

        // 広告一覧で検索文字列を入力して[Enter]押下で検索実行可能とする
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 検索テキスト入力欄以外は対象外
            if (this.ActiveControl != this.txbSearch)
            {
                // Keys outside the search text box keep the default handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // キー押下情報取得
            var keyValue = (int)keyData & (int)Keys.KeyCode;
            // keyData combines the key code with modifier flags, so Shift+Enter or Ctrl+Enter does
            // not run a search.
            var modifiers = keyData & Keys.Modifiers;

            // キー押下がEnterの場合は実行可能とする
            if (keyValue == (int)Keys.Enter && modifiers == Keys.None)
            {
                this.Search();
                // Returning true marks the key as handled, so it goes no further.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// ウィンドウのLoadイベント
        /// </summary>
        private void UcUpperEntitySelectTree_Load(object sender, EventArgs e)
        {
            // In the designer, the database and display value lookups are skipped.
            if (DesignMode)
            {
                return;
            }

            try
            {
                // Message texts and the count unit are looked up by code.
                var core = CodeMasterDisplayValue.core;
                this.errorMessageSearched = core.GetDisplayValue("Message", "I0038");
                this.errorMessageNotFound = core.GetDisplayValue("Message", "W0149");
                this.errorMessageOverLimit = core.GetDisplayValue("Message", "E0013");
                this.unitText = core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");

                this.currentAccountName = Editor.CurrentAccountName;
                this.currentAccountId = Editor.CurrentAccountId;
                // A current campaign or ad group id of 0 means no item is pre-selected in
                // SelectCurrentItem.
                this.currentCampaignId = Editor.CurrentCampaignId;
                this.currentAdGroupId = Editor.CurrentAdGroupId;

                this.campaignsMap = new Dictionary<long, Campaign>();
                // The list depends on campLvMode and CallComponentType, so both must be set before
                // the control loads. Dictionary.Add throws on a duplicate campaign id.
                this.campaigns = DBAccess.GetCampaigns(this.currentAccountId, this.campLvMode, this.CallComponentType);
                foreach (var campaign in this.campaigns)
                {
                    this.campaignsMap.Add(campaign.Id, campaign);
                }

                this.selectedAdGroupCount = 0;
                this.isFiltered = false;
            }
            catch
            {
                throw;
            }
        }
    }
}
