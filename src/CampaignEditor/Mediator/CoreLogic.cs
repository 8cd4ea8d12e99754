/*
 * Starts and runs the campaign editor's desktop session. ApplicationRun creates the database
 * proxies and sets the display language and culture. It takes a named mutex to block a second
 * instance and rejects a Japanese-calendar culture. It then runs database maintenance, grid-style
 * loading and cleanup as child tasks under one parent, switches thread cultures, caches display
 * strings and creates the API client. Last, it runs the main form's message loop, and may restart
 * the executable once that loop ends. ProcessAfterBizLogin and LoginAfter run account
 * authentication on a worker task, sync the results into the local database and map each result
 * code to a message box.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using System.Diagnostics;

using System.Data;
using System.ServiceModel;

using System.Security.Cryptography.X509Certificates;
using System.Data.SQLite;
using DorvaNor.Update.SquirrelVersion;

using C1.Win.C1FlexGrid;

using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Cache;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.SSForm.Main;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.LynksDownload;
using CampaignEditor.SSForm.LynksUpload;
using CampaignEditor.SSForm.Option;

using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AccountAuthService;

using CampaignEditor.LanlaDor.AccountService;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.LanlaDor.AdGroupService;
using CampaignEditor.LanlaDor.AdGroupCriterionService;
using CampaignEditor.LanlaDor.CampaignCriterionService;
using CampaignEditor.LanlaDor.SharedCriterionService;


using CampaignEditor.SSForm.Create.MultipleLowerEntity;

using DorvaNor;

using ResultCode = CampaignEditor.LanlaDor.ResultCode;
using DbResultCode = CampaignEditor.DBAccess.Common.ResultCode;
using Logger = CampaignEditor.Common.Logger;

namespace CampaignEditor.Mediator
{
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;
    internal partial class CoreLogic
    {
        #region 定数
        const int MAX_RETRY_COUNT = 1;
        private const int DisplayMaxErrorCount = 30;
        #endregion

        /// <summary>
        /// Set to true only by LoginAfter, and only when ProcessAfterBizLogin returned SUCCESS.
        /// </summary>
        public bool blnLoginAfterLogic = false;
        /// <summary>
        /// Named by ThreadName in ApplicationRun and owned from the WaitOne check until that
        /// method's finally block. It is left null when the name is already held, so the finally
        /// block releases it only when this thread owns it.
        /// </summary>
        private Mutex mutex = null;

        // DBAccess
        internal CommonDbDataSet.GridDisplayStylesDataTable GridDisplayStyles = null;

        //CoreLogic.LynksSenders.cs
        private SS02_1 ss02_1;
        private SS02_2 ss02_2;
        public SS03_1 ss03_1;
        private SS03_3 ss03_3;
        private SS03_4 ss03_4;
        private SS07_1 ss07_1;
        private SS07_2 ss07_2;
        private SS07_3 ss07_3;
        private SS07_4 ss07_4;
        private SS07_5 ss07_5;
        private SS08_2 ss08_2;
        private SS10_3 ss10_3;
        private SS10_4 ss10_4;
        private SS10_5 ss10_5;
        private SS10_6 ss10_6;
        private frmNegativeKeywordAssociation frmNegativeKeywordAssociation;
        private frmOptionViewCalloutText frmOptionViewCalloutText;
        private frmOptionViewStructuredSnippet frmOptionViewStructuredSnippet;
        #region プロパティ
        /// <summary>
        /// BIZCOOKIE
        /// </summary>
        internal string BizCookie { get { return ApplicationService.Param.BizCookie; } }
        /// <summary>
        /// BIZID
        /// </summary>
        internal string BizID { get { return ApplicationService.Param.BizId; } }
        /// <summary>
        /// BIZアカウント種別
        /// </summary>
        internal BizAccountType BizType { get { return ApplicationService.Param.BizAccountType; } }

        //DBAccess
        public DBConnectProxy dbConnectProxy = null;
        public DBAccess dbAccess = null;
        public DBConnectForApplicationSetting dbConnectForApp = null;
        internal CultureInfo appCultureInfo;
        private int Threads;
        #region DTO
        #region TreeView関係
        /// <summary>コピー元オブジェクトデータ</summary>
        public GridTreeItemDto DeepCopySourceTreeItemDto = null;
        #endregion
        #endregion

        #region DataSet
        #region CommonDbDataSet
        #region CommonDbDataTable
        #endregion
        #endregion

        #region GridDataSet
        internal CampaignEditor.DBAccess.GridDataSet.AddShareListViewEntitiesDataTable gridShareListView = null;
        #endregion
        #endregion

        /// <summary>
        /// The fields suffixed GetData and Search/search hold tree-view selection, scroll and
        /// search state that other methods of this class read and write across calls.
        /// </summary>
        internal C1FlexGrid coreCfgTreeViewGetData;
        internal List<Int64> SelectedAccountID;
        static bool _IsSyncExecuting = false;

        internal int treeSelectRowGetData = 0;
        internal int treeTopRowGetData = 0;
        #region CacheList
        public CampaignCacheList _campaignCacheList;
        public AdGroupCacheList _adGroupCacheList;
        public AdGroupCriterionCacheList _adGroupCriterionCacheList;
        public AdGroupAdCacheList _adGroupAdCacheList;
        public CampaignCriterionCacheList _campaignCriterionCacheList;
        public CampaignTargetLocationCacheList _campaignTargetLocationCacheList;
        public CampaignTargetScheduleCacheList _campaignTargetScheduleCacheList;

        public QuickLinkCacheList _quickLinkCacheList;
        public CallExtensionCacheList _callExtensionCacheList;
        public CalloutTextCacheList _calloutTextCacheList;
        public StructuredSnippetCacheList _structuredSnippetCacheList;
        public FeedItemRelationQuickLinkCacheList _feedItemRelationQuickLinkCacheList;
        public FeedItemRelationCallExtensionCacheList _feedItemRelationCallExtensionCacheList;
        public FeedItemRelationCalloutTextCacheList _feedItemRelationCalloutTextCacheList;
        public FeedItemRelationStructuredSnippetCacheList _feedItemRelationStructuredSnippetCacheList;

        public RetargetingRelationCacheList _retargetingRelationCacheList;
        public RetargetingListCacheList _retargetingListCacheList;

        public DynamicAdsCacheList _dynamicAdsCacheList;
        public DynamicAdsListCacheList _dynamicAdsListCacheList;

        public BiddingStrategyCacheList _biddingStrategyCacheList;

        // v4.0以降でのアカウント間コピーで必要なもの
        public AccountSharedCacheList _accountSharedCacheList;
        public CampaignSharedSetCacheList _campaignSharedSetCacheList;
        public SharedCriterionCacheList _sharedCriterionCacheList;
        public RetargetingListSharedCacheList _retargetingListSharedCacheList;
        public PageFeedCacheList _pageFeedCacheList;
        public PageFeedRelationCacheList _pageFeedRelationCacheList;
        public LabelCacheList _labelCacheList;
        #endregion

        internal string serchTreeTextGetData = "";
        /// <summary>
        /// Static, so one delegate is shared by every CoreLogic instance in the process.
        /// </summary>
        public static CampaignEditor.DBAccess.Data.DBAccess.RefreshValidResultDlgt refreshValidResultDlgt = null;
        internal bool dbEditFlg = false;
        private Dictionary<long, int> dicAccountRetryCount = new Dictionary<long, int>();

        /// <summary>
        /// コピー処理失敗時の格納用
        /// </summary>
        public Dictionary<long, long> dicPasteErrBitsForTab = new Dictionary<long, long>();
        #region GetToolsInfo
        #endregion
        /// <summary>
        /// LoginAfter shows only element [0] of this list in its E0002 message, so when several
        /// entries exist the first one recorded is the one the user sees.
        /// </summary>
        internal List<ServiceOperationErrorCodeInfo> ServiceOperationErrorCodeList = new List<ServiceOperationErrorCodeInfo>(); // the sign-in check before the first download records its API error here

        internal C1FlexGrid coreCfgTreeView;
        internal C1FlexGrid coreFeedFolderTreeView;
        internal GetTreeDisplaysDataTable mainGetTreeDisplaysDataTable = null;
        internal bool blSearchAccountStatus = false;
        internal Hashtable treeIconFileHT = new Hashtable();
        internal Hashtable treeIconLvHT = new Hashtable();
        private Image[] image = null;
        internal int treeSelectRow = 0;
        internal int treeTopRow = 0;

        internal long repetitionAccountId = 0;
        internal long repetitionCampaignId = 0;
        internal long repetitionAdGroupId = 0;
        internal long repetitionFeedFolderId = 0;

        internal long lngAccountId;
        internal long lngCampaignId;
        internal long lngAdGroupId;
        internal long lngFeedFolderId;

        internal string searchTreeText = "";
        internal int searchNoDataFlg = 0;
        /// <summary>
        /// Starts from the default condition, so a search run before the user changes anything uses
        /// those defaults.
        /// </summary>
        internal SearchConditionDTO searchCondition = SearchConditionDTO.CreateDefaultCondition();
        // 定数定義
        /// <summary>日本語ロケール</summary>
        public int CULTUREINFO_JP = CultureInfo.GetCultureInfo("ja-JP").LCID;
        public int SEARCH_MAX_COUNT = 950;
        public string searchWaringMsg = string.Empty;

        // 展開ノード記憶
        internal Dictionary<string, bool> expandingList = new Dictionary<string, bool>();
        List<GridTreeItemDto> saveDtoListForRestoreExpand = null;
        GridTreeItemDto saveDtoForRestoreSelect = null;
        /// <summary>
        /// Nullable so that "no saved scroll position" can be told apart from a saved position of
        /// 0.
        /// </summary>
        int? saveYInView = null;

        // 展開ノード記憶
        List<GridTreeItemDto> saveFeeDFolderDtoListForRestoreExpand = null;
        GridTreeItemDto saveFeeDFolderDtoForRestoreSelect = null;
        int? saveFeeDFolderYInView = null;

        //エラータブ
        internal static C1FlexGrid errorTreeView = null;

        //エラー一覧TopRow
        internal int errorViewTopRow = 0;

        //下書きツリーセットアップ完了してるか？
        public bool isUnderSetupTree = false;

        public bool CancelRowColChangeFlg = false;

        #region CodeMaster
        private DBConnectForCodeMasterDataAccess codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;
        #endregion

        //DisApprovalReasonタブ
        private const int DisplayMaxCountDisapprovalReason = 30;
        internal int disapprovalReasonTreeViewTopRow = 0;
        internal static C1.Win.C1FlexGrid.C1FlexGrid disapprovalReasonTreeView = null;

        internal CampaignEditor.DBAccess.GridDataSet.AddFormCampaignViewEntitiesDataTable gridSelectViewDT_SS07_2 = null;
        internal CampaignEditor.DBAccess.GridDataSet.AddFormAdGroupViewEntitiesDataTable gridSelectViewDT_SS07_5Campaign = null;
        private List<UpperTreeNode> lstSelectItems;

        private DevicePlatform devicePlatform;
        private FeedItemOptionSetType flgReplaceAll;

        // [Editor.AdminYCEType == AdminYCEAccountType.NORMAL]か待機の際の挙動がおかしくなるので、この変数で管理する
        internal DorvaNor.AdminYCEAccountType AdminYCEType
        {
            // Reads ApplicationService.Param on every access instead of caching, so a change to
            // the parameter is seen at once by every caller.
            get
            {
                return ApplicationService.Param.AdminYceType;
            }
        }

        public string ToolsID { get { return ApplicationService.Param.ToolsId; } }
        /// <summary>
        /// Assigned near the end of ApplicationRun, after the database tasks succeed. It is null
        /// before that, so any API call made earlier through it would fail.
        /// </summary>
        public ILynksAPI lynksAPI { get; private set; }

        /// <summary>
        /// Filled from the code master right after SetCultureToCodeMaster succeeds. Every later
        /// message box in ApplicationRun and LoginAfter uses it as its title.
        /// </summary>
        internal string CAPTION { get; private set; }

        internal string ThreadName { get; private set; }


        #region static
        /// <summary>
        /// Static and filled once in ApplicationRun before Application_ThreadException is
        /// registered. The static handler cannot reach an instance, so it reads its title and text
        /// from these properties.
        /// </summary>
        public static string ProductName { get; private set; }
        public static string EMessage { get; private set; }
        #endregion

        #region static
        /// <summary>
        /// Looked up once in ApplicationRun after the thread culture is switched, so they hold the
        /// text in the chosen language.
        /// </summary>
        internal string CampaignUserStatusDispStatus { get; private set; }
        internal string AdGroupUserStatusDispStatus { get; private set; }
        internal string CampaignStartDateUnderDispStatus { get; private set; }
        internal string CampaignEndDateOverDispStatus { get; private set; }
        internal string AdGroupNotUnderDataAllDispStatus { get; private set; }
        internal string AdGroupNotUnderDataKeywordDispStatus { get; private set; }
        internal string AdGroupNotUnderDataADDispStatus { get; private set; }

        internal string AllDeleteStatusDispStatus { get; private set; }
        #endregion

        #endregion

        /// <summary>
        /// threadName later becomes the mutex name that limits the application to one running
        /// instance. Threads is read from the user settings here, before ApplicationRun starts.
        /// </summary>
        internal CoreLogic(string threadName)
        {
            this.ThreadName = threadName;
            // スレッド数設定読み込み
            Threads = global::CampaignEditor.Properties.Settings.Default.Threads;
        }

        /// <summary>
        /// アプリケーション実行
        /// </summary>
        internal void ApplicationRun()
        {
            Logger.Log.Info("キャンペーンエディタ 起動");

            // Any exception thrown below, including an AggregateException from task1.Wait, reaches
            // the catch block, which shows E0001. The finally block releases the mutex on every
            // path.
            try
            {
                //アプリケーション初期化処理
                dbConnectProxy = new DBConnectProxy();
                dbAccess = new DBAccess();
                dbConnectForApp = new DBConnectForApplicationSetting();

                //コードマスタの表示言語初期化
                if (global::CampaignEditor.DBAccess.Common.Tools.IsEnglish)
                {
                    // The code-master language follows the same Tools.IsEnglish flag that later
                    // picks the culture name, so display values and formatting agree.
                    this.UpdateSettingInformations(LanguageSetting.ValueType.EN);
                }
                else
                {
                    this.UpdateSettingInformations(LanguageSetting.ValueType.JA);
                }

                //言語設定読み込み
                AbstractSettingInformation languageSC = new LanguageSetting(LanguageSetting.ValueType.JA);
                // The setting is constructed with JA and then overwritten, so its final value
                // depends only on Tools.IsEnglish: "en-US" when it is true, otherwise "ja-JP".
                languageSC.Value = global::CampaignEditor.DBAccess.Common.Tools.IsEnglish ? "en-US" : "ja-JP";
                // This name is captured before the proxy call below can replace appCultureInfo.
                // Task4 passes it to GetGridDisplayStyles.
                string cltureName = languageSC.Value;

                /* AppCultureInfoを作成 */
                this.appCultureInfo = new CultureInfo(languageSC.Value);
                // 英語の短い日付は入力画面(SS07_1, UcDateInput)と同じ MM/dd/yyyy
                if (this.appCultureInfo.Name == "en-US") this.appCultureInfo.DateTimeFormat.ShortDatePattern = "MM/dd/yyyy";
                // The culture is passed by ref, so the proxy may change or replace appCultureInfo.
                // On failure the method returns before the mutex exists; the finally block sees a
                // null mutex and the restart check below is never reached.
                if (this.dbConnectProxy.SetCultureToCodeMaster(ref this.appCultureInfo) != DbResultCode.Success)
                {
                    Logger.Log.Error("SetCultureToCodeMasterに失敗しました");
                    return;
                }
                this.CAPTION = this.GetDisplayValue("AppProductType", "AppProductName");

                // The mutex is created without initial ownership, and WaitOne(0) tries to acquire
                // it without blocking. A false result means another holder already has this name.
                // The mutex is disposed and nulled so the finally block does not call ReleaseMutex
                // on a mutex this thread does not own, which would throw.
                mutex = new Mutex(false, this.ThreadName);
                if (mutex.WaitOne(0, false) == false)
                {
                    MessageBox.Show(this.GetDisplayValue("Message", "W0006"),
                        this.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly);
                    mutex.Dispose();
                    mutex = null;
                    return;
                }

                // This check uses the thread's culture before it is switched to appCultureInfo, so
                // it tests the user's own system setting. The mutex is already held here and is
                // released in finally.
                if (System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.Calendar is JapaneseCalendar)
                {
                    MessageBox.Show(GetDisplayValue("Message", "W0180"), CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Shared with the child tasks. They only ever set it to false, so any single
                // failure makes the whole startup stop after task1.Wait.
                bool dbSuccess = true;
                // Tasks started with Task.Factory.StartNew and AttachedToParent become children of
                // task1. task1 does not complete until all four children finish, and their
                // exceptions are rethrown together from task1.Wait.
                Task task1 = Task.Factory.StartNew(() =>
                {
                    //Staticテーブル、試験バージョン用テーブルDB最適化（サイズ小さくする）
                    Task task3 = Task.Factory.StartNew(() =>
                    {
                        Logger.Log.Debug("起動時のStaticDBVACUUM開始");
                        //Static
                        if (dbConnectProxy.DBvacuum(0) != DbResultCode.Success)
                        {
                            Logger.Log.Error("DBvacuumに失敗しました");
                            dbSuccess = false;
                            return;
                        }
                        if (dbConnectProxy.DBreindex(0) != DbResultCode.Success)
                        {
                            Logger.Log.Error("DBreindexに失敗しました");
                            dbSuccess = false;
                            return;
                        }

                        Logger.Log.Debug("起動時のStaticDBVACUUM終了");
                    }, TaskCreationOptions.AttachedToParent);
                    //CommonDB　テーブルデータ取得
                    Task task4 = Task.Factory.StartNew(() =>
                    {
                        Logger.Log.Debug("起動時のCommonDBデータ取得開始");

                        //Static
                        if (dbConnectProxy.DBvacuum(1) != DbResultCode.Success)
                        {
                            Logger.Log.Error("DBvacuumに失敗しました");
                            dbSuccess = false;
                            return;
                        }
                        if (dbConnectProxy.DBreindex(1) != DbResultCode.Success)
                        {
                            Logger.Log.Error("DBreindexに失敗しました");
                            dbSuccess = false;
                            return;
                        }

                        //GridDisplayStyles
                        if (dbAccess.GetGridDisplayStyles(out GridDisplayStyles, cltureName) != DbResultCode.Success)
                        {
                            Logger.Log.Error("GetGridDisplayStylesに失敗しました");
                            dbSuccess = false;
                            return;
                        }

                        Logger.Log.Debug("起動時のCommonDBデータ取得終了");
                    }, TaskCreationOptions.AttachedToParent);
                    //コードマスタ キャッシュ作成
                    Task task5 = Task.Factory.StartNew(() =>
                    {
                        //コードマスタ Cache Create
                        CodeMasterDisplayValue.core = this;
                    }, TaskCreationOptions.AttachedToParent);

                    //起動時にSsにつなげるクッキーが存在する場合は削除
                    Task task6 = Task.Factory.StartNew(() =>
                        {
                            // Runs in parallel with the database tasks. Its outcome does not
                            // affect dbSuccess.
                            SSDbConnection.CleanUp();
                        }, TaskCreationOptions.AttachedToParent);
                });
                // Blocks the starting thread until the outer task and all of its attached children
                // complete.
                task1.Wait();

                if (dbSuccess)
                {
                    Logger.Log.Debug("スプラッシュ画面表示終了");
                }
                else
                {
                    // A database failure ends startup without a message box. The cause is recorded
                    // only in the log, and the finally block still releases the mutex.
                    return;
                }

                // The culture is switched only after the background tasks have finished. From here
                // on, formatting on this thread and the default (UI) culture of new threads follow
                // the chosen language.
                System.Threading.Thread.CurrentThread.CurrentUICulture = appCultureInfo;
                System.Threading.Thread.CurrentThread.CurrentCulture = appCultureInfo;
                CultureInfo.DefaultThreadCurrentUICulture = appCultureInfo;
                CultureInfo.DefaultThreadCurrentCulture = appCultureInfo;

                // 変数初期化
                this.CampaignUserStatusDispStatus = this.GetDisplayValue("DisplayStatus", "CampaignUserStatus");
                // These statuses are fetched after the culture switch, one code-master lookup
                // each, and are kept for repeated use.
                this.AdGroupUserStatusDispStatus = this.GetDisplayValue("DisplayStatus", "AdGroupUserStatus");
                this.CampaignStartDateUnderDispStatus = this.GetDisplayValue("DisplayStatus", "CampaignStartDateUnder");
                this.CampaignEndDateOverDispStatus = this.GetDisplayValue("DisplayStatus", "CampaignEndDateOver");
                this.AdGroupNotUnderDataAllDispStatus = this.GetDisplayValue("DisplayStatus", "AdGroupNotUnderDataAll");
                this.AdGroupNotUnderDataKeywordDispStatus = this.GetDisplayValue("DisplayStatus", "AdGroupNotUnderDataKeyword");
                this.AdGroupNotUnderDataADDispStatus = this.GetDisplayValue("DisplayStatus", "AdGroupNotUnderDataAD");
                this.AllDeleteStatusDispStatus = this.GetDisplayValue("DisplayStatus", "AllDeleteStatus");

                // Created only after the databases are ready. ProcessAfterBizLogin depends on this
                // instance.
                lynksAPI = LynksAPIManager.Default.CreateLynksApi();

                #region 汎用処理

                // 製品名(何回も引かなくていいように定義)
                ProductName = this.GetDisplayValue("AppProductType", "AppProductName");

                // エラーメッセージ(何回も引かなくていいように定義)
                EMessage = this.GetDisplayValue("Message", "E0001");

                // -----------------------------------
                // 未処理の例外のイベントハンドラの登録
                // -----------------------------------
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                #endregion

                #region キャンペーンエディタのメイン画面を実行

                // 全てのバリデーション処理を完了してからメイン画面を最後に開く
                ShowMain();
            }
            catch (Exception ex)
            {
                // The user sees E0001 no matter which step failed. The return skips the restart
                // check below, but the finally block still runs first.
                Logger.Log.Error("キャンペーンエディタをエラーで終了します", ex);
                MessageBox.Show(this.GetDisplayValue("Message", "E0001"), this.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            finally
            {
                Logger.Log.Debug("キャンペーンエディタは終了しました");
                // The mutex is null when another holder owned the name or when startup stopped
                // before it was created. In both cases nothing is released.
                if (mutex != null)
                {
                    // ReleaseMutex must run on the thread that acquired the mutex. ApplicationRun
                    // does both on the same thread, because Application.Run blocks here.
                    mutex.ReleaseMutex();
                }
            }

            // Reached only when the try block finishes normally, that is, after the main form's
            // message loop has ended. Every early return and every caught exception skips the
            // restart.
            if (RequireApplicationRestart && !YceEnvironmentVariable.IsAdminYce)
            {
                var param = ApplicationService.Param;

                // The login parameters are passed to the new process on its command line. The
                // cookie's "; " separators are collapsed, so a cookie such as "a=1; b=2" is passed
                // as "a=1;b=2" inside the quotes, and the account type is passed as its integer
                // value.
                YceUpdater.Restart(
                    ApplicationService.Property.StartUp.ExeNameForRestart,
                    $@"--bizId=""{param.BizId}"" --bizAccountType={(int)param.BizAccountType} --bizCookie=""{param.BizCookie.Replace("; ", ";")}""");
            }

        }
        //ここから下は、アプリケーションリスタートするために苦し紛れに引っ張ってきた処理
        #region Restart
        /// <summary>
        /// 再起動しないといけない場合は true にする。
        /// </summary>
        internal bool RequireApplicationRestart = false;
        /// <summary>
        /// サーバー証明書を検証します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private bool OnRemoteCertificateValidationCallback(
            object sender,
            X509Certificate certificate,
            X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // エラーがない場合のみ検証成功とする。
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        #endregion

        /// <summary>
        /// アカウント認証API実行
        /// </summary>
        /// <returns></returns>
        internal ResultCode ProcessAfterBizLogin()
        {
            // The finally block clears Editor.IsProcessing on every path, including early returns
            // and exceptions.
            try
            {
                this.ShowWaitingForm();

                #region AccountAuthService
                // A thread-safe collection, because it is filled inside the worker task and read
                // afterwards on the calling thread.
                SynchronizedCollection<AccountAuthValues> dicAccountAuth = new SynchronizedCollection<AccountAuthValues>();

                var ta = Task.Factory.StartNew(() =>
                {
                    #region API
                    #region AccountAuth
                    Logger.Log.Debug("TIME AccountAuthService start");

                    // Both ref arguments start empty, so the service call decides what it writes
                    // back into them.
                    string bizCookie = string.Empty;
                    long[] loginCustomerAccounts = new long[0];
                    AccountAuthValues[] authValuesList;

                    var rsAccountAuth = this.lynksAPI.getAccountAuthService(ref bizCookie, ref loginCustomerAccounts, out authValuesList);

                    // Three operation failures all collapse into APIAUTHERROR. API_TOOMANYIDS and
                    // YDN_API_MAINTENANCE are passed through unchanged so LoginAfter can show its
                    // own message for each.
                    switch (rsAccountAuth.code)
                    {
                        case ResultCode.OPE_NOCREDENTIAL:
                        case ResultCode.OPE_DBERROR:
                        case ResultCode.OPE_UNEXPECTEDAPIERROR:
                            Logger.Log.Info("APIアカウント認証失敗です");
                            return ResultCode.APIAUTHERROR;

                        case ResultCode.API_TOOMANYIDS:
                            Logger.Log.Error("accountAuthIdが0件です");
                            return ResultCode.API_TOOMANYIDS;

                        case ResultCode.YDN_API_MAINTENANCE:
                            Logger.Log.Error("メンテナンス中です");
                            return ResultCode.YDN_API_MAINTENANCE;
                    }

                    // Any other non-success code is recorded as service, operation and code in
                    // ServiceOperationErrorCodeList before API_ERROR is returned. LoginAfter later
                    // shows that entry as E0002.
                    if (rsAccountAuth.code != ResultCode.SUCCESS)
                    {
                        ServiceOperationErrorCodeInfo SOEInfo = new ServiceOperationErrorCodeInfo();
                        SOEInfo.Service = "AccountAuthService";
                        SOEInfo.Operation = OperatorType.GET.ToString();
                        SOEInfo.ErrorCode = rsAccountAuth.codeValue.ToString();
                        this.ServiceOperationErrorCodeList.Add(SOEInfo);

                        Logger.Log.Error("getAccountAuthServiceの結果が全体エラーです");
                        return ResultCode.API_ERROR;
                    }

                    // One null or failed item fails the whole authentication, and items collected
                    // before it are discarded with the return. If authValuesList itself is null,
                    // the foreach throws inside the task; that exception surfaces through
                    // ta.Result and is caught below as GENERAL_ERROR.
                    foreach (var r in authValuesList)
                    {
                        if (r == null || !r.operationSucceeded)
                        {
                            Logger.Log.Error("getAccountAuthServiceの結果が個別エラーです");
                            return ResultCode.API_ERROR;
                        }
                        dicAccountAuth.Add(r);
                    }
                    #endregion

                    #endregion

                    Logger.Log.Debug("TIME AccountAuthService end");
                    return ResultCode.SUCCESS;
                });

                //処理が成功したらDBの更新
                if (ta.Result != ResultCode.SUCCESS)
                {
                    return ta.Result;
                }

                Task.WaitAll(ta);

                Logger.Log.Debug("TIME SyncCommonAccountsInfoDL start");
                //アカウント認証情報以外に使用するアカウント情報同期
                if (this.dbConnectProxy.SyncCommonAccountsInfoDL(this.BizID, dicAccountAuth.ToArray()) != DbResultCode.Success)
                {
                    Logger.Log.Error("SyncCommonAccountsInfoDLの結果がエラーです");
                    return ResultCode.GENERAL_ERROR;
                }
                Logger.Log.Debug("TIME SyncCommonAccountsInfoDL end");

                #endregion

            }
            catch (Exception e)
            {
                // Every exception becomes GENERAL_ERROR. LoginAfter has no branch for that code,
                // so it ends in its generic error handling.
                Logger.Log.Error("", e);
                return ResultCode.GENERAL_ERROR;
            }
            finally
            {
                this.CloseWaitingForm();
            }

            return ResultCode.SUCCESS;
        }

        #region メインフォーム表示
        internal void ShowMain()
        {
            // The using block disposes the main form once Application.Run returns. The ss03_1
            // field still refers to that disposed form afterwards.
            using (this.ss03_1 = new SS03_1(this))
            {
                this.ss03_1.MyInitializeComponent();

                //メインフォームをセット
                Editor.SetMainForm(this.ss03_1);
                // The next line, Application.Run, blocks until the main form closes.
                // ApplicationRun's finally block and its restart check therefore run only after
                // the main window closes.
                this.ss03_1.TopMost = true;

                //メインフォーム表示
                Application.Run(this.ss03_1);
            }
        }
        #endregion

        #region 待機画面
        internal void ShowWaitingForm()
        {
            // The "waiting form" here is just the Editor.IsProcessing flag. Callers must pair this
            // with CloseWaitingForm, as ProcessAfterBizLogin does in its finally block.
            Editor.IsProcessing = true;
        }
        internal void CloseWaitingForm()
        {
            Editor.IsProcessing = false;
        }
        #endregion
        #endregion

        #region パブリック メソッド
        #region コード情報取得処理                                        [public] 全てのメッセージを返却
        /// <summary>
        /// Returns whatever the proxy wrote to the out value, even on failure, when it only logs.
        /// Callers get no failure signal and use the returned string as is.
        /// </summary>
        internal string GetDisplayValue(string groupCd, string codeId)
        {
            string retVal = string.Empty;
            if (this.dbConnectProxy.GetDisplayValue(groupCd, codeId, out retVal) != DbResultCode.Success)
            {
                Logger.Log.Error(@"GetDisplayValueに失敗");
            }
            return retVal;
        }

        /// <summary>
        /// Same lookup as the string overload, with an integer code id.
        /// </summary>
        internal string GetDisplayValue(string groupCd, int codeId)
        {
            string retVal = string.Empty;
            if (this.dbConnectProxy.GetDisplayValue(groupCd, codeId, out retVal) != DbResultCode.Success)
            {
                Logger.Log.Error(@"GetDisplayValueに失敗");
            }
            return retVal;
        }
        #endregion
        #endregion

        /// <summary>
        /// Returns true only on SUCCESS. Every other result shows a message and returns false,
        /// except API_TOOMANYIDS, which ends the process.
        /// </summary>
        internal bool LoginAfter()
        {
            var ret = this.ProcessAfterBizLogin();

            if (ret == ResultCode.SUCCESS)
            {
                //アカウント認証、ツール情報取得終了後、ログイン画面RegCookieの[OK]ボタンクリック
                this.blnLoginAfterLogic = true;
                return true;
            }
            else if (ret == ResultCode.APIAUTHERROR)
            {
                MessageBox.Show(this.GetDisplayValue("Message", "W0305"),
                    this.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            else if (ret == ResultCode.API_TOOMANYIDS)
            {
                //ログインユーザが管理者。
                MessageBox.Show(this.GetDisplayValue("Message", "W0005"),
                    this.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);

                Logger.Log.Debug(this.GetDisplayValue("Message", "W0005"));
                Logger.Log.Debug("アプリケーションを強制的に終了します。");

                // Environment.Exit ends the process immediately, so the following return is never
                // reached at run time.
                Environment.Exit(0);
                return false;
            }
            else if (ret == ResultCode.YDN_API_MAINTENANCE)
            {
                MessageBox.Show(this.GetDisplayValue("Message", "W0139"),
                this.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
            else if (ret == ResultCode.INVALID_COOKIE)
            {
                // This text is written into the code rather than looked up in the code master, so
                // it appears in Japanese whatever the language setting.
                MessageBox.Show("無効なCookieです。\r\n再度、ログインを行ってください。",
                this.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            #region エラー
            // Reached for API_ERROR, GENERAL_ERROR and any other code without its own branch. When
            // the API recorded an error, the first entry is shown; otherwise the generic E0001
            // message is shown.
            if (this.ServiceOperationErrorCodeList != null && this.ServiceOperationErrorCodeList.Count > 0)
            {
                // API側でのエラーメッセージ
                this.Message("E0002", ss03_1, this.ServiceOperationErrorCodeList[0].Service,
                    this.ServiceOperationErrorCodeList[0].Operation, this.ServiceOperationErrorCodeList[0].ErrorCode, MessageBoxButtons.OK);
            }
            else
            {
                // APPエラーメッセージ
                MessageBox.Show(this.GetDisplayValue("Message", "E0001"),
                    this.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
            }
            #endregion

            return false;
        }

        #region static method

        /// <summary>
        /// 未処理の例外のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Static so it can be registered as an Application.ThreadException handler. It logs
            // the exception and shows the cached EMessage instead of letting the UI thread crash.
            Logger.Log.Error("予期しないエラーが発生しました。", e.Exception);

            MessageBox.Show(
                EMessage,
                ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly);
        }

        /// <summary>
        /// スプラッシュ画面の表示
        /// </summary>
        /// <param name="parentForm">呼び出し元</param>
        internal void ShowSplash(Form parentForm = null)
        {
            // Only one splash exists at a time. A second call while it is shown does nothing.
            if (_frmSplash == null)
            {
                // The parent's location is saved before the splash is shown and put back
                // afterwards, so the parent ends where it started.
                System.Drawing.Point linkPoint = parentForm != null ? parentForm.Location : System.Drawing.Point.Empty;

                // The splash stays up until the message loop next goes idle, and Application_Idle
                // then closes it.
                Application.Idle += Application_Idle;
                _frmSplash = new frmSplash();
                if (global::CampaignEditor.DBAccess.Common.Tools.IsEnglish)
                {
                    _frmSplash.setImage(global::CampaignEditor.Properties.Resources.SS_splash_en);
                }
                else
                {
                    _frmSplash.setImage(global::CampaignEditor.Properties.Resources.キャンペーンエディター起動画面3);
                }
                // Refresh paints the splash at once, before the message loop has a chance to
                // process paint messages.
                _frmSplash.Show(parentForm);
                _frmSplash.Refresh();
                if (parentForm != null)
                {
                    parentForm.Location = linkPoint;
                }
            }
        }

        /// <summary>
        /// スプラッシュ画面を閉じる
        /// </summary>
        internal void CloseSplash()
        {
            // The dispose check avoids calling Close on a splash that was already disposed, for
            // example one the user closed.
            if (_frmSplash != null && !_frmSplash.IsDisposed)
            {
                _frmSplash.Close();
            }

            _frmSplash = null;

            // Unsubscribing stops later idle events from calling CloseSplash again. A new
            // ShowSplash subscribes afresh.
            Application.Idle -= Application_Idle;
        }

        /// <summary>
        /// Closes the splash on the first idle event after it is shown.
        /// </summary>
        internal void Application_Idle(object sender, EventArgs e)
        {
            CloseSplash();
        }
        #endregion

        /// <summary>
        /// Replaces gridShareListView with a new table on every call and fills it for
        /// Editor.CurrentAccountId. On failure it only logs, and the field keeps the new table with
        /// whatever the fill left in it.
        /// </summary>
        internal void GetAddShareList()
        {

            this.gridShareListView = new CampaignEditor.DBAccess.GridDataSet.AddShareListViewEntitiesDataTable();
            var rs = dbAccess.GetAddShareListData(Editor.CurrentAccountId, ref this.gridShareListView);

            if (rs != DbResultCode.Success)
            {
                Logger.Log.Error("GetAddShareListDataに失敗しました");
            }
        }
        /// <summary>
        /// Static, so the flag and the reset it triggers are shared process-wide. Setting true only
        /// records the flag; setting false also resets the tree connection state below.
        /// </summary>
        public static bool IsSyncExecuting
        {
            get
            {
                return _IsSyncExecuting;
            }
            set
            {
                _IsSyncExecuting = value;

                //値がFalseであったら、メインが落ちてまっさらな状態で起動し直したっていうことなので、全部リセット
                if (!_IsSyncExecuting)
                {
                    // The dictionaries are replaced with new empty ones instead of cleared in
                    // place.
                    dicSQLiteConnectForTree = new Dictionary<string, SQLiteConnection>();
                    dicSQLiteCommandForTree = new Dictionary<string, SQLiteCommand>();
                    keepAccountId = 0;
                    // Only getShapeCon is checked for null, yet getShapeCmd is disposed with it.
                    // Both are then set to null together.
                    if (getShapeCon != null)
                    {
                        getShapeCon.Dispose();
                        getShapeCmd.Dispose();
                        getShapeCon = null;
                        getShapeCmd = null;
                    }
                }
            }
        }
    }
}
