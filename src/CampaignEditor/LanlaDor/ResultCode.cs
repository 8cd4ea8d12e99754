/*
 * Defines the result codes that the program's operations return, as an int-based enum whose
 * numbers fall in bands set by explicit initializers. The bands are 0 to 2 for success, cancel and
 * suspend; 10 and up for general failures; 100 for API accounts; 200 for SOAP faults; 300 for
 * download and upload; 400 for database sync; 500 for reports; 600 for API detail; and 700 for
 * sign-in. Inside a band, a member with no initializer takes the previous member's value plus one.
 * A member assigned another member's name is an alias with the same number, so comparisons, casts
 * and switch cases treat those spellings as one value.
 */
namespace CampaignEditor.LanlaDor
{
    /// <summary>
    /// リンクスAPI処理結果コード
    /// Several spellings of the same result are used by the callers; each spelling is an alias of
    /// one value (for example Sucsess, Succeeded and Normal all mean Success).
    /// </summary>
    public enum ResultCode
    {
        /// <summary>正常終了</summary>
        Success = 0,
        /// <summary>
        /// Success and its aliases all hold 0, so a switch can label only one of them: writing both
        /// case Success and case Normal is a duplicate case label and does not compile.
        /// Enum.ToString on any of them may return any name that holds 0, so logged text need not
        /// match the spelling used in code.
        /// </summary>
        Sucsess = Success,
        SUCCESS = Success,
        Succeed = Success,
        Succeeded = Success,
        Normal = Success,
        TheOperationCompletedSuccessfully = Success,

        /// <summary>キャンセル</summary>
        Cancel = 1,
        /// <summary>
        /// This is an alias of Cancel, so Suspend below follows it and takes 1 + 1 = 2.
        /// </summary>
        UserCancelCommmand = Cancel,
        /// <summary>中断</summary>
        Suspend,
        /// <summary>処理終了 (the API tasks' normal end: the uploader reads any other code as a failure)</summary>
        PROCESS_END = Success,

        /// <summary>失敗</summary>
        Fail = 10,
        /// <summary>
        /// Failed and Failure alias Fail's 10, so Error after them takes 11 and OperationError
        /// takes 12.
        /// </summary>
        Failed = Fail,
        Failure = Fail,
        /// <summary>エラー</summary>
        Error,
        /// <summary>オペレーションエラー（APIが個別エラーを返した）</summary>
        OperationError,
        OPERATION_ERROR = OperationError,
        /// <summary>オペレーターエラー</summary>
        OperatorError,
        /// <summary>タイムアウト</summary>
        Timeout,
        /// <summary>
        /// ApiTimedOut has no initializer, so it follows Timeout (14) and takes 15. That is a value
        /// of its own, so a test for Timeout does not match it.
        /// </summary>
        ApiTimedOut,
        /// <summary>内部エラー</summary>
        InternalError,
        /// <summary>外部エラー</summary>
        ExternalError,
        /// <summary>ローカル処理エラー</summary>
        LocalProcessingError,
        /// <summary>例外</summary>
        Exception,
        /// <summary>
        /// Exception is 19, so OutOfMemoryException and ClientException take 20 and 21, each
        /// separate from Exception. EXCEPTION further down is an alias of 19.
        /// </summary>
        OutOfMemoryException,
        ClientException,
        /// <summary>その他</summary>
        Other,
        OhdearnewErrorHasOccured,
        CommonError,
        /// <summary>返却値が使用できない</summary>
        TheReturnedOutputWasNotUsable,
        API_OUTPUT_ERROR,
        Error_API,
        /// <summary>捕捉していないリンクスエラー</summary>
        LynksNotCatchedError,
        /// <summary>件数超過</summary>
        OverCountCountError,
        /// <summary>通信エラー</summary>
        CommunicationFailure,
        /// <summary>
        /// CommunicationFailure is 30, and the three names after it take 31 to 33 as separate
        /// values.
        /// </summary>
        ServiceNotAvailable,
        NETWORK_SERVICE_OPERATION_ERROR,
        NETWORK_LOCAL_ERROR,
        /// <summary>認証エラー</summary>
        AuthError,
        /// <summary>
        /// AuthError is 34, so these names take 35 through 41 in order. Inserting a name here
        /// shifts every later one up to AdminYCE_302Status, which is now 42.
        /// </summary>
        NeedsLogIn,
        LYNKS_SESSION_ERROR,
        LICENSE_OR_ID_NOT_VALID,
        Error_License_Authorized,
        ErrorReUsedTickets,
        MessageSecurityException,
        MessageSecurityError,
        /// <summary>管理ツールの 302 応答（認証切れ）</summary>
        AdminYCE_302Status,
        /// <summary>
        /// This alias holds 42, the last value before APIAccountError restarts the count at 100.
        /// </summary>
        AdminGALVORIO_302Status = AdminYCE_302Status,

