/*
 * Creates the download tasks for campaign feed data: one first-page task for a campaign block,
 * then one task for each further page. The paging scheme is the same as for campaign criterion
 * downloads. Each task points at GetCampaignFeedService and carries a selector, a 1-based start
 * index and the endpoint URL, in that order. Both methods are iterators, so nothing is built until
 * the result is enumerated.
 */
using CampaignEditor.LanlaDor.CampaignFeedService;
using System.Collections.Generic;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.Services;
using CampaignEditor.Multithread.Common;
using Paging = CampaignEditor.LanlaDor.CampaignFeedService.Paging;
using SoapHeader = CampaignEditor.LanlaDor.CampaignFeedService.SoapHeader;
using CampaignBlock = CampaignEditor.Multithread.Common.DownloadSelector.CampaignBlock;
using Account = CampaignEditor.Multithread.Common.DownloadSelector.Account;
using Operator = CampaignEditor.LanlaDor.CampaignFeedService.Operator;
using System.ServiceModel;
using CampaignFeedOperation = CampaignEditor.LanlaDor.CampaignFeedService.CampaignFeedOperation;
using CampaignFeed = CampaignEditor.LanlaDor.CampaignFeedService.CampaignFeed;

namespace CampaignEditor.Multithread.LynksTask
{
    public partial class LynksTaskAPI
    {
        #region CampaignFeedService

        /// <summary>
        /// キャンペーンフィードオブジェクトの件数を取得する
        /// </summary>
        /// <param name="account"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetCampaignFeedServiceCount(Account account, int index)
        {
            string endpointURL = GetEndpointUrl("CampaignFeedService", account.Location);
            // The block is picked by index only when enumeration starts; an index outside the
            // block list throws then.
            CampaignBlock cb = account.GetCampaignBlocks()[index];

            //戻り値用キャンペーンを設定
            CampaignFeedSelector selector = new CampaignFeedSelector();
            selector.accountId = account.Id;
            selector.feedItemIds = new long[] { };
            selector.paging = new Paging();
            selector.paging.numberResults = campaignFeedServiceMaxResultsPerRequest;//取得件数
            // The selector limits the request to this block's campaigns and to the placeholder
            // types from SetCampaignFeedPlaceholderType, with an empty feed item id array rather
            // than null.
            selector.campaignIds = cb.CampaignIds;
            selector.placeholderTypes = SetCampaignFeedPlaceholderType();

            LynksTaskObject taskObject = new LynksTaskObject();
            taskObject.Task = GetCampaignFeedService;
            // Only this task is marked IsFirst and given the CampaignBlock, and its start index of
            // 1 requests the first page.
            taskObject.IsFirst = true;
            taskObject.CampaignBlock = cb;
            taskObject.Parameters = new object[] { selector, 1, endpointURL };

            yield return taskObject;
        }

        /// <summary>
        /// キャンペーンフィードオブジェクトを取得するタスクを生成する
        /// </summary>
        /// <param name="account"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public IEnumerable<LynksTaskObject> GetCampaignFeedServiceTask(Account account, IDictionary<CampaignBlock, int> total)
        {
            string endpointURL = GetEndpointUrl("CampaignFeedService", account.Location);
            foreach (KeyValuePair<CampaignBlock, int> keyValue in total)
            {
                // Blocks with no more than one page of items produce no tasks here, since the
                // first-page task covers them.
                if (campaignFeedServiceMaxResultsPerRequest < keyValue.Value)
                {
                    // The start index steps by one page from the second page on: with a page size
                    // of 200 and a total of 450, tasks start at 201 and 401.
                    for (int totalResultRequested = campaignFeedServiceMaxResultsPerRequest + 1;
                        totalResultRequested <= keyValue.Value;
                        totalResultRequested += campaignFeedServiceMaxResultsPerRequest)
                    {
                        //戻り値用キャンペーンを設定
                        CampaignFeedSelector selector = new CampaignFeedSelector();
                        selector.accountId = account.Id;
                        selector.feedItemIds = new long[] { };
                        selector.paging = new Paging();
                        selector.paging.numberResults = campaignFeedServiceMaxResultsPerRequest;//取得件数
                        selector.campaignIds = keyValue.Key.CampaignIds;
                        selector.placeholderTypes = SetCampaignFeedPlaceholderType();

                        LynksTaskObject taskObject = new LynksTaskObject();
                        taskObject.Task = GetCampaignFeedService;
                        taskObject.IsFirst = false;
                        // Later page tasks leave CampaignBlock unset and IsFirst false, unlike the
                        // first-page task.
                        taskObject.Parameters = new object[] { selector, totalResultRequested, endpointURL };

                        yield return taskObject;
                    }
                }
            }
        }

        #endregion
    }
}
