/*
 * Displays live progress while a background upload runs for a list of UploadParameter accounts,
 * then turns the upload's ResultCode into a message for the user. Load creates a ProcessState,
 * starts a 250 ms UI timer that copies its per-service counts into the labels, marks each account
 * as synchronizing, and starts a BackgroundWorker. The worker's DoWork builds an Uploader around
 * that same ProcessState and a new CancellationTokenSource. The Cancel button and a Task Manager
 * close both cancel that token source. The completion handler stops the timer, shows the final
 * counts and maps the result to a message, then in a finally block clears the sync state, rebuilds
 * tree statuses and closes the form; the exception is SynchroForcedEnd, which ends the process
 * instead.
 */
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using CampaignEditor.Multithread.Common;
using CampaignEditor.Multithread.Task;
using CampaignEditor.LanlaDor;
using CampaignEditor.UI;
using CampaignEditor.Properties;
using CommonLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.LynksUpload
{
  /// <summary>
  /// LynksAPIアップロード中画面
  /// </summary>
  public class SS08_2 : BaseForm
  {
    #region 定数

    /// <summary>
    /// ダウンロード経過時間表示フォーマット
    /// </summary>
    private const string DOWNLOAD_ELAPSED_TIME_FORMAT = "{0:00}:{1:00}:{2:00}";

    #endregion

    #region 変数

    /// <summary>
    /// The constructor assigns the caller's list here. Load iterates it to mark accounts as
    /// synchronizing, DoWork hands it to Uploader, and the completion handler walks it again to
    /// rebuild tree status.
    /// </summary>
    private List<UploadParameter> parameters = new List<UploadParameter>{};

    /// <summary>
    /// Supplies message display, the tree control ss03_1, the database objects handed to Uploader,
    /// and the copy-source and selected-account state reset around the upload.
    /// </summary>
    private Mediator.CoreLogic core;

    /// <summary>
    /// Created in DoWork and shared with the uploader. It stays null until the worker starts.
    /// </summary>
    private CancellationTokenSource cts;

    /// <summary>
    /// Created in Load and disposed when the upload completes. It is not added to components.
    /// </summary>
    private System.Windows.Forms.Timer pollingTimer;

    /// <summary>
    /// Created in Load before the first label update. It is passed to the uploader and read by the
    /// timer.
    /// </summary>
    private ProcessState progress;

    /// <summary>
    /// Kept for the forced-end message, where it fills W0008.
    /// </summary>
    private string accountName;

    /// <summary>
    /// ダウンロード開始日時
    /// </summary>
    private DateTime downloadStartTime;

    #endregion

    #region フォーム制御

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="core">CoreLogic</param>
    /// <param name="parameters">パラメータ</param>
    internal SS08_2(Mediator.CoreLogic core, List<UploadParameter> parameters, string account)
    {
      // 初期化
      this.core = core;
      // The caller's list is kept by reference, so the AccountName set on its first item below is
      // visible to the caller as well.
      this.parameters = parameters;
      this.accountName = account;
      // Only the first parameter receives the account name. An empty list throws
      // ArgumentOutOfRangeException here, before InitializeComponent runs.
      this.parameters[0].AccountName = account;  // アカウント名をセットする
      // All event wiring happens inside InitializeComponent: DoWork, RunWorkerCompleted, Load,
      // FormClosing and the Cancel click. None of those handlers is attached before this call.
      this.InitializeComponent();

      // Set after InitializeComponent so resources applied there cannot replace it.
      this.Icon = CampaignEditor.Properties.Resources.frmIcon;
    }

    /// <summary>
    /// createParamsオーバーライド
    /// </summary>
    protected override CreateParams CreateParams
    {
      // A LinkDemand makes the immediate caller of this getter hold permission to call unmanaged
      // code; it belongs to .NET Framework code access security.
      [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
      get
      {
        // 閉じるボタンを無効にする
        var cp = base.CreateParams;
        // CS_NOCLOSE is a window class style that disables the title-bar close button and its
        // system-menu item. The user can then leave this dialog only through Cancel or when the
        // upload finishes.
        cp.ClassStyle |= 0x00000200;  // CS_NOCLOSE

        // Windows Forms reads CreateParams when it creates the window handle, so the class style
        // holds for that window's lifetime.
        return cp;
      }
    }

    #endregion

    #region イベント

    /// <summary>
    /// キャンセルボタン押下
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    private void Cancel_Button_Click(object sender, EventArgs e)
    {
      // FormClosing does not call this handler; it disables the button and cancels the token on
      // its own when Task Manager closes the form.
      Logger.Log.Info("キャンセルが選択されました");
      // キャンセルボタン押下時は、キャンセルボタンを使用不可にする
      this.Cancel_Button.Enabled = false;

      // this.cts is assigned only inside DoWork on the worker thread, so this call relies on the
      // worker having reached that assignment. Cancel only signals the token. The upload stops
      // when the uploader observes it, and the result still arrives through RunWorkerCompleted.
      this.cts.Cancel();
    }

    /// <summary>
    /// SS08_2_Load
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    private void SS08_2_Load(object sender, EventArgs e)
    {
      // 進捗のカウントオブジェクト
      this.progress = new ProcessState();

      // ダウンロード、アップロード中のパネル内文字列初期化
      this.UpdateTextLabel();

      // ダウンロードの処理開始
      this.StartDownloadProcess();

      // 進捗表示を更新するタイマーを開始する
      this.pollingTimer = new System.Windows.Forms.Timer();
      // The Windows Forms timer raises Tick on the UI thread, so UpdateTextLabel can set control
      // text directly while the upload runs on the worker thread. Every 250 ms the labels are
      // refreshed from the progress object the uploader is given.
      this.pollingTimer.Tick += this.GetDownloadProgress;
      // With 250 ms the labels and elapsed time are rewritten about four times a second, each tick
      // rewriting every label whether or not its count changed.
      this.pollingTimer.Interval = 250;
      // The timer starts before RunWorkerAsync, so labels can refresh before the uploader has set
      // any totals. Ticks run only when the UI thread's message loop is free.
      this.pollingTimer.Start();

      // Accounts are marked as synchronizing before the worker starts. The finally in
      // RunWorkerCompleted clears the whole set, not only these IDs.
      foreach (var param in this.parameters)
      {
        // 同期中フラグに対象アカウントを格納(ラベル表示も更新)
        AccountInformation.SynchronizingAccounts.Add(param.AccountID);
        // The value 1 is passed unchanged for each account being uploaded; the tree icon is set
        // before the worker thread exists.
        core.ss03_1.SetTreeIconByAccountId(param.AccountID, 1);
      }
      // Refresh is called once after the loop rather than per account, so the tree repaints with
      // all icon changes together.
      Editor.AccountTree.Refresh();

      // コピー元をクリアして編集可否を更新し、バックグラウンドでアップロード処理を開始
      this.core.DeepCopySourceTreeItemDto = null;
      // The copy source is cleared first so the editable-status recomputation sees it as null.
      this.core.ss03_1.SetEditableStatusBySelectedTree();

      // DoWork runs on a thread-pool thread, and RunWorkerCompleted comes back on the UI thread
      // because the worker is started from Load. progress must already exist here, since DoWork
      // hands it to the uploader.
      this.backgroundWorker1.RunWorkerAsync();
    }

    /// <summary>
    /// ダウンロード、アップロード中のパネル内文字列を更新します。
    /// </summary>
    private void UpdateTextLabel()
    {
      // The text box shows the account currently being processed. Every label below reads
      // "processed / total" with group separators: Value 1234 and Total 5678 give "1,234 / 5,678",
      // with the separator taken from the current culture.
      this.txtCondition.Text = this.progress.CurrentAccount;
      // アカウント
      this.lblAllProcess.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.Account].Value, progress[Service.Account].Total);
      // lblCampaignCount sits directly in groupBox1 beside the ad group and ad counts, not in
      // groupBox2 with the other campaign-level counts.
      this.lblCampaignCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.Campaign].Value, progress[Service.Campaign].Total);

      // アカウント配下
      this.lblAdGroupCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroup].Value, progress[Service.AdGroup].Total);
      // Each label reads one Service key through the ProcessState indexer. Adding a counter
      // therefore needs a new label, a key and a line here.
      this.lblAdGroupBidMultiplierCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroupBidMultiplier].Value, progress[Service.AdGroupBidMultiplier].Total);
      this.lblAdGroupAdCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroupAd].Value, progress[Service.AdGroupAd].Total);
      // The ad group criterion label reads BiddableAdGroupCriterion, while the two negative
      // criterion labels below read CampaignCriterion and NegativeAdGroupCriterion.
      this.lblAdGroupCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.BiddableAdGroupCriterion].Value, progress[Service.BiddableAdGroupCriterion].Total);
      this.lblNegativeCampaignCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignCriterion].Value, progress[Service.CampaignCriterion].Total);
      this.lblNegativeAdGroupCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.NegativeAdGroupCriterion].Value, progress[Service.NegativeAdGroupCriterion].Total);
      // キャンペーン配下
      this.lblCampaignTargetPlatformCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignTargetPlatform].Value, progress[Service.CampaignTargetPlatform].Total);
      this.lblCampaignTargetLocationCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignTargetLocation].Value, progress[Service.CampaignTargetLocation].Total);
      this.lblCampaignTargetScheduleCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignTargetSchedule].Value, progress[Service.CampaignTargetSchedule].Total);
      // CampaignSharedSet is shown with the campaign counts; the AccountShared and SharedCriterion
      // counts appear further down in groupBox4.
      this.lblCampaignSharedSetCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignSharedSet].Value, progress[Service.CampaignSharedSet].Total);

      // フィード
      this.lblFeedItemQuickLinkCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.FeedItemQuickLink].Value, progress[Service.FeedItemQuickLink].Total);
      this.lblFeedItemCallExtensionCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.FeedItemCallExtension].Value, progress[Service.FeedItemCallExtension].Total);
      // The label names say CalloutText but the keys are FeedItemCallout; the campaign and ad
      // group callout labels below follow the same pairing.
      this.lblFeedItemCalloutTextCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.FeedItemCallout].Value, progress[Service.FeedItemCallout].Total);
      this.lblFeedItemStructuredSnippetCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.FeedItemStructuredSnippet].Value, progress[Service.FeedItemStructuredSnippet].Total);
      // The Campaign and AdGroup feed labels repeat the four feed kinds in the order quick link,
      // call extension, callout, structured snippet.
      this.lblCampaignFeedItemQuickLinkCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignFeedItemQuickLink].Value, progress[Service.CampaignFeedItemQuickLink].Total);
      this.lblCampaignFeedItemCallExtensionCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignFeedItemCallExtension].Value, progress[Service.CampaignFeedItemCallExtension].Total);
      this.lblCampaignFeedItemCalloutTextCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignFeedItemCallout].Value, progress[Service.CampaignFeedItemCallout].Total);
      this.lblCampaignFeedItemStructuredSnippetCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignFeedItemStructuredSnippet].Value, progress[Service.CampaignFeedItemStructuredSnippet].Total);
      this.lblAdGroupFeedItemQuickLinkCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroupFeedItemQuickLink].Value, progress[Service.AdGroupFeedItemQuickLink].Total);
      this.lblAdGroupFeedItemCallExtensionCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroupFeedItemCallExtension].Value, progress[Service.AdGroupFeedItemCallExtension].Total);
      this.lblAdGroupFeedItemCalloutTextCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroupFeedItemCallout].Value, progress[Service.AdGroupFeedItemCallout].Total);
      this.lblAdGroupFeedItemStructuredSnippetCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroupFeedItemStructuredSnippet].Value, progress[Service.AdGroupFeedItemStructuredSnippet].Total);

      // リターゲティングリスト
      this.lblRetargetingListCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.RetargetingList].Value, progress[Service.RetargetingList].Total);
      // The ad group and campaign retargeting labels read AdGroupRetargetingList and
      // CampaignRetargetingList respectively.
      this.lblAdGroupRetargetingCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.AdGroupRetargetingList].Value, progress[Service.AdGroupRetargetingList].Total);
      this.lblCampaignRetargetingCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          progress[Service.CampaignRetargetingList].Value, progress[Service.CampaignRetargetingList].Total);

      // フィードリソースの名称・詳細
      this.lblFeedFolderCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.progress[Service.FeedFolder].Value, this.progress[Service.FeedFolder].Total);
      // The feed folder detail label shows the FeedItemAdCustomizer counts.
      this.lblFeedFolderDetailCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.progress[Service.FeedItemAdCustomizer].Value, this.progress[Service.FeedItemAdCustomizer].Total);

      // 資産・条件
      this.lblAccountSharedCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.progress[Service.AccountShared].Value, this.progress[Service.AccountShared].Total);
      this.lblSharedCriterionCount.Text = string.Format("{0:#,##0} / {1:#,##0}", this.progress[Service.SharedCriterion].Value, this.progress[Service.SharedCriterion].Total);

      // ページフィード
      this.lblPageFeedCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.FeedFolderPageFeed].Value, this.progress[Service.FeedFolderPageFeed].Total);
      // ラベル
      this.lblLabelCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.Label].Value, this.progress[Service.Label].Total);

      // キャンペーンラベル・キャンペーンページフィード
      this.lblCampaignPageFeedCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.CampaignWebpage].Value, this.progress[Service.CampaignWebpage].Total);
      // The campaign page feed line above reads CampaignWebpage, and the ad group page feed line
      // below reads AdGroupWebpage. lblCampaginLabelCount, spelled as it stands, reads
      // CampaignLabel.
      this.lblCampaginLabelCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.CampaignLabel].Value, this.progress[Service.CampaignLabel].Total);

      // 広告グループ*
      this.lblAdGroupPageFeedCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.AdGroupWebpage].Value, this.progress[Service.AdGroupWebpage].Total);
      // lblAdGroupLabelCount is placed in groupBox3 next to label3.
      this.lblAdGroupLabelCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.AdGroupLabel].Value, this.progress[Service.AdGroupLabel].Total);
      // lblAdGroupAdLabelCount is the only count label in groupBox6.
      this.lblAdGroupAdLabelCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.AdGroupAdLabel].Value, this.progress[Service.AdGroupAdLabel].Total);
      // lblAdGroupCriterionLabelCount is the only count label in groupBox7.
      this.lblAdGroupCriterionLabelCount.Text = string.Format("{0:#,##0} / {1:#,##0}",
          this.progress[Service.AdGroupCriterionLabel].Value, this.progress[Service.AdGroupCriterionLabel].Total);

      // DateTime.Now is local time, so a clock or daylight-saving change during the upload shifts
      // the displayed elapsed time by the same amount.
      var now = DateTime.Now;
      var timeSpan = now.Subtract(this.downloadStartTime);
      // Only the Hours, Minutes and Seconds components are shown, so whole days are dropped. An
      // elapsed span of 1 day 2:03:04 displays as "02:03:04".
      this.lblElapsedTime.Text = string.Format(DOWNLOAD_ELAPSED_TIME_FORMAT, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds);

      // メインプログレスバーの更新
      this.progAllProcess.Maximum = (this.progress[Service.Account].Total); // Max : アカウント数
      // Maximum is assigned before Value because the ProgressBar Value setter throws
      // ArgumentOutOfRangeException outside Minimum..Maximum, and lowering Maximum pulls Value
      // down with it. With Total 3 and Value 2 the bar is two-thirds full.
      this.progAllProcess.Value = (this.progress[Service.Account].Value);   // Cur : アカウント対象
    }

    /// <summary>
    /// 現在の経過状態を更新します。
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    private void GetDownloadProgress(object sender, EventArgs e)
    {
      // This handler ignores sender and e and only forwards to UpdateTextLabel, on the UI thread
      // where the Windows Forms timer raises Tick.
      this.UpdateTextLabel();
    }

    /// <summary>
    /// ダウンロード処理を開始します。
    /// </summary>
    private void StartDownloadProcess()
    {
      // ダウンロード開始時刻を保持
      this.downloadStartTime = DateTime.Now;
    }

    /// <summary>
    /// アップロードを実行します。
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
      // DoWork runs on a thread-pool thread, so nothing here may touch form controls. progress and
      // cts are the only fields it shares with the UI thread while running.
      Logger.Log.Debug("データ更新開始");
      Logger.Log.Info("アップロード開始");

      // キャンセル時に使用する
      this.cts = new CancellationTokenSource();

      // SuspendStandby sits inside the try so ResumeStandby runs on every path, including when the
      // Uploader constructor or Upload throws. That exception then reaches RunWorkerCompleted as
      // e.Error.
      try
      {
        // スリープを禁止状態にする
        CampaignEditor.Common.NativeMethods.SuspendStandby();
        // The uploader shares this.progress with the polling timer and this.cts with the Cancel
        // button. In the result pair below, Upload() is evaluated before ErrorInfo is read, so the
        // error info belongs to this run.
        var uploader = new Uploader(this.parameters, CampaignEditor.LanlaDor.LynksAPIManager.Default.Param, this.core.dbConnectProxy, this.core.dbAccess, this.progress, this.cts);
        // 実行正常可否、アップロードの実行
        e.Result = new KeyValuePair<CampaignEditor.LanlaDor.ResultCode, LynksErrorInfo>(uploader.Upload(), uploader.ErrorInfo);
      }
      finally
      {
        // スリープ禁止状態にしているので必ず解除する
        CampaignEditor.Common.NativeMethods.ResumeStandby();
      }
    }

    /// <summary>
    /// アップロード処理終了時のイベント処理
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">例外があった場合は該当内容が格納されている。</param>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // The timer is disposed first so no further tick touches the labels. The single
      // UpdateTextLabel call after it then shows the final counts.
      try
      {
        // ダウンロードタイマーを破棄する
        this.pollingTimer.Dispose();

        // 最終的な結果を表示する
        this.UpdateTextLabel();

        // 例外発生
        if (e.Error != null)
        {
          // When DoWork threw, reading e.Result would throw again, so this branch must return
          // before the cast below. The return still passes through the finally, which clears the
          // flags and closes the form.
          Logger.Log.Error("BackgroundWorkerのエラー", e.Error);
          // This Message overload takes only the ID and the owner form, unlike the result
          // branches, which pass a section name, buttons and icon.
          this.core.Message("E0001", this);
          return;
        }

        // 例外なし
        var resultCode = ((KeyValuePair<ResultCode, LynksErrorInfo>)e.Result).Key; // KevValue<LynksAPIの実行結果, LynksAPIにてエラーが発生した場合はCause, Service, Operation, Code, AccountId, DateTimeが格納される>
        // The cast above needs exactly the KeyValuePair<ResultCode, LynksErrorInfo> that DoWork
        // stored; changing the type on one side alone makes it throw InvalidCastException.
        Logger.Log.Info("アップロード終了");
        Logger.Log.Debug("データ更新結果：" + resultCode);

        // Each named ResultCode maps to a fixed message ID shown with an OK button and no icon.
        // Success uses I0036 and Wrn_NoEditItem uses I0012. WrnCommon_BulkMeasurablesUpdateFailure
        // passes literal text, and every other named case uses a W-prefixed ID.
        switch (resultCode)
        {
          // アップロード成功
          case ResultCode.Success:
            {
              // The success message is shown only after the final counts were drawn by
              // UpdateTextLabel at the top of this handler.
              core.Message("Message", "I0036", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              // break leaves the switch and the try, so the outer finally clears the flags,
              // rebuilds tree status and closes the form. Every named case except SynchroForcedEnd
              // ends this way.
              break;
            }
          // 下記は入力値エラー
          case ResultCode.SyncErr_KeywordIsEmpty:
            {
              // The keyword input-error codes from here through SyncErr_KeywordDisplayUrlScope use
              // the consecutive IDs W0089 to W0094.
              core.Message("Message", "W0089", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_KeywordCharacterIsInvalid:
            {
              core.Message("Message", "W0090", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_KeywordIsOver:
            {
              core.Message("Message", "W0091", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_KeywordDestinationUrlInvalid:
            {
              core.Message("Message", "W0092", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_KeywordDestinationDisplayUrlInvalid:
            {
              core.Message("Message", "W0093", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_KeywordDisplayUrlScope:
            {
              core.Message("Message", "W0094", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_AdIsRunning:
            {
              core.Message("Message", "W0073", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_ResponsiveAdInvalid:
            {
              core.Message("Message", "W0084", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_ResponsiveAdIncompatible:
            {
              core.Message("Message", "W0088", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_AdIsNotOperational:
            {
              core.Message("Message", "W0070", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_ExtraCanNotOpe:
            {
              core.Message("Message", "W0048", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_DBErr:
            {
              core.Message("Message", "W0085", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncWrn_SynchroNgByNoUse:
            {
              core.Message("Message", "W0072", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncWrn_CopyErr:
            {
              core.Message("Message", "W0035", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncWrn_FileReadErr:
            {
              core.Message("Message", "W0087", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_KeywordDuplicated:
            {
              core.Message("Message", "W0071", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncWrn_FileReadErrWithParamName:
            {
              // The ID here is fixed; no parameter name is formatted into the message in this
              // handler.
              core.Message("Message", "W0034", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_DelOptimized:
            {
              core.Message("Message", "W0086", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_EntityIsBelow100:
            {
              core.Message("Message", "W0200", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_FeedItemGeoCodeInvalid:
            {
              core.Message("Message", "W0204", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_AdIsToDeleted:
            {
              core.Message("Message", "W0271", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_LargeDispUrl:
            {
              core.Message("Message", "W0244", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_LargeDomUrl:
            {
              core.Message("Message", "W0245", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_TranslationrHasTranslatedComponent:
            {
              core.Message("Message", "W0217", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SyncErr_MarkupWebpageExists:
            {
              core.Message("Message", "W0240", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_PolicyVerRestrict:
            {
              core.Message("Message", "W0303", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_EditorialV2MsWnInfo:
            {
              core.Message("Message", "W0306", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_EditorialV2WnInfo:
            {
              core.Message("Message", "W0307", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_ShoppingWithQueryExists:
            {
              core.Message("Message", "W0313", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_ShoppingDispUrlExists:
            {
              core.Message("Message", "W0314", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_ShoppingDestUrlExists:
            {
              core.Message("Message", "W0315", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_ShoppingErr:
            {
              core.Message("Message", "W0316", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_EditorialV2MsErrExists:
            {
              core.Message("Message", "W0317", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          // The Doval and Policy codes come in pairs. The Old variants use W0324 and W0325, and
          // the current ones further down use W0319 and W0320.
          case ResultCode.WrnCommon_DovalOldErrExists:
            {
              core.Message("Message", "W0324", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_PolicyOldErrExists:
            {
              core.Message("Message", "W0325", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          // This code has its own ID, W0326, separate from W0317 for
          // WrnCommon_EditorialV2MsErrExists.
          case ResultCode.WrnCommon_EditorialV2MsErrExistsSuccess:
            {
              core.Message("Message", "W0326", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_EditorialV2ErrExists:
            {
              core.Message("Message", "W0327", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_DovalErrExists:
            {
              core.Message("Message", "W0319", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_PolicyErrExists:
            {
              core.Message("Message", "W0320", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_RetrySuccess:
            {
              core.Message("Message", "W0321", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.Wrn_NoEditItem:
            {
              core.Message("Message", "I0012", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.SynchroForcedEnd:
            {
              // W0008 has the account name formatted in, and the text is logged before it is
              // shown.
              Logger.Log.Debug("W_" + string.Format(core.GetDisplayValue("Message", "W0008"), accountName));
              // The text shown is built the same way as the one logged above, with "W_" in front;
              // the lookup and the format run once for each.
              core.MessageOut("W_" + string.Format(core.GetDisplayValue("Message", "W0008"), accountName), this, MessageBoxButtons.OK);

              Logger.Log.Debug("アプリケーションを強制的に終了します。");
              // Environment.Exit ends the process here, so the outer finally never runs. The
              // accounts stay in SynchronizingAccounts, tree statuses are not rebuilt,
              // IsSyncExecuting is not reset and Close is not called. The message box above is
              // shown first because nothing after this line executes.
              Environment.Exit(0);
              return;
            }
          case ResultCode.WrnCommon_UnableCriterionByUserNotFound:
            {
              core.Message("Message", "W0139", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_DuplicatedMonitoringTagNgErrExists:
            {
              core.Message("Message", "W0243", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          // 鍵更新あり
          case ResultCode.CryptKeyInvalid:
          // The four crypt-key results share one block through stacked case labels, so all of them
          // show W0305.
          case ResultCode.NeedConvertCryptKey:
          case ResultCode.NeedResetCryptKeyWillSuccess:
          case ResultCode.NeedResetCryptKeyWillFailure:
            {
              core.Message("Message", "W0305", this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          case ResultCode.WrnCommon_BulkMeasurablesUpdateFailure:
            {
              // This case passes the message text directly instead of looking it up by message ID.
              core.Message("Message", "W" , "W_無効なCookieです。\r\n再度、ログインを行ってください。", core.CAPTION, this, MessageBoxButtons.OK, MessageBoxIcon.None);
              break;
            }
          // Any ResultCode not named above lands here, so a new code without its own case gets the
          // error-info message.
          default:
            {
              // The pair's Value is read only in this branch; none of the named cases above use
              // ErrorInfo.
              LynksErrorInfo errorInfo = ((KeyValuePair<ResultCode, LynksErrorInfo>)e.Result).Value;

              // Without error details the generic E0001 message is shown, the same as for an
              // exception.
              if (errorInfo != null)
              {
                // W0251 is used when the cause is Lynks, and W0252 for any other cause.
                string messageFormat = core.GetDisplayValue("Message",
                    errorInfo.Cause == ErrorKind.Lynks ? "W0251" : "W0252");
                // The placeholders are {0} the service name with "Service" appended ("Campaign"
                // becomes "CampaignService"), {1} operation, {2} code, {3} account ID and {4}
                // time. In this custom format, "/" is the culture's date separator.
                string message = string.Format(messageFormat
                    , errorInfo.ServiceName + "Service"
                    , errorInfo.Operation, errorInfo.Code, errorInfo.AccountId
                    , errorInfo.DateTime.ToString("yyyy/MM/dd HH:mm:ss"));
                // Unlike the other results, this box shows the text built here with the warning
                // icon.
                MessageBox.Show(this, message, this.core.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                break;
              }
              else
              {
                core.Message("E0001", this);
                break;
              }
            }

        }
      }
      finally
      {
        // 同期中フラグから対象アカウントを外す
        AccountInformation.SynchronizingAccounts.Clear();

        // The inner finally makes sure Close runs even when rebuilding tree status or refreshing
        // the menu throws.
        try
        {
          // TreeViewItemのステータスを更新
          foreach (var param in parameters)
          {
            // Tree status is rebuilt for each uploaded account after the synchronizing flags have
            // been cleared.
            core.dbAccess.ReConstructionTreeStatus(param.AccountID);
          }
          // メニューバー更新のフック
          this.core.RefreshToolStripMenuItem();

          // 更新処理実行中状態を解除
          CoreLogic.IsSyncExecuting = false;
          // SelectedAccountID is cleared before SetEditableStatusBySelectedTree, so the editable
          // state is recomputed with no selected account.
          this.core.SelectedAccountID = null;
          // Load made the same call after clearing the copy source. Here it runs after
          // IsSyncExecuting has been set to false.
          this.core.ss03_1.SetEditableStatusBySelectedTree();
        }
        finally // 忘れずに画面を閉じる
        {
          // This Close raises FormClosing with a reason other than TaskManagerClosing, so it does
          // not signal cancellation.
          this.Close();
        }
      }
    }

    /// <summary>
    /// フォームクローズイベント
    /// </summary>
    /// <param name="sender">sender</param>
    /// <param name="e">e</param>
    private void SS08_2_FormClosing(object sender, FormClosingEventArgs e)
    {
      // タスクマネージャーからの終了時のみ処理をキャンセルする
      if (e.CloseReason != CloseReason.TaskManagerClosing)
      {
        // Any other close reason, including the Close at the end of the completion handler, lets
        // the form close without signalling the upload.
        return;
      }

      // The button is disabled as in the Cancel handler, so it cannot be used to signal a second
      // time while the form closes.
      this.Cancel_Button.Enabled = false;
      // For a Task Manager close, e.Cancel is left false so the form still closes, but the upload
      // is told to stop.
      this.cts.Cancel();
    }

    #endregion

    #region コードフォーム作成によるコンポーネントの破棄

    /// <summary>
    /// pollingTimer is not part of components. It is disposed in the completion handler instead.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // 使用中のリソースを破棄する
      if (disposing && components != null)
      {
        // backgroundWorker1 and pollingTimer are created without a container, so this call does
        // not dispose them.
        components.Dispose();
      }

      // base.Dispose runs for both values of disposing, so Form can release its own handle and
      // child controls.
      base.Dispose(disposing);
    }

    #endregion

    #region Windows フォーム デザイナーで生成されたコード

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Runs the upload. Cancellation reaches the Uploader through cts, not through this worker's
    /// own cancellation flag.
    /// </summary>
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private System.Windows.Forms.Label lblAllProcessName;
    /// <summary>
    /// Also set as the form's CancelButton, so pressing Esc clicks it and runs Cancel_Button_Click.
    /// </summary>
    private System.Windows.Forms.Button Cancel_Button;
    /// <summary>
    /// Shows the Service.Account counter as processed / total, the same values that drive
    /// progAllProcess.
    /// </summary>
    private System.Windows.Forms.Label lblAllProcess;
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// Scaled to the account total in UpdateTextLabel. The per-service counters appear only as
    /// label text.
    /// </summary>
    private System.Windows.Forms.ProgressBar progAllProcess;
    /// <summary>
    /// The Name labels get their text only from resources, while the Count labels are overwritten
    /// by UpdateTextLabel on every tick.
    /// </summary>
    internal System.Windows.Forms.Label lblAdGroupBidMultiplierName;
    private System.Windows.Forms.Label lblAdGroupAdCount;
    private System.Windows.Forms.Label lblAdGroupCriterionCount;
    /// <summary>
    /// groupBox3 holds the ad group feed item, retargeting, negative criterion, page feed and label
    /// counts.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.Label lblNegativeAdGroupCriterionCount;
    internal System.Windows.Forms.Label lblAdGroupFeedItemCallExtensionName;
    internal System.Windows.Forms.Label lblNegativeAdGroupCriterionName;
    internal System.Windows.Forms.Label lblAdGroupFeedItemQuickLinkName;
    private System.Windows.Forms.Label lblAdGroupFeedItemCallExtensionCount;
    private System.Windows.Forms.Label lblAdGroupFeedItemQuickLinkCount;
    /// <summary>
    /// groupBox2 holds the campaign targeting, negative criterion, shared set, retargeting, feed
    /// item, page feed and label counts.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox2;
    internal System.Windows.Forms.Label lblCampaignTargetScheduleName;
    private System.Windows.Forms.Label lblNegativeCampaignCriterionCount;
    private System.Windows.Forms.Label lblCampaignTargetScheduleCount;
    internal System.Windows.Forms.Label lblCampaignFeedItemCallExtensionName;
    internal System.Windows.Forms.Label lblCampaignTargetLocationName;
    private System.Windows.Forms.Label lblCampaignTargetLocationCount;
    internal System.Windows.Forms.Label lblNegativeCampaignCriterionName;
    private System.Windows.Forms.Label lblCampaignFeedItemCallExtensionCount;
    internal System.Windows.Forms.Label lblCampaignFeedItemQuickLinkName;
    private System.Windows.Forms.Label lblCampaignFeedItemQuickLinkCount;
    internal System.Windows.Forms.Label lblCampaignTargetPlatformName;
    private System.Windows.Forms.Label lblCampaignTargetPlatformCount;
    internal System.Windows.Forms.Label lblFeedItemCallExtensionName;
    private System.Windows.Forms.Label lblFeedItemCallExtensionCount;
    internal System.Windows.Forms.Label lblFeedItemQuickLinkName;
    private System.Windows.Forms.Label lblFeedItemQuickLinkCount;
    private System.Windows.Forms.Label lblAdGroupBidMultiplierCount;
    internal System.Windows.Forms.Label lblCampaignName;
    private System.Windows.Forms.Label lblAdGroupCount;
    private System.Windows.Forms.Label lblCampaignCount;
    internal System.Windows.Forms.Label lblAdGroupName;
    internal System.Windows.Forms.Label lblAdGroupAdName;
    internal System.Windows.Forms.Label lblAdGroupCriterionName;
    private System.Windows.Forms.Label lblRetargetingListCount;
    internal System.Windows.Forms.Label lblRetargetingListName;
    private System.Windows.Forms.Label lblAdGroupRetargetingCount;
    internal System.Windows.Forms.Label lblAdGroupRetargetingName;
    private System.Windows.Forms.Label lblCampaignRetargetingCount;
    internal System.Windows.Forms.Label lblCampaignRetargetingName;
    private System.Windows.Forms.Label lblFeedFolderDetailCount;
    private System.Windows.Forms.Label lblFeedFolderCount;
    internal System.Windows.Forms.Label lblFeedFolderDetailName;
    internal System.Windows.Forms.Label lblFeedFolderName;
    /// <summary>
    /// Holds the elapsed time, the account progress bar and the account count labels.
    /// </summary>
    private System.Windows.Forms.Panel pnlAccountProgress;
    /// <summary>
    /// Holds only Cancel_Button.
    /// </summary>
    private System.Windows.Forms.Panel pnlButton;
    /// <summary>
    /// Holds groupBox1, which in turn contains the other group boxes with the per-service counts.
    /// </summary>
    private System.Windows.Forms.Panel pnlMainProgress;
    private System.Windows.Forms.Label lblSharedCriterionCount;
    private System.Windows.Forms.Label lblAccountSharedCount;
    internal System.Windows.Forms.Label lblAccountSharedName;
    internal System.Windows.Forms.Label lblSharedCriterionName;
    private System.Windows.Forms.Label lblCampaignSharedSetCount;
    internal System.Windows.Forms.Label lblCampaignSharedSetName;
    /// <summary>
    /// groupBox4 holds the feed item, feed folder, shared, retargeting list, page feed and label
    /// counts.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox4;
    internal System.Windows.Forms.Label lblCampaignFeedItemCalloutTextName;
    private System.Windows.Forms.Label lblCampaignFeedItemCalloutTextCount;
    internal System.Windows.Forms.Label lblAdGroupFeedItemCalloutTextName;
    private System.Windows.Forms.Label lblAdGroupFeedItemCalloutTextCount;
    private System.Windows.Forms.Label lblFeedItemCalloutTextCount;
    internal System.Windows.Forms.Label lblFeedItemCalloutTextName;
    private System.Windows.Forms.Label lblElapsedTimeName;
    /// <summary>
    /// Shows the hh:mm:ss text built in UpdateTextLabel; lblElapsedTimeName only captions it.
    /// </summary>
    private System.Windows.Forms.Label lblElapsedTime;
    /// <summary>
    /// groupBox5 wraps only txtCondition, the read-only borderless text box that shows
    /// progress.CurrentAccount.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.TextBox txtCondition;
    internal System.Windows.Forms.Label lblCampaignFeedItemStructuredSnippetName;
    private System.Windows.Forms.Label lblCampaignFeedItemStructuredSnippetCount;
    internal System.Windows.Forms.Label lblAdGroupFeedItemStructuredSnippetName;
    private System.Windows.Forms.Label lblAdGroupFeedItemStructuredSnippetCount;
    internal System.Windows.Forms.Label lblFeedItemStructuredSnippetName;
    private System.Windows.Forms.Label lblFeedItemStructuredSnippetCount;
    internal System.Windows.Forms.Label lblPageFeedName;
    private System.Windows.Forms.Label lblPageFeedCount;
    internal System.Windows.Forms.Label lblCampaignPageFeedName;
    private System.Windows.Forms.Label lblCampaignPageFeedCount;
    internal System.Windows.Forms.Label lblAdGroupPageFeedName;
    private System.Windows.Forms.Label lblAdGroupPageFeedCount;
    internal System.Windows.Forms.Label lblLabelName;
    private System.Windows.Forms.Label lblLabelCount;
    /// <summary>
    /// label7, label5, label3 and label1 caption the label counts in groupBox7, groupBox6,
    /// groupBox3 and groupBox2.
    /// </summary>
    internal System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label lblAdGroupCriterionLabelCount;
    internal System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label lblAdGroupAdLabelCount;
    internal System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblAdGroupLabelCount;
    internal System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblCampaginLabelCount;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.GroupBox groupBox6;

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS08_2));
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.lblAllProcessName = new System.Windows.Forms.Label();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.lblAllProcess = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lblAdGroupCriterionCount = new System.Windows.Forms.Label();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.label7 = new System.Windows.Forms.Label();
      this.lblAdGroupCriterionLabelCount = new System.Windows.Forms.Label();
      this.lblAdGroupCriterionName = new System.Windows.Forms.Label();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.label5 = new System.Windows.Forms.Label();
      this.lblAdGroupAdLabelCount = new System.Windows.Forms.Label();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.txtCondition = new System.Windows.Forms.TextBox();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.lblLabelCount = new System.Windows.Forms.Label();
      this.lblLabelName = new System.Windows.Forms.Label();
      this.lblFeedItemStructuredSnippetCount = new System.Windows.Forms.Label();
      this.lblFeedItemStructuredSnippetName = new System.Windows.Forms.Label();
      this.lblPageFeedCount = new System.Windows.Forms.Label();
      this.lblPageFeedName = new System.Windows.Forms.Label();
      this.lblFeedFolderDetailCount = new System.Windows.Forms.Label();
      this.lblFeedFolderDetailName = new System.Windows.Forms.Label();
      this.lblFeedItemCalloutTextCount = new System.Windows.Forms.Label();
      this.lblFeedFolderName = new System.Windows.Forms.Label();
      this.lblFeedFolderCount = new System.Windows.Forms.Label();
      this.lblFeedItemCalloutTextName = new System.Windows.Forms.Label();
      this.lblFeedItemQuickLinkName = new System.Windows.Forms.Label();
      this.lblSharedCriterionCount = new System.Windows.Forms.Label();
      this.lblFeedItemQuickLinkCount = new System.Windows.Forms.Label();
      this.lblAccountSharedCount = new System.Windows.Forms.Label();
      this.lblFeedItemCallExtensionCount = new System.Windows.Forms.Label();
      this.lblAccountSharedName = new System.Windows.Forms.Label();
      this.lblFeedItemCallExtensionName = new System.Windows.Forms.Label();
      this.lblSharedCriterionName = new System.Windows.Forms.Label();
      this.lblRetargetingListName = new System.Windows.Forms.Label();
      this.lblRetargetingListCount = new System.Windows.Forms.Label();
      this.lblAdGroupBidMultiplierName = new System.Windows.Forms.Label();
      this.lblAdGroupAdCount = new System.Windows.Forms.Label();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.lblAdGroupFeedItemStructuredSnippetCount = new System.Windows.Forms.Label();
      this.lblAdGroupFeedItemStructuredSnippetName = new System.Windows.Forms.Label();
      this.lblAdGroupPageFeedCount = new System.Windows.Forms.Label();
      this.lblAdGroupPageFeedName = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.lblAdGroupLabelCount = new System.Windows.Forms.Label();
      this.lblAdGroupFeedItemCalloutTextName = new System.Windows.Forms.Label();
      this.lblAdGroupFeedItemCalloutTextCount = new System.Windows.Forms.Label();
      this.lblAdGroupRetargetingCount = new System.Windows.Forms.Label();
      this.lblAdGroupRetargetingName = new System.Windows.Forms.Label();
      this.lblNegativeAdGroupCriterionCount = new System.Windows.Forms.Label();
      this.lblAdGroupFeedItemCallExtensionName = new System.Windows.Forms.Label();
      this.lblNegativeAdGroupCriterionName = new System.Windows.Forms.Label();
      this.lblAdGroupFeedItemQuickLinkName = new System.Windows.Forms.Label();
      this.lblAdGroupFeedItemCallExtensionCount = new System.Windows.Forms.Label();
      this.lblAdGroupFeedItemQuickLinkCount = new System.Windows.Forms.Label();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.lblCampaignFeedItemStructuredSnippetCount = new System.Windows.Forms.Label();
      this.lblCampaignFeedItemStructuredSnippetName = new System.Windows.Forms.Label();
      this.lblCampaignPageFeedCount = new System.Windows.Forms.Label();
      this.lblCampaignPageFeedName = new System.Windows.Forms.Label();
      this.lblCampaignFeedItemCalloutTextName = new System.Windows.Forms.Label();
      this.lblCampaignFeedItemCalloutTextCount = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblCampaginLabelCount = new System.Windows.Forms.Label();
      this.lblCampaignSharedSetCount = new System.Windows.Forms.Label();
      this.lblCampaignSharedSetName = new System.Windows.Forms.Label();
      this.lblCampaignRetargetingCount = new System.Windows.Forms.Label();
      this.lblCampaignRetargetingName = new System.Windows.Forms.Label();
      this.lblCampaignTargetScheduleName = new System.Windows.Forms.Label();
      this.lblNegativeCampaignCriterionCount = new System.Windows.Forms.Label();
      this.lblCampaignTargetScheduleCount = new System.Windows.Forms.Label();
      this.lblCampaignFeedItemCallExtensionName = new System.Windows.Forms.Label();
      this.lblCampaignTargetLocationName = new System.Windows.Forms.Label();
      this.lblCampaignTargetLocationCount = new System.Windows.Forms.Label();
      this.lblNegativeCampaignCriterionName = new System.Windows.Forms.Label();
      this.lblCampaignFeedItemCallExtensionCount = new System.Windows.Forms.Label();
      this.lblCampaignFeedItemQuickLinkName = new System.Windows.Forms.Label();
      this.lblCampaignFeedItemQuickLinkCount = new System.Windows.Forms.Label();
      this.lblCampaignTargetPlatformName = new System.Windows.Forms.Label();
      this.lblCampaignTargetPlatformCount = new System.Windows.Forms.Label();
      this.lblAdGroupBidMultiplierCount = new System.Windows.Forms.Label();
      this.lblCampaignName = new System.Windows.Forms.Label();
      this.lblAdGroupCount = new System.Windows.Forms.Label();
      this.lblCampaignCount = new System.Windows.Forms.Label();
      this.lblAdGroupName = new System.Windows.Forms.Label();
      this.lblAdGroupAdName = new System.Windows.Forms.Label();
      this.progAllProcess = new System.Windows.Forms.ProgressBar();
      this.pnlAccountProgress = new System.Windows.Forms.Panel();
      this.lblElapsedTimeName = new System.Windows.Forms.Label();
      this.lblElapsedTime = new System.Windows.Forms.Label();
      this.pnlButton = new System.Windows.Forms.Panel();
      this.pnlMainProgress = new System.Windows.Forms.Panel();
      this.groupBox1.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.pnlAccountProgress.SuspendLayout();
      this.pnlButton.SuspendLayout();
      this.pnlMainProgress.SuspendLayout();
      this.SuspendLayout();
      // 
      // backgroundWorker1
      // 
      this.backgroundWorker1.WorkerReportsProgress = true;
      this.backgroundWorker1.WorkerSupportsCancellation = true;
      this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
      this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
      // 
      // lblAllProcessName
      // 
      resources.ApplyResources(this.lblAllProcessName, "lblAllProcessName");
      this.lblAllProcessName.Name = "lblAllProcessName";
      this.lblAllProcessName.UseWaitCursor = true;
      // 
      // Cancel_Button
      // 
      resources.ApplyResources(this.Cancel_Button, "Cancel_Button");
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      this.Cancel_Button.UseWaitCursor = true;
      this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
      // 
      // lblAllProcess
      // 
      resources.ApplyResources(this.lblAllProcess, "lblAllProcess");
      this.lblAllProcess.Name = "lblAllProcess";
      this.lblAllProcess.UseWaitCursor = true;
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.lblAdGroupCriterionCount);
      this.groupBox1.Controls.Add(this.groupBox7);
      this.groupBox1.Controls.Add(this.lblAdGroupCriterionName);
      this.groupBox1.Controls.Add(this.groupBox6);
      this.groupBox1.Controls.Add(this.groupBox5);
      this.groupBox1.Controls.Add(this.groupBox4);
      this.groupBox1.Controls.Add(this.lblAdGroupBidMultiplierName);
      this.groupBox1.Controls.Add(this.lblAdGroupAdCount);
      this.groupBox1.Controls.Add(this.groupBox3);
      this.groupBox1.Controls.Add(this.groupBox2);
      this.groupBox1.Controls.Add(this.lblCampaignTargetPlatformName);
      this.groupBox1.Controls.Add(this.lblCampaignTargetPlatformCount);
      this.groupBox1.Controls.Add(this.lblAdGroupBidMultiplierCount);
      this.groupBox1.Controls.Add(this.lblCampaignName);
      this.groupBox1.Controls.Add(this.lblAdGroupCount);
      this.groupBox1.Controls.Add(this.lblCampaignCount);
      this.groupBox1.Controls.Add(this.lblAdGroupName);
      this.groupBox1.Controls.Add(this.lblAdGroupAdName);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      this.groupBox1.UseWaitCursor = true;
      // 
      // lblAdGroupCriterionCount
      // 
      resources.ApplyResources(this.lblAdGroupCriterionCount, "lblAdGroupCriterionCount");
      this.lblAdGroupCriterionCount.Name = "lblAdGroupCriterionCount";
      this.lblAdGroupCriterionCount.UseWaitCursor = true;
      // 
      // groupBox7
      // 
      resources.ApplyResources(this.groupBox7, "groupBox7");
      this.groupBox7.Controls.Add(this.label7);
      this.groupBox7.Controls.Add(this.lblAdGroupCriterionLabelCount);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.TabStop = false;
      this.groupBox7.UseWaitCursor = true;
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      this.label7.UseWaitCursor = true;
      // 
      // lblAdGroupCriterionLabelCount
      // 
      resources.ApplyResources(this.lblAdGroupCriterionLabelCount, "lblAdGroupCriterionLabelCount");
      this.lblAdGroupCriterionLabelCount.Name = "lblAdGroupCriterionLabelCount";
      this.lblAdGroupCriterionLabelCount.UseWaitCursor = true;
      // 
      // lblAdGroupCriterionName
      // 
      resources.ApplyResources(this.lblAdGroupCriterionName, "lblAdGroupCriterionName");
      this.lblAdGroupCriterionName.Name = "lblAdGroupCriterionName";
      this.lblAdGroupCriterionName.UseWaitCursor = true;
      // 
      // groupBox6
      // 
      resources.ApplyResources(this.groupBox6, "groupBox6");
      this.groupBox6.Controls.Add(this.label5);
      this.groupBox6.Controls.Add(this.lblAdGroupAdLabelCount);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.TabStop = false;
      this.groupBox6.UseWaitCursor = true;
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      this.label5.UseWaitCursor = true;
      // 
      // lblAdGroupAdLabelCount
      // 
      resources.ApplyResources(this.lblAdGroupAdLabelCount, "lblAdGroupAdLabelCount");
      this.lblAdGroupAdLabelCount.Name = "lblAdGroupAdLabelCount";
      this.lblAdGroupAdLabelCount.UseWaitCursor = true;
      // 
      // groupBox5
      // 
      resources.ApplyResources(this.groupBox5, "groupBox5");
      this.groupBox5.Controls.Add(this.txtCondition);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.TabStop = false;
      this.groupBox5.UseWaitCursor = true;
      // 
      // txtCondition
      // 
      resources.ApplyResources(this.txtCondition, "txtCondition");
      this.txtCondition.BackColor = System.Drawing.SystemColors.Control;
      this.txtCondition.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtCondition.Name = "txtCondition";
      this.txtCondition.ReadOnly = true;
      this.txtCondition.TabStop = false;
      this.txtCondition.UseWaitCursor = true;
      // 
      // groupBox4
      // 
      resources.ApplyResources(this.groupBox4, "groupBox4");
      this.groupBox4.Controls.Add(this.lblLabelCount);
      this.groupBox4.Controls.Add(this.lblLabelName);
      this.groupBox4.Controls.Add(this.lblFeedItemStructuredSnippetCount);
      this.groupBox4.Controls.Add(this.lblFeedItemStructuredSnippetName);
      this.groupBox4.Controls.Add(this.lblPageFeedCount);
      this.groupBox4.Controls.Add(this.lblPageFeedName);
      this.groupBox4.Controls.Add(this.lblFeedFolderDetailCount);
      this.groupBox4.Controls.Add(this.lblFeedFolderDetailName);
      this.groupBox4.Controls.Add(this.lblFeedItemCalloutTextCount);
      this.groupBox4.Controls.Add(this.lblFeedFolderName);
      this.groupBox4.Controls.Add(this.lblFeedFolderCount);
      this.groupBox4.Controls.Add(this.lblFeedItemCalloutTextName);
      this.groupBox4.Controls.Add(this.lblFeedItemQuickLinkName);
      this.groupBox4.Controls.Add(this.lblSharedCriterionCount);
      this.groupBox4.Controls.Add(this.lblFeedItemQuickLinkCount);
      this.groupBox4.Controls.Add(this.lblAccountSharedCount);
      this.groupBox4.Controls.Add(this.lblFeedItemCallExtensionCount);
      this.groupBox4.Controls.Add(this.lblAccountSharedName);
      this.groupBox4.Controls.Add(this.lblFeedItemCallExtensionName);
      this.groupBox4.Controls.Add(this.lblSharedCriterionName);
      this.groupBox4.Controls.Add(this.lblRetargetingListName);
      this.groupBox4.Controls.Add(this.lblRetargetingListCount);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.TabStop = false;
      this.groupBox4.UseWaitCursor = true;
      // 
      // lblLabelCount
      // 
      resources.ApplyResources(this.lblLabelCount, "lblLabelCount");
      this.lblLabelCount.Name = "lblLabelCount";
      this.lblLabelCount.UseWaitCursor = true;
      // 
      // lblLabelName
      // 
      resources.ApplyResources(this.lblLabelName, "lblLabelName");
      this.lblLabelName.Name = "lblLabelName";
      this.lblLabelName.UseWaitCursor = true;
      // 
      // lblFeedItemStructuredSnippetCount
      // 
      resources.ApplyResources(this.lblFeedItemStructuredSnippetCount, "lblFeedItemStructuredSnippetCount");
      this.lblFeedItemStructuredSnippetCount.Name = "lblFeedItemStructuredSnippetCount";
      this.lblFeedItemStructuredSnippetCount.UseWaitCursor = true;
      // 
      // lblFeedItemStructuredSnippetName
      // 
      resources.ApplyResources(this.lblFeedItemStructuredSnippetName, "lblFeedItemStructuredSnippetName");
      this.lblFeedItemStructuredSnippetName.Name = "lblFeedItemStructuredSnippetName";
      this.lblFeedItemStructuredSnippetName.UseWaitCursor = true;
      // 
      // lblPageFeedCount
      // 
      resources.ApplyResources(this.lblPageFeedCount, "lblPageFeedCount");
      this.lblPageFeedCount.Name = "lblPageFeedCount";
      this.lblPageFeedCount.UseWaitCursor = true;
      // 
      // lblPageFeedName
      // 
      resources.ApplyResources(this.lblPageFeedName, "lblPageFeedName");
      this.lblPageFeedName.Name = "lblPageFeedName";
      this.lblPageFeedName.UseWaitCursor = true;
      // 
      // lblFeedFolderDetailCount
      // 
      resources.ApplyResources(this.lblFeedFolderDetailCount, "lblFeedFolderDetailCount");
      this.lblFeedFolderDetailCount.Name = "lblFeedFolderDetailCount";
      this.lblFeedFolderDetailCount.UseWaitCursor = true;
      // 
      // lblFeedFolderDetailName
      // 
      resources.ApplyResources(this.lblFeedFolderDetailName, "lblFeedFolderDetailName");
      this.lblFeedFolderDetailName.Name = "lblFeedFolderDetailName";
      this.lblFeedFolderDetailName.UseWaitCursor = true;
      // 
      // lblFeedItemCalloutTextCount
      // 
      resources.ApplyResources(this.lblFeedItemCalloutTextCount, "lblFeedItemCalloutTextCount");
      this.lblFeedItemCalloutTextCount.Name = "lblFeedItemCalloutTextCount";
      this.lblFeedItemCalloutTextCount.UseWaitCursor = true;
      // 
      // lblFeedFolderName
      // 
      resources.ApplyResources(this.lblFeedFolderName, "lblFeedFolderName");
      this.lblFeedFolderName.Name = "lblFeedFolderName";
      this.lblFeedFolderName.UseWaitCursor = true;
      // 
      // lblFeedFolderCount
      // 
      resources.ApplyResources(this.lblFeedFolderCount, "lblFeedFolderCount");
      this.lblFeedFolderCount.Name = "lblFeedFolderCount";
      this.lblFeedFolderCount.UseWaitCursor = true;
      // 
      // lblFeedItemCalloutTextName
      // 
      resources.ApplyResources(this.lblFeedItemCalloutTextName, "lblFeedItemCalloutTextName");
      this.lblFeedItemCalloutTextName.Name = "lblFeedItemCalloutTextName";
      this.lblFeedItemCalloutTextName.UseWaitCursor = true;
      // 
      // lblFeedItemQuickLinkName
      // 
      resources.ApplyResources(this.lblFeedItemQuickLinkName, "lblFeedItemQuickLinkName");
      this.lblFeedItemQuickLinkName.Name = "lblFeedItemQuickLinkName";
      this.lblFeedItemQuickLinkName.UseWaitCursor = true;
      // 
      // lblSharedCriterionCount
      // 
      resources.ApplyResources(this.lblSharedCriterionCount, "lblSharedCriterionCount");
      this.lblSharedCriterionCount.Name = "lblSharedCriterionCount";
      this.lblSharedCriterionCount.UseWaitCursor = true;
      // 
      // lblFeedItemQuickLinkCount
      // 
      resources.ApplyResources(this.lblFeedItemQuickLinkCount, "lblFeedItemQuickLinkCount");
      this.lblFeedItemQuickLinkCount.Name = "lblFeedItemQuickLinkCount";
      this.lblFeedItemQuickLinkCount.UseWaitCursor = true;
      // 
      // lblAccountSharedCount
      // 
      resources.ApplyResources(this.lblAccountSharedCount, "lblAccountSharedCount");
      this.lblAccountSharedCount.Name = "lblAccountSharedCount";
      this.lblAccountSharedCount.UseWaitCursor = true;
      // 
      // lblFeedItemCallExtensionCount
      // 
      resources.ApplyResources(this.lblFeedItemCallExtensionCount, "lblFeedItemCallExtensionCount");
      this.lblFeedItemCallExtensionCount.Name = "lblFeedItemCallExtensionCount";
      this.lblFeedItemCallExtensionCount.UseWaitCursor = true;
      // 
      // lblAccountSharedName
      // 
      resources.ApplyResources(this.lblAccountSharedName, "lblAccountSharedName");
      this.lblAccountSharedName.Name = "lblAccountSharedName";
      this.lblAccountSharedName.UseWaitCursor = true;
      // 
      // lblFeedItemCallExtensionName
      // 
      resources.ApplyResources(this.lblFeedItemCallExtensionName, "lblFeedItemCallExtensionName");
      this.lblFeedItemCallExtensionName.Name = "lblFeedItemCallExtensionName";
      this.lblFeedItemCallExtensionName.UseWaitCursor = true;
      // 
      // lblSharedCriterionName
      // 
      resources.ApplyResources(this.lblSharedCriterionName, "lblSharedCriterionName");
      this.lblSharedCriterionName.Name = "lblSharedCriterionName";
      this.lblSharedCriterionName.UseWaitCursor = true;
      // 
      // lblRetargetingListName
      // 
      resources.ApplyResources(this.lblRetargetingListName, "lblRetargetingListName");
      this.lblRetargetingListName.Name = "lblRetargetingListName";
      this.lblRetargetingListName.UseWaitCursor = true;
      // 
      // lblRetargetingListCount
      // 
      resources.ApplyResources(this.lblRetargetingListCount, "lblRetargetingListCount");
      this.lblRetargetingListCount.Name = "lblRetargetingListCount";
      this.lblRetargetingListCount.UseWaitCursor = true;
      // 
      // lblAdGroupBidMultiplierName
      // 
      resources.ApplyResources(this.lblAdGroupBidMultiplierName, "lblAdGroupBidMultiplierName");
      this.lblAdGroupBidMultiplierName.Name = "lblAdGroupBidMultiplierName";
      this.lblAdGroupBidMultiplierName.UseWaitCursor = true;
      // 
      // lblAdGroupAdCount
      // 
      resources.ApplyResources(this.lblAdGroupAdCount, "lblAdGroupAdCount");
      this.lblAdGroupAdCount.Name = "lblAdGroupAdCount";
      this.lblAdGroupAdCount.UseWaitCursor = true;
      // 
      // groupBox3
      // 
      resources.ApplyResources(this.groupBox3, "groupBox3");
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemStructuredSnippetCount);
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemStructuredSnippetName);
      this.groupBox3.Controls.Add(this.lblAdGroupPageFeedCount);
      this.groupBox3.Controls.Add(this.lblAdGroupPageFeedName);
      this.groupBox3.Controls.Add(this.label3);
      this.groupBox3.Controls.Add(this.lblAdGroupLabelCount);
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCalloutTextName);
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCalloutTextCount);
      this.groupBox3.Controls.Add(this.lblAdGroupRetargetingCount);
      this.groupBox3.Controls.Add(this.lblAdGroupRetargetingName);
      this.groupBox3.Controls.Add(this.lblNegativeAdGroupCriterionCount);
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCallExtensionName);
      this.groupBox3.Controls.Add(this.lblNegativeAdGroupCriterionName);
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemQuickLinkName);
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemCallExtensionCount);
      this.groupBox3.Controls.Add(this.lblAdGroupFeedItemQuickLinkCount);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.TabStop = false;
      this.groupBox3.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemStructuredSnippetCount
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemStructuredSnippetCount, "lblAdGroupFeedItemStructuredSnippetCount");
      this.lblAdGroupFeedItemStructuredSnippetCount.Name = "lblAdGroupFeedItemStructuredSnippetCount";
      this.lblAdGroupFeedItemStructuredSnippetCount.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemStructuredSnippetName
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemStructuredSnippetName, "lblAdGroupFeedItemStructuredSnippetName");
      this.lblAdGroupFeedItemStructuredSnippetName.Name = "lblAdGroupFeedItemStructuredSnippetName";
      this.lblAdGroupFeedItemStructuredSnippetName.UseWaitCursor = true;
      // 
      // lblAdGroupPageFeedCount
      // 
      resources.ApplyResources(this.lblAdGroupPageFeedCount, "lblAdGroupPageFeedCount");
      this.lblAdGroupPageFeedCount.Name = "lblAdGroupPageFeedCount";
      this.lblAdGroupPageFeedCount.UseWaitCursor = true;
      // 
      // lblAdGroupPageFeedName
      // 
      resources.ApplyResources(this.lblAdGroupPageFeedName, "lblAdGroupPageFeedName");
      this.lblAdGroupPageFeedName.Name = "lblAdGroupPageFeedName";
      this.lblAdGroupPageFeedName.UseWaitCursor = true;
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      this.label3.UseWaitCursor = true;
      // 
      // lblAdGroupLabelCount
      // 
      resources.ApplyResources(this.lblAdGroupLabelCount, "lblAdGroupLabelCount");
      this.lblAdGroupLabelCount.Name = "lblAdGroupLabelCount";
      this.lblAdGroupLabelCount.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemCalloutTextName
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemCalloutTextName, "lblAdGroupFeedItemCalloutTextName");
      this.lblAdGroupFeedItemCalloutTextName.Name = "lblAdGroupFeedItemCalloutTextName";
      this.lblAdGroupFeedItemCalloutTextName.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemCalloutTextCount
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemCalloutTextCount, "lblAdGroupFeedItemCalloutTextCount");
      this.lblAdGroupFeedItemCalloutTextCount.Name = "lblAdGroupFeedItemCalloutTextCount";
      this.lblAdGroupFeedItemCalloutTextCount.UseWaitCursor = true;
      // 
      // lblAdGroupRetargetingCount
      // 
      resources.ApplyResources(this.lblAdGroupRetargetingCount, "lblAdGroupRetargetingCount");
      this.lblAdGroupRetargetingCount.Name = "lblAdGroupRetargetingCount";
      this.lblAdGroupRetargetingCount.UseWaitCursor = true;
      // 
      // lblAdGroupRetargetingName
      // 
      resources.ApplyResources(this.lblAdGroupRetargetingName, "lblAdGroupRetargetingName");
      this.lblAdGroupRetargetingName.Name = "lblAdGroupRetargetingName";
      this.lblAdGroupRetargetingName.UseWaitCursor = true;
      // 
      // lblNegativeAdGroupCriterionCount
      // 
      resources.ApplyResources(this.lblNegativeAdGroupCriterionCount, "lblNegativeAdGroupCriterionCount");
      this.lblNegativeAdGroupCriterionCount.Name = "lblNegativeAdGroupCriterionCount";
      this.lblNegativeAdGroupCriterionCount.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemCallExtensionName
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemCallExtensionName, "lblAdGroupFeedItemCallExtensionName");
      this.lblAdGroupFeedItemCallExtensionName.Name = "lblAdGroupFeedItemCallExtensionName";
      this.lblAdGroupFeedItemCallExtensionName.UseWaitCursor = true;
      // 
      // lblNegativeAdGroupCriterionName
      // 
      resources.ApplyResources(this.lblNegativeAdGroupCriterionName, "lblNegativeAdGroupCriterionName");
      this.lblNegativeAdGroupCriterionName.Name = "lblNegativeAdGroupCriterionName";
      this.lblNegativeAdGroupCriterionName.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemQuickLinkName
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemQuickLinkName, "lblAdGroupFeedItemQuickLinkName");
      this.lblAdGroupFeedItemQuickLinkName.Name = "lblAdGroupFeedItemQuickLinkName";
      this.lblAdGroupFeedItemQuickLinkName.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemCallExtensionCount
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemCallExtensionCount, "lblAdGroupFeedItemCallExtensionCount");
      this.lblAdGroupFeedItemCallExtensionCount.Name = "lblAdGroupFeedItemCallExtensionCount";
      this.lblAdGroupFeedItemCallExtensionCount.UseWaitCursor = true;
      // 
      // lblAdGroupFeedItemQuickLinkCount
      // 
      resources.ApplyResources(this.lblAdGroupFeedItemQuickLinkCount, "lblAdGroupFeedItemQuickLinkCount");
      this.lblAdGroupFeedItemQuickLinkCount.Name = "lblAdGroupFeedItemQuickLinkCount";
      this.lblAdGroupFeedItemQuickLinkCount.UseWaitCursor = true;
      // 
      // groupBox2
      // 
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemStructuredSnippetCount);
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemStructuredSnippetName);
      this.groupBox2.Controls.Add(this.lblCampaignPageFeedCount);
      this.groupBox2.Controls.Add(this.lblCampaignPageFeedName);
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemCalloutTextName);
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemCalloutTextCount);
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.lblCampaginLabelCount);
      this.groupBox2.Controls.Add(this.lblCampaignSharedSetCount);
      this.groupBox2.Controls.Add(this.lblCampaignSharedSetName);
      this.groupBox2.Controls.Add(this.lblCampaignRetargetingCount);
      this.groupBox2.Controls.Add(this.lblCampaignRetargetingName);
      this.groupBox2.Controls.Add(this.lblCampaignTargetScheduleName);
      this.groupBox2.Controls.Add(this.lblNegativeCampaignCriterionCount);
      this.groupBox2.Controls.Add(this.lblCampaignTargetScheduleCount);
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemCallExtensionName);
      this.groupBox2.Controls.Add(this.lblCampaignTargetLocationName);
      this.groupBox2.Controls.Add(this.lblCampaignTargetLocationCount);
      this.groupBox2.Controls.Add(this.lblNegativeCampaignCriterionName);
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemCallExtensionCount);
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemQuickLinkName);
      this.groupBox2.Controls.Add(this.lblCampaignFeedItemQuickLinkCount);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      this.groupBox2.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemStructuredSnippetCount
      // 
      resources.ApplyResources(this.lblCampaignFeedItemStructuredSnippetCount, "lblCampaignFeedItemStructuredSnippetCount");
      this.lblCampaignFeedItemStructuredSnippetCount.Name = "lblCampaignFeedItemStructuredSnippetCount";
      this.lblCampaignFeedItemStructuredSnippetCount.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemStructuredSnippetName
      // 
      resources.ApplyResources(this.lblCampaignFeedItemStructuredSnippetName, "lblCampaignFeedItemStructuredSnippetName");
      this.lblCampaignFeedItemStructuredSnippetName.Name = "lblCampaignFeedItemStructuredSnippetName";
      this.lblCampaignFeedItemStructuredSnippetName.UseWaitCursor = true;
      // 
      // lblCampaignPageFeedCount
      // 
      resources.ApplyResources(this.lblCampaignPageFeedCount, "lblCampaignPageFeedCount");
      this.lblCampaignPageFeedCount.Name = "lblCampaignPageFeedCount";
      this.lblCampaignPageFeedCount.UseWaitCursor = true;
      // 
      // lblCampaignPageFeedName
      // 
      resources.ApplyResources(this.lblCampaignPageFeedName, "lblCampaignPageFeedName");
      this.lblCampaignPageFeedName.Name = "lblCampaignPageFeedName";
      this.lblCampaignPageFeedName.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemCalloutTextName
      // 
      resources.ApplyResources(this.lblCampaignFeedItemCalloutTextName, "lblCampaignFeedItemCalloutTextName");
      this.lblCampaignFeedItemCalloutTextName.Name = "lblCampaignFeedItemCalloutTextName";
      this.lblCampaignFeedItemCalloutTextName.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemCalloutTextCount
      // 
      resources.ApplyResources(this.lblCampaignFeedItemCalloutTextCount, "lblCampaignFeedItemCalloutTextCount");
      this.lblCampaignFeedItemCalloutTextCount.Name = "lblCampaignFeedItemCalloutTextCount";
      this.lblCampaignFeedItemCalloutTextCount.UseWaitCursor = true;
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      this.label1.UseWaitCursor = true;
      // 
      // lblCampaginLabelCount
      // 
      resources.ApplyResources(this.lblCampaginLabelCount, "lblCampaginLabelCount");
      this.lblCampaginLabelCount.Name = "lblCampaginLabelCount";
      this.lblCampaginLabelCount.UseWaitCursor = true;
      // 
      // lblCampaignSharedSetCount
      // 
      resources.ApplyResources(this.lblCampaignSharedSetCount, "lblCampaignSharedSetCount");
      this.lblCampaignSharedSetCount.Name = "lblCampaignSharedSetCount";
      this.lblCampaignSharedSetCount.UseWaitCursor = true;
      // 
      // lblCampaignSharedSetName
      // 
      resources.ApplyResources(this.lblCampaignSharedSetName, "lblCampaignSharedSetName");
      this.lblCampaignSharedSetName.Name = "lblCampaignSharedSetName";
      this.lblCampaignSharedSetName.UseWaitCursor = true;
      // 
      // lblCampaignRetargetingCount
      // 
      resources.ApplyResources(this.lblCampaignRetargetingCount, "lblCampaignRetargetingCount");
      this.lblCampaignRetargetingCount.Name = "lblCampaignRetargetingCount";
      this.lblCampaignRetargetingCount.UseWaitCursor = true;
      // 
      // lblCampaignRetargetingName
      // 
      resources.ApplyResources(this.lblCampaignRetargetingName, "lblCampaignRetargetingName");
      this.lblCampaignRetargetingName.Name = "lblCampaignRetargetingName";
      this.lblCampaignRetargetingName.UseWaitCursor = true;
      // 
      // lblCampaignTargetScheduleName
      // 
      resources.ApplyResources(this.lblCampaignTargetScheduleName, "lblCampaignTargetScheduleName");
      this.lblCampaignTargetScheduleName.Name = "lblCampaignTargetScheduleName";
      this.lblCampaignTargetScheduleName.UseWaitCursor = true;
      // 
      // lblNegativeCampaignCriterionCount
      // 
      resources.ApplyResources(this.lblNegativeCampaignCriterionCount, "lblNegativeCampaignCriterionCount");
      this.lblNegativeCampaignCriterionCount.Name = "lblNegativeCampaignCriterionCount";
      this.lblNegativeCampaignCriterionCount.UseWaitCursor = true;
      // 
      // lblCampaignTargetScheduleCount
      // 
      resources.ApplyResources(this.lblCampaignTargetScheduleCount, "lblCampaignTargetScheduleCount");
      this.lblCampaignTargetScheduleCount.Name = "lblCampaignTargetScheduleCount";
      this.lblCampaignTargetScheduleCount.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemCallExtensionName
      // 
      resources.ApplyResources(this.lblCampaignFeedItemCallExtensionName, "lblCampaignFeedItemCallExtensionName");
      this.lblCampaignFeedItemCallExtensionName.Name = "lblCampaignFeedItemCallExtensionName";
      this.lblCampaignFeedItemCallExtensionName.UseWaitCursor = true;
      // 
      // lblCampaignTargetLocationName
      // 
      resources.ApplyResources(this.lblCampaignTargetLocationName, "lblCampaignTargetLocationName");
      this.lblCampaignTargetLocationName.Name = "lblCampaignTargetLocationName";
      this.lblCampaignTargetLocationName.UseWaitCursor = true;
      // 
      // lblCampaignTargetLocationCount
      // 
      resources.ApplyResources(this.lblCampaignTargetLocationCount, "lblCampaignTargetLocationCount");
      this.lblCampaignTargetLocationCount.Name = "lblCampaignTargetLocationCount";
      this.lblCampaignTargetLocationCount.UseWaitCursor = true;
      // 
      // lblNegativeCampaignCriterionName
      // 
      resources.ApplyResources(this.lblNegativeCampaignCriterionName, "lblNegativeCampaignCriterionName");
      this.lblNegativeCampaignCriterionName.Name = "lblNegativeCampaignCriterionName";
      this.lblNegativeCampaignCriterionName.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemCallExtensionCount
      // 
      resources.ApplyResources(this.lblCampaignFeedItemCallExtensionCount, "lblCampaignFeedItemCallExtensionCount");
      this.lblCampaignFeedItemCallExtensionCount.Name = "lblCampaignFeedItemCallExtensionCount";
      this.lblCampaignFeedItemCallExtensionCount.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemQuickLinkName
      // 
      resources.ApplyResources(this.lblCampaignFeedItemQuickLinkName, "lblCampaignFeedItemQuickLinkName");
      this.lblCampaignFeedItemQuickLinkName.Name = "lblCampaignFeedItemQuickLinkName";
      this.lblCampaignFeedItemQuickLinkName.UseWaitCursor = true;
      // 
      // lblCampaignFeedItemQuickLinkCount
      // 
      resources.ApplyResources(this.lblCampaignFeedItemQuickLinkCount, "lblCampaignFeedItemQuickLinkCount");
      this.lblCampaignFeedItemQuickLinkCount.Name = "lblCampaignFeedItemQuickLinkCount";
      this.lblCampaignFeedItemQuickLinkCount.UseWaitCursor = true;
      // 
      // lblCampaignTargetPlatformName
      // 
      resources.ApplyResources(this.lblCampaignTargetPlatformName, "lblCampaignTargetPlatformName");
      this.lblCampaignTargetPlatformName.Name = "lblCampaignTargetPlatformName";
      this.lblCampaignTargetPlatformName.UseWaitCursor = true;
      // 
      // lblCampaignTargetPlatformCount
      // 
      resources.ApplyResources(this.lblCampaignTargetPlatformCount, "lblCampaignTargetPlatformCount");
      this.lblCampaignTargetPlatformCount.Name = "lblCampaignTargetPlatformCount";
      this.lblCampaignTargetPlatformCount.UseWaitCursor = true;
      // 
      // lblAdGroupBidMultiplierCount
      // 
      resources.ApplyResources(this.lblAdGroupBidMultiplierCount, "lblAdGroupBidMultiplierCount");
      this.lblAdGroupBidMultiplierCount.Name = "lblAdGroupBidMultiplierCount";
      this.lblAdGroupBidMultiplierCount.UseWaitCursor = true;
      // 
      // lblCampaignName
      // 
      resources.ApplyResources(this.lblCampaignName, "lblCampaignName");
      this.lblCampaignName.Name = "lblCampaignName";
      this.lblCampaignName.UseWaitCursor = true;
      // 
      // lblAdGroupCount
      // 
      resources.ApplyResources(this.lblAdGroupCount, "lblAdGroupCount");
      this.lblAdGroupCount.Name = "lblAdGroupCount";
      this.lblAdGroupCount.UseWaitCursor = true;
      // 
      // lblCampaignCount
      // 
      resources.ApplyResources(this.lblCampaignCount, "lblCampaignCount");
      this.lblCampaignCount.Name = "lblCampaignCount";
      this.lblCampaignCount.UseWaitCursor = true;
      // 
      // lblAdGroupName
      // 
      resources.ApplyResources(this.lblAdGroupName, "lblAdGroupName");
      this.lblAdGroupName.Name = "lblAdGroupName";
      this.lblAdGroupName.UseWaitCursor = true;
      // 
      // lblAdGroupAdName
      // 
      resources.ApplyResources(this.lblAdGroupAdName, "lblAdGroupAdName");
      this.lblAdGroupAdName.Name = "lblAdGroupAdName";
      this.lblAdGroupAdName.UseWaitCursor = true;
      // 
      // progAllProcess
      // 
      resources.ApplyResources(this.progAllProcess, "progAllProcess");
      this.progAllProcess.MarqueeAnimationSpeed = 10;
      this.progAllProcess.Name = "progAllProcess";
      this.progAllProcess.UseWaitCursor = true;
      // 
      // pnlAccountProgress
      // 
      resources.ApplyResources(this.pnlAccountProgress, "pnlAccountProgress");
      this.pnlAccountProgress.Controls.Add(this.lblElapsedTimeName);
      this.pnlAccountProgress.Controls.Add(this.lblElapsedTime);
      this.pnlAccountProgress.Controls.Add(this.progAllProcess);
      this.pnlAccountProgress.Controls.Add(this.lblAllProcess);
      this.pnlAccountProgress.Controls.Add(this.lblAllProcessName);
      this.pnlAccountProgress.Name = "pnlAccountProgress";
      this.pnlAccountProgress.UseWaitCursor = true;
      // 
      // lblElapsedTimeName
      // 
      resources.ApplyResources(this.lblElapsedTimeName, "lblElapsedTimeName");
      this.lblElapsedTimeName.Name = "lblElapsedTimeName";
      this.lblElapsedTimeName.UseWaitCursor = true;
      // 
      // lblElapsedTime
      // 
      resources.ApplyResources(this.lblElapsedTime, "lblElapsedTime");
      this.lblElapsedTime.Name = "lblElapsedTime";
      this.lblElapsedTime.UseWaitCursor = true;
      // 
      // pnlButton
      // 
      resources.ApplyResources(this.pnlButton, "pnlButton");
      this.pnlButton.Controls.Add(this.Cancel_Button);
      this.pnlButton.Name = "pnlButton";
      this.pnlButton.UseWaitCursor = true;
      // 
      // pnlMainProgress
      // 
      resources.ApplyResources(this.pnlMainProgress, "pnlMainProgress");
      this.pnlMainProgress.Controls.Add(this.groupBox1);
      this.pnlMainProgress.Name = "pnlMainProgress";
      this.pnlMainProgress.UseWaitCursor = true;
      // 
      // SS08_2
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.Cancel_Button;
      this.Controls.Add(this.pnlMainProgress);
      this.Controls.Add(this.pnlAccountProgress);
      this.Controls.Add(this.pnlButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SS08_2";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.UseWaitCursor = true;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SS08_2_FormClosing);
      this.Load += new System.EventHandler(this.SS08_2_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.pnlAccountProgress.ResumeLayout(false);
      this.pnlAccountProgress.PerformLayout();
      this.pnlButton.ResumeLayout(false);
      this.pnlMainProgress.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