        /// <summary>APIアカウントエラー</summary>
        APIAccountError = 100,
        /// <summary>アカウントが存在しない</summary>
        NotExistAccount,
        /// <summary>サービス停止中</summary>
        OutOfService,
        /// <summary>上限超過</summary>
        OverLimit,
        /// <summary>同名が存在</summary>
        ExistsSameName,
        /// <summary>異なる除外キーワード種別が存在</summary>
        ExistsDifferentCriterionUseType,
        /// <summary>重複</summary>
        Duplicate,
        /// <summary>ジョブ時間超過</summary>
        JobOverOntime,
        /// <summary>リターゲティング利用不可</summary>
        RetargetingUnavailable,
        /// <summary>入札設定上限超過</summary>
        BidSettingLimitHasExceed,
        /// <summary>不正な値</summary>
        InvalidValue,
        /// <summary>コンバージョン測定上限超過</summary>
        CampaignService_ConversionTrackerOverLimit,

        /// <summary>SOAP 0001</summary>
        SoapInvalidRequest = 200,
        /// <summary>
        /// Counting from SoapInvalidRequest at 200, SoapDataSizeIsTooLarge ends up at 217 and
        /// SoapSessionTimeout at 218.
        /// </summary>
        SoapInternalError,
        SoapFrequencyLimitExceeded,
        SoapInvalidLocation,
        SoapQuotaExceeded,
        SoapRequired,
        SoapInvalidNumberFormat,
        SoapInvalidStringFormat,
        SoapInvalidEnum,
        SoapNotValidId,
        SoapNotLoginForAccountId,
        SoapStatusIsInvalid,
        SoapMethodIsInvalid,
        SoapsSlectorIsInvalid,
        SoapOperationsIsInvalid,
        SoapOperatorIsInvalid,
        SoapOverListSize,
        SoapDataSizeIsTooLarge,
        /// <summary>SOAP 0100</summary>
        SoapSessionTimeout,

        // API エラーの詳細（016 Common の Tools.ConvertErrorCodeToResultCode が、共通の結果を機能別の結果に置き換える）
        /// <summary>APIエラー（置き換えない）</summary>
        ApiError = 600,
        /// <summary>
        /// Counting by one from ApiError at 600, the last name, SharedCriterionInvalidFieldValue,
        /// is 646, which stays below the sign-in band at 700.
        /// </summary>
        ServerError,
        UnexpectedError,
        InternalErrorBeforeRequest,
        InternalErrorAfterResponse,
        ResponseParseErrorStep2,
        InvalidFieldValue,
        MissingRequiredField,
        NotFoundAccountId,
        ExistsSameAdGroupInCampaign,
        CampaignInvalidFieldValue,
        CampaignMissingRequiredField,
        CampaignNotFoundAccountId,
        AdGroupInvalidFieldValue,
        AdGroupMissingRequiredField,
        AdGroupNotFoundAccountId,
        AdGroupAdInvalidFieldValue,
        AdGroupAdMissingRequiredField,
        AdGroupAdNotFoundAccountId,
        BiddableAdGroupCriterionInvalidFieldValue,
        BiddableAdGroupCriterionExistsSameAdGroup,
        BiddableAdGroupCriterionNotFoundAccountId,
        NegativeAdGroupCriterionInvalidFieldValue,
        NegativeAdGroupCriterionExistsSameAdGroup,
        NegativeAdGroupCriterionNotFoundAccountId,
        CampaignCriterionInvalidFieldValue,
        CampaignCriterionExistsSameAdGroup,
        CampaignCriterionNotFoundAccountId,
        AccountSharedInvalidFieldValue,
        AdGroupAdLabelInvalidFieldValue,
        AdGroupCriterionLabelInvalidFieldValue,
        AdGroupFeedInvalidFieldValue,
        AdGroupLabelInvalidFieldValue,
        AdGroupWebpageInvalidFieldValue,
        CampaignFeedInvalidFieldValue,
        CampaignLabelInvalidFieldValue,
        CampaignWebpageInvalidFieldValue,
        FeedFolderInvalidFieldValue,
        FeedFolderPageFeedInvalidFieldValue,
        FeedItemAdCustomizerInvalidFieldValue,
        FeedItemCallExtensionInvalidFieldValue,
        FeedItemCalloutInvalidFieldValue,
        FeedItemQuickLinkInvalidFieldValue,
        FeedItemStructuredSnippetInvalidFieldValue,
        LabelInvalidFieldValue,
        RetargetingListInvalidFieldValue,
        SharedCriterionInvalidFieldValue,

