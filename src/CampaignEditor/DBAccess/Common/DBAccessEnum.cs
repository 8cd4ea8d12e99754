namespace CampaignEditor.DBAccess.Common
{
    /// <summary>
    /// Values 103 and 105 are the rank variants of 3 and 5: adding 100 marks the operand for
    /// numeric replacement, and subtracting 100 gives back the plain comparison.
    /// </summary>
    public enum LocalReportOperator
    {
        /// <summary>
        /// =
        /// </summary>
        EQUALS = 0,

        /// <summary>
        /// ≠
        /// </summary>
        NOT_EQUALS = 1,

        /// <summary>
        /// ＞
        /// </summary>
        GREATER_THAN = 2,

        /// <summary>
        /// ≧
        /// </summary>
        GREATER_THAN_EQUALS = 3,

        /// <summary>
        /// ＜
        /// </summary>
        LESS_THAN = 4,

        /// <summary>
        /// ≦
        /// </summary>
        LESS_THAN_EQUALS = 5,

        /// <summary>
        /// 含む
        /// </summary>
        CONTAINS = 6,

        /// <summary>
        /// IN
        /// </summary>
        IN = 7,

        /// <summary>
        /// 100以上：数値置換用
        /// ≧
        /// </summary>
        GREATER_THAN_EQUALS_FOR_RANK = 103,

        /// <summary>
        /// 100以上：数値置換用
        /// ≦
        /// </summary>
        LESS_THAN_EQUALS_FOR_RANK = 105
    }

    /// <summary>
    /// The values are stored codes, so existing members must keep their numbers; add new report
    /// types only at the end.
    /// </summary>
    public enum LocalReportType
    {
        AccountReport = 0,
        CampaignReport = 1,
        AdGroupReport = 2,
        AdReport = 3,
        KeywordReport = 4,
        SearchQueryReport = 5,
        DestinationURLReport = 6,
        GeographicPerformanceReport = 7,
        AdDisplayOptionReport = 8,
        GeoTargetingReport = 9,
        DayofWeekHoursTargetingReport = 10,
        DeviceTargetingReport = 11,
        AutoBiddingReport = 12,
        TargetListReport = 13,
        AdCustomizersReport = 14,
        LandingPageURLReport = 15,
        KeywordlessQueryReport = 16,
        CriteriaPerformanceReport = 17,

        // 016 のレポート作成 (ReportSync) が API の帳票種別と対応付ける種別 (末尾に追加)
        TARGETING_OPPORTUNITY = 18,
        PLACEMENT_PERFORMANCE = 19,
        PLACEMENT_TARGET = 20,
        EVENT = 21,
        ADVIDEO_PERFORMANCE = 22,
        APPSTORE_DETAIL = 23,
        LABEL = 24,
        ADGROUPAD_LABEL = 25,

        // 016 ReportDetails が成果系の並び替え列・全成果列の扱いを分ける種別 (値は推定、末尾に追加)
        Conversion = 26,
        CostConversion = 27,

        /// <summary>未定義 (016 ReportManager: アカウント結合・名前が見つからない場合)</summary>
        Not = -1,
    }

    public enum ReportColumnType
    {
        /// <summary>
        /// レポートカラム一覧に表示される選択肢
        /// 
        /// </summary>
        REPORT_COLUMN_COMMON = 0,

        /// <summary>
        /// レポートダウンロードオプションで選択されるカラム
        /// 
        /// </summary>
        REPORT_COLUMN_OPTION = 1

    }

    public enum ReportDateRangeType
    {
        CUSTOM_DATE = 0,
        CUSTOM_MONTH = 1,
        TODAY = 2,
        YESTERDAY = 3,
        LAST_BUSINESS_WEEK = 4,
        LAST_WEEK = 5,
        LAST_7_DAYS = 6,
        LAST_14_DAYS = 7,
        LAST_30_DAYS = 8,
        THIS_MONTH = 9,
        LAST_MONTH = 10,
        ALL_TIME = 11,

        // 016 のレポート作成 (ReportSync) が使う期間 (末尾に追加)
        SINCE_TODAY = 12,
        SINCE_YESTERDAY = 13,
        RECENT_DATE = 14,
        TODATE_OF_MONTH = 15,
        COT_DATE_OF_MONTH = 16,
    }

    /// <summary>
    /// Single-bit values meant to be ORed together; for example, conversion and click type give 1 |
    /// 4 = 5. NO_DIMMED is the empty set.
    /// </summary>
    public enum ReportDimmedItemFlag
    {
        NO_DIMMED = 0,
        DIMMED_BY_CONVERSION = 1,       // カラム：コンバージョン
        DIMMED_BY_HOUROFDAY = 2,        // カラム：時間帯
        DIMMED_BY_CLICKTYPE = 4         // カラム：クリック種別
    }

    public enum ReportFileOutputType
    {
        CSV_TO_ACCOUNTFOLDER = 0,
        CSV_TO_ONEFOLDER = 1,
        EXCEL_BY_ACCOUNT = 2,
        EXCEL_BY_REPORTTYPE = 3,
        CSV_TO_OVERACCOUNT = 4,
        EXCEL_TO_OVERACCOUNT = 5
    }
    
    
    /// <summary>
    /// Status of a whole group of reports. Each report type in the group carries its own
    /// ReportsProcessStatus.
    /// </summary>
    public enum ReportsGropuStatus
    {
        /// <summary>
        /// まとめ単位で処理実行中
        /// </summary>
        IN_PROCESS = 0,

        /// <summary>
        /// レポータイプ単位でエラー
        /// </summary>
        IN_PROCESS_ERROR = 1,
        
        /// <summary>
        /// 出力処理中
        /// </summary>
        IN_PROCESS_EXCEL_MERGE = 2,
        
        /// <summary>
        /// まとめ単位で処理成功
        /// </summary>
        FINISHED = 3,
        
        /// <summary>
        /// まとめ単位でエラー
        /// </summary>
        FINISHED_ERROR = 4,

        /// <summary>
        /// まとめ単位でキャンセル
        /// </summary>
        CANCELED = 5
    }

    /// <summary>
    /// WAITING through FILE_OUTPUT are in-progress stages in that order; FINISHED, ERROR and
    /// CANCELED end the processing of one report type.
    /// </summary>
    public enum ReportsProcessStatus
    {
        /// <summary>
        /// レポタイプ単位で処理待機中
        /// </summary>
        WAITING = 0,
        
        /// <summary>
        /// 生成中
        /// </summary>
        MAKING = 1,
        
        /// <summary>
        ///ダウンロード中
        /// </summary>
        DOWNLOAD = 2,
        
        /// <summary>
        /// 出力処理中
        /// </summary>
        FILE_OUTPUT = 3,
        
        /// <summary>
        /// レポータイプ単位で処理成功
        /// </summary>
        FINISHED = 4,
        
        /// <summary>
        /// レポートタイプ単位でエラー
        /// </summary>
        ERROR = 5,
        
        /// <summary>
        /// レポートタイプ単位でキャンセル
        /// </summary>
        CANCELED = 6,

        // 016 (レポート作成・進捗画面) が使う名前。作成の流れ: 定義作成 → ダウンロード → 完了 (出力待ち) → 結合・移動 (終了)
        Wait = WAITING,
        Process = MAKING,
        ReportDefinition = MAKING,
        Download = DOWNLOAD,
        ReportDownLoading = DOWNLOAD,
        FileOutput = FILE_OUTPUT,
        Complete = FILE_OUTPUT,
        Finished = FINISHED,
        MergeMove = FINISHED,
        Error = ERROR,
        ReportError = ERROR,
        ErrorEnd = ERROR,
        ForceEnd = CANCELED,
        Cancel = CANCELED,
        Canceled = CANCELED
    }

    /// <summary>
    /// Every error code shares the 0xff00 high byte, so any value other than Success is a failure.
    /// </summary>
    public enum ResultCode
    {
        Success       = 0x0,      // 成功

        // エラー
        Error         = 0xff01,   // 一般
        ExternalError = 0xff02,   // 外部
        ValidationError = 0xff03, // 入力チェック
        TokuteiError =  0xff04,   // 不特定多数
    }
}
