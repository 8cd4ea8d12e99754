/*
 * Starts download sessions and refreshes the shared dictionary masters for CoreLogic, and holds
 * the disposable cache lists that the grids read. Each CallDownloader variant takes IDs from a
 * different source: an account list, the ID text on ss02_1, the active tree node, or IDs passed
 * from a tree menu. Each turns them into a DownloadSelector, records account IDs in
 * SelectedAccountID, sets the static IsSyncExecuting flag, and creates the SS02_2 form with this
 * instance and the selector. The two dictionary downloads fetch Japanese and English data in
 * parallel and check both results in a fixed order before writing them to the database through
 * dbConnectProxy. Each cache list property disposes the list it replaces when it is assigned.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// ダウンロード呼び出し
        /// </summary>
        /// <param name="accountList">アカウントリスト</param>
        internal bool CallDownloader(List<long> accountList)
        {
            // Builds a tree display table with one row per requested account, and this table
            // becomes the selector's input. An empty accountList gives an empty table.
            CampaignEditor.DBAccess.GridDataSet.GetTreeDisplaysDataTable dt = new CampaignEditor.DBAccess.GridDataSet.GetTreeDisplaysDataTable();
            foreach (var item in accountList)
            {
                CampaignEditor.DBAccess.GridDataSet.GetTreeDisplaysRow row = dt.NewGetTreeDisplaysRow();
                row.accountId = item;
                // Campaign and ad group IDs stay at 0 and every row is flagged as displayed and
                // checked, so the account ID is the only value that differs between rows.
                row.campaignId = 0;
                row.adGroupId = 0;
                row.display = true;
                row.checkStatus = true;
                dt.AddGetTreeDisplaysRow(row);
            }
            // SelectedAccountID is filled from selector.Accounts rather than from accountList, so
            // it holds what the selector resolved and not the raw input.
            Multithread.Common.DownloadSelector selector = new Multithread.Common.DownloadSelector(dt, true);

            // A new list is assigned on each call, so IDs from an earlier download do not carry
            // over.
            SelectedAccountID = new List<long>();
            foreach (var account in selector.Accounts)
            {
                SelectedAccountID.Add(account.Id);
            }

            // The flag is static and shared across CoreLogic. It is true only when
            // selector.Accounts has at least one entry, and an empty selector sets it to false.
            CoreLogic.IsSyncExecuting = (selector.Accounts.Count > 0);

            // The form is created here but not shown, unlike the two menu variants below, so
            // displaying ss02_2 is left to the caller. The method returns true on every path that
            // does not throw.
            this.ss02_2 = new SSForm.LynksDownload.SS02_2(this, selector);

            return true;
        }
        

        /// <summary>
        /// ダウンロード呼び出し
        /// </summary>
        internal bool CallDownloaderWithID()
        {
            // Parses the ID text typed into the ss02_1 form, so ss02_1 and its text box must exist
            // before this call.
            Multithread.Common.DownloadSelector selector = new Multithread.Common.DownloadSelector(this.ss02_1.txtGetIDList.Text);
            
            SelectedAccountID = new List<long>();
            // Unlike CallDownloader, this sets the flag to true without checking whether the
            // selector resolved any accounts.
            CoreLogic.IsSyncExecuting = true;
            foreach (var account in selector.Accounts)
            {
                SelectedAccountID.Add(account.Id);
            }

            // As in CallDownloader, the form is only constructed and the caller shows it.
            this.ss02_2 = new SSForm.LynksDownload.SS02_2(this, selector);
            return true;
        }

        /// <summary>
        /// ダウンロード呼び出し
        /// </summary>
        internal bool CallDownloaderWithMenuDl()
        {
            CampaignEditor.DBAccess.DTO.SimpleComponentDTO tsp;
            // Reads the currently active tree node into tsp. Only its AccountID is passed on,
            // through the DownloadSelector constructor that takes a single account ID.
            GetActiveTree(out tsp, false);
            CoreLogic.IsSyncExecuting = true;
            SelectedAccountID = new List<long>();
            // After this call SelectedAccountID holds exactly one account.
            SelectedAccountID.Add(tsp.AccountID);

            this.ss02_2 = new SSForm.LynksDownload.SS02_2(this, new Multithread.Common.DownloadSelector(tsp.AccountID));
            // This is the only variant that sets IsFirst. It sets it to false before Show, so the
            // form already has the value when it appears.
            this.ss02_2.IsFirst = false;
            this.ss02_2.Show();

            return true;
        }

        /// <summary>
        /// ダウンロード呼び出し
        /// (ツリー右クリックメニューからの呼出用)
        /// </summary>
        internal void CallDownloaderWithMenuDl(long acountId, long? campaignId, long? adGroupId)
        {
            // Builds the tab-separated ID text for the DownloadSelector string constructor. The
            // deepest level that was given decides how many fields the text has.
            string idList;
            if (adGroupId.HasValue)
            {
                // For example, acountId 10, campaignId 20 and adGroupId 30 give 10, a tab, 20, a
                // tab, 30. If adGroupId has a value but campaignId is null, the null campaign ID
                // formats as an empty string, so two tabs sit between 10 and 30.
                idList = acountId.ToString() + "\t" + campaignId.ToString() + "\t" + adGroupId.ToString();
            }
            else if (campaignId.HasValue)
            {
                idList = acountId.ToString() + "\t" + campaignId.ToString();
            }
            else
            {
                // With neither optional ID, the text is the account ID alone, for example 10.
                idList = acountId.ToString();
            }

            Multithread.Common.DownloadSelector selector = new Multithread.Common.DownloadSelector(idList);

            // Only the account ID is recorded, even when the download is narrowed to a campaign or
            // ad group.
            SelectedAccountID = new List<long>();
            CoreLogic.IsSyncExecuting = true;
            SelectedAccountID.Add(acountId);

            this.ss02_2 = new SSForm.LynksDownload.SS02_2(this, selector);
            // The form is shown at once. IsFirst is not set here, so it keeps whatever value
            // SS02_2 gives it by default.
            this.ss02_2.Show();
        }

        /// <summary>
        /// 汎用統一ツリー設定
        /// </summary>
        /// <param name="cfgTreeView"></param>
        internal void SetTreeControlGetData(ref C1.Win.C1FlexGrid.C1FlexGrid cfgTreeView)
        {
            // Stores the grid reference passed in. Later code that uses coreCfgTreeViewGetData
            // works on this same grid instance.
            this.coreCfgTreeViewGetData = cfgTreeView;
        }

        #region 共通定義ダウンロード

        /// <summary>
        /// 拒否理由マスタのDL
        /// </summary>
        /// <returns></returns>
        internal CampaignEditor.LanlaDor.ResultCode DictionaryServiceDisapprovalReasonDownload()
        {
            // Any exception is logged and reported as ACCESS_DB_SQL_ERROR, including one thrown
            // inside the parallel loop, which Parallel.ForEach rethrows as an AggregateException.
            try
            {
                // Holds one ResultSet per language. The lambda runs on worker threads, so every
                // Add happens under a lock on this dictionary.
                Dictionary<CampaignEditor.LanlaDor.DictionaryService.DictionaryLang, ResultSet> dicDictionary = new Dictionary<CampaignEditor.LanlaDor.DictionaryService.DictionaryLang, ResultSet>();

                ParallelOptions opt = new ParallelOptions();
                // Threads caps the parallelism. With only two languages, a value of 2 or more lets
                // both requests run at once, and 1 runs them one after the other.
                opt.MaxDegreeOfParallelism = this.Threads;
                Parallel.ForEach(new[] {
                    CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.JA,
                    CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.EN }, opt, (lang, loopState) =>
                {
                    // The empty array is only a starting value, because the out argument of
                    // getDictionaryService replaces it.
                    CampaignEditor.LanlaDor.DictionaryService.DisapprovalReasonValues[] rDrValues = new CampaignEditor.LanlaDor.DictionaryService.DisapprovalReasonValues[] { };

                    // The out array type decides which data comes back. The same call name returns
                    // disapproval reasons here and geographic locations in the next method.
                    CampaignEditor.LanlaDor.LanlaDor.ResultData rDr = this.lynksAPI.getDictionaryService(ref lang, out rDrValues);

                    // The entry is stored before any result code is checked, so failed results are
                    // kept as well and checked again after the loop.
                    lock (dicDictionary)
                    {
                        ResultSet rs = new ResultSet();
                        rs.result = rDr;
                        rs.value = rDrValues;
                        dicDictionary.Add(lang, rs);
                    }

                    // Maintenance and password errors end only this language's iteration. The loop
                    // is not stopped, so the other language still runs and both results are
                    // checked afterwards.
                    if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_MAINTENANCE_ERROR)
                    {
                        Common.Logger.Log.Error("メンテナンス中です");
                        return;
                    }

                    if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_PASSWORD_ERROR)
                    {
                        Common.Logger.Log.Error("AdminYCE_Cookieに不備があります。再ログインが必要です。");
                        return;
                    }

                    if (rDr.code != CampaignEditor.LanlaDor.ResultCode.SUCCESS)
                    {
                        ServiceOperationErrorCodeInfo serviceErrorCode = new ServiceOperationErrorCodeInfo();
                        serviceErrorCode.Service = "DictionaryService";
                        serviceErrorCode.Operation = "getDisapprovalReason";
                        string errorCode = String.Empty;
                        // Takes the text before the first full-width colon as the error code. For
                        // a message such as E100：text the code is E100, and a message without that
                        // colon leaves the code empty.
                        if (rDr.message.Length > 0 && rDr.message.Contains("：")) errorCode = rDr.message.Split('：')[0];
                        serviceErrorCode.ErrorCode = errorCode;
                        this.ServiceOperationErrorCodeList.Add(serviceErrorCode);

                        // Stop prevents iterations that have not started yet. An iteration that is
                        // already running finishes and still adds its result.
                        loopState.Stop();
                        return;
                    }

                });

                // Results are checked in the enum order of their keys, not in the order they
                // finished. When both languages fail, the code returned therefore does not depend
                // on which thread finished first.
                foreach (var pair in dicDictionary.OrderBy(pair => pair.Key))
                {
                    CampaignEditor.LanlaDor.LanlaDor.ResultData rDr = pair.Value.result;
                    if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_MAINTENANCE_ERROR)
                    {
                        Common.Logger.Log.Error("メンテナンス中です");
                        // Maintenance and password errors are returned unchanged, and every other
                        // failure becomes WEBAPI_SERVER_ERROR.
                        return CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_MAINTENANCE_ERROR;
                    }

                    if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_PASSWORD_ERROR)
                    {
                        Common.Logger.Log.Error("AdminYCE_Cookieに不備があります。再ログインが必要です。");
                        return CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_PASSWORD_ERROR;
                    }

                    // 処理結果がエラーの場合、取得を行わない。
                    if (rDr.code != CampaignEditor.LanlaDor.ResultCode.SUCCESS)
                    {
                        ServiceOperationErrorCodeInfo serviceErrorCode = new ServiceOperationErrorCodeInfo();
                        serviceErrorCode.Service = "DictionaryService";
                        serviceErrorCode.Operation = "getDisapprovalReason";
                        string errorCode = String.Empty;
                        if (rDr.message.Length > 0 && rDr.message.Contains("：")) errorCode = rDr.message.Split('：')[0];
                        serviceErrorCode.ErrorCode = errorCode;
                        this.ServiceOperationErrorCodeList.Add(serviceErrorCode);

                        Common.Logger.Log.ErrorFormat("getDictionaryServiceの結果が全体エラーです lang={0}", pair.Key.ToString());
                        // A general failure in either language ends the method before anything is
                        // written to the database.
                        return CampaignEditor.LanlaDor.ResultCode.WEBAPI_SERVER_ERROR;
                    }

                }

                // Both language keys are sure to exist here. Stop is called only after a
                // non-success result, and any non-success entry makes the loop above return, so
                // reaching this line means both iterations ran and succeeded. The casts turn each
                // ResultSet.value back into the disapproval reason array this sync call takes.
                CampaignEditor.DBAccess.Common.ResultCode resultCode = this.dbConnectProxy.SyncCommonDictionaryInfoDL(
                    BizID,
                    (CampaignEditor.LanlaDor.DictionaryService.DisapprovalReasonValues[])dicDictionary[CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.JA].value,
                    (CampaignEditor.LanlaDor.DictionaryService.DisapprovalReasonValues[])dicDictionary[CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.EN].value);

                // A failed database sync is reported as ACCESS_DB_SQL_ERROR, the same code the
                // catch block returns, so callers cannot tell the two apart by code.
                if (resultCode != CampaignEditor.DBAccess.Common.ResultCode.Success)
                {
                    Common.Logger.Log.Error("SyncCommonDictionaryInfoDLの結果がエラーです");
                    return CampaignEditor.LanlaDor.ResultCode.ACCESS_DB_SQL_ERROR;
                }

                return CampaignEditor.LanlaDor.ResultCode.SUCCESS;
            }
            catch (Exception e)
            {
                Common.Logger.Log.Error("DictionaryServiceDisapprovalReasonの取得に失敗しました。", e);
                return CampaignEditor.LanlaDor.ResultCode.ACCESS_DB_SQL_ERROR;
            }
        }

        /// <summary>
        /// 地域マスタのDL
        /// </summary>
        /// <returns></returns>
        internal CampaignEditor.LanlaDor.ResultCode DictionaryServiceGeographicLocationDownload()
        {
            try
            {
                // Follows the same flow as the disapproval reason download, but with
                // GeographicLocationValues arrays and getGeographicLocation as the recorded
                // operation name.
                Dictionary<CampaignEditor.LanlaDor.DictionaryService.DictionaryLang, ResultSet> dicDictionary = new Dictionary<CampaignEditor.LanlaDor.DictionaryService.DictionaryLang, ResultSet>();

                ParallelOptions opt = new ParallelOptions();
                opt.MaxDegreeOfParallelism = this.Threads;
                Parallel.ForEach(new[] {
                    CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.JA,
                    CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.EN }, opt, (lang, loopState) =>
                    {
                        CampaignEditor.LanlaDor.DictionaryService.GeographicLocationValues[] rDrValues = new CampaignEditor.LanlaDor.DictionaryService.GeographicLocationValues[] { };

                        // The GeographicLocationValues out array selects geographic locations
                        // instead of disapproval reasons.
                        CampaignEditor.LanlaDor.LanlaDor.ResultData rDr = this.lynksAPI.getDictionaryService(ref lang, out rDrValues);

                        lock (dicDictionary)
                        {
                            ResultSet rs = new ResultSet();
                            rs.result = rDr;
                            rs.value = rDrValues;
                            dicDictionary.Add(lang, rs);
                        }

                        // As above, a maintenance or password error ends only this iteration and
                        // leaves the other language running.
                        if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_MAINTENANCE_ERROR)
                        {
                            Common.Logger.Log.Error("メンテナンス中です");
                            return;
                        }

                        if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_PASSWORD_ERROR)
                        {
                            Common.Logger.Log.Error("AdminYCE_Cookieに不備があります。再ログインが必要です。");
                            return;
                        }

                        if (rDr.code != CampaignEditor.LanlaDor.ResultCode.SUCCESS)
                        {
                            ServiceOperationErrorCodeInfo serviceErrorCode = new ServiceOperationErrorCodeInfo();
                            serviceErrorCode.Service = "DictionaryService";
                            // Entries from both downloads share the service name
                            // DictionaryService, and this operation name tells the geographic
                            // location entries apart in ServiceOperationErrorCodeList.
                            serviceErrorCode.Operation = "getGeographicLocation";
                            string errorCode = String.Empty;
                            if (rDr.message.Length > 0 && rDr.message.Contains("：")) errorCode = rDr.message.Split('：')[0];
                            serviceErrorCode.ErrorCode = errorCode;
                            this.ServiceOperationErrorCodeList.Add(serviceErrorCode);

                            // Stop only blocks iterations that have not started, so the other
                            // language's result may still be added.
                            loopState.Stop();
                            return;
                        }

                    });

                // Checked in key order as in the disapproval reason download, so the first failing
                // language in enum order decides the return value.
                foreach (var pair in dicDictionary.OrderBy(pair => pair.Key))
                {
                    CampaignEditor.LanlaDor.LanlaDor.ResultData rDr = pair.Value.result;
                    if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_MAINTENANCE_ERROR)
                    {
                        Common.Logger.Log.Error("メンテナンス中です");
                        return CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_MAINTENANCE_ERROR;
                    }

                    if (rDr.code == CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_PASSWORD_ERROR)
                    {
                        Common.Logger.Log.Error("AdminYCE_Cookieに不備があります。再ログインが必要です。");
                        return CampaignEditor.LanlaDor.ResultCode.CAMPAIGN_EDITOR_PASSWORD_ERROR;
                    }

                    // 処理結果がエラーの場合、取得を行わない。
                    if (rDr.code != CampaignEditor.LanlaDor.ResultCode.SUCCESS)
                    {
                        ServiceOperationErrorCodeInfo serviceErrorCode = new ServiceOperationErrorCodeInfo();
                        serviceErrorCode.Service = "DictionaryService";
                        serviceErrorCode.Operation = "getGeographicLocation";
                        string errorCode = String.Empty;
                        if (rDr.message.Length > 0 && rDr.message.Contains("：")) errorCode = rDr.message.Split('：')[0];
                        serviceErrorCode.ErrorCode = errorCode;
                        this.ServiceOperationErrorCodeList.Add(serviceErrorCode);

                        Common.Logger.Log.ErrorFormat("getGeographicLocationの結果が全体エラーです lang={0}", pair.Key.ToString());
                        return CampaignEditor.LanlaDor.ResultCode.WEBAPI_SERVER_ERROR;
                    }

                }

                // Reached only when both languages succeeded. The casts turn each ResultSet.value
                // back into the geographic location array that this SyncCommonDictionaryInfoDL
                // call takes.
                CampaignEditor.DBAccess.Common.ResultCode resultCode = this.dbConnectProxy.SyncCommonDictionaryInfoDL(
                    BizID,
                    (CampaignEditor.LanlaDor.DictionaryService.GeographicLocationValues[])dicDictionary[CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.JA].value,
                    (CampaignEditor.LanlaDor.DictionaryService.GeographicLocationValues[])dicDictionary[CampaignEditor.LanlaDor.DictionaryService.DictionaryLang.EN].value);

                if (resultCode != CampaignEditor.DBAccess.Common.ResultCode.Success)
                {
                    Common.Logger.Log.Error("SyncCommonDictionaryInfoDLの結果がエラーです");
                    return CampaignEditor.LanlaDor.ResultCode.ACCESS_DB_SQL_ERROR;
                }

                return CampaignEditor.LanlaDor.ResultCode.SUCCESS;
            }
            catch (Exception e)
            {
                // Exceptions are reported with the same ACCESS_DB_SQL_ERROR code as a failed
                // database sync.
                Common.Logger.Log.Error("DictionaryServiceGeographicLocationの取得に失敗しました。", e);
                return CampaignEditor.LanlaDor.ResultCode.ACCESS_DB_SQL_ERROR;
            }

        }

        #endregion

        #region キャッシュ一覧クラスの取得/設定

        /// <summary>
        /// Assigning a cache list disposes the list it replaces (the other lists stay: the hidden
        /// tab grids still show them), then stores the new value.
        /// </summary>
        public CampaignEditor.DBAccess.Cache.CampaignCacheList campaignCacheList
        {
            get
            {
                return this._campaignCacheList;
            }
            set
            {
                // The null-conditional call disposes nothing on the first assignment, when the
                // field is still null. Assigning null disposes the current list and clears the
                // field.
                this._campaignCacheList?.Dispose();
                // Nothing checks whether value is the list already held. Assigning the same
                // instance again disposes it and then stores the disposed list.
                this._campaignCacheList = value;
            }
        }

        /// <summary>
        /// Once a list is assigned, CoreLogic owns it because the next assignment disposes it. Code
        /// that kept the old reference must not use it after a replacement.
        /// </summary>
        public CampaignEditor.DBAccess.Cache.AdGroupCacheList adGroupCacheList
        {
            get
            {
                return this._adGroupCacheList;
            }
            set
            {
                // The old list is disposed before the field changes, so if Dispose throws, the
                // field keeps the old reference and the new value is not stored.
                this._adGroupCacheList?.Dispose();
                this._adGroupCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.AdGroupCriterionCacheList adGroupCriterionCacheList
        {
            get
            {
                return this._adGroupCriterionCacheList;
            }
            set
            {
                // Same order as the other setters: the old list is disposed first and then
                // replaced.
                this._adGroupCriterionCacheList?.Dispose();
                this._adGroupCriterionCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.AdGroupAdCacheList adGroupAdCacheList
        {
            get
            {
                return this._adGroupAdCacheList;
            }
            set
            {
                this._adGroupAdCacheList?.Dispose();
                this._adGroupAdCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.CampaignCriterionCacheList campaignCriterionCacheList
        {
            get
            {
                return this._campaignCriterionCacheList;
            }
            set
            {
                // Campaign criteria and the target location and schedule lists below are held in
                // separate fields, so replacing one of them leaves the others alive.
                this._campaignCriterionCacheList?.Dispose();
                this._campaignCriterionCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.CampaignTargetLocationCacheList campaignTargetLocationCacheList
        {
            get
            {
                return this._campaignTargetLocationCacheList;
            }
            set
            {
                this._campaignTargetLocationCacheList?.Dispose();
                this._campaignTargetLocationCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.CampaignTargetScheduleCacheList campaignTargetScheduleCacheList
        {
            get
            {
                return this._campaignTargetScheduleCacheList;
            }
            set
            {
                this._campaignTargetScheduleCacheList?.Dispose();
                this._campaignTargetScheduleCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.QuickLinkCacheList quickLinkCacheList
        {
            get
            {
                return this._quickLinkCacheList;
            }
            set
            {
                // The quick link, call extension, callout text and structured snippet lists each
                // have their own field and are disposed only through their own property.
                this._quickLinkCacheList?.Dispose();
                this._quickLinkCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.CallExtensionCacheList callExtensionCacheList
        {
            get
            {
                return this._callExtensionCacheList;
            }
            set
            {
                this._callExtensionCacheList?.Dispose();
                this._callExtensionCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.CalloutTextCacheList calloutTextCacheList
        {
            get
            {
                return this._calloutTextCacheList;
            }
            set
            {
                this._calloutTextCacheList?.Dispose();
                this._calloutTextCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.StructuredSnippetCacheList structuredSnippetCacheList
        {
            get
            {
                return this._structuredSnippetCacheList;
            }
            set
            {
                this._structuredSnippetCacheList?.Dispose();
                this._structuredSnippetCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.FeedItemRelationQuickLinkCacheList feedItemRelationQuickLinkCacheList
        {
            get
            {
                return this._feedItemRelationQuickLinkCacheList;
            }
            set
            {
                // The feed item relation lists are separate instances from the matching lists
                // above, so replacing one of them does not dispose the other.
                this._feedItemRelationQuickLinkCacheList?.Dispose();
                this._feedItemRelationQuickLinkCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.FeedItemRelationCallExtensionCacheList feedItemRelationCallExtensionCacheList
        {
            get
            {
                return this._feedItemRelationCallExtensionCacheList;
            }
            set
            {
                this._feedItemRelationCallExtensionCacheList?.Dispose();
                this._feedItemRelationCallExtensionCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.FeedItemRelationCalloutTextCacheList feedItemRelationCalloutTextCacheList
        {
            get
            {
                return this._feedItemRelationCalloutTextCacheList;
            }
            set
            {
                this._feedItemRelationCalloutTextCacheList?.Dispose();
                this._feedItemRelationCalloutTextCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.FeedItemRelationStructuredSnippetCacheList feedItemRelationStructuredSnippetCacheList
        {
            get
            {
                return this._feedItemRelationStructuredSnippetCacheList;
            }
            set
            {
                this._feedItemRelationStructuredSnippetCacheList?.Dispose();
                this._feedItemRelationStructuredSnippetCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.RetargetingRelationCacheList retargetingRelationCacheList
        {
            get
            {
                return this._retargetingRelationCacheList;
            }
            set
            {
                // The retargeting relation list and the retargeting list are held apart, and each
                // is disposed only when its own property is reassigned.
                this._retargetingRelationCacheList?.Dispose();
                this._retargetingRelationCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.RetargetingListCacheList retargetingListCacheList
        {
            get
            {
                return this._retargetingListCacheList;
            }
            set
            {
                this._retargetingListCacheList?.Dispose();
                this._retargetingListCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.DynamicAdsCacheList dynamicAdsCacheList
        {
            get
            {
                return this._dynamicAdsCacheList;
            }
            set
            {
                this._dynamicAdsCacheList?.Dispose();
                this._dynamicAdsCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.DynamicAdsListCacheList dynamicAdsListCacheList
        {
            get
            {
                return this._dynamicAdsListCacheList;
            }
            set
            {
                // dynamicAdsListCacheList and dynamicAdsCacheList are independent fields, so
                // replacing one leaves the other untouched.
                this._dynamicAdsListCacheList?.Dispose();
                this._dynamicAdsListCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.BiddingStrategyCacheList biddingStrategyCacheList
        {
            get
            {
                return this._biddingStrategyCacheList;
            }
            set
            {
                // Like every setter in this region, it only disposes and stores: nothing is
                // reloaded or notified after the value changes.
                this._biddingStrategyCacheList?.Dispose();
                this._biddingStrategyCacheList = value;
            }
        }

        #region 共有ライブラリ
        /// <summary>
        /// Shared library cache lists follow the same rule: setting one disposes the list it replaces.
        /// </summary>
        public CampaignEditor.DBAccess.Cache.AccountSharedCacheList accountSharedCacheList
        {
            get
            {
                return this._accountSharedCacheList;
            }
            set
            {
                // The first assignment disposes nothing because the field is still null. Later
                // assignments dispose the previous shared list.
                this._accountSharedCacheList?.Dispose();
                this._accountSharedCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.CampaignSharedSetCacheList campaignSharedSetCacheList
        {
            get
            {
                return this._campaignSharedSetCacheList;
            }
            set
            {
                this._campaignSharedSetCacheList?.Dispose();
                this._campaignSharedSetCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.SharedCriterionCacheList sharedCriterionCacheList
        {
            get
            {
                return this._sharedCriterionCacheList;
            }
            set
            {
                // Shared criteria are disposed only through this property and not when the shared
                // set or account shared lists are replaced.
                this._sharedCriterionCacheList?.Dispose();
                this._sharedCriterionCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.RetargetingListSharedCacheList retargetingListSharedCacheList
        {
            get
            {
                return this._retargetingListSharedCacheList;
            }
            set
            {
                // This shared retargeting list is separate from retargetingListCacheList, so
                // replacing one leaves the other alive.
                this._retargetingListSharedCacheList?.Dispose();
                this._retargetingListSharedCacheList = value;
            }
        }
        #endregion

        #region ページフィード
        /// <summary>
        /// Page feed cache lists follow the same rule: setting one disposes the list it replaces.
        /// </summary>
        public CampaignEditor.DBAccess.Cache.PageFeedCacheList pageFeedCacheList
        {
            get
            {
                return this._pageFeedCacheList;
            }
            set
            {
                // Assigning null disposes the current page feed list and leaves the field empty
                // until a new list is set.
                this._pageFeedCacheList?.Dispose();
                this._pageFeedCacheList = value;
            }
        }

        public CampaignEditor.DBAccess.Cache.PageFeedRelationCacheList pageFeedRelationCacheList
        {
            get
            {
                return this._pageFeedRelationCacheList;
            }
            set
            {
                // The page feed relation list is separate from pageFeedCacheList, so each has to
                // be replaced on its own.
                this._pageFeedRelationCacheList?.Dispose();
                this._pageFeedRelationCacheList = value;
            }
        }
        #endregion

        #region ラベル

        /// <summary>
        /// The label cache list follows the same rule: setting it disposes the list it replaces.
        /// </summary>
        public CampaignEditor.DBAccess.Cache.LabelCacheList labelCacheList
        {
            get
            {
                return this._labelCacheList;
            }
            set
            {
                // As with the other cache lists, assigning the label list it already holds
                // disposes that list and then stores it again.
                this._labelCacheList?.Dispose();
                this._labelCacheList = value;
            }
        }
        #endregion

        #endregion
    }

}
