/*
 * Converts ad group and ad group bid multiplier results from the services into rows of the account
 * DB AdGroupEntities table, and converts such rows back into AdGroup and AdGroupBidMultiplier
 * lists for upload. The four Repack overloads are told apart by their parameter types. The two
 * inbound overloads stop with Error at the first bad entry. The bid multiplier one instead turns
 * an I0001 error into a row holding only the ad group id and platform. URL review data goes
 * through the shared RepackUtility helpers. Integer codes come from private dictionaries that are
 * read by key on the way in and searched by value on the way out.
 */
using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.AdGroupBidMultiplierService;
using CampaignEditor.LanlaDor.AdGroupService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PlatformType = CampaignEditor.LanlaDor.AdGroupBidMultiplierService.PlatformType;
using ErrorDetail = CampaignEditor.LanlaDor.AdGroupBidMultiplierService.ErrorDetail;

namespace CampaignEditor.DBAccess.Sync {
    /// <summary>
    /// 広告グループの取得値を取得値テーブルにリパック
    /// </summary>
    public static class RepackAdGroupValues {

        /// <summary>
        /// リパック用ユーティリティ
        /// </summary>
        private static RepackUtility Utils {
            // Each access returns the shared RepackUtility.Utils instance.
            get {
                return RepackUtility.Utils;
            }
        }

