/*
 * Converts feed folders between result objects of the FeedFolderService namespace and two
 * AccountDb tables: FeedFolder, with one row per folder attribute, and PageFeedEntities, with one
 * row per folder. The download paths validate each result, skip null entries and stop with Error
 * on the first failed or erroneous one. They stamp rows with NORMAL status, no shape and the
 * current time. The upload paths rebuild folder objects by grouping consecutive rows that share a
 * folder id, so they depend on the table keeping each folder's rows together. A shared
 * placeholder-field table links service enum values to stored integer codes.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.FeedFolderService;
using System;
using System.Collections.Generic;
using System.Linq;
using static CampaignEditor.DBAccess.AccountDbDataSet;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackFeedFolderValues
    {
        /// <summary>
        /// Stored integer codes for each placeholder field. The upload path searches this table by
        /// value, so the codes must stay distinct.
        /// </summary>
        private static readonly Dictionary<FeedFolderPlaceholderField, int> dicPlaceholderField = new Dictionary<FeedFolderPlaceholderField, int>()
        {
            {FeedFolderPlaceholderField.CUSTOM,           2 },
            {FeedFolderPlaceholderField.NORMAL,           0 },
            {FeedFolderPlaceholderField.PROMOTION,        1 },
            {FeedFolderPlaceholderField.LOCATION,         3 },
            {FeedFolderPlaceholderField.BASE,           101 },
            {FeedFolderPlaceholderField.PROMOTIONAL_TEXT,102 },
        };

        /// <summary>
        /// フィードフォルダーの書き出しデータをAccountDbの定義に変換する
        /// </summary>
        /// <param name="feedFolderValues"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static ResultCode Repack(FeedFolderValues[] feedFolderValues, out FeedFolderDataTable dataTable)
        {
            // Because the table is created up front, rows added before an early Error return are
            // still passed back to the caller.
            dataTable = new FeedFolderDataTable();

            foreach (var item in feedFolderValues)
            {
                // A null result is logged and skipped; every other problem ends the conversion
                // with Error.
                if (item == null)
                {
                    Common.Logger.Log.Error("FeedItemValuesが空です");
                    continue;
                }
                if (!item.operationSucceeded)
                {
                    Common.Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                if (item.error != null && item.error.Length > 0)
                {
                    Common.Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }
                if (item.feedFolder == null)
                {
                    Common.Logger.Log.Error("feedFolderが空です");
                    return ResultCode.Error;
                }
                var feedFolder = item.feedFolder;

                // Counts attributes within this folder only, so columnNo restarts at 1 for each
                // folder; a folder with three attributes gets rows numbered 1, 2 and 3.
                int rowCount = 0;
                // A folder with no attribute array produces no rows, so it has nothing in the
                // table that the upload path could rebuild.
                if (feedFolder.feedAttribute != null)
                {
                    foreach (var attribute in feedFolder.feedAttribute)
                    {
                        rowCount++;

                        // Each attribute becomes its own row that repeats the folder's account, id
                        // and name.
                        FeedFolderRow row = dataTable.NewFeedFolderRow();
                        row.accountId = feedFolder.accountId;
                        row.feedFolderId = feedFolder.feedFolderId;
                        row.feedFolderName = feedFolder.feedFolderName;
                        row.feedAttributeId = attribute.feedAttributeId;
                        row.feedAttributeName = attribute.feedAttributeName;
                        // A placeholder field that is missing from the table throws
                        // KeyNotFoundException.
                        row.placeholderField = dicPlaceholderField[attribute.placeholderField];
                        row.columnNo = rowCount;
                        row.shape = (int)Shape.none;
                        row.status = (int)DTO.ComponentStatus.NORMAL;

                        row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                        row.reflectedDate = null;

                        dataTable.AddFeedFolderRow(row);
                    }
                }
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// AccountDbのフィードフォルダーデータから、書き出し定義に変換する
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="feedFolders"></param>
        /// <returns></returns>
        public static ResultCode Repack(FeedFolderDataTable dataTable, out List<FeedFolder> feedFolders)
        {
            var res = ResultCode.Success;
            feedFolders = new List<FeedFolder>();

            // feedFolder and attributes hold the folder currently being assembled.
            // feedFolderIdTemp starts at long.MinValue so that the first row opens a new group.
            FeedFolder feedFolder = null;
            List<FeedAttribute> attributes = null;
            var feedFolderIdTemp = long.MinValue;

            foreach (FeedFolderRow row in dataTable.Rows)
            {
                // A change of folder id closes the current folder, attaching its collected
                // attributes, and opens a new one. Rows with equal ids that are not adjacent make
                // separate folders: ids 5, 5, 7 give two folders, while 5, 7, 5 give three.
                if (feedFolderIdTemp != row.feedFolderId)
                {
                    if (feedFolder != null)
                    {
                        feedFolder.feedAttribute = attributes.ToArray();
                        feedFolders.Add(feedFolder);
                    }
                    // The folder is rebuilt from the first row of its group, with the placeholder
                    // type set to FEED_FOLDER.
                    feedFolder = new FeedFolder()
                    {
                        accountId = row.accountId,
                        feedFolderId = row.feedFolderId,
                        feedFolderName = row.feedFolderName,
                        placeholderType = FeedFolderPlaceholderType.FEED_FOLDER,
                        placeholderTypeSpecified = true,
                    };
                    attributes = new List<FeedAttribute>();
                    feedFolderIdTemp = row.feedFolderId;
                }

                // Only attributes with a negative id are added, and that id is not copied. Rows
                // with an id of zero or more still open their folder but add no attribute.
                if (row.feedAttributeId < 0)
                {
                    // The placeholder field is found by searching the codes. If no code matches,
                    // FirstOrDefault falls back to the enum's default value.
                    FeedAttribute attribute = new FeedAttribute()
                    {
                        feedAttributeName = row.feedAttributeName,
                        placeholderField = dicPlaceholderField.Where(p => p.Value == row.placeholderField).FirstOrDefault().Key,
                        placeholderFieldSpecified = true,
                    };
                    attributes.Add(attribute);
                }
            }
            // Flushes the last folder, which no later id change closes. An empty table leaves the
            // list empty.
            if (feedFolder != null)
            {
                feedFolder.feedAttribute = attributes.ToArray();
                feedFolders.Add(feedFolder);
            }

            return res;
        }

        /// <summary>
        /// フィードフォルダーの書き出しデータを「ページフィードエンティティ」のAccountDbの定義に変換する
        /// </summary>
        /// <param name="feedFolderValues"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static ResultCode RepackFeedFolderPageFeed(FeedFolderValues[] feedFolderValues, out PageFeedEntitiesDataTable dataTable)
        {
            // Rows added before an early Error return stay in the table that is passed back.
            dataTable = new PageFeedEntitiesDataTable();

            foreach (var item in feedFolderValues)
            {
                if (item == null)
                {
                    Common.Logger.Log.Error("FeedItemValuesが空です");
                    continue;
                }
                if (!item.operationSucceeded)
                {
                    Common.Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }
                if (item.error != null && item.error.Length > 0)
                {
                    Common.Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }
                if (item.feedFolder == null)
                {
                    Common.Logger.Log.Error("feedFolderが空です");
                    return ResultCode.Error;
                }
                // Each valid folder produces exactly one page-feed row; its attributes are ignored
                // on this path.
                var feedFolder = item.feedFolder;
                {
                    PageFeedEntitiesRow row = dataTable.NewPageFeedEntitiesRow();
                    row.accountId = feedFolder.accountId;
                    // The folder id, name, domain and track id are copied straight into the
                    // page-feed columns.
                    row.pageFeedId = feedFolder.feedFolderId;
                    row.pageFeedName = feedFolder.feedFolderName;
                    row.representativeUrl = feedFolder.domain;
                    // Every downloaded page feed is recorded as APPROVED, whatever the result
                    // contains.
                    row.approvalStatus = (int)ApprovalStatus.APPROVED;
                    row.pageFeedTrackId = feedFolder.feedFolderTrackId; 
                    row.shape = (int)Shape.none;
                    row.status = (int)DTO.ComponentStatus.NORMAL;

                    row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    row.reflectedDate = null;

                    dataTable.AddPageFeedEntitiesRow(row);
                }
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// AccountDbのフィードフォルダーデータから、「ページフィードエンティティ」の書き出し定義に変換する
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="feedFolders"></param>
        /// <returns></returns>
        public static ResultCode RepackFeedFolderPageFeed(PageFeedEntitiesDataTable dataTable, out List<FeedFolder> feedFolders)
        {
            var res = ResultCode.Success;
            feedFolders = new List<FeedFolder>();

            FeedFolder feedFolder = null;
            var feedFolderIdTemp = long.MinValue;

            // Only the first row of each run of equal pageFeedId values is used; later rows in the
            // run add nothing, so two adjacent rows for id 9 yield one folder built from the
            // first.
            foreach (PageFeedEntitiesRow row in dataTable.Rows)
            {
                if (feedFolderIdTemp != row.pageFeedId)
                {
                    if (feedFolder != null)
                    {
                        feedFolders.Add(feedFolder);
                    }
                    // The folder id is marked as specified, and the representative URL goes back
                    // into domain, reversing the download mapping.
                    feedFolder = new FeedFolder()
                    {
                        accountId = row.accountId,
                        feedFolderId = row.pageFeedId,   //IDはそのまま
                        feedFolderIdSpecified = true,
                        feedFolderName = row.pageFeedName,
                        domain = row.representativeUrl,
                        placeholderType = FeedFolderPlaceholderType.URL_LIST,  // 固定
                        placeholderTypeSpecified = true,
                    };
                    feedFolderIdTemp = row.pageFeedId;
                }
            }
            // Adds the folder still open after the loop. With no rows, the list stays empty.
            if (feedFolder != null)
            {
                feedFolders.Add(feedFolder);
            }

            return res;
        }
    }
}
