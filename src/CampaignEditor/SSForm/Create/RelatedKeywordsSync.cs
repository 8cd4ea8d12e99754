/*
 * Gathers related-keyword suggestions and their traffic estimates for one account, and turns them
 * into grid rows tagged with the parent campaign, ad group and shared-list names.
 * GetRelatedKeywords first asks the TargetingIdea service for ideas from the entered keywords
 * and/or a URL and merges them with the entered keywords. It then sends that merged list to the
 * KeywordEstimator service in batches. Each failing result code is turned into ErrorCode by
 * ResultCodeAnalyze, and the method returns false. RelatedKeywordsDtoList is replaced only after a
 * complete success, so callers read ErrorCode or the list depending on the bool returned.
 */
using LynksAPI = CampaignEditor.LanlaDor;
using CampaignEditor.DBAccess.DTO;
using CommonServiceLocator;
using CampaignEditor.LanlaDor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// 関連キーワードの情報取得クラス
    /// </summary>
    public class RelatedKeywordsSync
    {
        /// <summary>
        /// 辞書（TargetingIdeaAPI用：キーワードのマッチタイプ）
        /// </summary>
        private static readonly Dictionary<KeywordMatchTypes, LynksAPI.TargetingIdeaService.KeywordMatchType> DicTargetingIdeaKeywordMatchType = new Dictionary<KeywordMatchTypes, LynksAPI.TargetingIdeaService.KeywordMatchType>
        {
            { KeywordMatchTypes.EXACT, LynksAPI.TargetingIdeaService.KeywordMatchType.EXACT },
            { KeywordMatchTypes.PHRASE, LynksAPI.TargetingIdeaService.KeywordMatchType.PHRASE },
            { KeywordMatchTypes.PartialExactMatch, LynksAPI.TargetingIdeaService.KeywordMatchType.PARTIAL_EXACT }
        };

        /// <summary>
        /// 辞書（KeywordEstimatorAPI用：キーワードのマッチタイプ）
        /// </summary>
        private static readonly Dictionary<KeywordMatchTypes, LynksAPI.KeywordEstimatorService.KeywordMatchType> DicEstimatorKeywordMatchType = new Dictionary<KeywordMatchTypes, LynksAPI.KeywordEstimatorService.KeywordMatchType>
        {
            { KeywordMatchTypes.EXACT, LynksAPI.KeywordEstimatorService.KeywordMatchType.EXACT },
            { KeywordMatchTypes.PHRASE, LynksAPI.KeywordEstimatorService.KeywordMatchType.PHRASE },
            { KeywordMatchTypes.PartialExactMatch, LynksAPI.KeywordEstimatorService.KeywordMatchType.BROAD }
        };

        /// <summary>エラーコード</summary>
        public string ErrorCode { get; private set; }
        /// <summary>関連キーワードDTOのリスト</summary>
        public List<RelatedKeywordsDTO> RelatedKeywordsDtoList { get; private set; }

        /// <summary>アカウントID</summary>
        private readonly long _accountId;

        /// <summary>LYNKS API インターフェース</summary>
        private readonly ILynksAPI _lynksApi;

        /// <summary>親スコープのコンポーネントの名前一覧</summary>
        private readonly Dictionary<ComponentType, string> _parentComponentNameList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="parentComponentNameList"></param>
        internal RelatedKeywordsSync(long accountId, Dictionary<ComponentType, string> parentComponentNameList)
        {
            // The API client comes from LynksAPIManager.Default and the properties are reset here,
            // so a new instance starts with an empty ErrorCode and an empty, non-null result list.
            this._accountId = accountId;
            this._parentComponentNameList = parentComponentNameList;

            // LYNKSAPI取得
            _lynksApi = LynksAPIManager.Default.CreateLynksApi();

            // プロパティの初期化
            InitProperty();
        }

        /// <summary>
        /// 関連キーワードの情報取得
        /// </summary>
        public bool GetRelatedKeywords(RelatedKeywordsInputDto inputDto)
        {
            // TargetingIdeaServiceCall
            string[] resultArray;
            // The estimator step runs only when the idea step produced at least one keyword. On an
            // early false, RelatedKeywordsDtoList keeps its previous contents.
            if (!GetTargetingIdea(inputDto, out resultArray)) return false;

            // KeywordEstimateServiceCall
            return GetKeywordEstimator(resultArray, inputDto);
        }

        #region 初期化処理
        /// <summary>
        /// プロパティの初期化
        /// </summary>
        private void InitProperty()
        {
            // An empty string, not null, marks "no error", and the list starts empty so readers
            // never see null before the first successful call.
            this.ErrorCode = string.Empty;
            this.RelatedKeywordsDtoList = new List<RelatedKeywordsDTO>();
        }
        #endregion

        #region 1. TargetingIdeas
        /// <summary>
        /// TargetingIdeas呼出し
        /// </summary>
        private bool GetTargetingIdea(RelatedKeywordsInputDto inputDto, out string[] resultArray)
        {
            // The out array stays null on every path that returns false because of an API error.
            resultArray = null;

            List<string> targetingIdeaKeywordList = new List<string>();

            LynksAPI.TargetingIdeaService.TargetingIdeaValues[] targetingIdeaFromKeywords = new LynksAPI.TargetingIdeaService.TargetingIdeaValues[0];
            // The keyword-based search is skipped unless the Related flag is set. When it is
            // skipped, the empty array stands in for its result, so the Union below still works.
            if (inputDto.Related && inputDto.Keywords.Length != 0)
            {
                // キーワードから関連キーワードを取得
                LynksAPI.ResultCode resultCode = GetTargetingIdeaServiceByKeywords(inputDto, out targetingIdeaFromKeywords);
                // ResultCodeAnalyze records ErrorCode, and a failure here stops the URL search
                // from running at all.
                if (!ResultCodeAnalyze(resultCode))
                {
                    return false;
                }
            }

            // URLから関連キーワードを取得
            LynksAPI.TargetingIdeaService.TargetingIdeaValues[] targetingIdeaFromUrl = new LynksAPI.TargetingIdeaService.TargetingIdeaValues[0];
            // The URL search runs whenever a URL is given, whatever the Related flag says, so a
            // URL alone can supply ideas.
            if (!string.IsNullOrEmpty(inputDto.Url))
            {
                LynksAPI.ResultCode resultCode = GetTargetingIdeaServiceByUrl(inputDto, out targetingIdeaFromUrl);
                if (!ResultCodeAnalyze(resultCode))
                {
                    return false;
                }
            }

            // Union drops items that the default equality comparer treats as equal, so the same
            // idea returned by both searches appears once only when these value objects compare
            // equal.
            List<LynksAPI.TargetingIdeaService.TargetingIdeaValues> relatedKeywordsResult = targetingIdeaFromKeywords.Union(targetingIdeaFromUrl).ToList();
            if (relatedKeywordsResult.Count > 0)
            {
                // 返却値を整形
                foreach (LynksAPI.TargetingIdeaService.TargetingIdeaValues x in relatedKeywordsResult)
                {
                    // Each idea's data.value is cast to KeywordAttribute, and the cast throws if
                    // the service returns another attribute kind.
                    LynksAPI.TargetingIdeaService.KeywordAttribute keywordAttribute = (LynksAPI.TargetingIdeaService.KeywordAttribute)x.data.value;
                    targetingIdeaKeywordList.Add(keywordAttribute.value.text);
                }

                // 指定されたキーワードと、取得した関連キーワードの結合
                HashSet<string> hashSet = new HashSet<string>(targetingIdeaKeywordList.ToArray().Union(inputDto.Keywords).ToArray());
                string[] targetingIdeaResultArray = new string[hashSet.Count];
                hashSet.CopyTo(targetingIdeaResultArray);
                resultArray = targetingIdeaResultArray.ToArray();
            }
            else
            {
                // 指定されたキーワードを返却配列にセット
                resultArray = inputDto.Keywords;
            }

            // False here means that both the ideas and the entered keywords were empty. No result
            // code was checked, so ErrorCode is left as it was.
            return resultArray.Length != 0 ? true : false;
        }

        /// <summary>
        /// TargetingIdea
        /// 検索条件:キーワードによる検索
        /// </summary>
        /// <param name="inputDto"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        private LynksAPI.ResultCode GetTargetingIdeaServiceByKeywords(RelatedKeywordsInputDto inputDto, out LynksAPI.TargetingIdeaService.TargetingIdeaValues[] values)
        {
            // Every entered keyword is sent with the same match type taken from the input. The
            // dictionary lookup throws for any match type other than the three mapped ones.
            LynksAPI.TargetingIdeaService.RelatedToKeywordSearchParameter targetingIdeaParameter = new LynksAPI.TargetingIdeaService.RelatedToKeywordSearchParameter
            {
                searchParameterUse = LynksAPI.TargetingIdeaService.SearchParameterUse.KEYWORD,
                keywords = inputDto.Keywords
                    .Select(keyword =>
                        new LynksAPI.TargetingIdeaService.ProposalKeyword
                        {
                            type = LynksAPI.TargetingIdeaService.CriterionType.KEYWORD,
                            typeSpecified = true,
                            text = keyword,
                            matchType = DicTargetingIdeaKeywordMatchType[inputDto.MatchType],
                            matchTypeSpecified = true
                        }).ToArray()
            };

            // The idea services use the account ID carried in inputDto and the location URL from
            // the API parameters. The estimator path instead looks up its URL for the
            // constructor's account ID.
            return _lynksApi.getTargetingIdeaService(
                _lynksApi.Param.Info.LocationUrl,
                new LynksAPI.TargetingIdeaService.SearchParameter[] { targetingIdeaParameter },
                inputDto.accountId, out values).code;
        }

        /// <summary>
        /// TargetingIdea
        /// 検索条件:URLによる検索
        /// </summary>
        /// <param name="inputDto"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        private LynksAPI.ResultCode GetTargetingIdeaServiceByUrl(RelatedKeywordsInputDto inputDto, out LynksAPI.TargetingIdeaService.TargetingIdeaValues[] values)
        {
            // The URL search has no match type, so only the URL and the search kind are set.
            LynksAPI.TargetingIdeaService.RelatedToUrlSearchParameter targetingIdeaParameter = new LynksAPI.TargetingIdeaService.RelatedToUrlSearchParameter
            {
                searchParameterUse = LynksAPI.TargetingIdeaService.SearchParameterUse.URL,
                url = inputDto.Url,
            };

            // The idea services return only the code of the result; the out array receives the
            // ideas.
            return _lynksApi.getTargetingIdeaService(
                _lynksApi.Param.Info.LocationUrl,
                new LynksAPI.TargetingIdeaService.SearchParameter[] { targetingIdeaParameter },
                inputDto.accountId, out values).code;
        }
        #endregion

        #region 2. KeywordEstimator
        /// <summary>
        /// KeywordEstimator呼出し
        /// </summary>
        private bool GetKeywordEstimator(string[] keywords, RelatedKeywordsInputDto inputDto)
        {
            // This step turns the estimates into display rows and publishes them only after all
            // batches have succeeded.
            LynksAPI.KeywordEstimatorService.KeywordEstimateValues[] keywordEstimateValues;

            LynksAPI.ResultCode resultCode = GetKeywordEstimatorService(keywords, inputDto, out keywordEstimateValues);
            // A null values array is treated as a failure even when the code is OK. In that case
            // ErrorCode is not changed.
            if (!ResultCodeAnalyze(resultCode) || keywordEstimateValues == null)
            {
                return false;
            }

            // 親スコープのコンポーネント名一覧を取得して、セット
            string campaignName = this._parentComponentNameList[ComponentType.Campaign];
            // The indexer throws if any of the three component types is missing from the
            // dictionary passed to the constructor, so callers must supply all of them, even as
            // empty names.
            string adgroupName = this._parentComponentNameList[ComponentType.AdGroup];
            string sharedListName = this._parentComponentNameList[ComponentType.ACCOUNT_SHARED];

            List<RelatedKeywordsDTO> tempList = new List<RelatedKeywordsDTO>();
            foreach (var value in keywordEstimateValues)
            {
                // A keyword whose min and max metrics are all zero or less is treated as having no
                // estimate and gets no row. A row is kept if any single metric is positive.
                if (!((value.data.min.cpc > 0) || (value.data.min.rank > 0) ||
                    (value.data.min.ctr > 0.0) || (value.data.min.impressions > 0) ||
                    (value.data.min.clicks > 0) || (value.data.min.cost > 0) ||
                    (value.data.max.cpc > 0) || (value.data.max.rank > 0) ||
                    (value.data.max.ctr > 0.0) || (value.data.max.impressions > 0) ||
                    (value.data.max.clicks > 0) || (value.data.max.cost > 0)))
                {
                    continue;
                }

                // Rank and CTR are reformatted for display here, while CPC, impressions, clicks
                // and cost are copied unchanged.
                RelatedKeywordsDTO relatedKeywordDto = new RelatedKeywordsDTO
                {
                    Keyword = value.data.keyword,

                    minCpc = value.data.min.cpc,
                    minRank = ConvertGridDisplayStyleRank(value.data.min.rank),
                    minCtr = ConvertGridDisplayStyleCTR(value.data.min.ctr),
                    minImps = value.data.min.impressions,
                    minCls = value.data.min.clicks,
                    minCost = value.data.min.cost,

                    maxCpc = value.data.max.cpc,
                    maxRank = ConvertGridDisplayStyleRank(value.data.max.rank),
                    maxCtr = ConvertGridDisplayStyleCTR(value.data.max.ctr),
                    maxImps = value.data.max.impressions,
                    maxCls = value.data.max.clicks,
                    maxCost = value.data.max.cost,

                    CampaignName = campaignName,
                    AdGroupName = adgroupName,
                    SharedListName = sharedListName
                };

                tempList.Add(relatedKeywordDto);
            }
            // The list is swapped in whole at the end, so a failure partway through never leaves a
            // partial result visible.
            this.RelatedKeywordsDtoList = tempList;
            return true;

        }

        /// <summary>
        /// KeyWordEstimatorService呼出し
        /// </summary>
        /// <param name="keywords"></param>
        /// <param name="inputDto"></param>
        /// <param name="keywordEstimateValues"></param>
        private LynksAPI.ResultCode GetKeywordEstimatorService(string[] keywords, RelatedKeywordsInputDto inputDto, out LynksAPI.KeywordEstimatorService.KeywordEstimateValues[] keywordEstimateValues)
        {
            // The estimator endpoint is looked up for the constructor's account. On failure, that
            // code is returned before any batch is sent.
            string url = string.Empty;
            LynksAPI.ResultCode getLocationRet = _lynksApi.GetLocationURL(_accountId, ref url);

            // The values start as an empty array, not null, so the first Union has something to
            // extend and the caller sees an empty array when the URL lookup fails.
            keywordEstimateValues = new LynksAPI.KeywordEstimatorService.KeywordEstimateValues[0];
            if (getLocationRet != LynksAPI.ResultCode.OK)
            {
                return getLocationRet;
            }

            // Keywords are sent in batches of at most 500. For example, 1,200 keywords make three
            // calls with 500, 500 and 200 requests.
            for (var start = 0; start < keywords.Length; start += 500)
            {
                // KeywordEstimatorParameter
                LynksAPI.KeywordEstimatorService.CampaignEstimateRequest req = new LynksAPI.KeywordEstimatorService.CampaignEstimateRequest
                {
                    adGroupEstimateRequests = new LynksAPI.KeywordEstimatorService.adGroupEstimateRequest[]
                    {
                        new LynksAPI.KeywordEstimatorService.adGroupEstimateRequest
                        {
                            // PartialExactMatch is sent as BROAD to this service but as
                            // PARTIAL_EXACT to the idea service. With no bid, maxCpcSpecified is
                            // false, so the long.MinValue placeholder is flagged as unset.
                            keywordEstimateRequests = keywords.Select(keyword => new LynksAPI.KeywordEstimatorService.keywordEstimateRequest
                            {
                                keyword = new LynksAPI.KeywordEstimatorService.EstimateKeyword
                                {
                                    text = keyword,
                                    matchType = DicEstimatorKeywordMatchType[inputDto.MatchType]
                                },
                                maxCpcSpecified = inputDto.Bids.HasValue,
                                maxCpc = inputDto.Bids.HasValue ? inputDto.Bids.Value : long.MinValue
                            }).Skip(start).Take(500).ToArray()
                        }
                    }
                };

                LynksAPI.KeywordEstimatorService.KeywordEstimateValues[] wkKeywordEstimateValuesArray;
                CampaignEditor.LanlaDor.LanlaDor.ResultData resultData = _lynksApi.getKeywordEstimatorService(
                    url,
                    _accountId, req, out wkKeywordEstimateValuesArray);
                // The first failing batch ends the loop and its code is returned. Results gathered
                // from earlier batches are then discarded by the caller.
                if (resultData.code != LynksAPI.ResultCode.OK)
                {
                    return resultData.code;
                }
                // Each batch is appended with Union, so values that the default equality comparer
                // treats as equal are kept only once.
                keywordEstimateValues = keywordEstimateValues.Union(wkKeywordEstimateValuesArray).ToArray();
            }

            // OK is returned even when the keywords array is empty and no batch was sent.
            return LynksAPI.ResultCode.OK;
        }

        /// <summary>
        /// 平均順位の表示前変換
        ///  ⇒ヘルプどおりの表示をするため
        /// 　 小数点第２位四捨五入
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double ConvertGridDisplayStyleRank(double value)
        {
            // Rounding to one decimal with AwayFromZero sends halves up. For example, 2.25 becomes
            // 2.3, where banker's rounding would give 2.2.
            value = Math.Round(value, 1, MidpointRounding.AwayFromZero);

            return value;
        }

        /// <summary>
        /// クリック率の表示前変換
        ///   ⇒ヘルプどおりの表示をするため
        /// 　 小数点第３位切り上げた後、小数第３位四捨五入、%表示にする
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double ConvertGridDisplayStyleCTR(double value)
        {
            // Going through decimal keeps a ratio such as 0.07 at exactly 7. A double product
            // would come out slightly above 7, and the step below would then lift it to 8.
            value = (double)((decimal)value * 100);    // ％表示にする
            // The CTR is scaled to percent and then raised to the next whole percent when any
            // fraction is left. For example, 0.01234 becomes 1.234, then 2, and is returned as
            // 0.02. An exact 0.05 stays 0.05.
            double wkKeywordCtr = Math.Truncate(value);
            // 少数点第３位以下がある場合繰り上げる
            wkKeywordCtr = (value % 1) > 0 ? wkKeywordCtr + 1 : wkKeywordCtr;
            // 小数第３位四捨五入
            value = Math.Round(wkKeywordCtr / 100, 2);

            // The result is a fraction again, such as 0.02 meaning 2%, with at most two decimals.
            return value;
        }
        #endregion

        /// <summary>
        /// ResultCodeをエラーコードに変換する
        /// </summary>
        /// <param name="resultCode"></param>
        /// <returns></returns>
        private bool ResultCodeAnalyze(LynksAPI.ResultCode resultCode)
        {
            // Each non-OK code overwrites ErrorCode with a message code. Several quota or keyword
            // errors share one code, and OK leaves ErrorCode untouched.
            switch (resultCode)
            {
                case LynksAPI.ResultCode.APITargetingIDEA_KEYWORD_NOT_FOUND:
                    this.ErrorCode = "W0139";
                    break;
                case LynksAPI.ResultCode.APITargetingIDEA_URL_NOT_FOUND:
                    this.ErrorCode = "W0243";
                    break;
                case LynksAPI.ResultCode.APITargetingIDEA_QUOTA_EXCEED:
                case LynksAPI.ResultCode.APIKeywordEstimator_QUOTA_EXCEED:
                    this.ErrorCode = "W0249";
                    break;
                case LynksAPI.ResultCode.APIKeywordEstimator_KEYWORD_INVALID:
                case LynksAPI.ResultCode.APIKeywordEstimator_KEYWORD_NOT_FOUND:
                case LynksAPI.ResultCode.APIKeywordEstimator_KEYWORD_MAXCPC_ERROR:
                case LynksAPI.ResultCode.APIKeywordEstimator_CPC_TOO_HIGH:
                    this.ErrorCode = "W0305";
                    break;
                case LynksAPI.ResultCode.ONLINEAPI_ERROR_API:
                    // This case stores the enum member's name itself as the error code, not a
                    // message code.
                    this.ErrorCode = LynksAPI.ResultCode.ONLINEAPI_ERROR_API.ToString();
                    break;
                case LynksAPI.ResultCode.OK:
                    break;
                default:
                    // Any code not listed above, including URL-lookup failures, falls back to this
                    // generic code.
                    this.ErrorCode = "E0001";
                    break;
            }
            // The bool return lets each caller stop on the first failure while ErrorCode holds the
            // reason.
            return resultCode == LynksAPI.ResultCode.OK ? true : false;
        }
    }
}
