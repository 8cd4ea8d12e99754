/*
 * Runs a CSV export on a background task while this form shows its progress. When the form is
 * shown, the progress bar maximum is set to the campaign count and a fresh ProcessStateExport is
 * created. A 250 ms timer then copies that state into the label and bar. The task runs the export
 * through a CsvExportExecuter that shares the same state object and cancellation token. A
 * continuation on the UI thread stops the timer, deletes the output file on cancel or exception,
 * shows a message, stores ExportResult and closes the form. Closing is refused while ExportResult
 * is Processing and is turned into a cancel request instead.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using CampaignEditor.SSForm;
using CampaignEditor.UI.Controls;
using System.IO;
using System.Timers;
using System.Threading.Tasks;
using CampaignEditor.UI;

using ResultCode = CampaignEditor.LanlaDor.ResultCode;

namespace CampaignEditor.SSForm.CSV
{
    public partial class frmCsvExportProgress : BaseForm
    {
        #region 特性

        public CsvExportParameter csvExportParameter { get; set; }
        public ResultCode ExportResult { get; set; }
        /// <summary>
        /// Shared by the cancel button, FormClosing and the executer. It is never reset, so once it
        /// is cancelled, later clicks or close attempts do not cancel again.
        /// </summary>
        public CancellationTokenSource cts = new CancellationTokenSource(); //キャンセル用

        #endregion

        #region 初期化

        /// <param name="core">処理ロジック</param>
        /// <param name="csvExportParameter">パラメータ情報</param>
        internal frmCsvExportProgress(CoreLogic core, CsvExportParameter csvExportParameter)
        {
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;
            this.Core = core;
            this.csvExportParameter = csvExportParameter;
            // Processing is the value that makes FormClosing refuse to close. It stays until the
            // continuation stores the real result.
            this.ExportResult = ResultCode.Processing;
        }
        #endregion

        #region キャンセル

        /// <summary>
        /// キャンセル処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            if (cts.IsCancellationRequested == false)
            {
                DoCancel();
            }
        }

        #endregion

        #region 画面制御
        /// <summary>
        /// 画面更新
        /// </summary>
        /// <param name="processState">処理状況</param>
        public void InvokeUpdateLabel(ProcessStateExport processState)
        {
            if (this.InvokeRequired)
            {
                // The polling timer raises Elapsed on a thread-pool thread, so the controls are
                // updated through Invoke, which blocks that thread until the update is done.
                this.Invoke(new Action<ProcessStateExport>(p => this.UpdateLabel(p)), processState);
            }
            else
            {
                UpdateLabel(processState);
            }
        }

        private void InitLabel(int campaignIdCount)
        {
            // The bar's Value is set from the "CampaignCnt" total, which has to stay within
            // 0..Maximum. With 3 campaigns, totals 0 through 3 are valid.
            progAllProcess.Maximum = campaignIdCount;
        }

        /// <summary>
        /// ラベル更新
        /// </summary>
        /// <param name="processState">処理状況</param>
        private void UpdateLabel(ProcessStateExport processState)
        {
            lblCampaignName.Text = processState.ProcCampaignName;
            // Refresh repaints at once rather than waiting for the message loop.
            progAllProcess.Value = processState["CampaignCnt"].Total;
            Refresh();
        }

        #endregion

        #region CSV出力

        /// <summary>
        /// 出力実行処理
        /// </summary>
        /// <param name="cts"></param>
        private ResultCode DoExport(CancellationTokenSource cts)
        {
            // The executer gets the same processState instance that the timer reads, so its
            // progress shows up in the polling.
            using (var exec = new CsvExportExecuter(csvExportParameter, processState))
            {
                var exportCode = exec.DoExport(cts);
                // Copies the executer's final state into the parameter object before the executer
                // is disposed.
                csvExportParameter.ProcessState = exec.processState;
                return exportCode;
            }
        }

        /// <summary>
        /// 出力済ファイル削除
        /// </summary>
        private void DeleteExportFileByCancel()
        {
            DeleteExportFile(csvExportParameter.OutputFileName);
        }

        /// <summary>
        /// 出力済ファイルを削除する。
        /// </summary>
        /// <param name="fileName"></param>
        private void DeleteExportFile(string fileName)
        {
            var delFile = new FileInfo(fileName);
            if (delFile.Exists)
            {
                delFile.Delete();
            }
        }

        #endregion

        /// <summary>
        /// 処理開始
        /// </summary>
        /// <returns></returns>
        public ResultCode ShowContext()
        {
            try
            {
                // Cleared in finally even when an exception leaves the method; the continuation
                // clears it again.
                Editor.IsProcessing = true;
                //実行
                return DoExport(cts);
            }
            catch (UnauthorizedAccessException)
            {
                // An access denial becomes Unauthorized, which the continuation handles like a
                // normal end through its else branch.
                return ResultCode.Unauthorized;
            }
            finally
            {
                Editor.IsProcessing = false;
            }

        }

        /// <summary>
        /// 画面表示時に抽出を実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCsvExportProgress_Shown(object sender, EventArgs e)
        {
            InitLabel(csvExportParameter.CampaignIdList.Count);
            PollingStart();
            // The UI thread's cultures are captured here and reapplied inside the task, so the
            // export runs under the same culture settings as the UI.
            var mainThreadCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var uiMainThreadCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // The export runs off the UI thread. The continuation is scheduled on the UI
            // synchronization context so it can touch the controls.
            var task = Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = mainThreadCulture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = uiMainThreadCulture;
                return ShowContext();
            }).ContinueWith((t) =>
            {
                //ポーリング用タイマーを終了する
                pollingTimer.Stop();
                //処理結果
                if (t.Result == ResultCode.Cancel)
                {
                    //中断時のメッセージ表示
                    DeleteExportFileByCancel();
                    // On cancel, the partly written output file is deleted before message I0008 is
                    // shown.
                    ExportMessageBox("Message", "I0008");
                }
                else if (t.Result == ResultCode.Exception)
                {
                    // On an Exception result, the output file is also deleted, and message E0001
                    // is shown.
                    DeleteExportFileByCancel();
                    //システムエラーメッセージ
                    ExportMessageBox("Message", "E0001");
                }
                else
                {
                    //強制的にラベルへ反映
                    UpdateLabel(processState);

                    // 強制的にラベル反映を行うため、ボタンの使用可否は正常終了時のみ行う
                    EnabledButton(btnCancel, false);
                }

                // ExportResult has to change from Processing before Close; otherwise FormClosing
                // would cancel the close.
                this.ExportResult = t.Result;
                Editor.IsProcessing = false;
                this.Close();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// ポーリングタイマーから呼び出すメソッド
        /// 進捗状況のラベルを更新する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GetExportProgress(object sender, EventArgs e)
        {
            // Called on a timer thread every 250 ms, so it goes through the Invoke path.
            InvokeUpdateLabel(processState);
        }

        /// <summary>
        /// ポーリングの開始
        /// </summary>
        private void PollingStart()
        {
            // A new state is created on each show and displayed once immediately at its starting
            // values.
            processState = new ProcessStateExport();
            UpdateLabel(processState);

            pollingTimer = new System.Timers.Timer();
            pollingTimer.Elapsed += new ElapsedEventHandler(GetExportProgress);
            pollingTimer.Interval = 250;
            pollingTimer.Start();
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="code"></param>
        /// <param name="id"></param>
        private void ExportMessageBox(string code, string id)
        {
            // Shows the message with only an OK button and no icon.
            Core.Message(code, id, this, MessageBoxButtons.OK, (int)MessageBoxIcon.None);
        }

        /// <summary>
        /// ボタンの使用可否を設定する
        /// </summary>
        /// <param name="btn">対象ボタン</param>
        /// <param name="btnEnabled">true：使用可能 false：使用不可能</param>
        private void EnabledButton(Button btn, bool btnEnabled)
        {
            btn.Enabled = btnEnabled;
        }

        /// <summary>
        /// フォームクローズイベント　
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCsvExportProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the export runs, the close request is cancelled and converted into a
            // cancellation request. The form actually closes later from the continuation.
            if (ExportResult == ResultCode.Processing)
            {
                e.Cancel = true;
                if (cts.IsCancellationRequested == false)
                {
                    DoCancel();
                }
            }
        }

        /// <summary>
        /// キャンセル実行
        /// </summary>
        private void DoCancel()
        {
            // Cancel only signals the token, and the export has to observe it. The button is
            // disabled so the request cannot be repeated.
            cts.Cancel();
            btnCancel.Enabled = false;
        }
    }
}
