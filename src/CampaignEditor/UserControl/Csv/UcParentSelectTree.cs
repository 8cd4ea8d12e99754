/*
 * Shows the current account's campaigns and ad groups as a three-level checkable tree in a
 * C1FlexGrid, and tracks which of them are selected for CSV export. The Load handler reads the
 * messages, the current account, campaign and ad group from Editor, and the campaign list, which
 * it indexes by Id. InitializeContext needs that list, since it builds the tree from it and then
 * preselects the current item. Every check click goes through SetTreeNodeCheckBox. It pushes the
 * new state down to the children, keeps each Campaign's checked and unchecked id sets and the
 * running selectedAdGroupCount in step, and rolls the state up to the account node. Ad groups load
 * only when a campaign is expanded in the unfiltered tree, while a search rebuilds the tree from a
 * database search limited to maxRecordCount rows.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.SSForm;
using CampaignEditor.SSForm.CSV;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Csv
{
    public class UcParentSelectTree : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Passed to the search as its row limit. BuildTreeNodes(filter) also compares the returned
        /// row count against it to decide whether the count message is shown.
        /// </summary>
        const int maxRecordCount = 1000;

        /// <summary>
        /// Tree levels: the account root is 0, campaigns are 1 and ad groups are 2. Every row's
        /// hidden column 1 holds the id of its entity.
        /// </summary>
        const int nodeLevelAccount = 0;
        const int nodeLevelCampaign = 1;
        const int nodeLevelAdGroup = 2;

        // メッセージ文字列はDB登録されているものを使用します。
        private string errorMessageSearched;
        /// <summary>
        /// Shown when a search returns no rows at all.
        /// </summary>
        private string errorMessageNotFound;
        /// <summary>
        /// Shown when the search result contains a row with campaign id 0, which
        /// BuildTreeNodes(filter) treats as the marker for too many matches.
        /// </summary>
        private string errorMessageOverLimit;

        /// <summary>
        /// Unit text written after the number in lblSelectedCount by SetSelectedCount.
        /// </summary>
        private string unitText;

        /// <summary>
        /// Campaign objects loaded in the Load handler. Their check flags and id sets hold the
        /// selection model, which survives every tree rebuild.
        /// </summary>
        IList<Campaign> campaigns;
        /// <summary>
        /// Same campaigns keyed by Id, for GetCampaign lookups from a row's hidden id column.
        /// </summary>
        Dictionary<long, Campaign> campaignsMap;
        frmCsvExport parentForm;
        /// <summary>
        /// Running count of selected targets, shown in the label and returned by GetCheckCount. It
        /// is changed in steps by the check handlers and reset to 0 only in the Load handler.
        /// </summary>
        int selectedAdGroupCount;
        /// <summary>
        /// True while the grid shows a search result rather than the full tree. This changes how
        /// counts are summed and turns off lazy loading of ad groups.
        /// </summary>
        bool isFiltered;

        string currentAccountName;
        long currentAccountId;
        long currentCampaignId;
        long currentAdGroupId;
        /// <summary>
        /// Set while BuildTree runs, so that the collapse events raised by building the rows do not
        /// load ad groups from the database.
        /// </summary>
        bool isTreeBuilding;
        /// <summary>
        /// Passed to GetCampaigns and SearchCampaignsAndAdGroups, so it must be set before the Load
        /// handler runs.
        /// </summary>
        public bool campLvMode;

        #region プロパティ

        #region IList<Campaign> Campaigns [プロパティ]

        /// <summary>取得したキャンペーンのリスト</summary>
        public IList<Campaign> Campaigns
        {
            get { return campaigns; }
        }

        #endregion

        #region string CurrentAccountName [プロパティ]

        public string CurrentAccountName
        {
            get { return currentAccountName; }
        }

        #endregion

        #region long CurrentAccountId [プロパティ]

        public long CurrentAccountId
        {
            get { return currentAccountId; }
        }

        #endregion

        #region bool IsAccountChecked

        /// <summary>
        /// Last computed check state of the account node. SetParentNodeChekBox, the account case of
        /// SetTreeNodeCheckBox and SetTreeNodesCheckBox write it.
        /// </summary>
        C1.Win.C1FlexGrid.CheckEnum accountChecked;

        public bool IsAccountChecked
        {
            get
            {
                if (accountChecked == C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    return true;
                }

                // None with only one row means the tree holds just the account row, because
                // SetTreeNodesCheckBox sets None when no campaign has a check box. That case also
                // counts as checked.
                if ((accountChecked == C1.Win.C1FlexGrid.CheckEnum.None) && (trvSelectionTree.Rows.Count == 1))
                {
                    return true;
                }

                return false;
            }
        }

        #endregion

        #endregion

        #region コンストラクタ

        #region UcUpperEntitySelectTree() [コンストラクタ]

        public UcParentSelectTree()
        {
            InitializeComponent();

            isTreeBuilding = false;

            // C1FlexGrid raises BeforeCollapse before a node expands as well as before it
            // collapses. The handler acts only on the expand case, to load ad groups on demand.
            this.trvSelectionTree.BeforeCollapse += new RowColEventHandler(trvSelectionTree_BeforeCollapse);
            this.trvSelectionTree.CellChecked += new RowColEventHandler(trvSelectionTree_CellChecked);


            // Index 0 is the magnifier image (SEARCH_BOX_MAGNIFY), so LblClear_Click does nothing
            // until text has been typed.
            LblClear.ImageIndex = 0;

        }

        #endregion

        /// <summary>
        /// Chains to the parameterless constructor for layout and event wiring, then stores the
        /// mode that the Load handler passes on to the data access calls.
        /// </summary>
        public UcParentSelectTree(bool _campLvMode) : this()
        {
            campLvMode = _campLvMode;
        }
        #endregion

        #region GetCampaign [メソッド]

        /// <summary>
        /// Looks the id up in campaignsMap. The Dictionary indexer throws KeyNotFoundException for
        /// an id that the Load handler did not load.
        /// </summary>
        private Campaign GetCampaign(long id)
        {
            return this.campaignsMap[id];
        }

        private Campaign GetCampaign(Row row)
        {
            // Column 1 holds the id as a boxed long, so the unboxing cast requires exactly that
            // type.
            return GetCampaign((long)row[1]);
        }

        private Campaign GetCampaign(Node node)
        {
            return GetCampaign(node.Row);
        }

        #endregion

        #region Node操作

        /// <summary>
        /// 指定したノードの親ノードのチェック状態をセットします。
        /// </summary>
        /// <param name="node">子ノードのいずれか</param>
        #region SetParentNodeChekBox

        private void SetParentNodeChekBox(Node node)
        {
            // Siblings whose state is None have no check box and are ignored by all three tests.
            bool anyNotChck = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Unchecked);
            bool anyCheck = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Checked);
            bool anyMixed = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.TSChecked);

            // No checked and no mixed sibling gives Unchecked, all checked gives Checked, and
            // anything else gives TSChecked. For example, siblings Checked and Unchecked make the
            // parent TSChecked.
            if (!anyCheck && !anyMixed)
            {
                node.Parent.Checked = CheckEnum.Unchecked;
            }
            else
            {
                node.Parent.Checked = (!anyMixed && !anyNotChck) ? CheckEnum.Checked : CheckEnum.TSChecked;
            }

            // Both callers pass a campaign node, so the parent here is always the account node and
            // accountChecked follows it.
            accountChecked = node.Parent.Checked;
        }
        #endregion

        #region void SumUpSelectedAdGroups [void]
        /// <summary>
        /// With isCampaignChanged set, the campaign's own box was changed and the count moves by
        /// its TargetCount. Otherwise one ad group changed and the campaign state is recomputed
        /// from its children.
        /// </summary>
        private void SumUpSelectedAdGroups(bool isCampaignChanged, Row campaignRow)
        {
            Campaign campaign = GetCampaign(campaignRow);
            if (isCampaignChanged)
            {
                campaign.IsChecked = (campaignRow.Node.Checked == CheckEnum.Checked);
                if (isFiltered)
                {
                    // When filtered, the visible ad group nodes were already counted one by one in
                    // SetAdGroupCheckBox. So TargetCount is applied here only to a campaign
                    // without valid ad groups, which counts as a single target.
                    if (campaign.ValidAdGroupsCount == 0)
                    {
                        selectedAdGroupCount += (campaignRow.Node.Checked == CheckEnum.Checked) ?
                            campaign.TargetCount : -campaign.TargetCount;
                    }
                }
                else
                {
                    // For an unexpanded campaign with TargetCount 5 and 2 ad groups checked
                    // before, SetAdGroupCheckBox first subtracts 2, and this line adds 5, for a
                    // net change of +3.
                    selectedAdGroupCount += (campaignRow.Node.Checked == CheckEnum.Checked) ?
                        campaign.TargetCount : -campaign.TargetCount;
                    campaign.IsAllChecked = campaign.IsChecked;
                }
            }
            else
            {
                SetCampaignCheckBox(campaignRow.Node);
            }
        }

        #endregion

        #region void SetAdGroupCheckBox [void]

        /// <summary>
        /// Pushes checkStatus down to every child ad group that has a check box.
        /// </summary>
        private void SetAdGroupCheckBox(Node campaignNode, CheckEnum checkStatus)
        {
            Campaign campaign = GetCampaign(campaignNode.Row);
            foreach (Node adGroupNode in campaignNode.Nodes)
            {
                if (adGroupNode.Checked == CheckEnum.None)
                {
                    continue;
                }
                if (adGroupNode.Checked != checkStatus)
                {
                    // Id sets and the count are kept per node only when the children are real ad
                    // groups, that is when filtered or already loaded. An unexpanded campaign
                    // shows only a placeholder child.
                    if (isFiltered || campaign.AdGroups != null)
                    {
                        long id = (long)adGroupNode.Row[1];

                        if (adGroupNode.Checked == CheckEnum.Checked)
                        {
                            campaign.CheckedAdGroupsId.Remove(id);
                            campaign.UncheckedAdGroupsId.Add(id);
                            selectedAdGroupCount--;
                        }
                        else
                        {
                            campaign.CheckedAdGroupsId.Add(id);
                            campaign.UncheckedAdGroupsId.Remove(id);
                            selectedAdGroupCount++;
                        }
                    }
                }
                adGroupNode.Checked = checkStatus;
            }
            // An unexpanded, unfiltered campaign is now wholly checked or wholly unchecked, so its
            // individual choices are dropped. When checking, the ones already counted are
            // subtracted first, so that the TargetCount added next is not doubled.
            if (!isFiltered && campaign.AdGroups == null)
            {
                if (checkStatus == CheckEnum.Checked)
                {
                    selectedAdGroupCount -= campaign.CheckedAdGroupsId.Count;
                }
                campaign.CheckedAdGroupsId.Clear();
                campaign.UncheckedAdGroupsId.Clear();
            }
        }

        #endregion

        /// <summary>
        /// Row 0 is the account node as BuildTree builds it. Checking it and cascading selects
        /// everything, but only when nothing is checked yet.
        /// </summary>
        internal void DoDefaultCheck()
        {
            //アカウント行を選択
            var accountRow = this.trvSelectionTree.Rows[0];
            
            //アカウント行が未チェックの場合、チェックをいれる
            if(accountRow.Node.Checked == CheckEnum.Unchecked)
            {
                accountRow.Node.Checked = CheckEnum.Checked;
                SetTreeNodeCheckBox(0);
            }
            return;
        }

        /// <summary>
        /// Single entry point after a check change on the row at rowIndex. It works out the effects
        /// from the node's level: down to the children, into the Campaign model and count, and up
        /// to the account.
        /// </summary>
        private void SetTreeNodeCheckBox(int rowIndex)
        {
            try
            {
                Node node = this.trvSelectionTree.Rows[rowIndex].Node;
                switch (node.Level)
                {
                    case nodeLevelAccount:
                        foreach (Node campaignNode in node.Nodes)
                        {
                            if (campaignNode.Checked == CheckEnum.None)
                            {
                                continue;
                            }

                            // Ad groups are set before the campaign is summed, so that
                            // SumUpSelectedAdGroups sees the id sets already cleared for
                            // unexpanded campaigns.
                            SetAdGroupCheckBox(campaignNode, node.Checked);

                            // A campaign already in the account's new state is skipped, so its
                            // TargetCount is not added or removed a second time.
                            if (campaignNode.Checked == node.Checked)
                            {
                                continue;
                            }

                            campaignNode.Checked = node.Checked;
                            SumUpSelectedAdGroups(true, campaignNode.Row);
                        }
                        accountChecked = node.Checked;
                        break;
                    case nodeLevelCampaign:
                        SetAdGroupCheckBox(node, node.Checked);
                        SumUpSelectedAdGroups(true, node.Row);
                        SetParentNodeChekBox(node);
                        break;
                    case nodeLevelAdGroup:
                        {
                            // One ad group toggled: move its id between the two sets and change
                            // the count by one, then recompute the campaign and the account above
                            // it.
                            Campaign campaign = GetCampaign(node.Parent);
                            if (node.Checked == CheckEnum.Checked)
                            {
                                campaign.CheckedAdGroupsId.Add((long)node.Row[1]);
                                campaign.UncheckedAdGroupsId.Remove((long)node.Row[1]);
                                selectedAdGroupCount++;
                            }
                            else
                            {
                                campaign.CheckedAdGroupsId.Remove((long)node.Row[1]);
                                campaign.UncheckedAdGroupsId.Add((long)node.Row[1]);
                                selectedAdGroupCount--;
                            }
                            SumUpSelectedAdGroups(false, node.Parent.Row);
                            SetParentNodeChekBox(node.Parent);
                        }
                        break;
                }
            }
            finally
            {
                // Runs even if an exception escapes, so the count label and the parent form's
                // buttons always reflect the counter as it stands.
                SetSelectedCount();
                parentForm.SetButtonEnabled();
            }
        }

        #endregion

        #region FlexGridイベント

        #region trvSelectionTree_CellChecked [FlexGridイベント ノード チェック]

        /// <summary>
        /// ①アカウント、②キャンペーン、③広告グループのノードのいずれかのチェックを押下した際に配下ノードのチェック状態を変更します。
        /// 配下のノードも操作します。
        /// </summary>
        private void trvSelectionTree_CellChecked(object sender, RowColEventArgs e)
        {
            // e.Row is the grid row index of the cell whose check box changed.
            SetTreeNodeCheckBox(e.Row);
        }

        #endregion

        #region trvSelectionTree_BeforeCollapse [FlexGridイベント ノード クローズ]

        /// <summary>
        /// キャンペーンノードを展開する際に広告グループを取得し、広告グループのノードを追加します。
        /// </summary>
        private void trvSelectionTree_BeforeCollapse(object sender, RowColEventArgs e)
        {
            // BuildTree sets Collapsed on every campaign row, which raises this event. Returning
            // here keeps a rebuild from querying the database for each campaign.
            if (isTreeBuilding)
            {
                return;
            }

            Node node = trvSelectionTree.Rows[e.Row].Node;
            // Search results already list their ad groups. Non-campaign rows need nothing, and an
            // expanded node means this is a collapse, not an expand.
            if (isFiltered || node.Level != nodeLevelCampaign || node.Expanded)
            {
                return;
            }

            Campaign campaign = GetCampaign(this.trvSelectionTree.Rows[e.Row]);
            // Ad groups already loaded means the children are real rows, not the placeholder.
            if (campaign.AdGroups != null)
            {
                return;
            }

            trvSelectionTree.BeginUpdate();
            try
            {
                IList<AdGroup> adGroups = CampaignEditor.DBAccess.Data.DBAccess.GetAdGroups(currentAccountId, campaign.Id);
                campaign.AdGroups = adGroups;
                foreach (AdGroup adGroup in adGroups)
                {
                    if (adGroup.IsDeleted)
                    {
                        continue;
                    }
                    // Seeds the checked set from the campaign's state. Checked takes every
                    // non-deleted ad group, while mixed with IsAllChecked takes all but the
                    // explicitly unchecked ids. Unchecked adds nothing, because individual choices
                    // are already in the set.
                    switch (node.Checked)
                    {
                        case CheckEnum.Checked:
                            campaign.CheckedAdGroupsId.Add(adGroup.Id);
                            break;
                        case CheckEnum.TSChecked:
                            if (campaign.IsAllChecked && !campaign.UncheckedAdGroupsId.Contains(adGroup.Id))
                            {
                                campaign.CheckedAdGroupsId.Add(adGroup.Id);
                            }
                            break;
                    }
                }
                // Exclusions are now folded into CheckedAdGroupsId, so the unchecked set is no
                // longer needed.
                campaign.UncheckedAdGroupsId.Clear();
                // For example, with ValidAdGroupsCount 4 and 3 ids checked after seeding,
                // IsAllChecked becomes false.
                campaign.IsAllChecked =
                    (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count);
                // Removes the single placeholder child that BuildTreeNodes added, before the real
                // rows are inserted just below the campaign row.
                node.FirstChild.RemoveNode();
                InsertAdGroupNode(e.Row, campaign.AdGroups, campaign);
            }
            finally
            {
                trvSelectionTree.EndUpdate();
            }
        }

        #endregion

        #endregion

        #region FlexGridイベント

        /// <summary>
        /// 検索ボタン押下処理
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        private void Search()
        {
            // An empty box shows the magnifier, and any text shows the clear image.
            if (txbSearch.Text == "")
            {
                LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
            }
            else
            {
                LblClear.ImageIndex = SEARCH_BOX_DELETE;
            }

            pnlError.Hide();
            txbErrorMsg.Text = string.Empty;
            // BuildTree writes any search message into txbErrorMsg. The panel is shown only when
            // some text was written, so a full, unfiltered tree shows no panel.
            BuildTree(txbSearch.Text);
            if (txbErrorMsg.Text.Length > 0)
            {
                pnlError.Show();
            }
        }

        #endregion

        #region 初期化処理
        /// <summary>
        /// 初期化処理
        /// </summary>
        internal void InitializeContext(frmCsvExport _parentForm)
        {
            // Needs the campaign list that the Load handler loads. The form is kept so that button
            // states can be refreshed after every check change.
            parentForm = _parentForm;

            // One visible column with no fixed columns, and the tree drawn in column 0. BuildTree
            // adds the hidden id column afterwards.
            trvSelectionTree.Cols.Count = 1;
            trvSelectionTree.Rows.Count = 0;
            this.trvSelectionTree.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
            this.trvSelectionTree.Cols.Fixed = 0;
     
            this.trvSelectionTree.Tree.Column = 0;
            this.trvSelectionTree.Cols[0].Width = 300;
            this.trvSelectionTree.Tree.Style =
                TreeStyleFlags.Lines | TreeStyleFlags.Symbols | TreeStyleFlags.Leaf;

            this.trvSelectionTree.Styles.Normal.Border.Style = BorderStyleEnum.None;
            
            this.trvSelectionTree.SelectionMode = SelectionModeEnum.Row;
            this.trvSelectionTree.FocusRect = FocusRectEnum.None;
            this.trvSelectionTree.ExtendLastCol = true;

            // Builds the full tree first, then checks and selects the editor's current campaign or
            // ad group, then shows the count.
            BuildTree(null);
            SelectCurrentItem();
            SetSelectedCount();

            pnlError.Hide();
            parentForm.SetButtonEnabled();
        }

        /// <summary>
        /// Finds the campaign row whose hidden id matches currentCampaignId, and does nothing when
        /// no current campaign is set.
        /// </summary>
        private void SelectCurrentItem()
        {
            if (currentCampaignId == 0)
            {
                return;
            }

            Node campaignNode = null;
            foreach (Row row in this.trvSelectionTree.Rows)
            {
                if (row.Node.Level == nodeLevelCampaign && (long)row[1] == currentCampaignId)
                {
                    campaignNode = row.Node;
                    break;
                }
            }

            // Expanding raises BeforeCollapse, which loads the real ad group rows when they are
            // not loaded yet. The loop that follows can then find currentAdGroupId among them.
            if (campaignNode.Children > 0)
            {
                campaignNode.Expanded = true;
            }

            if (currentAdGroupId > 0)
            {
                foreach (Node node in campaignNode.Nodes)
                {
                    if ((long)node.Row[1] == currentAdGroupId)
                    {
                        campaignNode = node;
                        break;
                    }
                }
            }

            // A node with state None, such as a deleted ad group, is selected but not checked.
            if (campaignNode.Checked != CheckEnum.None)
            {
                campaignNode.Checked = CheckEnum.Checked;
                SetTreeNodeCheckBox(campaignNode.Row.Index);
            }
            campaignNode.Select();
        }
        #endregion

        #region void BuildTree [void]

        /// <summary>
        /// Rebuilds every grid row from scratch. An empty or null filter gives the full tree from
        /// the cached campaigns, and any other text gives a database search.
        /// </summary>
        private void BuildTree(string filter)
        {
            this.trvSelectionTree.BeginUpdate();
			
            try
            {
                //ツリービューの更新
                isTreeBuilding = true;

                #region ツリー構造構築

                // Column 1 is hidden and read-only. It carries each row's id for GetCampaign and
                // the check handlers.
                this.trvSelectionTree.Cols.Count = 2;
                this.trvSelectionTree.Cols[1].Visible = false;
                this.trvSelectionTree.Cols[1].AllowEditing = false;

				//行データをリセット
				this.trvSelectionTree.Rows.Count = 0;
                // The account row is always added first, so it is row 0 and the parent of every
                // campaign added after it.
                Row accountRow = this.trvSelectionTree.Rows.Add();

                accountRow.IsNode = true;
                accountRow.Node.Level = nodeLevelAccount;
                accountRow[0] = string.Format("{0}:{1}", currentAccountId, currentAccountName);
                accountRow[1] = currentAccountId;



                if (string.IsNullOrEmpty(filter))
                {
                    isFiltered = false;
                    BuildTreeNodes();
                }
                else
                {
                    isFiltered = true;
                    BuildTreeNodes(filter);
                }

                //キャンペーンなしの場合アカウント行も削除する
                if ((this.trvSelectionTree.Rows.Count == 1) && (isFiltered))
                {
                    this.trvSelectionTree.Rows.Remove(0);
                }
                // Cleared before the check boxes are set, so that later user expands can load ad
                // groups again.
                isTreeBuilding = false;

                SetTreeNodesCheckBox();

                #endregion
            }
            finally
            {
                trvSelectionTree.EndUpdate();
            }
        }

        #endregion

        #region void AddNode [void]
        /// <summary>
        /// Appends at the end of the grid. Tree structure comes only from row order and Level, so a
        /// parent must be added before its children.
        /// </summary>
        private Row AddNode(int level, long id, string name)
        {
            Row newRow = this.trvSelectionTree.Rows.Add();
            newRow.IsNode = true;
            newRow.Node.Level = level;
            newRow[0] = name;
            newRow[1] = id;
            return newRow;
        }

        private Row AddCampaingNode(long id, string name)
        {
            return AddNode(nodeLevelCampaign, id, name);
        }

        private Row AddAdGroupNode(long id, string name)
        {
            return AddNode(nodeLevelAdGroup, id, name);
        }

        /// <summary>
        /// Inserts adGroups.Count rows directly after the campaign row, which makes them its
        /// children.
        /// </summary>
        private void InsertAdGroupNode(int row, IList<AdGroup> adGroups, Campaign campaign)
        {
            trvSelectionTree.Rows.InsertRange(row + 1, adGroups.Count);
            for (int i = 0; i < adGroups.Count; i++)
            {
                Row newRow = this.trvSelectionTree.Rows[row + 1 + i];
                AdGroup adGroup = adGroups[i];
                newRow.IsNode = true;
                newRow.Node.Level = nodeLevelAdGroup;
                newRow[0] = adGroup.Name;
                newRow[1] = adGroup.Id;

                // Deleted ad groups get no check state and are made read-only. Others are checked
                // when the whole campaign is checked or their id is in the checked set.
                if (!adGroup.IsDeleted)
                {
                    newRow.Node.Checked = (campaign.IsChecked || campaign.CheckedAdGroupsId.Contains(adGroup.Id)) ?
                        CheckEnum.Checked : CheckEnum.Unchecked;
                }
                else
                {
                    newRow.AllowEditing = false;
                }
            }
        }
        #endregion

        #region void BuildTreeNodes() [void]
        /// <summary>
        /// Before each campaign node is added, a loaded ad group list with a uniform state is
        /// folded back into the campaign flags and dropped, so it reloads on the next expand.
        /// Loaded lists with mixed choices are kept and shown again.
        /// </summary>
        private void BuildTreeNodes()
        {
            foreach (Campaign campaign in campaigns)
            {
                if (campaign.ValidAdGroupsCount > 0)
                {
                    // 全て選択済み、全て未選択、どちらも空
                    if ((campaign.ValidAdGroupsCount   == campaign.CheckedAdGroupsId.Count)   ||
                        (campaign.ValidAdGroupsCount   == campaign.UncheckedAdGroupsId.Count) ||
                        (campaign.CheckedAdGroupsId.Count == 0 && campaign.UncheckedAdGroupsId.Count == 0))
                    {
                        // All checked sets both flags. All unchecked clears both flags. With no
                        // individual choice, the flags stay as they are.
                        if (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count)
                        {
                            campaign.IsAllChecked = true;
                            campaign.IsChecked    = true;
                        }
                        else if (campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count)
                        {
                            campaign.IsAllChecked = false;
                            campaign.IsChecked    = false;
                        }
                        campaign.AdGroups = null;
                        campaign.CheckedAdGroupsId.Clear();
                        campaign.UncheckedAdGroupsId.Clear();
                    }
                }
                Row campaignRow = AddCampaingNode(campaign.Id, campaign.Name);
                if (campaign.AdGroups != null)
                {
                    InsertAdGroupNode(campaignRow.Index, campaign.AdGroups, campaign);
                }
                else if (campaign.AdGroupsCount > 0)
                {
                    AddAdGroupNode(0, null);
                }
                // Raises BeforeCollapse, which isTreeBuilding makes a no-op here.
                campaignRow.Node.Collapsed = true;
            }

            return;
        }

        #endregion

        #region void BuildTreeNodes(string filter) [void]

        // ノードの追加
        private void BuildTreeNodes(string filter)
        {
            // A new campaign node starts whenever the CampaignId differs from the previous row.
            // The rows for one campaign must therefore arrive together, or the campaign appears
            // more than once.
            long lastCampaignId = 0;
            Campaign campaign = null;
            int recordCount = 0;

            foreach (CampaignAndAdGroup campaignAndAdGroup
                in CampaignEditor.DBAccess.Data.DBAccess.SearchCampaignsAndAdGroups(currentAccountId, filter, maxRecordCount,campLvMode))
            {
                // Counts every row, including an over-limit marker row.
                recordCount++;

                if (campaignAndAdGroup.CampaignId == 0)
                {
                    // 検索値が不完全で既定数を超過した場合
                    txbErrorMsg.Text = errorMessageOverLimit;
                    continue;
                }

                if (campaignAndAdGroup.CampaignId != lastCampaignId)
                {
                    lastCampaignId = campaignAndAdGroup.CampaignId;
                    campaign = GetCampaign(campaignAndAdGroup.CampaignId);
                    AddCampaingNode(campaignAndAdGroup.CampaignId, campaignAndAdGroup.CampaignName);
                }

                // AdGroupId 0 marks a campaign row without an ad group, which adds only the
                // campaign node.
                if (campaignAndAdGroup.AdGroupId != 0)
                {
                    Row adGroupRow = AddAdGroupNode(campaignAndAdGroup.AdGroupId, campaignAndAdGroup.AdGroupName);

                    if (!campaignAndAdGroup.IsAdGroupDeleted)
                    {
                        // Under a fully checked campaign each found ad group is checked and its id
                        // recorded. Otherwise it is checked when it was chosen before, or when the
                        // campaign is all-checked and the id is not excluded.
                        if (campaign.IsChecked)
                        {
                            adGroupRow.Node.Checked = CheckEnum.Checked;
                            campaign.CheckedAdGroupsId.Add(campaignAndAdGroup.AdGroupId);
                        }
                        else
                        {
                            adGroupRow.Node.Checked =
                                (campaign.CheckedAdGroupsId.Contains(campaignAndAdGroup.AdGroupId) ||
                                (campaign.IsAllChecked && !campaign.UncheckedAdGroupsId.Contains(campaignAndAdGroup.AdGroupId))) ?
                                CheckEnum.Checked : CheckEnum.Unchecked;
                        }
                    }
                    else
                    {
                        adGroupRow.AllowEditing = false;
                    }
                }
            }


            // Zero rows gives the not-found message. Up to the limit gives the count message, with
            // the filter and the count formatted like 1,234. Above the limit, the over-limit text
            // set in the loop stays.
            if (recordCount == 0)
            {
                // 条件に該当するデータが存在しなかった場合
                txbErrorMsg.Text = errorMessageNotFound;
            }
            else if (recordCount <= maxRecordCount)
            {
                // 該当件数の表示
                txbErrorMsg.Text = string.Format(errorMessageSearched, filter, string.Format("{0:#,##0}", recordCount));
            }
        }
        #endregion

        #region void SetCampaignCheckBox [void]
        /// <summary>
        /// Recomputes a campaign from its children that have check boxes. For example, 3 editable
        /// children with 2 checked give TSChecked, and 0 checked give Unchecked.
        /// </summary>
        private void SetCampaignCheckBox(Node campaignNode)
        {
            Campaign campaign = GetCampaign(campaignNode);
            int allCheckedCount = campaignNode.Nodes.Count(adGroupNode => adGroupNode.Checked == CheckEnum.Checked);
            int checkedCount = campaignNode.Nodes.Count(adGroupNode => adGroupNode.Checked != CheckEnum.None);
            if ((checkedCount > 0) && (checkedCount == allCheckedCount))
            {
                campaignNode.Checked = CheckEnum.Checked;
            }
            else
            {
                campaignNode.Checked = (allCheckedCount > 0) ? CheckEnum.TSChecked : CheckEnum.Unchecked;
            }
            // IsChecked comes from the id set against ValidAdGroupsCount, not from the visible
            // nodes. A search showing only some ad groups therefore cannot mark the whole campaign
            // as checked.
            campaign.IsChecked = (campaign.ValidAdGroupsCount > 0
                && campaign.CheckedAdGroupsId.Count == campaign.ValidAdGroupsCount);
            if (!isFiltered)
            {
                campaign.IsAllChecked = campaign.IsChecked;
            }
        }

        #endregion

        #region void SetTreeNodesCheckBox [void]
        /// <summary>
        /// After a rebuild, sets every campaign box from its Campaign model and then the account
        /// box from the campaigns.
        /// </summary>
        private void SetTreeNodesCheckBox()
        {
            if (trvSelectionTree.Rows.Count == 0)
            {
                // 1件も見つからないときには早脱け
                return;
            }

            // キャンペーンレベルのチェックボックスをセット
            foreach (Row campaignRow in this.trvSelectionTree.Rows)
            {
                if (campaignRow.Node.Level != nodeLevelCampaign)
                {
                    continue;
                }

                Campaign campaign = GetCampaign(campaignRow);
                // Fully selected campaigns, by flag or by a complete id set, are shown as checked.
                if (campaign.IsChecked || (campaign.ValidAdGroupsCount > 0 && campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count))
                {
                    campaignRow.Node.Checked = CheckEnum.Checked;
                    continue;
                }

                if (isFiltered)
                {
                    SetCampaignCheckBox(campaignRow.Node);
                }
                else
                {
                    // Unfiltered, a campaign is mixed if it has individual checks, or if it is
                    // unloaded and all-checked with some exclusions. Otherwise it is unchecked.
                    campaignRow.Node.Checked = (campaign.CheckedAdGroupsId.Count > 0 ||
                        (campaign.AdGroups == null && campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Count > 0))
                        ? CheckEnum.TSChecked : CheckEnum.Unchecked;
                }

            }

            // ヘッダレベルのチェックボックスをセット
            Row accountRow            = this.trvSelectionTree.Rows[0];
            bool anyNotCheckedCampaign = accountRow.Node.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Unchecked);
            bool anyCheckedCampaign = accountRow.Node.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Checked);
            bool anyMixedCampaign = accountRow.Node.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.TSChecked);

            // No campaign with a check box gives the account state None and makes it read-only,
            // which IsAccountChecked reads.
            if (!anyNotCheckedCampaign && !anyCheckedCampaign && !anyMixedCampaign)
            {
                // 全キャンペーン 0件
                accountRow.Node.Checked = CheckEnum.None;
                accountRow.AllowEditing = false;
            }
            else if (anyCheckedCampaign && !anyMixedCampaign && !anyNotCheckedCampaign)
            {
                // 全キャンペーンがチェック済み
                accountRow.Node.Checked = CheckEnum.Checked;
            }
            else
            {
                accountRow.Node.Checked =
                    (anyCheckedCampaign || anyMixedCampaign) ?
                    CheckEnum.TSChecked : CheckEnum.Unchecked;
            }
            accountChecked = accountRow.Node.Checked;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Called from the parent form. On an empty grid, a clear request first clears the search
        /// and rebuilds the full tree. A clear then unchecks the account and cascades, while any
        /// other path only refreshes the count label.
        /// </summary>
        internal void SetAllChildCheck(bool isCheck)
        {
            if (this.trvSelectionTree.Rows.Count == 0)
            {
                if (isCheck)
                {
                    SetSelectedCount();
                    return;
                }
                txbSearch.Clear();
                Search();
            }
            Node accountNode = this.trvSelectionTree.Nodes[0];
            if (accountNode.Checked != CheckEnum.None && !isCheck)
            {
                accountNode.Checked = CheckEnum.Unchecked;
                SetTreeNodeCheckBox(accountNode.Row.Index);
            }
            else { SetSelectedCount(); }
        }
        #endregion

        #region public method

        #region GetCheckCount [public method]
        internal int GetCheckCount()
        {
            return selectedAdGroupCount;
        }
        #endregion

        #region GetSelectedItemList
        /// <summary>
        /// Builds account, campaign and ad group entries from the Campaign models, not from the
        /// grid, so campaigns hidden by a search are included too.
        /// </summary>
        internal List<UpperTreeNode> GetSelectedItemList()
        {
            const long noAdGroup = 0;

            long accountId = currentAccountId;

            List<UpperTreeNode> tempItemList = new List<UpperTreeNode>(selectedAdGroupCount);
            foreach (Campaign campaign in campaigns)
            {
                // A whole campaign becomes one entry with AdGroupId 0. This happens when it has no
                // valid ad groups and is checked, when it is all-checked without exclusions, or
                // when every valid ad group is individually checked.
                if ((campaign.IsChecked && (campaign.ValidAdGroupsCount == 0)) ||
                    (campaign.IsAllChecked &&
                        (campaign.UncheckedAdGroupsId.Count == 0)) ||
                    ((campaign.ValidAdGroupsCount > 0) &&
                        (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count)))
                {
                    UpperTreeNode item = new UpperTreeNode { AccountId = accountId, CampaignId = campaign.Id, AdGroupId = noAdGroup};

                    tempItemList.Add(item);
                    continue;
                }
                // Loaded campaigns are resolved from their in-memory list, keeping non-deleted
                // checked ad groups.
                if (campaign.AdGroups != null)
                {
                    foreach (AdGroup adGroup in campaign.AdGroups)
                    {
                        if (!adGroup.IsDeleted && campaign.CheckedAdGroupsId.Contains(adGroup.Id))
                        {
                            UpperTreeNode item = new UpperTreeNode
                            {
                                AccountId = accountId,
                                CampaignId = campaign.Id,
                                AdGroupId = adGroup.Id,
                            };

                            tempItemList.Add(item);
                        }
                    }
                    continue;
                }
                // Unloaded campaigns query the valid ad group ids and apply either the all-checked
                // flag minus exclusions or the checked set.
                foreach (long adGroupId in CampaignEditor.DBAccess.Data.DBAccess.GetValidAdGroupsId(currentAccountId, campaign.Id))
                {
                    if (campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Contains(adGroupId))
                    {
                        continue;
                    }
                    if (campaign.IsAllChecked || campaign.CheckedAdGroupsId.Contains(adGroupId))
                    {
                        UpperTreeNode item = new UpperTreeNode { AccountId = accountId, CampaignId = campaign.Id, AdGroupId = adGroupId };
                        tempItemList.Add(item);
                    }
                }
            }

            return tempItemList;
        }
        #endregion

        #endregion

        /// <summary>
        /// The format puts in group separators, for example 12345 shows as "12,345" followed by the
        /// unit text.
        /// </summary>
        private void SetSelectedCount()
        {
            this.lblSelectedCount.Text = string.Format("{0:#,0} {1}", selectedAdGroupCount, unitText);
        }

        /// <summary>
        /// Enter without modifiers in the search box runs Search and returns true, so the key is
        /// not processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Control activeControl = this.ActiveControl;
            if (ReferenceEquals(activeControl, txbSearch))
            {
                // The low 16 bits of Keys hold the key code. Code 13 is Enter.
                int keyCode = (int)keyData & 0xffff;
                Keys modifier = keyData & Keys.Modifiers;
                if ((keyCode == 13) && (modifier == 0))
                {
                    Search();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void UcUpperEntitySelectTree_Load(object sender, System.EventArgs e)
        {

            // The designer hosts the control without Editor state or database access, so loading
            // is skipped there.
            if (DesignMode)
            {
                return;
            }
            try
            {
                // Message texts and the unit label are looked up by category and code from
                // CodeMasterDisplayValue.
                errorMessageSearched = CodeMasterDisplayValue.core.GetDisplayValue("Message", "I0038");
                errorMessageNotFound = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0149");
                errorMessageOverLimit = CodeMasterDisplayValue.core.GetDisplayValue("Message", "E0013");

                unitText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");

                // The current account, campaign and ad group come from Editor and decide what is
                // loaded and what SelectCurrentItem preselects.
                currentAccountName = Editor.CurrentAccountName;
                currentAccountId = Editor.CurrentAccountId;
                currentCampaignId = Editor.CurrentCampaignId;
                currentAdGroupId = Editor.CurrentAdGroupId;

                campaignsMap = new Dictionary<long, Campaign>();

                // Ids must be unique. A duplicate makes Add throw, and the error is passed on to
                // the caller.
                campaigns = CampaignEditor.DBAccess.Data.DBAccess.GetCampaigns(currentAccountId,campLvMode);
                foreach (Campaign campaign in campaigns)
                {
                    campaignsMap.Add(campaign.Id, campaign);
                }

                // A new campaign list starts with nothing counted and the tree unfiltered.
                selectedAdGroupCount = 0;
                isFiltered = false;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Image indexes in imgSearch: 0 is the magnifier and 1 is the clear image.
        /// </summary>
        const int SEARCH_BOX_MAGNIFY = 0;
        const int SEARCH_BOX_DELETE = 1;

        /// <summary>
        /// Acts only while the clear image shows. It empties the box and rebuilds the full tree.
        /// </summary>
        private void LblClear_Click(object sender, System.EventArgs e)
        {
            if (LblClear.ImageIndex == SEARCH_BOX_MAGNIFY)
            {
                return;
            }

            txbSearch.Text = "";

            Search();

            LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
        }

        /// <summary>
        /// Switches to the clear image once the text is not blank. Switching back happens in Search
        /// and LblClear_Click.
        /// </summary>
        private void DelAll_Cntrl()
        {
            if ("" != txbSearch.Text.Trim())
            {
                LblClear.ImageIndex = SEARCH_BOX_DELETE;
            }
        }

        private void txbSearch_TextChanged(object sender, System.EventArgs e)
        {
            this.DelAll_Cntrl();
        }

        #region デザイナ

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTopSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txbSearch;
        private System.Windows.Forms.Panel pnlBtmSelectCount;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlMainTree;
        /// <summary>
        /// Internal so that code in the same assembly can reach the grid directly.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid trvSelectionTree;
        internal System.Windows.Forms.Panel pnlError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txbErrorMsg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LblClear;
        private System.Windows.Forms.ImageList imgSearch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Sizes, texts and positions come from the resource file, and the single
        /// initial row is replaced when InitializeContext rebuilds the tree.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcParentSelectTree));
            this.pnlTopSearch = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txbSearch = new System.Windows.Forms.TextBox();
            this.pnlBtmSelectCount = new System.Windows.Forms.Panel();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMainTree = new System.Windows.Forms.Panel();
            this.trvSelectionTree = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.pnlError = new System.Windows.Forms.Panel();
            this.txbErrorMsg = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LblClear = new System.Windows.Forms.Label();
            this.imgSearch = new System.Windows.Forms.ImageList(this.components);
            this.pnlTopSearch.SuspendLayout();
            this.pnlBtmSelectCount.SuspendLayout();
            this.pnlMainTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvSelectionTree)).BeginInit();
            this.pnlError.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopSearch
            // 
            this.pnlTopSearch.Controls.Add(this.panel2);
            this.pnlTopSearch.Controls.Add(this.btnSearch);
            resources.ApplyResources(this.pnlTopSearch, "pnlTopSearch");
            this.pnlTopSearch.Name = "pnlTopSearch";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txbSearch
            // 
            resources.ApplyResources(this.txbSearch, "txbSearch");
            this.txbSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbSearch.Name = "txbSearch";
            this.txbSearch.TextChanged += new System.EventHandler(this.txbSearch_TextChanged);
            // 
            // pnlBtmSelectCount
            // 
            this.pnlBtmSelectCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBtmSelectCount.Controls.Add(this.lblSelectedCount);
            this.pnlBtmSelectCount.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlBtmSelectCount, "pnlBtmSelectCount");
            this.pnlBtmSelectCount.Name = "pnlBtmSelectCount";
            // 
            // lblSelectedCount
            // 
            resources.ApplyResources(this.lblSelectedCount, "lblSelectedCount");
            this.lblSelectedCount.Name = "lblSelectedCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pnlMainTree
            // 
            resources.ApplyResources(this.pnlMainTree, "pnlMainTree");
            this.pnlMainTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMainTree.Controls.Add(this.trvSelectionTree);
            this.pnlMainTree.Name = "pnlMainTree";
            // 
            // trvSelectionTree
            // 
            this.trvSelectionTree.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            resources.ApplyResources(this.trvSelectionTree, "trvSelectionTree");
            this.trvSelectionTree.Name = "trvSelectionTree";
            this.trvSelectionTree.Rows.Count = 1;
            this.trvSelectionTree.Rows.DefaultSize = 24;
            this.trvSelectionTree.Rows.Fixed = 0;
            this.trvSelectionTree.StyleInfo = resources.GetString("trvSelectionTree.StyleInfo");
            this.trvSelectionTree.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // pnlError
            // 
            this.pnlError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlError.Controls.Add(this.txbErrorMsg);
            resources.ApplyResources(this.pnlError, "pnlError");
            this.pnlError.Name = "pnlError";
            // 
            // txbErrorMsg
            // 
            this.txbErrorMsg.BackColor = System.Drawing.SystemColors.Window;
            this.txbErrorMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbErrorMsg, "txbErrorMsg");
            this.txbErrorMsg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txbErrorMsg.Name = "txbErrorMsg";
            this.txbErrorMsg.ReadOnly = true;
            this.txbErrorMsg.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlMainTree);
            this.panel1.Controls.Add(this.pnlError);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.LblClear);
            this.panel2.Controls.Add(this.txbSearch);
            this.panel2.Name = "panel2";
            // 
            // LblClear
            // 
            this.LblClear.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.LblClear, "LblClear");
            this.LblClear.ImageList = this.imgSearch;
            this.LblClear.Name = "LblClear";
            this.LblClear.Click += new System.EventHandler(this.LblClear_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSearch.ImageStream")));
            this.imgSearch.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSearch.Images.SetKeyName(0, "020_虫眼鏡・検索_灰3.png");
            this.imgSearch.Images.SetKeyName(1, "wht_hide.gif");
            // 
            // UcParentSelectTree
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBtmSelectCount);
            this.Controls.Add(this.pnlTopSearch);
            this.Name = "UcParentSelectTree";
            this.Load += new System.EventHandler(this.UcUpperEntitySelectTree_Load);
            this.pnlTopSearch.ResumeLayout(false);
            this.pnlBtmSelectCount.ResumeLayout(false);
            this.pnlBtmSelectCount.PerformLayout();
            this.pnlMainTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvSelectionTree)).EndInit();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }


}
