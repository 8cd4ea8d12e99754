/*
 * Converts campaign criteria in both directions between the web service's
 * CampaignCriterionValues/CampaignCriterion objects and rows of the local
 * CampaignCriterionEntitiesDataTable. The download overload checks each returned value and stops
 * with ResultCode.Error at the first bad one. Otherwise it turns each criterion into a row,
 * storing its enums as integers. The upload overload turns rows back into CampaignCriterion
 * objects. Both overloads share the two private dictionaries: they are read forward when storing
 * and searched by value when rebuilding, so the same integer codes are used in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;

using Serilog;

using CampaignEditor.DBAccess.Common;

using CampaignEditor.LanlaDor.CampaignCriterionService;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackCampaignCriterionValues
    {
        /// <summary>
        /// キャンペーン関連付けの返戻値をRepackする
        /// </summary>
        /// <param name="bizId">BizLogicId</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignCriterionValues">返戻値</param>
        /// <param name="dataTable">再パックしたデータ</param>
        public static ResultCode Repack(string bizId, long accountId, CampaignCriterionValues[] campaignCriterionValues, out AccountDbDataSet.CampaignCriterionEntitiesDataTable dataTable)
        {
            // The table is created before any check, so on an early Error return the out table
            // still holds the rows already added for earlier values.
            dataTable = new AccountDbDataSet.CampaignCriterionEntitiesDataTable();

            // The array itself must not be null. Each element is checked in turn, and the first
            // failing check ends the whole method.
            foreach (CampaignCriterionValues CampaignCriterionValues in campaignCriterionValues)
            {
                // nullチェック
                if (CampaignCriterionValues == null)
                {
                    Logger.Log.Error("CampaignCriterionValuesが空です");
                    return ResultCode.Error;
                }

                // operationSucceededチェック
                if (CampaignCriterionValues.operationSucceeded == false)
                {
                    Logger.Log.Error("operationSucceededがfalseです");
                    return ResultCode.Error;
                }

                // 個別エラーチェック
                if ((CampaignCriterionValues.error != null) && (CampaignCriterionValues.error.Length != 0))
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                // Without a campaignCriterion there is nothing to copy, so this is treated as an
                // error like the checks above.
                if (CampaignCriterionValues.campaignCriterion == null)
                {
                    Logger.Log.Error("CampaignCriterionが空です");
                    return ResultCode.Error;
                }

                AccountDbDataSet.CampaignCriterionEntitiesRow row = dataTable.NewCampaignCriterionEntitiesRow();

                row.accountId = CampaignCriterionValues.campaignCriterion.accountId;
                row.campaignId = CampaignCriterionValues.campaignCriterion.campaignId;
                row.criterionId = CampaignCriterionValues.campaignCriterion.criterion.criterionId;
                // Only TARGET is in the dictionary, so it is stored as 1, and any other use throws
                // KeyNotFoundException here.
                row.criterionUse = dicCriterionUse[CampaignCriterionValues.campaignCriterion.criterionUse];
                // From here the criterion is read as a Keyword, and a criterion of another type
                // makes this cast throw InvalidCastException. Null and empty text both become an
                // empty string, so the row never holds null text.
                if (!string.IsNullOrEmpty(((Keyword)CampaignCriterionValues.campaignCriterion.criterion).text)) 
                {
                	row.text = ((Keyword)CampaignCriterionValues.campaignCriterion.criterion).text;
                } else
                {
                	row.text = string.Empty;
                }
                // Match types are stored as 1, 2 and 4 for Exact, Phrase and Broad; for example, a
                // Phrase keyword is saved with matchtype 2.
                row.matchtype = dicKeywordMatchType[((Keyword)CampaignCriterionValues.campaignCriterion.criterion).matchType];
                // The download time is recorded as local time, formatted as text with the year
                // first.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // New rows start with shape and status 0 and no reflected date.
                row.shape = 0;
                row.status = 0;
                row.reflectedDate = null;

                dataTable.AddCampaignCriterionEntitiesRow(row);

            }
            return ResultCode.Success;
        }


        /// <summary>
        ///キャンペーン関連付けセットをアップロード用にRepackする
        /// </summary>
        /// <param name="dataTable">アップロード元データ</param>
        /// <param name="criterions">再パックしたデータ</param>
        public static ResultCode Repack(AccountDbDataSet.CampaignCriterionEntitiesDataTable dataTable, out List<CampaignCriterion> criterions)
        {
            ResultCode returnResult = ResultCode.Success;

            criterions = new List<CampaignCriterion>();

            // Every row is converted, whatever its shape or status value.
            foreach (AccountDbDataSet.CampaignCriterionEntitiesRow row in dataTable.Rows)
            {
                // criterionUse is found by searching the dictionary for the stored number: 1 gives
                // TARGET. A number not in the dictionary yields a default KeyValuePair, whose Key
                // is the enum's default value, and no exception is thrown.
                CampaignCriterion criterion = new CampaignCriterion()
                {
                    accountId = row.accountId,
                    campaignId = row.campaignId,
                    criterionUse = dicCriterionUse.Where(p => p.Value == row.criterionUse).FirstOrDefault().Key
                };

                // A Keyword is always built and typed as CriterionType.Keyword, matching the
                // download side, which reads every criterion as a Keyword.
                criterion.criterion = new Keyword()
                {
                    criterionId = row.criterionId,
                    type = CriterionType.Keyword,
                };

                // A null or empty stored text is sent as an empty string, never as null.
                if (!row.IstextNull() && !String.IsNullOrEmpty(row.text))
                {
                    ((Keyword)criterion.criterion).text = row.text;
                }
                else
                {
                    ((Keyword)criterion.criterion).text = String.Empty;
                }

                // A null match type is skipped, which leaves matchType at its default. Otherwise 4
                // maps back to Broad, and an unknown number falls back to the default value as
                // above.
                if (!row.IsmatchtypeNull())
                {
                    ((Keyword)criterion.criterion).matchType = dicKeywordMatchType.Where(p => p.Value == row.matchtype).FirstOrDefault().Key;
                }
                criterions.Add(criterion);
            }
            // Nothing in the loop changes the result, so this overload returns Success whenever it
            // returns normally.
            return returnResult;
        }

        /// <summary> キャンペーン対象タイプ辞書</summary>
        private static Dictionary<CampaignCriterionUse, int> dicCriterionUse = new Dictionary<CampaignCriterionUse, int>
        {
            {CampaignCriterionUse.TARGET, 1 },
        };

        /// <summary> マッチタイプ辞書</summary>
        private static Dictionary<KeywordMatchType, int> dicKeywordMatchType = new Dictionary<KeywordMatchType, int>
        {
            {KeywordMatchType.Exact, 1},
            {KeywordMatchType.Phrase, 2},
            {KeywordMatchType.Broad, 4},
        };
    }
}
