/*
 * Converts keyword criteria between service results and AccountDbDataSet tables, in both
 * directions. Two Repack overloads take AdGroupCriterionValues and fill either an
 * AdGroupCriterionEntities or a CampaignCriterionEntities table, validating each element first.
 * The third overload turns AdGroupCriterionEntities rows back into BiddableAdGroupCriterion or
 * NegativeAdGroupCriterion objects. The static dictionaries hold the integer codes stored in the
 * tables. Forward mapping uses their indexers, and reverse mapping searches their values with
 * LINQ. The Utils property reaches the shared RepackUtility, which picks edit and review URL
 * values and parses custom parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using GoogleAdWordsService = CampaignEditor.LanlaDor.AdGroupCriterionService;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// アカウント情報ダウンロード用のデータのクラスです。
    /// </summary>
    public static class RepackAdGroupCriterionValues
    {
        #region パブリック メソッド

        /// <summary>
        /// RepackUtility
        /// </summary>
        private static RepackUtility Utils
		{
			get
			{
				// Returns the shared RepackUtility.Utils instance on every access, so every call
				// in this class goes through that one helper.
				return RepackUtility.Utils;
			}
		}

        /// <summary>
        /// ディクショナリデータ(AdGroupCriterionUse)
        /// </summary>
        private static Dictionary<GoogleAdWordsService.AdGroupCriterionUse, int> dicCriterionUse = new Dictionary<GoogleAdWordsService.AdGroupCriterionUse, int>()
        {
            { GoogleAdWordsService.AdGroupCriterionUse.BIDDABLE, 0},
            { GoogleAdWordsService.AdGroupCriterionUse.NEGATIVE, 1},
        };

        /// <summary>
        /// ディクショナリデータ(KeywordMatchType)
        /// </summary>
        private static Dictionary<GoogleAdWordsService.KeywordMatchType, int> dicKeywordMatchType = new Dictionary<GoogleAdWordsService.KeywordMatchType, int>()
        {
            { GoogleAdWordsService.KeywordMatchType.EXACT, 1},
            { GoogleAdWordsService.KeywordMatchType.PHRASE, 2},
            { GoogleAdWordsService.KeywordMatchType.BROAD, 4},
        };

        /// <summary>
        /// ディクショナリデータ(UserStatus)
        /// </summary>
        private static Dictionary<GoogleAdWordsService.UserStatus, int> dicUserStatus = new Dictionary<GoogleAdWordsService.UserStatus, int>()
        {
            { GoogleAdWordsService.UserStatus.ENABLED, 1},
            { GoogleAdWordsService.UserStatus.PAUSED, 2},
        };

        /// <summary>
        /// ディクショナリデータ(ApprovalStatus)
        /// </summary>
        private static Dictionary<GoogleAdWordsService.ApprovalStatus, int> dicApprovalStatus = new Dictionary<GoogleAdWordsService.ApprovalStatus, int>()
        {
            { GoogleAdWordsService.ApprovalStatus.APPROVED, 1},
            { GoogleAdWordsService.ApprovalStatus.APPROVED_LIMITED, 2},
            { GoogleAdWordsService.ApprovalStatus.EXEMPT, 16},
            { GoogleAdWordsService.ApprovalStatus.DISAPPROVED, 8},
            { GoogleAdWordsService.ApprovalStatus.UNDER_REVIEW, 4},
        };

        /// <summary>
        /// ディクショナリデータ(BidSource)
        /// </summary>
        private static Dictionary<GoogleAdWordsService.BidSource, int> dicBidSource = new Dictionary<GoogleAdWordsService.BidSource, int>()
        {
            { GoogleAdWordsService.BidSource.COMMAND, 0},
            { GoogleAdWordsService.BidSource.USER, 1},
        };

        /// <summary>
        /// ディクショナリデータ(AdGroupAdService.AppStore)
        /// </summary>
        private static Dictionary<CampaignEditor.LanlaDor.AdGroupAdService.AppStore, int> dicAppStore = new Dictionary<CampaignEditor.LanlaDor.AdGroupAdService.AppStore, int>()
        {
            { CampaignEditor.LanlaDor.AdGroupAdService.AppStore.APPLE_APP_STORE, 0},
            { CampaignEditor.LanlaDor.AdGroupAdService.AppStore.GOOGLE_APP_STORE, 1},
        };

        /// <summary>
        /// ディクショナリデータ(CampaignType)
        /// </summary>
        private static Dictionary<CampaignEditor.LanlaDor.CampaignService.CampaignType, int> dicCampaignType = new Dictionary<CampaignEditor.LanlaDor.CampaignService.CampaignType, int>()
        {
            { CampaignEditor.LanlaDor.CampaignService.CampaignType.SEARCH, 0},
            { CampaignEditor.LanlaDor.CampaignService.CampaignType.SHOPPING, 1},
        };

        /// <summary>
        /// キーワードをAccountDbDataSetにパックする
        /// </summary>
        /// <param name="bizId">顧客ID</param>
        /// <param name="adGroupCriterionValues">取得データ配列</param>
        /// <param name="dataTable">パック結果(AdGroupCriterionEntitiesDataTable)</param>
        /// <returns>処理結果</returns>
        public static ResultCode Repack(
            string bizId,
            GoogleAdWordsService.AdGroupCriterionValues[] adGroupCriterionValues,
            out AccountDbDataSet.AdGroupCriterionEntitiesDataTable dataTable)
        {
            // The out table is created before validation, so an early Error return still hands
            // back a table that holds every row added for the elements before the failing one.
            dataTable = new AccountDbDataSet.AdGroupCriterionEntitiesDataTable();

            // The array must not be null, because foreach over a null array throws; an empty array
            // yields an empty table and Success.
            foreach (var value in adGroupCriterionValues)
            {
                // A null element is the only problem that is logged and skipped; every other
                // invalid element aborts the whole conversion.
                if (value == null)
                {
                    Logger.Log.Error("AdGroupCriterionValuesが空です");
                    continue;
                }

                // 処理が成功したかどうか
                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    // One failed operation ends the loop with Error, and the rows already added
                    // remain in dataTable.
                    return ResultCode.Error;
                }

                // 個別エラー
                if (value.error != null && value.error.Length > 0)
                {
                    Logger.Log.Error("個別エラーです");
                    // Any non-empty error array counts as a failure, even when operationSucceeded
                    // is true.
                    return ResultCode.Error;
                }

                if (value.adGroupCriterion == null)
                {
                    Logger.Log.Error("AdGroupCriterionが空です");
                    return ResultCode.Error;
                }

                // The row stays detached from dataTable until AddAdGroupCriterionEntitiesRow at
                // the end of the iteration, so a throw while filling it adds nothing.
                AccountDbDataSet.AdGroupCriterionEntitiesRow row = dataTable.NewAdGroupCriterionEntitiesRow();
                var s = value.adGroupCriterion;

                row.accountId = s.accountId;
                row.campaignId = s.campaignId;
                row.adGroupId = s.adGroupId;
                // s.criterion must be non-null, and the casts below require it to be a Keyword, or
                // they throw.
                row.criterionId = s.criterion.criterionId;
                // The dictionary indexer throws KeyNotFoundException for values it does not list.
                // For example, BIDDABLE stores 0 and NEGATIVE stores 1.
                row.criterionUse = dicCriterionUse[s.criterionUse];
                row.text = ((GoogleAdWordsService.Keyword)s.criterion).text;
                // Match types map EXACT to 1, PHRASE to 2 and BROAD to 4; any other match type
                // throws.
                row.matchType = dicKeywordMatchType[((GoogleAdWordsService.Keyword)s.criterion).matchType];

                // クリック追跡IDを使用している場合のみ処理
                if (value.adGroupCriterion.criterion.criterionTrackIdSpecified
                    && value.adGroupCriterion.criterion.criterionTrackId != 0)
                {
                    // The track id is copied only when the service marked it as specified and it
                    // is non-zero; otherwise the column is left unassigned.
                    row.criterionTrackId = value.adGroupCriterion.criterion.criterionTrackId;
                }

                // Only criteria that are biddable and not negative receive status, bid, URL and
                // disapproval columns. Other criteria keep just the common keyword columns.
                if (!(s is GoogleAdWordsService.NegativeAdGroupCriterion) &&
                    s is GoogleAdWordsService.BiddableAdGroupCriterion)
                {
                    var bs = s as GoogleAdWordsService.BiddableAdGroupCriterion;

                    // ENABLED becomes 1 and PAUSED becomes 2; any other status throws.
                    row.userStatus = dicUserStatus[bs.userStatus];
                    // approvalStatus is assigned before the URL steps because each Utils call
                    // below receives row.approvalStatus. For example, UNDER_REVIEW is stored as 4
                    // and EXEMPT as 16.
                    row.approvalStatus = dicApprovalStatus[bs.approvalStatus];

                    if (bs.bid != null)
                    {
                        // maxCpc is stored only for USER bids. A COMMAND bid leaves maxCpc
                        // unassigned but still records bidSource 0.
                        if (bs.bid.bidSource == GoogleAdWordsService.BidSource.USER)
                        {
                            row.maxCpc = bs.bid.maxCpc;
                        }

                        // Without a bid object, neither maxCpc nor bidSource is assigned.
                        row.bidSource = dicBidSource[bs.bid.bidSource];
                    }

                    // 編集用リンク先URL
                    var destinationUrl = Utils.GetRepackValueForEdit(bs.destinationUrl, bs.reviewDestinationUrl, row.approvalStatus);
                    // GetRepackValueForEdit chooses between the live value and the review value
                    // using the stored approval code. An empty result leaves the column unassigned
                    // rather than writing an empty string.
                    if (!string.IsNullOrEmpty(destinationUrl))
                    {
                        row.destinationUrl = destinationUrl;
                    }

                    // 掲載結果用リンク先URL
                    var reviewDestinationUrl = Utils.GetRepackValueForFix(bs.destinationUrl, bs.reviewDestinationUrl, row.approvalStatus);
                    // The Fix variant gets the same live and review pair and approval code; its
                    // result fills the review column.
                    if (!string.IsNullOrEmpty(reviewDestinationUrl))
                    {
                        row.reviewDestinationUrl = reviewDestinationUrl;
                    }

                    // 編集用詳細リンク先URL
                    var advancedUrl = Utils.GetRepackValueForEdit(bs.advancedUrl, bs.reviewAdvancedUrl, row.approvalStatus);
                    if (!string.IsNullOrEmpty(advancedUrl))
                    {
                        row.advancedUrl = advancedUrl;
                    }

                    // 掲載結果用詳細リンク先URL
                    var reviewAdvancedUrl = Utils.GetRepackValueForFix(bs.advancedUrl, bs.reviewAdvancedUrl, row.approvalStatus);
                    if (!string.IsNullOrEmpty(reviewAdvancedUrl))
                    {
                        row.reviewAdvancedUrl = reviewAdvancedUrl;
                    }

                    // 編集用モバイル用詳細リンク先URL
                    var advancedMobileUrl = Utils.GetRepackValueForEdit(bs.advancedMobileUrl, bs.reviewAdvancedMobileUrl, row.approvalStatus);
                    if (!string.IsNullOrEmpty(advancedMobileUrl))
                    {
                        row.advancedMobileUrl = advancedMobileUrl;
                    }

                    // 掲載結果用モバイル用詳細リンク先URL
                    var reviewAdvancedMobileUrl = Utils.GetRepackValueForFix(bs.advancedMobileUrl, bs.reviewAdvancedMobileUrl, row.approvalStatus);
                    if (!string.IsNullOrEmpty(reviewAdvancedMobileUrl))
                    {
                        row.reviewAdvancedMobileUrl = reviewAdvancedMobileUrl;
                    }

                    // 編集用トラッキングテンプレート
                    var trackingUrl = Utils.GetRepackValueForEdit(bs.trackingUrl, bs.reviewTrackingUrl, row.approvalStatus);
                    if (!string.IsNullOrEmpty(trackingUrl))
                    {
                        row.trackingUrl = trackingUrl;
                    }

                    // 掲載結果用トラッキングテンプレート
                    var reviewTrackingUrl = Utils.GetRepackValueForFix(bs.trackingUrl, bs.reviewTrackingUrl, row.approvalStatus);
                    if (!string.IsNullOrEmpty(reviewTrackingUrl))
                    {
                        row.reviewTrackingUrl = reviewTrackingUrl;
                    }

                    // 編集用カスタムパラメータ
                    string customParameters = Utils.GetRepackValueForEdit<GoogleAdWordsService.CustomParameters, GoogleAdWordsService.CustomParameter>(bs.customParameters, bs.reviewCustomParameters, row.approvalStatus);
                    // The generic overloads take the CustomParameters container and item types and
                    // return a string form for the table.
                    if (!string.IsNullOrEmpty(customParameters))
                    {
                        row.customParameters = customParameters;
                    }

                    // 掲載結果用カスタムパラメータ
                    string reviewCustomParameters = Utils.GetRepackValueForFix<GoogleAdWordsService.CustomParameters, GoogleAdWordsService.CustomParameter>(bs.customParameters, bs.reviewCustomParameters, row.approvalStatus);
                    if (!string.IsNullOrEmpty(reviewCustomParameters))
                    {
                        row.reviewCustomParameters = reviewCustomParameters;
                    }

                    // 掲載審査否認理由
                    if (bs.disapprovalReasonCodes != null && bs.disapprovalReasonCodes.Length > 0)
                    {
                        // Reason codes are joined with a pipe, so ["A","B"] is stored as "A|B". A
                        // null or empty array leaves the column unassigned.
                        row.disapprovalReasonCodes = string.Join('|'.ToString(), bs.disapprovalReasonCodes);
                    }
                }

                // The download time is stored as local time text in year/month/day order with a
                // 24-hour clock.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // Every downloaded row starts with shape 0 and status 0.
                row.shape = 0;
                row.status = 0;

                dataTable.AddAdGroupCriterionEntitiesRow(row);
            }

            // Success is also returned when every element was null and skipped, which leaves the
            // table empty.
            return ResultCode.Success;
        }

        #region CampaignCriterionEntities

        /// <summary>
        /// キャンペーンキーワードをAccountDbDataSetにパックする
        /// </summary>
        /// <param name="bizId">顧客ID</param>
        /// <param name="adGroupCriterionValues">取得データ配列</param>
        /// <param name="dataTable">パック結果(CampaignCriterionEntitiesDataTable)</param>
        /// <returns>処理結果</returns>
        public static ResultCode Repack(
            string bizId,
            GoogleAdWordsService.AdGroupCriterionValues[] adGroupCriterionValues,
            out AccountDbDataSet.CampaignCriterionEntitiesDataTable dataTable)
        {
            // Uses the same per-element validation as the ad group overload, with the same
            // partial-table behaviour on Error, but fills only the common keyword columns.
            dataTable = new AccountDbDataSet.CampaignCriterionEntitiesDataTable();

            foreach (var value in adGroupCriterionValues)
            {
                if (value == null)
                {
                    Logger.Log.Error("AdGroupCriterionValuesが空です");
                    continue;
                }

                // 処理が成功したかどうか
                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                // 個別エラー
                if (value.error != null && value.error.Length > 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (value.adGroupCriterion == null)
                {
                    Logger.Log.Error("AdGroupCriterionが空です");
                    return ResultCode.Error;
                }

                AccountDbDataSet.CampaignCriterionEntitiesRow row = dataTable.NewCampaignCriterionEntitiesRow();
                var s = value.adGroupCriterion;

                row.accountId = s.accountId;
                row.campaignId = s.campaignId;
                row.adGroupId = s.adGroupId;
                row.criterionId = s.criterion.criterionId;
                // Use and match type go through the same dictionaries and throw on the same
                // unlisted values as in the ad group overload.
                row.criterionUse = dicCriterionUse[s.criterionUse];
                row.text = ((GoogleAdWordsService.Keyword)s.criterion).text;
                row.matchtype = dicKeywordMatchType[((GoogleAdWordsService.Keyword)s.criterion).matchType];

                // Every row gets the same timestamp format and zero shape and status as ad group
                // rows.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                row.shape = 0;
                row.status = 0;

                dataTable.AddCampaignCriterionEntitiesRow(row);
            }

            // As above, an array whose elements are all null still returns Success with an empty
            // table.
            return ResultCode.Success;
        }
        #endregion

        /// <summary>
        /// AccountDbDataSetをパックする
        /// </summary>
        /// <param name="dataTable">AdGroupCriterionEntitiesDataTable</param>
        /// <param name="adGroupCriterions">パック結果(AdGroupCriterion配列)</param>
        /// <returns>処理結果</returns>
        public static ResultCode Repack(
            AccountDbDataSet.AdGroupCriterionEntitiesDataTable dataTable,
            out List<GoogleAdWordsService.AdGroupCriterion> adGroupCriterions)
        {
            // The result starts as Success and switches to Error only in the default case below.
            // The loop keeps going, so valid rows are still converted.
            var result = ResultCode.Success;

            adGroupCriterions = new List<GoogleAdWordsService.AdGroupCriterion>();

            foreach (AccountDbDataSet.AdGroupCriterionEntitiesRow row in dataTable.Rows)
            {
                // This is the reverse lookup by stored code, for example 1 gives NEGATIVE. If no
                // entry matches, FirstOrDefault yields the enum's default value, so an unlisted
                // code lands in whichever case that value matches, or in default.
                var use = (from p in dicCriterionUse
                    where p.Value == row.criterionUse
                    select p.Key).FirstOrDefault();
                switch (use)
                {
                    case GoogleAdWordsService.AdGroupCriterionUse.BIDDABLE:
                        // Only ids, use and an empty Keyword are set here; the remaining fields
                        // are filled conditionally below.
                        GoogleAdWordsService.BiddableAdGroupCriterion bac = new GoogleAdWordsService.BiddableAdGroupCriterion
                        {
                            accountId = row.accountId,
                            campaignId = row.campaignId,
                            adGroupId = row.adGroupId,
                            criterionUse = GoogleAdWordsService.AdGroupCriterionUse.BIDDABLE,
                            criterion = new GoogleAdWordsService.Keyword { type = GoogleAdWordsService.CriterionType.KEYWORD },
                        };

                        // Status codes are looked up in reverse in the same way; a code missing
                        // from the dictionary becomes the enum default instead of raising an
                        // error.
                        bac.userStatus = (from p in dicUserStatus
                                          where p.Value == row.userStatus
                                          select p.Key).FirstOrDefault();
                        bac.approvalStatus = (from p in dicApprovalStatus
                                              where p.Value == row.approvalStatus
                                              select p.Key).FirstOrDefault();
                        // A Bid object is always attached, even when maxCpc is null and nothing is
                        // assigned to it.
                        bac.bid = new GoogleAdWordsService.Bid();

                        if (!row.IsmaxCpcNull())
                        {
                            bac.bid.maxCpc = row.maxCpc;
                        }

                        // With a positive criterionId, destinationUrl is always sent, as an empty
                        // string when the column is null or empty. With any other id, an empty URL
                        // leaves the property unassigned.
                        if (row.criterionId > 0)
                        {
                            if (!row.IsdestinationUrlNull() && !string.IsNullOrEmpty(row.destinationUrl))
                            {
                                bac.destinationUrl = row.destinationUrl;
                            }
                            else
                            {
                                bac.destinationUrl = string.Empty;
                            }
                        }
                        else
                        {
                            if (!row.IsdestinationUrlNull() && !string.IsNullOrEmpty(row.destinationUrl))
                            {
                                bac.destinationUrl = row.destinationUrl;
                            }
                        }

                        // Keyword text is never left unassigned for biddable criteria; a null or
                        // empty column becomes an empty string.
                        if (!row.IstextNull() && !string.IsNullOrEmpty(row.text))
                        {
                            ((GoogleAdWordsService.Keyword)bac.criterion).text = row.text;
                        }
                        else
                        {
                            ((GoogleAdWordsService.Keyword)bac.criterion).text = string.Empty;
                        }

                        // A null matchType column leaves the Keyword's match type unassigned; an
                        // unlisted code becomes the enum default.
                        if (!row.IsmatchTypeNull())
                        {
                            ((GoogleAdWordsService.Keyword)bac.criterion).matchType = (from p in dicKeywordMatchType
                                                                                       where p.Value == row.matchType
                                                                                       select p.Key).FirstOrDefault();
                        }

                        bac.criterion.criterionId = row.criterionId;

                        // Advanced and mobile URLs are considered only when campaignType is
                        // present and destinationUrl ended up null or empty. For example,
                        // campaignType 0 with a null appStore sets the advanced, tracking and
                        // mobile URLs.
                        if (!row.IscampaignTypeNull() && string.IsNullOrEmpty(bac.destinationUrl))
                        {
                            // appStore 1 matches GOOGLE_APP_STORE in dicAppStore, and for it the
                            // advanced and tracking URLs are skipped. A null appStore or any other
                            // value sends them, with null columns becoming empty strings.
                            if (row.IsappStoreNull() || row.appStore != 1)
                            {
                                bac.advancedUrl = !row.IsadvancedUrlNull() ? row.advancedUrl : string.Empty;
                                bac.trackingUrl = !row.IstrackingUrlNull() ? row.trackingUrl : string.Empty;
                            }
                            // campaignType 0 matches SEARCH in dicCampaignType; only then is the
                            // mobile advanced URL sent.
                            if (row.campaignType == 0)
                            {
                                bac.advancedMobileUrl = !row.IsadvancedMobileUrlNull() ? row.advancedMobileUrl : string.Empty;
                            }
                        }

                        // Parsing is attempted when either the review column or the edit column
                        // holds text.
                        if ((!row.IsreviewCustomParametersNull() && !string.IsNullOrEmpty(row.reviewCustomParameters))
                        || (!row.IscustomParametersNull() && !string.IsNullOrEmpty(row.customParameters)))
                        {
                            GoogleAdWordsService.CustomParameters customparameters;
                            // The parser receives the whole row, the custom parameters column
                            // name, and whether criterionId is positive. customParameters is
                            // assigned only when parsing succeeds, and a failure does not change
                            // the result.
                            if (Utils.CustomParametersTryParse<GoogleAdWordsService.CustomParameters, GoogleAdWordsService.CustomParameter, GoogleAdWordsService.IsRemove>(row, dataTable.customParametersColumn.ColumnName, out customparameters, 0 < row.criterionId))
                            {
                                bac.customParameters = customparameters;
                            }
                        }

                        adGroupCriterions.Add(bac);
                        break;
                    case GoogleAdWordsService.AdGroupCriterionUse.NEGATIVE:
                        // Negative criteria carry only ids, use and keyword data; they get no
                        // status, bid, URLs or custom parameters.
                        GoogleAdWordsService.NegativeAdGroupCriterion nac = new GoogleAdWordsService.NegativeAdGroupCriterion
                        {
                            accountId = row.accountId,
                            campaignId = row.campaignId,
                            adGroupId = row.adGroupId,
                            criterionUse = GoogleAdWordsService.AdGroupCriterionUse.NEGATIVE,
                            criterion = new GoogleAdWordsService.Keyword { type = GoogleAdWordsService.CriterionType.KEYWORD },
                        };

                        // Unlike the biddable case, an empty but non-null text is copied as is;
                        // only null becomes an empty string.
                        if (!row.IstextNull())
                        {
                            ((GoogleAdWordsService.Keyword)nac.criterion).text = row.text;
                        }
                        else
                        {
                            ((GoogleAdWordsService.Keyword)nac.criterion).text = string.Empty;
                        }

                        if (!row.IsmatchTypeNull())
                        {
                            ((GoogleAdWordsService.Keyword)nac.criterion).matchType = (from p in dicKeywordMatchType
                                                                                       where p.Value == row.matchType
                                                                                       select p.Key).FirstOrDefault();
                        }

                        // criterionId is copied for every negative row, whatever its sign.
                        nac.criterion.criterionId = row.criterionId;

                        adGroupCriterions.Add(nac);
                        break;
                    default:
                        // A use value matching neither case sets Error and skips the row, but the
                        // loop continues with the next row.
                        result = ResultCode.Error;
                        break;
                }
            }

            // The list holds every converted row even when Error is returned, so the caller must
            // check the result before using the list.
            return result;
        }
        #endregion

    }
}
