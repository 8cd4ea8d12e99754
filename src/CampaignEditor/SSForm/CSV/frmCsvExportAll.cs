/*
 * Runs a CSV export of every given account on a worker task and shows its progress in a small
 * dialog. Shown starts a 250 ms timer and a task. The task reads each account's campaign IDs from
 * its SQLite database, exports the campaigns with CsvExportExecuter, then exports eight component
 * types into a per-account timestamped folder. While that runs, the worker replaces ProcessState
 * and ProcessAccount, and the timer reads them on another thread to redraw the labels and bar
 * through Invoke. When the task ends, a continuation on the UI thread shows the result message and
 * closes the dialog. On cancel it first deletes the folders created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using CampaignEditor.Common;
using static CampaignEditor.Common.CsvExport;
using CampaignEditor.CSV;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using GalaSoft.MvvmLight;

using ResultCode = CampaignEditor.LanlaDor.ResultCode;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// CSV出力進捗画面クラス。
    /// </summary>
    public class frmCsvExportAll : BaseForm
    {
        /// <summary>メディエータークラス</summary>
        internal CoreLogic Core;
        /// <summary>ポーリングタイマ</summary>
        internal System.Timers.Timer pollingTimer;
        /// <summary>進捗進行状態</summary>
        internal ProcessStateExport ProcessState;
        /// <summary>出力項目</summary>
        internal string sfileName = CampaignEditor.Common.CsvExport.Const.FILENAME.ComponentAllIdentifier + ".csv";
        /// <summary>アカウント情報</summary>
        internal Dictionary<long, string> Accounts;

        /// <summary>
        /// Account being exported now, replaced by DoExport at the start of each account and read
        /// by UpdateLabel on the UI thread; stays null until the first account starts.
        /// </summary>
        internal Account ProcessAccount;
        /// <summary>
        /// Last account Index seen by UpdateLabel, with the bar value captured when that index
        /// changed.
        /// </summary>
        internal int intProcessAccount = 0;
        internal int intprogAllProcess = 0;
        /// <summary>
        /// Cumulative bar percentages reached at the end of each component stage of the current
        /// account; each stage adds one step share to the previous stage's value, so the next stage
        /// can start from it.
        /// </summary>
        internal decimal dQuickLinks = 0;
        internal decimal dCallExtensions = 0;
        internal decimal dCalloutText = 0;
        internal decimal dStructuredSnippet = 0;
        internal decimal dAccountShared = 0;
        internal decimal dSharedCriterion = 0;
        internal decimal dPageFeed = 0;

        /// <summary>
        /// Designer controls created in InitializeComponent: stage label, cancel button, overall
        /// bar and the account name/position label.
        /// </summary>
        private System.Windows.Forms.Label lblCampaignName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar progAllProcess;
        private System.Windows.Forms.Label accountInfo;

        /// <summary>
        /// Per-account data shown in the dialog; Index is the zero-based position in Accounts,
        /// assigned in DoExport's loop.
        /// </summary>
        internal class Account
        {
            internal long AccountId { get; set; }
            internal string AccountName { get; set; }
            internal int CampaignCount { get; set; }
            internal int Index { get; set; }
        }
        /// <summary>キャンセルトークン</summary>
        public CancellationTokenSource cts = new CancellationTokenSource();
        /// <summary>
        /// 結果コード
        /// </summary>
        public ResultCode ExportResult
        {
            get;
            set;
        }
        /// <summary>
        /// 出力先ディレクトリ
        /// </summary>
        internal string OutputDirectory
        {
            get;
            set;
        }
        /// <summary>
        /// Output folder paths built by DoExport, one per account, added before the folder is
        /// created; DeleteExportFileByCancel removes them all on cancel.
        /// </summary>
        public List<string> accountList
        {
            get;
            set;
        }
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        internal frmCsvExportAll(CoreLogic core, string outputDirectory, Dictionary<long, string> accounts)
        {
            // InitializeComponent wires Cancel_Button_Click, FormClosing and Shown, so the export
            // starts only when the dialog is first shown.
            this.InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;
            this.Core = core;
            this.OutputDirectory = outputDirectory;
            this.Accounts = accounts;
            // Processing makes FormClosing refuse to close until the continuation in Shown stores
            // the real result.
            this.ExportResult = ResultCode.Processing;
        }
        /// <summary>
        /// キャンセルボタンクリック時のイベントハンドラ。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // Cancellation is one-way, so repeat clicks after the first do nothing.
            if (!this.cts.IsCancellationRequested)
            {
                this.DoCancel();
            }
        }

        /// <summary>　
        /// 進捗ラベル更新メソッドを実行し、
        /// 各画面項目を更新する。
        /// </summary>
        /// <param name="processState">進捗進行状態</param>
        public void InvokeUpdateLabel(ProcessStateExport processState)
        {
            // The polling timer is a System.Timers.Timer, whose Elapsed runs on a thread-pool
            // thread, so control updates are sent to the UI thread with a blocking Invoke.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<ProcessStateExport>(this.UpdateLabel), new object[] { processState });
            }
            else
            {
                this.UpdateLabel(processState);
            }
        }

        /// <summary>
        /// 進捗ラベルを更新
        /// </summary>
        /// <param name="processState">進捗進行状態</param>
        private void UpdateLabel(ProcessStateExport processState)
        {
            
            // With no account started, such as the first call from PollingStart, only Refresh
            // runs.
            if (ProcessAccount != null)
            {

                // Index is zero-based, so the first of two accounts shows as (0/2).
                this.accountInfo.Text = $"{ProcessAccount.AccountName}({ProcessAccount.Index}/{Accounts.Count})";

                this.lblCampaignName.Text = processState.ProcCampaignName;

                if (ProcessAccount.Index != intProcessAccount)
                {
                    intProcessAccount = ProcessAccount.Index;
                    intprogAllProcess = this.progAllProcess.Value;
                }
                

                // Share of the bar for accounts already finished: with 2 accounts and Index 1 this
                // is 100*1/2 = 50.
                decimal dAccountPart = ProcessAccount.Index == 0 ? 0 : 100 * ((decimal)ProcessAccount.Index / Accounts.Count);

                // Each account has nine equal steps (the campaign export and eight component steps)
                // worth 100/(Count*9) each, so with 2 accounts one step is about 5.56. This step
                // share applies only while one of the eight component steps is running. During the
                // campaign export it is 0.
                decimal dComponentPart = (ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "QuickLinks")
                    && ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "CallExtensions")
                    && ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "CalloutText")
                    && ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "StructuredSnippet")
                    && ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "AccountShared")
                    && ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "SharedCriterion")
                    && ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "PageFeed")
                    && ProcessState.ProcCampaignName != CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "Labels")) ? 0 : 100 * (1m / (Accounts.Count * 9));

                // The campaign export fills one step share in proportion to the campaigns done.
                // With 2 accounts, 10 campaigns and 5 done, this is about 5.56*5/10 = 2.78.
                // CampaignCount starts at int.MaxValue until the real count is read, so the ratio
                // stays near 0 and never divides by zero.
                decimal dCampaignPart = processState["CampaignCnt"].Total == 0 ? 0 : 100 * (1m / (Accounts.Count * 9) * (decimal)processState["CampaignCnt"].Total / ProcessAccount.CampaignCount);
                               

                // Each component stage draws its step share plus the previous stage's cumulative
                // value, then stores the new total for the next stage. With 2 accounts a step is
                // about 5.56, and if the campaign part is one full step, QuickLinks shows 11.11
                // and Labels shows 50 for the first account. The cast truncates to int, and the
                // value must stay within 0 to Maximum (100).
                if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "QuickLinks"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dCampaignPart + dAccountPart);
                    dQuickLinks = dComponentPart;
                }
                else if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "CallExtensions"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dQuickLinks + dCampaignPart + dAccountPart);
                    dCallExtensions = dComponentPart + dQuickLinks;
                }
                else if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "CalloutText"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dCallExtensions + dCampaignPart + dAccountPart);
                    dCalloutText = dComponentPart + dCallExtensions;
                }
                else if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "StructuredSnippet"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dCalloutText + dCampaignPart + dAccountPart);
                    dStructuredSnippet = dComponentPart + dCalloutText;
                }
                else if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "AccountShared"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dStructuredSnippet + dCampaignPart + dAccountPart);
                    dAccountShared = dComponentPart + dStructuredSnippet;
                }
                else if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "SharedCriterion"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dAccountShared + dCampaignPart + dAccountPart);
                    dSharedCriterion = dComponentPart + dAccountShared;
                }
                else if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "PageFeed"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dSharedCriterion + dCampaignPart + dAccountPart);
                    dPageFeed = dComponentPart + dSharedCriterion;
                }
                else if (ProcessState.ProcCampaignName == CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "Labels"))
                {
                    this.progAllProcess.Value = (int)(dComponentPart + dPageFeed + dCampaignPart + dAccountPart);
                }
                else
                {
                    // No component stage name matched, so only finished accounts plus campaign
                    // progress are shown.
                    this.progAllProcess.Value = (int)(dAccountPart + dCampaignPart);
                }

                

            }
            // Refresh forces a repaint even when no account is active yet.
            this.Refresh();
        }
        /// <summary>
        /// CSV出力処理
        /// </summary>
        /// <param name="cts">キャンセルトークン</param>
        private ResultCode DoExport(CancellationTokenSource cts)
        {
            // Start from Success. A failed step stores its code and later steps keep going, except
            // a campaign DbError, which ends the run at once.
            ResultCode retVal = ResultCode.Success;
            accountList = new List<string>();
            var i = 0;
            foreach (var account in Accounts)
            {
                // A fresh state per account restarts the CampaignCnt progress; the timer reads
                // this field from the UI thread while the worker replaces it.
                ProcessState = new ProcessStateExport();

                List<long> campaignIds = new List<long>();
                long accountId = account.Key;
                // CampaignCount starts at int.MaxValue and is set to the real count only after the
                // campaign IDs are read.
                ProcessAccount = new Account() { AccountId = account.Key, AccountName = account.Value, CampaignCount = int.MaxValue, Index = i++  };
                // Folder name is the account ID plus a second-resolution local timestamp, e.g.
                // 123_20240101120000, under the chosen output directory.
                string outputDir = Path.Combine(OutputDirectory, accountId + "_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                accountList.Add(outputDir);
                // Each account has its own SQLite database; it is opened only to list the campaign
                // IDs and is disposed before any files are written.
                using (var sqliteConnection = SSDbConnection.CreateConnection(accountId))
                {
                    using (var sqliteCommand = sqliteConnection.CreateCommand())
                    {
                        sqliteConnection.Open();
                        sqliteCommand.CommandText = "SELECT campaignId FROM CampaignEntities;";
                        using (var sqliteDataReader = sqliteCommand.ExecuteReader())
                        {
                            while (sqliteDataReader.Read())
                            {
                                campaignIds.Add(Convert.ToInt64(sqliteDataReader[0]));
                            }
                        }
                    }
                }
                ProcessAccount.CampaignCount = campaignIds.Count();

                // The campaign CSV is named with the account ID prefixed to the fixed
                // component-all file name, inside the account folder.
                string csvPath = Path.Combine(outputDir, accountId + "_" + sfileName);
                if (Directory.Exists(outputDir) == false)
                {
                    Directory.CreateDirectory(outputDir);
                }
                // The executer receives the current ProcessState and the campaign ID list and
                // writes the campaign CSV to csvPath.
                using (var frm1 = new CsvExportExecuter(new CsvExportParameter(true, false, false, accountId, account.Value, campaignIds, csvPath, true), ProcessState))
                {
                    ResultCode campaignResult = frm1.DoExport(cts);
                    if (campaignResult != ResultCode.Success)
                    {
                        retVal = campaignResult;
                    }
                    // Takes the executer's state object so the timer keeps reading the counts that
                    // the executer updated.
                    ProcessState = frm1.processState;
                    // A database error in the campaign export skips the component exports and all
                    // remaining accounts.
                    if (campaignResult == ResultCode.DbError)
                    {
                        return retVal;
                    }
                }
                // Each component step checks for cancellation first, then sets the stage name so
                // the UI shows the running stage, then exports. A nonzero return marks DbError,
                // but later steps still run.
                try
                {
                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "QuickLinks");
                    var BUCSV = new CampaignEditor.CSV.BackUpCsvExportEntities();
                    if (BUCSV.Export(ComponentType.FEEDITEM_QUICKLINK, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }

                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "CallExtensions");
                    if (BUCSV.Export(ComponentType.FEEDITEM_PHONE, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }

                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "CalloutText");
                    if (BUCSV.Export(ComponentType.FEEDITEM_CALLOUTTEXT, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }
                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "StructuredSnippet");
                    if (BUCSV.Export(ComponentType.StructuredSnippet, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }
                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "AccountShared");
                    if (BUCSV.Export(ComponentType.ACCOUNT_SHARED, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }

                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "SharedCriterion");
                    if (BUCSV.Export(ComponentType.SHARED_CRITERION, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }

                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "PageFeed");
                    if (BUCSV.Export(ComponentType.PageFeed, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }

                    cts.Token.ThrowIfCancellationRequested();
                    ProcessState.ProcCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("CsvExportOutputStatus", "Labels");
                    if (BUCSV.Export(ComponentType.LABEL, outputDir, accountId) != 0)
                    {
                        retVal = ResultCode.DbError;
                    }

                }
                catch (OperationCanceledException)
                {
                    // ThrowIfCancellationRequested between steps lands here, so cancel takes
                    // effect only at step boundaries, not inside a running export.
                    retVal = ResultCode.Cancel;
                }

            }
            return retVal;
        }

        /// <summary>
        /// Removes every folder recorded in accountList, including those of accounts that finished
        /// before cancel.
        /// </summary>
        private void DeleteExportFileByCancel()
        {
            foreach (var folderName in accountList)
            {
                DeleteExportFile(folderName);
            }
        }

        private void DeleteExportFile(string folderName)
        {
            // The folder may not exist yet if cancel came before it was created, hence the Exists
            // check; Delete(true) removes it recursively with its files.
            var outputDir = new DirectoryInfo(folderName);
            if (outputDir.Exists == true)
            {
                outputDir.Delete(true);
            }
        }

        /// <summary>
        /// 画面表示時処理。
        /// </summary>
        /// <returns>結果コード</returns>
        public ResultCode ShowContext()
        {
            // Runs on the worker task. UnauthorizedAccessException becomes AccessError and any
            // other exception becomes DbError, so the task always returns a code instead of
            // faulting.
            try
            {
                // Editor.IsProcessing is held true for the whole export and reset in finally,
                // whatever the outcome.
                Editor.IsProcessing = true;
                return this.DoExport(this.cts);
            }
            catch (UnauthorizedAccessException)
            {
                return ResultCode.AccessError;
            }
            catch (Exception)
            {
                return ResultCode.DbError;
            }
            finally
            {
                Editor.IsProcessing = false;
            }
        }

        /// <summary>
        /// 画面描画時処理。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">イベント</param>
        private void frmCsvExportProgress_Shown(object sender, EventArgs e)
        {
            // Maximum 100 matches the percentage values UpdateLabel computes.
            this.progAllProcess.Maximum = 100;
            this.PollingStart();

            // Captures the UI thread's culture and UI culture and applies them to the worker
            // thread before the export runs there.
            var currentCulture = Thread.CurrentThread.CurrentCulture;
            var currentUiCulture = Thread.CurrentThread.CurrentUICulture;

            Task.Factory.StartNew<ResultCode>(() =>
            {
                Thread.CurrentThread.CurrentCulture = currentCulture;
                Thread.CurrentThread.CurrentUICulture = currentUiCulture;
                return this.ShowContext();
            }).ContinueWith((t) =>
            {
                // Stops polling first so no timer callback updates the labels while the result is
                // handled.
                this.pollingTimer.Stop();

                // On cancel, the partial output folders are deleted before the message is shown.
                if (t.Result == ResultCode.Cancel)
                {
                    DeleteExportFileByCancel();
                    this.ExportMessageBox("Message", "I0008");
                }
                else if (t.Result == ResultCode.AccessError)
                {
                    this.ExportMessageBox("Message", "W0168");
                }
                else if (t.Result == ResultCode.DbError)
                {
                    this.ExportMessageBox("Message", "E0001");
                }
                else
                {
                    // Success or any other code: draws the final state once more on the UI thread
                    // and disables Cancel.
                    this.UpdateLabel(ProcessState);
                    this.EnabledButton(this.btnCancel, false);
                }
                // Storing the result before Close changes ExportResult from Processing, so
                // FormClosing lets this close go through.
                this.ExportResult = t.Result;
                if (t.Result == ResultCode.Success)
                {
                    // Only a full success opens Explorer on the parent output directory.
                    System.Diagnostics.Process.Start("EXPLORER.EXE", OutputDirectory);
                }

                Editor.IsProcessing = false;

                // Runs on the UI thread because the continuation uses the Shown handler's
                // synchronization context.
                this.Close();

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        /// <summary>
        /// 経過情報の画面更新処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">イベント</param>
        private void GetExportProgress(Object sender, EventArgs e)
        {
            // Runs on a timer thread each tick; passes the current ProcessState to
            // InvokeUpdateLabel.
            this.InvokeUpdateLabel(ProcessState);
        }

        /// <summary>
        /// 経過情報取得開始(ポーリング開始)
        /// </summary>
        private void PollingStart()
        {
            // A placeholder state lets the first UpdateLabel and early ticks run before DoExport
            // assigns its own.
            this.ProcessState = new ProcessStateExport();
            this.UpdateLabel(ProcessState);
            this.pollingTimer = new System.Timers.Timer();
            this.pollingTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.GetExportProgress);
            // Polls four times a second; the timer runs until the continuation stops it.
            this.pollingTimer.Interval = 250.0;
            this.pollingTimer.Start();
        }

        /// <summary>
        /// メッセージボックス表示
        /// </summary>
        /// <param name="code">アセンブリコード</param>
        /// <param name="id">メッセージID</param>
        private void ExportMessageBox(string code, string id)
        {
            // Shows the message identified by code and ID through CoreLogic, with this dialog as
            // owner and an OK button.
            this.Core.Message(code, id, this, MessageBoxButtons.OK);
        }

        /// <summary>
        /// 各ボタンの可/不可処理
        /// </summary>
        /// <param name="btn">Button</param>
        /// <param name="btnEnabled">ボタンの可不可</param>
        private void EnabledButton(Button btn, Boolean btnEnabled)
        {
            // Sets the button's Enabled state; called from the UI thread in the continuation.
            btn.Enabled = btnEnabled;
        }

        /// <summary>
        /// 画面クローズ時処理(キャンセルする)
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">イベント</param>
        private void frmCsvExportProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            //finallyでクローズされるときは処理しない
            if (this.ExportResult == ResultCode.Processing)
            {
                // While the export runs, the close is refused and turned into a cancel request.
                // The continuation then closes the dialog after cleanup.
                e.Cancel = true;

                //ユーザー操作で進捗画面をクローズした場合
                if (!this.cts.IsCancellationRequested)
                {
                    this.DoCancel();
                }
            }
        }

        /// <summary>
        /// 進捗画面キャンセル操作
        /// </summary>
        private void DoCancel()
        {
            // Signals the token checked in DoExport and passed to the campaign executer; the
            // button is disabled so the request is made once.
            this.cts.Cancel();
            this.btnCancel.Enabled = false;
        }

        /// <summary>
        /// Builds the four controls from the form's resources and makes the dialog a fixed-size
        /// window with no minimize or maximize box that does not appear in the taskbar, with the
        /// wait cursor on. It also wires the cancel click, FormClosing and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCsvExportAll));
            this.lblCampaignName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progAllProcess = new System.Windows.Forms.ProgressBar();
            this.accountInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCampaignName
            // 
            resources.ApplyResources(this.lblCampaignName, "lblCampaignName");
            this.lblCampaignName.Name = "lblCampaignName";
            this.lblCampaignName.UseWaitCursor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.UseWaitCursor = true;
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // progAllProcess
            // 
            resources.ApplyResources(this.progAllProcess, "progAllProcess");
            this.progAllProcess.MarqueeAnimationSpeed = 10;
            this.progAllProcess.Name = "progAllProcess";
            this.progAllProcess.UseWaitCursor = true;
            // 
            // accountInfo
            // 
            resources.ApplyResources(this.accountInfo, "accountInfo");
            this.accountInfo.Name = "accountInfo";
            this.accountInfo.UseWaitCursor = true;
            // 
            // frmCsvExportAll
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accountInfo);
            this.Controls.Add(this.progAllProcess);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCampaignName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCsvExportAll";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.UseWaitCursor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCsvExportProgress_FormClosing);
            this.Shown += new System.EventHandler(this.frmCsvExportProgress_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