        // ダウンロード・アップロード処理（016 Multithread）の結果。DownloadThreadManager は重要度順に並べるため、どれも別の値を持つ
        /// <summary>スキップ</summary>
        SystemSkip = 300,
        /// <summary>
        /// Counting by one from SystemSkip at 300, Lynks takes 308 and LocationURLError takes 334.
        /// </summary>
        GenericQueryError,
        NetworkError,
        TemporaryError,
        ExecuteError,
        ConnectionTimeout,
        AccountNotFound,
        CommunicationError,
        /// <summary>リンクスAPIのエラー</summary>
        Lynks,
        SelectedCampaignIdIncluded,
        DataVersionUp,
        CampaignNotFound,
        AdGroupNotFound,
        CampaignPortfolioStatusNotEnabled,
        AdGroupLowQuality,
        RequestTempLimitOver,
        ExceedsDailyBudget,
        ExceedsDisplayUrlLength,
        ExceedsComfortZone,
        ExceedsAdGroupStatus,
        ExceedsAdGroupStatusActive,
        CouldNotTransferBelowCPC,
        SerializeTiemoutError,
        DatabaseTimeoutError,
        CouldNotDeleteNecessaryExtensions,
        CouldNotDeleteLastExtension,
        CouldNotDeleteTrialCampaign,
        CouldNotAddClickedExtensions,
        CouldNotTemporarilyStopCampaignTransfer,
        SsAccountUnSchedule,
        SsAccountTrialAccount,
        SsAccount_ConversionTracker,
        /// <summary>受付上限</summary>
        ServerLimited,
        /// <summary>未認証</summary>
        Unauthorized,
        LocationURLError,

        // データベース同期（UploadDatabaseSync）の結果
        APPLICATION_ERROR = 400,
        /// <summary>
        /// APPLICATION_ERROR is 400, DB_ERROR (which DbError below aliases) is 405, and
        /// DATABASE_SQL_EXECUTE_ERROR ends this run at 410.
        /// </summary>
        COMPLETE_ERROR,
        DATABASE_UPDATE_FAILURE_CAMPAIGNFEED,
        DATABASE_UPDATE_FAILURE_CAMPAIGNTARGET,
        DB_ACCESS_ERROR,
        DB_ERROR,
        ERROR_IN_DATABASE,
        InternalDatabaseError,
        SQLException,
        UNEXPECTED_ERROR,
        DATABASE_SQL_EXECUTE_ERROR,

        // サインイン後の処理（016 Mediator CoreLogic のログイン・アカウント認証・辞書取得）の結果
        /// <summary>アカウント認証: 資格情報なし</summary>
        OPE_NOCREDENTIAL = 700,
        /// <summary>アカウント認証: サーバのDBエラー</summary>
        OPE_DBERROR,
        /// <summary>アカウント認証: 予期しないAPIエラー</summary>
        OPE_UNEXPECTEDAPIERROR,
        /// <summary>アカウント認証失敗（上の三つをまとめたもの）</summary>
        APIAUTHERROR,
        /// <summary>認証アカウントID過多（管理者ログイン）</summary>
        API_TOOMANYIDS,
        /// <summary>APIメンテナンス中</summary>
        YDN_API_MAINTENANCE,
        /// <summary>APIの全体エラー</summary>
        API_ERROR,
        /// <summary>一般エラー</summary>
        GENERAL_ERROR,
        /// <summary>無効なCookie</summary>
        INVALID_COOKIE,
        /// <summary>キャンペーンエディターのメンテナンス中</summary>
        CAMPAIGN_EDITOR_MAINTENANCE_ERROR,
        /// <summary>キャンペーンエディターのパスワードエラー</summary>
        CAMPAIGN_EDITOR_PASSWORD_ERROR,
        /// <summary>WebAPIサーバエラー</summary>
        WEBAPI_SERVER_ERROR,
        /// <summary>ローカルDBのSQLエラー</summary>
        ACCESS_DB_SQL_ERROR,

