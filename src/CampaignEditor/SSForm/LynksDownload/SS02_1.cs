/*
 * Lets the user pick accounts to download in one of two ways: by checking rows in a grid of
 * accounts, or by typing account IDs, one per line. When the form is shown, the grid is filled
 * with every account from DBConnectForDownloadAccount.GetAccounts(null), and a search replaces
 * those rows with the matches. Column 0 holds each row's check value and column 5 the numeric ID.
 * The column named AccountStatusId drives both hiding ended rows, through the checkbox, and
 * greying them in the owner-draw handler. Both download buttons reset core's error code list,
 * check edit status, may ask Q0006, and then call core's downloader. Only a true result sets
 * DialogResult to OK and closes the form.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.Mediator;
using System.Text.RegularExpressions;
using System.Drawing;

namespace CampaignEditor.SSForm.LynksDownload
{
    /// <summary>
    /// Callers can tell three results apart: OK, set only after a successful download; Abort, set
    /// in the constructor; and Cancel, which the designer gives to both end buttons.
    /// </summary>
    public class SS02_1 : BaseForm
    {
        /// <summary>
        /// True while the checkbox is checked. SetRowStyleByAccountStatus hides ended accounts
        /// only when this is true, so ended rows show only while the box is unchecked.
        /// </summary>
        public bool IsWithoutAccountStatusEnded => chkWithoutAccountStatusEnded.Checked;
        /// <summary>
        /// CoreLogic shared with the caller. It supplies the waiting form, messages, edit-status
        /// checks and the download calls, and it holds the ServiceOperationErrorCodeList that
        /// several handlers replace with an empty list.
        /// </summary>
        private CoreLogic core;
        /// <summary>
        /// Set to true once in SS02_1_Shown and never set back to false.
        /// </summary>
        private bool IsLoad;

        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel3;
        private ComboBox cmbTreeSerchComponent;
        private Panel panel2;
        private TextBox txtTreeSerchName;
        private Button btnTreeSerch;
        /// <summary>
        /// Row 0 is the header and data rows start at 1. Every loop in this class starts at index 1
        /// for that reason.
        /// </summary>
        private C1FlexGrid cfgTreeView;
        private Panel panel1;
        private Button btnAllChoice;
        private Button btnCheckAllRelease;
        internal Button Cancel_Button;
        internal Button btnGetLynksData;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel3;
        internal GroupBox groupBox2;
        private TextBox textBox2;
        private Label label2;
        private Label label1;
        private Panel panel4;
        internal Button Cancel_ID_Button;
        internal Button btnGetIDLynksData;
        private Panel panel5;
        private Label label3;
        /// <summary>
        /// AcceptsTab is set in InitializeComponent, so a Tab key press enters a tab character.
        /// That character acts as the field separator in btnGetIDLynksData_Click.
        /// </summary>
        internal TextBox txtGetIDList;
        private Label lblTreeSerchComponent;
        /// <summary>
        /// Public so code outside the form can see it. Its Checked value is read through
        /// IsWithoutAccountStatusEnded.
        /// </summary>
        public CheckBox chkWithoutAccountStatusEnded;
        internal Button btnUpdate;
        private Panel pnlMessage;
        private Label lblMessage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core">コアロジッククラス</param>
        internal SS02_1(CoreLogic core)
        {
            //LOG START
            Log.Debug("ダウンロード面起動 START");
            this.core = core;
            InitializeComponent();
            this.Icon = CampaignEditor.Properties.Resources.frmIcon;
            // Stays Abort unless one of the download handlers gets a true result from core.
            this.DialogResult = DialogResult.Abort;

            //LOG END
            Log.Debug("ダウンロード面起動 END");
        }

        #region 共通イベント

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void SS02_1_Shown(object sender, EventArgs e)
        {
            // The label always shows the account component name. The combo box next to it is not
            // read anywhere in this class.
            this.lblTreeSerchComponent.Text = ComboCollectiveTreeComponentType.Const.NAME.ACCOUNT;
            // Hidden on every show. Its click handler remains wired in InitializeComponent.
            btnUpdate.Visible = false;
            // Loads all accounts before IsLoad becomes true.
            GridInitialize();
            // Set after the grid is filled. Until then OwnerDrawCell returns before applying the
            // ended and serving row styles.
            IsLoad = true;
        }

        #endregion

        #region ツリー選択タブイベント

        /// <summary>
        /// ボタン「検索」（ツリー選択タブ）押下
        /// </summary>
        private void btnTreeSerch_Click(object sender, EventArgs e)
        {
            // Shown before the database query. The finally block closes it on both branches and
            // also when GetAccounts throws.
            this.core.ShowWaitingForm();
            try
            {
                //検索ボタン押下時の処理を行う。
                DBConnectForDownloadAccount connect = new DBConnectForDownloadAccount();
                //テキストボックスに入力された検索ワードで検索
                DBConnectForDownloadAccount.AccountInfoDto[] accounts = connect.GetAccounts(txtTreeSerchName.Text);
                if (accounts.Length == 0)
                {
                    //データ件数が0件だった場合は警告メッセージを表示
                    cfgTreeView.Rows.Count = 1;
                    // Closed here so the warning is not hidden behind the waiting form. The
                    // finally block calls CloseWaitingForm a second time.
                    core.CloseWaitingForm();
                    core.Message("Message", "W0065", this, MessageBoxButtons.OK);
                }
                else
                {
                    // Rows added by SetGridView are visible, so the style pass below must run
                    // after every fill for the checkbox to take effect on the new rows.
                    this.SetGridView(accounts);
                    SetRowStyleByAccountStatus(this.IsWithoutAccountStatusEnded);
                }
            }
            catch (Exception)
            {
                // Rethrows the same exception, so the finally block still runs and the caller
                // receives the original stack trace.
                throw;
            }
            finally
            {
                this.core.CloseWaitingForm();
            }
        }

        /// <summary>
        /// ボタン「全解除」（ツリー選択タブ）押下
        /// </summary>
        private void btnCheckAllRelease_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, and column 0 holds the check value.
            for (int i = 1; i < this.cfgTreeView.Rows.Count; i++)
            {
                // Clears hidden ended rows as well, so no hidden row stays selected.
                this.cfgTreeView[i, 0] = false;
            }

            // Visibility depends only on the checkbox and the status, so this pass leaves the same
            // rows shown as before.
            this.SetRowStyleByAccountStatus(this.IsWithoutAccountStatusEnded);
        }

        /// <summary>
        /// ボタン「終了」（ツリー選択タブ）押下
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, so the form closes with Cancel.
            this.Close();
        }

        /// <summary>
        /// ボタン「取得」（ツリー選択タブ）押下
        /// </summary>
        private void btnGetLynksData_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「取得」（ツリー選択タブ）押下 START");

            // Error codes from any earlier operation are cleared before this one.
            core.ServiceOperationErrorCodeList = new List<CoreLogic.ServiceOperationErrorCodeInfo>();
            // Replaced at once by the result of getAccountList, once at least one row is checked.
            List<long> AccountList = new List<long>();
            // With nothing checked, W0044 is shown and nothing is downloaded.
            if (!(checkd().Equals(true)))
            {
                //エラーメッセージ
                core.Message("Message", "W0044", this, MessageBoxButtons.OK);
                // Returns before the END log line, as the Q0006 cancel below also does.
                return;
            }
            // IDs come back in grid row order and include checked rows that are hidden.
            AccountList = getAccountList();

            // CheckEditStatusAccounts takes the IDs as strings. For example, 12345 becomes
            // "12345".
            var SelectedAccountList = AccountList.ConvertAll( x => x.ToString() );
            // The question is asked only when a selected account is being edited. Cancel stops
            // before any download.
            if (core.CheckEditStatusAccounts(SelectedAccountList)
                && core.Message("Q0006", this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // On false the dialog stays open for another try. Only a true result sets OK and
            // closes it.
            bool Result = core.CallDownloader(AccountList);
            // core performs the download for the listed IDs. The form only reacts to the bool it
            // returns.
            if (Result == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

            // Logged on both a true and a false result, but not after the earlier returns.
            Log.Debug("ボタン「取得」（ツリー選択タブ）押下 END");
        }

        /// <summary>
        /// ボタン「全選択」（ツリー選択タブ）押下
        /// </summary>
        private void btnAllChoice_Click(object sender, EventArgs e)
        {
            // Hidden ended rows are checked too, and getAccountList collects every checked row,
            // visible or not.
            for (int i = 1; i < this.cfgTreeView.Rows.Count; i++)
            {
                // Covers every data row whatever its visibility, so the download can include ended
                // accounts that cannot be seen.
                this.cfgTreeView[i, 0] = true;
            }

            // Recomputes visibility from the checkbox after the bulk change.
            this.SetRowStyleByAccountStatus(this.IsWithoutAccountStatusEnded);
        }

        /// <summary>
        /// KeyDownイベント（ツリー選択タブ）
        /// </summary>
        private void cfgTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            //日本語入力中の判定をするのに使用
            if (e.KeyValue == 229)
            {
                // Only marks the key as handled and does not return. The space check below cannot
                // also match, because 229 is not 32.
                e.Handled = true;
            }

            //スペースキー押下時に選択データのチェックを反転させる
            if (e.KeyValue == 32)
            {

                // Rows from SetGridView start with false in column 0, so the toggle reads a bool.
                if (this.cfgTreeView[this.cfgTreeView.Row, 0].Equals(true))
                {
                    // Space acts on the grid's current row (Row), not on a mouse position. Unlike
                    // the bulk buttons, no style pass follows.
                    this.cfgTreeView[this.cfgTreeView.Row, 0] = false;
                }
                else
                {
                    this.cfgTreeView[this.cfgTreeView.Row, 0] = true;
                }
            }
        }

        /// <summary>
        /// クリックイベント（ツリー選択タブ）
        /// </summary>
        private void cfgTreeView_MouseClick(object sender, MouseEventArgs e)
        {
            // Right and middle clicks also log and reset the error list, but change nothing else.
            Log.Debug("グリッドクリック START");

            // Reset on every click, before the button check.
            core.ServiceOperationErrorCodeList = new List<CoreLogic.ServiceOperationErrorCodeInfo>();
            if (e.Button == MouseButtons.Left)
            {
                // HitTest gives 0 for the header and -1 outside any row, and both are ignored.
                int row = cfgTreeView.HitTest(e.X, e.Y).Row;
                // Clicks on the header row or below the last row leave every check value
                // unchanged.
                if (row < 1)
                {
                    return;
                }

                // Flips the value in column 0 of the clicked row. Hidden rows cannot be clicked,
                // so only visible rows change this way.
                if (this.cfgTreeView[row, 0].Equals(true))
                {
                    this.cfgTreeView[row, 0] = false;
                }
                else
                {
                    this.cfgTreeView[row, 0] = true;
                }
            }
            Log.Debug("グリッドクリック END");
        }

        #endregion

        #region ID指定タブイベント

        /// <summary>
        /// ボタン「終了」（ID指定タブ）押下
        /// </summary>
        private void Cancel_ID_Button_Click(object sender, EventArgs e)
        {
            // Closes with DialogResult.Cancel, which the designer gives to this button.
            this.Close();
        }

        /// <summary>
        /// ボタン「取得」（ID指定タブ）押下
        /// </summary>
        private void btnGetIDLynksData_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「取得」（ID指定タブ）押下 START");

            // Cleared before validation, so a rejected input still leaves an empty error list.
            core.ServiceOperationErrorCodeList = new List<CoreLogic.ServiceOperationErrorCodeInfo>();
            // Whitespace-only input counts as empty.
            if (string.IsNullOrEmpty(txtGetIDList.Text.Trim()) == true)
            {
                // Returns before the END log line, as every other early return in this method
                // does.
                core.Message("Message", "W0110", this, MessageBoxButtons.OK);
                return;
            }

            // Lines split only on "\r\n". A blank line yields an empty string that is skipped
            // below, so "123\r\n\r\n456" gives 123 and 456.
            var DownloadIDList = Regex.Split(txtGetIDList.Text, Environment.NewLine);

            // Despite its name, it collects the first field of each non-blank line as a digit
            // string. For example, "123\r\n456\t7" gives "123" and "456".
            var AccountNameList = new List<string>();
            foreach (var str in DownloadIDList)
            {
                // Blank entries from consecutive line breaks are skipped without any message.
                if (string.IsNullOrEmpty(str) == false)
                {
                    // Every tab-separated field must be digits, but only the first field is kept.
                    // "123\t456" passes and yields 123, while a trailing tab leaves an empty field
                    // and shows W0110.
                    var elements = str.Split('\t'); //タブで区切る

                    //アカウントIDが数値でなければメッセージを表示する
                    foreach (var element in elements)
                    {
                        if (string.IsNullOrEmpty(element) == true)
                        {
                            // Reached for an empty field inside a line, such as "12\t\t34". The
                            // first bad field stops the whole input.
                            core.Message("Message", "W0110", this, MessageBoxButtons.OK);     //IDを入力してください
                            return;
                        }
                        else if (Regex.IsMatch(element, @"^[0-9]+$") == false)
                        {
                            // Any character that is not an ASCII digit fails. For example, "12a"
                            // or "-5" shows W0111 and nothing is downloaded.
                            core.Message("Message", "W0111", this, MessageBoxButtons.OK);     //IDは半角数値で入力してください
                            return;
                        }
                        else
                        {
                            long output;
                            // The digit pattern alone admits values beyond the long range. For
                            // example, the 20 digits "99999999999999999999" exceed
                            // 9,223,372,036,854,775,807 and end here with W0110.
                            if (long.TryParse(element, out output) == false)
                        {
                            core.Message("Message", "W0110", this, MessageBoxButtons.OK);     //IDを入力してください
                            return;
                        }
                    }
                    }

                    // Added only after every field on the line has passed all three checks.
                    AccountNameList.Add(elements[0]);
                }
            }

            //テキストボックスに入力してある文字列から選択データ上で編集中が無いか判定する（編集中のものがある場合、いいえで処理終了／はいは処理続行）
            var AccountIDList = new List<long>();
            // Becomes true once any entered ID matches an ID in the pooled lists.
            var blnCheck = false;
            bool Down = false;
            bool Relay = false;
            bool Traf = false;
            bool Data = false;
            bool blnErrorCheck = false;
            long[] DownAccountAryID;
            long[] RelayAccountAryID;
            long[] TrafAccountAryID;
            long[] DataAccountAryID;
            // Each of the four status checks must succeed. The first failure shows E0001 and stops
            // before any download.
            if (!core.CheckEditStatusAllAccountsStatusOf(1, out Down, out DownAccountAryID))
            {
                // An out array is still used after a false result only if this flag is not set.
                // The return below makes sure that never happens.
                blnErrorCheck = true;
            }
            if (blnErrorCheck == true)
            {
                // Message E0001 without a MessageBoxButtons argument, as in the other three
                // checks.
                core.Message("E0001", this);
                return;
            }

            // IDs from all four lists are pooled into one list for the comparison below.
            foreach (long acc in DownAccountAryID)
            {
                // Appends without removing duplicates. An ID reported by several checks appears
                // once for each check.
                AccountIDList.Add(acc);
            }

            // Reset so that the next check's failure is judged on its own result.
            blnErrorCheck = false;

            // Second check, with argument 2. It follows the same pattern of checking, stopping on
            // failure and pooling.
            if (!core.CheckEditStatusAllAccountsStatusOf(2, out Relay, out RelayAccountAryID))
            {
                blnErrorCheck = true;
            }

            if (blnErrorCheck == true)
            {
                core.Message("E0001", this);
                return;
            }

            foreach (long acc in RelayAccountAryID)
            {
                AccountIDList.Add(acc);
            }

            blnErrorCheck = false;

            // Third check, with argument 3.
            if (!core.CheckEditStatusAllAccountsStatusOf(3, out Traf, out TrafAccountAryID))
            {
                blnErrorCheck = true;
            }

            if (blnErrorCheck == true)
            {
                core.Message("E0001", this);
                return;
            }

            foreach (long acc in TrafAccountAryID)
            {
                AccountIDList.Add(acc);
            }

            blnErrorCheck = false;

            // Fourth check, with argument 4. Only after all four succeed does the ID comparison
            // run.
            if (!core.CheckEditStatusAllAccountsStatusOf(4, out Data, out DataAccountAryID))
            {
                blnErrorCheck = true;
            }

            if (blnErrorCheck == true)
            {
                core.Message("E0001", this);
                return;
            }

            foreach (long acc in DataAccountAryID)
                {
                    // From here on, AccountIDList holds the IDs returned by all four checks.
                    AccountIDList.Add(acc);
                }

            // Stops at the first entered ID found in the pooled list. long.Parse cannot fail here
            // because every first field already passed TryParse.
            foreach (string DownList in AccountNameList)
            {
                // Skips the rest of the entered IDs once a match has been found.
                if (blnCheck == true)
                    {
                        break;
                    }

                foreach (long AccountId in AccountIDList)
                    {
                        // Compares numerically. For example, the entered "00123" parses to 123 and
                        // matches a pooled 123.
                        if (AccountId == long.Parse(DownList))
                        {
                            blnCheck = true;
                            break;
                        }
                    }
                }

            // Asked once, however many of the entered IDs are being edited.
            if (blnCheck == true)
            {
                // Only Cancel stops the download. Any other answer goes on to the download call.
                if (core.Message("Q0006", this) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
            }

            // The IDs parsed from txtGetIDList feed only the edit-status check above. This call
            // takes no argument.
            bool Result = core.CallDownloaderWithID();
            if (Result == true)
            {
                // Set only on a true result. On false the dialog stays open with the entered text
                // unchanged.
                DialogResult = DialogResult.OK;
                this.Close();
            }

            // Runs after both a true and a false download result.
            Log.Debug("ボタン「取得」（ID指定タブ）押下 END");
        }
        #endregion
        /// <summary>
        /// ボタン「更新」押下
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            //logoutオーバーライドのoldコード処理を一部除外するために使用
            core.blnLoginAfterLogic = false;
            // The loop body runs before the count test, and each pass removes the grid's last row
            // until only the header is left.
            do
            {
                cfgTreeView.RemoveItem();
            } while (cfgTreeView.Rows != null && cfgTreeView.Rows.Count > 1);
            // Reloads every account with no search word, as on first show.
            this.GridInitialize();
        }
        /// <summary>
        /// ツリーの検索欄でのエンターキー押下処理判定処理
        /// </summary>
        private void txtTreeSerchName_Enter(object sender, EventArgs e)
        {
            // Enter triggers the search only while the search box has focus.
            this.AcceptButton = btnTreeSerch;
        }

        /// <summary>
        /// ツリーの検索欄からのリーブ時処理判定処理
        /// </summary>
        private void txtTreeSerchName_Leave(object sender, EventArgs e)
        {
            // With no AcceptButton, Enter elsewhere clicks no button.
            this.AcceptButton = null;
        }

        /// <summary>
        /// ファイル操作エラーMSGBOX
        /// </summary>
        internal void showMessageBox(int compType, string dispName)
        {
            // Stays empty for any component type other than ACCOUNT or CAMPAIGN.
            string CompName = "";
            if (compType == (int)DBAccess.DTO.ComponentType.ACCOUNT)
            {
                // Both names come from the "Constant" display group through core.
                CompName = core.GetDisplayValue("Constant", "Account");
            }
            else if (compType == (int)DBAccess.DTO.ComponentType.CAMPAIGN)
            {
                CompName = core.GetDisplayValue("Constant", "Campaign");
            }
            // W0004 is formatted with {0} = dispName and {1} = the component name, which stays
            // empty for types other than ACCOUNT and CAMPAIGN. W0074 follows on a new line.
            core.MessageOut((string.Format("W_" + core.GetDisplayValue("Message", "W0004"), dispName, CompName) + Environment.NewLine + core.GetDisplayValue("Message", "W0074")), this);
        }

        #region privateメソッド
        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void GridInitialize()
        {
            //GridHeader
            cfgTreeView.Cols[0].Caption = "";
            // Column order must match the value array in SetGridView, because getAccountList reads
            // the ID from column 5 by index.
            this.cfgTreeView.Cols[1].Caption = CodeMasterDisplayValue.core.GetDisplayValue("AccountDownloadHeader", "accountName");
            // Every caption is read from the "AccountDownloadHeader" group, so each change of
            // language shows through here.
            cfgTreeView.Cols[2].Caption = CodeMasterDisplayValue.core.GetDisplayValue("AccountDownloadHeader", "accountStatusName");
            cfgTreeView.Cols[3].Caption = CodeMasterDisplayValue.core.GetDisplayValue("AccountDownloadHeader", "accountAmount");
            cfgTreeView.Cols[4].Caption = CodeMasterDisplayValue.core.GetDisplayValue("AccountDownloadHeader", "deliveryStatus");
            cfgTreeView.Cols[5].Caption = CodeMasterDisplayValue.core.GetDisplayValue("AccountDownloadHeader", "accountId");
            // Without OwnerDraw, cfgTreeView_OwnerDrawCell is not raised, and neither the ID mark
            // nor the grey rows appear.
            cfgTreeView.DrawMode = DrawModeEnum.OwnerDraw;


            // Called directly because the designer sets CancelButton to Cancel_ID_Button even
            // though tab 0 is selected at start. This call makes Esc match the open tab.
            tabControl1_SelectedIndexChanged(null, null);

            //アカウントデータの取得（DB直アク）
            DBConnectForDownloadAccount connect = new DBConnectForDownloadAccount();
            //検索ワードを設定せず、NULLで検索
            DBConnectForDownloadAccount.AccountInfoDto[] accounts = connect.GetAccounts((string)null);

            //グリッドにデータを展開する
            this.SetGridView(accounts);
            // Applies the checkbox's current state to the freshly loaded rows.
            SetRowStyleByAccountStatus(this.IsWithoutAccountStatusEnded);
        }

        /// <summary>
        /// アクティブなタブによりキャンセルボタンの振る舞いが変わるように修正
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every tab change and also once from GridInitialize.
            core.ServiceOperationErrorCodeList = new List<CoreLogic.ServiceOperationErrorCodeInfo>();

            //ツリー選択タブを開いているとき
            if (this.tabControl1.SelectedIndex.Equals(0))
            {
                // While tab 0 is open, Esc triggers the tree tab's end button, whose DialogResult
                // is Cancel.
                this.CancelButton = this.Cancel_Button;
            }
            //ID指定タブを開いているとき
            else
            {
                // Any index other than 0 means the ID tab, and Esc then triggers its end button.
                this.CancelButton = this.Cancel_ID_Button;
            }
        }

        /// <summary>
        /// 「終了済アカウントを非表示」チェックボックスの状態変更イベント
        /// </summary>
        /// <param name="sender">チェックボックス</param>
        /// <param name="e">チェックボックスの変更状況</param>
        private void chkExportEditDataOnly_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to chkWithoutAccountStatusEnded. For example, checking it hides ENDED rows,
            // and unchecking it shows every row again.
            this.SetRowStyleByAccountStatus(this.IsWithoutAccountStatusEnded);
        }

        /// <summary>
        /// グリッドにデータを展開するメソッド
        /// </summary>
        /// <param name="accounts">設定したいアカウントのデータ</param>
        private void SetGridView(DBConnectForDownloadAccount.AccountInfoDto[] accounts)
        {
            try
            {
                // Suspends redraw while rows are added. EndUpdate in the finally block restores it
                // even when a dictionary lookup throws.
                this.cfgTreeView.BeginUpdate();

                //GridViewの設定を行う
                this.cfgTreeView.AutoGenerateColumns = false;
                // Stretches the last column to fill the grid's remaining width.
                this.cfgTreeView.ExtendLastCol = true;
                // Clears earlier rows but keeps the header row.
                this.cfgTreeView.Rows.Count = 1;

                // Codes are looked up as strings, and a code missing from either dictionary
                // throws. A value of -1 is shown as blank instead of being looked up.
                var dicAccountStatus = CodeMaster.GetDictionaryGroupCodeMaster("AccountService.AccountStatus");             // "アカウントステータス"
                // Both dictionaries are fetched once for each fill, not once for each row.
                var dicSelectAccountUserStatus = CodeMaster.GetDictionaryGroupCodeMaster("SelectAccountUserStatus");  // "選択中アカウントユーザーステータス"

                // An empty array leaves only the header row. Unlike the search path, no message is
                // shown here.
                foreach (var account in accounts)
                {

                    // Values follow column order. The seventh, AccountStatusId, is read by column
                    // name for hiding and greying, and is unboxed with (int), while getAccountList
                    // unboxes the sixth with (long), so those boxed types must stay int and long.
                    // An AccountAmount of 0 shows "-", and 1234567 shows "1,234,567".
                    var arrayTreeValue = new object[]
                {
                    //グリッドの1列目にチェックボックスを対応させた
                    false,
                    account.AccountName,
                    account.AccountStatusId == -1 ? "" : dicAccountStatus[account.AccountStatusId.ToString()] ,
                    account.AccountAmount == 0 ? "-" : account.AccountAmount.ToString("#,###"),
                    account.DeliveryStatus == -1 ? "" : dicSelectAccountUserStatus[account.DeliveryStatus.ToString()],
                    account.AccountId,
                    account.AccountStatusId
                };

                // Appends one row whose cells take the array values in column order.
                this.cfgTreeView.AddItem(arrayTreeValue);
                }
            }
            finally
            {
                // Pairs with BeginUpdate above on every path.
                this.cfgTreeView.EndUpdate();
            }
        }

        /// <summary>
        /// Used only by cfgTreeView_OwnerDrawCell to change the drawn text. The cell value is left
        /// untouched.
        /// </summary>
        private string SwitchAccountID(string accountId)
        {
            // The mark is "*" under en-US and "★" otherwise. For example, "12345" accepted by
            // Editor.IsValidLargeAccount becomes "★12345", and other IDs pass through unchanged.
            string isStopSign = core.appCultureInfo.Name == "en-US" ? "*" : "★";

            // The culture check above runs even when the ID turns out not to qualify.
            if (!Editor.IsValidLargeAccount(accountId))
            {
                // IDs that are not accepted are drawn exactly as stored.
                return accountId;
            }
            return $"{isStopSign}{accountId}";
        }

        /// <summary>
        /// グリッドの行を指定のチェックボックスの状態に合わせ表示非表示を切り替える
        /// </summary>
        /// <param name="IsWithoutAccountStatusEnded"></param>
        private void SetRowStyleByAccountStatus(bool IsWithoutAccountStatusEnded)
        {
            // EndUpdate sits in finally so BeginUpdate and EndUpdate stay paired if a status cast
            // throws.
            this.cfgTreeView.BeginUpdate();
            // Visibility alone is changed here. Colouring happens in cfgTreeView_OwnerDrawCell.
            try
            {
                // Ended rows are hidden, not removed, so checkd and getAccountList still see them.
                for (int i = 1; i < this.cfgTreeView.Rows.Count; i++)
                {
                    // アカウントステータスが終了済アカウント以外のアカウントは表示
                    if (!IsWithoutAccountStatusEnded
                         || (int)this.cfgTreeView[i, "AccountStatusId"] != (int)CampaignEditor.DBAccess.DTO.AccountStatus.ENDED)
                    {
                        // Example: with the box unchecked, every row is shown. With it checked,
                        // only rows whose status is not ENDED are shown.
                        this.cfgTreeView.Rows[i].Visible = true;
                    }
                    // 終了済みのアカウントを非表示にする
                    else
                    {
                        // Its check value stays as it was, so a checked hidden row is still
                        // downloaded.
                        this.cfgTreeView.Rows[i].Visible = false;
                    }
                }
            }
            finally
            {
                this.cfgTreeView.EndUpdate();
            }
        }

        /// <summary>
        /// first grid checkbox check
        /// </summary>
        /// <returns></returns>
        private bool checkd()
        {
            // Stops at the first checked row, whether it is visible or hidden.
            for (int i = 1; i < this.cfgTreeView.Rows.Count; i++)
            {
                if (this.cfgTreeView[i, 0].Equals(true))
                {
                    return true;
                }
            }

            // Also returned when the grid has only its header row.
            return false;
        }
        /// <summary>
        /// checkboxがチェックされてるアカウントのリスト作成
        /// </summary>
        /// <returns></returns>
        private List<long> getAccountList()
        {
            // A new list on every call, so earlier selections do not carry over.
            List<long> AccountList = new List<long>();

            for (int i = 1; i < this.cfgTreeView.Rows.Count; i++)
            {
                if (this.cfgTreeView[i, 0].Equals(true))
                {
                    // Column 5 is reached by index, so the column order set in GridInitialize and
                    // SetGridView must stay fixed.
                    AccountList.Add((long)this.cfgTreeView[i, 5]);
                }
            }
            // Empty only when no row is checked, and btnGetLynksData_Click rules that case out
            // before calling this method.
            return AccountList;

        }

        /// <summary>
        /// グリッド内の各セルを描写する直前に発生するイベントを処理する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cfgTreeView_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // The grid that raised the event, which here is always cfgTreeView.
            var grid = sender as C1FlexGrid;

            // 「アカウントID」列の見出し行以外はマーク付きの文字列を出力し、「右中央」寄せにする
            if (grid.Cols[e.Col].Name == "accountId" && e.Row > 0)
            {
                // Only the drawn text changes; the cell keeps the numeric ID that getAccountList
                // reads.
                e.Text = SwitchAccountID(e.Text);
                // Only the ID column's body cells are right-aligned. The header keeps its own
                // alignment.
                e.Style.TextAlign = TextAlignEnum.RightCenter;
            }

            // 非表示項目は評価しない
            if (e.Col != 0 || e.Row == 0 || grid == null || !IsLoad)
            {
                // The row style is set only while column 0 of a data row is drawn, so it runs once
                // for each row each time the grid is painted.
                return;
            }

            // Ver.9.9.0 終了済アカウントはグレーアウト
            var accountStatusStyle = grid.Styles["servingAccount"];
            // Named styles are created on first use and reused on later draws.
            if (accountStatusStyle == null)
            {
                // Created on the first draw after loading and found by name on later draws.
                accountStatusStyle = grid.Styles.Add("servingAccount");
                accountStatusStyle.ForeColor = Color.Black;
            }

            var endedAccountStatusStyle = grid.Styles["endedAccount"];

            if (endedAccountStatusStyle == null)
            {
                endedAccountStatusStyle = grid.Styles.Add("endedAccount");
                // Grey text marks ENDED rows that stay visible while the checkbox is unchecked.
                endedAccountStatusStyle.ForeColor = Color.Gray;
            }

            // Unboxed as int, which works only because SetGridView stores AccountStatusId as an
            // int.
            var accountStatus = (int)grid[e.Row, "AccountStatusId"];
            if (accountStatus == (int)CampaignEditor.DBAccess.DTO.AccountStatus.ENDED)
            {
                // Applies to the whole row, not only to the cell being drawn.
                grid.Rows[e.Row].Style = endedAccountStatusStyle;
            }
            else
            {
                // Every non-ENDED row is set back to black, so a row whose status changes after a
                // refill loses any earlier grey.
                grid.Rows[e.Row].Style = accountStatusStyle;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, then lets the base
            // form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs and wires every event handler in this class. Sizes, positions and texts
        /// come from the form's resource file through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SS02_1));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel3 = new Panel();
            this.lblTreeSerchComponent = new Label();
            this.cmbTreeSerchComponent = new ComboBox();
            this.panel2 = new Panel();
            this.txtTreeSerchName = new TextBox();
            this.btnTreeSerch = new Button();
            this.panel1 = new Panel();
            this.btnUpdate = new Button();
            this.chkWithoutAccountStatusEnded = new CheckBox();
            this.btnAllChoice = new Button();
            this.btnCheckAllRelease = new Button();
            this.Cancel_Button = new Button();
            this.btnGetLynksData = new Button();
            this.cfgTreeView = new C1FlexGrid();
            this.pnlMessage = new Panel();
            this.lblMessage = new Label();
            this.tabPage2 = new TabPage();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.txtGetIDList = new TextBox();
            this.panel4 = new Panel();
            this.Cancel_ID_Button = new Button();
            this.btnGetIDLynksData = new Button();
            this.groupBox2 = new GroupBox();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel5 = new Panel();
            this.label3 = new Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.cfgTreeView)).BeginInit();
            this.pnlMessage.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            //
            // tableLayoutPanel2
            //
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cfgTreeView, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pnlMessage, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTreeSerch, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // panel3
            //
            this.panel3.Controls.Add(this.lblTreeSerchComponent);
            this.panel3.Controls.Add(this.cmbTreeSerchComponent);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            //
            // lblTreeSerchComponent
            //
            resources.ApplyResources(this.lblTreeSerchComponent, "lblTreeSerchComponent");
            this.lblTreeSerchComponent.Name = "lblTreeSerchComponent";
            //
            // cmbTreeSerchComponent
            //
            resources.ApplyResources(this.cmbTreeSerchComponent, "cmbTreeSerchComponent");
            this.cmbTreeSerchComponent.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTreeSerchComponent.FormattingEnabled = true;
            this.cmbTreeSerchComponent.Name = "cmbTreeSerchComponent";
            //
            // panel2
            //
            this.panel2.Controls.Add(this.txtTreeSerchName);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            //
            // txtTreeSerchName
            //
            resources.ApplyResources(this.txtTreeSerchName, "txtTreeSerchName");
            this.txtTreeSerchName.Name = "txtTreeSerchName";
            this.txtTreeSerchName.Enter += new EventHandler(this.txtTreeSerchName_Enter);
            this.txtTreeSerchName.Leave += new EventHandler(this.txtTreeSerchName_Leave);
            //
            // btnTreeSerch
            //
            resources.ApplyResources(this.btnTreeSerch, "btnTreeSerch");
            this.btnTreeSerch.Name = "btnTreeSerch";
            this.btnTreeSerch.UseVisualStyleBackColor = true;
            this.btnTreeSerch.Click += new EventHandler(this.btnTreeSerch_Click);
            //
            // panel1
            //
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.chkWithoutAccountStatusEnded);
            this.panel1.Controls.Add(this.btnAllChoice);
            this.panel1.Controls.Add(this.btnCheckAllRelease);
            this.panel1.Controls.Add(this.Cancel_Button);
            this.panel1.Controls.Add(this.btnGetLynksData);
            this.panel1.Name = "panel1";
            //
            // btnUpdate
            //
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            //
            // chkWithoutAccountStatusEnded
            //
            resources.ApplyResources(this.chkWithoutAccountStatusEnded, "chkWithoutAccountStatusEnded");
            this.chkWithoutAccountStatusEnded.Name = "chkWithoutAccountStatusEnded";
            this.chkWithoutAccountStatusEnded.UseVisualStyleBackColor = false;
            this.chkWithoutAccountStatusEnded.CheckedChanged += new EventHandler(this.chkExportEditDataOnly_CheckedChanged);
            //
            // btnAllChoice
            //
            resources.ApplyResources(this.btnAllChoice, "btnAllChoice");
            this.btnAllChoice.Name = "btnAllChoice";
            this.btnAllChoice.UseVisualStyleBackColor = true;
            this.btnAllChoice.Click += new EventHandler(this.btnAllChoice_Click);
            //
            // btnCheckAllRelease
            //
            resources.ApplyResources(this.btnCheckAllRelease, "btnCheckAllRelease");
            this.btnCheckAllRelease.Name = "btnCheckAllRelease";
            this.btnCheckAllRelease.UseVisualStyleBackColor = true;
            this.btnCheckAllRelease.Click += new EventHandler(this.btnCheckAllRelease_Click);
            //
            // Cancel_Button
            //
            resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
            //
            // btnGetLynksData
            //
            resources.ApplyResources(this.btnGetLynksData, "btnGetLynksData");
            this.btnGetLynksData.Name = "btnGetLynksData";
            this.btnGetLynksData.Click += new EventHandler(this.btnGetLynksData_Click);
            //
            // cfgTreeView
            //
            this.cfgTreeView.AllowDragging = AllowDraggingEnum.None;
            resources.ApplyResources(this.cfgTreeView, "cfgTreeView");
            this.cfgTreeView.FocusRect = FocusRectEnum.None;
            this.cfgTreeView.Name = "cfgTreeView";
            this.cfgTreeView.Rows.Count = 1;
            this.cfgTreeView.Rows.DefaultSize = 24;
            this.cfgTreeView.SelectionMode = SelectionModeEnum.Row;
            this.cfgTreeView.StyleInfo = resources.GetString("cfgTreeView.StyleInfo");
            this.cfgTreeView.VisualStyle = VisualStyle.Office2010Blue;
            this.cfgTreeView.OwnerDrawCell += new OwnerDrawCellEventHandler(this.cfgTreeView_OwnerDrawCell);
            this.cfgTreeView.KeyDown += new KeyEventHandler(this.cfgTreeView_KeyDown);
            this.cfgTreeView.MouseClick += new MouseEventHandler(this.cfgTreeView_MouseClick);
            //
            // pnlMessage
            //
            resources.ApplyResources(this.pnlMessage, "pnlMessage");
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Name = "pnlMessage";
            //
            // lblMessage
            //
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            //
            // tabPage2
            //
            this.tabPage2.BackColor = Color.Transparent;
            this.tabPage2.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            //
            // tableLayoutPanel3
            //
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.txtGetIDList, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            //
            // txtGetIDList
            //
            this.txtGetIDList.AcceptsTab = true;
            resources.ApplyResources(this.txtGetIDList, "txtGetIDList");
            this.txtGetIDList.Name = "txtGetIDList";
            //
            // panel4
            //
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.Cancel_ID_Button);
            this.panel4.Controls.Add(this.btnGetIDLynksData);
            this.panel4.Name = "panel4";
            //
            // Cancel_ID_Button
            //
            resources.ApplyResources(this.Cancel_ID_Button, "Cancel_ID_Button");
            this.Cancel_ID_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_ID_Button.Name = "Cancel_ID_Button";
            this.Cancel_ID_Button.Click += new EventHandler(this.Cancel_ID_Button_Click);
            //
            // btnGetIDLynksData
            //
            resources.ApplyResources(this.btnGetIDLynksData, "btnGetIDLynksData");
            this.btnGetIDLynksData.Name = "btnGetIDLynksData";
            this.btnGetIDLynksData.Click += new EventHandler(this.btnGetIDLynksData_Click);
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            //
            // textBox2
            //
            this.textBox2.AcceptsTab = true;
            this.textBox2.BackColor = Color.White;
            this.textBox2.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.TabStop = false;
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // panel5
            //
            this.panel5.Controls.Add(this.label3);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            //
            // SS02_1
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel_ID_Button;
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SS02_1";
            this.Shown += new EventHandler(this.SS02_1_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.cfgTreeView)).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
