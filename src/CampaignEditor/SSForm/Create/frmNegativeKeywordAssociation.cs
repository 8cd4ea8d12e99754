/*
 * Lets the user pick campaigns and shared negative-keyword lists from two C1FlexGrid views with a
 * checkbox column, and choose whether to add or replace. After construction the caller must run
 * UserInitialize, which asks CoreLogic to load both tables, binds them, pre-checks the campaign
 * held in core.lngCampaignId and styles the columns. Every checkbox change, whether by a click or
 * by a select-all box, recounts the checked rows, rewrites the group label and enables OK only
 * when both grids have at least one checked row. After OK is confirmed the form closes with
 * DialogResult.OK, and the caller reads the checked IDs through the two Get...List methods and the
 * mode through ReplaceAll.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using Generic = System.Collections.Generic;
using CampaignEditor.Mediator;
using System.Linq;
using CampaignEditor.Common;
using C1.Win.C1FlexGrid;

namespace CampaignEditor.SSForm.Create
{
    public class frmNegativeKeywordAssociation : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared logic object supplied by the caller; it loads both tables, holds the current
        /// account and campaign IDs, shows confirmation messages and applies grid styles.
        /// </summary>
        private CoreLogic core;

        /// <summary>
        /// Mode read by the caller through ReplaceAll; it holds the enum's default value until
        /// chkUpdate is toggled, after which checked gives TYPE_REPLACE and unchecked TYPE_ADD.
        /// </summary>
        private NegativeKeywordSetType _replaceAll;

        /// <summary>
        /// True while at least one row of its grid is checked; set only by the matching count
        /// method and combined in chkOkBtn to enable OK.
        /// </summary>
        private bool _campCheck;
        private bool _shareListCheck;

        /// <summary>
        /// Label captions captured from the designer before any count is appended, so the count
        /// text can be rebuilt on every change without stacking old counts onto the label.
        /// </summary>
        private string _campSelectViewName;
        private string _shareListSelectViewName;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grbSelectCampaing;
        private C1FlexGrid gridSelectCampView;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.CheckBox chkCampaignSelect;
        private System.Windows.Forms.Label lblSelectCampaingName;
        private System.Windows.Forms.GroupBox grbShareList;
        private System.Windows.Forms.Label lblShareListName;
        private System.Windows.Forms.CheckBox chkShareList;
        private C1FlexGrid gridShareListView;
        private System.Windows.Forms.CheckBox chkUpdate;
        private System.Windows.Forms.BindingSource addFormAdGroupViewEntitiesDataTableBindingSource;
        private System.Windows.Forms.BindingSource addShareListViewEntitiesBindingSource;

        /// <summary>
        /// チェック見出し用
        /// </summary>
        /// <value>The replace all.</value>
        public NegativeKeywordSetType ReplaceAll
        {
            get
            {
                return this._replaceAll;
            }
        }
        public bool CampCheck
        {
            get
            {
                return this._campCheck;
            }
        }
        public bool ShareListCheck
        {
            get
            {
                return this._shareListCheck;
            }
        }

        /// <summary>
        /// Builds the controls and saves the two captions but loads no data; UserInitialize must be
        /// called afterwards to fill and style the grids.
        /// </summary>
        internal frmNegativeKeywordAssociation(CoreLogic core)
        {
            Logger.Log.Debug("対象外キーワード関連付け画面起動 START");

            this.core = core;
            InitializeComponent();

            this._campSelectViewName = this.lblSelectCampaingName.Text;
            this._shareListSelectViewName = this.lblShareListName.Text;

            this.Icon = Properties.Resources.frmIcon;

            Logger.Log.Debug("対象外キーワード関連付け画面起動 END");
        }

        /// <summary>
        /// Asks for confirmation through core.Message with key Q0011; a Cancel answer leaves the
        /// form open with its selections intact, any other answer sets DialogResult.OK and closes.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Logger.Log.Debug("ボタン「作成」押下 START");
            //------------------------------------
            // Q0011:選択内容で対象外キーワードリストを関連付けます。よろしいですか？
            //------------------------------------
            if (this.core.Message("Q0011", this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

            Logger.Log.Debug("ボタン「作成」押下 END");
        }

        /// <summary>
        /// btnCancel has DialogResult.Cancel set in InitializeComponent, so closing here reports
        /// Cancel to the caller.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            Logger.Log.Debug("ボタン「キャンセル」押下 START");
            this.Close();

            Logger.Log.Debug("ボタン「キャンセル」押下 END");
        }

        /// <summary>
        /// ユーザが入力する際に必要な設定を行います
        /// </summary>
        internal void UserInitialize()
        {
            // グリッドにデータを表示する
            this.DisplayComponentGridCampaign();
            // Order matters: the data must be bound first, because pre-checking casts DataSource
            // to a DataTable and the styling addresses columns by name; the count runs last so it
            // sees the final check state.
            this.SetDefaultCheckStateCampaign();
            this.GridViewSettingCampaign();
            this.gridSelectCampView.Visible = true;
            // Unlike the shared-list grid, the campaign grid does not stretch its last column to
            // fill the grid width.
            this.gridSelectCampView.ExtendLastCol = false;
            // At this point _shareListCheck is still false, so OK stays disabled until the
            // shared-list count below runs.
            this.setSelectCampCountView();

            // グリッドにデータを表示する
            this.DisplayComponentGridShereList();
            this.GridViewSettingShareList();
            this.gridShareListView.Visible = true;
            this.gridShareListView.ExtendLastCol = true;
            this.setSelectShareListCountView();
        }

        /// <summary>
        /// キャンペーンリストのグリッドの見た目の設定を行います。
        /// </summary>
        internal void GridViewSettingCampaign()
        {
            this.gridSelectCampView.AutoGenerateColumns = false;

            // xmlファイルからの設定
            this.core.SetGridDisplayStylesAndName(this.gridSelectCampView, "AddFormAdGroupViewEntities");

            // selector列のダミー化
            this.gridSelectCampView.Cols["selector"].Caption = "";
            // Only the selector column stays editable; each column below is addressed by name, so
            // every one of these names must exist in the grid after the style settings are
            // applied.
            this.gridSelectCampView.Cols["selector"].AllowEditing = true;    //編集可


            // 編集禁止カラムの設定
            this.gridSelectCampView.Cols["campaignId"].AllowEditing = false;
            this.gridSelectCampView.Cols["adGroupId"].AllowEditing = false;
            this.gridSelectCampView.Cols["campaignName"].AllowEditing = false;
            this.gridSelectCampView.Cols["userStatusCmp"].AllowEditing = false;
            this.gridSelectCampView.Cols["servingStatus"].AllowEditing = false;
            this.gridSelectCampView.Cols["adGroupName"].AllowEditing = false;
            this.gridSelectCampView.Cols["userStatus"].AllowEditing = false;
            this.gridSelectCampView.Cols["startDate"].AllowEditing = false;
            this.gridSelectCampView.Cols["endDate"].AllowEditing = false;
            this.gridSelectCampView.Cols["amount"].AllowEditing = false;

            // 表示したくない項目は、非表示にしておく
            this.gridSelectCampView.Cols["adGroupName"].Visible = false;
            this.gridSelectCampView.Cols["adGroupId"].Visible = false;
            this.gridSelectCampView.Cols["userStatus"].Visible = false;
            this.gridSelectCampView.Cols["startDate"].Visible = false;
            this.gridSelectCampView.Cols["endDate"].Visible = false;
            this.gridSelectCampView.Cols["amount"].Visible = false;
            this.gridSelectCampView.Cols["amount"].DataType = typeof(decimal); //データタイプの表示方法
            this.gridSelectCampView.Cols["amount"].Format = "N0";     //デフォルトのセル表示を書式を割り当てる

            //固定列
            this.gridSelectCampView.Cols.Frozen = 2;

            // The selector column cannot be resized and is drawn on the window background colour;
            // Frozen = 2 keeps the first two columns in view during horizontal scrolling.
            this.gridSelectCampView.Cols["selector"].AllowResizing = false;
            this.gridSelectCampView.Cols["selector"].Style.BackColor = System.Drawing.SystemColors.Window;
            // ソート機能をOFFに
            this.gridSelectCampView.Cols["selector"].AllowSorting = false;
            // フィルタ機能をOFF（セルチェックボックス）
            this.gridSelectCampView.Cols["selector"].AllowFiltering = AllowFiltering.None;

            // データタイプを変更する
            this.gridSelectCampView.Cols["startDate"].DataType = typeof(DateTime); //データタイプの表示方法
            // Format "d" shows the current culture's short date; "N0" shows numbers with group
            // separators and no fraction, e.g. 1234567 as 1,234,567 in an English culture.
            this.gridSelectCampView.Cols["startDate"].Format = "d";     //デフォルトのセル表示を書式を割り当てる
            this.gridSelectCampView.Cols["endDate"].DataType = typeof(DateTime); //データタイプの表示方法
            this.gridSelectCampView.Cols["endDate"].Format = "d";     //デフォルトのセル表示を書式を割り当てる

            // startDate, endDate and amount are shown again after being hidden above, so only
            // adGroupName, adGroupId and userStatus end up hidden.
            this.gridSelectCampView.Cols["startDate"].Visible = true;
            this.gridSelectCampView.Cols["endDate"].Visible = true;
            this.gridSelectCampView.Cols["amount"].Visible = true;
        }

        /// <summary>
        ///  共有リストのグリッドの見た目の設定を行います。
        /// </summary>
        internal void GridViewSettingShareList()
        {
            // Same pattern as the campaign grid with the AddShareListViewEntities style key; no
            // column is hidden in this grid.
            this.gridShareListView.AutoGenerateColumns = false;

            // xmlファイルからの設定
            this.core.SetGridDisplayStylesAndName(this.gridShareListView, "AddShareListViewEntities");

            // selector列のダミー化
            this.gridShareListView.Cols["selector"].Caption = "";
            this.gridShareListView.Cols["selector"].AllowEditing = true;    //編集可

            // 編集禁止カラムの設定
            this.gridShareListView.Cols["sharedListId"].AllowEditing = false;
            this.gridShareListView.Cols["sharedListName"].AllowEditing = false;
            this.gridShareListView.Cols["listingKeywordCount"].AllowEditing = false;
            this.gridShareListView.Cols["targetCampaignCount"].AllowEditing = false;
            this.gridShareListView.Cols["keywords"].AllowEditing = false;

            // The counts are typed as decimal so N0 formats them with group separators and no
            // fraction.
            this.gridShareListView.Cols["listingKeywordCount"].DataType = typeof(decimal); //データタイプの表示方法
            this.gridShareListView.Cols["listingKeywordCount"].Format = "N0";     //デフォルトのセル表示を書式を割り当てる
            this.gridShareListView.Cols["targetCampaignCount"].DataType = typeof(decimal); //データタイプの表示方法
            this.gridShareListView.Cols["targetCampaignCount"].Format = "N0";     //デフォルトのセル表示を書式を割り当てる

            //固定列
            this.gridShareListView.Cols.Frozen = 2;

            this.gridShareListView.Cols["selector"].AllowResizing = false;
            this.gridShareListView.Cols["selector"].Style.BackColor = System.Drawing.SystemColors.Window;
            // ソート機能をOFFに
            this.gridShareListView.Cols["selector"].AllowSorting = false;
            // フィルタ機能をOFF（セルチェックボックス）
            this.gridShareListView.Cols["selector"].AllowFiltering = AllowFiltering.None;
        }


        /// <summary>
        /// チェックボックスの初期体状態を設定します
        /// 新規作成の場合はチェック無し、編集の場合は対象をセットする
        /// </summary>
        private void SetDefaultCheckStateCampaign()
        {
            // Runs only when the core holds a campaign ID other than 0; with 0 no row is
            // pre-checked.
            if (!this.core.lngCampaignId.Equals(0L))
            {
                // チェックをつける
                string strWhere = "accountId=" + this.core.lngAccountId;
                if (!this.core.lngCampaignId.Equals(0L))
                {
                    strWhere = strWhere + " AND campaignId=" + this.core.lngCampaignId;
                }
                // Filters the bound DataTable, so DataSource must already be a DataTable; e.g.
                // accountId 10 and campaignId 55 give the filter "accountId=10 AND campaignId=55",
                // and each matching row gets selector set to true.
                foreach (System.Data.DataRow targetRow in ((System.Data.DataTable)this.gridSelectCampView.DataSource).Select(strWhere))
                {
                    targetRow["selector"] = true;
                }

                // 現在選択しているキャンペーンが表示されるようにスクロールする
                int idx = this.gridSelectCampView.FindRow(this.core.lngCampaignId, 0, 5, true);
                if (idx > -1)
                {
                    this.gridSelectCampView.TopRow = idx;
                }
            }
        }

        /// <summary>
        /// 画面上の表示用
        /// </summary>
        internal void DisplayComponentGridCampaign()
        {
            // DBからデータを取ってくる
            this.core.GetAddFormViewDataNegative();

            // 対象フラグ初期化
            for (int rowIdx = 1; rowIdx < this.gridSelectCampView.Rows.Count; rowIdx++)
            {
                // Clears column 1 on the rows the grid holds now, which belong to the previous
                // data source, before the freshly loaded table is bound below; when only the
                // header row exists the loop does nothing.
                this.gridSelectCampView[rowIdx, 1] = false;
            }

            // データビューの作成
            this.gridSelectCampView.DataSource = this.core.gridSelectViewDT_SS07_5Campaign;
        }

        /// <summary>
        /// 画面上の表示用
        /// </summary>
        internal void DisplayComponentGridShereList()
        {
            // DBからデータを取ってくる
            this.core.GetAddShareList();

            // 対象フラグ初期化
            for (int rowIdx = 1; rowIdx < this.gridShareListView.Rows.Count; rowIdx++)
            {
                // Same reset as the campaign grid, done before core.gridShareListView is bound.
                this.gridShareListView[rowIdx, 1] = false;
            }

            // データビューの作成
            this.gridShareListView.DataSource = this.core.gridShareListView;
        }
        #region "イベント"

        /// <summary>
        /// キャンペーンリストのグリッドのチェックボックスが変更されたときに発生するイベント
        /// </summary>
        private void gridSelectCampView_CellChecked(object sender, RowColEventArgs e)
        {
            // Only the count label, _campCheck and the OK state need refreshing after a click.
            this.setSelectCampCountView();
        }

        /// <summary>
        /// 共有リストのグリッドグリッドのチェックボックスが変更されたときに発生するイベント
        /// </summary>
        private void gridSelectShareListView_CellChecked(object sender, RowColEventArgs e)
        {
            this.setSelectShareListCountView();
        }

        /// <summary>
        /// グリッドの選択件数を表示します
        /// </summary>
        private void setSelectCampCountView()
        {
            // Counts rows from index 1 whose column-2 cell is checked, because row 0 is the
            // header.
            int chkCount = 0;
            // 選択件数を見栄え表示に変更する
            for (int rowIdx = 1; rowIdx < this.gridSelectCampView.Rows.Count; rowIdx++)
            {
                if (this.gridSelectCampView.GetCellCheck(rowIdx, 2).Equals(CheckEnum.Checked))
                {
                    chkCount++;
                }
            }
            // Joins the saved caption, the checked count and the data-row count (Rows.Count minus
            // the header row); e.g. 1234 checked out of 2001 grid rows gives the caption followed
            // by "1,234/2,000".
            this.lblSelectCampaingName.Text = string.Format("{0}{1}/{2}", this._campSelectViewName,
                chkCount.ToString("#,0"),
                (this.gridSelectCampView.Rows.Count < 0 ? 0 : this.gridSelectCampView.Rows.Count - 1).ToString("#,0"));
            if (0 < chkCount)
            {
                _campCheck = true;
            }
            else
            {
                _campCheck = false;
            }
            chkOkBtn();
        }

        /// <summary>
        /// グリッドの選択件数を表示します
        /// </summary>
        private void setSelectShareListCountView()
        {
            int chkCount = 0;
            // 選択件数を見栄え表示に変更する
            for (int rowIdx = 1; rowIdx < this.gridShareListView.Rows.Count; rowIdx++)
            {
                if (this.gridShareListView.GetCellCheck(rowIdx, 2).Equals(CheckEnum.Checked))
                {
                    chkCount++;
                }
            }
            this.lblShareListName.Text = string.Format("{0}{1}/{2}", this._shareListSelectViewName,
                chkCount.ToString("#,0"),
                (this.gridShareListView.Rows.Count < 0 ? 0 : this.gridShareListView.Rows.Count - 1).ToString("#,0"));

            if (0 < chkCount)
            {
                _shareListCheck = true;
            }
            else
            {
                _shareListCheck = false;
            }
            chkOkBtn();
        }
        
        /// <summary>
        /// OK is enabled only when both grids have at least one checked row; each count method
        /// calls this right after updating its own flag.
        /// </summary>
        private void chkOkBtn() {
            this.btnOk.Enabled = CampCheck && ShareListCheck;
        }
        #endregion

        /// <summary>
        /// 「ソートして全選択」チェックボックスを切り替えた時に
        /// 　キャンペーンリストの全件を選択可能になります。
        /// </summary>
        private void chkCampaignSelect_CheckedChanged(object sender, EventArgs e)
        {
            // beforeSort encodes column 2's sort state as 0 none, 1 ascending, 2 descending; the
            // sort is cleared before the rows are walked by index, and a sort in the recorded
            // direction is applied to column 1 afterwards.
            int beforeSort = 0;
            if (this.gridSelectCampView.Cols[2].Sort == SortFlags.Ascending)
            {
                beforeSort = 1;
            }
            else if (this.gridSelectCampView.Cols[2].Sort == SortFlags.Descending)
            {
                beforeSort = 2;
            }
            this.gridSelectCampView.Sort(SortFlags.None, 2);

            for (int rowIdx = 1; rowIdx < this.gridSelectCampView.Rows.Count; rowIdx++)
            {
                // Only visible rows change, so rows hidden by the grid's filter keep their check;
                // e.g. with 10 rows and a filter showing 4, only those 4 toggle.
                if (this.gridSelectCampView.Rows[rowIdx].IsVisible)
                {
                    if (chkCampaignSelect.Checked)
                    {
                        this.gridSelectCampView.SetCellCheck(this.gridSelectCampView.Rows[rowIdx].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                    else
                    {

                        this.gridSelectCampView.SetCellCheck(this.gridSelectCampView.Rows[rowIdx].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                    }
                }
            }
            if (beforeSort.Equals(1))
            {
                this.gridSelectCampView.Sort(SortFlags.Ascending, 1);
            }
            else if (beforeSort.Equals(2))
            {
                this.gridSelectCampView.Sort(SortFlags.Descending, 1);
            }

            // The checks were set in code, so the count, label and OK state are refreshed
            // explicitly here.
            this.setSelectCampCountView();
        }

        /// <summary>
        /// 「ソートして全選択」チェックボックスを切り替えた時に
        /// 　共有リストの全件を選択可能になります。
        /// </summary>
        private void chkShareList_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the campaign select-all for the shared-list grid, with the same sort codes
            // and the same visible-row rule.
            int beforeSort = 0;
            if (this.gridShareListView.Cols[2].Sort == SortFlags.Ascending)
            {
                beforeSort = 1;
            }
            else if (this.gridShareListView.Cols[2].Sort == SortFlags.Descending)
            {
                beforeSort = 2;
            }
            this.gridShareListView.Sort(SortFlags.None, 2);

            for (int rowIdx = 1; rowIdx < this.gridShareListView.Rows.Count; rowIdx++)
            {
                if (this.gridShareListView.Rows[rowIdx].IsVisible)
                {
                    if (chkShareList.Checked)
                    {
                        this.gridShareListView.SetCellCheck(this.gridShareListView.Rows[rowIdx].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Checked);

                    }
                    else
                    {
                        this.gridShareListView.SetCellCheck(this.gridShareListView.Rows[rowIdx].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Unchecked);

                    }
                }
            }
            if (beforeSort.Equals(1))
            {
                this.gridShareListView.Sort(SortFlags.Ascending, 1);
            }
            else if (beforeSort.Equals(2))
            {
                this.gridShareListView.Sort(SortFlags.Descending, 1);
            }

            this.setSelectShareListCountView();
        }

        public Generic::List<long> GetSelectedCampOptionList()
        {
            // Skips the header row, keeps rows whose selector cell is true and parses the
            // CampaignId cell text as a long; every data row needs a bool in selector and numeric
            // text in the ID, otherwise the cast or long.Parse throws.
            return this.gridSelectCampView.Rows
                .Cast<Row>().Skip(1)
                .Where(x => (bool)x["selector"])
                .Select(x => long.Parse(x["CampaignId"].ToString())).ToList();
        }

        public Generic::List<long> GetSelectedShareOptionList()
        {
            // Same selection rule as the campaign list, returning the sharedListId of each checked
            // row.
            return this.gridShareListView.Rows
                .Cast<Row>().Skip(1)
                .Where(x => (bool)x["selector"])
                .Select(x => long.Parse(x["sharedListId"].ToString())).ToList();
        }

        private void chkUpdate_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.chkUpdate.Checked)
            {
                _replaceAll = NegativeKeywordSetType.TYPE_REPLACE;
            }
            else
            {
                _replaceAll = NegativeKeywordSetType.TYPE_ADD;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the designer container also disposes the two BindingSources created with
            // it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids start with only a header row, stay bound to typed BindingSources until the
        /// loaded tables replace them, and send CellChecked to the count handlers; Enter goes to
        /// btnOk and Esc to btnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNegativeKeywordAssociation));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grbSelectCampaing = new System.Windows.Forms.GroupBox();
            this.lblSelectCampaingName = new System.Windows.Forms.Label();
            this.chkCampaignSelect = new System.Windows.Forms.CheckBox();
            this.gridSelectCampView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.addFormAdGroupViewEntitiesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlButton = new System.Windows.Forms.Panel();
            this.grbShareList = new System.Windows.Forms.GroupBox();
            this.lblShareListName = new System.Windows.Forms.Label();
            this.chkShareList = new System.Windows.Forms.CheckBox();
            this.gridShareListView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.addShareListViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.grbSelectCampaing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectCampView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.grbShareList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShareListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addShareListViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grbSelectCampaing
            // 
            resources.ApplyResources(this.grbSelectCampaing, "grbSelectCampaing");
            this.grbSelectCampaing.Controls.Add(this.lblSelectCampaingName);
            this.grbSelectCampaing.Controls.Add(this.chkCampaignSelect);
            this.grbSelectCampaing.Controls.Add(this.gridSelectCampView);
            this.grbSelectCampaing.Name = "grbSelectCampaing";
            this.grbSelectCampaing.TabStop = false;
            // 
            // lblSelectCampaingName
            // 
            resources.ApplyResources(this.lblSelectCampaingName, "lblSelectCampaingName");
            this.lblSelectCampaingName.Name = "lblSelectCampaingName";
            // 
            // chkCampaignSelect
            // 
            resources.ApplyResources(this.chkCampaignSelect, "chkCampaignSelect");
            this.chkCampaignSelect.Name = "chkCampaignSelect";
            this.chkCampaignSelect.UseVisualStyleBackColor = true;
            this.chkCampaignSelect.CheckedChanged += new System.EventHandler(this.chkCampaignSelect_CheckedChanged);
            // 
            // gridSelectCampView
            // 
            resources.ApplyResources(this.gridSelectCampView, "gridSelectCampView");
            this.gridSelectCampView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridSelectCampView.AllowFiltering = true;
            this.gridSelectCampView.DataSource = this.addFormAdGroupViewEntitiesDataTableBindingSource;
            this.gridSelectCampView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectCampView.Name = "gridSelectCampView";
            this.gridSelectCampView.Rows.Count = 1;
            this.gridSelectCampView.Rows.DefaultSize = 24;
            this.gridSelectCampView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectCampView.StyleInfo = resources.GetString("gridSelectCampView.StyleInfo");
            this.gridSelectCampView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridSelectCampView.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridSelectCampView_CellChecked);
            // 
            // addFormAdGroupViewEntitiesDataTableBindingSource
            // 
            this.addFormAdGroupViewEntitiesDataTableBindingSource.DataSource = typeof(GridDataSet.AddFormAdGroupViewEntitiesDataTable);
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnOk);
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Name = "pnlButton";
            // 
            // grbShareList
            // 
            resources.ApplyResources(this.grbShareList, "grbShareList");
            this.grbShareList.Controls.Add(this.lblShareListName);
            this.grbShareList.Controls.Add(this.chkShareList);
            this.grbShareList.Controls.Add(this.gridShareListView);
            this.grbShareList.Name = "grbShareList";
            this.grbShareList.TabStop = false;
            // 
            // lblShareListName
            // 
            resources.ApplyResources(this.lblShareListName, "lblShareListName");
            this.lblShareListName.Name = "lblShareListName";
            // 
            // chkShareList
            // 
            resources.ApplyResources(this.chkShareList, "chkShareList");
            this.chkShareList.Name = "chkShareList";
            this.chkShareList.UseVisualStyleBackColor = true;
            this.chkShareList.CheckedChanged += new System.EventHandler(this.chkShareList_CheckedChanged);
            // 
            // gridShareListView
            // 
            resources.ApplyResources(this.gridShareListView, "gridShareListView");
            this.gridShareListView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridShareListView.AllowFiltering = true;
            this.gridShareListView.DataSource = this.addShareListViewEntitiesBindingSource;
            this.gridShareListView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridShareListView.Name = "gridShareListView";
            this.gridShareListView.Rows.Count = 1;
            this.gridShareListView.Rows.DefaultSize = 24;
            this.gridShareListView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridShareListView.StyleInfo = resources.GetString("gridShareListView.StyleInfo");
            this.gridShareListView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridShareListView.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridSelectShareListView_CellChecked);
            // 
            // addShareListViewEntitiesBindingSource
            // 
            this.addShareListViewEntitiesBindingSource.DataMember = "AddShareListViewEntities";
            this.addShareListViewEntitiesBindingSource.DataSource = typeof(GridDataSet);
            // 
            // chkUpdate
            // 
            resources.ApplyResources(this.chkUpdate, "chkUpdate");
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.UseVisualStyleBackColor = true;
            this.chkUpdate.CheckedChanged += new System.EventHandler(this.chkUpdate_CheckedChanged);
            // 
            // frmNegativeKeywordAssociation
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.chkUpdate);
            this.Controls.Add(this.grbShareList);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.grbSelectCampaing);
            this.MinimizeBox = false;
            this.Name = "frmNegativeKeywordAssociation";
            this.grbSelectCampaing.ResumeLayout(false);
            this.grbSelectCampaing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectCampView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.grbShareList.ResumeLayout(false);
            this.grbShareList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShareListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addShareListViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
