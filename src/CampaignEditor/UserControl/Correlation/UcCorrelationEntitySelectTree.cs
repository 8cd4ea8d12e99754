/*
 * Shows a check-box tree of account, campaign and ad group rows in a C1FlexGrid and tracks which
 * ad groups are selected, including selections in campaigns whose ad groups have not been loaded
 * yet. The load handler reads message texts and the current account, campaign and ad group from
 * Editor, then loads the campaigns into a list and an id map; InitializeContext builds the tree
 * and Search rebuilds it filtered by the search text. Each check change goes through CellChecked
 * to SetTreeNodeCheckBox, which pushes the state down to children and up to parents. It also
 * updates each Campaign's CheckedAdGroupsId, UncheckedAdGroupsId, IsChecked and IsAllChecked and
 * the running selectedAdGroupCount, then raises TreeChecked. Expanding an unloaded campaign
 * fetches its ad groups on demand, and GetSelectedItemList turns the stored state into
 * UpperTreeNode records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;

namespace CampaignEditor.UserControl.Correlation {
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;

    /// <summary>
    /// SS連動反映先選択ツリー
    /// </summary>
    public partial class UcCorrelationEntitySelectTree : System.Windows.Forms.UserControl {
        /// <summary>
        /// 最大データ件数
        /// </summary>
        private const int maxRecordCount = 1000; // 最大表示上限で固定する

        /// <summary>
        /// ノードレベル：アカウント
        /// </summary>
        private const int nodeLevelAccount = 0;

        /// <summary>
        /// ノードレベル：キャンペーン
        /// </summary>
        private const int nodeLevelCampaign = 1;

        /// <summary>
        /// ノードレベル：広告グループ
        /// </summary>
        private const int nodeLevelAdGroup = 2;

        /// <summary>
        /// 検索結果件数を表示するメッセージ
        /// </summary>
        private string errorMessageSearched;
        /// <summary>
        /// 検索に失敗した際のエラーメッセージ
        /// </summary>
        private string errorMessageNotFound;
        /// <summary>
        /// 検索上限件数を超えた際のメッセージ
        /// </summary>
        private string errorMessageOverLimit;

        /// <summary>
        /// 件数単位のテキスト
        /// </summary>
        private string unitText;

        /// <summary>
        /// ツリー表示の対象とするキャンペーン一覧
        /// </summary>
        private IList<Campaign> campaigns;
        /// <summary>
        /// キャンペーン一覧のMAP（キャンペーンIDで連想配列）
        /// </summary>
        private Dictionary<long, Campaign> campaignsMap;

        /// <summary>
        /// 広告グループ選択数
        /// </summary>
        private int selectedAdGroupCount = 0;

        /// <summary>
        /// 検索にて絞っているか否か
        /// </summary>
        private bool isFiltered = false;

        /// <summary>
        /// 反映先優先順位変更画面から遷移した場合はアカウントのコンボボックスから選択したアカウントID、<br/>
        /// それ以外は選択中のグループのアカウントID
        /// </summary>
        private long currentAccountId;

        /// <summary>
        /// 反映先優先順位変更画面から遷移した場合はアカウントのコンボボックスから選択したアカウント名、<br/>
        /// それ以外は選択中のグループのアカウント名
        /// </summary>
        private string currentAccountName;

        /// <summary>
        /// 選択していたキャンペーンの ID
        /// </summary>
        private long currentCampaignId;

        /// <summary>
        /// 選択していた広告グループの Id
        /// </summary>
        private long currentAdGroupId;

        /// <summary>
        /// ツリーを組立て中かどうか
        /// </summary>
        private bool isTreeBuilding = false;

        /// <summary>
        /// ターゲットとするキャンペーンタイプの配列<br/>
        /// Ss同期先選択画面でのみ使うことを想定
        /// </summary>
        // Search and Std both stand for the stored type 0 (STANDARD; the API names it SEARCH or STANDARD).
        private readonly List<CampaignType?> _targetCampaignTypeList = new List<CampaignType?> { CampaignType.STANDARD };
        /// <summary>
        /// bCampaign <br/>
        /// 遷移時のコンボボックス選択がキャンペーンだった場合にtrue
        /// </summary>
        /// <remarks>
        /// InitializeContext()によってのみ変更される
        /// </remarks>
        public bool campLvMode = false;

        /// <summary>
        /// ツリーのチェック状態変更イベントハンドラー
        /// </summary>
        public event System.EventHandler TreeChecked;

        /// <summary>
        /// コンストラクター<br/>
        /// UI初期化を行う
        /// </summary>
        public UcCorrelationEntitySelectTree() {
            // The designer builds the controls first; the two grid handlers are attached here in
            // code, so the designer's InitializeComponent must stay ahead of them.
            InitializeComponent();
            isTreeBuilding = false;
            // The handler only acts while the node is still collapsed, which makes this the hook
            // that loads ad groups when a campaign is opened.
            this.trvSelectionTree.BeforeCollapse += (trvSelectionTree_BeforeCollapse);
            this.trvSelectionTree.CellChecked += (trvSelectionTree_CellChecked);
        }

        /// <summary>
        /// キャンペーンを取得する
        /// </summary>
        /// <param name="id">キャンペーンのID</param>
        /// <returns></returns>
        private Campaign GetCampaign(long id) {
            // The Dictionary indexer throws KeyNotFoundException for an id that is not in the map,
            // so every campaign row must come from the campaigns loaded in the load handler.
            return this.campaignsMap[id];
        }
        /// <summary>
        /// キャンペーンを取得する
        /// </summary>
        /// <param name="row">キャンペーンが設定されている行</param>
        /// <returns></returns>
        private Campaign GetCampaign(Row row) {
            // Column 1 is a hidden column that holds the row's id as a long for every row built by
            // BuildTree, AddNode and InsertAdGroupNode.
            return GetCampaign((long)row[1]);
        }
        /// <summary>
        /// キャンペーンを取得する
        /// </summary>
        /// <param name="node">キャンペーンが設定されているノード</param>
        /// <returns></returns>
        private Campaign GetCampaign(Node node) {
            return GetCampaign(node.Row);
        }
        /// <summary>
        /// 親ノードのチェックボックスを設定する
        /// </summary>
        /// <param name="node"></param>
        private void SetParentNodeChekBox(Node node) {
            // The parent's state is derived from all its children, the changed node included;
            // children whose state is None do not count. For example, children Checked and
            // Unchecked give TSChecked, and all children Checked give Checked.
            bool existsChecked = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Checked);
            bool existsPartial = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.TSChecked);
            bool existsUnchecked = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Unchecked);

            // If no child is checked or partly checked, the parent is cleared. This also covers
            // the case where every child is Unchecked or None.
            if (existsChecked == false && existsPartial == false) {
                node.Parent.Checked = CheckEnum.Unchecked;
                return;
            }

            node.Parent.Checked = existsPartial == false && existsUnchecked == false ? CheckEnum.Checked : CheckEnum.TSChecked;
        }

        /// <summary>
        /// キャンペーンと広告グループの選択個数を集計する
        /// </summary>
        /// <param name="isCampaignChanged"></param>
        /// <param name="campaignRow"></param>
        private void SumUpSelectedAdGroups(bool isCampaignChanged, Row campaignRow) {
            // When isCampaignChanged is true, the campaign row itself was toggled and the counter
            // moves by the campaign's TargetCount. When it is false, an ad group changed and only
            // the campaign row's state is recomputed.
            Campaign campaign = GetCampaign(campaignRow);
            if (isCampaignChanged) {
                campaign.IsChecked = campaignRow.Node.Checked == CheckEnum.Checked;
                // In a filtered tree the ad group rows are counted one by one by
                // SetAdGroupCheckBox, so TargetCount is applied here only to campaigns without
                // valid ad groups.
                if (this.isFiltered) {
                    if (campaign.ValidAdGroupsCount == 0) {
                        this.selectedAdGroupCount += campaignRow.Node.Checked == CheckEnum.Checked ? campaign.TargetCount : -campaign.TargetCount;
                    }
                } else {
                    // Unfiltered, the whole campaign is added or removed at once. IsAllChecked
                    // follows IsChecked so that unloaded ad groups inherit the campaign's state.
                    this.selectedAdGroupCount += campaignRow.Node.Checked == CheckEnum.Checked ? campaign.TargetCount : -campaign.TargetCount;
                    campaign.IsAllChecked = campaign.IsChecked;
                }
            } else {
                SetCampaignCheckBox(campaignRow.Node);
            }
        }

        /// <summary>
        /// 子の広告グループのチェックボックスを設定する
        /// </summary>
        /// <param name="campaignNode">キャンペーン行のノード</param>
        /// <param name="checkStatus"></param>
        private void SetAdGroupCheckBox(Node campaignNode, CheckEnum checkStatus) {
            // Copies checkStatus to every child row that has a check box and updates the
            // campaign's id sets and the counter for each child whose state really changes.
            Campaign campaign = GetCampaign(campaignNode.Row);
            foreach (Node node in campaignNode.Nodes) {
                if (node.Checked != CheckEnum.None) {
                    if (node.Checked != checkStatus) {
                        // Real ad group rows exist only in a filtered tree or after the ad groups
                        // were loaded. Otherwise the only child is the placeholder row with id 0,
                        // which must not enter the id sets.
                        if (this.isFiltered || campaign.AdGroups != null) {
                            long adGroupId = (long)node.Row[1];
                            if (node.Checked == CheckEnum.Checked) {
                                campaign.CheckedAdGroupsId.Remove(adGroupId);
                                campaign.UncheckedAdGroupsId.Add(adGroupId);
                                --this.selectedAdGroupCount;
                            } else {
                                campaign.CheckedAdGroupsId.Add(adGroupId);
                                campaign.UncheckedAdGroupsId.Remove(adGroupId);
                                ++this.selectedAdGroupCount;
                            }
                        }
                    }
                    node.Checked = checkStatus;
                }
            }
            // For an unfiltered, unloaded campaign, the selections counted one by one are taken
            // back out, because SumUpSelectedAdGroups then counts the whole campaign. Example:
            // ValidAdGroupsCount 10, Checked 3, Unchecked 2 gives a subtraction of 3 and then
            // 10−(3+2)=5.
            if (this.isFiltered == false && campaign.AdGroups == null) {
                if (checkStatus == CheckEnum.Checked) {
                    this.selectedAdGroupCount -= campaign.CheckedAdGroupsId.Count;
                    if (campaign.UncheckedAdGroupsId.Count > 0) {
                        this.selectedAdGroupCount -= campaign.ValidAdGroupsCount - (campaign.CheckedAdGroupsId.Count + campaign.UncheckedAdGroupsId.Count);
                    }
                }
                // After a whole-campaign change the campaign's state lives only in IsChecked and
                // IsAllChecked, so both id sets are emptied.
                campaign.CheckedAdGroupsId.Clear();
                campaign.UncheckedAdGroupsId.Clear();
            }
        }

        /// <summary>
        /// ツリーノードのチェックボックスを設定する
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetTreeNodeCheckBox(int rowIndex) {
            // Dispatches on the level of the row that changed. The finally block refreshes the
            // count label and raises TreeChecked after every path, including early returns and
            // exceptions.
            try {
                Node node = this.trvSelectionTree.Rows[rowIndex].Node;
                int level = node.Level;

                // 変更された行がアカウント行(level = 0)
                if (level == nodeLevelAccount) {
                    // 自身を含めて配下のキャンペーンを操作する
                    foreach (Node campaignNode in node.Nodes) {
                        // Campaigns with state None have no check box and are left untouched.
                        // Their children are updated before the campaign's own state changes.
                        if (campaignNode.Checked != CheckEnum.None) {
                            SetAdGroupCheckBox(campaignNode, node.Checked);
                            // Only campaigns whose state really changes are counted, so a campaign
                            // that already matches the account row is not added twice.
                            if (campaignNode.Checked != node.Checked) {
                                campaignNode.Checked = node.Checked;
                                SumUpSelectedAdGroups(true, campaignNode.Row);
                            }
                        }
                    }
                    return;
                }
                // 変更された行がキャンペーン行(level = 1)
                if (level == nodeLevelCampaign) {
                    // 広告グループ行の選択に合わせる
                    SetAdGroupCheckBox(node, node.Checked);

                    SumUpSelectedAdGroups(true, node.Row);

                    // アカウント行の選択に反映
                    SetParentNodeChekBox(node);

                    return;
                }
                // 変更された行が広告グループ行(level = 2)
                if (level == nodeLevelAdGroup) {
                    // キャンペーンのチェック
                    Campaign campaign = GetCampaign(node.Parent);
                    // A single ad group moves between the two id sets and the counter moves by
                    // exactly one.
                    if (node.Checked == CheckEnum.Checked) {
                        campaign.CheckedAdGroupsId.Add((long)node.Row[1]);
                        campaign.UncheckedAdGroupsId.Remove((long)node.Row[1]);
                        ++this.selectedAdGroupCount;
                    } else {
                        campaign.CheckedAdGroupsId.Remove((long)node.Row[1]);
                        campaign.UncheckedAdGroupsId.Add((long)node.Row[1]);
                        --this.selectedAdGroupCount;
                    }

                    // 選択されたキャンペーンの広告グループ数を集計する
                    SumUpSelectedAdGroups(false, node.Parent.Row);

                    // 広告グループ行の選択状態に反映
                    SetParentNodeChekBox(node.Parent);
                }
            } finally {
                // The label is refreshed from selectedAdGroupCount, which the steps above have
                // just updated.
                SetSelectedCount();

                // Listeners are notified after the whole cascade has finished.
                if (TreeChecked != null) {
                    TreeChecked(this, EventArgs.Empty);
                }
            }
        }


#region C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl events
        /// <summary>
        /// チェック状態を変更した時のイベント処理
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベントの引数</param>
        private void trvSelectionTree_CellChecked(object sender, RowColEventArgs e) {
            // e.Row is the index of the row whose box was clicked; by now the grid has already set
            // the node's new state.
            SetTreeNodeCheckBox(e.Row);
        }

        /// <summary>
        /// ノードの開閉時のイベント処理<br/>
        /// 広告グループ未取得のキャンペーンを開いた場合に配下の広告グループを取得してチェック状態を復元する
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベント引数</param>
        private void trvSelectionTree_BeforeCollapse(object sender, RowColEventArgs e) {
            // BuildTree sets the Collapsed flags itself and raises this event, so nothing may be
            // loaded while the tree is being built.
            if (this.isTreeBuilding) {
                return;
            }
            // キャンペーン以外は処理しない
            Node cnpgnNode = this.trvSelectionTree.Rows[e.Row].Node;
            // A filtered tree already holds the matched ad group rows, and an Expanded node is
            // closing rather than opening, so neither needs loading.
            if (this.isFiltered || cnpgnNode.Level != nodeLevelCampaign || cnpgnNode.Expanded) {
                return;
            }
            Campaign campaign = GetCampaign(this.trvSelectionTree.Rows[e.Row]);
            if (campaign.AdGroups != null) {
                // 広告グループが取得済みの場合は処理しない
                return;
            }

            // BeginUpdate stops repainting while the placeholder row is swapped for the real rows;
            // EndUpdate in finally turns painting back on even if the database call fails.
            this.trvSelectionTree.BeginUpdate();
            try {
                // 広告グループを取得
                campaign.AdGroups = DBAccess.GetAdGroups(currentAccountId, campaign.Id);

                // Turns the campaign-level state into explicit ids. A checked campaign takes every
                // non-deleted ad group; a partial campaign with IsAllChecked takes every ad group
                // not listed as unchecked; otherwise the existing checked ids are kept.
                foreach (AdGroup adGroup in campaign.AdGroups) {
                    if (!adGroup.IsDeleted) {
                        switch (cnpgnNode.Checked) {
                            case CheckEnum.Checked:
                                campaign.CheckedAdGroupsId.Add(adGroup.Id);
                                break;
                            case CheckEnum.TSChecked:
                                if (campaign.IsAllChecked) {
                                    if (campaign.UncheckedAdGroupsId.Contains(adGroup.Id) == false) {
                                        campaign.CheckedAdGroupsId.Add(adGroup.Id);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Once the ad groups are loaded, the selection is held only in CheckedAdGroupsId,
                // so the exclusion list is no longer needed.
                campaign.UncheckedAdGroupsId.Clear();

                // Example: 4 valid ad groups, 1 of them unchecked under IsAllChecked, gives 3
                // checked ids, so IsAllChecked becomes false.
                campaign.IsAllChecked = campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count;

                // ツリー表示を再構成する
                cnpgnNode.FirstChild.RemoveNode();
                InsertAdGroupNode(e.Row, campaign.AdGroups, campaign);
            } finally {
                this.trvSelectionTree.EndUpdate();
            }
        }
#endregion


#region SearchBtn control event
        /// <summary>
        /// 検索ボタンクリック時の処理
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) {
            Search();
        }

        /// <summary>
        /// 検索処理
        /// </summary>
        private void Search() {
            // The error text is cleared before rebuilding because BuildTreeNodes(filter) writes
            // the result or error message. The panel is shown again only if a message was written,
            // and an empty search text rebuilds the full tree with no message.
            this.pnlError.Hide();
            this.txbErrorMsg.Text = "";
            BuildTree(this.txbSearch.Text);
            if (this.txbErrorMsg.Text.Length > 0) {
                this.pnlError.Show();
            }
        }
#endregion


#region TreeView Methods
        /// <summary>
        /// 選択したアカウントで初期化を行う。
        /// </summary>
        public void InitializeContext(bool bCampaign) {
            // A change of mode re-runs the load handler, which reloads campaigns for the new mode
            // and resets the counter and the current ids. When the mode is unchanged, the earlier
            // campaign state and count are kept.
            if(this.campLvMode != bCampaign) {
                this.campLvMode = bCampaign;
                UcCorrelationEntitySelectTree_Load(null, new System.EventArgs());
            }
            // The grid is reduced to one tree column and emptied; BuildTree then adds the hidden
            // id column.
            this.trvSelectionTree.Cols.Count = 1;
            this.trvSelectionTree.Rows.Count = 0;

            this.trvSelectionTree.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
            this.trvSelectionTree.Cols.Fixed = 0;
            this.trvSelectionTree.Tree.Column = 0;
            this.trvSelectionTree.Cols[0].Width = 300;
            this.trvSelectionTree.Tree.Style = TreeStyleFlags.Lines | TreeStyleFlags.Symbols | TreeStyleFlags.Leaf;
            // 枠線を非表示
            this.trvSelectionTree.Styles.Normal.Border.Style = BorderStyleEnum.None;
            this.trvSelectionTree.SelectionMode = SelectionModeEnum.Row;
            this.trvSelectionTree.FocusRect = FocusRectEnum.None;
            this.trvSelectionTree.ExtendLastCol = true;

            // ツリー表示のデータ取得、ツリーの組み立て
            BuildTree(null);

            // 現在選択しているキャンペーン、広告グループを選択する
            SelectCurrentItem();

            // 選択件数を更新
            SetSelectedCount();
            // The search box and the clear icon are reset to match the unfiltered tree just built.
            this.pnlError.Hide();
            txbSearch.Text = "";
            LblClear.ImageIndex = 0;
        }

        /// <summary>
        /// 現在選択しているキャンペーン／広告グループを選択する
        /// </summary>
        private void SelectCurrentItem() {
            // 選択中のキャンペーンが無ければ何もしない
            if (this.currentCampaignId == 0) {
                return;
            }

            // 選択していたキャンペーンノードを探し、見つかったら広告グループを探す
            Node selectedNode = null;
            // Scans every row; only campaign rows are compared with the stored id, so the account
            // row and ad group rows are skipped.
            foreach (Row campaignRow in this.trvSelectionTree.Rows) {
                if (campaignRow.Node.Level == nodeLevelCampaign && (long)campaignRow[1] == this.currentCampaignId) {
                    selectedNode = campaignRow.Node;
                    break;
                }
            }

            if (selectedNode == null) {
                return;
            }

            // The campaign is opened so its ad group can be shown. If currentAdGroupId is not
            // among its children, selectedNode stays on the campaign.
            if (selectedNode.Children > 0) {
                selectedNode.Expanded = true;
            }
            if (this.currentAdGroupId > 0) { // 選択していた広告グループがある場合
                foreach (Node adGroupNode in selectedNode.Nodes) {
                    if ((long)adGroupNode.Row[1] == this.currentAdGroupId) {
                        selectedNode = adGroupNode;
                        break;
                    }
                }
            }

            if (selectedNode == null) {
                return;
            }

            // チェックボックスをチェックしてからノードを選択する
            if (selectedNode.Checked != CheckEnum.None && selectedNode.Checked != CheckEnum.Checked) {
                selectedNode.Checked = CheckEnum.Checked;
                SetTreeNodeCheckBox(selectedNode.Row.Index);
            }
            selectedNode.Select();
        }

        /// <summary>
        /// ツリー表示を構築する
        /// </summary>
        /// <param name="filter">表示条件</param>
        private void BuildTree(string filter) {
            // isTreeBuilding stays true while rows are added so the collapse handler does not load
            // ad groups during construction. The account row is always row 0.
            this.trvSelectionTree.BeginUpdate();
            try {
                this.isTreeBuilding = true;

                // Column 1 holds each row's id; it is hidden and read-only so users see and edit
                // only column 0.
                this.trvSelectionTree.Cols.Count = 2;
                this.trvSelectionTree.Cols[1].Visible = false;
                this.trvSelectionTree.Cols[1].AllowEditing = false;
                this.trvSelectionTree.Rows.Count = 0;

                Row accountRow = this.trvSelectionTree.Rows.Add();
                accountRow.IsNode = true;               // ノード行
                accountRow.Node.Level = nodeLevelAccount;       // アカウントノード
                // The account row shows the id and the name, for example "123:Name".
                accountRow[0] = String.Format("{0}:{1}", this.currentAccountId, this.currentAccountName);
                accountRow[1] = this.currentAccountId;

                // isFiltered is set here and controls how every later check change is counted
                // until the next rebuild.
                if (String.IsNullOrEmpty(filter)) {
                    this.isFiltered = false;

                    BuildTreeNodes();
                } else {
                    this.isFiltered = true;

                    BuildTreeNodes(filter);
                }

                // 検索時ノードが0件だったら表示しない
                if (this.trvSelectionTree.Rows.Count == 1 && this.isFiltered == true) {
                    this.trvSelectionTree.Rows.Remove(0);
                }

                // The flag is cleared before the check states are applied, so state changes made
                // from here on are handled normally.
                this.isTreeBuilding = false;
                SetTreeNodesCheckBox();
            } finally {
                this.trvSelectionTree.EndUpdate();
            }
        }

        /// <summary>
        /// ノードレベルを指定してノードを追加する
        /// </summary>
        /// <param name="level">ノードレベル</param>
        /// <param name="id">第２カラムに設定するID</param>
        /// <param name="name">第１カラムに表示する名前</param>
        /// <returns></returns>
        private Row AddNode(int level, long id, string name) {
            // Rows are always appended at the end, so callers must add a campaign before its ad
            // groups to keep the tree order right.
            Row row = this.trvSelectionTree.Rows.Add();
            row.IsNode = true;                          // ノード行
            row.Node.Level = level;
            row[0] = name;
            row[1] = id;

            return row;
        }

        /// <summary>
        /// キャンペーンのノードを追加する
        /// </summary>
        /// <param name="id">キャンペーンの Id</param>
        /// <param name="name">キャンペーンの一覧に表示する名前</param>
        /// <returns></returns>
        private Row AddCampaingNode(long id, string name) {
            return AddNode(nodeLevelCampaign, id, name);
        }

        /// <summary>
        /// 広告グループのノードを追加する
        /// </summary>
        /// <param name="id">広告グループの Id</param>
        /// <param name="name">広告グループの一覧に表示する名前</param>
        /// <returns></returns>
        private Row AddAdGroupNode(long id, string name) {
            return AddNode(nodeLevelAdGroup, id, name);
        }


        /// <summary>
        /// 広告グループのノードを挿入する
        /// </summary>
        /// <param name="row">挿入先のキャンペーンが設定されている行番号</param>
        /// <param name="adGroups">挿入対象の広告グループ</param>
        /// <param name="campaign">挿入対象の広告グループの親となるキャンペーン</param>
        private void InsertAdGroupNode(int row, IList<AdGroup> adGroups, Campaign campaign) {
            // Inserts the rows directly below the campaign row. This serves both BuildTreeNodes
            // and on-demand loading, where rows already follow the campaign.
            this.trvSelectionTree.Rows.InsertRange(row + 1, adGroups.Count);
            for (int i = 0; i < adGroups.Count; i++) {

                Row adGroupRow = this.trvSelectionTree.Rows[row + 1 + i];
                AdGroup adGroup = adGroups[i];
                adGroupRow.IsNode = true;                   // ノード行
                adGroupRow.Node.Level = nodeLevelAdGroup;       // 広告グループノード
                adGroupRow[0] = adGroup.Name;
                adGroupRow[1] = adGroup.Id;

                if (adGroup.IsDeleted == false) {
                    // With a partial selection (some but not all valid ids checked), each row
                    // follows its own id. Otherwise every row follows IsChecked. Example: 5 valid
                    // and 2 checked uses the ids; 0 or 5 checked uses IsChecked.
                    if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0 && campaign.ValidAdGroupsCount != campaign.CheckedAdGroupsId.Count) {
                        adGroupRow.Node.Checked = campaign.CheckedAdGroupsId.Contains(adGroup.Id) ? CheckEnum.Checked : CheckEnum.Unchecked;
                    } else {
                        adGroupRow.Node.Checked = campaign.IsChecked ? CheckEnum.Checked : CheckEnum.Unchecked;
                    }
                } else {
                    // Deleted ad groups are shown read-only and get no check state.
                    adGroupRow.AllowEditing = false;
                }
            }
        }

        /// <summary>
        /// ツリー表示を構築する<br/>
        /// （キャンペーンを全て表示し、広告グループは取得済みのものだけ表示する）
        /// </summary>
        private void BuildTreeNodes() {
            // In campaign-level mode every campaign is editable. Otherwise campaigns without valid
            // ad groups fall to the else branch and are shown read-only with no check box.
            foreach (Campaign campaign in this.campaigns) {
                if (campLvMode || (!campLvMode && campaign.ValidAdGroupsCount > 0)) { //広告グループが1件以上のキャンペーンのみ表示する
                    if (campaign.ValidAdGroupsCount > 0) {
                        // When the id sets say all checked, all unchecked or nothing, the state is
                        // folded into IsChecked and IsAllChecked and the loaded ad groups are
                        // dropped, so the campaign goes back to on-demand loading. Example: 3
                        // valid with 3 checked gives IsChecked true and empty sets.
                        if (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count
                            || campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count
                            || (campaign.CheckedAdGroupsId.Count == 0 && campaign.UncheckedAdGroupsId.Count == 0)) {
                            if (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count) {
                                campaign.IsAllChecked = true;
                                campaign.IsChecked = true;
                            } else if (campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count) {
                                campaign.IsAllChecked = false;
                                campaign.IsChecked = false;
                            }
                            campaign.AdGroups = null;
                            campaign.CheckedAdGroupsId.Clear();
                            campaign.UncheckedAdGroupsId.Clear();
                        }
                    }
                    Row cpRow = AddCampaingNode(campaign.Id, campaign.Name);

                    // Partial selections keep their loaded ad groups, which are inserted again so
                    // each row shows its own state.
                    if (campaign.AdGroups != null) {
                        InsertAdGroupNode(cpRow.Index, campaign.AdGroups, campaign);
                    } else if (campaign.AdGroupsCount > 0) {
                        // The placeholder row (id 0, no name) gives the campaign an expand symbol
                        // without loading anything; the collapse handler later replaces it.
                        AddAdGroupNode(0, null);
                    }

                    cpRow.Node.Collapsed = true;
                } else {
                    Row cpRow = AddCampaingNode(campaign.Id, campaign.Name);
                    if (campaign.AdGroups != null) {
                        InsertAdGroupNode(cpRow.Index, campaign.AdGroups, campaign);
                    } else if (campaign.AdGroupsCount > 0) {
                        AddAdGroupNode(0, null);
                    }
                    cpRow.Node.Collapsed = true;
                    cpRow.Node.Checked = CheckEnum.None;
                    cpRow.AllowEditing = false;
                }
            }
        }

        /// <summary>
        /// フィルタリングを行いツリー表示を構築する
        /// </summary>
        /// <param name="filter">フィルタリング条件</param>
        private void BuildTreeNodes(string filter) {
            // Campaign rows are created when CampaignId changes from the previous result row, so
            // results for one campaign must arrive together to produce a single campaign row.
            long prevCampaignId = 0;
            Campaign campaign = null;
            var searchLimit = 0;

            foreach (CampaignAndAdGroup ca in DBAccess.SearchCampaignsAndAdGroups(currentAccountId, filter, maxRecordCount, campLvMode, this._targetCampaignTypeList)) {
                ++searchLimit;

                // A result with CampaignId 0 marks that the hit limit was passed. It is still
                // counted in searchLimit, so the count message below replaces this text only when
                // searchLimit stays within maxRecordCount.
                if (ca.CampaignId == 0) {
                    // ヒットした件数が検索上限件数を超えていた場合
                    this.txbErrorMsg.Text = this.errorMessageOverLimit;
                    continue;
                }

                if (ca.CampaignId != prevCampaignId) {
                    prevCampaignId = ca.CampaignId;

                    // The campaign object comes from the map built in the load handler; a result
                    // campaign missing from the map throws here.
                    campaign = this.GetCampaign(ca.CampaignId);

                    // Outside campaign-level mode a campaign row is added only for results that
                    // carry an ad group, so hits on campaigns alone create no row.
                    if (campLvMode || (!campLvMode && ca.AdGroupId != 0)) { //ターゲットレベルなら広告グループ0件でも出す
                        Row campaignRow = AddCampaingNode(ca.CampaignId, ca.CampaignName);
                    }
                }
                if (ca.AdGroupId != 0) {
                    // Appended directly after its campaign row, using the campaign object from the
                    // most recent campaign change.
                    Row adGroupRow = AddAdGroupNode(ca.AdGroupId, ca.AdGroupName);

                    if (ca.IsAdGroupDeleted == false) {
                        // A fully checked campaign marks every matched ad group checked and
                        // records its id. Otherwise a row is checked if its id was checked, or if
                        // IsAllChecked includes it and it is not listed as unchecked.
                        if (campaign.IsChecked && campaign.IsAllChecked) {
                            adGroupRow.Node.Checked = CheckEnum.Checked;
                            campaign.CheckedAdGroupsId.Add(ca.AdGroupId);
                        } else {
                            adGroupRow.Node.Checked = (campaign.CheckedAdGroupsId.Contains(ca.AdGroupId)
                                                     || (campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Contains(ca.AdGroupId) == false))
                                                    ? CheckEnum.Checked : CheckEnum.Unchecked;
                        }
                    } else {
                        adGroupRow.AllowEditing = false;
                    }
                }
            } // foreach(var ca in DBAccess.SearchCampaignsAndAdGroups())
            // No rows at all means nothing matched; BuildTree then removes the lone account row.
            if (searchLimit == 0) {
                // SQLで取得した件数が0の場合
                this.txbErrorMsg.Text = this.errorMessageNotFound;
                return;
            }
            // The message is filled with the filter text and the count, for example 1234 formatted
            // as "1,234".
            if (searchLimit <= maxRecordCount) {
                // SQLで取得した件数が0ではない場合
                this.txbErrorMsg.Text = String.Format(this.errorMessageSearched, filter
                                                    , String.Format("{0:#,##0}", searchLimit));
            }
        }

        /// <summary>
        /// キャンペーンのチェックボックスを設定する
        /// </summary>
        /// <param name="campaignNode">キャンペーン行のノード</param>
        private void SetCampaignCheckBox(Node campaignNode) {
            // Derives the campaign row's state from its visible children, ignoring rows with state
            // None; the campaign is Checked only when every checkable child is checked.
            Campaign campaign = GetCampaign(campaignNode);
            int checkedCount = campaignNode.Nodes.Count(adGroupNode => adGroupNode.Checked == CheckEnum.Checked);
            int validCount = campaignNode.Nodes.Count(adGroupNode => adGroupNode.Checked != CheckEnum.None);
            if (validCount > 0 && validCount == checkedCount) {
                campaignNode.Checked = CheckEnum.Checked;
            } else if (campLvMode || (campaignNode.Row.AllowEditing && campaign.ValidAdGroupsCount > 0)) {
                campaignNode.Checked = checkedCount > 0 ? CheckEnum.TSChecked : CheckEnum.Unchecked;
            }
            // IsChecked comes from the id set rather than the rows. In a filtered view showing 2
            // of 4 ad groups, both checked, the row shows Checked but IsChecked is true only when
            // all 4 ids are checked.
            campaign.IsChecked = campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count == campaign.ValidAdGroupsCount;

            // While filtered, IsAllChecked keeps standing for ad groups that are not shown, so it
            // is synced only in the full tree.
            if (isFiltered == false) {
                campaign.IsAllChecked = campaign.IsChecked;
            }
        }

        /// <summary>
        /// ノードのチェックボックスを設定する
        /// </summary>
        private void SetTreeNodesCheckBox() {
            // An empty grid (a search with no hits) has no account row to update.
            if (this.trvSelectionTree.Rows.Count == 0) {
                return;
            }

            foreach (Row campaignRow in this.trvSelectionTree.Rows) {
                if (campaignRow.Node.Level != nodeLevelCampaign) {
                    continue;
                }

                Campaign campaign = this.GetCampaign(campaignRow);
                // Deleted campaigns are made read-only and get no check state.
                if (campaign.IsDeleted) {
                    campaignRow.AllowEditing = false;
                } else if (campaign.IsChecked) {
                    campaignRow.Node.Checked = CheckEnum.Checked;
                    // In a filtered tree a checked campaign turns partial if some of the shown ad
                    // groups are not checked.
                    if (this.isFiltered) {
                        var childNodesCount = campaignRow.Node.Nodes.Count();
                        var childNodesCheckedCount = campaignRow.Node.Nodes.Count(w => w.Checked == CheckEnum.Checked);
                        if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0
                            && (childNodesCount != childNodesCheckedCount)) {
                            campaignRow.Node.Checked = CheckEnum.TSChecked;
                        }
                    } else if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0 && !campaign.IsAllChecked) {
                        campaignRow.Node.Checked = CheckEnum.TSChecked;
                    }
                } else if (this.isFiltered) {
                    this.SetCampaignCheckBox(campaignRow.Node);
                } else if (campaignRow.AllowEditing) {
                    // An unchecked, editable campaign shows partial when some ids are checked
                    // explicitly, or when it is unloaded, IsAllChecked and has some exclusions.
                    campaignRow.Node.Checked = (campaign.CheckedAdGroupsId.Count > 0
                                              || (campaign.AdGroups == null && campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Count > 0))
                                             ? CheckEnum.TSChecked : CheckEnum.Unchecked;
                }
            }

            // Row 0 is always the account row, and the check above ensures the grid has rows.
            Row row = this.trvSelectionTree.Rows[0];
            bool existsUnchecked = row.Node.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Unchecked);
            bool existsChecked = row.Node.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Checked);
            bool existsPartial = row.Node.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.TSChecked);
            // When no campaign has a check box, the account row's box is hidden and the row is
            // made read-only.
            if (!existsUnchecked && !existsChecked && !existsPartial) {
                // 選択可能なキャンペーンが無い場合はチェックボックスを表示しない
                row.Node.Checked = CheckEnum.None;
                row.AllowEditing = false;
                return;
            }
            if (existsChecked && !existsPartial && !existsUnchecked) {
                row.Node.Checked = CheckEnum.Checked;
                return;
            }
            // A read-only account row is left as it is; otherwise any checked or partial campaign
            // makes the account row partial.
            if (row.AllowEditing) {
                row.Node.Checked = existsChecked || existsPartial ? CheckEnum.TSChecked : CheckEnum.Unchecked;
            }
        }

        /// <summary>
        /// 全てのチェックを外す
        /// </summary>
        /// <param name="isCheck">true の場合は件数表示の更新のみ行う</param>
        internal void SetAllChildCheck(bool isCheck) {
            // With isCheck true only the label is refreshed. Otherwise, after a search with no
            // hits, the search is cleared and the full tree rebuilt, and the code then goes on to
            // uncheck the account row.
            if (this.trvSelectionTree.Rows.Count == 0) {
                if (isCheck == true) {
                    this.SetSelectedCount();
                    return;
                }

                this.txbSearch.Clear();

                this.Search();
            }

            // Nodes[0] is the account node; unchecking it cascades through SetTreeNodeCheckBox to
            // every campaign and ad group.
            Node node = this.trvSelectionTree.Nodes[0];
            if (node.Checked == CheckEnum.None || isCheck) {
                this.SetSelectedCount();
                return;
            }

            node.Checked = CheckEnum.Unchecked;
            this.SetTreeNodeCheckBox(node.Row.Index);
        }

        /// <summary>
        /// 広告グループ選択数を返す
        /// </summary>
        /// <returns></returns>
        internal int GetCheckCount() {
            // Returns the running counter kept by the check handlers, not a count of rows.
            return this.selectedAdGroupCount;
        }

        /// <summary>
        /// 反映先優先順位へ登録する対象データ一覧を返す
        /// </summary>
        /// <returns>対象データ一覧</returns>
        internal List<UpperTreeNode> GetSelectedItemList() {
            // Walks every loaded campaign, shown or not, because the selection state lives in the
            // Campaign objects rather than in the grid.
            long accountId = this.currentAccountId;
            // The counter only sets the list's starting capacity; the list still grows as needed.
            List<UpperTreeNode> treeNodeList = new List<UpperTreeNode>(this.selectedAdGroupCount); //selectedAdGroupCount: 広告グループ選択個数
            foreach (Campaign campaign in this.campaigns) {
                // Skips deleted campaigns and unloaded campaigns that have no selection at all.
                if (campaign.IsDeleted == true || (campaign.AdGroups == null && campaign.IsChecked == false && campaign.IsAllChecked == false && campaign.CheckedAdGroupsId.Count == 0)) {
                    continue; //削除されたキャンペーン or チェックを付けていないキャンペーン
                }
                // An unloaded campaign with IsAllChecked, but with every valid ad group listed as
                // unchecked, selects nothing.
                if (campaign.AdGroups == null && campaign.IsChecked == false && campaign.IsAllChecked == true && campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count) {
                    continue; //全部チェック外したキャンペーン
                }
                if (campaign.AdGroups != null && campaign.IsChecked == false && campaign.CheckedAdGroupsId.Count == 0) {
                    continue; //全部チェック外したキャンペーン(広告グループ取得済み)
                }

                // In campaign-level mode each fully selected campaign gives one entry with
                // AdGroupId 0, and partial selections give none.
                if (campLvMode == true) {
                    if ((campaign.IsChecked == true && campaign.ValidAdGroupsCount == 0) //キャンペーン選択時は全部とる
                        || (campaign.IsAllChecked == true && campaign.UncheckedAdGroupsId.Count == 0)
                        || (campaign.ValidAdGroupsCount > 0 && campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count)) {
                        UpperTreeNode treeNode = new UpperTreeNode() {
                            AccountId = accountId,
                            CampaignId = campaign.Id,
                            AdGroupId = 0
                        };
                        treeNodeList.Add(treeNode);
                    }
                } else {
                    // Loaded campaigns list each non-deleted ad group whose id is checked.
                    if (campaign.AdGroups != null) {
                        foreach (AdGroup adGroup in campaign.AdGroups) {
                            if (adGroup.IsDeleted == false && campaign.CheckedAdGroupsId.Contains(adGroup.Id) == true) {
                                UpperTreeNode treeNode = new UpperTreeNode() {
                                    AccountId = accountId,
                                    CampaignId = campaign.Id,
                                    AdGroupId = adGroup.Id
                                };
                                treeNodeList.Add(treeNode);
                            }
                        }
                    } else {
                        // Unloaded campaigns need a database lookup to get the ids their stored
                        // state stands for.
                        IList<long> adGroupsId = DBAccess.GetValidAdGroupsId(this.currentAccountId, campaign.Id);
                        foreach (long adGroupId in adGroupsId) {
                            // With IsAllChecked, an id is included unless it is listed as
                            // unchecked; without it, only checked ids are included. Example: ids
                            // {1,2,3}, IsAllChecked and Unchecked {2} gives 1 and 3.
                            if ((campaign.IsAllChecked == false || campaign.UncheckedAdGroupsId.Contains(adGroupId) == false) && (campaign.IsAllChecked == true || campaign.CheckedAdGroupsId.Contains(adGroupId) == true)) {
                                UpperTreeNode treeNode = new UpperTreeNode() {
                                    AccountId = accountId,
                                    CampaignId = campaign.Id,
                                    AdGroupId = adGroupId,
                                };
                                treeNodeList.Add(treeNode);
                            }
                        }
                    }
                }
            }
            return treeNodeList;
        }

        /// <summary>
        /// 件数表示を更新する
        /// </summary>
        private void SetSelectedCount() {
            // "#,0" adds group separators, so 1234 is shown as "1,234" followed by the unit text.
            this.lblSelectedCount.Text = String.Format("{0:#,0} {1}", this.selectedAdGroupCount, this.unitText);
        }
#endregion


        /// <summary>
        ///  ベースクラスのProcessCmdKeyメソッドをオーバーライドしてEnterキー押下時処理
        ///  検索実行を可能とする
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        // キー押下時処理
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Keys are handled here only while the search box has focus; everywhere else they
            // follow the normal processing.
            if (ActiveControl != this.txbSearch) {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // keyBit keeps the key code without the modifier bits, and 13 is the Enter key's code.
            int keyBit = (int)keyData & 0xFFFF;
            Keys modifierKey = keyData & Keys.Modifiers;

            // Enterキー押下時検索する
            if (keyBit == 13 && modifierKey == 0) {
                // Returning true marks plain Enter as handled; Enter with a modifier goes on to
                // the base class.
                Search();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }


#region Form control event
        /// <summary>
        /// フォームを表示する際の処理
        /// </summary>
        private void UcCorrelationEntitySelectTree_Load(object sender, EventArgs e) {
            // デザイナー以外で動作します。
            if (this.DesignMode) {
                // In the designer there is no Editor context or database, so loading is skipped.
                return;
            }

            try {
                // The message texts are read here, and BuildTreeNodes(filter) and SetSelectedCount
                // use them later.
                this.errorMessageSearched = CodeMasterDisplayValue.core.GetDisplayValue("Message", "I0038");
                this.errorMessageNotFound = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0149");
                this.errorMessageOverLimit = CodeMasterDisplayValue.core.GetDisplayValue("Message", "E0013");

                //件数
                this.unitText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");

                // The current account, campaign and ad group are read again every time this runs,
                // including when InitializeContext calls it after a mode change.
                this.currentAccountName = Editor.CurrentAccountName;
                this.currentAccountId = Editor.CurrentAccountId;
                this.currentCampaignId = Editor.CurrentCampaignId;
                this.currentAdGroupId = Editor.CurrentAdGroupId;

                // The map is rebuilt for the new campaign list; Dictionary.Add throws if two
                // campaigns share an id.
                this.campaignsMap = new Dictionary<long, Campaign>();
                //ターゲットとするCampaignTypeを含むリストを渡す
                campaigns = DBAccess.GetCampaigns(this.currentAccountId, this._targetCampaignTypeList, this.campLvMode);
                

                foreach (Campaign campaign in campaigns) {
                    this.campaignsMap.Add(campaign.Id, campaign);
                }

                // The counter and filter flag are reset because the campaign list has just been
                // reloaded.
                this.selectedAdGroupCount = 0;
                this.isFiltered = false;
            } catch {
                // 読み込みに失敗した場合は呼び出し元へ例外を伝える
                throw;
            }

        }
#endregion

        /// <summary>
        /// ×ボタン動作
        /// </summary>
        private void LblClear_Click(object sender, EventArgs e) {
            // Image 0 is the state txbSearch_TextChanged sets for an empty box, so clicking does
            // nothing then.
            if (LblClear.ImageIndex == 0) {
                return;
            }
            // Clearing the text and searching rebuilds the full, unfiltered tree.
            this.txbSearch.Text = "";
            Search();
            LblClear.ImageIndex = 0;
        }

        /// <summary>
        /// 検索ボックスの文字列変更時の処理
        /// </summary>
        private void txbSearch_TextChanged(object sender, EventArgs e) {
            // Any text switches the label to image 1, which makes it act as a clear button; empty
            // text switches it back to image 0.
            if (this.txbSearch.Text != "") {
                LblClear.ImageIndex = 1;
                return;
            }
            LblClear.ImageIndex = 0;
        }
        
        private void trvSelectionTree_EnterCell(object sender, EventArgs e) {
        }
    }
}