        // レポート作成（016 Report/Sync の ReportSync）の結果
        /// <summary>レポートエラー</summary>
        ReportError = 500,
        /// <summary>レポート定義の追加エラー</summary>
        ReportDefinitionError,
        /// <summary>レポートジョブの追加エラー</summary>
        ReportJobError,
        /// <summary>レポートジョブの削除エラー</summary>
        ReportJobRemoveError,
        /// <summary>レポート削除エラー</summary>
        ReportRemoveError,
        /// <summary>レポートジョブ数の上限超過</summary>
        ReportJobOverLimitError,
        /// <summary>
        /// This alias holds 505, so LIMITED_IP_ERROR after it continues from 505 and takes 506.
        /// </summary>
        ReportJobMaxReachError = ReportJobOverLimitError,
        // レポート作成の管理 (016 Report/Manager の ReportManager) が使う名前
        /// <summary>アクセス元IPの制限</summary>
        LIMITED_IP_ERROR,
        /// <summary>
        /// These names reuse values from the general and account bands: SESSION_ERROR is 36,
        /// LOCAL_ERROR is 18, NOT_EXIST is 101 and JOB_OVER_ON_TIME is 107.
        /// </summary>
        SESSION_ERROR = LYNKS_SESSION_ERROR,
        LOCAL_ERROR = LocalProcessingError,
        NOT_EXIST = NotExistAccount,
        JOB_OVER_ON_TIME = JobOverOntime,
        /// <summary>
        /// The initializer names a member declared further down. C# resolves enum initializers
        /// regardless of declaration order as long as none refers back to itself, so this name
        /// takes whatever value 不正な認証情報 is given.
        /// </summary>
        AUTH_NOT_VALID_CREDENTIAL_ERROR = 不正な認証情報,

        /// <summary>
        /// Ok, OK, SUCCEED and NORMAL_TERMINATION hold 0, Ng and FAIL hold 10, and EXCEPTION holds
        /// 19, so callers using these spellings compare equal to the primary names.
        /// </summary>
        Ok = Success,
        OK = Success,
        SUCCEED = Success,
        NORMAL_TERMINATION = Success,
        Ng = Fail,
        FAIL = Fail,
        EXCEPTION = Exception,

        // CSV出力 (016 SSForm/CSV) の結果
        CANCEL = Cancel,
        /// <summary>
        /// CANCEL and CsvExportCanceled are aliases of Cancel (1), and DbError below is an alias of
        /// DB_ERROR (405).
        /// </summary>
        CsvExportCanceled = Cancel,
        DbError = DB_ERROR,
        AccessError,
        Processing,
        CsvExportError,
        CsvExportFileOpenError,

        // ページフィードのジョブ (016 SSForm/JobManagement) とダウンロード画面 (SS02_2) が使う名前
        eOK = Success,
        /// <summary>
        /// C# accepts Unicode letters in identifiers, so these Japanese names are ordinary members:
        /// 妥当 and eOK hold 0, and キャンセル holds 1.
        /// </summary>
        妥当 = Success,
        キャンセル = Cancel,
        /// <summary>
        /// This is an alias of Lynks (308), so comparing a result against either name gives the
        /// same answer.
        /// </summary>
        Lynks連携エラー = Lynks,
        eSoapBodyError,
        eSoapFaultError,
        eAuthorityError,
        eDataExtractTypesError,
        eDataExtractTypesConflictError,
        eDataExtractTypesNotSupportedError,
        eDataExtractTypesSyntaxError,
        eJobManageJapaneseNotAllowedError,
        対象外のデータを取り込み,
        厳密なレポート定義で一致しない,
        レポートの最大サイズ超過,
        最大行数が超過,
        指定されたタイムゾーンが不正,
        不正な認証情報,

