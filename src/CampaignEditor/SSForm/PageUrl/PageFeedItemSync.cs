/*
 * Fetches one page of page feed items for an account from the Lynks API and turns them into
 * PageUrlDto rows. GetPageUrl calls GetPageFeedItemService, which first resolves and caches the
 * account's location URL through the account auth service, then queries the page feed item service
 * at that URL. Failing result codes are first remapped through _dicSoapErrorMap and then turned
 * into the ErrorCode string by ResultCodeAnalyze. Results and the total count are also kept in
 * public fields.
 */
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.AccountAuthService;
using CampaignEditor.LanlaDor.PageFeedItemService;
using System.Collections.Generic;
using System.Linq;
using ResultCode = CampaignEditor.LanlaDor.ResultCode;
using LynksAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.SSForm.PageUrl
{
	public class PageFeedItemSync
	{
		private readonly ILynksAPI _lynksApi;

		private readonly long _accountId;

		/// <summary>
		/// Null until GetLocationUrl succeeds; after that, later requests reuse it and skip the
		/// auth call.
		/// </summary>
		private string _locationUrl;

		/// <summary>
		/// Used only on failing codes: the three validation codes collapse to SERVICE_ERROR and the
		/// last two map to themselves. Codes absent from the table pass through unchanged.
		/// </summary>
		private readonly Dictionary<ResultCode, ResultCode> _dicSoapErrorMap = new Dictionary<ResultCode, ResultCode>
		{
			{
				ResultCode.APPROVALSTATUS_INVALID_APPROVALSTATUS,
				ResultCode.SERVICE_ERROR
			},
			{
				ResultCode.PAGEFEEDURL_INVALID_LENGTH,
				ResultCode.SERVICE_ERROR
			},
			{
				ResultCode.PAGEFEEDCUSTOMLABEL_INVALID_LENGTH,
				ResultCode.SERVICE_ERROR
			},
			{
				ResultCode.ACCOUNT_RECORD_MISSING,
				ResultCode.ACCOUNT_RECORD_MISSING
			},
			{
				ResultCode.LOC_SERVICE_FAILED,
				ResultCode.LOC_SERVICE_FAILED
			}
		};

		/// <summary>
		/// Every status the API returns must appear here, because the lookup in GetPageUrl uses the
		/// indexer, which throws KeyNotFoundException for a missing key.
		/// </summary>
		private readonly Dictionary<PageFeedItemApprovalStatus, string> _dicApprovalStatus = new Dictionary<PageFeedItemApprovalStatus, string>
		{
			{
				PageFeedItemApprovalStatus.APPROVED,
				Const.CmbApprovalStatus.Const.Name.EditorialReviewCompleted
			},
			{
				PageFeedItemApprovalStatus.APPROVED_WITH_REVIEW,
				Const.CmbApprovalStatus.Const.Name.ChangeRequested
			},
			{
				PageFeedItemApprovalStatus.REVIEW,
				Const.CmbApprovalStatus.Const.Name.Pending
			},
			{
				PageFeedItemApprovalStatus.PRE_DISAPPROVED,
				Const.CmbApprovalStatus.Const.Name.Declined
			},
			{
				PageFeedItemApprovalStatus.POST_DISAPPROVED,
				Const.CmbApprovalStatus.Const.Name.Removed
			}
		};

		/// <summary>
		/// The StartIndex supplied by the caller picks the window, and TotalNumEntries reports the
		/// full count beyond it.
		/// </summary>
		private const int MaxResultsPerRequest = 1000;

		public List<PageUrlDto> PageUrlDtoList;

		public int TotalNumEntries;

		/// <summary>
		/// Only ResultCodeAnalyze sets this, and SUCCESS leaves it unchanged, so after a failure
		/// the old code remains through later successful calls.
		/// </summary>
		public string ErrorCode;

		public PageFeedItemSync(long accountId)
		{
			_lynksApi = LynksAPIManager.Default.CreateLynksApi();
			_accountId = accountId;
			_locationUrl = null;
		}

		/// <summary>
		/// On failure this logs the code, returns false with an empty list and leaves
		/// PageUrlDtoList untouched. TotalNumEntries is reset first so a failed call never reports
		/// a stale count.
		/// </summary>
		public bool GetPageUrl(PageUrlSelectorDto pageUrlDto, out List<PageUrlDto> pageUrlList)
		{
			TotalNumEntries = 0;
			pageUrlList = new List<PageUrlDto>();
			PageFeedItemPage values;
			ResultCode errorCode = GetPageFeedItemService(pageUrlDto, out values);
			if (!ResultCodeAnalyze(errorCode))
			{
				Log.Error($"PageFeedItemService.GetPageUrl処理エラー (Code:{errorCode})");
				return false;
			}
			// A successful response may carry null values. The list then stays empty,
			// TotalNumEntries stays 0, and PageUrlDtoList is overwritten with the empty list.
			if (values.values != null)
			{
				TotalNumEntries = values.totalNumEntries;
				pageUrlList = values.values.Select(delegate(PageFeedItemReturnValues value)
				{
					PageUrlDto pageUrlDto1 = new PageUrlDto();
					string pageFeedUrl = value.pageFeedItem.pageFeedUrl;
					pageUrlDto1.PageUrl = pageFeedUrl;
					string pageFeedCustomLabel = value.pageFeedItem.pageFeedCustomLabel;
					pageUrlDto1.CustomLabel = pageFeedCustomLabel;
					string text = _dicApprovalStatus[value.pageFeedItem.approvalStatus];
					pageUrlDto1.ApprovalStatus = text;
					long pageFeedItemId = value.pageFeedItem.pageFeedItemId;
					pageUrlDto1.PageFeedItemId = pageFeedItemId;
					return pageUrlDto1;
				}).ToList();
			}
			PageUrlDtoList = pageUrlList;
			return true;
		}

		private ResultCode GetPageFeedItemService(PageUrlSelectorDto dto, out PageFeedItemPage values)
		{
			values = new PageFeedItemPage();
			// The item request is sent to the account's location URL, so it must be resolved
			// before the selector is used.
			ResultCode locationUrl = GetLocationUrl();
			if (!ResultCodeAnalyze(locationUrl))
			{
				return locationUrl;
			}
			PageFeedItemSelector pageFeedItemSelector = new PageFeedItemSelector();
			pageFeedItemSelector.accountId = _accountId;
			// Only one feed folder is queried per call.
			pageFeedItemSelector.feedFolderIds = new long[1]
			{
				dto.PageFeedId
			};
			pageFeedItemSelector.pageFeedUrl = dto.PageUrls;
			pageFeedItemSelector.pageFeedCustomLabel = dto.CustomLabels;
			pageFeedItemSelector.approvalStatuses = dto.ApprovalStatuses;
			pageFeedItemSelector.paging = new LynksAPI.PageFeedItemService.Paging
			{
				startIndex = dto.StartIndex,
				numberResults = MaxResultsPerRequest
			};
			PageFeedItemSelector selector = pageFeedItemSelector;
			CampaignEditor.LanlaDor.LanlaDor.ResultData resultData = _lynksApi.getPageFeedItemService(_locationUrl, selector, out values);
			ResultCode result = resultData.code;
			// A nonzero code is a service-level failure and goes through the remap table. A zero
			// code with a nonempty error list still fails and is reported as HTTP_ERROR.
			if (result != 0)
			{
				if (!_dicSoapErrorMap.ContainsKey(result))
				{
					return result;
				}
				return _dicSoapErrorMap[result];
			}
			if (resultData.error != null && resultData.error.Count > 0)
			{
				return ResultCode.HTTP_ERROR;
			}
			return ResultCode.SUCCESS;
		}

		private ResultCode GetLocationUrl()
		{
			// The cache makes the auth call happen at most once per instance after a success. A
			// failure leaves _locationUrl null, so the next call retries.
			if (!string.IsNullOrEmpty(_locationUrl))
			{
				return ResultCode.SUCCESS;
			}
			string url = _lynksApi.Param.Info.LocationUrl;
			long[] accountIds = new long[1]
			{
				_accountId
			};
			CampaignEditor.LanlaDor.LanlaDor.ResultData accountAuthService = _lynksApi.getAccountAuthService(ref url, ref accountIds, out AccountAuthValues[] returnValues);
			if (accountAuthService.code != 0)
			{
				ResultCode resultCode = _dicSoapErrorMap.ContainsKey(accountAuthService.code) ? _dicSoapErrorMap[accountAuthService.code] : accountAuthService.code;
				Log.Error($"GetLocationUrl ロケーション取得エラー (Code:{resultCode})");
				return resultCode;
			}
			// Only the entry for _accountId counts. If it is missing the result is
			// ACCOUNT_RECORD_MISSING, and if it is present but not operationSucceeded the result
			// is NO_PERMISSION.
			AccountAuthValues accountAuthValues = returnValues.FirstOrDefault((AccountAuthValues value) => value.accountAuth.accountId == _accountId);
			if (accountAuthValues == null)
			{
				Log.Error($"GetLocationUrl ロケーション取得エラー (Code:{ResultCode.ACCOUNT_RECORD_MISSING})");
				return ResultCode.ACCOUNT_RECORD_MISSING;
			}
			if (!accountAuthValues.operationSucceeded)
			{
				Log.Error($"GetLocationUrl ロケーション取得エラー (Code:{ResultCode.NO_PERMISSION})");
				return ResultCode.NO_PERMISSION;
			}
			_locationUrl = accountAuthValues.accountAuth.location;
			Log.Info("ロケーション取得成功 (URL:" + _locationUrl + ")");
			return ResultCode.SUCCESS;
		}

		/// <summary>
		/// Returns true only for SUCCESS. For example, PAGEFEEDURL_INVALID_LENGTH from the item
		/// service is remapped to SERVICE_ERROR and becomes "W0305". ACCOUNT_RECORD_MISSING has no
		/// case, so it falls to the default "E0001".
		/// </summary>
		private bool ResultCodeAnalyze(ResultCode resultCode)
		{
			switch (resultCode)
			{
			case ResultCode.LOC_SERVICE_FAILED:
				ErrorCode = "W0139";
				break;
			case ResultCode.LOGIN_ERROR:
				ErrorCode = "W0243";
				break;
			case ResultCode.NO_PERMISSION:
			case ResultCode.ACCOUNT_AUTH_FAILED:
				ErrorCode = "W0249";
				break;
			case ResultCode.SERVICE_ERROR:
			case ResultCode.PAGEFEEDURL_INVALID_LENGTH:
			case ResultCode.PAGEFEEDCUSTOMLABEL_INVALID_LENGTH:
			case ResultCode.APPROVALSTATUS_INVALID_APPROVALSTATUS:
				ErrorCode = "W0305";
				break;
			case ResultCode.CLIENT_CENTER_SELECTING_ACCOUNT_NO_ACCESS:
				ErrorCode = ResultCode.CLIENT_CENTER_SELECTING_ACCOUNT_NO_ACCESS.ToString();
				break;
			default:
				ErrorCode = "E0001";
				break;
			case ResultCode.SUCCESS:
				break;
			}
			return resultCode == ResultCode.SUCCESS;
		}
	}
}
