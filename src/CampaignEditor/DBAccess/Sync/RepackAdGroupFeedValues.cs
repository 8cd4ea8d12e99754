/*
 * Converts feed association results from the ad group feed service into rows of the account DB
 * FeedAssociations table, and converts such a table back into one AdGroupFeedList for upload.
 * SyncRepack walks each AdGroupFeedValues and stops with Error at the first entry that is null,
 * failed, carries errors or lacks a list. Otherwise it writes one row per AdGroupFeed, or a single
 * row with feedItemId 0 when the list has no feed array. UploadSyncRepack takes account, campaign,
 * ad group and placeholder type from the first row, and copies only rows whose shape is not 2 into
 * the feed array. Private dictionaries map the service enums to the integer codes stored in the
 * table and back again.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.AdGroupFeedService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AccountDbDataSetTableAdapters = CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;

namespace CampaignEditor.DBAccess.Sync {
    /// <summary>
    /// フィードアソシエーションデータのリパック
    /// </summary>
    public static class RepackAdGroupFeedValues {

        /// <summary>
        /// フィードアソシエーションデータ取得値のアカウントDBリパック処理
        /// </summary>
        /// <param name="adGroupFeedValues">フィードアソシエーションの取得値</param>
        /// <param name="dataTable">アドフィードアソシエーションのテーブルタイプ（取得テーブル）</param>
        /// <returns>正常/異常</returns>
        public static ResultCode SyncRepack(AdGroupFeedValues[] adGroupFeedValues, out AccountDbDataSet.FeedAssociationsDataTable dataTable) {
            // 取得テーブル
            dataTable = new AccountDbDataSet.FeedAssociationsDataTable();

            // Any failing entry returns Error at once, but rows added for earlier entries stay in
            // dataTable, so callers must check the ResultCode before using the table.
            foreach (AdGroupFeedValues values in adGroupFeedValues) {
                if (values == null) {
                    Logger.Log.Error("AdGroupFeedValuesが空です");
                    return ResultCode.Error;
                }

                // 個別エラー判定
                if (!values.operationSucceeded) {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }
                // A null or empty error array counts as no error; only an array with at least one
                // element fails the whole call.
                if (values.error != null && 0 < values.error.Length) {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (values.adGroupFeedList == null) {
                    Logger.Log.Error("adGroupFeedListが空です");
                    return ResultCode.Error;
                }

                AdGroupFeedList adGroupFeedList = values.adGroupFeedList;
                // A null feed array still yields one row for the list, built from the list's own
                // ids, while an empty array yields no rows at all.
                if (adGroupFeedList.adGroupFeed != null) {
                    foreach (AdGroupFeed adGroupFeed in adGroupFeedList.adGroupFeed) {
                        // Drive→ローカルDB転置処理開始
                        AccountDbDataSet.FeedAssociationsRow feedAssociationsRow = dataTable.NewFeedAssociationsRow();

                        // componentType is fixed at 2 for every row this method writes, in both
                        // branches.
                        feedAssociationsRow.accountId = adGroupFeed.accountId;
                        feedAssociationsRow.campaignId = adGroupFeed.campaignId;
                        feedAssociationsRow.adGroupId = adGroupFeed.adGroupId;
                        feedAssociationsRow.feedItemId = adGroupFeed.feedItemId;
                        feedAssociationsRow.componentType = 2;
                        // The lookup throws KeyNotFoundException for a placeholder type outside
                        // the four keys of dicPlaceholderType; for example, CALLOUT is stored as
                        // 2.
                        feedAssociationsRow.placeholderType = dicPlaceholderType[adGroupFeed.placeholderType];

                        // When the platform is not specified, devicePlatform is left unset on the
                        // row, and the upload path then omits it.
                        if( adGroupFeedList.devicePlatformSpecified ) {
                            // The platform comes from the list, not from the single feed, so every
                            // row built from one list gets the same value; for example,
                            // SMART_PHONE is stored as 1 and NONE as 2.
                            feedAssociationsRow.devicePlatform = dicDevicePlatform[adGroupFeedList.devicePlatform];
                        }

                        // DateTime.Now is read again for each row, in local time with a 24-hour
                        // clock, so rows from one call can carry different seconds.
                        feedAssociationsRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"); // 取得日
                        // New rows start with shape 0; UploadSyncRepack leaves out rows whose
                        // shape is 2.
                        feedAssociationsRow.shape = 0;
                        feedAssociationsRow.status = 0;
                        feedAssociationsRow.reflectedDate = null;

                        dataTable.AddFeedAssociationsRow(feedAssociationsRow);
                    }
                } else {
                    // This row stands for the whole list: it takes the ids from the
                    // AdGroupFeedList itself and stores feedItemId 0 because there is no feed
                    // item.
                    AccountDbDataSet.FeedAssociationsRow feedAssociationsRow = dataTable.NewFeedAssociationsRow();

                    feedAssociationsRow.accountId = adGroupFeedList.accountId;
                    feedAssociationsRow.campaignId = adGroupFeedList.campaignId;
                    feedAssociationsRow.adGroupId = adGroupFeedList.adGroupId;
                    feedAssociationsRow.feedItemId = 0;
                    feedAssociationsRow.componentType = 2;
                    feedAssociationsRow.placeholderType = dicPlaceholderType[adGroupFeedList.placeholderType];
                    if( adGroupFeedList.devicePlatformSpecified ) {
                        feedAssociationsRow.devicePlatform = dicDevicePlatform[adGroupFeedList.devicePlatform];
                    }
                    feedAssociationsRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"); // 取得日
                    feedAssociationsRow.shape = 0;
                    feedAssociationsRow.status = 0;
                    feedAssociationsRow.reflectedDate = null;

                    dataTable.AddFeedAssociationsRow(feedAssociationsRow);
                }
            }
            return ResultCode.Success; // returnは正常で終了
        }

        /// <summary>
        /// DataTable格納されたFeedAssociationsをFeedAssociationsに格納(Upload用)
        /// </summary>
        /// <param name="dataTable">取得値</param>
        /// <param name="adGroupFeedList">格納値</param>
        /// <returns>0:正常 1:異常</returns>
        public static ResultCode UploadSyncRepack(AccountDbDataSet.FeedAssociationsDataTable dataTable, out AdGroupFeedList adGroupFeedList) {
            // 格納値
            ResultCode resultCode = ResultCode.Success;
            // AdGroupFeedListの生成
            adGroupFeedList = new AdGroupFeedList();
            // 格納処理開始
            adGroupFeedList.accountId = dataTable[0].accountId;
            // Row 0 is read without a check, so the table must hold at least one row; its
            // campaign, ad group and placeholder type are sent for the whole list.
            adGroupFeedList.campaignId = dataTable[0].campaignId;
            adGroupFeedList.campaignIdSpecified = true;
            adGroupFeedList.adGroupId = dataTable[0].adGroupId;
            adGroupFeedList.adGroupIdSpecified = true;
            // dicConvPlaceholderType is the reverse of dicPlaceholderType; for example, code 3
            // becomes STRUCTUREDSNIPPET.
            adGroupFeedList.placeholderType = dicConvPlaceholderType[dataTable[0].placeholderType];
            adGroupFeedList.placeholderTypeSpecified = true;

            // PRICE never sends a device platform; the other three types take it from the table,
            // and a code outside the four keys has already thrown on the line above.
            switch( dicConvPlaceholderType[dataTable[0].placeholderType] ) {
                case AdGroupFeedPlaceholderType.SITELINKS:
                case AdGroupFeedPlaceholderType.CALLOUT:
                case AdGroupFeedPlaceholderType.STRUCTUREDSNIPPET:
                    // OFF以外のデータを取得
                    AccountDbDataSet.FeedAssociationsRow row = dataTable.Where(r => r.shape != 2).FirstOrDefault();
                    if( row != null && !row.IsdevicePlatformNull() ) {
                        // 端末種別
                        adGroupFeedList.devicePlatform = dicConvDevicePlatform[row.devicePlatform];
                        adGroupFeedList.devicePlatformSpecified = true;
                    } else {
                        adGroupFeedList.devicePlatformSpecified = false;
                    }
                    break;
                case AdGroupFeedPlaceholderType.PRICE:
                    adGroupFeedList.devicePlatformSpecified = false;
                    break;
            }

            List<AdGroupFeed> feeds = new List<AdGroupFeed>();
            // A row is built for every entry, but only rows whose shape is not 2 reach the array,
            // so a table made only of shape-2 rows uploads an empty feed array.
            foreach( AccountDbDataSet.FeedAssociationsRow row in dataTable.Rows ) {
                AdGroupFeed adGroupFeed = new AdGroupFeed() {
                    accountId = row.accountId,
                    campaignId = row.campaignId,
                    feedItemId = row.feedItemId,
                    adGroupId = row.adGroupId,
                    placeholderType = dicPlaceholderType.Where(p => p.Value == row.placeholderType).FirstOrDefault().Key,
                    campaignIdSpecified = true,
                    feedItemIdSpecified = true,
                    adGroupIdSpecified = true
                };

                if( !row.shape.Equals( 2 ) ) {
                    // OFF以外のデータを取得
                    adGroupFeed.placeholderTypeSpecified = true;
                    feeds.Add( adGroupFeed );
                } else {
                    adGroupFeed.placeholderTypeSpecified = false;
                }
            }
            // feedsの型変換
            adGroupFeedList.adGroupFeed = feeds.ToArray();

            // resultCode is never changed, so the method returns Success whenever it does not
            // throw.
            return resultCode;
        }

        /// <summary>
        /// PlaceholderType格納、リパック時の参照値
        /// </summary>
        private static Dictionary<AdGroupFeedPlaceholderType, int> dicPlaceholderType = new Dictionary<AdGroupFeedPlaceholderType, int>() {
            { AdGroupFeedPlaceholderType.SITELINKS, 0 },
            { AdGroupFeedPlaceholderType.PRICE, 1 },
            { AdGroupFeedPlaceholderType.CALLOUT, 2 },
            { AdGroupFeedPlaceholderType.STRUCTUREDSNIPPET, 3 },
        };

        /// <summary>
        /// PlaceholderType格納、アップロード時の参照値
        /// </summary>
        private static Dictionary<int, AdGroupFeedPlaceholderType> dicConvPlaceholderType = new Dictionary<int, AdGroupFeedPlaceholderType>() {
            { 0, AdGroupFeedPlaceholderType.SITELINKS },
            { 1, AdGroupFeedPlaceholderType.PRICE },
            { 2, AdGroupFeedPlaceholderType.CALLOUT },
            { 3, AdGroupFeedPlaceholderType.STRUCTUREDSNIPPET },
        };

        /// <summary>
        /// DevicePlatform格納、リパック時の参照値
        /// </summary>
        private static Dictionary<DevicePlatform, int> dicDevicePlatform = new Dictionary<DevicePlatform, int>() {
            { DevicePlatform.NONE, 2 },
            { DevicePlatform.DESKTOP, 0 },
            { DevicePlatform.SMART_PHONE, 1 },
        };

        /// <summary>
        /// DevicePlatform格納、アップロード時の参照値
        /// </summary>
        private static Dictionary<int, DevicePlatform> dicConvDevicePlatform = new Dictionary<int, DevicePlatform>() {
            { 2, DevicePlatform.NONE },
            { 0, DevicePlatform.DESKTOP },
            { 1, DevicePlatform.SMART_PHONE },
        };
    }
}
