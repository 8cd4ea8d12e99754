/*
 * Converts ad group retargeting list associations in both directions between result objects of the
 * AdGroupRetargetingListService namespace and rows of the AccountDb RetargetingListAssociations
 * table. The download path validates each result and builds one row per association, marked as an
 * ad-group component with NORMAL status and no shape. It stops with Error on the first failed
 * result. The upload path turns each row back into an AdGroupRetargetingList, restoring the
 * excluded type and the bid multiplier from their stored integer forms. Both directions share one
 * excluded-type table.
 */
using CampaignEditor.LanlaDor.AdGroupRetargetingListService;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using System;
using System.Collections.Generic;
using static CampaignEditor.DBAccess.AccountDbDataSet;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackAdGroupRetargetingListValues
    {
        /// <summary>
        /// Maps each excluded type to the integer kept in the row's excluded column. Repack reads
        /// it by key going forward and by searching values going back, so each code must be
        /// distinct for the reverse lookup to be unambiguous.
        /// </summary>
        private static readonly Dictionary<ExcludedType, int> dicExcludedType = new Dictionary<ExcludedType, int>()
        {
            {ExcludedType.CRITERION_USER_INTEREST, 0 },
            {ExcludedType.CRITERION_CONFIG,        1 },
        };

        /// <summary>
        /// 広告グループリターゲティングリストの書き出しデータをAccountDbの定義に変換する
        /// </summary>
        /// <param name="adGroupRetargetingListValues"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static ResultCode Repack(AdGroupRetargetingListValues[] adGroupRetargetingListValues, out RetargetingListAssociationsDataTable dataTable)
        {
            // The table is created before the loop, so on an early Error return the caller still
            // receives a table holding the rows added for earlier items.
            dataTable = new RetargetingListAssociationsDataTable();

            foreach (var item in adGroupRetargetingListValues)
            {
                // Null entries are only logged and skipped; every other problem aborts the whole
                // conversion.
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
                if (item.adGroupRetargetingList == null)
                {
                    Common.Logger.Log.Error("adGroupRetargetingListが空です");
                    return ResultCode.Error;
                }

                var list = item.adGroupRetargetingList;

                RetargetingListAssociationsRow row = dataTable.NewRetargetingListAssociationsRow();
                row.accountId = list.accountId;
                row.campaignId = list.campaignId;
                row.adGroupId = list.adGroupId;
                row.targetListId = list.criterionTargetList.targetListId;
                row.componentType = (int)DTO.ComponentType.ADGROUP;
                // An excluded type that is missing from the table throws KeyNotFoundException.
                row.excluded = dicExcludedType[list.excludedType];
                if (list.bidMultiplierSpecified)
                {
                    // Stores the multiplier as a whole-percent offset from 1, so 1.25 becomes
                    // (1.25 - 1) * 100 = 25 and 0.8 becomes -20. When the multiplier is not
                    // specified, the column stays unset.
                    row.bidMultiplier = (int)Math.Round((list.bidMultiplier - 1d) * 100d);
                }
                // A track id of 0 is treated like an absent one and leaves the column null.
                if (list.criterionTargetList.retargetingTrackIdSpecified && list.criterionTargetList.retargetingTrackId != 0)
                {
                    row.retargetingTrackId = list.criterionTargetList.retargetingTrackId;
                }
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                row.shape = (int)Shape.none;
                row.status = (int)DTO.ComponentStatus.NORMAL;
                row.reflectedDate = null;

                dataTable.AddRetargetingListAssociationsRow(row);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// AccountDbの広告グループリターゲティングリストデータから、書き出し定義に変換する
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="targetList"></param>
        /// <returns></returns>
        public static ResultCode Repack(RetargetingListAssociationsDataTable dataTable, out List<AdGroupRetargetingList> targetList)
        {
            var res = ResultCode.Success;
            targetList = new List<AdGroupRetargetingList>();

            // Rows are converted one for one, in table order, with no check of status or
            // componentType.
            foreach (RetargetingListAssociationsRow row in dataTable.Rows)
            {
                var criterionTargetList = new CriterionTargetList();
                criterionTargetList.targetListId = row.targetListId;
                // A null track id is not sent.
                criterionTargetList.retargetingTrackId = row.IsretargetingTrackIdNull() ? 0 : row.retargetingTrackId;
                criterionTargetList.retargetingTrackIdSpecified = !row.IsretargetingTrackIdNull();

                var campaignRetargetingList = new AdGroupRetargetingList()
                {
                    accountId = row.accountId,
                    accountIdSpecified = true,
                    campaignId = row.campaignId,
                    adGroupId = row.adGroupId,
                    criterionTargetList = criterionTargetList,
                };
                if (row.IsexcludedNull())
                {
                    // With no stored excluded value, neither the excluded type nor the bid
                    // multiplier is marked as specified.
                    campaignRetargetingList.excludedTypeSpecified = false;
                }
                else
                {
                    // Reverse lookup by stored code. If no code matches, FirstOrDefault yields a
                    // default pair, so the type falls back to the enum's default value.
                    campaignRetargetingList.excludedType = dicExcludedType.Where(p => p.Value == row.excluded).FirstOrDefault().Key;
                    campaignRetargetingList.excludedTypeSpecified = true;
                    // Only the user-interest type carries a multiplier. A null multiplier becomes
                    // 1.0, and a stored 25 becomes round(25 / 100 + 1, 2) = 1.25, undoing the
                    // download conversion.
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
