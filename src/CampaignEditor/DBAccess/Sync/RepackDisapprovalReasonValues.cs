/*
 * Converts an array of disapproval-reason results into rows of a new disapproval reasons data
 * table and reports success or error through a result code. Array elements are taken in order, and
 * each one becomes one row stamped with the caller's ID and the current local time.
 */
using CampaignEditor.LanlaDor.DictionaryService;
using static CampaignEditor.DBAccess.Common.Logger;
using System;
using System.Collections.Generic;
using static CampaignEditor.DBAccess.StaticDbDataSet;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess;
using ResultCode = CampaignEditor.DBAccess.Common.ResultCode;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// 不承認理由リスト
    /// </summary>
    public static class RepackDisapprovalReasonValues
    {
        /// <summary>
        /// 不承認理由を格納する配列の要素数は２で固定になっており、lang="JA"の要素が最初にくるようになっている
        /// </summary>
        /// <param name="disapprovalReasonValues">lang="JA"の要素が最初にくる</param>
        public static ResultCode Repack(string bizId, DisapprovalReasonValues[] disapprovalReasonValues, out DisapprovalReasonsDataTable dataTable)
        {
            // The out table is created before any check, so the caller gets a table even on an
            // error return, holding whatever rows were added before it.
            dataTable = new StaticDbDataSet.DisapprovalReasonsDataTable();
            for (int i = 0, iLen = disapprovalReasonValues.Length; i < iLen; i++)
            {
                DisapprovalReasonValues drv = disapprovalReasonValues[i];
                // Null elements are logged and skipped without stopping the loop.
                if (drv == null)
                {
                    Log.Error($"{nameof(DisapprovalReasonValues)}が空です");
                    continue;
                }

                // A failed operation or any item-level error stops at once with Error, and later
                // elements are not read.
                if(drv.operationSucceeded == false)
                {
                    Log.Error($"operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                if(drv.error != null && drv.error.Length > 0)
                {
                    Log.Error($"個別エラーです");
                    return ResultCode.Error;
                }
                var dataRow = dataTable.NewDisapprovalReasonsRow();
                var disapprovalReason = drv.disapprovalReason;
                dataRow.disapprovalReasonCode = disapprovalReason.disapprovalReasonCode;
                // The lang value is mapped to a culture string through the dictionary below; a
                // lang with no entry makes the dictionary indexer throw KeyNotFoundException.
                dataRow.culture = dicDisapprovalReasonLang[disapprovalReason.lang];
                dataRow.title = disapprovalReason.title;
                dataRow.description = disapprovalReason.description;
                dataRow.recommendation = disapprovalReason.recommendation;
                // The sort order is the array index, so skipped null elements leave gaps: if index
                // 0 is null, the first row gets sortOrder 1.
                dataRow.sortOrder = (long)i;
                dataRow.updateUser = bizId;
                // The stamp is local time formatted as text, for example 2024/01/05 09:03:07.
                dataRow.updateDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                dataTable.AddDisapprovalReasonsRow(dataRow);
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// Only EN and JA have entries.
        /// </summary>
        static Dictionary<DictionaryLang, string> dicDisapprovalReasonLang = new Dictionary<DictionaryLang, string>
        {
            { DictionaryLang.EN, "en-US" }
            , { DictionaryLang.JA, "ja-JP" }
        };
    }
}
