/*
 * Converts campaign feed associations between the web service's
 * CampaignFeedValues/CampaignFeedList objects and rows of the local FeedAssociationsDataTable.
 * SyncRepack checks each downloaded value and stops with ResultCode.Error at the first bad one.
 * Otherwise it writes one row per campaign feed, or a single row with feedItemId 0 when a list has
 * no feed array. UploadSyncRepack goes the other way: it builds one CampaignFeedList whose
 * account, campaign and placeholder type come from the first row, and adds a CampaignFeed for each
 * row whose shape is not 2. Enums are stored as their own integer values through paired
 * dictionaries, read forward on download and backward on upload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;

using Serilog;

using CampaignEditor.DBAccess.Common;

using CampaignEditor.LanlaDor.CampaignFeedService;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackCampaignFeedValues
    {

        /// <summary>
        /// キャンペーン関連付けの返戻値をRepackする
        /// </summary>
        /// <param name="campaignFeedValues">返戻値</param>
        /// <param name="dataTable">再パックしたデータ</param>
        public static ResultCode SyncRepack(CampaignFeedValues[] campaignFeedValues, out AccountDbDataSet.FeedAssociationsDataTable dataTable)
        {
            // The table is created before any check, so after an Error return the out table still
            // holds the rows added for earlier values.
            dataTable = new AccountDbDataSet.FeedAssociationsDataTable();

            foreach (CampaignFeedValues values in campaignFeedValues)
            {
                // nullチェック
                if (values == null)
                {
                    Logger.Log.Error("CampaignFeedValuesが空です");
                    return ResultCode.Error;
                }

                // operationSucceededチェック
                if (values.operationSucceeded == false)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                // 個別エラーチェック
                if ((values.error != null) && (values.error.Length != 0))
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (values.campaignFeedList == null)
                {
                    Logger.Log.Error("campaignFeedListが空です");
                    return ResultCode.Error;
                }

                CampaignFeedList campaignFeedList = values.campaignFeedList;

                // A list with a feed array gives one row per feed, so an empty array adds no row
                // at all. Only a null array goes to the else branch.
                if (campaignFeedList.campaignFeed != null)
                {
                    foreach (CampaignFeed campaignFeed in campaignFeedList.campaignFeed)
                    {
                        AccountDbDataSet.FeedAssociationsRow row = dataTable.NewFeedAssociationsRow();

                        row.accountId = campaignFeed.accountId;
                        row.campaignId = campaignFeed.campaignId;
                        row.feedItemId = campaignFeed.feedItemId;
                        row.componentType = 1;
                        // Here the placeholder type comes from each feed, but in the else branch
                        // it comes from the list. A type missing from the dictionary throws
                        // KeyNotFoundException.
                        row.placeholderType = dicPlaceholderType[campaignFeed.placeholderType];
                        // nillable型のnullチェック
                        if (campaignFeedList.devicePlatformSpecified == true)
                        {
                            // The device platform is taken from the enclosing list for every feed,
                            // and only when the list marks it as specified; otherwise the row's
                            // devicePlatform stays unset.
                            row.devicePlatform = dicDevicePlatform[campaignFeedList.devicePlatform];
                        }
                        row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        row.shape = 0;
                        row.status = 0;
                        row.reflectedDate = null;

                        dataTable.AddFeedAssociationsRow(row);
                    }
                }
                else
                {
                    // A list without a feed array still gets a row with its account, campaign and
                    // placeholder type, so the association is recorded even with no feed items.
                    AccountDbDataSet.FeedAssociationsRow row = dataTable.NewFeedAssociationsRow();

                    row.accountId = campaignFeedList.accountId;
                    row.campaignId = campaignFeedList.campaignId;
                    row.feedItemId = 0;     // campaignFeedがない場合はfeedItemIdは0
                    row.componentType = 1;
                    row.placeholderType = dicPlaceholderType[campaignFeedList.placeholderType];
                    // nillable型のnullチェック
                    if (campaignFeedList.devicePlatformSpecified == true)
                    {
                        row.devicePlatform = dicDevicePlatform[campaignFeedList.devicePlatform];
                    }
                    row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    row.shape = 0;
                    row.status = 0;
                    row.reflectedDate = null;

                    dataTable.AddFeedAssociationsRow(row);
                }
            }
            return ResultCode.Success;
        }

        /// <summary>
        ///キャンペーンフィード関連付けセットをアップロード用にRepackする
        /// </summary>
        /// <param name="dataTable">アップロード元データ</param>
        /// <param name="campaignFeedList">再パックしたデータ</param>
        public static ResultCode UploadSyncRepack(AccountDbDataSet.FeedAssociationsDataTable dataTable, out CampaignFeedList campaignFeedList)
        {
            ResultCode returnResult = ResultCode.Success;

            campaignFeedList = new CampaignFeedList();

            // The table must hold at least one row. The list-level account, campaign and
            // placeholder type are taken from the first row only, and other rows' values appear
            // only in their own CampaignFeed entries.
            campaignFeedList.accountId = dataTable[0].accountId;
            campaignFeedList.campaignId = dataTable[0].campaignId;
            campaignFeedList.campaignIdSpecified = true;
            campaignFeedList.placeholderType = dicConvPlaceholderType[dataTable[0].placeholderType];
            campaignFeedList.placeholderTypeSpecified = true;

            // Only the four placeholder types in dicConvPlaceholderType can reach this switch,
            // because any other stored number has already thrown at the lookup above.
            switch (dicConvPlaceholderType[dataTable[0].placeholderType])
            {
                // CallExtensionFeedItem、CalloutFeedItem、SitelinkExtensionFeedItemの場合、
                // ルートの要素にdevicePlatformを追加(書き出しに影響しないように、shape=2は探さない)
                case CampaignFeedPlaceholderType.CallExtensionFeed:
                case CampaignFeedPlaceholderType.CalloutFeed:
                case CampaignFeedPlaceholderType.SitelinkExtensionFeed:
                {
                    // The first row whose shape is not 2 supplies the root platform; for example,
                    // with rows of shape 2, 0, 0 the second row is used.
                    AccountDbDataSet.FeedAssociationsRow devicePlatformRow = dataTable.FirstOrDefault(r =>
                    {
                        return (r.shape != 2);
                    });

                    // shape=2以外の行がない場合、ルート要素にdevicePlatformを追加する必要はない
                    if (devicePlatformRow != null && !devicePlatformRow.IsdevicePlatformNull())
                    {
                        campaignFeedList.devicePlatform = dicConvDevicePlatform[devicePlatformRow.devicePlatform];
                        campaignFeedList.devicePlatformSpecified = true;
                    }
                    else
                    {
                        // This is reached when every row has shape 2 or the chosen row has no
                        // platform, and the root is then sent without a device platform.
                        campaignFeedList.devicePlatformSpecified = false;
                    }
                    break;
                }
                // Location extension associations never send a root device platform.
                case CampaignFeedPlaceholderType.LocationExtensionFeed:
                    campaignFeedList.devicePlatformSpecified = false;
                    break;
             }

            List<CampaignFeed> campaignFeedsList = new List<CampaignFeed>();

            // Rows are processed in table order, and each kept row becomes one CampaignFeed with
            // its feed item id and campaign id marked as specified.
            foreach (AccountDbDataSet.FeedAssociationsRow row in dataTable.Rows)
            {
                // placeholderType is found by searching the dictionary for the stored number. A
                // number not in the dictionary yields the enum's default value, and no exception
                // is thrown.
                CampaignFeed info = new CampaignFeed()
                {
                    accountId = row.accountId,
                    campaignId = row.campaignId,
                    feedItemId = row.feedItemId,
                    feedItemIdSpecified = true,
                    campaignIdSpecified = true,
                    placeholderType = dicPlaceholderType.Where(p => p.Value == row.placeholderType).FirstOrDefault().Key
                };

                // Rows with shape 2 are left out of the array; for example, rows of shape 0, 2, 0
                // give two feeds.
                if (row.shape.Equals(2))
                {
                    info.placeholderTypeSpecified = false;
                }
                else
                {
                    info.placeholderTypeSpecified = true;
                    campaignFeedsList.Add(info);
                }
            }

            // An array is always assigned, so when every row has shape 2 the list carries an empty
            // campaignFeed array, not null.
            campaignFeedList.campaignFeed = campaignFeedsList.ToArray();

            // returnResult is never changed, so this method returns Success whenever it returns
            // normally, and failures show up as exceptions.
            return returnResult;
        }


        /// <summary> プレースホルダタイプ辞書</summary>
        private static Dictionary<CampaignFeedPlaceholderType, int> dicPlaceholderType = new Dictionary<CampaignFeedPlaceholderType, int>
        {
            {CampaignFeedPlaceholderType.LocationExtensionFeed, (int)CampaignFeedPlaceholderType.LocationExtensionFeed },
            {CampaignFeedPlaceholderType.SitelinkExtensionFeed, (int)CampaignFeedPlaceholderType.SitelinkExtensionFeed },
            {CampaignFeedPlaceholderType.CallExtensionFeed, (int)CampaignFeedPlaceholderType.CallExtensionFeed},
            {CampaignFeedPlaceholderType.CalloutFeed, (int)CampaignFeedPlaceholderType.CalloutFeed}
        };

        /// <summary>
        /// This is the inverse of dicPlaceholderType. Its indexer throws KeyNotFoundException for a
        /// missing number, unlike the search by value used when building each CampaignFeed.
        /// </summary>
        private static Dictionary<int, CampaignFeedPlaceholderType> dicConvPlaceholderType = new Dictionary<int, CampaignFeedPlaceholderType>
        {
            { (int)CampaignFeedPlaceholderType.LocationExtensionFeed, CampaignFeedPlaceholderType.LocationExtensionFeed },
            { (int)CampaignFeedPlaceholderType.SitelinkExtensionFeed, CampaignFeedPlaceholderType.SitelinkExtensionFeed },
            { (int)CampaignFeedPlaceholderType.CallExtensionFeed, CampaignFeedPlaceholderType.CallExtensionFeed },
            { (int)CampaignFeedPlaceholderType.CalloutFeed, CampaignFeedPlaceholderType.CalloutFeed }
        };

        /// <summary> Location拡張デバイス辞書</summary>
        private static Dictionary<DevicePlatform, int> dicDevicePlatform = new Dictionary<DevicePlatform, int>
        {
            { DevicePlatform.ALL, (int)DevicePlatform.ALL },
            { DevicePlatform.DESKTOP, (int)DevicePlatform.DESKTOP },
            { DevicePlatform.MOBILE, (int)DevicePlatform.MOBILE },
        };

        /// <summary>
        /// This is the inverse of dicDevicePlatform, used for the root device platform on upload;
        /// an unknown stored number throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<int, DevicePlatform> dicConvDevicePlatform = new Dictionary<int, DevicePlatform>
        {
            { (int)DevicePlatform.ALL, DevicePlatform.ALL },
            { (int)DevicePlatform.DESKTOP, DevicePlatform.DESKTOP },
            { (int)DevicePlatform.MOBILE, DevicePlatform.MOBILE },
        };

    }
}
