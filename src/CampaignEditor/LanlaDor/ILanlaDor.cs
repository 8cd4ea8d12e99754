/*
 * Declares the contract for a wrapper around remote account, campaign, ad group, dictionary, page
 * feed, report, targeting idea and keyword estimate service calls. Nearly every call returns a
 * LanlaDor.ResultData for its outcome and hands fetched data back through out parameters, so
 * callers check that result before reading the out values. Param exposes the call parameters and
 * SyncZenriraEvent reports sync progress. ILynksAPI adds no members, so any implementer can be
 * used under either name.
 */
using System;
using CampaignEditor.Common;

namespace CampaignEditor.LanlaDor
{
	/// <summary>
	/// リンクスAPIラップクラスのインタフェース
	/// </summary>
	public interface ILanlaDor
	{
		/// <summary>
		/// 呼び出しパラメータ
		/// </summary>
		LynksParameter Param { get; }

		/// <summary>
		/// 同期の進捗イベント
		/// </summary>
		event EventHandler<SyncLynksEventArgs> SyncZenriraEvent;

		void OnCancelSyncService();
		/// <summary>
		/// Because locationUrl and accountIds are ref, the implementation may replace them. Callers
		/// must pass assignable variables and reread them after the call, and the same holds for
		/// the ref arguments of the next two methods.
		/// </summary>
		LanlaDor.ResultData getAccountAuthService(ref string locationUrl, ref long[] accountIds, out AccountAuthService.AccountAuthValues[] values);
		LanlaDor.ResultData getAdGroupService(ref string locationUrl, ref long accountId, ref long[] campaignIds, ref long[] adGroupIds, out AdGroupService.AdGroupValues[] values);
		LanlaDor.ResultData getCampaignService(ref string locationUrl, ref long accountId, ref long[] campaignIds, out CampaignService.CampaignValues[] values);
		/// <summary>
		/// This overload and the next differ only in the out array's element type, so the declared
		/// type of the caller's out variable selects which one runs. lang is ref and may come back
		/// changed.
		/// </summary>
		LanlaDor.ResultData getDictionaryService(ref DictionaryService.DictionaryLang lang, out DictionaryService.DisapprovalReasonValues[] values);
		LanlaDor.ResultData getDictionaryService(ref DictionaryService.DictionaryLang lang, out DictionaryService.GeographicLocationValues[] values);
		/// <summary>
		/// accountId is passed by ref, so its value after the call may differ from the one passed
		/// in.
		/// </summary>
		LanlaDor.ResultData getLocationService(ref long accountId, out LocationService.LocationReturnValue value);
		/// <summary>
		/// From here on, URLs, ids and requests are passed by value, so nothing the callee assigns
		/// to them reaches the caller.
		/// </summary>
		LanlaDor.ResultData getPageFeedItemUploadUrlService(string locationUrl, long accountId, PageFeedItemService.PageFeedItemUploadUrl uploadUrl, out PageFeedItemService.PageFeedItemUploadUrlValues[] values);
		LanlaDor.ResultData addPageFeedItemDownloadJobService(string locationUrl, long accountId, PageFeedItemService.PageFeedItemDownloadJob job, out PageFeedItemService.PageFeedItemDownloadJobReturnValue value);
		LanlaDor.ResultData getPageFeedItemJobStatusService(string locationUrl, long accountId, long[] jobIds, PageFeedItemService.PageFeedItemJobType jobType, int startIndex, int maxResultsPerRequest, out PageFeedItemService.PageFeedItemJobStatusPage values);
		LanlaDor.ResultData getPageFeedItemService(string locationUrl, PageFeedItemService.PageFeedItemSelector selector, out PageFeedItemService.PageFeedItemPage values);
		LanlaDor.ResultData getReportService(string locationUrl, long accountId, long[] reportJobIds, out ReportService.ReportValues[] values);
		/// <summary>
		/// Each mutate method takes a single operation and returns the affected items as an out
		/// array rather than changing the operation object.
		/// </summary>
		LanlaDor.ResultData mutateReportService(string locationUrl, ReportService.ReportOperation operation, out ReportService.ReportValues[] values);
		LanlaDor.ResultData getReportDefinitionService(string locationUrl, long accountId, long[] reportIds, out ReportDefinitionService.ReportDefinitionValues[] values);
		LanlaDor.ResultData mutateReportDefinitionService(string locationUrl, ReportDefinitionService.ReportDefinitionOperation operation, out ReportDefinitionService.ReportDefinitionValues[] values);
		LanlaDor.ResultData getReportFields(string locationUrl, ReportDefinitionService.ReportType reportType, out ReportDefinitionService.ReportDefinitionFieldValue values);
		LanlaDor.ResultData getTargetingIdeaService(string locationUrl, TargetingIdeaService.SearchParameter[] searchParameter, long accountId, out TargetingIdeaService.TargetingIdeaValues[] values);
		LanlaDor.ResultData getKeywordEstimatorService(string locationUrl, long accoutId, KeywordEstimatorService.CampaignEstimateRequest campaignEstimateRequest, out KeywordEstimatorService.KeywordEstimateValues[] values);
		/// <summary>
		/// Unlike the others, this returns a bare ResultCode instead of ResultData, and the URL
		/// comes back by rewriting the caller's ref location variable.
		/// </summary>
		ResultCode GetLocationURL(long accountId, ref string location);
	}

	/// <summary>
	/// 016 names the same interface ILynksAPI.
	/// </summary>
	public interface ILynksAPI : ILanlaDor
	{
	}
}
