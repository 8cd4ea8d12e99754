/*
 * Wraps a set of remote advertising-API SOAP services behind one class whose methods return a
 * ResultData instead of throwing. Each call method builds a fresh service client from the
 * credentials and cookie held in Param, fills a selector or operation, invokes it, and then turns
 * a returned error array or a caught exception into a ResultCode plus message and detail list. The
 * account-auth, ad group and campaign calls also register their client in dicSyncService under a
 * GUID for the length of the call, so OnCancelSyncService can flag every in-flight client as
 * cancelled. SOAP fault codes are parsed out of FaultException messages and mapped through
 * SOAPErrorCodeMap, and GetLocationURL chains getAccountAuthService to resolve an account's
 * location URL.
 */
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.AccountAuthService;
using CampaignEditor.LanlaDor.AdGroupService;
using CampaignEditor.LanlaDor.CampaignService;
using CampaignEditor.LanlaDor.Common;
using Logger = CampaignEditor.LanlaDor.Common.Logger;
using CampaignEditor.LanlaDor.DictionaryService;
using CampaignEditor.LanlaDor.KeywordEstimatorService;
using CampaignEditor.LanlaDor.LocationService;
using CampaignEditor.LanlaDor.PageFeedItemService;
using CampaignEditor.LanlaDor.ReportDefinitionService;
using CampaignEditor.LanlaDor.ReportService;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.LanlaDor.TargetingIdeaService;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Security;
using SyncZenriraEventArgs = CampaignEditor.Common.SyncLynksEventArgs;
using ZenriraParameter = CampaignEditor.LynksParameter;

namespace CampaignEditor.LanlaDor
{
	/// <summary>
	/// リンクスAPIラップクラス
	/// </summary>
	public class LanlaDor : ILynksAPI
	{
		/// <summary>
		/// ZenriraParameter
		/// </summary>
		public ZenriraParameter Param { get; }

		/// <summary>
		/// Only stores the parameter object; the credential properties below read through Param on
		/// every access, so they see whatever Param.Info holds when a call is made.
		/// </summary>
		internal LanlaDor(ZenriraParameter param)
		{
			this.Param = param;
		}
		
		#region プロパティ

		/// <summary>
		/// ビジネスID
		/// </summary>
		internal string bizId { get { return this.Param.BizId; } }

		/// <summary>
		/// API利用者ログインID
		/// </summary>
		internal string apiAccountId { get { return this.Param.Info.ApiAccountId; } }

		/// <summary>
		/// API利用者ログインIDパスワード
		/// </summary>
		internal string apiAccountPassword { get { return this.Param.Info.ApiPassword; } }

		/// <summary>
		/// リンクスAPIライセンスキー
		/// </summary>
		internal string license { get { return this.Param.Info.Licence; } }

		/// <summary>
		/// リクエストクッキー
		/// </summary>
		internal string bizCookie { get { return this.Param.BizCookie; } }

		/// <summary>
		/// デフォルト用リンクスロケーションURL
		/// </summary>
		public string DefaultLocationUrl { get { return this.Param.Info.LocationUrl; } }

		/// <summary>
		/// 処理スレッドロック用オブジェクト
		/// </summary>
		private object objectLock = new object();

		/// <summary>
		/// キャンセルするかどうか
		/// </summary>
		private bool SyncCancel { get; set; }

		/// <summary>
		///  Dictionary for sync が使用しているサービスを管理する
		/// </summary>
		private Dictionary<string, AbstractServiceSync> dicSyncService = new Dictionary<string, AbstractServiceSync>();
		#endregion

		#region イベント

		/// <summary>
		/// Addイベントのみ使用できます。
		/// </summary>
		public event EventHandler<SyncZenriraEventArgs> SyncZenriraEvent;

		/// <summary>
		/// Explicit interface implementation that forwards to the public event's backing delegate.
		/// Subscribing or unsubscribing through the interface also clears SyncCancel, so clients
		/// registered after a cancel start uncancelled again once a handler is added or removed.
		/// </summary>
		event EventHandler<SyncZenriraEventArgs> ILanlaDor.SyncZenriraEvent
		{
			add
			{
				// Takes objectLock so that changing the delegate and resetting the flag happen as
				// one step with respect to other subscribers.
				lock (objectLock)
				{
					SyncZenriraEvent += value;
					SyncCancel = false;
				}
			}
			remove
			{
				lock (objectLock)
				{
					SyncZenriraEvent -= value;
					SyncCancel = false;
				}
			}
		}

		/// <summary>
		/// 処理可能なDictionary for syncの配列に追加する
		/// </summary>
		/// <param name="sync">サービスsync</param>
		/// <returns>サービスsyncのキー</returns>
		private string AddSyncService(AbstractServiceSync sync)
		{
			// A fresh GUID per registration keeps keys unique, even when several calls of the same
			// service type run at once.
			var guid = Guid.NewGuid().ToString();

			lock (dicSyncService)
			{
				// Copies the current cancel state into the new client. If OnCancelSyncService has
				// already run and no event add or remove has reset the flag since, the client
				// starts out cancelled.
				sync.SyncCancel = this.SyncCancel;// キャンセルボタンを押してApiが処理するPROPと合わせる。
				dicSyncService.Add(guid, sync);
			}
			return guid;
		}

		/// <summary>
		///  処理が終わったDictionary for syncの配列を除く
		/// </summary>
		/// <param name="guid">サービスsyncのキー</param>
		private void RemoveSyncService(string guid)
		{

			// When the client constructor throws before registration, the caller's guid is still
			// string.Empty, which is never a key, so nothing is removed. The lock is taken only
			// when the key is present.
			if (dicSyncService.ContainsKey(guid))
			{
				lock (dicSyncService)
				{
					dicSyncService.Remove(guid);
				}
			}
		}

		/// <summary>
		/// 全てのService SyncをCancelする
		/// </summary>
		public void OnCancelSyncService()
		{
			// Holds the dictionary lock while flipping the flags, so a client cannot be added or
			// removed partway through the loop.
			lock (dicSyncService)
			{
				// Setting the class flag as well means clients registered after this point inherit
				// the cancel through AddSyncService.
				SyncCancel = true;
				foreach (var obj in dicSyncService)
				{
					Logger.Log.Debug("キャンセル：" + obj.Key);
					obj.Value.SyncCancel = true;
				}
			}
		}
		#endregion

