/*
 * Wraps the remote report API: it turns a locally stored report definition into an API request,
 * registers it, creates a report job, reads the job's status and download URL, and removes
 * definitions and jobs. The constructor creates the API object once and builds three lookup tables
 * that translate local integer codes for report type, date range and filter operator into API enum
 * values, which castReportDefinition uses when AddReportDefinition builds its request. The outputs
 * chain together: the location filled by GetLocationURL is passed to every other call, the
 * reportId from AddReportDefinition feeds AddReportJob and RemoveReportDefinition, and the
 * reportJobId from AddReportJob feeds GetReportJob and RemoveReportJob. Each call sends a
 * single-element operand, reads only the first result, and passes transport-level failures through
 * convertLynksError before returning them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.LanlaDor;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor.ReportDefinitionService;
using CampaignEditor.LanlaDor.ReportService;
using ResultData = CampaignEditor.LanlaDor.LanlaDor.ResultData;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.Report.Sync
{
    /// <summary>
    /// レポートの管理類
    /// </summary>
    class ReportSync
    {
        // APIのクラス群
        private ILynksAPI lynksAPI = null;
        /// <summary>
        /// Compared in AddReportJob with the code of the first error of a failed job request; a
        /// match returns ReportJobMaxReachError instead of the generic ReportError.
        /// </summary>
        private const string LYNKS_ERROR_JOB_OVER_LIMIT = "30101";
        /// <summary>
        /// Both Remove methods treat a first error with this code as success, so removing a
        /// definition or job that the server no longer holds does not fail the caller.
        /// </summary>
        private const string LYNKS_ERROR_NOT_FOUND_DATA = "60003";

        // 報告定義Typeの対応表  (UI側Type ⇔ API側Type)
        public Dictionary<int, ReportType> ReportTypeMapping { get; set; }

        // 報告期間Typeの対応表 (UI側Type ⇔ API側Type)
        public Dictionary<int, ReportDateRangeType> ReportDateRangeTypeMapping { get; set; }

        // フィルターの対応表　(UI側Type ⇔ API側Type)
        public Dictionary<int, ReportOperator> ReportFilterMapping { get; set; }

        //ErrorCodeの対応表 Lynks <-> SoapWebCode
        private Dictionary<ResultCode, ResultCode> soapErrorMap = new Dictionary<ResultCode, ResultCode>()
        {
            {ResultCode.ReportDefinitionError, ResultCode.ReportRemoveError},
            {ResultCode.ReportJobError, ResultCode.ReportRemoveError},
            {ResultCode.ReportJobRemoveError, ResultCode.ReportRemoveError},
            {ResultCode.NetworkError, ResultCode.NetworkError},
            {ResultCode.ReportJobOverLimitError, ResultCode.ReportJobOverLimitError}
        };

        /// <summary>
        /// 初期化
        /// </summary>
        internal ReportSync()
        {
            // Created once here and shared by every method on this instance, so all requests go
            // through the same API object.
            lynksAPI = LynksAPIManager.Default.CreateLynksApi();
            #region 名前空間の対応

            #region レポートの種類
            // Keyed by the integer value of LocalReportType and read by castReportDefinition with
            // direct indexing, so a report type without an entry throws KeyNotFoundException while
            // the request is being built. Each key can appear only once, because a repeated key
            // makes the collection initializer throw ArgumentException and the constructor fail.
            ReportTypeMapping = new Dictionary<int, CampaignEditor.LanlaDor.ReportDefinitionService.ReportType>()
            {
                {(int)DBAccess.Common.LocalReportType.AccountReport, ReportType.ACCOUNT_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.CampaignReport, ReportType.CAMPAIGN_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.AdGroupReport, ReportType.ADGROUP_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.KeywordReport, ReportType.KEYWORDS_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.TARGETING_OPPORTUNITY, ReportType.TARGETING_OPPORTUNITY},
                {(int)DBAccess.Common.LocalReportType.CriteriaPerformanceReport, ReportType.CRITERIA_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.PLACEMENT_PERFORMANCE, ReportType.PLACEMENT_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.AdReport, ReportType.AD_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.PLACEMENT_TARGET, ReportType.PLACEMENT_TARGET},
                {(int)DBAccess.Common.LocalReportType.GeographicPerformanceReport, ReportType.GEO_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.LandingPageURLReport, ReportType.FINAL_URL},
                {(int)DBAccess.Common.LocalReportType.LABEL, ReportType.LABEL},
                {(int)DBAccess.Common.LocalReportType.TargetListReport, ReportType.RETARGETING_DETAIL},
                {(int)DBAccess.Common.LocalReportType.EVENT, ReportType.EVENT},
                {(int)DBAccess.Common.LocalReportType.ADVIDEO_PERFORMANCE, ReportType.ADVIDEO_PERFORMANCE},
                {(int)DBAccess.Common.LocalReportType.APPSTORE_DETAIL, ReportType.APPSTORE_DETAIL},
                // 画面の種類一覧 (ReportTypeItem) の残りの種類は同名の API 種別で送る
                {(int)DBAccess.Common.LocalReportType.SearchQueryReport, ReportType.SEARCH_QUERY},
                {(int)DBAccess.Common.LocalReportType.AdDisplayOptionReport, ReportType.FEED_ITEM},
                {(int)DBAccess.Common.LocalReportType.GeoTargetingReport, ReportType.GEO_TARGET},
                {(int)DBAccess.Common.LocalReportType.DayofWeekHoursTargetingReport, ReportType.SCHEDULE_TARGET},
                {(int)DBAccess.Common.LocalReportType.AutoBiddingReport, ReportType.BID_STRATEGY},
                {(int)DBAccess.Common.LocalReportType.AdCustomizersReport, ReportType.AD_CUSTOMIZERS},
                {(int)DBAccess.Common.LocalReportType.KeywordlessQueryReport, ReportType.KEYWORDLESS_QUERY}
            };
            #endregion

            #region 報告期間
            // CUSTOM_MONTH (UNKNOWN) has no API counterpart and is sent as ALL_TIME; castReportDefinition then
            // adds an explicit date range for both values (and for CUSTOM_DATE).
            ReportDateRangeTypeMapping = new Dictionary<int, ReportDateRangeType>()
            {
                { (int)DBAccess.Common.ReportDateRangeType.CUSTOM_DATE,     ReportDateRangeType.CUSTOM_DATE},
                { (int)DBAccess.Common.ReportDateRangeType.TODAY,           ReportDateRangeType.TODAY},  
                { (int)DBAccess.Common.ReportDateRangeType.YESTERDAY,       ReportDateRangeType.YESTERDAY},  
                // 画面の期間一覧 (ReportDateRangeTypeItem) の前営業週・前週・前N日間は同名の期間で送る
                { (int)DBAccess.Common.ReportDateRangeType.LAST_BUSINESS_WEEK, ReportDateRangeType.LAST_BUSINESS_WEEK},
                { (int)DBAccess.Common.ReportDateRangeType.LAST_WEEK,       ReportDateRangeType.LAST_WEEK},
                { (int)DBAccess.Common.ReportDateRangeType.LAST_7_DAYS,     ReportDateRangeType.LAST_7_DAYS},
                { (int)DBAccess.Common.ReportDateRangeType.LAST_14_DAYS,    ReportDateRangeType.LAST_14_DAYS},
                { (int)DBAccess.Common.ReportDateRangeType.LAST_30_DAYS,    ReportDateRangeType.LAST_30_DAYS},
                { (int)DBAccess.Common.ReportDateRangeType.SINCE_TODAY,     ReportDateRangeType.SINCE_TODAY},
                { (int)DBAccess.Common.ReportDateRangeType.SINCE_YESTERDAY, ReportDateRangeType.SINCE_YESTERDAY},
                { (int)DBAccess.Common.ReportDateRangeType.RECENT_DATE,     ReportDateRangeType.RECENT_DATE}, 
                { (int)DBAccess.Common.ReportDateRangeType.THIS_MONTH,      ReportDateRangeType.THIS_MONTH},
                { (int)DBAccess.Common.ReportDateRangeType.TODATE_OF_MONTH, ReportDateRangeType.TODATE_OF_MONTH},
                { (int)DBAccess.Common.ReportDateRangeType.COT_DATE_OF_MONTH, ReportDateRangeType.COT_DATE_OF_MONTH},
                { (int)DBAccess.Common.ReportDateRangeType.LAST_MONTH,      ReportDateRangeType.LAST_MONTH},
                { (int)DBAccess.Common.ReportDateRangeType.ALL_TIME,        ReportDateRangeType.ALL_TIME},
                { (int)DBAccess.Common.ReportDateRangeType.CUSTOM_MONTH,         ReportDateRangeType.ALL_TIME},
            };
            #endregion

            #region フィルター
            // The ORG_ operators collapse onto the same API operator as their plain forms:
            // ORG_CONTAINS and CONTAINS both send CONTAINS, and ORG_GREATER_THAN and GREATER_THAN
            // both send GREATER_THAN. castReportDefinition indexes this table with each filter's
            // Operator, so an operator code without an entry throws KeyNotFoundException.
            ReportFilterMapping = new Dictionary<int, ReportOperator>()
            {
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.EQUAL,         ReportOperator.EQUAL},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.NOT_EQUAL,     ReportOperator.NOT_EQUAL},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.LESS_THAN,     ReportOperator.LESS_THAN},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.GREATER_THAN,  ReportOperator.GREATER_THAN},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.GREATER_THAN_EQUALS, ReportOperator.GREATER_THAN_EQUALS},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.ORG_GREATER_THAN,  ReportOperator.GREATER_THAN},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.CONTAINS,      ReportOperator.CONTAINS},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.ORG_CONTAINS,  ReportOperator.CONTAINS},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.IN,            ReportOperator.IN},
                {(int)DBAccess.DTO.ReportDetailsDTO.Operator.NOT_IN,        ReportOperator.NOT_IN}
            }; 
            #endregion
            #endregion
        }

        /// <summary>
        /// 報告用住所取得
        /// </summary>
        /// <param name="accountId">AdwordsアカウントのID</param>
        /// <param name="location">報告URL</param>
        /// <returns>取得成功の戻り値</returns>
        public ResultCode GetLocationURL(long accountId, ref string location)
        {
            // Forwards straight to the API; the string it fills is the value every other public
            // method here takes as its location argument.
            return lynksAPI.GetLocationURL(accountId, ref location);
        }

        /// <summary>
        /// 報告定義を作成
        /// </summary>
        /// <param name="accountId">AdwordsアカウントのID</param>
        /// <param name="location">報告URL</param>
        /// <param name="definitionDto">ローカルDBを参照した報告定義DTO</param>
        /// <param name="reportId">レポートID</param>
        /// <param name="errorMsg">エラー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode AddReportDefinition(long accountId, string location, DBAccess.DTO.ReportDefinitionDTO definitionDto, ref long reportId, out string errorMsg)
        {
            // Cleared first because errorMsg is an out parameter and most return paths never set
            // it, so callers get an empty string on success and on transport failures.
            errorMsg = string.Empty;
            // 追加の引数をセット
            ReportDefinitionOperation operation = new ReportDefinitionOperation()
            {
                @operator = LynksAPI.ReportDefinitionService.Operator.ADD,
                operand = new ReportDefinition[] { castReportDefinition(accountId, definitionDto) },
                accountId = accountId
            };

            // API 実行
            ReportDefinitionValues[] results;
            // The operand was built above by castReportDefinition, so an unmapped report type,
            // date range or filter operator throws before this request is ever sent.
            ResultData resultData = lynksAPI.mutateReportDefinitionService(location, operation, out results);

            // A transport-level failure is translated through soapErrorMap: ReportDefinitionError
            // comes back as ReportRemoveError, while a code the map does not contain, such as
            // ReportError, is returned as it is.
            if (resultData.code != ResultCode.Success)
            {
                return convertLynksError(resultData.code);
            }

            // A successful call that returns no result element is still a failure, because no
            // reportId can be read from it.
            if (results == null || results.Length == 0)
            {
                return ResultCode.ReportError;
            }

            ReportDefinitionValues ret = results[0];
            // The operation counts as failed if the server marks it unsuccessful or if any error
            // entry is present, even when operationSucceeded is true.
            if (!ret.operationSucceeded || (ret.error != null && ret.error.Length > 0))
            {
                // The message uses only the first error and its first detail, in the shape [code]
                // message  (requestKey:value1, value2).
                errorMsg = "[" + ret.error[0].code + "] " + ret.error[0].message + "  (" + ret.error[0].detail[0].requestKey + ":" + string.Join(", ", ret.error[0].detail[0].requestValue.ToArray()) + ")";
                return ResultCode.ReportError;
            }
            // 報告定義IDを取得
            reportId = ret.reportDefinition.reportId;
            // reportId is written only on this path; every earlier return leaves the caller's
            // value as it was passed in.
            return ResultCode.Success;
        }

        /// <summary>
        /// 報告リクエストの作成
        /// </summary>
        /// <param name="accountId">AdwordsアカウントのID</param>
        /// <param name="location">報告URL</param>
        /// <param name="reportId">登録した報告のID</param>
        /// <param name="reportJobId">報告リクエストのID</param>
        /// <param name="errorMsg">エラー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode AddReportJob(long accountId, string location, long reportId, ref long reportJobId, out string errorMsg)
        {
            errorMsg = string.Empty;
            // The job refers to its definition only through reportId; the paired Specified flag
            // must be true for the serializer to include the id in the request.
            ReportOperation operation = new ReportOperation()
            {
                @operator = LynksAPI.ReportService.Operator.ADD,
                accountId = accountId,
                operand = new ReportRecord[] { new ReportRecord() 
                        { accountId = accountId, 
                          reportId = reportId,
                          reportIdSpecified = true } }
            };

            // API 実行
            ReportValues[] results;
            ResultData resultData = lynksAPI.mutateReportService(location, operation, out results);

            if (resultData.code != ResultCode.Success)
            {
                // Unlike the other methods, a transport failure here still copies the first
                // returned error into errorMsg, but only after checking that the results and error
                // arrays exist and are not empty.
                if (results != null && results.Length > 0 && results[0].error != null && results[0].error.Length > 0)
                    errorMsg = "[" + results[0].error[0].code + "] " + results[0].error[0].message + "  (" + results[0].error[0].detail[0].requestKey + ":" + string.Join(", ", results[0].error[0].detail[0].requestValue.ToArray()) + ")";

                return convertLynksError(resultData.code);
            }

            if (results == null || results.Length == 0)
            {
                return ResultCode.ReportError;
            }

            ReportValues ret = results[0];
            // Only the first error decides the outcome, and its text is formatted into errorMsg
            // the same way as in AddReportDefinition.
            if (!ret.operationSucceeded || (ret.error != null && ret.error.Length > 0))
            {
                LynksAPI.ReportService.Error err = ret.error[0];
                errorMsg = "[" + ret.error[0].code + "] " + ret.error[0].message + "  (" + ret.error[0].detail[0].requestKey + ":" + string.Join(", ", ret.error[0].detail[0].requestValue.ToArray()) + ")";
                // A job-limit error returns ReportJobMaxReachError so the caller can tell it apart
                // from other failures; this is separate from ReportJobOverLimitError, which can
                // only arrive through resultData.code and soapErrorMap.
                if (err.code == LYNKS_ERROR_JOB_OVER_LIMIT)
                {
                    return ResultCode.ReportJobMaxReachError;
                }
                else
                {
                    return ResultCode.ReportError;
                }
            }
            // レポートリクエストIDを取得
            reportJobId = ret.reportRecord.reportJobId;
            // reportJobId is written only here, so every failure leaves the caller's value
            // unchanged.
            return ResultCode.Success;
        }

        /// <summary>
        /// 報告ダウンロードリクエストの取得
        /// </summary>
        /// <param name="accountId">AdwordsアカウントのID</param>
        /// <param name="location">報告URL</param>
        /// <param name="reportJobId">報告リクエストのID</param>
        /// <param name="reportJobStatus">報告リクエストの状態</param>
        /// <param name="downLoadUrl">報告のダウンロードURL</param>
        /// <returns>結果コード</returns>
        public ResultCode GetReportJob(long accountId, string location, long reportJobId, ref ReportJobStatus reportJobStatus, ref string downLoadUrl)
        {
            // API 実行
            ReportValues[] results;
            // Asks for exactly one job id, which is why only results[0] is examined below.
            ResultData resultData = lynksAPI.getReportService(location, accountId, new long[] { reportJobId }, out results);

            if (resultData.code != ResultCode.Success)
            {
                return convertLynksError(resultData.code);
            }

            if (results == null || results.Length == 0)
            {
                return ResultCode.ReportError;
            }

            ReportValues ret = results[0];
            // Any error returns ReportError with no detail, since this method has no errorMsg
            // parameter.
            if (!ret.operationSucceeded || (ret.error != null && ret.error.Length > 0))
            {
                return ResultCode.ReportError;
            }

            // Both ref outputs are set only on success, and the URL is copied whatever the status
            // is; the caller uses the status to decide whether to ask again and whether the URL
            // can be used.
            reportJobStatus = ret.reportRecord.reportJobStatus;

            downLoadUrl = ret.reportRecord.reportDownloadURL;

            return ResultCode.Success;
        }

        /// <summary>
        /// 登録した報告定義の削除
        /// </summary>
        /// <param name="accountId">AdwordsアカウントのID</param>
        /// <param name="location">報告URL</param>
        /// <param name="reportId">報告定義のID</param>
        /// <returns>結果コード</returns>
        public ResultCode RemoveReportDefinition(long accountId, string location, long reportId)
        {
            // 追加の引数をセット
            ReportDefinitionOperation operation = new ReportDefinitionOperation()
            {
                @operator = LynksAPI.ReportDefinitionService.Operator.REMOVE,            
                operand = new ReportDefinition[] { new ReportDefinition(){ reportId = reportId, reportIdSpecified = true } },
                accountId = accountId
            };

            // API 実行
            ReportDefinitionValues[] results;
            // The remove request carries only reportId with its Specified flag set; no other
            // definition fields are filled in.
            ResultData resultData = lynksAPI.mutateReportDefinitionService(location, operation, out results);

            if (resultData.code != ResultCode.Success)
            {
                return convertLynksError(resultData.code);
            }

            if (results == null || results.Length == 0)
            {
                return ResultCode.ReportError;
            }

            ReportDefinitionValues ret = results[0];
            if (!ret.operationSucceeded || (ret.error != null && ret.error.Length > 0))
            {
                // A not-found error returns Success, so removing a definition twice gives the same
                // result as removing it once; any other first error gives ReportError.
                if (ret.error[0].code == LYNKS_ERROR_NOT_FOUND_DATA)
                {
                    return ResultCode.Success;
                }
                return ResultCode.ReportError;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// 登録した報告リクエストの削除
        /// </summary>
        /// <param name="accountId">AdwordsアカウントのID</param>
        /// <param name="location">報告URL</param>
        /// <param name="reportJobId">報告リクエストのID</param>
        /// <returns>結果コード</returns>
        public ResultCode RemoveReportJob(long accountId, string location, long reportJobId)
        {
            ReportOperation operation = new ReportOperation()
            {
                @operator = LynksAPI.ReportService.Operator.REMOVE,
                operand = new ReportRecord[] { new ReportRecord() {reportJobId = reportJobId ,reportJobIdSpecified = true} },
                accountId = accountId
            };

            // API 実行
            ReportValues[] results;
            // Built the same way as RemoveReportDefinition, but the record carries only
            // reportJobId and its Specified flag.
            ResultData resultData = lynksAPI.mutateReportService(location, operation, out results);

            if (resultData.code != ResultCode.Success)
            {
                return convertLynksError(resultData.code);
            }

            if (results == null || results.Length == 0)
            {
                return ResultCode.ReportError;
            }

            ReportValues ret = results[0];
            if (!ret.operationSucceeded || (ret.error != null && ret.error.Length > 0))
            {
                // As with definitions, a job that no longer exists counts as removed; every other
                // first error gives ReportError.
                if (ret.error[0].code == LYNKS_ERROR_NOT_FOUND_DATA)
                {
                    return ResultCode.Success;
                }
                return ResultCode.ReportError;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// マスタ情報からレポート属性の取得
        /// </summary>
        /// <param name="reportType">登録した報告のタイプ</param>
        /// <param name="location">報告URL</param>
        /// <param name="reportFieldAttributes">レポートの属性</param>
        /// <param name="errorMsg">エラー情報</param>
        /// <returns>結果コード</returns>
        public ResultCode GetReportFields(ReportType reportType, string location, ref ReportFieldAttribute[] reportFieldAttributes, out string errorMsg)
        {
            errorMsg = string.Empty;
            // 指定した報告の属性をマスタから取得する
            ReportDefinitionFieldValue ret;
            // Reads the field list for one report type from the service; unlike the other calls,
            // no accountId is sent.
            ResultData resultData = lynksAPI.getReportFields(location, reportType, out ret);

            if (resultData.code != ResultCode.Success)
            {
                return convertLynksError(resultData.code);
            }

            if (ret == null)
            {
                return ResultCode.ReportError;
            }

            // The field list is copied out before the error check, so the caller receives whatever
            // came back even when this method then returns ReportError.
            reportFieldAttributes = ret.fields;
            if (!ret.operationSucceeded || (ret.error != null && ret.error.Length > 0))
            {
                errorMsg = "[" + ret.error[0].code + "] " + ret.error[0].message + "  (" + ret.error[0].detail[0].requestKey + ":" + string.Join(", ", ret.error[0].detail[0].requestValue.ToArray()) + ")";
                return ResultCode.ReportError;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// 報告属性リストからレポート属性名を取り出す
        /// </summary>
        /// <param name="rcList">選択中報告の属性リスト</param>
        /// <returns>レポート属性名のリスト</returns>
        private List<string> getReportFields(List<DBAccess.Data.DBConnectForReports.reportColumn> rcList)
        {
            // Keeps the list's order and takes the ColumnName of selected columns only; an empty
            // list, or one with nothing selected, gives an empty result.
            List<string> fields = new List<string>();
            foreach (DBAccess.Data.DBConnectForReports.reportColumn column in rcList)
            {
                if (column.selected)
                {
                    fields.Add(column.ColumnName);
                }
            }
            return fields;
        }

        /// <summary>
        /// ローカルDBの報告定義DTOをLynksAPIの報告定義クラスにキャストする
        /// </summary>
        /// <param name="accountId">AdwordsアカウントのID</param>
        /// <param name="definitionDTO">ローカルDBを参照した報告定義DTO</param>
        /// <returns>報告定義</returns>
        private ReportDefinition castReportDefinition(long accountId, DBAccess.DTO.ReportDefinitionDTO definitionDTO)
        {
            ReportDefinition definition = new ReportDefinition();
            // Read once here; it later chooses the language, file format and encoding of the
            // downloaded report.
            bool isEnglish = DBAccess.Common.Tools.IsEnglish;
            ReportDetailsDTO reportDetailDTO = definitionDTO.ReportDetailsDTO;
            
            definition.accountId = accountId;
            definition.accountIdSpecified = true;

            definition.reportName = definitionDTO.ReportFileName;

            // Direct indexing into the constructor's tables: a report type or date range without
            // an entry throws KeyNotFoundException instead of sending a partial definition.
            definition.reportType = ReportTypeMapping[(int)reportDetailDTO.ReportType];
            definition.reportTypeSpecified = true;

            definition.dateRangeType = ReportDateRangeTypeMapping[(int)definitionDTO.ReportDateRangeType];
            definition.dateRangeTypeSpecified = true;
            // dateRange starts out null and is filled only for the date-range types in the second
            // switch below, so predefined ranges such as LAST_7_DAYS are sent without explicit
            // dates.
            definition.dateRange = null;

            // Types in the first group follow the NoImpressions setting, where true sends FALSE;
            // the second group always sends TRUE; a type in neither group leaves
            // includeZeroImpressions at its default, which is still sent because its Specified
            // flag is set unconditionally below.
            switch (reportDetailDTO.ReportType)
            {
                case DBAccess.Common.LocalReportType.AccountReport:
                case DBAccess.Common.LocalReportType.CampaignReport:
                case DBAccess.Common.LocalReportType.AdGroupReport:
                case DBAccess.Common.LocalReportType.TARGETING_OPPORTUNITY:
                case DBAccess.Common.LocalReportType.CriteriaPerformanceReport:
                case DBAccess.Common.LocalReportType.PLACEMENT_PERFORMANCE:
                case DBAccess.Common.LocalReportType.AdReport:
                case DBAccess.Common.LocalReportType.PLACEMENT_TARGET:
                case DBAccess.Common.LocalReportType.LandingPageURLReport:
                case DBAccess.Common.LocalReportType.TargetListReport:
                case DBAccess.Common.LocalReportType.EVENT:
                case DBAccess.Common.LocalReportType.ADVIDEO_PERFORMANCE:
                case DBAccess.Common.LocalReportType.APPSTORE_DETAIL:
                    definition.includeZeroImpressions = definitionDTO.NoImpressions 
                        ? ReportIncludeZeroImpressions.FALSE : ReportIncludeZeroImpressions.TRUE;
                    break;
                case DBAccess.Common.LocalReportType.KeywordReport:
                case DBAccess.Common.LocalReportType.GeographicPerformanceReport:
                case DBAccess.Common.LocalReportType.LABEL:
                case DBAccess.Common.LocalReportType.ADGROUPAD_LABEL:
                    definition.includeZeroImpressions = ReportIncludeZeroImpressions.TRUE;
                    break;
            }
            definition.includeZeroImpressionsSpecified = true;

            // 報告期間がカスタム日・全期間または不明である場合、画面で選んだ日付範囲を提出する
            switch (definitionDTO.ReportDateRangeType)
            {
                case DBAccess.Common.ReportDateRangeType.CUSTOM_DATE:
                case DBAccess.Common.ReportDateRangeType.CUSTOM_MONTH:
                case DBAccess.Common.ReportDateRangeType.ALL_TIME:
                    definition.dateRange = new ReportDateRange()
                    {
                        startDate = definitionDTO.DateRangeFrom,
                        endDate = definitionDTO.DateRangeTo
                    };
                    break;

                default:
                    break;
            }

            // 報告のフィールドを確認する
            List<string> commonFields = getReportFields(reportDetailDTO.listCommonColumn);
            // Field order in the request is switch columns from getSwitchCulumnNameByID, then
            // selected common columns, then selected optional columns; for example switches [A],
            // common [B] and optional [C] give A, B, C.
            List<string> optionalFields = getReportFields(reportDetailDTO.listOptionColumn);
            List<string> fields = new List<string>();
            fields.AddRange(reportDetailDTO.getSwitchCulumnNameByID());
            fields.AddRange(commonFields);
            fields.AddRange(optionalFields);
            commonFields.AddRange(optionalFields);
            definition.fields = fields.ToArray();
            // ソート属性はスイッチにコンバージョンの項目を追加すれば、コンバージョン、無ければコストを指定する
            string sortField = "COST"; //デフォルトはコスト
            // When a selected switch column carries the conversion flag, LABEL reports sort by
            // ALL_CONV and every other type by CONVERSIONS; otherwise the sort stays on COST. The
            // sort is always descending.
            if (isConversionColumn(reportDetailDTO.listSwitchColumn))
            {
                sortField = (reportDetailDTO.ReportType == DBAccess.Common.LocalReportType.LABEL) ? "ALL_CONV" : "CONVERSIONS";
            }
            definition.sortFields = new ReportSortField()
            {
                field = sortField,
                type = ReportSortType.DESCENDING,
                typeSpecified = true
            };

            // 出力はシステムの言語にする (ReportManager の結合・Excel変換が読む形: 英語は UTF-16 のタブ区切り、日本語は Shift_JIS のカンマ区切り)
            if (isEnglish)
            {
                // English output is requested as EXCEL format in UTF16, Japanese output as CSV in
                // SJIS; each branch sets all three values, and their Specified flags are set once
                // after the branch.
                definition.language = ReportLanguage.ENGLISH;
                definition.format = ReportDownloadFormat.EXCEL;
                definition.encode = ReportDownloadEncode.UTF16;
            }
            else
            {
                definition.language = ReportLanguage.JAPANESE;
                definition.format = ReportDownloadFormat.CSV;
                definition.encode = ReportDownloadEncode.SJIS;
            }
            definition.formatSpecified = true;
            definition.encodeSpecified = true;
            definition.languageSpecified = true;

            // 他
            definition.compress = ReportCompressType.NONE;
            definition.compressSpecified = true;

            definition.intervalType = ReportIntervalType.NONE;
            definition.intervalTypeSpecified = true;

            definition.isTemplate = ReportIsTemplate.TRUE;
            definition.isTemplateSpecified = true;

            // フィルター
            if (reportDetailDTO.ReportFilters.Count > 0)
            {
                // Filters are attached only when at least one exists; with none,
                // definition.filters is never assigned rather than being set to an empty array.
                List<ReportFilter> listFilter = new List<ReportFilter>();

                foreach (CampaignEditor.DBAccess.DTO.ReportDetailsDTO.ReportFilter filter in reportDetailDTO.ReportFilters)
                {
                    // Field and Values pass through unchanged; only the operator is translated,
                    // and a code missing from ReportFilterMapping throws here.
                    listFilter.Add(new ReportFilter()
                    {
                        field = filter.Field,
                        value = filter.Values,
                        @operator = ReportFilterMapping[filter.Operator],
                        operatorSpecified = true
                    });
                }
                definition.filters = listFilter.ToArray();
            }

            return definition;
        }

        /// <summary>
        /// 見せる項目にコンバージョンの項目が選択されたかどうかをチェックする
        /// </summary>
        /// <param name="reportColumnList">選択された報告の属性リスト</param>
        /// <returns>コンバージョンの属性セットかどうか</returns>
        private bool isConversionColumn(List<DBAccess.Data.DBConnectForReports.reportColumn> reportColumnList)
        {
            // Returns true at the first selected column whose dimmedFlg has bit 0x01 set: a flag
            // of 3 (binary 11) qualifies, 2 (binary 10) does not. Unselected columns are ignored
            // whatever their flags, and an empty list returns false.
            foreach (var item in reportColumnList)
            {
                if (item.selected == true)
                {
                    if ((item.dimmedFlg & 0x01) > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Lynks定義のエラーを本社Soap定義に変換
        /// </summary>
        /// <param name="errorCode">Lynksのエラーコード</param>
        /// <returns>本社Soap定義のエラーコード</returns>
        private ResultCode convertLynksError(ResultCode errorCode)
        {
            // Codes found in soapErrorMap are replaced, so the three definition and job errors all
            // become ReportRemoveError while NetworkError and ReportJobOverLimitError map to
            // themselves; any other code is returned unchanged.
            if (soapErrorMap.ContainsKey(errorCode))
            {
                return soapErrorMap[errorCode];
            }
            else
            {
                return errorCode;
            }
        }
    }
}
