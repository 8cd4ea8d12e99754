using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor.PageFeedItemService;
using CampaignEditor.Mediator;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static CampaignEditor.Common.Logger;

namespace CampaignEditor.SSForm.PageUrl
{
    /// <summary>
    /// ページフィードのページURL一覧画面。ページフィード名のリンクから開き、
    /// 条件（ページURL・カスタムラベル・審査状況、最大 Const.FilterCount 件）で絞り込んで
    /// Const.MaxPageUrlGridRow 件ずつページ送りで表示する。
    /// </summary>
    public class PageUrl : BaseForm
    {
        /// <summary>審査状況コンボのID → API の審査状況</summary>
        private static readonly Dictionary<string, PageFeedItemApprovalStatus> ApprovalStatusById = new Dictionary<string, PageFeedItemApprovalStatus>
        {
            { Const.CmbApprovalStatus.Const.Id.EditorialReviewCompleted, PageFeedItemApprovalStatus.APPROVED },
            { Const.CmbApprovalStatus.Const.Id.ChangeRequested, PageFeedItemApprovalStatus.APPROVED_WITH_REVIEW },
            { Const.CmbApprovalStatus.Const.Id.Pending, PageFeedItemApprovalStatus.REVIEW },
            { Const.CmbApprovalStatus.Const.Id.Declined, PageFeedItemApprovalStatus.PRE_DISAPPROVED },
            { Const.CmbApprovalStatus.Const.Id.Removed, PageFeedItemApprovalStatus.POST_DISAPPROVED },
        };

        private readonly CoreLogic _core;
        private readonly long _pageFeedId;
        private int _page = Const.InitPageCount;
        private int _totalNumEntries;
        private PageUrlSelectorDto _selector;

        private TableLayoutPanel tlpFilter;
        private ComboBox[] cmbCondition;
        private ComboBox[] cmbOperator;
        private TextBox[] textBox;
        private ComboBox[] cmbApprovalStatus;
        private Button btnSearch;
        private Button btnPrev;
        private Button btnNext;
        private Label lblUrlCount;
        private Label lblPageCount;
        private DataGridView gridPageUrl;

        internal PageUrl(CoreLogic core, string pageFeedName, long pageFeedId)
        {
            _core = core;
            _pageFeedId = pageFeedId;
            InitializeComponent();
            this.Text = pageFeedName;
            this.Load += (s, e) => Search(Const.InitPageCount);
        }

        private void InitializeComponent()
        {
            int count = Const.MaxControlIndex - Const.MinControlIndex + 1;
            this.tlpFilter = new TableLayoutPanel { Name = Const.ControlName.TlpFilterName, Dock = DockStyle.Top, AutoSize = true, ColumnCount = 3, RowCount = count };
            this.cmbCondition = new ComboBox[count];
            this.cmbOperator = new ComboBox[count];
            this.textBox = new TextBox[count];
            this.cmbApprovalStatus = new ComboBox[count];
            for (int i = 0; i < count; i++)
            {
                this.cmbCondition[i] = new ComboBox { Name = Const.ControlName.CmbCondition + i, DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
                this.cmbCondition[i].Items.Add(string.Empty);
                this.cmbCondition[i].Items.AddRange(Const.CmbCondition.CmbConditionItems().ToArray());
                this.cmbCondition[i].SelectedIndex = 0;
                this.cmbCondition[i].Tag = i;
                this.cmbCondition[i].SelectedIndexChanged += this.cmbCondition_SelectedIndexChanged;
                this.cmbOperator[i] = new ComboBox { Name = Const.ControlName.CmbOperator + i, DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };
                this.textBox[i] = new TextBox { Name = Const.ControlName.TextBox + i, Width = 320 };
                this.cmbApprovalStatus[i] = new ComboBox { Name = Const.ControlName.CmbApprovalStatus + i, DropDownStyle = ComboBoxStyle.DropDownList, Width = 320, Visible = false };
                this.cmbApprovalStatus[i].Items.AddRange(Const.CmbApprovalStatus.CmbApprovalStatusItems().ToArray());
                var valuePanel = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
                valuePanel.Controls.Add(this.textBox[i]);
                valuePanel.Controls.Add(this.cmbApprovalStatus[i]);
                this.tlpFilter.Controls.Add(this.cmbCondition[i], 0, i);
                this.tlpFilter.Controls.Add(this.cmbOperator[i], 1, i);
                this.tlpFilter.Controls.Add(valuePanel, 2, i);
            }

            this.btnSearch = new Button { Text = "検索", AutoSize = true };
            this.btnSearch.Click += (s, e) => Search(Const.InitPageCount);
            this.btnPrev = new Button { Text = "<", Width = 30 };
            this.btnPrev.Click += (s, e) => Search(_page - 1);
            this.btnNext = new Button { Text = ">", Width = 30 };
            this.btnNext.Click += (s, e) => Search(_page + 1);
            this.lblUrlCount = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            this.lblPageCount = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            pnlButtons.Controls.AddRange(new Control[] { this.btnSearch, this.btnPrev, this.lblPageCount, this.btnNext, this.lblUrlCount });

            this.gridPageUrl = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
            };
            this.gridPageUrl.Columns.Add(Const.PageFeedColumnName.PageUrl, Const.PageUrlColumnHeaderName.PageUrl);
            this.gridPageUrl.Columns.Add(Const.PageFeedColumnName.CustomLabel, Const.PageUrlColumnHeaderName.CustomLabel);
            this.gridPageUrl.Columns.Add(Const.PageFeedColumnName.ApprovalStatus, Const.PageUrlColumnHeaderName.ApprovalStatus);
            this.gridPageUrl.Columns.Add(Const.PageFeedColumnName.PageFeedItemId, Const.PageUrlColumnHeaderName.PageFeedItemId);

            this.Controls.Add(this.gridPageUrl);
            this.Controls.Add(pnlButtons);
            this.Controls.Add(this.tlpFilter);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Icon = Properties.Resources.frmIcon;
        }