        /// <summary>
        /// 広告グループ取得値のアカウントDBリパック処理
        /// </summary>
        /// <param name="bizId">会社ID</param>
        /// <param name="adGroupvalues">広告グループの取得値</param>
        /// <param name="dataTable">取得テーブル（広告グループのテーブルタイプ</param>
        /// <returns>正常/異常</returns>
        public static ResultCode Repack(string bizId, AdGroupValues[] adGroupvalues, out AccountDbDataSet.AdGroupEntitiesDataTable dataTable) {
            // The out table is assigned before any check, so callers always receive a table, even
            // on Error, and it may hold rows from earlier entries.
            dataTable = new AccountDbDataSet.AdGroupEntitiesDataTable();

            foreach( AdGroupValues values in adGroupvalues ) {
                if( values == null ) {
                    Logger.Log.Error("AdGroupValuesが空です");
                    return ResultCode.Error;
                }

                // 個別エラー判定
                if( !values.operationSucceeded ) {
                    Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }
                // A null or empty error array passes; any element in it fails the whole call.
                if( values.error != null && 0 < values.error.Length ) {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if( values.adGroup == null ) {
                    Logger.Log.Error("AdGroupが空です");
                    return ResultCode.Error;
                }

                AccountDbDataSet.AdGroupEntitiesRow row = dataTable.NewAdGroupEntitiesRow();
                AdGroup adGroup = values.adGroup;
                row.accountId = adGroup.accountId;
                row.campaignId = adGroup.campaignId;
                row.adGroupId = adGroup.adGroupId;
                row.adGroupName = adGroup.adGroupName;
                // dicUserStatus only knows ENABLED (1) and PAUSED (2); any other status throws
                // KeyNotFoundException.
                row.userStatus = dicUserStatus[adGroup.userStatus];

                // targetAll is filled only when settings is a TargetingSetting and targetAll is
                // specified. Otherwise the column stays null, and the upload overload then sends
                // no settings.
                if( adGroup.settings is TargetingSetting settings && settings.targetAllSpecified ) {
                    row.targetAll = dicTargetAll[settings.targetAll];
                }

                if( adGroup.bid != null ) {
                    // When bid is null, keywordMaxCpc stays null, and the upload overload sends a
                    // Bid with no maxCpc.
                    row.keywordMaxCpc = adGroup.bid.maxCpc;
                }
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"); // 取得日
                row.shape = 0;
                row.status = 0;
                // Code 8 is the value that dicPlatformType gives PlatformType.ALL.
                row.platformType = 8;
                // A track id of 0 is treated as absent, and the column keeps its null.
                if( adGroup.adGroupTrackIdSpecified && 0 != adGroup.adGroupTrackId ) {
                    row.adGroupTrackId = adGroup.adGroupTrackId;
                }

                // The review columns are filled only when the approval status is specified; for
                // example, IncreaseUrl is stored as 2 and Disapproval as 64.
                if( adGroup.urlReviewData != null && adGroup.urlReviewData.urlApprovalStatusSpecified ) {
                    UrlReviewData urlReviewData = adGroup.urlReviewData;
                    row.urlApprovalStatus = dicUrlApprovalStatus[urlReviewData.urlApprovalStatus];
                    row.disapprovalReasonCodes = Utils.CreateDisapprovalReasonCodesString( urlReviewData.disapprovalReasonCodes );

                    // _urlValueType has no None key, so a None status (stored as 128) skips both
                    // lookups and leaves the URL and parameter columns unset.
                    if( _urlValueType.ContainsKey( urlReviewData.urlApprovalStatus ) ) {

                        // 編集用の値を取得
                        RepackUtility.UrlValueDto editUrlData = Utils.GetRepackValueForEdit<CustomParameter>( adGroup, row.urlApprovalStatus );
                        if( editUrlData != null ) {
                            row.trackingUrl = editUrlData.TrackingUrl;
                            row.customParameters = editUrlData.CustomParameters;
                        }

                        // もとに戻す用の値を取得
                        RepackUtility.UrlValueDto revertUrlData = Utils.GetRepackValueForFix<CustomParameter>( adGroup, row.urlApprovalStatus );
                        if( revertUrlData != null ) {
                            row.reviewTrackingUrl = revertUrlData.TrackingUrl;
                            row.reviewCustomParameters = revertUrlData.CustomParameters;
                        }
                    }
                }

                if( adGroup.adGroupAdRotationMode != null && adGroup.adGroupAdRotationMode.adRotationModeSpecified ) {
                    // dicAdRotationMode has two keys; any other rotation mode throws
                    // KeyNotFoundException.
                    row.adServingOptimizationStatus = dicAdRotationMode[adGroup.adGroupAdRotationMode.adRotationMode];
                }
                dataTable.AddAdGroupEntitiesRow( row );
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// 広告グループの入札単価調整値の取得値を取得値テーブルにリパック
        /// </summary>
        /// <param name="bizId">会社ID</param>
        /// <param name="adGroupBidMultipliervalues">広告グループの取得値</param>
        /// <param name="dataTable">取得テーブル（広告グループのテーブルタイプ</param>
        /// <returns>正常/異常</returns>
        public static ResultCode Repack(string bizId, AdGroupBidMultiplierValues[] adGroupBidMultipliervalues, out AccountDbDataSet.AdGroupEntitiesDataTable dataTable) {
            // As in the other inbound overload, callers get the table even on Error, with any rows
            // added for earlier entries.
            dataTable = new AccountDbDataSet.AdGroupEntitiesDataTable();

            foreach( AdGroupBidMultiplierValues values in adGroupBidMultipliervalues ) {
                if( values == null ) {
                    Logger.Log.Error("AdGroupBidMultiplierValuesが空です");
                    return ResultCode.Error;
                }

                // The row is created before the error checks so that the I0001 branch can fill it
                // and add it.
                AccountDbDataSet.AdGroupEntitiesRow row = dataTable.NewAdGroupEntitiesRow();

                // 個別エラー判定
                if( !values.operationSucceeded && values.error != null ) {
                    // The I0001 code may appear in any element of the error array, but the ad
                    // group id and platform are always read from the details of the first element,
                    // whatever its code.
                    if( values.error.Any( error => error.code == "I0001") ) {
                        // 取得対象データが0件の場合は空データで格納
                        PlatformType pfType = PlatformType.ALL;
                        foreach ( ErrorDetail detail in values.error[0].detail ) {
                            if ( detail.requestKey == "adGroupId" ) {
                                row.adGroupId = Convert.ToInt64(detail.requestValue[0]);
                            } else if ( detail.requestKey == "platformType" ) {
                                // Parsing ignores case, so "smartphone" gives SMARTPHONE, which is
                                // stored as status 0 and platformType 1. Without a platformType
                                // detail, pfType stays ALL and is stored as 8. bidMultiplier stays
                                // null, so the upload overload sends no multiplier for this row.
                                pfType = (PlatformType)Enum.Parse(typeof(PlatformType), detail.requestValue[0], true);
                                row.status = ( pfType == PlatformType.SMARTPHONE ) ? 0 : 1;
                            }
                        }
                        row.platformType = dicPlatformType[pfType];
                        // Account and campaign ids are stored as 0 on every row this overload
                        // writes, in both the I0001 path and the normal path.
                        row.accountId = 0;
                        row.campaignId = 0;
                        row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"); // 取得日
                        dataTable.AddAdGroupEntitiesRow( row );
                        continue;
                    } else {
                        Logger.Log.Error("operationSucceededがfalseです");
                        return ResultCode.Error;
                    }
                }

                // After the I0001 branch, these checks catch a failed result whose error array is
                // null, and a successful result that still carries errors.
                if( !values.operationSucceeded ) {
                    Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }
                if( values.error != null && 0 < values.error.Length ) {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if( values.adGroupBidMultiplier == null ) {
                    Logger.Log.Error("AdGroupBidMultiplierが空です");
                    return ResultCode.Error;
                }

                AdGroupBidMultiplier adGroupBidMultiplier = values.adGroupBidMultiplier;
                row.adGroupId = adGroupBidMultiplier.adGroupId;
                // status is 0 for SMARTPHONE and 1 for every other platform; the same rule is used
                // in the I0001 branch.
                row.status = ( adGroupBidMultiplier.platformType == PlatformType.SMARTPHONE ) ? 0 : 1;
                row.platformType = dicPlatformType[adGroupBidMultiplier.platformType];
                // bidMultiplierはAPIから返ると1.2形式なので100をかけてintに変換
                if( adGroupBidMultiplier.bidMultiplierSpecified ) {
                    // Stores the change as a whole percentage: 1.2 gives (0.2)*100 = 20, and 0.85
                    // gives -15. Rounding absorbs floating-point error such as 20.000000000000004.
                    // When the multiplier is not specified, the column stays null.
                    row.bidMultiplier = (int)Math.Round( ( adGroupBidMultiplier.bidMultiplier - 1 ) * 100 );
                }
                row.accountId = 0;
                row.campaignId = 0;
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"); // 取得日
                dataTable.AddAdGroupEntitiesRow( row );
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// DataTableを変換してadGroupBidMultiplierの入札単価調整値に格納
        /// </summary>
        /// <param name="dataTable">取得値</param>
        /// <param name="adGroupBidMultipliers">adGroupBidMultiplierの入札単価調整値に格納</param>
        /// <returns>0:正常 1:異常</returns>
        public static ResultCode Repack(AccountDbDataSet.AdGroupEntitiesDataTable dataTable, out List<AdGroupBidMultiplier> adGroupBidMultipliers) {
            // 格納値
            adGroupBidMultipliers = new List<AdGroupBidMultiplier>();

            // 格納処理開始
            foreach( AccountDbDataSet.AdGroupEntitiesRow row in dataTable.Rows ) {
                // The platform is found by searching dicPlatformType by value; an unknown code
                // yields the enum's default value instead of throwing. The account and campaign
                // ids here are the 0 values written by the inbound overload.
                AdGroupBidMultiplier adGroupBidMultiplier = new AdGroupBidMultiplier {
                    accountId = row.accountId,
                    accountIdSpecified = true,
                    campaignId = row.campaignId,
                    campaignIdSpecified = true,
                    adGroupId = row.adGroupId,
                    adGroupIdSpecified = true,
                    platformType = dicPlatformType.Where( p => p.Value == row.platformType ).FirstOrDefault().Key,
                    platformTypeSpecified = true
                };

                // Rows written by the I0001 branch have a null bidMultiplier and land here.
                if( row.IsbidMultiplierNull() ) {
                    // 対象データなしの場合(すでにレコードが存在するが広告グループのデータがない場合)は、DeleteのみなのでbidMultiplier要素は編集しない
                    adGroupBidMultiplier.bidMultiplierSpecified = false;
                } else {
                    adGroupBidMultiplier.bidMultiplierSpecified = true;
                    // double型に入っている入札単価調整値は%値なっているので小数に変換
                    adGroupBidMultiplier.bidMultiplier = Math.Round( row.bidMultiplier / 100.0 + 1, 2);
                }

                adGroupBidMultipliers.Add( adGroupBidMultiplier );
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// DataTableを変換して広告グループに格納
        /// </summary>
        /// <param name="dataTable">取得値</param>
        /// <param name="adGroups">広告グループの格納値</param>
        /// <returns>0:正常 1:異常</returns>
        public static ResultCode Repack(AccountDbDataSet.AdGroupEntitiesDataTable dataTable, out List<AdGroup> adGroups) {
            // 格納値
            ResultCode resultCode = ResultCode.Success;
            // resultCode is never changed, so this overload returns Success whenever it does not
            // throw.
            adGroups = new List<AdGroup>();

            // 格納処理開始
            foreach( AccountDbDataSet.AdGroupEntitiesRow row in dataTable.Rows ) {
                AdGroup adGroup = new AdGroup {
                    accountId = row.accountId,
                    campaignId = row.campaignId,
                    userStatus = dicUserStatus.Where( p => p.Value == row.userStatus ).FirstOrDefault().Key
                };

                // A Bid object is always attached, even when keywordMaxCpc is null and maxCpc is
                // left unset.
                adGroup.bid = new Bid();
                if( !row.IskeywordMaxCpcNull() ) {
                    adGroup.bid.maxCpc = row.keywordMaxCpc;
                }

                // Settings are sent only when targetAll was stored; criterionType is always
                // TARGET_LIST, and an unknown code maps to the enum's default value.
                if( !row.IstargetAllNull() ) {
                    adGroup.settings = new TargetingSetting {
                        criterionType = CriterionType.TARGET_LIST,
                        targetAllSpecified = true,
                        targetAll = dicTargetAll.Where( p => p.Value == row.targetAll ).FirstOrDefault().Key
                    };
                }

                // A null or empty name is sent as an empty string, not left null.
                if( !row.IsadGroupNameNull() && !string.IsNullOrEmpty( row.adGroupName ) ) {
                    adGroup.adGroupName = row.adGroupName;
                } else {
                    adGroup.adGroupName = string.Empty;
                }

                // trackingUrl is sent when either the current or the review URL has text. If only
                // reviewTrackingUrl has text, trackingUrl is sent as an empty string.
                if( ( !row.IsreviewTrackingUrlNull() && !string.IsNullOrEmpty( row.reviewTrackingUrl ) ) || ( !row.IstrackingUrlNull() && !string.IsNullOrEmpty( row.trackingUrl ) ) ) {
                    adGroup.trackingUrl = row.IstrackingUrlNull() ? string.Empty : row.trackingUrl;
                }

                if( ( !row.IsreviewCustomParametersNull() && !string.IsNullOrEmpty( row.reviewCustomParameters ) ) || ( !row.IscustomParametersNull() && !string.IsNullOrEmpty( row.customParameters ) ) ) {
                    CustomParameters customParameters;
                    // The helper reads the row's customParameters column, and its last argument is
                    // true only when campaignId is greater than 0. If it returns false,
                    // customParameters stays unset on the AdGroup.
                    if( Utils.CustomParametersTryParse<CustomParameters, CustomParameter, IsRemove>( row, dataTable.customParametersColumn.ColumnName, out customParameters, 0 < row.campaignId ) ) {
                        adGroup.customParameters = customParameters;
                    }
                }

                // The rotation mode is sent only when the column is not null; the code is found by
                // searching dicAdRotationMode by value.
                if( !row.IsadServingOptimizationStatusNull() ) {
                    adGroup.adGroupAdRotationMode = new AdGroupAdRotationMode {
                        adRotationModeSpecified = true,
                        adRotationMode = dicAdRotationMode.Where( p => p.Value == row.adServingOptimizationStatus ).FirstOrDefault().Key
                    };
                }

                adGroup.adGroupId = row.adGroupId;
                adGroups.Add( adGroup );
            }
            return resultCode;
        }

        /// <summary>
        /// 精査結果をそのまま設定する場合(結果が 増やすURL or 減らすURL)
        /// 次に選択画面を出すケース(結果が 選択)
        /// の違いが発生するため敢えてUrlApprovalStatusのキーにしています。
        /// 順序変更不可
        /// </summary>
        private static readonly Dictionary<UrlApprovalStatus, RepackUtility.UrlValueTypes> _urlValueType =
            new Dictionary<UrlApprovalStatus, RepackUtility.UrlValueTypes> {
                { UrlApprovalStatus.Normal, RepackUtility.UrlValueTypes.Normal },
                { UrlApprovalStatus.IncreaseUrl, RepackUtility.UrlValueTypes.InReview },
                { UrlApprovalStatus.DecreaseUrl, RepackUtility.UrlValueTypes.InReview },
                { UrlApprovalStatus.Disapproval, RepackUtility.UrlValueTypes.Disapproval },
            };

        /// <summary>
        /// UserStatus格納、リパック時の参照値
        /// </summary>
        private static Dictionary<UserStatus, int> dicUserStatus = new Dictionary<UserStatus, int>() {
            { UserStatus.ENABLED, 1 },
            { UserStatus.PAUSED, 2 },
        };

        /// <summary>
        /// PlaformType格納、リパック時の参照値
        /// </summary>
        private static Dictionary<PlatformType, int> dicPlatformType = new Dictionary<PlatformType, int>() {
            { PlatformType.ALL, 8 },
            { PlatformType.SMARTPHONE, 1 },
            { PlatformType.TABLET, 4 },
        };

        /// <summary>
        /// UrlApprovalStatus格納、リパック時の参照値
        /// </summary>
        private static Dictionary<UrlApprovalStatus, int> dicUrlApprovalStatus = new Dictionary<UrlApprovalStatus, int>() {
            { UrlApprovalStatus.None, 128 },
            { UrlApprovalStatus.Normal, 1 },
            { UrlApprovalStatus.IncreaseUrl, 2 },
            { UrlApprovalStatus.DecreaseUrl, 4 },
            { UrlApprovalStatus.Disapproval, 64 },
        };

        /// <summary>
        /// TargetAll格納、リパック時の参照値
        /// </summary>
        private static Dictionary<TargetAll, int> dicTargetAll = new Dictionary<TargetAll, int>() {
            { TargetAll.NONE, 0 },
            { TargetAll.ALL, 1 },
        };

        /// <summary>
        /// AdRotationMode格納、リパック時の参照値
        /// </summary>
        private static Dictionary<AdRotationMode, int> dicAdRotationMode = new Dictionary<AdRotationMode, int>() {
            { AdRotationMode.USE_BANDIT_WHICH_HAS_LARIOR_CTR, 0 },
            { AdRotationMode.PRIORITIZE_THOSE_WHOSE_CONVERSION_ARE_FEW, 2 },
        };
    }
}
