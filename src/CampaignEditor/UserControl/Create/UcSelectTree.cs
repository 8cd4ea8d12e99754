/*
 * Shows the current account's campaigns and ad groups as a three-level checkable tree in a
 * C1FlexGrid and tracks which of them the user has selected. On Load the campaign list is read
 * through DBAccess into a list and an id-keyed map; InitializeContext must run afterwards to set
 * up the grid, build the unfiltered tree and check the editor's current campaign or ad group. Each
 * tree row keeps its text in column 0 and its id in hidden column 1, which every GetCampaign
 * lookup reads back. Every check change goes through SetTreeNodeCheckBox, which pushes the state
 * down to children, rolls it up to parents, keeps each Campaign's checked and unchecked ad-group
 * id sets and the running selectedAdGroupCount in step, then raises treeChecked. Ad groups are
 * loaded only when a campaign row is first opened, a non-empty search text rebuilds the tree from
 * a database search instead of the master list, and GetSelectedItemList turns the stored state
 * into campaign-level or ad-group-level entries.
 */
using CampaignEditor.Common;
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UserControl.Create
{
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;

    /// <summary>
    /// 上位エンティティ選択ツリーのユーザーコントロール
    /// </summary>
    public partial class UcSelectTree : System.Windows.Forms.UserControl
    {
        #region private field
        /// <summary>
        /// 検索する最大数
        /// </summary>
        private const int maxRecordCount = 1000;

        /// <summary>
        /// 階層レベルの定数定義：アカウント
        /// </summary>
        private const int nodeLevelAccount = 0;

        /// <summary>
        /// 階層レベルの定数定義：キャンペーン
        /// </summary>
        private const int nodeLevelCampaign = 1;

        /// <summary>
        /// 階層レベルの定数定義：広告グループ
        /// </summary>
        private const int nodeLevelAdGroup = 2;

        /// <summary>
        /// 検索対象数エラーメッセージ
        /// </summary>
        private string errorMessageSearched;

        /// <summary>
        /// 検索結果未ヒットエラーメッセージ
        /// </summary>
        private string errorMessageNotFound;

        /// <summary>
        /// 検索可能数超過エラーメッセージ
        /// </summary>
        private string errorMessageOverLimit;

        /// <summary>
        /// ツリーの選択数の単位文字
        /// </summary>
        private string unitText;

        /// <summary>
        /// マスタのキャンペーンリスト
        /// </summary>
        private IList<Campaign> campaigns;

        /// <summary>
        /// マスタのキャンペーンマップ
        /// </summary>
        private Dictionary<Int64, Campaign> campaignsMap;

        /// <summary>
        /// 配下ワーク作成単位チェックボックス
        /// </summary>
        private CheckBox ckbSpecifiyUpperEntity;

        #region member variable
        /// <summary>
        /// 選択された広告グループの数
        /// </summary>
        private int selectedAdGroupCount;

        /// <summary>
        /// ツリーの選択状態が変わっているかどうかの判定値
        /// true：ツリーの選択状態が変更された状態
        /// false：ツリーの選択状態が実態DBの状態と変わっていない状態
        /// </summary>
        private bool isFiltered;

        /// <summary>
        /// 選択されているアカウント
        /// </summary>
        private string currentAccountName;

        /// <summary>
        /// 選択されているアイDアカウント
        /// </summary>
        private Int64 currentAccountId;

        /// <summary>
        /// 選択されているキャンペーン
        /// </summary>
        private Int64 currentCampaignId;

        /// <summary>
        /// 選択されている広告グループ
        /// </summary>
        private Int64 currentAdGroupId;

        /// <summary>
        /// 作成ワークブック対象範囲選択ウインドウのツリー展開モード
        /// trueの場合はキャンペーンレベルからキャンペーンレベルのワーク作成
        /// flaseの場合は広告グループレベルからキャンペーンレベルのワーク作成※現行仕様
        /// </summary>
        public bool campLvMode = false;

        /// <summary>
        /// ツリー構築中フラグ
        /// </summary>
        private bool isTreeBuilding = false;

        /// <summary>
        /// アカウントチェックフラグ
        /// </summary>
        private CheckEnum accountChecked;

        #region const value

        /// <summary>
        /// 検索ボックスのアイコン 虫眼鏡
        /// </summary>
        private const int SEARCH_BOX_MAGNIFY = 0;

        /// <summary>
        /// 検索ボックスのアイコン バツ
        /// </summary>
        private const int SEARCH_BOX_DELETE = 1;

        #endregion

        #endregion
        #endregion

        #region property

        /// <summary>
        /// 検索結果キャンペーンリスト
        /// </summary>
        public IList<Campaign> Campaigns
        {
            get
            {
                // Returns the master list itself; its Campaign objects are the ones whose check
                // flags and id sets this control updates in place.
                return this.campaigns;
            }
        }

        /// <summary>
        /// ツリーのチェック状態が変更された時に発生するイベント
        /// </summary>
        public event EventHandler treeChecked;

        /// <summary>
        /// 選択されているアカウント名
        /// </summary>
        public string CurrentAccountName
        {
            get
            {
                return this.currentAccountName;
            }
        }

        /// <summary>
        /// 選択されているアカウントID
        /// </summary>
        public long CurrentAccountId
        {
            get
            {
                return this.currentAccountId;
            }
        }

        /// <summary>
        /// アカウントチェックボックス状態
        /// </summary>
        public bool IsAccountChecked
        {
            get
            {
                // True when the account state last recorded by a cascade is Checked, or when it is
                // None and the grid holds exactly one row, the account row with nothing under it.
                if (accountChecked == CheckEnum.Checked ||
               (accountChecked == CheckEnum.None && trvSelectionTree.Rows.Count == 1))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion

        #region public method

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcSelectTree()
        {
            // Must come first: the handlers below subscribe to trvSelectionTree and use LblClear,
            // both created here. Grid layout and tree content wait for InitializeContext.
            InitializeComponent();

            isTreeBuilding = false;

            // 展開/折りたたみイベント
            trvSelectionTree.BeforeCollapse += this.trvSelectionTree_BeforeCollapse;

            // チェック変更イベント
            trvSelectionTree.CellChecked += this.trvSelectionTree_CellChecked;

            // The magnifier index is what LblClear_Click reads as "nothing to clear".
            LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_campLvMode">作成ワークブック対象範囲選択ウインドウのツリー展開モード</param>
        public UcSelectTree(bool _campLvMode) : this()
        {
            // 作成ワークブック対象範囲選択ウインドウがキャンペーンワーク作成呼出しの場合True
            campLvMode = _campLvMode;
        }

        /// <summary>
        /// idからキャンペーンマップのキャンペーン取得メソッド
        /// </summary>
        /// <param name="id">取得対象:キャンペーンID</param>
        /// <returns>取得したキャンペーン</returns>
        private Campaign GetCampaign(Int64 id)
        {
            // ③対象のキャンペーンをキャンペーンマップから返却する
            return this.campaignsMap[id];
        }

        /// <summary>
        /// 行からキャンペーンマップのキャンペーン取得メソッド
        /// </summary>
        /// <param name="row">行</param>
        /// <returns>取得したキャンペーン</returns>
        private Campaign GetCampaign(Row row)
        {
            // ①行番号より列を取得し、②キャンペーンを取得しキャンペーンを返却する
            return this.GetCampaign((Int64)row[1]);
        }

        /// <summary>
        /// ノードからキャンペーンマップのキャンペーン取得メソッド
        /// </summary>
        /// <param name="node">ノード</param>
        /// <returns>取得したキャンペーン</returns>
        private Campaign GetCampaign(Node node)
        {
            // ①ノードより行オブジェクト取得し、②キャンペーンを取得しキャンペーンを返却する
            return this.GetCampaign(node.Row);
        }

        /// <summary>
        /// 親ノードを全選択／全選択解除
        /// </summary>
        /// <param name="node">ノード</param>
        private void SetParentNodeChekBox(Node node)
        {
            // Derives the parent's state from all its children; children in the None state pass
            // none of the three tests and so are ignored. No Checked or Indeterminate child gives
            // Unchecked; Checked needs at least one Checked child and no Unchecked or
            // Indeterminate one; any other mix gives Indeterminate. Example: Checked and Unchecked
            // children give Indeterminate; Checked and None give Checked.
            bool isUnchecked = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Unchecked);

            bool isChecked = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Checked);

            bool isInderminate = node.Parent.Nodes.Any(campaignNode => campaignNode.Checked == CheckEnum.Indeterminate);

            if (!isChecked && !isInderminate)
            {
                node.Parent.Checked = CheckEnum.Unchecked;
            }
            else
            {
                node.Parent.Checked = !isInderminate && !isUnchecked ? CheckEnum.Checked : CheckEnum.Indeterminate;
            }
            // Both callers pass a campaign node, so the parent is the account row and its new
            // state is recorded for IsAccountChecked.
            this.accountChecked = node.Parent.Checked;
        }

        /// <summary>
        /// 子ノードが全選択かどうかチェック
        /// </summary>
        /// <param name="isCampaignChanged">キャンペーン単位で変更した場合True</param>
        /// <param name="campaignRow">キャンペーン行</param>
        private void SumUpSelectedAdGroups(bool isCampaignChanged, Row campaignRow)
        {
            // For a campaign-level change the node's check is copied into the campaign and
            // selectedAdGroupCount moves by TargetCount; for an ad-group-level change only the
            // campaign checkbox is recomputed from its children.
            var campaign = this.GetCampaign(campaignRow);
            if (isCampaignChanged)
            {
                campaign.IsChecked = campaignRow.Node.Checked == CheckEnum.Checked;

                if (this.isFiltered)
                {
                    // In search results the whole TargetCount is applied only for a campaign with
                    // no valid ad groups; for the others SetAdGroupCheckBox has already moved the
                    // count by one per visible ad-group row.
                    if (campaign.ValidAdGroupsCount == 0)
                    {
                        // キャンペーンが選択されたら広告グループ数を足す、選択解除されているなら広告グループ数を引く
                        selectedAdGroupCount += campaignRow.Node.Checked == CheckEnum.Checked ? campaign.TargetCount : -campaign.TargetCount;
                    }
                }
                else
                {
                    // キャンペーンが選択されたら広告グループ数を足す、選択解除されているなら広告グループ数を引く
                    this.selectedAdGroupCount += campaignRow.Node.Checked == CheckEnum.Checked ? campaign.TargetCount : -campaign.TargetCount;

                    // Outside a search a campaign click sets the whole campaign at once, so the
                    // all-checked flag simply follows IsChecked.
                    campaign.IsAllChecked = campaign.IsChecked;
                }
            }
            else
            {
                // キャンペーン選択のチェック
                this.SetCampaignCheckBox(campaignRow.Node);
            }
        }

        /// <summary>
        /// 広告グループチェックボーックスの移管処理
        /// </summary>
        /// <param name="campaignNode">キャンペーンノード</param>
        /// <param name="checkStatus">チェックステータス</param>
        private void SetAdGroupCheckBox(Node campaignNode, CheckEnum checkStatus)
        {
            // Gives checkStatus to every child of the campaign, leaving rows in the None state
            // alone. In search results, or when the ad groups are loaded, each child that really
            // changes also moves its id between the two sets and shifts the count by one.
            var campaign = this.GetCampaign(campaignNode.Row);
            foreach (Node node in campaignNode.Nodes)
            {
                if (node.Checked != CheckEnum.None)
                {
                    if (node.Checked != checkStatus)
                    {
                        // 表示中情報には事前に展開を行っていて、広告グループの状態がチェックボックスに入るため
                        // 全選択状態で広告グループが表示されていない場合（広告グループが展開されていない場合）は
                        // 必ずAdGroupsがNullの為、処理を実施しない。
                        // （広告グループチェックボックスの移管に併せてチェックボックスを 増減する必要が無い為。）
                        if (this.isFiltered || campaign.AdGroups != null)
                        {
                            // Column 1 holds the ad-group id. The node still has its old state
                            // here, which decides the direction of the move; this is why the
                            // assignment below comes after this block.
                            var id = (Int64)node.Row[1];
                            if (node.Checked == CheckEnum.Checked)
                            {
                                campaign.CheckedAdGroupsId.Remove(id);
                                campaign.UncheckedAdGroupsId.Add(id);
                                this.selectedAdGroupCount--;
                            }
                            else
                            {
                                campaign.CheckedAdGroupsId.Add(id);
                                campaign.UncheckedAdGroupsId.Remove(id);
                                this.selectedAdGroupCount++;
                            }
                        }
                    }
                    // Set after the bookkeeping above, which had to read the previous state.
                    node.Checked = checkStatus;
                }
            }

            // Outside a search, a campaign whose ad groups are not loaded keeps its selection only
            // as id sets and flags. On Checked, the explicitly checked ids are taken off the
            // count, and if some were explicitly unchecked the valid ad groups in neither set are
            // taken off too. Example: 10 valid, 3 checked, 2 unchecked gives 3 + (10 − 5) = 8
            // subtracted. Either way both sets are then emptied, since the campaign is now wholly
            // on or off.
            if (!this.isFiltered && campaign.AdGroups == null)
            {
                if (checkStatus == CheckEnum.Checked)
                {
                    this.selectedAdGroupCount -= campaign.CheckedAdGroupsId.Count;
                    if (campaign.UncheckedAdGroupsId.Count > 0)
                    {
                        this.selectedAdGroupCount -= campaign.ValidAdGroupsCount - (campaign.CheckedAdGroupsId.Count + campaign.UncheckedAdGroupsId.Count);
                    }
                }
                campaign.CheckedAdGroupsId.Clear();
                campaign.UncheckedAdGroupsId.Clear();
            }
        }

        /// <summary>
        /// 未選択のアカウントノードを選択状態にする。
        /// </summary>
        internal void DoDefaultCheck()
        {
            // Row 0 is the account row that BuildTree adds first. Only an Unchecked account is
            // switched, so Checked, Indeterminate and None are left as they are; the cascade from
            // row 0 then checks every campaign that has a checkbox.
            var rootNode = this.trvSelectionTree.Rows[0].Node;
            if (rootNode.Checked == CheckEnum.Unchecked)
            {
                rootNode.Checked = CheckEnum.Checked;
                SetTreeNodeCheckBox(0);
            }
        }

        #endregion

        #region private method

        /// <summary>
        /// ツリーのノードのチェックボックスの遷移メソッド
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        private void SetTreeNodeCheckBox(int rowIndex)
        {
            // The count label and the treeChecked notification sit in finally, so they follow
            // every cascade, including programmatic ones from DoDefaultCheck, SelectCurrentItem
            // and SetAllChildCheck.
            try
            {
                var node = this.trvSelectionTree.Rows[rowIndex].Node;
                // The node level picks the direction: account pushes down only, campaign pushes
                // down and then up, ad group pushes up only.
                switch (node.Level)
                {
                    case nodeLevelAccount:
                        // ノードにキャンペーンノードの情報を振る
                        foreach (var campaignNode in node.Nodes)
                        {
                            // チェック済、未チェック状態の場合は処理を行う為
                            if (campaignNode.Checked != CheckEnum.None)
                            {
                                // 広告チェックボックスを切り替える
                                SetAdGroupCheckBox(campaignNode, node.Checked);

                                // アカウント=>キャンペーンのチェックボックス切り替え処理に伴い、
                                // キャンペーンのチェックボックスが変わらない場合はここで状態を切り替える
                                if (campaignNode.Checked != node.Checked)
                                {
                                    // SetAdGroupCheckBox changes only the children, so the
                                    // campaign itself is switched here and the change is then
                                    // recorded at campaign level.
                                    campaignNode.Checked = node.Checked;

                                    // キャンペーン単位で選択されているかどうかチェック
                                    // 遷移中に変更がある場合はIsAllCheckedが変更される
                                    SumUpSelectedAdGroups(true, campaignNode.Row);
                                }
                            }
                        }

                        // アカウントチェックフラグ
                        this.accountChecked = node.Checked;
                        break;
                    case nodeLevelCampaign:
                        // キャンペーンの中にある広告グループを切り替える
                        SetAdGroupCheckBox(node, node.Checked);

                        // キャンペーン単位で選択されているかどうかチェック
                        // 遷移中に変更がある場合はIsAllCheckedが変更される
                        SumUpSelectedAdGroups(true, node.Row);

                        // 親ノードを変更
                        this.SetParentNodeChekBox(node);
                        break;
                    case nodeLevelAdGroup:
                        // An ad-group click moves its id between the parent campaign's checked and
                        // unchecked sets and shifts the count by one, then recomputes the campaign
                        // box from its children and the account box from the campaigns.
                        var campaign = this.GetCampaign(node.Parent);
                        if (node.Checked == CheckEnum.Checked)
                        {
                            campaign.CheckedAdGroupsId.Add((Int64)node.Row[1]);
                            campaign.UncheckedAdGroupsId.Remove((Int64)node.Row[1]);
                            this.selectedAdGroupCount++;
                        }
                        else
                        {
                            campaign.CheckedAdGroupsId.Remove((Int64)node.Row[1]);
                            campaign.UncheckedAdGroupsId.Add((Int64)node.Row[1]);
                            this.selectedAdGroupCount--;
                        }
                        SumUpSelectedAdGroups(false, node.Parent.Row);

                        // 親ノードを変更
                        this.SetParentNodeChekBox(node.Parent);
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                this.SetSelectedCount();
                this.treeChecked(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// チェック移管時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvSelectionTree_CellChecked(object sender, RowColEventArgs e)
        {
            // 配下ワーク作成単位のチェックを解除する
            ckbSpecifiyUpperEntity.Checked = false;
            // Any manual tree change clears the outside checkbox, which SetSelectedCount and
            // GetSelectedItemList otherwise treat as overriding the tree; e.Row is the row whose
            // box changed.
            SetTreeNodeCheckBox(e.Row);
        }

        /// <summary>
        /// 折りたたみ前のイベントハンドラ　※広告グループが無いときは展開しない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void trvSelectionTree_BeforeCollapse(object sender, RowColEventArgs e)
        {
            // BuildTree sets Collapsed on every campaign row while this flag is true; the early
            // return keeps those changes from loading ad groups.
            if (isTreeBuilding)
            {
                return;
            }

            // Acts only outside a search, only on campaign rows, and only while the row is still
            // closed, so this is the opening of that row; search results already contain their
            // ad-group rows.
            Node node = this.trvSelectionTree.Rows[e.Row].Node;
            // 本メソッドの発生がレベルを取得
            // ツリー再構築ではなく＆キャンペーンレベル＆
            // 開いていない状態（本メソッド発生のため︓本メソッドで開かない
            // かつ「通常モード＆全選択ではない」の場合抜ける
            if (this.isFiltered || node.Level != nodeLevelCampaign || node.Expanded) return;

            //キャンペーンを取得
            Campaign campaign = this.GetCampaign(this.trvSelectionTree.Rows[e.Row]);
            // A non-null list means the ad groups were loaded earlier and BuildTreeNodes already
            // inserted their rows.
            if (campaign.AdGroups != null)
            {
                return;
            }
            // Redraw is held until the placeholder is swapped for the real rows; EndUpdate is in
            // finally so a failed load does not leave the grid frozen.
            this.trvSelectionTree.BeginUpdate();

            try
            {
                // キャンペーンID、広告グループ階層の状態で広告グループを取得する
                campaign.AdGroups = DBAccess.GetAdGroups(this.currentAccountId, campaign.Id);

                // Seeds the checked ids from the campaign node's current state. Checked adds every
                // non-deleted ad group; Indeterminate with IsAllChecked adds all except those
                // already in UncheckedAdGroupsId; any other state adds none. Example: 5 valid ad
                // groups, IsAllChecked, unchecked {7} gives the other 4 ids checked.
                foreach (var adGroup in campaign.AdGroups)
                {
                    // 広告グループ削除フラグの確認
                    if (!adGroup.IsDeleted)
                    {
                        // アカウント、キャンペーンのチェック状態に合わせて広告グループのチェック状態を修正する
                        switch (node.Checked)
                        {
                            case CheckEnum.Checked:
                                campaign.CheckedAdGroupsId.Add(adGroup.Id);
                                break;
                            case CheckEnum.Indeterminate:
                                // 広告グループが全て選択の場合、１つのみ未チェックがあるため
                                // チェック優先で選択した広告グループ以外は選択状態にする。
                                // （全選択状態は保持しているチェック情報は実態DBよりも少ない）
                                if (campaign.IsAllChecked)
                                {
                                    if (!campaign.UncheckedAdGroupsId.Contains(adGroup.Id))
                                    {
                                        campaign.CheckedAdGroupsId.Add(adGroup.Id);
                                    }
                                }
                                break;
                        }
                    }
                }

                // 広告グループを展開したら未チェックの広告グループは無い為、クリアする
                campaign.UncheckedAdGroupsId.Clear();

                // Recomputed from the seeded ids: 5 valid with 5 checked gives true, 5 valid with
                // 4 checked gives false.
                campaign.IsAllChecked = campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count;

                // 広告グループの行追加
                node.FirstChild.RemoveNode();
                // The first child is the placeholder row BuildTreeNodes adds for the expand glyph;
                // once it is removed the real rows go directly below the campaign row at e.Row +
                // 1.
                this.InsertAdGroupNode(e.Row, campaign.AdGroups, campaign);
            }
            finally
            {
                this.trvSelectionTree.EndUpdate();
            }
        }

        /// <summary>
        /// 検索ボタン押下イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// 検索ボタン押下イベントハンドラ
        /// </summary>
        private void Search()
        {
            // The icon becomes the clear cross whenever the box has text and the magnifier when it
            // is empty.
            if (txbSearch.Text == "")
            {
                LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
            }
            else
            {
                LblClear.ImageIndex = SEARCH_BOX_DELETE;
            }

            // The old message is cleared first, so the panel shows only what this BuildTree
            // writes: a hit count, no hits, or the over-limit text.
            this.pnlError.Hide();
            this.txbErrorMsg.Text = string.Empty;

            // Empty text rebuilds from the master list; any other text runs a database search.
            this.BuildTree(txbSearch.Text);

            if (this.txbErrorMsg.Text.Length > 0)
            {
                this.pnlError.Show();
            }
        }

        /// <summary>
        /// ツリーを初期化する
        /// </summary>
        internal void InitializeContext(CheckBox chkNewCampain)
        {
            // Must follow Load, because BuildTree reads the campaign list and account fields
            // filled there. The given checkbox is kept for CellChecked, SetSelectedCount and
            // GetSelectedItemList.
            this.ckbSpecifiyUpperEntity = chkNewCampain;
            // One visible tree column with no fixed rows or columns; BuildTree later adds hidden
            // column 1 for the ids.
            trvSelectionTree.Cols.Count = 1;
            trvSelectionTree.Rows.Count = 0;
            trvSelectionTree.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
            trvSelectionTree.Cols.Fixed = 0;
            trvSelectionTree.Tree.Column = 0;
            trvSelectionTree.Cols[0].Width = 300;
            trvSelectionTree.Tree.Style = TreeStyleFlags.SimpleLeaf;
            trvSelectionTree.Styles.Normal.Border.Style = BorderStyleEnum.None;
            trvSelectionTree.SelectionMode = SelectionModeEnum.Row;
            trvSelectionTree.FocusRect = FocusRectEnum.None;
            trvSelectionTree.ExtendLastCol = true;
            // A null filter builds the unfiltered tree from the master list.
            this.BuildTree(null);
            this.SelectCurrentItem();
            this.SetSelectedCount();

            this.pnlError.Hide();
        }

        /// <summary>
        /// 現在状態を選択
        /// </summary>
        private void SelectCurrentItem()
        {
            // キャンペーンが未描画の場合、何もしない
            if (this.currentCampaignId == 0)
            {
                // With no current campaign id there is nothing to preselect.
                return;
            }

            // 現在のキャンペーンを選択する
            Node currentNode = null;
            // Finds the campaign row whose id column matches the editor's current campaign.
            foreach (Row row in this.trvSelectionTree.Rows)
            {
                if (row.Node.Level == nodeLevelCampaign && (Int64)row[1] == this.currentCampaignId)
                {
                    currentNode = row.Node;
                    break;
                }
            }
            // キャンペーンのノードを展開する
            if (currentNode.Children > 0)
            {
                // Children also counts the placeholder row added for ad groups that are not loaded
                // yet.
                currentNode.Expanded = true;
            }

            // 広告グループが選択されている場合、次も一緒に選択する
            if (this.currentAdGroupId > 0)
            {
                foreach (Node node in currentNode.Nodes)
                {
                    // If the current ad group is among the children it becomes the node to check
                    // and select; otherwise the campaign node stays.
                    if ((Int64)node.Row[1] == this.currentAdGroupId)
                    {
                        currentNode = node;
                        break;
                    }
                }
            }

            // 選択状態にする
            if (currentNode.Checked != CheckEnum.None)
            {
                // Rows without a checkbox (None) are only selected; the others are checked and
                // cascaded as if clicked.
                currentNode.Checked = CheckEnum.Checked;
                this.SetTreeNodeCheckBox(currentNode.Row.Index);
            }
            currentNode.Select();
        }

        /// <summary>
        /// ツリービルドメソッド
        /// </summary>
        /// <param name="filter">検索フィルター（アカウント名以外は、内部で使用するのでここで本ツリーを構築しない）</param>
        private void BuildTree(string filter)
        {
            // Clears the grid and rebuilds it in order: account row, then campaign and ad-group
            // rows from the master list or from the search, then every checkbox state derived from
            // the stored campaign state.
            this.trvSelectionTree.BeginUpdate();
            try
            {
                // ツリー構築中に未選択に移行しないよう対応
                this.isTreeBuilding = true;
                // Column 1 is hidden, read-only storage for each row's id.
                this.trvSelectionTree.Cols.Count = 2; // 列数を指定するとともに追加した列を非表示にしておく
                this.trvSelectionTree.Cols[1].Visible = false;
                this.trvSelectionTree.Cols[1].AllowEditing = false;
                this.trvSelectionTree.Rows.Count = 0;

                var accountRow = this.trvSelectionTree.Rows.Add();
                accountRow.IsNode = true; // 行追加後にセット
                accountRow.Node.Level = nodeLevelAccount;
                // The account row shows "id:name" and also stores the id in column 1.
                accountRow[0] = string.Format("{0}:{1}", this.currentAccountId, this.currentAccountName); // 列はインデックスで指定
                accountRow[1] = this.currentAccountId;

                // 検索ボックスの入力状態うにより、再描画するか判定
                if (string.IsNullOrEmpty(filter))
                {
                    this.isFiltered = false;
                    BuildTreeNodes();
                }
                else
                {
                    this.isFiltered = true;
                    BuildTreeNodes(filter);
                }
                // A search that yields no campaign rows leaves only the account row; removing it
                // leaves an empty grid, which SetTreeNodesCheckBox and SetAllChildCheck both test
                // for.
                if (this.trvSelectionTree.Rows.Count == 1 && this.isFiltered)
                {
                    this.trvSelectionTree.Rows.Remove(0);
                }
                // ツリー構築中に未選択に移行しないよう対応
                this.isTreeBuilding = false;

                // Check states are derived only once the flag is cleared and all rows are in
                // place.
                this.SetTreeNodesCheckBox();
            }
            finally
            {
                this.trvSelectionTree.EndUpdate();
            }
        }

        /// <summary>
        /// ノード追加フロー
        /// </summary>
        /// <param name="level">ノードレベル</param>
        /// <param name="id">ノードID</param>
        /// <param name="name">ノード名</param>
        /// <returns>ノードカラムをセットした行オブジェクト</returns>
        private Row AddNode(int level, long id, string name)
        {
            // 対象の行に反映
            Row row = this.trvSelectionTree.Rows.Add(); // 最終行に追加
            // Rows are appended at the end, so the hierarchy comes from call order and level: an
            // ad-group row belongs to the campaign row added just before it.
            row.IsNode = true; // 行追加後にセット
            row.Node.Level = level;
            row[0] = name; // 列はインデックスで指定
            row[1] = id;
            return row;
        }

        /// <summary>
        /// キャンペーンノードの構築
        /// 階層を渡すことも可能だけど、呼び出し側の階層を視認しやすいようラップしておく
        /// </summary>
        /// <param name="id">キャンペーンID</param>
        /// <param name="name">キャンペーン名</param>
        /// <returns>ノードカラムをセットした行オブジェクト</returns>
        private Row AddCampaingNode(long id, string name)
        {
            return this.AddNode(nodeLevelCampaign, id, name);
        }

        /// <summary>
        /// 広告グループノードの構築
        /// 階層を渡すことも可能だけど、呼び出し側の階層を視認しやすいようラップしておく
        /// </summary>
        /// <param name="id">広告グループID</param>
        /// <param name="name">広告グループ名</param>
        /// <returns>ノードカラムをセットした行オブジェクト</returns>
        private Row AddAdGroupNode(long id, string name)
        {
            return this.AddNode(nodeLevelAdGroup, id, name);
        }

        /// <summary>
        /// 広告グループノード挿入フロー
        /// </summary>
        /// <param name="row">広告グループを挿入する行のインデックス</param>
        /// <param name="adGroups">挿入する広告グループリスト</param>
        /// <param name="campaign">広告グループが属するキャンペーン</param>
        private void InsertAdGroupNode(int row, IList<AdGroup> adGroups, Campaign campaign)
        {
            // 対象の行に反映
            this.trvSelectionTree.Rows.InsertRange(row + 1, adGroups.Count);

            // Fills the adGroups.Count rows inserted directly after the campaign row. Example:
            // campaign row 4 with 3 ad groups fills rows 5 to 7.
            for (int i = 0; i < adGroups.Count; i++)
            {
                Row adGroupRow = this.trvSelectionTree.Rows[row + 1 + i]; // 行追加後にセット
                AdGroup adGroup = adGroups[i];

                adGroupRow.IsNode = true;
                adGroupRow.Node.Level = nodeLevelAdGroup;
                adGroupRow[0] = adGroup.Name; // 列はインデックスで指定
                adGroupRow[1] = adGroup.Id;

                if (!adGroup.IsDeleted)
                {
                    // 特定の広告グループにのみ絞って検索を行っている場合への対応
                    if (campaign.ValidAdGroupsCount > 0 &&
                        campaign.CheckedAdGroupsId.Count > 0 &&
                        campaign.ValidAdGroupsCount != campaign.CheckedAdGroupsId.Count)
                    {
                        // A partial selection (some but not all valid ad groups checked) makes
                        // each row follow its own membership. Example: 5 valid with ids 2 and 4
                        // checked gives those two Checked and the other three Unchecked.
                        adGroupRow.Node.Checked = campaign.CheckedAdGroupsId.Contains(adGroup.Id) ?
                            CheckEnum.Checked :
                            CheckEnum.Unchecked;
                    }
                    else
                    {
                        // With no ids recorded, or all of them, every row takes the campaign's
                        // IsChecked.
                        adGroupRow.Node.Checked = campaign.IsChecked ?
                            CheckEnum.Checked :
                            CheckEnum.Unchecked;
                    }
                }
                else
                {
                    // Deleted ad groups get a read-only row and no check state.
                    adGroupRow.AllowEditing = false;
                }
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// ツリーのノードの構築メソッド
        /// </summary>
        private void BuildTreeNodes()
        {
            // In ad-group mode a campaign with no valid ad groups takes the else branch and gets a
            // row with no checkbox; in campaign mode every campaign gets a checkable row.
            foreach (var campaign in campaigns)
            {
                if (this.campLvMode || (!this.campLvMode && campaign.ValidAdGroupsCount > 0))
                {
                    if (campaign.ValidAdGroupsCount > 0) // 広告グループを持つ場合
                    {
                        // When the stored ids mean all checked, all unchecked or nothing recorded,
                        // the campaign falls back to its flags alone: the first two set IsChecked
                        // and IsAllChecked, and the loaded list and both id sets are dropped so
                        // the ad groups load again on the next opening. Example: 4 valid with 4
                        // checked sets both flags true and clears the sets; 2 of 4 checked keeps
                        // everything.
                        if (campaign.ValidAdGroupsCount == campaign.CheckedAdGroupsId.Count ||
                                campaign.ValidAdGroupsCount == campaign.UncheckedAdGroupsId.Count ||
                                campaign.CheckedAdGroupsId.Count == 0 && campaign.UncheckedAdGroupsId.Count == 0)
                        {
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

                    var campaignRow = this.AddCampaingNode(campaign.Id, campaign.Name);

                    // Loaded ad groups are reinserted right after the campaign row; otherwise, if
                    // the campaign has any, a placeholder row with id 0 gives the expand glyph
                    // until the row is opened.
                    if (campaign.AdGroups != null)
                    {
                        InsertAdGroupNode(campaignRow.Index, campaign.AdGroups, campaign);
                    }
                    else if (campaign.AdGroupsCount > 0)
                    {
                        // 展開記号を表示するための仮ノード
                        this.AddAdGroupNode(0, null);
                    }
                    // Done while isTreeBuilding is true, so the collapse handler ignores it.
                    campaignRow.Node.Collapsed = true;
                }
                else
                {
                    var campaignRow = this.AddCampaingNode(campaign.Id, campaign.Name);
                    if (campaign.AdGroups != null)
                    {
                        InsertAdGroupNode(campaignRow.Index, campaign.AdGroups, campaign);
                    }
                    else if (campaign.AdGroupsCount > 0)
                    {
                        // 展開記号を表示するための仮ノード
                        this.AddAdGroupNode(0, null);
                    }
                    campaignRow.Node.Collapsed = true;
                    // None removes the checkbox, so the campaign cannot be selected.
                    campaignRow.Node.Checked = CheckEnum.None;
                }
            }
        }

        /// <summary>
        /// ツリーのノードのビルドメソッド
        /// 表示するのは検索結果だけなのでマスタ情報を破壊しないよう実検索で取得してブラウザのみ操作する
        /// タブ：広告グループ
        ///     タブ：キャンペーン
        /// </summary>
        /// <param name="filter">検索文字列</param>
        private void BuildTreeNodes(string filter)
        {
            // A campaign row is added whenever CampaignId differs from the previous result's, so
            // results of one campaign have to be consecutive to share a row.
            Int64 campaignId = 0;
            Campaign campaign = null;
            int resultLength = 0;

            // maxRecordCount is passed as the result limit, and the search runs in the same
            // campaign or ad-group mode as the tree.
            var searches = DBAccess.SearchCampaignsAndAdGroups(this.currentAccountId, filter, maxRecordCount, this.campLvMode);

            foreach (var search in searches)
            {
                resultLength++;

                // A result with CampaignId 0 sets the over-limit message and is otherwise skipped,
                // though it has already been counted in resultLength.
                if (search.CampaignId == 0)
                {
                    //下位エンティティの最大値を超えています。上位エンティティの条件を絞ってください。
                    txbErrorMsg.Text = this.errorMessageOverLimit;
                    continue;
                }
                if (search.CampaignId != campaignId)
                {
                    campaignId = search.CampaignId;
                    // The master Campaign object is used, so selections made in search results
                    // change the same state that the unfiltered tree and GetSelectedItemList read.
                    campaign = this.GetCampaign(search.CampaignId);

                    // 広告グループ階層が１つも無いならツリービルドしない
                    if (this.campLvMode || (!this.campLvMode && search.AdGroupId != 0))
                    {
                        // In ad-group mode a campaign whose first result has no ad group gets no
                        // row.
                        this.AddCampaingNode(search.CampaignId, search.CampaignName);
                    }
                }

                if (search.AdGroupId != 0)
                {
                    var adGroupRow = this.AddAdGroupNode(search.AdGroupId, search.AdGroupName);

                    if (!search.IsAdGroupDeleted)
                    {
                        // A fully checked campaign shows every visible ad group Checked and
                        // records its id. Otherwise a row is Checked if its id was explicitly
                        // checked, or if the campaign is all-checked and the id is not an
                        // exception. Example: IsAllChecked with unchecked {9} gives ad group 9
                        // Unchecked and the rest Checked.
                        if (campaign.IsChecked && campaign.IsAllChecked)
                        {
                            adGroupRow.Node.Checked = CheckEnum.Checked;
                            campaign.CheckedAdGroupsId.Add(search.AdGroupId);
                        }
                        else
                        {
                            adGroupRow.Node.Checked = campaign.CheckedAdGroupsId.Contains(search.AdGroupId) ||
                            (campaign.IsAllChecked && !campaign.UncheckedAdGroupsId.Contains(search.AdGroupId)) ?
                                CheckEnum.Checked :
                                CheckEnum.Unchecked;
                        }
                    }
                    else
                    {
                        adGroupRow.AllowEditing = false;
                    }
                }
            }

            // No results gives the not-found message; 1 to maxRecordCount results formats the
            // searched message with the filter text and the count, e.g. 1000 as "1,000". Above the
            // limit the message set during the loop stays.
            if (resultLength == 0)
            {
                //検索結果はありません。
                this.txbErrorMsg.Text = this.errorMessageNotFound;

            }
            else if (resultLength <= UcSelectTree.maxRecordCount)
            {
                //検索対象数
                // 検索テキストは引用符付きで表示し、件数はカンマ区切りで4桁毎に表示する
                this.txbErrorMsg.Text = string.Format(errorMessageSearched, filter,
                    string.Format("{0:#,##0}", resultLength));
            }
        }
        /// <summary>
        /// ノードチェックボックスを指定。
        /// キャンペーン階層のチェックボックスを指定
        /// </summary>
        /// <param name="campaignNode">キャンペーン階層のノード</param>
        private void SetCampaignCheckBox(Node campaignNode)
        {
            // Counts the children with a checkbox and those Checked. Example: 3 with a box, all 3
            // checked gives Checked; 1 checked gives Indeterminate; none gives Unchecked. Outside
            // campaign mode, a read-only row or a campaign without valid ad groups keeps its state
            // unless every box is checked.
            var campaign = GetCampaign(campaignNode);
            var adGrouCheckedCount = campaignNode.Nodes.Count(adGroupNode => adGroupNode.Checked == CheckEnum.Checked);
            var allAdGroupCheckCount = campaignNode.Nodes.Count(adGroupNode => adGroupNode.Checked != CheckEnum.None);
            // 階層下にある広告グループが全て選択中
            if (allAdGroupCheckCount > 0　&& allAdGroupCheckCount == adGrouCheckedCount)
            {
                campaignNode.Checked = CheckEnum.Checked;
            }
            else if (this.campLvMode || (campaignNode.Row.AllowEditing && campaign.ValidAdGroupsCount > 0))
            {
                campaignNode.Checked = 0 < adGrouCheckedCount ? CheckEnum.Indeterminate : CheckEnum.Unchecked;
            }
            // IsChecked comes from the stored ids, not the visible rows: 10 valid with only 3
            // shown, all checked, leaves the node Checked but IsChecked false until 10 ids are
            // recorded.
            campaign.IsChecked = campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count == campaign.ValidAdGroupsCount;
            // 全選択ではない場合は全選択に保持している値を反映する
            if (!this.isFiltered)
            {
                campaign.IsAllChecked = campaign.IsChecked;
            }
        }

        /// <summary>
        /// セルのチェックボーックスの移管処理
        /// </summary>
        private void SetTreeNodesCheckBox()
        {
            // An empty grid (search with no hits) has no account row to update.
            if (this.trvSelectionTree.Rows.Count == 0)
            {
                return;
            }
            // キャンペーンのチェックの判定
            foreach (Row row in this.trvSelectionTree.Rows)
            {
                if (row.Node.Level == nodeLevelCampaign)
                {
                    var campaign = this.GetCampaign(row);

                    // A campaign flagged checked starts as Checked and may be lowered to
                    // Indeterminate below; an unchecked one is worked out from its children or
                    // from its id sets.
                    if (campaign.IsChecked)
                    {
                        row.Node.Checked = CheckEnum.Checked;

                        // 全て表示している場合や、完全には選択されていない場合で選択されているならば
                        // indeterminateとする。
                        // しかし、チェック中の数と広告グループ数が同じならば、チェックされた状態のまま
                        if (isFiltered)
                        {
                            // In search results a checked campaign becomes Indeterminate when ids
                            // are recorded and not all of its visible children are Checked.
                            var childCount = row.Node.Nodes.Count();
                            var adGroupCount = row.Node.Nodes.Count(adGroupNode => adGroupNode.Checked == CheckEnum.Checked);
                            if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0 &&
                                childCount != adGroupCount)
                            {
                                row.Node.Checked = CheckEnum.Indeterminate;
                            }
                        }
                        else if (campaign.ValidAdGroupsCount > 0 && campaign.CheckedAdGroupsId.Count > 0 &&
                            !campaign.IsAllChecked)
                        {
                            // Outside a search, recorded ids without the all-checked flag mean a
                            // partial selection.
                            row.Node.Checked = CheckEnum.Indeterminate;
                        }
                    }
                    else
                    {
                        if (isFiltered)
                        {
                            // In search results an unchecked campaign is recomputed from its
                            // visible children.
                            SetCampaignCheckBox(row.Node);
                        }
                        // チェック中の広告グループの数と広告グループ全体の数が同じならば
                        // indeterminateにしない。
                        else if (row.AllowEditing)
                        {
                            // Outside a search, Indeterminate when any ad group id is checked, or
                            // when an unloaded all-checked campaign has exceptions; otherwise
                            // Unchecked. Read-only rows keep their state.
                            row.Node.Checked = (campaign.CheckedAdGroupsId.Count > 0 ||
                                (campaign.AdGroups == null && campaign.IsAllChecked && campaign.UncheckedAdGroupsId.Count > 0))
                                ? CheckEnum.Indeterminate : CheckEnum.Unchecked;
                        }
                    }
                }
            }
            // アカウントのチェックの判定
            var root = this.trvSelectionTree.Rows[0];
            // Account roll-up: no campaign with a checkbox gives None and locks the account row;
            // every boxed campaign Checked gives Checked; otherwise an editable account row
            // becomes Indeterminate if any campaign is Checked or Indeterminate, else Unchecked.
            var isUnchecked = root.Node.Nodes.Any(camapignNode => camapignNode.Checked == CheckEnum.Unchecked);
            var checkedRoot = root.Node.Nodes.Any(camapignNode => camapignNode.Checked == CheckEnum.Checked);
            var indeterminate = root.Node.Nodes.Any(camapignNode => camapignNode.Checked == CheckEnum.Indeterminate);

            if (!isUnchecked && !checkedRoot && !indeterminate)
            {
                root.Node.Checked = CheckEnum.None;
                root.AllowEditing = false;
            }
            else if (checkedRoot && !indeterminate && !isUnchecked)
            {
                root.Node.Checked = CheckEnum.Checked;
            }
            else if (root.AllowEditing)
            {
                root.Node.Checked = checkedRoot || indeterminate ? CheckEnum.Indeterminate : CheckEnum.Unchecked;
            }
        }

        /// <summary>
        /// 一括選択チェックボックス操作機能
        /// </summary>
        /// <param name="isCheck">選択もしくは非選択</param>
        internal void SetAllChildCheck(bool isCheck)
        {
            // チェックが入った場合入らなかった場合は再描過去
            if (this.trvSelectionTree.Rows.Count == 0)
            {
                // With an empty grid, checking only refreshes the label, while unchecking clears
                // the search and rebuilds the full tree before going on.
                if (isCheck)
                {
                    this.SetSelectedCount();
                    return;
                }
                else
                {
                    // ツリーの再描画
                    txbSearch.Clear();
                    this.Search();
                }
            }
            // Nodes[0] is the account node. A None account or a check request only refreshes the
            // label, so this path can only clear the whole selection.
            var node = this.trvSelectionTree.Nodes[0];
           
            // 未選択もしくは、チェックが入っている場合には処理を実施しない。
            if ((node.Checked == CheckEnum.None) || isCheck)
            {
                this.SetSelectedCount();
                return;
            }
            // Unchecking the account cascades to every campaign and ad group through
            // SetTreeNodeCheckBox.
            node.Checked = CheckEnum.Unchecked;
            SetTreeNodeCheckBox(node.Row.Index);
        }

        /// <summary>
        /// 選択したアカウント数
        /// </summary>
        /// <returns>選択した広告グループの数</returns>
        internal int GetCheckCount()
        {
            // Returns the running count kept by the cascades; nothing is recomputed here.
            return this.selectedAdGroupCount;
        }

        /// <summary>
        /// 選択されているキャンペーン・広告グループの一覧を取得する
        /// </summary>
        /// <returns>選択されている上位エンティティのリスト</returns>
        internal List<CampaignEditor.SSForm.Create.MultipleLowerEntity.UpperTreeNode> GetSelectedItemList()
        {
            // The running count is only a capacity hint. The loop walks the master campaign list
            // and emits either one whole-campaign entry (AdGroupId 0) or one entry per selected ad
            // group.
            int capacity = this.selectedAdGroupCount;
            var accountId = this.currentAccountId;
            // アカウント単位のためキャパシティが未定、とりあえずNull参照にならないようにするため初期化する
            var items = new List<CampaignEditor.SSForm.Create.MultipleLowerEntity.UpperTreeNode>(capacity);
            // 配下ワーク作成単位がチェックされている場合は処理を実施しない
            if (this.ckbSpecifiyUpperEntity.Checked)
            {
                // When the outside checkbox is ticked the tree selection is ignored and an empty
                // list is returned.
                return items;
            }

            // チェック済みのエンティティの親エンティティのIDを保持しておく
            foreach (var mCampaign in campaigns)
            {
                if (mCampaign.IsDeleted)
                {
                    continue;
                }

                // 未選択（削除済み）のキャンペーンを跨いで処理するのを防止する
                if (!mCampaign.IsChecked && mCampaign.CheckedAdGroupsId.Count == 0)
                {
                    // Campaigns with nothing selected at all are skipped.
                    continue;
                }

                // チェック済みのエンティティの親エンティティは必ずアカウントである
                // キャンペーンもしくは広告グループがチェックされた時点でアカウントIDを保持する

                // 通常状態、もしくは全選択（未チェック中は無し）
                if ((mCampaign.IsChecked && mCampaign.ValidAdGroupsCount == 0) ||
                    ((mCampaign.IsAllChecked && mCampaign.UncheckedAdGroupsId.Count == 0) ||
                    (mCampaign.ValidAdGroupsCount > 0 && mCampaign.ValidAdGroupsCount == mCampaign.CheckedAdGroupsId.Count)))
                {
                    // A single campaign entry stands for the whole campaign when it is checked and
                    // has no valid ad groups, when it is all-checked with no exceptions, or when
                    // every valid ad group id is checked. Example: 4 valid with 4 checked ids
                    // gives one entry and no ad-group entries.
                    var campaignEntity = new CampaignEditor.SSForm.Create.MultipleLowerEntity.UpperTreeNode
                    {
                        AccountId = accountId,
                        CampaignId = mCampaign.Id,
                        AdGroupId = 0
                    };
                    items.Add(campaignEntity);

                    // チェックしているキャンペーンの広告グループは保持しない
                    continue;
                }

                // With the ad groups loaded, each non-deleted ad group whose id is checked gives
                // its own entry.
                if (mCampaign.AdGroups != null)
                {
                    foreach (var mAdGroup in mCampaign.AdGroups)
                    {
                        if (mAdGroup.IsDeleted)
                        {
                            continue;
                        }

                        if (mCampaign.CheckedAdGroupsId.Contains(mAdGroup.Id))
                        {
                            var adGroupEntity = new CampaignEditor.SSForm.Create.MultipleLowerEntity.UpperTreeNode
                            {
                                AccountId = accountId,
                                CampaignId = mCampaign.Id,
                                AdGroupId = mAdGroup.Id
                            };
                            items.Add(adGroupEntity);
                        }
                    }
                    continue; // 次のキャンペーンへ
                }

                // For unloaded ad groups the valid ids come from the database: included when the
                // campaign is all-checked and the id is no exception, or not all-checked and the
                // id is explicitly checked. Example: all-checked, unchecked {3}, ids {1, 2, 3}
                // gives entries for 1 and 2.
                foreach (var adGroupId in DBAccess.GetValidAdGroupsId(this.currentAccountId, mCampaign.Id))
                {
                    // (I)，(II)の二重否定が実質 チェック済み状態(DBの内容と判定値を取るため)
                    // (I) - 未チェック中、未チェック広告グループが見つからないならば対象外
                    // (II)- 全チェック中、未チェック広告グループが見つかるならば対象外
                    if (mCampaign.IsAllChecked && mCampaign.UncheckedAdGroupsId.Contains(adGroupId))
                    {
                        continue;
                    }

                    // (IV)，(III)の二重否定が実質 未チェック済み状態(DBの内容と判定値を取るため)
                    // (III)- 全チェックで未チェック中は対象外
                    // (IV)− 全チェックでないならばチェック状態の広告グループを参照しないと選択されている状態を拾えない事になる
                    if (!mCampaign.IsAllChecked && !mCampaign.CheckedAdGroupsId.Contains(adGroupId))
                    {
                        continue;
                    }

                    var adGroupEntity = new CampaignEditor.SSForm.Create.MultipleLowerEntity.UpperTreeNode
                    {
                        AccountId = accountId,
                        CampaignId = mCampaign.Id,
                        AdGroupId = adGroupId
                    };
                    items.Add(adGroupEntity);
                }
            }

            return items;
        }
        #endregion

        /// <summary>
        /// アカウント配下の広告グループ数を表示する
        /// </summary>
        private void SetSelectedCount()
        {
            // Shows "-" while the outside checkbox overrides the tree, otherwise the count with
            // thousands separators and the unit, e.g. 1234 as "1,234".
            lblSelectedCount.Text = this.ckbSpecifiyUpperEntity.Checked ? "-" : 
                string.Format("{0:#,0} {1}", this.selectedAdGroupCount, unitText);
        }

        /// <summary>
        /// ファンクションキーの検索動作を行うためのイベントハンドラ
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // フォーカスが検索テキスト以外にあるときは動作しないため先頭で判定
            if (this.ActiveControl != txbSearch)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // The low 16 bits hold the key code and the modifier bits are read separately, so only
            // a plain Enter qualifies; returning true consumes the key.
            int keyCode = (int)keyData & 0xFFFF;
            Keys modifiers = keyData & Keys.Modifiers;
            if (keyCode == (int)Keys.Enter && (int)modifiers == 0)
            {
                this.Search();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Loadイベント。初期化処理を行う。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcUpperEntitySelectTree_Load(object sender, EventArgs e)
        {
            // デザイン時意外に実装を許可しないため実行時のみ処理を行う
            if (this.DesignMode)
            {
                // Nothing is loaded in the designer, which has no database or editor state.
                return;
            }

            try
            {
                // The searched message is used later as a format string with the filter text as
                // {0} and the count as {1}.
                this.errorMessageSearched = CodeMasterDisplayValue.core.GetDisplayValue("Message", "I0038");
                this.errorMessageNotFound = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0149");
                this.errorMessageOverLimit = CodeMasterDisplayValue.core.GetDisplayValue("Message", "E0013");
                this.unitText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");

                // The account fields feed BuildTree and the database calls; the campaign and
                // ad-group ids feed SelectCurrentItem.
                this.currentAccountName = Editor.CurrentAccountName;
                this.currentAccountId = Editor.CurrentAccountId;
                this.currentCampaignId = Editor.CurrentCampaignId;
                this.currentAdGroupId = Editor.CurrentAdGroupId;

                // The map backs every GetCampaign lookup; Dictionary.Add throws ArgumentException
                // on a duplicate campaign id.
                this.campaignsMap = new Dictionary<Int64, Campaign>();
                // キャンペーン作成ページで使用されている場合は状態問わず取得する
                this.campaigns = DBAccess.GetCampaigns(this.currentAccountId, campLvMode);

                foreach (var campaign in campaigns)
                {
                    campaignsMap.Add(campaign.Id, campaign);
                }
                // The count starts at zero and changes only through the check cascades.
                this.selectedAdGroupCount = 0;
                this.isFiltered = false;
            }
            catch
            {
                // 読み込みに失敗した場合は呼び出し元へ例外を伝える
                throw;
            }
        }

        /// <summary>
        /// 消去ラベル クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblClear_Click(object sender, EventArgs e)
        {
            // 何も検索していない状態で押された場合、処理を行わないように条件追加
            if (LblClear.ImageIndex == SEARCH_BOX_MAGNIFY)
            {
                // The magnifier icon means no search text is in effect.
                return;
            }

            // Clearing the text and searching rebuilds the unfiltered tree; the icon is then set
            // back to the magnifier.
            this.txbSearch.Text = "";
            this.Search();
            LblClear.ImageIndex = SEARCH_BOX_MAGNIFY;
        }

        /// <summary>
        /// 消去ラベル制御
        /// </summary>
        private void DelAll_Cntrl()
        {
            // Only switches to the cross on text that is not blank after trimming, e.g. "  "
            // leaves the icon as is; going back to the magnifier happens in Search and
            // LblClear_Click.
            string strTxb = this.txbSearch.Text.Trim();
            if ("" != strTxb)
            {
                LblClear.ImageIndex = SEARCH_BOX_DELETE;
            }
        }

        /// <summary>
        /// 検索テキストボックス文字列変更イベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txbSearch_TextChanged(object sender, EventArgs e)
        {
            // Typing only updates the icon; the search itself runs on the button, on Enter, or
            // when the clear label is clicked.
            this.DelAll_Cntrl();
        }
    }
}