        /// <summary>条件の種類に合わせて演算子と入力欄を切り替える</summary>
        private void cmbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = (int)((ComboBox)sender).Tag;
            var id = (this.cmbCondition[i].SelectedItem as ComboBoxItem)?.Id;
            this.cmbOperator[i].Items.Clear();
            if (id == Const.CmbCondition.Const.Id.PageUrl)
                this.cmbOperator[i].Items.AddRange(Const.CmbOperator.CmbOperatorItems().ToArray());
            else if (id == Const.CmbCondition.Const.Id.CustomLabel)
                this.cmbOperator[i].Items.AddRange(Const.CmbOperatorIncluding.CmbOperatorIncludingItem().ToArray());
            if (this.cmbOperator[i].Items.Count > 0)
                this.cmbOperator[i].SelectedIndex = 0;
            this.cmbOperator[i].Enabled = this.cmbOperator[i].Items.Count > 0;
            bool isApproval = id == Const.CmbCondition.Const.Id.ApprovalStatus;
            this.textBox[i].Visible = !isApproval;
            this.cmbApprovalStatus[i].Visible = isApproval;
        }

        /// <summary>入力された条件から抽出条件を作る。空欄の条件は使わない。</summary>
        private PageUrlSelectorDto CreateSelector()
        {
            var urls = new List<PageFeedUrl>();
            var labels = new List<string>();
            var statuses = new List<PageFeedItemApprovalStatus>();
            for (int i = 0; i < this.cmbCondition.Length; i++)
            {
                var id = (this.cmbCondition[i].SelectedItem as ComboBoxItem)?.Id;
                var text = this.textBox[i].Text.Trim();
                if (id == Const.CmbCondition.Const.Id.PageUrl && text.Length != 0)
                {
                    var op = (this.cmbOperator[i].SelectedItem as ComboBoxItem)?.Id;
                    urls.Add(new PageFeedUrl { url = text, matchType = op == Const.CmbOperator.Const.Id.SameAs ? PageFeedUrlMatchType.EXACT : PageFeedUrlMatchType.BROAD });
                }
                else if (id == Const.CmbCondition.Const.Id.CustomLabel && text.Length != 0)
                {
                    labels.Add(text);
                }
                else if (id == Const.CmbCondition.Const.Id.ApprovalStatus && this.cmbApprovalStatus[i].SelectedItem is ComboBoxItem status)
                {
                    statuses.Add(ApprovalStatusById[status.Id]);
                }
            }
            return new PageUrlSelectorDto
            {
                PageFeedId = _pageFeedId,
                PageUrls = urls.ToArray(),
                CustomLabels = labels.ToArray(),
                ApprovalStatuses = statuses.Distinct().ToArray(),
            };
        }

        /// <summary>
        /// 指定ページを取得して表示する。1ページ目は条件を読み直し、ページ送りは前回の条件で取得する。
        /// </summary>
        private void Search(int page)
        {
            if (page < Const.InitPageCount || (page > _page && (long)_page * Const.MaxPageUrlGridRow >= _totalNumEntries))
                return;
            if (page == Const.InitPageCount || _selector == null)
                _selector = CreateSelector();
            _selector.StartIndex = Const.InitStartIndex + (page - 1) * Const.MaxPageUrlGridRow;

            long accountId;
            _core.GetSelectTreeAccount(out accountId);
            List<PageUrlDto> list;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                var sync = new PageFeedItemSync(accountId);
                if (!sync.GetPageUrl(_selector, out list))
                {
                    Log.Error("ページURL取得エラー pageFeedId:" + _pageFeedId);
                    _core.Message("Message", "E0001", this, MessageBoxButtons.OK, 0);
                    return;
                }
                _totalNumEntries = sync.TotalNumEntries;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            _page = page;
            this.gridPageUrl.Rows.Clear();
            foreach (var dto in list)
                this.gridPageUrl.Rows.Add(dto.PageUrl, dto.CustomLabel, dto.ApprovalStatus, dto.PageFeedItemId);
            int pageCount = Math.Max(1, (_totalNumEntries + Const.MaxPageUrlGridRow - 1) / Const.MaxPageUrlGridRow);
            this.lblUrlCount.Text = Const.LabelDispValue.UrlCountDisp + " " + _totalNumEntries;
            this.lblPageCount.Text = Const.LabelDispValue.PageCountDisp + " " + _page + "/" + pageCount;
            this.btnPrev.Enabled = _page > Const.InitPageCount;
            this.btnNext.Enabled = _page < pageCount;
        }
    }
}