        // ページフィード項目の同期 (016 SSForm/PageUrl) が使う名前 (画面のメッセージを分ける値として別々に置く)
        HTTP_ERROR,
        ACCOUNT_RECORD_MISSING,
        NO_PERMISSION,
        ACCOUNT_AUTH_FAILED,
        LOC_SERVICE_FAILED,
        LOGIN_ERROR,
        SERVICE_ERROR,
        PAGEFEEDURL_INVALID_LENGTH,
        PAGEFEEDCUSTOMLABEL_INVALID_LENGTH,
        APPROVALSTATUS_INVALID_APPROVALSTATUS,
        CLIENT_CENTER_SELECTING_ACCOUNT_NO_ACCESS,

        // アップロード画面 (SS08_2)・関連キーワード (016 SSForm/Create) が使う名前 (それぞれ別の値)
        APIKeywordEstimator_CPC_TOO_HIGH,
        APIKeywordEstimator_KEYWORD_INVALID,
        APIKeywordEstimator_KEYWORD_MAXCPC_ERROR,
        APIKeywordEstimator_KEYWORD_NOT_FOUND,
        APIKeywordEstimator_QUOTA_EXCEED,
        APITargetingIDEA_KEYWORD_NOT_FOUND,
        APITargetingIDEA_QUOTA_EXCEED,
        APITargetingIDEA_URL_NOT_FOUND,
        CryptKeyInvalid,
        InvalidCookie,
        NeedConvertCryptKey,
        NeedResetCryptKeyWillFailure,
        NeedResetCryptKeyWillSuccess,
        ONLINEAPI_ERROR_API,
        SyncErr_AdIsNotOperational,
        SyncErr_AdIsRunning,
        SyncErr_AdIsToDeleted,
        SyncErr_DBErr,
        SyncErr_DelOptimized,
        SyncErr_EntityIsBelow100,
        SyncErr_ExtraCanNotOpe,
        SyncErr_FeedItemGeoCodeInvalid,
        SyncErr_KeywordCharacterIsInvalid,
        SyncErr_KeywordDestinationDisplayUrlInvalid,
        SyncErr_KeywordDestinationUrlInvalid,
        SyncErr_KeywordDisplayUrlScope,
        SyncErr_KeywordDuplicated,
        SyncErr_KeywordIsEmpty,
        SyncErr_KeywordIsOver,
        SyncErr_MarkupWebpageExists,
        SyncErr_ResponsiveAdIncompatible,
        SyncErr_ResponsiveAdInvalid,
        SyncErr_TranslationrHasTranslatedComponent,
        SyncWrn_CopyErr,
        SyncWrn_FileReadErr,
        SyncWrn_FileReadErrWithParamName,
        SyncWrn_SynchroNgByNoUse,
        SynchroForcedEnd,
        WrnCommon_BulkMeasurablesUpdateFailure,
        WrnCommon_DovalErrExists,
        WrnCommon_DovalOldErrExists,
        WrnCommon_DuplicatedMonitoringTagNgErrExists,
        WrnCommon_EditorialV2ErrExists,
        WrnCommon_EditorialV2MsErrExists,
        WrnCommon_EditorialV2MsErrExistsSuccess,
        WrnCommon_EditorialV2MsWnInfo,
        WrnCommon_EditorialV2WnInfo,
        WrnCommon_LargeDispUrl,
        WrnCommon_LargeDomUrl,
        WrnCommon_PolicyErrExists,
        WrnCommon_PolicyOldErrExists,
        WrnCommon_PolicyVerRestrict,
        WrnCommon_RetrySuccess,
        WrnCommon_ShoppingDestUrlExists,
        WrnCommon_ShoppingDispUrlExists,
        WrnCommon_ShoppingErr,
        WrnCommon_ShoppingWithQueryExists,
        WrnCommon_UnableCriterionByUserNotFound,
        /// <summary>
        /// Wrn_NoEditItem is the last member, and C# allows the trailing comma after it, so a new
        /// name can be appended without editing this line.
        /// </summary>
        Wrn_NoEditItem,
    }
}
