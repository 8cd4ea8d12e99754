/*
 * Converts between the service's SharedCriterionValues/SharedCriterion types and the
 * SharedCriterionEntities table of AccountDbDataSet. These are the keyword entries of a shared
 * list. Both directions translate the keyword match type through dicKeywordMatchType: the enum is
 * stored in the table as an int. The first Repack validates each downloaded entry before adding a
 * row, and the second rebuilds service objects from stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.LanlaDor.SharedCriterionService;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// SharedCriterionValuesクラスの操作を行う
    /// </summary>
    public static class RepackSharedCriterionValues
    {
        /// <summary>
        /// Value値をDataTable型に再構築する
        /// </summary>
        public static ResultCode Repack(SharedCriterionValues[] sharedCriterionValues, out AccountDbDataSet.SharedCriterionEntitiesDataTable dataTable)
        {
            dataTable = new AccountDbDataSet.SharedCriterionEntitiesDataTable();
            // The loop stops at the first entry that fails validation and returns Error. Rows
            // already added stay in dataTable.
            foreach (var value in sharedCriterionValues)
            {
                if (value == null)
                {
                    Logger.Log.Error("SharedCriterionValuesが空です");

                    return ResultCode.Error;
                }

                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operationSucceededがfalseです");

                    return ResultCode.Error;
                }

                if (value.error != null && value.error.Length != 0)
                {
                    Logger.Log.Error("個別エラーです");

                    return ResultCode.Error;
                }

                if (value.sharedCriterion == null)
                {
                    Logger.Log.Error("sharedCriterionが空です");

                    return ResultCode.Error;
                }

                var dataRow = dataTable.NewSharedCriterionEntitiesRow();
                var valueData = value.sharedCriterion;
                dataRow.accountId = valueData.accountId;
                dataRow.sharedListId = valueData.sharedListId;
                dataRow.criterionId = valueData.criterionId;
                dataRow.text = valueData.text;
                // The indexer maps EXACT to 1, PHRASE to 2 and BROAD to 4, and throws
                // KeyNotFoundException for any other match type. The static dictionary is
                // initialized before first use even though it is declared after the methods.
                dataRow.matchType = dicKeywordMatchType[valueData.matchType];
                // The download time is stored as local time text in yyyy/MM/dd HH:mm:ss form.
                dataRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // Fresh rows start as Blank shape and NORMAL status with no reflectedDate.
                dataRow.shape = (int)Shape.Blank;
                dataRow.status = (int)DTO.ComponentStatus.NORMAL;
                dataRow.reflectedDate = null;
                dataTable.AddSharedCriterionEntitiesRow(dataRow);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// DataTable型をValue型に再構築する
        /// </summary>
        public static ResultCode Repack(AccountDbDataSet.SharedCriterionEntitiesDataTable dataTable, out List<SharedCriterion> values)
        {
            values = new List<SharedCriterion>();
            foreach (AccountDbDataSet.SharedCriterionEntitiesRow dataRow in dataTable.Rows)
            {
                // matchType is found by searching the dictionary for a pair whose value equals the
                // stored int. A stored 2 becomes PHRASE. A value with no entry, such as 3, yields
                // the default pair, whose Key is the enum's zero value. matchTypeSpecified is
                // still set true. The three values in the dictionary are distinct, so any match is
                // unique.
                values.Add(new SharedCriterion
                {
                    accountId = dataRow.accountId,
                    accountIdSpecified = true,
                    sharedListId = dataRow.sharedListId,
                    sharedListIdSpecified = true,
                    criterionId = dataRow.criterionId,
                    criterionIdSpecified = true,
                    text = dataRow.text,
                    matchType = dicKeywordMatchType.FirstOrDefault(p => p.Value == dataRow.matchType).Key,
                    matchTypeSpecified = true
                });
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// KeywordMatchType種別（EXACT、PHRASE、BROAD）と数値との紐付け
        /// </summary>
        private static Dictionary<KeywordMatchType, int> dicKeywordMatchType = new Dictionary<KeywordMatchType, int>
        {
            {KeywordMatchType.EXACT, 1},
            {KeywordMatchType.PHRASE, 2},
            {KeywordMatchType.BROAD, 4}
        };
    }
}
