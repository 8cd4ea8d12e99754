/*
 * Runs a download for the accounts in dlParams on a BackgroundWorker and shows its progress until
 * it finishes. The worker's Downloader and this form share one ProcessState: the Downloader fills
 * it in from the worker thread, and a 250 ms UI timer reads it to redraw the count labels, the
 * progress bar and the elapsed time. Cancellation goes through one CancellationTokenSource that is
 * passed to the Downloader. The Cancel button, Alt+F4 and a task-manager close all signal it. When
 * the worker ends, the completion handler turns the ResultCode into a message and a DialogResult,
 * restores the editor screen's state, and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.LanlaDor;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Task;
using CampaignEditor.Mediator;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Properties;
using System.Collections.Generic;

namespace CampaignEditor.SSForm.LynksDownload {

    public partial class SS02_2 : BaseForm {
        /// <summary>
        /// Gives access to messages, database access and the account-tree screen (ss03_1), which
        /// this form locks while downloading and unlocks when done.
        /// </summary>
        private CoreLogic core;

        private const string DOWNLOAD_ELAPSED_TIME_FORMAT = "{0:00}:{1:00}:{2:00}";

        /// <summary>
        /// Holds the accounts to download. Load marks each one as synchronizing, and a successful
        /// completion rebuilds each one's tree status.
        /// </summary>
        private DownloadSelector dlParams;
        /// <summary>
        /// StartDownloadProcess sets this in Load. UpdateProgress subtracts it from the current
        /// time on every tick.
        /// </summary>
        private DateTime downloadStartTime;

        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so UpdateProgress can write to controls
        /// directly. The completion handler disposes it.
        /// </summary>
        private System.Windows.Forms.Timer PollingTimer;
        /// <summary>
        /// Created in Load before the worker starts and handed to the Downloader, which updates it
        /// while this form only reads it. It is null until Load runs.
        /// </summary>
        private ProcessState ProcessState;//ダウンロード経過（画面表示用）
        /// <summary>
        /// Created in the constructor so it exists before any cancel path can call Cancel. The
        /// Downloader receives the same instance and watches it.
        /// </summary>
        private System.Threading.CancellationTokenSource cts;

        public bool IsFirst { get; set; }

        /// <summary>
        /// Assigned inside DoWork. The completion handler reads CurrentAccount from it to name the
        /// account in the Lynks連携エラー message.
        /// </summary>
        private Downloader tskManager { get; set; }

        /// <summary>
        /// Only stores its arguments. Progress state and the timer are created later in Load, not
        /// here.
        /// </summary>
        internal SS02_2 (CoreLogic core, DownloadSelector dlParams) {
            this.InitializeComponent();
            this.core = core;
            this.dlParams = dlParams;
            this.cts = new System.Threading.CancellationTokenSource();
            this.Icon = Properties.Resources.frmIcon;
        }

        protected override CreateParams CreateParams {
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get {
                // Starts from the base parameters and ORs in the 0x0200 class-style bit, so every
                // existing style bit is kept.
                var cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | 0x0200;
                return cp;
            }
        }

        /// <summary>
        /// ボタン「キャンセル」
        /// ダウンロードをキャンセルして、ダイアログを閉じる
        /// </summary>
        private void Cancel_Button_Click (Object sender, EventArgs e) {
            // Disabling the button stops a second request. Cancel only signals the token. The
            // dialog closes later in RunWorkerCompleted, once the Downloader has stopped.
            Logger.Log.Info("キャンセルが選択されました");
            this.Cancel_Button.Enabled = false;
            this.cts.Cancel();
        }

        /// <summary>
        /// 表示時
        /// </summary>
        private void SS02_2_Load (object sender, System.EventArgs e) {
            // ProcessState must exist before the first UpdateProgress call and before the worker
            // passes it to the Downloader.
            this.InitializeProcessState();
            this.UpdateProgress();

            // The start time is recorded after the first UpdateProgress call, so the elapsed label
            // is only meaningful from the first timer tick on.
            this.StartDownloadProcess();
            //ダウンロード進捗用ポーリングタイマーの開始
            this.SetupPollingTimer();

            // Every selected account joins SynchronizingAccounts and gets tree icon 1. The
            // completion handler's finally block clears the whole set.
            foreach (DownloadSelector.Account account in this.dlParams.Accounts) {
                //対象アカウントIDは同期中アカウント
                AccountInformation.SynchronizingAccounts.Add(account.Id);
                //同期中アイコンを表示する
                core.ss03_1.SetTreeIconByAccountId(account.Id, 1); // 1: 同期中 (アップロードの SS08_2 と同じ値)
            }
            //更新
            Editor.AccountTree.Refresh();

            // The deep-copy source selection is dropped so it cannot point at tree data that the
            // download is about to replace.
            core.DeepCopySourceTreeItemDto = null; // ディープコピー元の選択ツリーを削除しておく

            //ツリーの選択行から、画面編集可能ステータスを表示
            core.ss03_1.SetEditableStatusBySelectedTree();
            // ダウンロード中は入稿ボタンを無効にする
            core.ss03_1.DisabledBtnUpload();
            // バックグラウンド処理を開始する
            this.backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// ダウンロード進捗用のポーリングタイマーを初期化し、開始する
        /// </summary>
        private void SetupPollingTimer () {
            // Tick calls GetDownloadProgress, which just calls UpdateProgress. An interval of 250
            // ms gives about four redraws a second.
            this.PollingTimer = new System.Windows.Forms.Timer();
            this.PollingTimer.Tick += new EventHandler(this.GetDownloadProgress);
            this.PollingTimer.Interval = 250;
            this.PollingTimer.Start();
        }

        /// <summary>
        ///進捗率を初期化する
        /// </summary>
        private void InitializeProcessState () {
            // A fresh object gives every counter its starting values before the first redraw.
            this.ProcessState = new ProcessState();
        }

        /// <summary>
        ///進捗率を更新する
        /// </summary>
        private void UpdateProgress () {

            // 対象アカウント
            this.txtCondition.Text = this.ProcessState.CurrentAccount;

            // Each label shows Value and Total with thousands grouping. For example, Value 1234
            // and Total 5000 print as "1,234 / 5,000", with the separator taken from the current
            // culture. The Account pair also drives the progress bar below.
            this.lblAllProcess.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.Account].Value, this.ProcessState[Service.Account].Total);

            // キャンペーン
            this.lblCampaignCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.Campaign].Value, this.ProcessState[Service.Campaign].Total);

            // キャンペーンのネガティブキーワード
            this.lblNegativeCampaignCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignCriterion].Value, this.ProcessState[Service.CampaignCriterion].Total);

            // 広告グループ
            this.lblAdGroupCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroup].Value, this.ProcessState[Service.AdGroup].Total);

            // 広告グループ入札単価調整
            this.lblAdGroupBidMultiplierCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupBidMultiplier].Value, this.ProcessState[Service.AdGroupBidMultiplier].Total);

            // 広告
            this.lblAdGroupAdCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupAd].Value, this.ProcessState[Service.AdGroupAd].Total);

            // キーワード
            this.lblAdGroupCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.BiddableAdGroupCriterion].Value, this.ProcessState[Service.BiddableAdGroupCriterion].Total);

            // 広告グループのネガティブキーワード
            this.lblNegativeAdGroupCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.NegativeAdGroupCriterion].Value, this.ProcessState[Service.NegativeAdGroupCriterion].Total);

            // ターゲティング設定
            this.lblCampaignTargetPlatformCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignTargetPlatform].Value, this.ProcessState[Service.CampaignTargetPlatform].Total);

            // ターゲティング設定
            this.lblCampaignTargetLocationCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignTargetLocation].Value, this.ProcessState[Service.CampaignTargetLocation].Total);

            // ターゲティング設定
            this.lblCampaignTargetScheduleCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignTargetSchedule].Value, this.ProcessState[Service.CampaignTargetSchedule].Total);

            // アカウントのフィードアイテム（サイトリンク）
            this.lblFeedItemQuickLinkCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.FeedItemQuickLink].Value, this.ProcessState[Service.FeedItemQuickLink].Total);

            // アカウントのフィードアイテム（電話番号）
            this.lblFeedItemCallExtensionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.FeedItemCallExtension].Value, this.ProcessState[Service.FeedItemCallExtension].Total);
            // アカウントのフィードアイテム（テキスト）
            this.lblFeedItemCalloutTextCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.FeedItemCallout].Value, this.ProcessState[Service.FeedItemCallout].Total); // アカウントのフィードアイテム（構造化スニペット）
            // The trailing comment on the previous line belongs to this structured-snippet label.
            this.lblFeedItemStructuredSnippetCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.FeedItemStructuredSnippet].Value, this.ProcessState[Service.FeedItemStructuredSnippet].Total);

            // キャンペーンのフィードアイテム（サイトリンク）
            this.lblCampaignFeedItemQuickLinkCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignFeedItemQuickLink].Value, this.ProcessState[Service.CampaignFeedItemQuickLink].Total);

            // キャンペーンのフィードアイテム（電話番号）
            this.lblCampaignFeedItemCallExtensionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignFeedItemCallExtension].Value, this.ProcessState[Service.CampaignFeedItemCallExtension].Total);

            // キャンペーンのフィードアイテム（テキスト）
            this.lblCampaignFeedItemCalloutTextCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignFeedItemCallout].Value, this.ProcessState[Service.CampaignFeedItemCallout].Total);

            // キャンペーンのフィードアイテム（構造化スニペット）
            this.lblCampaignFeedItemStructuredSnippetCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignFeedItemStructuredSnippet].Value, this.ProcessState[Service.CampaignFeedItemStructuredSnippet].Total);

            // 広告グループのフィードアイテム（サイトリンク）
            this.lblAdGroupFeedItemQuickLinkCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupFeedItemQuickLink].Value, this.ProcessState[Service.AdGroupFeedItemQuickLink].Total);

            // 広告グループのフィードアイテム（電話番号）
            this.lblAdGroupFeedItemCallExtensionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupFeedItemCallExtension].Value, this.ProcessState[Service.AdGroupFeedItemCallExtension].Total);
            // 広告グループのフィードアイテム（テキスト）
            this.lblAdGroupFeedItemCalloutTextCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupFeedItemCallout].Value, this.ProcessState[Service.AdGroupFeedItemCallout].Total);

            // 広告グループのフィードアイテム（構造化スニペット）
            this.lblAdGroupFeedItemStructuredSnippetCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupFeedItemStructuredSnippet].Value, this.ProcessState[Service.AdGroupFeedItemStructuredSnippet].Total);

            // リターゲティングリスト
            this.lblRetargetingListCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.RetargetingList].Value, this.ProcessState[Service.RetargetingList].Total);

            // 広告グループのリターゲティングリスト
            this.lblAdGroupRetargetingCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupRetargetingList].Value, this.ProcessState[Service.AdGroupRetargetingList].Total);

            // キャンペーンのリターゲティングリスト
            this.lblCampaignRetargetingCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignRetargetingList].Value, this.ProcessState[Service.CampaignRetargetingList].Total);

            // アカウントのフィードアイテム（広告カスタマイザ）
            this.lblFeedFolderCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.FeedFolder].Value, this.ProcessState[Service.FeedFolder].Total);

            // アカウントのフィードアイテム（広告カスタマイザ詳細）
            this.lblFeedFolderDetailCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.FeedItemAdCustomizer].Value, this.ProcessState[Service.FeedItemAdCustomizer].Total);

            // （参考）入札戦略
            this.lblBiddingStrategyCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.BiddingStrategy].Value, this.ProcessState[Service.BiddingStrategy].Total);

            // アカウント共有
            this.lblAccountSharedCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AccountShared].Value, this.ProcessState[Service.AccountShared].Total);

            // 共有ライブラリのキーワード
            this.lblSharedCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.SharedCriterion].Value, this.ProcessState[Service.SharedCriterion].Total);

            // キャンペーンの共有ライブラリ
            this.lblCampaignSharedSetCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignSharedSet].Value, this.ProcessState[Service.CampaignSharedSet].Total);

            // ウェブページ フィード アカウント
            this.lblPageFeedCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.FeedFolderPageFeed].Value, this.ProcessState[Service.FeedFolderPageFeed].Total);

            // ウェブページのフィードアイテム
            this.lblCampaignPageFeedCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.CampaignWebpage].Value, this.ProcessState[Service.CampaignWebpage].Total);

            // ウェブページのフィードアイテム
            this.lblAdGroupPageFeedCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.AdGroupWebpage].Value, this.ProcessState[Service.AdGroupWebpage].Total);

            // ラベル
            this.lblLabelCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.ProcessState[Service.Label].Value, this.ProcessState[Service.Label].Total);

            // ダウンロード経過時間
            TimeSpan tsElapsedTime = DateTime.Now.Subtract(this.downloadStartTime);
            // Only the Hours, Minutes and Seconds parts are shown, each padded to two digits. For
            // example, 3725 seconds gives 1, 2 and 5, shown as "01:02:05".
            this.lblElapsedTime.Text = string.Format(DOWNLOAD_ELAPSED_TIME_FORMAT, tsElapsedTime.Hours, tsElapsedTime.Minutes, tsElapsedTime.Seconds);

            // 進捗バー
            this.progAllProcess.Maximum = this.ProcessState[Service.Account].Total;
            // Maximum is assigned before Value because a ProgressBar rejects a Value that is above
            // its current Maximum.
            this.progAllProcess.Value = this.ProcessState[Service.Account].Value;
        }

        /// <summary>
        /// ダウンロード進捗取得タイマー処理
        /// </summary>
        public void GetDownloadProgress (object sender, System.EventArgs e) {
            //進捗率を更新
            this.UpdateProgress();
        }

        /// <summary>
        /// Called once from Load, just before the timer starts.
        /// </summary>
        private void StartDownloadProcess () {
            this.downloadStartTime = System.DateTime.Now;
        }

        //フォーム上でキーを押されたときのイベントハンドラ
        protected override bool ProcessCmdKey (ref Message msg, Keys keyData) {
            //押されたキーの取得
            System.Windows.Forms.Keys key = keyData & Keys.KeyCode;

            //Alt + F4 キーかどうかチェック
            if ((keyData & Keys.Modifiers) == Keys.Alt && key == Keys.F4) {
                // Alt+F4 is turned into a cancellation request instead of a close. Returning true
                // marks the key as handled, so the default close does not happen. The form closes
                // when the worker completes.
                this.DLCancel();
                return true;
            } else {
                // Every other key goes through normal processing.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Shared by Alt+F4 and a task-manager close. It does the same as the Cancel button except
        /// for the log line.
        /// </summary>
        private void DLCancel () {
            this.Cancel_Button.Enabled = false;
            // ダウンロードキャンセル
            this.cts.Cancel();
        }

        /// <summary>
        /// バックグラウンド
        /// Lynks連携処理呼出し
        /// </summary>
        private void backgroundWorker1_DoWork (object sender, DoWorkEventArgs e) {
            // Runs on the worker thread, so nothing here may touch controls. Progress reaches the
            // screen only through ProcessState.
            Logger.Log.Debug("データ取得開始");//ログに出力
            Logger.Log.Info("ダウンロード開始");

            var bizType = this.core.BizType;

            // The finally block lifts the standby suppression whether Download returns or throws.
            // The catch rethrows, so the exception arrives in RunWorkerCompleted as e.Error.
            try {
                //スタンバイ状態遷移抑止
                NativeMethods.SuspendStandby();
                // ダウンロード用処理クラス
                this.tskManager = new Downloader(this.dlParams, LynksAPIManager.Default.Param, this.core.dbConnectProxy, this.core.dbAccess, this.core.BizID, bizType, this.ProcessState, this.cts);
                // ダウンロード
                e.Result = new KeyValuePair<ResultCode, LynksErrorInfo>(this.tskManager.Download(), this.tskManager.ErrorInfo);
            } catch {
                // A bare throw keeps the original stack trace for the e.Error log entry.
                throw;
            } finally {
                //スタンバイ状態遷移抑止解除
                NativeMethods.ResumeStandby();
            }
        }

        /// <summary>
        /// バックグラウンド処理完了時
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e) {
            // Set by every branch below. The finally block uses it to decide whether the
            // tool-strip menu is refreshed.
            bool treeReload = false;

            try {
                //タイマーの停止
                this.PollingTimer.Dispose();
                //進捗率を最大にする。
                this.UpdateProgress();
                //アクティブにしないとダイアログが別ウィンドウの背面に隠れてしまう
                this.Activate();

                // If DoWork threw, reading e.Result would itself throw. This branch therefore
                // returns before the cast further down.
                if (e.Error != null) {
                    //なんらかの掴めなかったエラーが発生している可能性がある
                    Logger.Log.Error("BackgroundWorkerのエラー", e.Error);
                    //エラーの通知
                    core.Message("E0001", this);
                    //コントロールの有効化
                    treeReload = true;

                    // This return still runs the finally block, so the accounts are released and
                    // the form closes.
                    this.DialogResult = DialogResult.Abort;
                    return;
                }

                // ビジネスタイプのワーカーでキャンセルされた
                if (e.Cancelled) {
                    // Like the error branch, this returns before e.Result is read.
                    Logger.Log.Error("BackgroundWorkerのキャンセル");
                    // エラーの通知
                    core.Message("E0001", this);
                    // コントロールの有効化
                    treeReload = true;

                    this.DialogResult = DialogResult.Abort;
                    return;
                }

                // Relies on DoWork having stored a KeyValuePair of the result code and the error
                // info.
                var result = ((KeyValuePair<ResultCode, LynksErrorInfo>)e.Result).Key;
                Logger.Log.Info("ダウンロード終了");
                Logger.Log.Debug("データ取得結果：" + result.ToString());

                //結果により画面に通知
                switch (result) {
                // On success, each account first loses its orphaned diff components, when the
                // download is a diff download, and then has its tree status rebuilt.
                case ResultCode.妥当:
                    foreach (var account in this.dlParams.Accounts) {
                        if (Editor.IsDiffDownload) {
                            core.dbAccess.DeleteNoParentDiffComponent(account.Id);
                        }
                        core.dbAccess.ReConstructionTreeStatus(account.Id);
                    }

                    // 辞書系サービスの取得
                    if (!Editor.IsGetDictionaryService) {
                        // 拒否理由
                        if (this.core.DictionaryServiceDisapprovalReasonDownload() == ResultCode.妥当
                            && this.core.DictionaryServiceGeographicLocationDownload() == ResultCode.妥当) {
                            // 拒否理由辞書情報取得
                            DBConnectForCodeMasterDataAccess.InitDisapprovalReasons();
                            // The flag is set only when both dictionary downloads return 妥当. If
                            // either fails, both are tried again after the next successful
                            // download.
                            Editor.IsGetDictionaryService = true; // 一回のみ取得
                        }
                    }

                    // 正常終了通知はダイアログボタン押下後に出す。
                    core.Message("Message", "I0009", this);
                    treeReload = true;

                    this.DialogResult = DialogResult.OK;
                    this.core.setMenuEnabled(true);
                    break;
                // The IsDisposed check skips the message if the form has already been disposed.
                case ResultCode.キャンセル:
                    if (!this.IsDisposed) {
                        core.Message("Message", "I0010", this);
                    }
                    treeReload = true;

                    // The menu is re-enabled only if at least one account finished before the
                    // cancel, for example a Value of 1 out of a Total of 3.
                    if (this.ProcessState[Service.Account].Value > 0) {
                        this.core.setMenuEnabled(true);
                    }

                    this.DialogResult = DialogResult.Cancel;
                    break;

                case ResultCode.Lynks連携エラー:
                    string accountName;
                    // CurrentAccount may be null if the error happened before any account was
                    // reached. The message then gets an empty name.
                    if (this.tskManager.CurrentAccount != null) {
                        accountName = this.tskManager.CurrentAccount.DisplayAccountName;
                    } else {
                        accountName = string.Empty;
                    }
                    // The W0008 text is used as a format string with the account name inserted,
                    // and is prefixed with "W_" before being shown.
                    core.MessageOut("W_" + string.Format(this.core.GetDisplayValue("Message", "W0008"), accountName), this, MessageBoxButtons.OK);
                    treeReload = true; // 0件でもエラーはエラーとしてツリーの再描画を行い、
                                       //でないと全環境取得後に環境「切替」実施時にツリー上には存在しない広告主の選択状態が画面に引き継がれてエラーの原因となるため。
                    this.DialogResult = DialogResult.Abort;
                    break;

                case ResultCode.対象外のデータを取り込み:
                    // W0139  正常の可能性があるので、エラーメッセージは出さない
                    core.Message("Message", "W0139", this);
                    treeReload = true;
                    this.DialogResult = DialogResult.Abort;
                    break;

                case ResultCode.厳密なレポート定義で一致しない:
                    core.Message("Message", "W0243", this);
                    treeReload = true;
                    this.DialogResult = DialogResult.Abort;
                    break;
                // These three result codes share the W0305 message.
                case ResultCode.レポートの最大サイズ超過:
                case ResultCode.最大行数が超過:
                case ResultCode.指定されたタイムゾーンが不正:
                    core.Message("Message", "W0305", this);
                    treeReload = true;
                    this.DialogResult = DialogResult.Abort;
                    break;
                // The text is passed inline with the "W" kind instead of through a message ID.
                case ResultCode.不正な認証情報:
                    core.Message("Message", "W", "W_無効なCookieです。\r\n再度、ログインを行ってください。", core.CAPTION, this);
                    treeReload = true;
                    this.DialogResult = DialogResult.Abort;
                    break;

                // 個別例外通知
                default:
                    // ダウンロード中例外
                    LynksErrorInfo error = ((KeyValuePair<ResultCode, LynksErrorInfo>)e.Result).Value;
                    // The message ID depends on error.Cause: W0251 for ErrorKind.Lynks and W0252
                    // for anything else. Five values are filled in: the service name with
                    // "Service" appended, the operation, the code, the account ID and the time,
                    // formatted as yyyy/MM/dd HH:mm:ss.
                    if (error != null) {
                        string message = string.Format(this.core.GetDisplayValue("Message", error.Cause == ErrorKind.Lynks ? "W0251" : "W0252"), error.ServiceName + "Service", error.Operation, error.Code, error.AccountId, error.DateTime.ToString("yyyy/MM/dd HH:mm:ss"));
                        MessageBox.Show(this, message, core.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    } else {
                        // With no error info available, only the generic E0001 message can be
                        // shown.
                        core.Message("E0001", this);
                    }
                    treeReload = true;
                    this.DialogResult = DialogResult.Abort;
                    break;
                }
            } finally {
                // 同期中の広告主IDを解除
                AccountInformation.SynchronizingAccounts.Clear();
                // The nested try/finally makes sure Close runs even if restoring the editor screen
                // throws.
                try {
                    if (treeReload) {
                        this.core.RefreshToolStripMenuItem();
                    }
                    // These steps undo the locks set up in Load: the sync flag, the upload button,
                    // grid editing and the editable status taken from the tree.
                    CoreLogic.IsSyncExecuting = false;
                    // ダウンロード終了後は入稿ボタンを有効に戻す
                    this.core.ss03_1.btnUpload.Enabled = true;
                    // The selected account is cleared before SetEditableStatusBySelectedTree
                    // recomputes the editable status.
                    this.core.SelectedAccountID = null;
                    this.core.ss03_1.SetGridAllowEditing(true);
                    this.core.ss03_1.SetEditableStatusBySelectedTree();

                    // ツリー個々の表示制御
                    this.core.ss03_1.ShiftVisibilityOfTabRetargetingListShared();
                } finally {
                    // On every branch, error, cancel or success, this is where the dialog closes
                    // after its DialogResult has been set.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 画面が閉じられる時
        /// </summary>
        private void SS02_2_FormClosing (object sender, FormClosingEventArgs e) {
            // Only a task-manager close triggers cancellation. Other close reasons return at once
            // without setting e.Cancel, so the close goes ahead.
            if (e.CloseReason != CloseReason.TaskManagerClosing)
                return;
            this.DLCancel();
        }
    }
}
