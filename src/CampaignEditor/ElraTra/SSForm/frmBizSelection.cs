/*
 * Lets an administrator search accounts with their companies, pick one, then pick a biz ID of that
 * company and pass the pair to a callback supplied by the caller. A search builds a condition from
 * the combo box and text box, calls the proxy and fills the account grid. Each change of account
 * row is debounced by a thread-pool timer, which then fetches that company's biz IDs and posts the
 * result back to the UI thread. The enum-to-text dictionaries feed both grids, and later code
 * compares grid text against them, so the two must stay in step. The select button is recomputed
 * after each search, each biz selection and each biz list load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.LanlaDor;
using CampaignEditor.Properties;
using ElraTra.Zenrira;
using DorvaNor.Logging;
using AccountBizService = CampaignEditor.LanlaDor.AccountBizService;
using AccountCompanyService = CampaignEditor.LanlaDor.AccountCompanyService;

namespace ElraTra.SSForm
{
    public class frmBizSelection : Form
    {
        /// <summary>
        /// Built once in the constructor. Every account and biz lookup goes through it, and the
        /// timer tick polls its Processing flag.
        /// </summary>
        private readonly LynksProxy _proxy;

        /// <summary>
        /// Pairs each SearchType with its combo box label. The order here is the drop-down order,
        /// and the Key is what the search condition receives.
        /// </summary>
        internal static KeyValuePair<SearchType, string>[] SearchKeyValuePair =
        {
                        new KeyValuePair<SearchType, string>(SearchType.All, "全項目")
                        ,new KeyValuePair<SearchType, string>(SearchType.AccountId, "アカウントID")
                        ,new KeyValuePair<SearchType, string>(SearchType.AccontName, "アカウント名")
                        ,new KeyValuePair<SearchType, string>(SearchType.CompanyId, "カンパニーID")
                        ,new KeyValuePair<SearchType, string>(SearchType.CompanyName, "カンパニー名")
                    };

        /// <summary>
        /// Lookup tables from service enums to the labels shown in the grids. Indexer lookups throw
        /// for any enum value missing here, so a new status must be added before it can be
        /// displayed.
        /// </summary>
        internal static Dictionary<AccountCompanyService.DeliveryStatus, string> DeliveryStatusDictioary =
            new Dictionary<AccountCompanyService.DeliveryStatus, string>()
            {
                { AccountCompanyService.DeliveryStatus.ACTIVE,"配信"}
                ,{AccountCompanyService.DeliveryStatus.PAUSED,"未配信" }
            };

        internal static Dictionary<AccountCompanyService.AccountStatus, string> AccountStatusDictioary =
            new Dictionary<AccountCompanyService.AccountStatus, string>()
            {
                { AccountCompanyService.AccountStatus.INPROGRESS,"登録待ち"}
                ,{AccountCompanyService.AccountStatus.WAIT_DECIDE,"確定待ち" }
                ,{AccountCompanyService.AccountStatus.SUSPENDED,"サービス停止(勧告)"}
                ,{AccountCompanyService.AccountStatus.SERVING,"サービス中" }
                ,{AccountCompanyService.AccountStatus.ENDED,"サービス終了"}
                ,{AccountCompanyService.AccountStatus.CANCELED,"解約済" }
            };

        internal static Dictionary<AccountBizService.BizLanguage, string> BizLanguageDictioary =
            new Dictionary<AccountBizService.BizLanguage, string>()
            {
                { AccountBizService.BizLanguage.JA ,"日本語"}
                ,{AccountBizService.BizLanguage.EN ,"英語" }
            };
        internal static Dictionary<AccountBizService.BizIdStatus, string> BizIdStatusDictioary =
            new Dictionary<AccountBizService.BizIdStatus, string>()
            {
                { AccountBizService.BizIdStatus.INPROGRESS,"未認証"}
                ,{AccountBizService.BizIdStatus.SERVING,"利用中" }
                ,{AccountBizService.BizIdStatus.TERMINATING ,"削除中"}
                ,{AccountBizService.BizIdStatus.SUSPENDING,"停止中" }
            };
        /// <summary>
        /// The ADMIN label here is also the text RowsChangeBizLists and the biz owner-draw handler
        /// compare against, so changing it changes which rows stay visible and bold.
        /// </summary>
        internal static Dictionary<AccountBizService.BizAdminFlag, string> BizAdminFlagDictioary =
            new Dictionary<AccountBizService.BizAdminFlag, string>()
            {
                { AccountBizService.BizAdminFlag.ADMIN,"管理者"}
                ,{ AccountBizService.BizAdminFlag.FALSE,"利用者"}
            };
        /// <summary>
        /// Callback run after confirmation with the tuple (bizId, companyId), both taken as grid
        /// text.
        /// </summary>
        public Action<(string, string)> StartYce { get; set; }

        private void SsStart(string bizId, string companyId) => StartYce?.Invoke((bizId, companyId));

        /// <summary>
        /// Outside admin mode the constructor returns before InitializeComponent, so no child
        /// controls or handlers exist and only the proxy is set. In admin mode both buttons start
        /// disabled until IsSerachEnabled and SetSelectButtonEnable allow them. The proxy takes its
        /// credentials and cookie from the shared LynksAPIManager parameters.
        /// </summary>
        internal frmBizSelection()
        {
            if (!CampaignEditor.YceEnvironmentVariable.IsAdminYce)
            {
                _proxy = new LynksProxy("", "", "", "");
                return;
            }
            InitializeComponent();
            Icon = Resources.frmIcon;
            btnSearch.Enabled = false;
            btnSelect.Enabled = false;

            var lynksParam = LynksAPIManager.Default.Param;
            _proxy = new LynksProxy(lynksParam.Info.ApiAccountId, lynksParam.Info.ApiPassword, lynksParam.Info.Licence, lynksParam.YbyCookie);
            // Row changes in the account grid go to ReserveSelChange with its default 200 ms
            // delay, which debounces biz ID loading.
            this.gridAccountSelectedList.SelChange += (sender, e) => { ReserveSelChange(sender, e);};
            gridAccountSelectedList.DrawMode = DrawModeEnum.OwnerDraw;
            gridBizIdSelectedList.DrawMode = DrawModeEnum.OwnerDraw;
        }

        /// <summary>
        /// Binds the search-type combo to SearchKeyValuePair, so SelectedItem is a KeyValuePair
        /// whose Key the search code reads. It also resets both count labels and applies the column
        /// layout.
        /// </summary>
        private void frmBizSelection_Load(object sender, EventArgs e)
        {
            cmbSearch.DataSource = SearchKeyValuePair;
            cmbSearch.DisplayMember = "Value";
            cmbSearch.ValueMember = "key";
            lblAccountCounts.Text = "件数：0件";
            lblBizCounts.Text = "件数：0件";
            txtSearch.Select();
            GridViewSetting();
        }

        /// <summary>
        /// グリッドビューの基本編集
        /// </summary>
        private void GridViewSetting()
        {
            //列を自動生成しない
            gridAccountSelectedList.AutoGenerateColumns = false;
            gridBizIdSelectedList.AutoGenerateColumns = false;

            //ヘッダーの高さ・センタリング
            gridAccountSelectedList.Rows[0].Height = 25;
            gridAccountSelectedList.Rows[0].TextAlign = TextAlignEnum.LeftCenter;
            gridAccountSelectedList.Cols["accountId"].Width = 130;
            gridAccountSelectedList.Cols["accountName"].Width = 200;
            gridAccountSelectedList.Cols["status"].Width = 100;
            gridAccountSelectedList.Cols["companyId"].Width = 105;
            gridAccountSelectedList.Cols["companyName"].Width = 230;
            gridAccountSelectedList.Cols["userDeliverStatus"].Width = 100;


            gridBizIdSelectedList.Rows[0].Height = 25;
            gridBizIdSelectedList.Rows[0].TextAlign = TextAlignEnum.LeftCenter;
            gridBizIdSelectedList.Cols["bizId"].Width = 150;
            gridBizIdSelectedList.Cols["bizLanguage"].Width = 100;
            gridBizIdSelectedList.Cols["bizIdStatus"].Width = 100;
            gridBizIdSelectedList.Cols["bizAdminFlg"].Width = 100;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The cast depends on the combo being bound to SearchKeyValuePair. The text is trimmed
            // so that leading or trailing spaces never reach the service.
            var accountCompanyCondition = new AccountCompanyCondition
            {
                SearchColumn = ((KeyValuePair<SearchType, string>)cmbSearch.SelectedItem).Key,
                SearchValue = txtSearch.Text.Trim()
            };

            try
            {
                Cursor = Cursors.WaitCursor;
                // Buttons stay disabled during the call, so a second search or a select cannot
                // start while this one runs.
                SetButtionEnabled(false);
                List<AccountCompanyDto> dtos;
                // Only three result codes are handled; any other code leaves the account grid as
                // it was and shows no message. An exception, including one thrown while filling
                // the grid, lands in the catch below.
                switch (_proxy.GetAccountComanyService(accountCompanyCondition, out dtos))
                {
                    case ResultCode.Success:
                        SetGridAccountsView(dtos);
                        break;
                    // Too many hits empties the grid before the warning, so stale rows from an
                    // earlier search are not left on screen.
                    case ResultCode.OverCountCountError:
                        SetGridAccountsView(new List<AccountCompanyDto>());
                        MessageBox.Show(this, @"検索結果が多いため、検索を中止しました。さらに検索条件を絞り込んでください。", @"キャンペーンエディター"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                    case ResultCode.LynksNotCatchedError:
                        MessageBox.Show(this, @"サーバーとの接続でエラーが発生しました。", @"キャンペーンエディター"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, @"サーバーとの接続でエラーが発生しました。", @"キャンペーンエディター"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Loggers.Shared.Error(exception, exception.Message);
            }
            finally
            {
                // Runs even when the service call throws, so the buttons are always restored.
                SetButtionEnabled(true);
                // SetButtionEnabled(true) has just switched btnSelect on, so this call re-applies
                // the selection rules to turn it back off where needed.
                SetSelectButtonEnable();
                Cursor = Cursors.Default;
            }
        }

        private void SetButtionEnabled(bool enable)
        {
            btnSearch.Enabled = enable;
            btnSelect.Enabled = enable;
            btnCancel.Enabled = enable;
        }

        /// <summary>
        /// Replaces the account grid contents with the given list. Row 0 is the header, so setting
        /// Rows.Count to 1 drops every data row before the refill.
        /// </summary>
        private void SetGridAccountsView(List<AccountCompanyDto> accountCompanies)
        {
            try
            {
                gridAccountSelectedList.BeginUpdate();
                gridAccountSelectedList.AutoGenerateColumns = false;
                gridAccountSelectedList.ExtendLastCol = true;

                gridAccountSelectedList.Rows.Count = 1;
                foreach (var account in accountCompanies)
                {
                    // Values are positional and must match the grid's column order. Column 0 stays
                    // empty, and the status appears twice: as display text, and as the raw enum
                    // read back under statusCode. The dictionary indexers throw for a status they
                    // do not map.
                    gridAccountSelectedList.AddItem(new object[] {
                                null
                                , account.accountId
                                , account.accountName
                                , AccountStatusDictioary[account.accountStatus]
                                , account.accountStatus
                                , account.companyId
                                , account.companyName
                                , DeliveryStatusDictioary[account.deliveryStatus] });
                }

                // Rows are sorted by account ID in descending order, and any column filter the
                // user set is cleared so that every loaded row is shown.
                gridAccountSelectedList.Sort(SortFlags.Descending, gridAccountSelectedList.Cols["accountId"].Index);
                gridAccountSelectedList.ClearFilter();
                // The format groups thousands: 1234 results show as 1,234, and an empty list as 0.
                lblAccountCounts.Text = string.Format("件数：{0:##,##0}件", accountCompanies.Count);

                if (gridAccountSelectedList.Rows.Count > 1)
                {
                    // 先頭行を選択しておく
                    gridAccountSelectedList.Select(1, 0);
                }
            }
            finally
            {
                gridAccountSelectedList.EndUpdate();
            }
        }

        /// <summary>
        /// Follows the same pattern for the biz grid: the header is kept, rows are refilled from
        /// the list and sorted ascending by biz ID. RowsChangeBizLists then applies the admin-only
        /// filter, sets the selection and updates the count.
        /// </summary>
        private void SetGridBizView(List<AccountBizDto> bizLists)
        {
            try
            {
                gridBizIdSelectedList.BeginUpdate();
                gridBizIdSelectedList.AutoGenerateColumns = false;
                gridBizIdSelectedList.ExtendLastCol = true;
                gridBizIdSelectedList.Rows.Count = 1;
                foreach (var bizDto in bizLists)
                {
                    // The admin flag is stored as display text, which the filter and owner-draw
                    // code compare against. bizIdStatus is also kept raw for the bizIdStatusCode
                    // reads.
                    gridBizIdSelectedList.AddItem(new object[] {
                                null
                                , bizDto.bizId
                                , BizLanguageDictioary[bizDto.bizLanguage]
                                , BizIdStatusDictioary[bizDto.bizIdStatus]
                                , bizDto.bizIdStatus
                                , BizAdminFlagDictioary[bizDto.bizAdminFlag] });
                }

                gridBizIdSelectedList.Sort(SortFlags.Ascending, gridBizIdSelectedList.Cols["bizId"].Index);
                gridBizIdSelectedList.ClearFilter();

                RowsChangeBizLists();
            }
            finally
            {
                gridBizIdSelectedList.EndUpdate();
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            IsSerachEnabled();
        }

        /// <summary>
        /// Search is allowed for any non-blank text, except that ID searches need a whole number
        /// from 1 to 9999999999. For example, with AccountId selected, "0", "12a" and "10000000000"
        /// disable the button, while "42" enables it. Non-blank text also switches the clear label
        /// to its delete icon.
        /// </summary>
        private void IsSerachEnabled()
        {
            btnSearch.Enabled = true;
            if (!string.IsNullOrEmpty(txtSearch.Text.Trim()))
            {
                ucLblClear.ViewIconDelete();
                var data = (KeyValuePair<SearchType, string>) cmbSearch.SelectedItem;
                var searchType = data.Key;
                if (searchType == SearchType.AccountId || searchType == SearchType.CompanyId)
                {
                    long intvalue;
                    // 1～9999999999以外は検索不可とする。
                    if (!long.TryParse(txtSearch.Text, out intvalue) || intvalue < 1 || intvalue > 9999999999)
                    {
                        btnSearch.Enabled = false;
                        return;
                    }
                }
            }
            else
            {
                btnSearch.Enabled = false;
            }
        }

        /// <summary>
        /// Acts only while the delete icon is shown. Clearing the text raises
        /// txtSearch_TextChanged, which in turn disables the search button.
        /// </summary>
        private void ucLblClear_LabelClick(object sender, EventArgs e)
        {
            //【検索条件テキストBOX】で×が表示中の場合はクリア
            if (ucLblClear.IsIconDeleteView)
            {
                txtSearch.Text = String.Empty;
                ucLblClear.ViewIconSearch();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Row index last scheduled for biz loading. ReserveSelChange writes it on the UI thread
        /// and the timer callback reads it. Because it starts at 0, a selection of row 0 is treated
        /// as unchanged.
        /// </summary>
        private int _backupCellRowIndex;
        /// <summary>
        /// Created on first use and afterwards only rescheduled with Change. The Infinite period
        /// makes each schedule fire once.
        /// </summary>
        private System.Threading.Timer _callSelChangeTimer;

        /// <summary>
        /// 指定時間経過後にセル値の読み込みを開始する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="dueTime"></param>
        public void ReserveSelChange(object sender, EventArgs e, int dueTime = 200)
        {
            var grid = sender as C1FlexGrid;
            if (grid != null)
            {
                if (_backupCellRowIndex == grid.RowSel) return;
                _backupCellRowIndex = grid.RowSel;
            }

            if (_callSelChangeTimer == null)
            {
                _callSelChangeTimer = new System.Threading.Timer(
                    SelChangeTimer_Tick,
                    null,
                    dueTime,
                    System.Threading.Timeout.Infinite);
            }
            else
            {
                _callSelChangeTimer.Change(dueTime, System.Threading.Timeout.Infinite);
            }
            gridBizIdSelectedList.Rows.Count = 1;
            gridBizIdSelectedList.Cursor = Cursors.WaitCursor;
            picProcessing.Visible = true;
            lblBizCounts.Text = string.Format("件数：{0:##,##0}件", 0);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so control updates below are posted to the UI thread
        /// through BeginInvoke.
        /// </summary>
        private void SelChangeTimer_Tick(object o)
        {
            try
            {
                // A negative index means there is no account row, so the busy state is cleared and
                // the select button re-evaluated without a fetch.
                if (_backupCellRowIndex < 0)
                {
                    gridAccountSelectedList.BeginInvoke(new MethodInvoker(() => {
                        gridBizIdSelectedList.Cursor = Cursors.Default;
                        picProcessing.Visible = false;
                        SetSelectButtonEnable();
                    }));
                    return;
                }

                // While the proxy is busy, the tick retries every 200 ms instead of issuing a
                // second request.
                if (_proxy.Processing)
                {
                    _callSelChangeTimer.Change(200, System.Threading.Timeout.Infinite);
                    return;
                }

                // Copied to a local so the posted callback can tell whether the selection moved
                // while the service call ran.
                var rowIdx = _backupCellRowIndex;

                var condition = new AccountBizCondition
                {
                    companyId = Convert.ToInt64(gridAccountSelectedList[rowIdx, "companyId"])
                };

                // A company ID of -1 yields an empty list without a service call.
                var results = condition.companyId == -1
                    ? new List<AccountBizDto>()
                    : _proxy.GetAccountBizService(condition);

                gridAccountSelectedList.BeginInvoke(new MethodInvoker(() => {
                    // If the grid is hidden or the user picked another row meanwhile, the result
                    // is dropped and the timer rescheduled. The next tick then fetches for the
                    // current stored index.
                    if (gridAccountSelectedList.Visible == false || rowIdx != gridAccountSelectedList.RowSel)
                    {
                        _callSelChangeTimer.Change(200, System.Threading.Timeout.Infinite);
                        picProcessing.Visible = true;
                        return;
                    }
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        SetGridBizView(results);
                        SetSelectButtonEnable();
                    }
                    finally
                    {
                        gridBizIdSelectedList.Cursor = Cursors.Default;
                        this.Cursor = Cursors.Default;
                        picProcessing.Visible = false;
                    }
                }));
            }
            catch
            {
                // A failure during the fetch only clears the busy indicator; the biz grid stays as
                // ReserveSelChange left it, with just the header.
                gridBizIdSelectedList.Cursor = Cursors.Default;
                picProcessing.Visible = false;
            }
        }

        /// <summary>
        /// Reads the company ID and biz ID from the selected rows of both grids. After OK in the
        /// confirmation it passes them to StartYce; Cancel does nothing, and the null-conditional
        /// call skips a null StartYce.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            var companyId = gridAccountSelectedList[gridAccountSelectedList.RowSel, "companyId"].ToString();
            var bizId = gridBizIdSelectedList[gridBizIdSelectedList.RowSel, "bizId"].ToString();

            var messageText = "BizID:「" + bizId + "」でキャンペーンエディターを起動します。";
            if (MessageBox.Show(this, messageText, @"キャンペーンエディター", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                SsStart(bizId, companyId);
            }
        }

        private void gridBizIdSelectedList_SelChange(object sender, EventArgs e)
        {
            SetSelectButtonEnable();
        }

        /// <summary>
        /// Select is enabled only when both grids have a visible data row selected with a non-null
        /// status code. The account status must also be SERVING or ENDED and the biz ID status
        /// SERVING; for example, SERVING with SUSPENDING stays disabled. Every other case falls
        /// through with the button off.
        /// </summary>
        private void SetSelectButtonEnable()
        {
            btnSelect.Enabled = false;

            if (gridAccountSelectedList.RowSel < 1 || gridBizIdSelectedList.RowSel < 1
                || gridAccountSelectedList.Rows[gridAccountSelectedList.RowSel].Visible == false
                || gridBizIdSelectedList.Rows[gridBizIdSelectedList.RowSel].Visible == false)
            {
                return;
            }

            if (gridAccountSelectedList[gridAccountSelectedList.RowSel, "statusCode"] == null || gridBizIdSelectedList[gridBizIdSelectedList.RowSel, "bizIdStatusCode"] == null)
            {
                return;
            }

            // Enum.ToObject turns the boxed raw value stored by the fill methods back into the
            // enum type.
            var accountStatus = (AccountCompanyService.AccountStatus)Enum.ToObject(typeof(AccountCompanyService.AccountStatus), gridAccountSelectedList[gridAccountSelectedList.RowSel, "statusCode"]);
            var bizIdStatus = (AccountBizService.BizIdStatus)Enum.ToObject(typeof(AccountBizService.BizIdStatus), gridBizIdSelectedList[gridBizIdSelectedList.RowSel, "bizIdStatusCode"]);

            if (accountStatus == AccountCompanyService.AccountStatus.ENDED || accountStatus == AccountCompanyService.AccountStatus.SERVING)
            {
                if (bizIdStatus == AccountBizService.BizIdStatus.SERVING)
                {
                    btnSelect.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Recolors the whole row while column 0 of each data row is drawn: status codes 3 and 4
        /// get black text, and any other code gets gray. The two named styles are created on first
        /// use and then reused.
        /// </summary>
        private void gridAccountSelectedList_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            var grid = sender as C1FlexGrid;
            if (e.Col != 0 || e.Row == 0 || grid == null)
            {
                return;
            }

            var serveAccountStyles = grid.Styles["servingAccount"];
            if (serveAccountStyles == null)
            {
                serveAccountStyles = grid.Styles.Add("servingAccount");
                serveAccountStyles.ForeColor = Color.Black;
            }
            var elseAccountStyle = grid.Styles["elseAccount"];
            if (elseAccountStyle == null)
            {
                elseAccountStyle = grid.Styles.Add("elseAccount");
                elseAccountStyle.ForeColor = Color.Gray;
            }

            var status = (int)grid[e.Row, "statusCode"];

            switch (status)
            {
                case 3:
                case 4:
                    grid.Rows[e.Row].Style = serveAccountStyles;
                    break;
                default:
                    grid.Rows[e.Row].Style = elseAccountStyle;
                    break;
            }
        }

        /// <summary>
        /// Applies the same per-row coloring to the biz grid, with status code 1 black and all
        /// others gray. Rows whose admin flag text equals the admin label also get a bold style, on
        /// the bizAdminFlg cell only.
        /// </summary>
        private void gridBizIdSelectedList_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            var grid = sender as C1FlexGrid;
            if (e.Col != 0 || e.Row == 0 || grid == null)
            {
                return;
            }

            //未認証のセルは色変更
            var enabledStyles = grid.Styles["EnabledStyles"];
            if (enabledStyles == null)
            {
                enabledStyles = grid.Styles.Add("EnabledStyles");
                enabledStyles.ForeColor = Color.Black;
            }
            var disabledStyles = grid.Styles["DisabledStyles"];
            if (disabledStyles == null)
            {
                disabledStyles = grid.Styles.Add("DisabledStyles");
                disabledStyles.ForeColor = Color.Gray;
            }

            //管理権所持は太文字
            var boldStyles = grid.Styles["BoldStyles"];
            if (boldStyles == null)
            {
                boldStyles = grid.Styles.Add("BoldStyles");
                // The bold font is derived from the style's current font, so its size and family
                // stay the same.
                boldStyles.Font = new Font(boldStyles.Font, FontStyle.Bold);
            }

            var bizIdStatus = (int)grid[e.Row, "bizIdStatusCode"];

            if (bizIdStatus == 1)
            {
                grid.Rows[e.Row].Style = enabledStyles;
            }
            else
            {
                grid.Rows[e.Row].Style = disabledStyles;
            }

            if (grid[e.Row, "bizAdminFlg"].ToString() == "管理者")
            {
                // セル結合している場合は使えないので列を指定
                var rng = grid.GetCellRange(e.Row, grid.Cols["bizAdminFlg"].Index);
                rng.Style = boldStyles;
            }
        }

        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsSerachEnabled();
        }

        private void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            RowsChangeBizLists();
        }

        /// <summary>
        /// Shows every row when chkVisible is checked, and otherwise only rows whose flag text
        /// equals the ADMIN label. Example: with three rows, only row 2 admin and the box
        /// unchecked, rows 1 and 3 are hidden, row 2 is selected and the count shows 1.
        /// </summary>
        private void RowsChangeBizLists()
        {
            var visibleCount = 0;
            int? selectRow = null;
            foreach (Row row in gridBizIdSelectedList.Rows)
            {
                if (row.Index == 0)
                {
                    continue;
                }
                if (chkVisible.Checked || row["bizAdminFlg"].ToString() == BizAdminFlagDictioary[AccountBizService.BizAdminFlag.ADMIN])
                {
                    row.Visible = true;
                    // Keeps only the first visible row as the one to select.
                    selectRow = selectRow ?? row.Index;
                    visibleCount++;
                }
                else
                {
                    row.Visible = false;
                }
            }

            if (selectRow.HasValue)
            {
                gridBizIdSelectedList.Select(selectRow.Value, 0);
            }
            else
            {
                // With no visible rows the header is selected, so a later SetSelectButtonEnable
                // call sees RowSel below 1 and keeps select off.
                gridBizIdSelectedList.Select(0, 0);
            }

            lblBizCounts.Text = string.Format("件数：{0:##,##0}件", visibleCount);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelect;
        private C1.Win.C1FlexGrid.C1FlexGrid gridAccountSelectedList;
        private C1.Win.C1FlexGrid.C1FlexGrid gridBizIdSelectedList;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cmbSearch;
        private System.Windows.Forms.Panel pnlSearchs;
        private System.Windows.Forms.GroupBox groupBoxAccountSelected;
        private System.Windows.Forms.GroupBox groupBoxBizIdSelected;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private CampaignEditor.UserControl.UcSearchIconLabel ucLblClear;
        private System.Windows.Forms.Label lblAccountCounts;
        private System.Windows.Forms.Label lblBizCounts;
        private System.Windows.Forms.CheckBox chkVisible;
        private System.Windows.Forms.PictureBox picProcessing;

        /// <summary>
        /// Releases the components owned by the designer container before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, takes texts and positions from the form's resources,
        /// and wires the event handlers. Through AcceptButton and CancelButton, Enter triggers the
        /// search button and Escape the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBizSelection));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.groupBoxAccountSelected = new System.Windows.Forms.GroupBox();
            this.lblAccountCounts = new System.Windows.Forms.Label();
            this.gridAccountSelectedList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBoxBizIdSelected = new System.Windows.Forms.GroupBox();
            this.picProcessing = new System.Windows.Forms.PictureBox();
            this.gridBizIdSelectedList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.chkVisible = new System.Windows.Forms.CheckBox();
            this.lblBizCounts = new System.Windows.Forms.Label();
            this.pnlSearchs = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.ucLblClear = new CampaignEditor.UserControl.UcSearchIconLabel();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.groupBoxAccountSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSelectedList)).BeginInit();
            this.groupBoxBizIdSelected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProcessing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBizIdSelectedList)).BeginInit();
            this.pnlSearchs.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            resources.ApplyResources(this.scMain, "scMain");
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.groupBoxAccountSelected);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.groupBoxBizIdSelected);
            // 
            // groupBoxAccountSelected
            // 
            resources.ApplyResources(this.groupBoxAccountSelected, "groupBoxAccountSelected");
            this.groupBoxAccountSelected.Controls.Add(this.lblAccountCounts);
            this.groupBoxAccountSelected.Controls.Add(this.gridAccountSelectedList);
            this.groupBoxAccountSelected.Name = "groupBoxAccountSelected";
            this.groupBoxAccountSelected.TabStop = false;
            // 
            // lblAccountCounts
            // 
            resources.ApplyResources(this.lblAccountCounts, "lblAccountCounts");
            this.lblAccountCounts.Name = "lblAccountCounts";
            // 
            // gridAccountSelectedList
            // 
            this.gridAccountSelectedList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridAccountSelectedList.AllowEditing = false;
            this.gridAccountSelectedList.AllowFiltering = true;
            resources.ApplyResources(this.gridAccountSelectedList, "gridAccountSelectedList");
            this.gridAccountSelectedList.AutoClipboard = true;
            this.gridAccountSelectedList.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridAccountSelectedList.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridAccountSelectedList.Name = "gridAccountSelectedList";
            this.gridAccountSelectedList.Rows.Count = 1;
            this.gridAccountSelectedList.Rows.DefaultSize = 24;
            this.gridAccountSelectedList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridAccountSelectedList.StyleInfo = resources.GetString("gridAccountSelectedList.StyleInfo");
            this.gridAccountSelectedList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridAccountSelectedList.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.gridAccountSelectedList_OwnerDrawCell);
            // 
            // groupBoxBizIdSelected
            // 
            resources.ApplyResources(this.groupBoxBizIdSelected, "groupBoxBizIdSelected");
            this.groupBoxBizIdSelected.Controls.Add(this.picProcessing);
            this.groupBoxBizIdSelected.Controls.Add(this.gridBizIdSelectedList);
            this.groupBoxBizIdSelected.Controls.Add(this.chkVisible);
            this.groupBoxBizIdSelected.Controls.Add(this.lblBizCounts);
            this.groupBoxBizIdSelected.Name = "groupBoxBizIdSelected";
            this.groupBoxBizIdSelected.TabStop = false;
            // 
            // picProcessing
            // 
            resources.ApplyResources(this.picProcessing, "picProcessing");
            this.picProcessing.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picProcessing.Name = "picProcessing";
            this.picProcessing.TabStop = false;
            // 
            // gridBizIdSelectedList
            // 
            this.gridBizIdSelectedList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridBizIdSelectedList.AllowEditing = false;
            resources.ApplyResources(this.gridBizIdSelectedList, "gridBizIdSelectedList");
            this.gridBizIdSelectedList.AutoClipboard = true;
            this.gridBizIdSelectedList.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridBizIdSelectedList.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridBizIdSelectedList.Name = "gridBizIdSelectedList";
            this.gridBizIdSelectedList.Rows.Count = 1;
            this.gridBizIdSelectedList.Rows.DefaultSize = 24;
            this.gridBizIdSelectedList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridBizIdSelectedList.StyleInfo = resources.GetString("gridBizIdSelectedList.StyleInfo");
            this.gridBizIdSelectedList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridBizIdSelectedList.SelChange += new System.EventHandler(this.gridBizIdSelectedList_SelChange);
            this.gridBizIdSelectedList.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.gridBizIdSelectedList_OwnerDrawCell);
            // 
            // chkVisible
            // 
            resources.ApplyResources(this.chkVisible, "chkVisible");
            this.chkVisible.Name = "chkVisible";
            this.chkVisible.UseVisualStyleBackColor = true;
            this.chkVisible.CheckedChanged += new System.EventHandler(this.chkVisible_CheckedChanged);
            // 
            // lblBizCounts
            // 
            resources.ApplyResources(this.lblBizCounts, "lblBizCounts");
            this.lblBizCounts.Name = "lblBizCounts";
            // 
            // pnlSearchs
            // 
            this.pnlSearchs.Controls.Add(this.pnlSearch);
            this.pnlSearchs.Controls.Add(this.cmbSearch);
            this.pnlSearchs.Controls.Add(this.btnSearch);
            resources.ApplyResources(this.pnlSearchs, "pnlSearchs");
            this.pnlSearchs.Name = "pnlSearchs";
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearch.Controls.Add(this.ucLblClear);
            this.pnlSearch.Controls.Add(this.txtSearch);
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            this.pnlSearch.Name = "pnlSearch";
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] {
            resources.GetString("cmbSearch.Items"),
            resources.GetString("cmbSearch.Items1"),
            resources.GetString("cmbSearch.Items2"),
            resources.GetString("cmbSearch.Items3"),
            resources.GetString("cmbSearch.Items4")});
            resources.ApplyResources(this.cmbSearch, "cmbSearch");
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnSelect);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // ucLblClear
            // 
            resources.ApplyResources(this.ucLblClear, "ucLblClear");
            this.ucLblClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucLblClear.Name = "ucLblClear";
            this.ucLblClear.TabStop = false;
            this.ucLblClear.LabelClick += new System.EventHandler(this.ucLblClear_LabelClick);
            // 
            // frmBizSelection
            // 
            this.AcceptButton = this.btnSearch;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pnlSearchs);
            this.Controls.Add(this.pnlButton);
            this.Name = "frmBizSelection";
            this.Load += new System.EventHandler(this.frmBizSelection_Load);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.groupBoxAccountSelected.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAccountSelectedList)).EndInit();
            this.groupBoxBizIdSelected.ResumeLayout(false);
            this.groupBoxBizIdSelected.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProcessing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBizIdSelectedList)).EndInit();
            this.pnlSearchs.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