		/// <summary>
		/// アカウント認証情報取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountIds">アカウントIDリスト</param>
		/// <param name="values">アカウント認証情報</param>
		/// <returns>処理結果</returns>
		public ResultData getAccountAuthService(ref string locationUrl, ref long[] accountIds, out AccountAuthService.AccountAuthValues[] values)
		{
			// Registers its client for cancellation and removes it in finally. Unlike the
			// page-feed and report methods, it classifies exceptions inline and fills codeValue
			// with the raw code from the API.
			Logger.Log.Debug("function Start");
			// Pre-set to an empty array so the caller never sees an unassigned or null result when
			// an exception skips the service call.
			values = new AccountAuthService.AccountAuthValues[0];
			var rtn = new ResultData();
			string guid = string.Empty;
			try
			{
				// With no account IDs the request goes to the default location, and because
				// locationUrl is ref the caller sees the replaced URL. GetLocationURL always
				// passes one ID, so its URL is left as given.
				if (accountIds == null || accountIds.Length == 0)
				{
					locationUrl = this.DefaultLocationUrl;
				}
				
				var svc = new AccountAuthServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				// Registration happens before the call so that OnCancelSyncService can reach this
				// client while the request is in flight.
				guid = this.AddSyncService(svc);
				AccountAuthService.Error[] argErr;
				rtn.code = svc.getAccountAuthService(accountIds, this.bizId, out values, out argErr);

				// Any returned error overrides the service code with OperationError. codeValue
				// keeps the first error's raw code, for example a first error with code "0010"
				// leaves codeValue "0010".
				if (argErr.Length != 0)
				{
					Logger.Log.Error("Operation Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
					rtn.code = ResultCode.OperationError;
					rtn.error = GetError(argErr);
					rtn.codeValue = argErr[0].code;
				}
				else
				{
					// An empty success is treated as a missing account. For example, the service
					// returns Success with zero values and zero errors, so the code becomes
					// NotExistAccount. A 302-status or Cancel code is left as it is.
					if (rtn.code != ResultCode.AdminGALVORIO_302Status
						&& argErr.Length == 0
						&& values.Length == 0
						&& rtn.code != ResultCode.Cancel)    //キャンセルの場合はたまたまレスポンスが空になってるだけなので
					{
						//削除された広告を取得しようとした場合などにここにハマる

						Logger.Log.Error("Not Exist Account(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
						rtn.code = ResultCode.NotExistAccount;
					}
				}
			}
			catch (System.TimeoutException ex)
			{
				// Timeouts keep the exception text as the message and set no codeValue.
				Logger.Log.Error("Catch sendTimeout(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.Timeout;
				rtn.message = ex.Message;
			}
			catch (FaultException fex)
			{
				Logger.Log.Error("Catch SOAP Fault(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", fex);
				// GetErrorCode is evaluated twice: once mapped to a ResultCode and once stored raw
				// in codeValue.
				rtn.code = ConvertErrorCode(GetErrorCode(fex));
				rtn.message = GetErrorMessage(fex);
				rtn.codeValue = GetErrorCode(fex);
			}
			catch (MessageSecurityException)
			{
				// A message-security failure is reported as the 302-status code without logging,
				// and with no message set.
				rtn.code = ResultCode.AdminGALVORIO_302Status;
			}
			catch (System.Exception ex)
			{
				Logger.Log.Error("Unexpected Exception(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.InternalError;
				rtn.message = ex.Message;
			}
			finally
			{
				// Runs on every path, including the early exit of an exception, so the dictionary
				// does not keep finished clients.
				this.RemoveSyncService(guid);
			}
			Logger.Log.Debug("function End");
			return rtn;
		}

		/// <summary>
		/// 広告グループ情報取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountId">アカウントID</param>
		/// <param name="campaignIds">キャンペーンIDリスト</param>
		/// <param name="adGroupIds">広告グループIDリスト</param>
		/// <param name="values">広告グループ情報</param>
		/// <returns>処理結果</returns>
		public ResultData getAdGroupService(ref string locationUrl, ref long accountId, ref long[] campaignIds, ref long[] adGroupIds, out AdGroupService.AdGroupValues[] values)
		{
			Logger.Log.Debug("function Start");
			values = new AdGroupService.AdGroupValues[0];
			var rtn = new ResultData();
			var guid = string.Empty;
			try
			{
				var svc = new AdGroupServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);

				guid = this.AddSyncService(svc);
				// Combining captures the delegate's invocation list as it stands now; handlers
				// subscribed later are not attached to this client. If no handler is subscribed,
				// the delegate is null and adding it changes nothing.
				svc.SyncZenriraEvent += SyncZenriraEvent;

				AdGroupService.AdGroupSelector select = new AdGroupService.AdGroupSelector();
				select.accountId = accountId;
				// Empty or null ID lists leave the selector field at its default rather than
				// sending an empty array.
				if (campaignIds != null && campaignIds.Length != 0)
				{
					select.campaignIds = campaignIds;
				}
				if (adGroupIds != null && adGroupIds.Length != 0)
				{
					select.adGroupIds = adGroupIds;
				}
				AdGroupService.Error[] err;
				// The selector is passed by ref, so the client may replace it; this method does
				// not read it afterwards.
				rtn.code = svc.getAdGroupService(ref select, out values, out err);

				if (err.Length != 0)
				{
					Logger.Log.Error("Operation Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
					rtn.code = ResultCode.OperationError;
					rtn.error = GetError(err);
					rtn.codeValue = err[0].code;
				}
			}
			catch (System.TimeoutException ex)
			{
				Logger.Log.Error("Catch sendTimeout(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.Timeout;
				rtn.message = ex.Message;
				// The early return still runs the finally block, so the client is unregistered
				// before returning.
				return rtn;
			}
			catch (FaultException fex)
			{
				Logger.Log.Error("Catch SOAP Fault(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", fex);
				rtn.code = ConvertErrorCode(GetErrorCode(fex));
				rtn.message = GetErrorMessage(fex);
			}
			catch (System.Exception ex)
			{
				Logger.Log.Error("Unexpected Exception(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.InternalError;
				rtn.message = ex.Message;
				// Only this method stores the numeric value of InternalError as codeValue, e.g.
				// the enum's integer rendered as a string.
				rtn.codeValue = ((int)rtn.code).ToString();
			}
			finally
			{
				this.RemoveSyncService(guid);
			}
			Logger.Log.Debug("function End");
			return rtn;
		}

		/// <summary>
		/// キャンペーン情報取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountId">アカウントID</param>
		/// <param name="campaignIds">キャンペーンIDリスト</param>
		/// <param name="values">キャンペーン情報</param>
		/// <returns>処理結果</returns>
		public ResultData getCampaignService(ref string locationUrl, ref long accountId, ref long[] campaignIds, out CampaignService.CampaignValues[] values)
		{
			// Same flow as getAdGroupService, but it has only the campaign ID filter and no error
			// code stored in codeValue on a SOAP fault.
			Logger.Log.Debug("function Start");
			values = new CampaignService.CampaignValues[] { };
			var rtn = new ResultData();
			var guid = string.Empty;

			try
			{
				var svc = new CampaignServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);


				guid = this.AddSyncService(svc);
				// Attaches a snapshot of the current subscribers, as in getAdGroupService.
				svc.SyncZenriraEvent += SyncZenriraEvent;

				CampaignService.CampaignSelector select = new CampaignService.CampaignSelector();
				select.accountId = accountId;
				if (campaignIds != null && campaignIds.Length != 0)
				{
					select.campaignIds = campaignIds;
				}
				CampaignService.Error[] err;
				rtn.code = svc.getCampaignService(ref select, out values, out err);

				if (err.Length != 0)
				{
					Logger.Log.Error("Operation Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
					rtn.code = ResultCode.OperationError;
					rtn.error = GetError(err);
					rtn.codeValue = err[0].code;
				}
			}
			catch (System.TimeoutException ex)
			{
				Logger.Log.Error("Catch sendTimeout(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.Timeout;
				rtn.message = ex.Message;
				return rtn;
			}
			catch (FaultException fex)
			{
				Logger.Log.Error("Catch SOAP Fault(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", fex);
				rtn.code = ConvertErrorCode(GetErrorCode(fex));
				rtn.message = GetErrorMessage(fex);
			}
			catch (System.Exception ex)
			{
				Logger.Log.Error("Unexpected Exception(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.InternalError;
				rtn.message = ex.Message;
			}
			finally
			{
				this.RemoveSyncService(guid);
			}
			Logger.Log.Debug("function End");
			return rtn;
		}

		/// <summary>
		/// 審査不通過理由辞書取得サービス
		/// </summary>
		/// <param name="lang">辞書ロケール</param>
		/// <param name="values">審査通過理由辞書</param>
		/// <returns>処理結果</returns>
		public ResultData getDictionaryService(ref DictionaryService.DictionaryLang lang, out DictionaryService.DisapprovalReasonValues[] values)
		{
			// Always queries the default location and never registers for cancellation, so
			// OnCancelSyncService cannot reach this client. An empty dictionary result is reported
			// as ExternalError.
			Logger.Log.DebugFormat("function Start lang：" + lang.ToString());
			values = new DictionaryService.DisapprovalReasonValues[] { };
			var rtn = new ResultData();
			try
			{
				var locationUrl = this.DefaultLocationUrl;
				var svc = new DictionaryServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);

				DictionaryService.DisapprovalReasonSelector select = new DictionaryService.DisapprovalReasonSelector();
				select.lang = lang;
				DictionaryService.Error[] err;
				rtn.code = svc.getDictionaryService(ref select, out values, out err);

				if (err.Length != 0)
				{
					Logger.Log.Error("Operation Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
					rtn.code = ResultCode.OperationError;
					rtn.error = GetError(err);
					rtn.codeValue = err[0].code;
				}
				else
				{
					// The err.Length check is always true inside this else branch; the effective
					// conditions are an empty value list and a code other than the 302 status.
					if (rtn.code != ResultCode.AdminGALVORIO_302Status
						&& err.Length == 0
						&& values.Length == 0)
					{
						Logger.Log.Error("External Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
						rtn.code = ResultCode.ExternalError;
					}
				}
			}
			catch (System.TimeoutException ex)
			{
				Logger.Log.Error("Catch sendTimeout(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.Timeout;
				rtn.message = ex.Message;
				return rtn;
			}
			catch (FaultException fex)
			{
				Logger.Log.Error("Catch SOAP Fault(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", fex);
				rtn.code = ConvertErrorCode(GetErrorCode(fex));
				rtn.message = GetErrorMessage(fex);
			}
			catch (System.Exception ex)
			{
				Logger.Log.Error("Unexpected Exception(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.InternalError;
				rtn.message = ex.Message;
			}
			Logger.Log.Debug("function End");
			return rtn;
		}

		/// <summary>
		/// 地域辞書取得サービス
		/// </summary>
		/// <param name="lang">辞書ロケール</param>
		/// <param name="values">地域辞書セット</param>
		/// <returns>処理結果</returns>
		public ResultData getDictionaryService(ref DictionaryService.DictionaryLang lang, out DictionaryService.GeographicLocationValues[] values)
		{
			// Overload of the same service call that selects geographic entries instead of
			// disapproval reasons; the outcome handling is identical.
			Logger.Log.DebugFormat("function Start lang：" + lang.ToString());
			values = new DictionaryService.GeographicLocationValues[] { };
			var rtn = new ResultData();

			try
			{
				var locationUrl = this.DefaultLocationUrl;
				var svc = new DictionaryServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);

				DictionaryService.GeographicLocationSelector select = new DictionaryService.GeographicLocationSelector();
				select.lang = lang;
				DictionaryService.Error[] err;
				rtn.code = svc.getDictionaryService(ref select, out values, out err);

				if (err.Length != 0)
				{
					Logger.Log.Error("Operation Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
					rtn.code = ResultCode.OperationError;
					rtn.error = GetError(err);
					rtn.codeValue = err[0].code;
				}
				else
				{
					// As in the other overload, zero entries with no error and no 302-status code
					// becomes ExternalError.
					if (rtn.code != ResultCode.AdminGALVORIO_302Status
						&& err.Length == 0
						&& values.Length == 0)
					{
						Logger.Log.Error("External Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
						rtn.code = ResultCode.ExternalError;
					}
				}
			}
			catch (System.TimeoutException ex)
			{
				Logger.Log.Error("Catch sendTimeout(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.Timeout;
				rtn.message = ex.Message;
				return rtn;
			}
			catch (FaultException fex)
			{
				Logger.Log.Error("Catch SOAP Fault(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", fex);
				rtn.code = ConvertErrorCode(GetErrorCode(fex));
				rtn.message = GetErrorMessage(fex);
			}
			catch (System.Exception ex)
			{
				Logger.Log.Error("Unexpected Exception(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.InternalError;
				rtn.message = ex.Message;
			}
			Logger.Log.Debug("function End");
			return rtn;
		}

		/// <summary>
		/// リンクスロケーション取得サービス
		/// </summary>
		/// <param name="accountId">アカウントID</param>
		/// <param name="value">リンクスロケーションURL</param>
		/// <returns>処理結果</returns>
		public ResultData getLocationService(ref long accountId, out LocationService.LocationReturnValue value)
		{
			// The ID is padded to at least eight digits in the log, e.g. 1234 is logged as
			// "00001234".
			Logger.Log.Debug("function Start accountId：" + accountId.ToString("D8"));
			value = new LocationService.LocationReturnValue();
			var rtn = new ResultData();

			try
			{
				var locationUrl = this.DefaultLocationUrl;
				var svc = new LocationServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);

				LocationService.Error[] err;
				rtn.code = svc.getLocationService(ref accountId, out value, out err);

				if (err.Length != 0)
				{
					Logger.Log.Error("Operation Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
					rtn.code = ResultCode.OperationError;
					rtn.error = GetError(err);
					rtn.codeValue = err[0].code;
				}
				else
				{
					// A failed result that carries its own error keeps the service's code. Only a
					// failure with no error object, or a success with no URL value, is turned into
					// ExternalError.
					if (!value.operationSucceeded)
					{
						if (value.error == null)
						{
							Logger.Log.Error("External Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
							rtn.code = ResultCode.ExternalError;
						}
					}
					else
					{
						// A null or zero-length value counts as missing, even when
						// operationSucceeded is true.
						if (value.value == null || value.value.Length == 0)
						{
							Logger.Log.Error("External Error(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")");
							rtn.code = ResultCode.ExternalError;
						}
					}
				}
			}
			catch (System.TimeoutException ex)
			{
				Logger.Log.Error("Catch sendTimeout(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.Timeout;
				rtn.message = ex.Message;
				return rtn;
			}
			catch (FaultException fex)
			{
				Logger.Log.Error("Catch SOAP Fault(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", fex);
				rtn.code = ConvertErrorCode(GetErrorCode(fex));
				rtn.message = GetErrorMessage(fex);
			}
			catch (System.Exception ex)
			{
				Logger.Log.Error("Unexpected Exception(" + RequestIdHelper.GetRequestId(System.Reflection.MethodBase.GetCurrentMethod().Name) + ")", ex);
				rtn.code = ResultCode.InternalError;
				rtn.message = ex.Message;
			}
			Logger.Log.Debug("function End");
			return rtn;
		}

		/// <summary>
		/// ページフィードアイテムアップロードURL取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountId">アカウントID</param>
		/// <param name="uploadUrl">ページフィードアイテムアップロードURL</param>
		/// <param name="values">ページフィードアイテムアップロードURLリスト</param>
		/// <returns>処理結果</returns>
		public ResultData getPageFeedItemUploadUrlService(string locationUrl, long accountId, PageFeedItemService.PageFeedItemUploadUrl uploadUrl, out PageFeedItemService.PageFeedItemUploadUrlValues[] values)
		{
			// The page-feed and report methods below share one pattern: no cancellation
			// registration, errors handled by SetResultOperationError, and every exception routed
			// to SetApiCalledException.
			values = new PageFeedItemService.PageFeedItemUploadUrlValues[] { };
			var rtn = new ResultData();
			try
			{
				// The single upload request is wrapped in a one-element operand array.
				// accountIdSpecified must be true for the serializer to emit accountId at all.
				PageFeedItemService.PageFeedItemUploadUrlOperation operation = new PageFeedItemService.PageFeedItemUploadUrlOperation { accountId = accountId, accountIdSpecified = true, operand = new PageFeedItemService.PageFeedItemUploadUrl[] { uploadUrl } };
				PageFeedItemService.Error[] err;
				var svc = new PageFeedItemServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				rtn.code = svc.GetUploadUrl(operation, out values, out err);

				this.SetResultOperationError(err, rtn);
			}
			catch (Exception ex)
			{
				// Classifies the exception and sets the code and message. The extra log line below
				// adds the operation name next to that entry.
				this.SetApiCalledException(ex, rtn);

				Logger.Log.Error("PageFeedItemService.GetUploadUrl", ex);
			}
			return rtn;
		}

		/// <summary>
		/// ページフィードアイテムダウンロードジョブ登録サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountId">アカウントID</param>
		/// <param name="job">ページフィードアイテムダウンロードジョブ登録</param>
		/// <param name="value">ページフィードアイテムダウンロードジョブ登録戻り値</param>
		/// <returns>処理結果</returns>
		public ResultData addPageFeedItemDownloadJobService(string locationUrl, long accountId, PageFeedItemService.PageFeedItemDownloadJob job, out PageFeedItemService.PageFeedItemDownloadJobReturnValue value)
		{
			value = new PageFeedItemService.PageFeedItemDownloadJobReturnValue();
			var rtn = new ResultData();
			try
			{
				// Same one-element wrapping as the upload URL request, with the job as the only
				// operand.
				PageFeedItemService.PageFeedItemDownloadJobOperation operation = new PageFeedItemService.PageFeedItemDownloadJobOperation { accountId = accountId, accountIdSpecified = true, operand = new PageFeedItemService.PageFeedItemDownloadJob[] { job } };
				PageFeedItemService.Error[] err;
				var svc = new PageFeedItemServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				rtn.code = svc.AddDownloadJob(operation, out value, out err);

				this.SetResultOperationError(err, rtn);
			}
			catch (Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
				Logger.Log.Error("PageFeedItemService.AddDownloadJob", ex);
			}
			return rtn;
		}

		/// <summary>
		/// ページフィードアイテムジョブ状態取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountId">アカウントID</param>
		/// <param name="jobIds">ジョブIDリスト</param>
		/// <param name="jobType">取得ジョブタイプ</param>
		/// <param name="startIndex">取得開始位置</param>
		/// <param name="maxResultsPerRequest">1リクエストあたりの最大取得件数</param>
		/// <param name="values">ページフィードアイテムジョブ状態</param>
		/// <returns>処理結果</returns>
		public ResultData getPageFeedItemJobStatusService(string locationUrl, long accountId, long[] jobIds, PageFeedItemService.PageFeedItemJobType jobType, int startIndex, int maxResultsPerRequest, out PageFeedItemService.PageFeedItemJobStatusPage values)
		{
			values = new PageFeedItemService.PageFeedItemJobStatusPage();
			var rtn = new ResultData();
			try
			{
				// Paging is passed through as given; startIndex and numberResults are not
				// range-checked here. jobTypeSpecified is forced to true so that the job type is
				// always sent.
				PageFeedItemService.PageFeedItemJobStatusSelector selector = new PageFeedItemService.PageFeedItemJobStatusSelector { accountId = accountId, jobIds = jobIds, jobType = jobType, jobTypeSpecified = true, paging = new PageFeedItemService.Paging { startIndex = startIndex, numberResults = maxResultsPerRequest } };
				PageFeedItemService.Error[] err;
				var svc = new PageFeedItemServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				rtn.code = svc.GetJobStatus(selector, out values, out err);

				this.SetResultOperationError(err, rtn);
			}
			catch (Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
				Logger.Log.Error("PageFeedItemService.GetJobStatus", ex);
			}
			return rtn;
		}

		/// <summary>
		/// ページフィードアイテムサービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="selector">ページフィードアイテム検索条件</param>
		/// <param name="values">ページフィードアイテム情報ページング</param>
		/// <returns>処理結果</returns>
		public ResultData getPageFeedItemService(string locationUrl, PageFeedItemService.PageFeedItemSelector selector, out PageFeedItemService.PageFeedItemPage values)
		{
			values = new PageFeedItemService.PageFeedItemPage();
			var rtn = new ResultData();
			try
			{
				var svc = new PageFeedItemServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				PageFeedItemService.Error[] err;
				// The caller builds the full selector, including account and paging, so this
				// method adds nothing to it.
				rtn.code = svc.GetPageFeedItemService(selector, out values, out err);
				this.SetResultOperationError(err, rtn);
			}
			catch (Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
				Logger.Log.Error("PageFeedItemService.Get", ex);
			}
			return rtn;
		}

		/// <summary>
		/// レポート情報取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountId">アカウントID</param>
		/// <param name="reportJobIds">ReportJobIDリスト</param>
		/// <param name="values">レポート情報</param>
		/// <returns>処理結果</returns>
		public ResultData getReportService(string locationUrl, long accountId, long[] reportJobIds, out ReportService.ReportValues[] values)
		{
			values = new ReportService.ReportValues[] { };
			var rtn = new ResultData();

			try
			{
				var svc = new ReportServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				// reportJobIds is passed through unchanged, including null or empty, unlike the
				// report-definition lookup below.
				ReportService.ReportSelector selector = new ReportService.ReportSelector() { accountId = accountId, reportJobIds = reportJobIds };
				ReportService.Error[] err;
				rtn.code = svc.getReportService(selector, out values, out err);
				this.SetResultOperationError(err, rtn);
			}
			catch (Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
			}
			return rtn;
		}

		/// <summary>
		/// レポート情報ステータス取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="operation">オペレーション</param>
		/// <param name="values">レポート情報</param>
		/// <returns>処理結果</returns>
		public ResultData mutateReportService(string locationUrl, ReportService.ReportOperation operation, out ReportService.ReportValues[] values)
		{
			values = new ReportService.ReportValues[] { };
			var rtn = new ResultData();

			try
			{
				var svc = new ReportServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				ReportService.Error[] err;
				// The caller supplies the whole operation, including its operator and operands,
				// and this method only forwards it.
				rtn.code = svc.mutateReportService(operation, out values, out err);
				this.SetResultOperationError(err, rtn);
			}
			catch (Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
			}
			return rtn;
		}

		/// <summary>
		/// レポート定義情報取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accountId">アカウントID</param>
		/// <param name="reportIds">レポートIDリスト</param>
		/// <param name="values">レポート定義情報</param>
		/// <returns>処理結果</returns>
		public ResultData getReportDefinitionService(string locationUrl, long accountId, long[] reportIds, out ReportDefinitionService.ReportDefinitionValues[] values)
		{
			values = new ReportDefinitionService.ReportDefinitionValues[] { };
			var rtn = new ResultData();

			try
			{
				var svc = new ReportDefinitionServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				ReportDefinitionService.ReportDefinitionSelector selector = new ReportDefinitionService.ReportDefinitionSelector();
				selector.accountId = accountId;
				// An empty or null ID list leaves reportIds unset on the selector rather than
				// sending an empty filter.
				if (reportIds != null && reportIds.Length != 0)
				{
					selector.reportIds = reportIds;
				}

				ReportDefinitionService.Error[] err;
				rtn.code = svc.getReportDefinitionService(selector, out values, out err);

				this.SetResultOperationError(err, rtn);
			}
			catch (System.Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
			}
			return rtn;
		}

		/// <summary>
		/// レポート定義情報CRUDサービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="operation">オペレーション</param>
		/// <param name="values">レポート定義情報</param>
		/// <returns>処理結果</returns>
		public ResultData mutateReportDefinitionService(string locationUrl, ReportDefinitionService.ReportDefinitionOperation operation, out ReportDefinitionService.ReportDefinitionValues[] values)
		{
			values = new ReportDefinitionService.ReportDefinitionValues[] { };
			var rtn = new ResultData();
			try
			{
				var svc = new ReportDefinitionServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);
				ReportDefinitionService.Error[] err;
				// Forwards the caller's operation unchanged, and returns whatever definitions the
				// service sends back.
				rtn.code = svc.mutateReportDefinitionService(operation, out values, out err);

				this.SetResultOperationError(err, rtn);
			}
			catch (System.Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
			}
			return rtn;
		}

		/// <summary>
		/// レポート定義項目取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="reportType">レポート種別</param>
		/// <param name="values">レポート定義情報</param>
		/// <returns>処理結果</returns>
		public ResultData getReportFields(string locationUrl, ReportDefinitionService.ReportType reportType, out ReportDefinitionService.ReportDefinitionFieldValue values)
		{
			values = new ReportDefinitionService.ReportDefinitionFieldValue();
			var rtn = new ResultData();
			try
			{
				var svc = new ReportDefinitionServiceSync(this.apiAccountId, this.apiAccountPassword, this.license, locationUrl, this.bizCookie);

				ReportDefinitionService.Error[] err;
				// Needs only the location and report type; no account ID is sent.
				rtn.code = svc.getReportFields(reportType, out values, out err);

				this.SetResultOperationError(err, rtn);
			}
			catch (System.Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
			}
			return rtn;
		}

		/// <summary>
		/// アイデア取得サービス（キーワード検索）
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="searchParameter">比較キーワード</param> 
		/// <param name="accountId">アカウントID</param>
		/// <param name="values">アイデア情報</param>
		/// <returns>処理結果</returns>
		public ResultData getTargetingIdeaService(string locationUrl, TargetingIdeaService.SearchParameter[] searchParameter, long accountId, out TargetingIdeaService.TargetingIdeaValues[] values)
		{
			values = new TargetingIdeaService.TargetingIdeaValues[0];
			var rtn = new ResultData();

			try
			{
				var svc = new TargetingIdeaServiceSync(apiAccountId, apiAccountPassword, this.license, locationUrl, this.bizCookie);

				// The search parameters array is forwarded as is; an empty array is not rejected
				// here.
				var selector = new TargetingIdeaService.TargetingIdeaSelector() { searchParameter = searchParameter, accountId = accountId };

				TargetingIdeaService.Error[] err;
				rtn.code = svc.GetTargetingIdeaService(selector, out values, out err);

				this.SetResultOperationError(err, rtn);
			}
			catch (System.Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
			}
			return rtn;
		}

		/// <summary>
		/// キーワード見積もり取得サービス
		/// </summary>
		/// <param name="locationUrl">リンクスロケーションURL</param>
		/// <param name="accoutId">アカウントID</param> 
		/// <param name="campaignEstimateRequest">キーワード見積もり情報</param> 
		/// <param name="values">キーワード見積もり情報</param>
		/// <returns>処理結果</returns>
		public ResultData getKeywordEstimatorService(string locationUrl, long accoutId, KeywordEstimatorService.CampaignEstimateRequest campaignEstimateRequest, out KeywordEstimatorService.KeywordEstimateValues[] values)
		{
			values = new KeywordEstimatorService.KeywordEstimateValues[0];
			var rtn = new ResultData();

			try
			{
				var svc = new KeywordEstimatorServiceSync(apiAccountId, apiAccountPassword, this.license, locationUrl, this.bizCookie);

				// Wraps the caller's estimate request with the account ID into a selector; the
				// parameter name accoutId is used as it stands.
				var selector = new KeywordEstimatorService.KeywordEstimatorSelector
				{
					accountId = accoutId,
					campaignEstimateRequest = campaignEstimateRequest
				};

				KeywordEstimatorService.Error[] err;
				rtn.code = svc.getKeywordEstimatorService(selector, out values, out err);
				this.SetResultOperationError(err, rtn);
			}
			catch (System.Exception ex)
			{
				this.SetApiCalledException(ex, rtn);
			}
			return rtn;
		}

		/// <summary>
		/// API べき等化 API結果CDマップ
		/// </summary>
		private readonly Dictionary<ResultCode, ResultCode> soapErrorMap = new Dictionary<ResultCode, ResultCode>
		{
			{ResultCode.SoapNotValidId, ResultCode.APIAccountError},
			{ResultCode.SoapNotLoginForAccountId, ResultCode.APIAccountError},
			{ResultCode.SoapStatusIsInvalid, ResultCode.APIAccountError},
			{ResultCode.NotExistAccount, ResultCode.NotExistAccount},
			{ResultCode.OutOfService, ResultCode.OutOfService},
		};

		/// <summary>
		/// Soapエラーコードリンクス変換
		/// </summary>
		/// <param name="name">Soap_Error_Code</param>
		/// <returns>リンクスのエラーコード</returns>
		public static ResultCode ConvertErrorCode(string name)
		{
			ResultCode code;
			// Looks up the string code in SOAPErrorCodeMap, and unknown codes are logged and
			// collapse to ExternalError. Several strings share one result: "10300", "0063" and
			// "LT001" all give OverLimit. The match is exact, so the key must already be trimmed
			// and uppercased; GetErrorCode does this, SetResultOperationError does not. A null
			// name makes the dictionary lookup throw ArgumentNullException.
			if (SOAPErrorCodeMap.TryGetValue(name, out code))
			{
				return code;
			}
			else
			{
				Logger.Log.Error("Not Found Soap Error Code : " + name);
				return ResultCode.ExternalError;
			}
		}

		/// <summary>
		/// FaultExceptionからエラーコード取得
		/// </summary>
		/// <param name="ex">SOAP例外</param>
		/// <returns>リンクスSOAP エラーコード</returns>
		public static string GetErrorCode(FaultException ex)
		{
			// For generic CLIENT or SERVER faults, the real code is the text before the first
			// colon of the message. For example, code "Client" with message "0011: not logged in"
			// yields "0011", which maps to SoapNotLoginForAccountId.
			string name = ex.Code.Name.Trim().ToUpper();
			if (name == SoapEnvClient || name == SoapEnvServer)
			{
				string[] args = ex.Message.Split(':');
				// A message without a colon falls through to the untrimmed fault code name in its
				// original case, e.g. "Client", which then misses the map and becomes
				// ExternalError.
				if (args.Length >= 2)
				{
					return args[0].Trim().ToUpper();
				}
			}
			return ex.Code.Name;
		}

		/// <summary>
		/// FaultExceptionからエラーメッセージ取得
		/// </summary>
		/// <param name="ex">SOAP例外</param>
		/// <returns>リンクスメッセージ</returns>
		public static string GetErrorMessage(FaultException ex)
		{
			// Generic faults already carry the code in their message, so it is returned as is. Any
			// other fault name is prefixed, e.g. "Foo : text".
			string name = ex.Code.Name.Trim().ToUpper();
			if (name == SoapEnvClient || name == SoapEnvServer)
			{
				return ex.Message;
			}
			else
			{
				return ex.Code.Name + " : " + ex.Message;
			}
		}

		/// <summary>
		/// GALVORIO エラー結果を取得
		/// </summary>
		/// <param name="errors">リンクスエラー情報</param>
		/// <param name="result">処理結果</param>
		private void SetResultOperationError(object[] errors, ResultData result)
		{
			//データ取得にエラーが必ずしもなるとは限らない。（同期チェックとか）
			if (errors.Length == 0)
			{
				// Arrays of the generated Error types reach this method as object[] through array
				// covariance. An empty array leaves the result untouched, keeping the code the
				// service returned.
				return;
			}
			Logger.Log.Error("Operation Error");
			// Only the first error sets the code, mapped through ConvertErrorCode rather than
			// forced to OperationError. For example, a first error with code "20401" gives
			// Duplicate; the code is not trimmed or uppercased first. codeValue is not filled on
			// this path.
			result.code = ConvertErrorCode(((dynamic)errors[0]).code);
			result.message = ((dynamic)errors[0]).message;
			// The full list, first error included, is still copied into result.error for the
			// caller.
			result.error = GetError(errors);
		}
		/// <summary>
		/// filePath is filled by the compiler through CallerFilePath with the calling source file's
		/// path, not a method name, so every log entry from this helper uses the same request-ID
		/// basis.
		/// </summary>
		private void SetApiCalledException(Exception ex, ResultData result, [CallerFilePath] string filePath = "")
		{
			// Timeout is checked first. Typed FaultException<T> instances derive from
			// FaultException and are matched by the second branch; anything else becomes
			// InternalError.
			if (ex is TimeoutException)
			{
				Logger.Log.Error("Catch sendTimeout(" + RequestIdHelper.GetRequestId(filePath) + ")", ex);
				result.code = ResultCode.Timeout;
				result.message = ex.Message;
				return;
			}
			else if (ex is FaultException)
			{
				var fex = (FaultException)ex;
				Logger.Log.Error("Catch SOAP Fault(" + RequestIdHelper.GetRequestId(filePath) + ")", ex);
				result.code = ConvertErrorCode(GetErrorCode(fex));
				result.message = GetErrorMessage(fex);
				return;
			}
			Logger.Log.Error("Unexpected Exception(" + RequestIdHelper.GetRequestId(filePath) + ")", ex);
			result.code = ResultCode.InternalError;
			result.message = ex.Message;
		}

		/// <summary>
		/// アカウントのリンクスロケーションURL取得
		/// </summary>
		/// <param name="accountId">アカウントID</param>
		/// <param name="location">リンクスロケーションURL</param>
		/// <returns>処理結果コード</returns>
		public ResultCode GetLocationURL(long accountId, ref string location)
		{
			// Reads the configured location directly, the same value that DefaultLocationUrl
			// returns, and starts the lookup from there.
			string locationUrl = this.Param.Info.LocationUrl;
			// A one-element array means getAccountAuthService never swaps in the default URL, and
			// an empty result is reported as NotExistAccount.
			long[] accountIds = new long[] { accountId };
			AccountAuthService.AccountAuthValues[] values;
			var rtn = getAccountAuthService(ref locationUrl, ref accountIds, out values);
			if (rtn.code != ResultCode.Success)
			{
				// A failed lookup is normalised through convertZenriraError, e.g. SoapNotValidId
				// becomes APIAccountError. In that case location is left unchanged.
				return convertZenriraError(rtn.code);
			}

			// The service may return entries for other accounts, so only the entry whose accountId
			// matches is used.
			var authValue = values.FirstOrDefault(value => value.accountAuth.accountId == accountId);
			if (authValue == null)
			{
				return ResultCode.NotExistAccount;
			}
			// An entry whose operation did not succeed gives ExternalError without writing
			// location.
			if (!authValue.operationSucceeded)
			{
				return ResultCode.ExternalError;
			}
			location = authValue.accountAuth.location;
			return ResultCode.Success;
		}

		/// <summary>
		/// リンクスエラーコードをAPI結果コードに変換
		/// </summary>
		/// <param name="errorCode">リンクスエラーコード</param>
		/// <returns>API結果コード</returns>
		public ResultCode convertZenriraError(ResultCode errorCode)
		{
			// soapErrorMap folds the three account-related SOAP codes into APIAccountError.
			// NotExistAccount and OutOfService map to themselves, which matches the pass-through
			// below. For example, Timeout is not a key and is returned unchanged.
			if (soapErrorMap.ContainsKey(errorCode))
			{
				return soapErrorMap[errorCode];
			}
			return errorCode;
		}

		/// <summary>
		/// Error情報設定
		/// </summary>
		/// <param name="errors">リンクスエラー情報配列</param>
		/// <returns>Error情報リスト</returns>
		private List<Error> GetError(object[] errors)
		{
			// One Error is produced per input element, so the output count equals the input count.
			// Members are read through dynamic, so each element must expose code, message and
			// detail, or the runtime binder throws.
			var detailErrors = new List<Error>();
			foreach (dynamic ce in errors)
			{
				var de = new Error();
				// A null code or message keeps the empty string set by the Error constructor
				// rather than null.
				if (ce.code != null)
				{
					de.code = ce.code;
				}
				if (ce.message != null)
				{
					de.message = ce.message;
				}
				// Only the first detail entry is copied; any further detail entries on the same
				// error are dropped.
				if (ce.detail != null && ce.detail.Length > 0 && ce.detail[0] != null)
				{
					if (ce.detail[0].requestKey != null)
					{
						de.detail.requestKey = ce.detail[0].requestKey;
					}
					if (ce.detail[0].requestValue != null)
					{
						// Null entries are skipped, so for example requestValue ["a", null, "b"]
						// becomes ["a", "b"].
						foreach (string cvalue in ce.detail[0].requestValue)
						{
							if (cvalue != null)
							{
								de.detail.requestValue.Add(cvalue);
							}
						}
					}
				}
				detailErrors.Add(de);
			}
			return detailErrors;
		}

		/// <summary>
		/// API結果CDマップ
		/// </summary>
		private static readonly Dictionary<string, ResultCode> SOAPErrorCodeMap = new Dictionary<string, ResultCode>
		{
			{"0001", ResultCode.SoapInvalidRequest},
			{"0002", ResultCode.SoapInternalError},
			{"0003", ResultCode.SoapFrequencyLimitExceeded},
			{"0004", ResultCode.SoapInvalidLocation},
			{"0005", ResultCode.SoapQuotaExceeded},
			{"0006", ResultCode.SoapRequired},
			{"0007", ResultCode.SoapInvalidNumberFormat},
			{"0008", ResultCode.SoapInvalidStringFormat},
			{"0009", ResultCode.SoapInvalidEnum},
			{"0010", ResultCode.SoapNotValidId},
			{"0011", ResultCode.SoapNotLoginForAccountId},
			{"0012", ResultCode.SoapStatusIsInvalid},
			{"0013", ResultCode.SoapMethodIsInvalid},
			{"0014",ResultCode.SoapsSlectorIsInvalid},
			{"0015", ResultCode.SoapOperationsIsInvalid},
			{"0016", ResultCode.SoapOperatorIsInvalid},
			{"0017", ResultCode.SoapOverListSize},
			{"0018", ResultCode.SoapDataSizeIsTooLarge},
			{"0100", ResultCode.SoapSessionTimeout},
			{"10300", ResultCode.OverLimit},
			{"10400", ResultCode.ExistsSameName},
			{"10701", ResultCode.ExistsDifferentCriterionUseType},
			{"20401", ResultCode.Duplicate},
			{"9999", ResultCode.NotExistAccount},
			{"0099", ResultCode.OutOfService},
			{"0063", ResultCode.OverLimit},
			{"0059", ResultCode.ExistsSameName},
			{"210509", ResultCode.ExistsDifferentCriterionUseType},
			{"0058", ResultCode.Duplicate},
			{"30101", ResultCode.JobOverOntime},
			{"210803", ResultCode.RetargetingUnavailable},
			{"210409", ResultCode.BidSettingLimitHasExceed},
			{"120002", ResultCode.InvalidValue},
			{"30002", ResultCode.InvalidValue},
			{"210312", ResultCode.CampaignService_ConversionTrackerOverLimit},

			//リンクス新FW導入により返却される追加のコード
			{"LT001", ResultCode.OverLimit}, // キーワード上限チェック
		};
		/// <summary>
		/// SOAP任意エラーコード
		/// </summary>
		private const string SoapEnvClient = "CLIENT";
		/// <summary>
		/// SOAP任意エラーコード
		/// </summary>
		private const string SoapEnvServer = "SERVER";
		/// <summary>
		/// Error
		/// </summary>
		public class Error
		{
			/// <summary>
			/// Raw code string from the API, not mapped to a ResultCode.
			/// </summary>
			public string code { get; set; }
			public string message { get; set; }
			/// <summary>
			/// Always non-null after construction, which lets GetError write into detail without
			/// checking.
			/// </summary>
			public ErrorDetail detail { get; set; }
			/// <summary>
			/// 初期化
			/// </summary>
			public Error()
			{
				// Empty defaults mean consumers see "" rather than null for fields the API did not
				// send.
				this.code = string.Empty;
				this.message = string.Empty;
				this.detail = new ErrorDetail();
			}

			/// <summary>
			/// ErrorDetail
			/// </summary>
			public class ErrorDetail
			{
				public string requestKey { get; set; }
				/// <summary>
				/// Created empty by the constructor so that GetError can append values directly.
				/// </summary>
				public List<string> requestValue { get; set; }
				/// <summary>
				/// 初期化
				/// </summary>
				public ErrorDetail()
				{
					this.requestKey = string.Empty;
					// Initialised here so Add never needs a null check.
					this.requestValue = new List<string>();
				}
			}
		}

		/// <summary>
		/// ResultData
		/// </summary>
		public class ResultData
		{
			/// <summary>
			/// Mapped result code, which starts as Success and is overwritten only when a failure
			/// is detected.
			/// </summary>
			public ResultCode code { get; set; }
			public string message { get; set; }
			/// <summary>
			/// Per-error detail copied by GetError. It is empty unless the service returned an
			/// error array.
			/// </summary>
			public List<Error> error { get; set; }

			/// <summary>
			/// APIからのエラーコード生値
			/// </summary>
			public string codeValue {get;set;}

			/// <summary>
			/// 初期化
			/// </summary>
			public ResultData()
			{
				// Every call method starts from this success state and changes fields only on a
				// failure path, so a clean call returns Success with empty message, error list and
				// codeValue.
				this.code = ResultCode.Success;
				this.message = "";
				this.error = new List<Error>();
				this.codeValue = "";
			}
		}
	}
}
