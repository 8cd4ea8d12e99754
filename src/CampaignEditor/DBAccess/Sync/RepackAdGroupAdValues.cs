/*
 * Translates ad data between the ad service's AdGroupAdValues/AdGroupAd objects and rows of the
 * AdGroupAd entity table, in both directions. The first Repack walks the response array and stops
 * the whole call at the first null, failed, erroring or ad-less value. For every other value it
 * builds one row, choosing columns by ad type and joining arrays into '|'-separated text. The
 * second Repack turns each row back into an AdGroupAd, picking the API ad class from the stored
 * type code and restoring only the fields that class carries. Both directions read the same static
 * code tables, and both use RepackUtility for custom parameter and array text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using CampaignEditor.LanlaDor.AdGroupAdService;

using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.Common;

using System.Linq.Expressions;
using CampaignEditor.BrameRia;
namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// Maps ad responses to AdGroupAd rows and rows back to API ads, using the code tables at the
    /// end of the class in both directions.
    /// </summary>
    public static class RepackAdGroupAdValues
    {
        private const string STARTS_WITH = "www.";

        /// <summary>
        /// Returns the shared RepackUtility.Utils instance on each access. Both Repack methods use
        /// it to turn custom parameters and arrays into column text and back.
        /// </summary>
        static RepackUtility Utils { get { return RepackUtility.Utils; } }

        /// <summary>
        /// リストデータを整形してDataTableに詰めなおす
        /// </summary>
        public static ResultCode Repack(string bizId, long accountId, AdGroupAdValues[] adGroupAdValues, out AccountDbDataSet.AdGroupAdEntitiesDataTable dataTable)
        {
            // Created before any check, so the out table is always assigned. Rows for values that
            // passed stay in it after a failure: if the third value is null, the caller gets Error
            // and a table with two rows. A null array makes the foreach throw
            // NullReferenceException.
            dataTable = new AccountDbDataSet.AdGroupAdEntitiesDataTable();

            // Each value yields at most one row, so an empty array returns Success with an empty
            // table.
            foreach (var value in adGroupAdValues)
            {
                // Any rejected value ends the whole loop at once; later values are never examined.
                if (value == null)
                {
                    Logger.Log.Error("AdGroupAdValuesが空です");
                    return ResultCode.Error;
                }
                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }
                if (value.error != null && value.error.Length > 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (value.adGroupAd == null)
                {
                    Logger.Log.Error("AdGroupAdが空です");
                    return ResultCode.Error;
                }

                // The new row is detached until AddAdGroupAdEntitiesRow near the end of the loop
                // body. An early exit or exception before that point leaves it out of the table.
                var dataRow = dataTable.NewAdGroupAdEntitiesRow();

                    // The four ids are copied for every row, with no check for zero or missing
                    // values.
                    dataRow.accountId = value.adGroupAd.accountId;
                    dataRow.campaignId = value.adGroupAd.campaignId;
                    dataRow.adGroupId = value.adGroupAd.adGroupId;
                    dataRow.adId = value.adGroupAd.adId;

                    // A track id of 0 is treated as absent, leaving the column DB null.
                    if (value.adGroupAd.adTrackIdSpecified
                    && value.adGroupAd.adTrackId != 0)
                    {
                        dataRow.adTrackId = value.adGroupAd.adTrackId;
                    }

                    // An empty or null name leaves the column DB null; the reverse mapping turns
                    // that back into String.Empty.
                    if (!String.IsNullOrEmpty(value.adGroupAd.adName))
                    {
                        dataRow.adName = value.adGroupAd.adName;
                    }

                    // These indexers throw for any status or type missing from the code tables,
                    // e.g. an ad type other than the four listed.
                    dataRow.userStatus = dicUserStatus[value.adGroupAd.userStatus];
                    dataRow.approvalStatus = dicApprovalStatus[value.adGroupAd.approvalStatus];
                    dataRow.type = dicAdType[value.adGroupAd.ad.type];

                    // Both URLs are copied only when non-empty; otherwise they stay DB null.
                    if (!String.IsNullOrEmpty(value.adGroupAd.ad.url))
                    {
                        dataRow.url = value.adGroupAd.ad.url;
                    }
                    if (!String.IsNullOrEmpty(value.adGroupAd.ad.displayUrl))
                    {
                        dataRow.displayUrl = value.adGroupAd.ad.displayUrl;
                    }

                    // Extended text ads use headline1/headline2/description; other types use
                    // headline/description1, so one row fills only one set of columns.
                    if (value.adGroupAd.ad.type == AdType.ExtendedTextAd)
                    {
                        // The casts require an ad whose type is ExtendedTextAd to really be an
                        // ExtendedTextAd instance, or they throw InvalidCastException. Null parts
                        // become empty strings here, unlike the other types, which leave DB null.
                        dataRow.headline1 = value.adGroupAd.ad.headline ?? String.Empty;
                        dataRow.headline2 = ((ExtendedTextAd)value.adGroupAd.ad).headline2 ?? String.Empty;
                        dataRow.path1 = ((ExtendedTextAd)value.adGroupAd.ad).path1 ?? String.Empty;
                        dataRow.path2 = ((ExtendedTextAd)value.adGroupAd.ad).path2 ?? String.Empty;
                    }
                    else if (!String.IsNullOrEmpty(value.adGroupAd.ad.headline))
                    {
                        dataRow.headline = value.adGroupAd.ad.headline;
                    }

                    if (value.adGroupAd.ad.type == AdType.ExtendedTextAd)
                    {
                        dataRow.description = value.adGroupAd.ad.description ?? String.Empty;


                        string displayUrl = value.adGroupAd.ad.displayUrl;
                        if (!String.IsNullOrEmpty(displayUrl))
                        {
                            // Overwrites the displayUrl copied above, but only for extended text
                            // ads.
                            dataRow.displayUrl = displayUrl.StartsWith(STARTS_WITH) ? displayUrl.Substring(STARTS_WITH.Length) : displayUrl;
                        }
                    }
                    else if (value.adGroupAd.ad.type == AdType.DynamicSearchLinkedAd)
                    {
                        // Dynamic search linked ads share the description column with extended
                        // text ads, not description1.
                        dataRow.description = value.adGroupAd.ad.description ?? String.Empty;
                    }
                    else if (!String.IsNullOrEmpty(value.adGroupAd.ad.description))
                    {
                        // Text and app ads keep their description in description1, which the
                        // reverse mapping reads back for those two types.
                        dataRow.description1 = value.adGroupAd.ad.description;
                    }

                    if (!String.IsNullOrEmpty(value.adGroupAd.ad.advancedUrl))
                    {
                        dataRow.advancedUrl = value.adGroupAd.ad.advancedUrl;
                    }
                    if (!String.IsNullOrEmpty(value.adGroupAd.ad.advancedMobileUrl))
                    {
                        dataRow.advancedMobileUrl = value.adGroupAd.ad.advancedMobileUrl;
                    }
                    if (!String.IsNullOrEmpty(value.adGroupAd.ad.trackingUrl))
                    {
                        dataRow.trackingUrl = value.adGroupAd.ad.trackingUrl;
                    }

                    // The reverse Repack parses this same column with CustomParametersTryParse.
                    if (value.adGroupAd.ad.customParameters != null)
                    {
                        // カスタムパラメタを文字列に変換
                        dataRow.customParameters = Utils.CreateCustomParametersString<CustomParameters, CustomParameter>(value.adGroupAd.ad.customParameters);
                    }

                    // Runs before the app ad block, which may replace description2 with the app
                    // ad's own value.
                    if (value.adGroupAd.ad.type == AdType.TextAd)
                    {
                        // Assumes a TextAd-typed ad is a TextAd2 instance; every other type gets
                        // description2 cleared here first.
                        dataRow.description2 = ((TextAd2)value.adGroupAd.ad).description2;
                    }
                    else
                    {
                        dataRow.description2 = null;
                    }

                    // Fixed at 0 for every row, whatever the ad type.
                    dataRow.markupLanguages = 0;
                    dataRow.mobileCarriers = 0;
                    // Text ads without a device preference store 0, the same code the reverse
                    // mapping reads as "not specified".
                    if (value.adGroupAd.ad.type == AdType.TextAd)
                    {
                        // Extended text and dynamic search linked ads never reach this block or
                        // the app ad one, so their devicePreference column is not assigned.
                        TextAd2 textAd = (TextAd2)value.adGroupAd.ad;
                        if (textAd.devicePreferenceSpecified)
                        {
                            // The device preference table holds one entry, so any other specified
                            // preference throws KeyNotFoundException.
                            dataRow.devicePreference = dicDevicePreference[textAd.devicePreference];
                        }
                        else if (!textAd.devicePreferenceSpecified)
                        {
                            dataRow.devicePreference = 0;
                        }
                    }

                    // Joins reason codes with '|', e.g. {"1","2","12"} becomes "1|2|12"; the
                    // reverse mapping splits on the same character. An empty array leaves the
                    // column unset.
                    StringBuilder builder = new StringBuilder();
                    if (value.adGroupAd.disapprovalReasonCodes != null)
                    {
                        for (int i = 0; i < value.adGroupAd.disapprovalReasonCodes.Length; i++)
                        {
                            if (i != 0)
                            {
                                builder.Append('|');
                            }

                            builder.Append(value.adGroupAd.disapprovalReasonCodes[i]);
                        }
                    }
                    else { dataRow.disapprovalReasonCodes = null; }
                    // The column is set only when some text was produced, e.g. codes {""} build an
                    // empty string and leave it unset.
                    if (builder.Length > 0)
                    {
                        dataRow.disapprovalReasonCodes = builder.ToString(); //1|2|12
                    }

                    if (value.adGroupAd.ad.type == AdType.AppAd)
                    {
                        // Assumes an AppAd-typed ad is an AppAd instance, or the cast throws.
                        AppAd appAd = (AppAd)value.adGroupAd.ad;
                        if (appAd.appStoreSpecified)
                        {
                            // Left unset when no store is specified, because a stored 0 already
                            // means a real store.
                            dataRow.appStore = (int)dicAppStore[appAd.appStore];
                        }
                        dataRow.appId = appAd.appId;
                        if (!String.IsNullOrEmpty(appAd.description2))
                        {
                            // Replaces the null written for non-text ads above, but only when the
                            // app ad has its own non-empty value.
                            dataRow.description2 = appAd.description2;
                        }
                        if (appAd.devicePreferenceSpecified)
                        {
                            dataRow.devicePreference = dicDevicePreference[appAd.devicePreference];
                        }
                        else if (!appAd.devicePreferenceSpecified)
                        {
                            dataRow.devicePreference = 0;
                        }
                    }

                    // Without a specified status the column is not assigned; an unlisted status
                    // throws from the indexer.
                    if (value.adGroupAd.trademarkStatusSpecified)
                    {
                        dataRow.trademarkStatus = dicTrademarkStatus[value.adGroupAd.trademarkStatus];
                    }
                    // Uses the same '|' separator as the disapproval reason codes.
                    dataRow.invalidedTrademarks = Utils.ConvertArrayToString(value.adGroupAd.invalidedTrademarks, '|');

                    // Each row reads DateTime.Now separately, so rows from one call can differ if
                    // the loop crosses a second.
                    dataRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    // shape, status and reflectedDate get these same fixed values on every row.
                    dataRow.shape = 0;
                    dataRow.status = 0;
                    dataRow.reflectedDate = null;

                    // Reached only after every column above is set, so a row in the table is
                    // complete.
                    dataTable.AddAdGroupAdEntitiesRow(dataRow);
            }

            // Success means every value in the array passed the checks and became a row.
            return ResultCode.Success;
        }

        /// <summary>
        /// DataTableの内容をAdGroupAdのリストに詰めなおす
        /// </summary>
        public static ResultCode Repack(AccountDbDataSet.AdGroupAdEntitiesDataTable dataTable, out List<AdGroupAd> adGroupAds)
        {
            // Only an unknown type code changes this to Error, and the loop keeps going, so the
            // list still gets one entry per row.
            ResultCode result = ResultCode.Success;
            adGroupAds = new List<AdGroupAd>();

            // Rows must not be in the Deleted state, since reading a deleted row's fields throws.
            // The non-nullable id columns must hold values, or the typed getters throw.
            foreach (AccountDbDataSet.AdGroupAdEntitiesRow row in dataTable.Rows)
            {
                // FirstOrDefault returns a default pair for a code missing from the table, so,
                // e.g., a userStatus of 3 becomes the enum's zero value instead of failing.
                var adGroupAd = new AdGroupAd()
                {
                    accountId = row.accountId,
                    campaignId = row.campaignId,
                    adGroupId = row.adGroupId,
                    adId = row.adId,
                    userStatus = dicUserStatus.FirstOrDefault(p => p.Value == row.userStatus).Key,
                    approvalStatus = dicApprovalStatus.FirstOrDefault(p => p.Value == row.approvalStatus).Key,
                };

                // Because the forward mapping stores a track id of 0 as DB null, such an ad comes
                // back with adTrackId left unset.
                if (!row.IsadTrackIdNull())
                {
                    adGroupAd.adTrackId = row.adTrackId;
                }
                if (!row.IsdisapprovalReasonCodesNull())
                {
                    // Reverses the '|' join, e.g. "1|2|12" becomes {"1","2","12"}.
                    adGroupAd.disapprovalReasonCodes = row.disapprovalReasonCodes.Split('|');
                }
                // adName is never null in the result: null and empty columns both give
                // String.Empty.
                if (!row.IsadNameNull() && !String.IsNullOrEmpty(row.adName))
                {
                    adGroupAd.adName = row.adName;
                }
                else
                {
                    adGroupAd.adName = String.Empty;
                }

                // With a null type column, ad stays null, URLs and custom parameters are skipped,
                // and result stays Success.
                if (!row.IstypeNull())
                {
                    // An unknown type code maps to the default AdType, which falls to the default
                    // branch below.
                    AdType adType = dicAdType.FirstOrDefault(p => p.Value == row.type).Key;

                    switch (adType)
                    {
                        case AdType.ExtendedTextAd:
                            // url and displayUrl are not copied back for this type.
                            ExtendedTextAd extendedTextAd = new ExtendedTextAd();
                            extendedTextAd.type = AdType.ExtendedTextAd;
                            // Reads headline1 into the API headline field, mirroring how headline
                            // was stored into headline1.
                            extendedTextAd.headline = row.Isheadline1Null() ? String.Empty : row.headline1;
                            extendedTextAd.headline2 = row.Isheadline2Null() ? String.Empty : row.headline2;
                            extendedTextAd.description = row.IsdescriptionNull() ? String.Empty : row.description;
                            extendedTextAd.path1 = row.Ispath1Null() ? String.Empty : row.path1;
                            extendedTextAd.path2 = row.Ispath2Null() ? String.Empty : row.path2;
                            adGroupAd.ad = extendedTextAd;
                            break;

                        case AdType.TextAd:
                            TextAd2 textAd = new TextAd2();
                            textAd.type = AdType.TextAd;
                            // The same object is assigned before its fields are filled, so order
                            // does not matter here.
                            adGroupAd.ad = textAd;
                            // Each text column that is DB null or empty becomes String.Empty,
                            // never null.
                            textAd.url = (!row.IsurlNull() && !String.IsNullOrEmpty(row.url)) ? row.url : String.Empty;
                            textAd.displayUrl = (!row.IsdisplayUrlNull() && !String.IsNullOrEmpty(row.displayUrl)) ? row.displayUrl : String.Empty;
                            textAd.headline = (!row.IsheadlineNull() && !String.IsNullOrEmpty(row.headline)) ? row.headline : String.Empty;
                            textAd.description = (!row.Isdescription1Null() && !String.IsNullOrEmpty(row.description1)) ? row.description1 : String.Empty;
                            textAd.description2 = (!row.Isdescription2Null() && !String.IsNullOrEmpty(row.description2)) ? row.description2 : String.Empty;
                            // Only code 1 (mobile) marks the preference as specified; 0 or null
                            // means no preference.
                            textAd.devicePreferenceSpecified = !row.IsdevicePreferenceNull() && row.devicePreference == 1;
                            break;

                        case AdType.AppAd:
                            AppAd appAd = new AppAd();
                            appAd.type = AdType.AppAd;
                            adGroupAd.ad = appAd;
                            // The URL is copied only when an app store is stored; the store and
                            // app id themselves are not copied back.
                            if (!row.IsappStoreNull())
                            {
                                appAd.url = (!row.IsurlNull() && !String.IsNullOrEmpty(row.url)) ? row.url : String.Empty;
                            }
                            // Reads headline and description1, the columns the forward mapping
                            // fills for non-extended ads.
                            appAd.headline = (!row.IsheadlineNull() && !String.IsNullOrEmpty(row.headline)) ? row.headline : String.Empty;
                            appAd.description = (!row.Isdescription1Null() && !String.IsNullOrEmpty(row.description1)) ? row.description1 : String.Empty;
                            appAd.description2 = (!row.Isdescription2Null() && !String.IsNullOrEmpty(row.description2)) ? row.description2 : String.Empty;
                            appAd.devicePreferenceSpecified = !row.IsdevicePreferenceNull() && row.devicePreference == 1;
                            break;

                        case AdType.DynamicSearchLinkedAd:
                            DynamicSearchLinkedAd dynamicSearchLinkedAd = new DynamicSearchLinkedAd();
                            dynamicSearchLinkedAd.type = AdType.DynamicSearchLinkedAd;
                            // Only description is restored for this type; its URLs come from the
                            // shared block after the switch.
                            dynamicSearchLinkedAd.description = row.IsdescriptionNull() ? String.Empty : row.description;
                            adGroupAd.ad = dynamicSearchLinkedAd;
                            break;

                        // Here adGroupAd.ad stays null, so the URL assignments below throw
                        // NullReferenceException if any of those columns is set.
                        default:
                            // The row is still added to the list below, with ad left null.
                            result = ResultCode.Error;
                            break;
                    }

                    // These three columns are copied as stored, including empty strings, whenever
                    // they are not DB null.
                    if (!row.IsadvancedUrlNull())
                    {
                        adGroupAd.ad.advancedUrl = row.advancedUrl;
                    }
                    if (!row.IsadvancedMobileUrlNull())
                    {
                        adGroupAd.ad.advancedMobileUrl = row.advancedMobileUrl;
                    }
                    if (!row.IstrackingUrlNull())
                    {
                        adGroupAd.ad.trackingUrl = row.trackingUrl;
                    }

                    // Parses the column named by the table's customParametersColumn.
                    // customParameters is assigned only when parsing succeeds.
                    CustomParameters customParameters;
                    // The last argument is true only for ads that already have an id (adId > 0).
                    if (Utils.CustomParametersTryParse<CustomParameters, CustomParameter, IsRemove>(row, dataTable.customParametersColumn.ColumnName, out customParameters, 0 < row.adId))
                    {
                        adGroupAd.ad.customParameters = customParameters;
                    }
                }

                // Every row is added, whether or not its type was recognized.
                adGroupAds.Add(adGroupAd);
            }

            // Error if any row had an unknown type code, otherwise Success.
            return result;
        }

        /// <summary>
        /// The forward indexer throws for statuses other than these two. The reverse lookup turns
        /// codes other than 1 and 2 into the enum's zero value.
        /// </summary>
        static Dictionary<UserStatus, int> dicUserStatus = new Dictionary<UserStatus, int>()
        {
            { UserStatus.enabled, 1 },
            { UserStatus.paused, 2 },
        };
        /// <summary>
        /// Approval codes are distinct single bits (1, 2, 4, 8, 16); reverse lookups rely on each
        /// code mapping to exactly one status.
        /// </summary>
        static Dictionary<ApprovalStatus, int> dicApprovalStatus = new Dictionary<ApprovalStatus, int>()
        {
            { ApprovalStatus.approved, 1 },
            { ApprovalStatus.approvedLimited, 2 },
            { ApprovalStatus.disabled, 16 },
            { ApprovalStatus.disapproved, 8 },
            { ApprovalStatus.underReview, 4 },
        };
        /// <summary>
        /// Type codes are also distinct bits; the same table converts in both directions.
        /// </summary>
        static Dictionary<AdType, int> dicAdType = new Dictionary<AdType, int>()
        {
            { AdType.TextAd, 2 },
            { AdType.AppAd, 8 },
            { AdType.ExtendedTextAd, 16 },
            { AdType.DynamicSearchLinkedAd, 32 },
        };
        /// <summary>
        /// Code 1 matches the "== 1" checks the reverse mapping uses to set
        /// devicePreferenceSpecified.
        /// </summary>
        static Dictionary<DevicePreference, int> dicDevicePreference = new Dictionary<DevicePreference, int>()
        {
            { DevicePreference.moble, 1 },
        };
        /// <summary>
        /// Apple App Store maps to 0, so a stored 0 is a real store, not "unset"; absence is a DB
        /// null.
        /// </summary>
        static Dictionary<AppStore, int> dicAppStore = new Dictionary<AppStore, int>()
        {
            { AppStore.AppleAppStore, 0 },
            { AppStore.GooglePlay, 1 },
        };
        /// <summary>
        /// Several statuses share code 1, so this table is only used forward; a reverse lookup
        /// could not tell them apart.
        /// </summary>
        static Dictionary<TrademarkStatus, int> dicTrademarkStatus = new Dictionary<TrademarkStatus, int>()
        {
            { TrademarkStatus.disabled, 0 },
            { TrademarkStatus.paused, 1 },
            { TrademarkStatus.unknown, 1 },
            { TrademarkStatus.removed, 1 },
            { TrademarkStatus.underReview, 1 },
        };

    }
}
