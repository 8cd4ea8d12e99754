/*
 * Converts campaign-level retargeting list associations in both directions between result objects
 * of the CampaignRetargetingListService namespace and rows of the same AccountDb
 * RetargetingListAssociations table. Download rows are marked as campaign components, carry no ad
 * group id, and get NORMAL status, no shape and the current time. A null result is skipped, while
 * a failed result, a result with errors or one without a list aborts with Error. The upload path
 * rebuilds CampaignRetargetingList objects row by row, using the shared excluded-type codes to
 * restore the excluded type and the bid multiplier.
 */
using CampaignEditor.LanlaDor.CampaignRetargetingListService;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using System;
using System.Collections.Generic;
using static CampaignEditor.DBAccess.AccountDbDataSet;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackCampaignRetargetingListValues
    {
        /// <summary>
        /// Integer codes for the excluded types. Both directions use this table, so the codes must
        /// match the values already stored and stay distinct for the reverse search.
        /// </summary>
        private static readonly Dictionary<ExcludedType, int> dicExcludedType = new Dictionary<ExcludedType, int>()
        {
            {ExcludedType.CRITERION_CONFIG,        1 },
            {ExcludedType.CRITERION_USER_INTEREST, 0 },
        };

        /// <summary>
        /// キャンペーンリターゲティングリストの書き出しデータをAccountDbの定義に変換する
        /// </summary>
        /// <param name="campaignRetargetingListValues"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static ResultCode Repack(CampaignRetargetingListValues[] campaignRetargetingListValues, out RetargetingListAssociationsDataTable dataTable)
        {
            // Rows added before an early Error return remain in the table that is handed back
            // through the out parameter.
            dataTable = new RetargetingListAssociationsDataTable();

            foreach (var item in campaignRetargetingListValues)
            {
                // Only a null entry is tolerated; it is logged and skipped.
                if (item == null)
                {
                    Common.Logger.Log.Error("CampaignFeedValuesが空です");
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
                if (item.campaignRetargetingList == null)
                {
                    Common.Logger.Log.Error("campaignRetargetingListが空です");
                    return ResultCode.Error;
                }

                var list = item.campaignRetargetingList;

                RetargetingListAssociationsRow row = dataTable.NewRetargetingListAssociationsRow();
                row.accountId = list.accountId;
                row.campaignId = list.campaignId;
                row.targetListId = list.criterionTargetList.targetListId;
                row.componentType = (int)DTO.ComponentType.CAMPAIGN;
                // The excluded column is written only when the result marks the type as specified.
                // Otherwise it stays null, and the reverse conversion turns that into an
                // unspecified type with no multiplier.
                if (list.excludedTypeSpecified)
                {
                    row.excluded = dicExcludedType[list.excludedType];
                }
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                row.shape = (int)Shape.none;
                row.status = (int)DTO.ComponentStatus.NORMAL;
                row.reflectedDate = null;
                // The multiplier is kept as a rounded percentage offset, for example 1.1 becomes
                // round((1.1 - 1) * 100) = 10.
                if (list.bidMultiplierSpecified)
                {
                    row.bidMultiplier = (int)Math.Round((list.bidMultiplier - 1d) * 100d);
                }
                // A track id that is unspecified or equal to 0 leaves the column null.
                if (list.criterionTargetList.retargetingTrackIdSpecified && list.criterionTargetList.retargetingTrackId != 0)
                {
                    row.retargetingTrackId = list.criterionTargetList.retargetingTrackId;
                }

                dataTable.AddRetargetingListAssociationsRow(row);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// AccountDbのキャンペーンリターゲティングリストデータから、書き出し定義に変換する
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="targetList"></param>
        /// <returns></returns>
        public static ResultCode Repack(RetargetingListAssociationsDataTable dataTable, out List<CampaignRetargetingList> targetList)
        {
            var res = ResultCode.Success;
            targetList = new List<CampaignRetargetingList>();

            // Each row yields one campaign association in table order; componentType and status
            // are not inspected.
            foreach (RetargetingListAssociationsRow row in dataTable.Rows)
            {
                var criterionTargetList = new CriterionTargetList()
                {
                    targetListId = row.targetListId,
                    retargetingTrackId = row.IsretargetingTrackIdNull() ? 0 : row.retargetingTrackId,
                    retargetingTrackIdSpecified = !row.IsretargetingTrackIdNull()
                };
                var campaignRetargetingList = new CampaignRetargetingList()
                {
                    accountId = row.accountId,
                    accountIdSpecified = true,
                    campaignId = row.campaignId,
                    criterionTargetList = criterionTargetList,
                };
                if (row.IsexcludedNull())
                {
                    campaignRetargetingList.excludedTypeSpecified = false;
                }
                else
                {
                    // Finds the type whose code equals the stored value. If no code matches, the
                    // default KeyValuePair gives the enum's default value.
                    campaignRetargetingList.excludedType = dicExcludedType.Where(p => p.Value == row.excluded).FirstOrDefault().Key;
                    campaignRetargetingList.excludedTypeSpecified = true;
                    // Only the user-interest type gets a multiplier. A null value becomes 1.0, and
                    // a stored -20 becomes round(-20 / 100 + 1, 2) = 0.8.
                    if (campaignRetargetingList.excludedType == ExcludedType.CRITERION_USER_INTEREST)
                    {
                        campaignRetargetingList.bidMultiplier = row.IsbidMultiplierNull() ? 1d : Math.Round(row.bidMultiplier / 100d + 1d, 2);
                        campaignRetargetingList.bidMultiplierSpecified = true;
                    }
                    else
                    {
                        campaignRetargetingList.bidMultiplierSpecified = false;
                    }
                }

                targetList.Add(campaignRetargetingList);
            }

            return res;
        }
    }
}
