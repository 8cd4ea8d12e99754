/*
 * Converts campaign webpage data between the web service's types and rows of the account
 * database's page feed association table, in both directions. The forward Repack checks each
 * service result and stops at the first bad one. It writes each webpage as one row with up to
 * three condition slots. The reverse Repack rebuilds a CampaignWebpage for each row from whichever
 * slots are filled. Both directions share dicWebpageConditionType, which maps condition types to
 * the integer operand codes stored in the database.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.CampaignWebpageService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackCampaignWebpageValues
    {
        /// <summary>
        /// Maps each condition type to its stored operand code, for example SMARTPHONE is stored as
        /// 1. The reverse lookup in AddWebpageConditions searches the values, so every code must
        /// appear only once.
        /// </summary>
        static Dictionary<WebpageConditionType, int> dicWebpageConditionType = new Dictionary<WebpageConditionType, int>{
            {    WebpageConditionType.MOBILE, 0}
,
            {    WebpageConditionType.SMARTPHONE, 1}
,
            {    WebpageConditionType.PC, 2}
,
            {    WebpageConditionType.TABLET, 3}
,
            {    WebpageConditionType.DOCOMOSMARTPHONE, 4}
,
        };
        /// <summary>
        /// Returns Error at the first entry that is null, failed, has individual errors or lacks a
        /// webpage. Rows already added before that entry stay in dataTable.
        /// </summary>
        public static ResultCode Repack(CampaignEditor.LanlaDor.CampaignWebpageService.CampaignWebpageValues[] campaignWebpageValues, out AccountDbDataSet.PageFeedAssociationsDataTable dataTable)
        {
            dataTable = new AccountDbDataSet.PageFeedAssociationsDataTable();

            foreach (var d in campaignWebpageValues)
            {


                if (d == null)
                {
                    Logger.Log.Error("CampaignWebpageValuesが空です");
                    return ResultCode.Error;
                }

                if (!d.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                if (d.error != null && 0 < d.error.Length)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (d.campaignWebpage == null)
                {
                    Logger.Log.Error("CampaignWebpageが空です");
                    return ResultCode.Error;
                }


                CampaignWebpage campaignWebpage = d.campaignWebpage;

                // componentType and excluded are written as fixed values of 1 for every row built
                // here.
                AccountDbDataSet.PageFeedAssociationsRow row = dataTable.NewPageFeedAssociationsRow();
                row.accountId = campaignWebpage.accountId;
                row.campaignId = campaignWebpage.campaignId;
                row.criterionId = campaignWebpage.webpage.targetId;
                row.componentType = 1;
                row.excluded = 1;

                // The row has only three operand/argument slots, so the counter picks slot 1, 2 or
                // 3 in the service's parameter order. A fourth condition makes the method return
                // Error.
                int countParameter = 1;
                foreach (WebpageCondition parameter in campaignWebpage.webpage.parameter)
                {
                    switch (countParameter)
                    {
                        case 1:
                            // The indexer throws KeyNotFoundException for a condition type missing
                            // from dicWebpageConditionType.
                            row.operand1 = dicWebpageConditionType[parameter.type];
                            row.argument1 = parameter.argument;
                            break;
                        case 2:
                            row.operand2 = dicWebpageConditionType[parameter.type];
                            row.argument2 = parameter.argument;
                            break;
                        case 3:
                            row.operand3 = dicWebpageConditionType[parameter.type];
                            row.argument3 = parameter.argument;
                            break;
                        default:
                            return ResultCode.Error;
                    }
                    countParameter++;
                }
                // A track id that is not specified, or is 0, leaves criterionTrackId unset on the
                // row.
                if (campaignWebpage.webpage.targetTrackIdSpecified && campaignWebpage.webpage.targetTrackId != 0)
                {
                    row.criterionTrackId = campaignWebpage.webpage.targetTrackId;
                }
                // In a custom format string, '/' and ':' are replaced by the current culture's
                // date and time separators, so the stored text depends on culture and uses local
                // time.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                row.shape = 0;
                row.status = 0;
                row.reflectedDate = null;
                dataTable.AddPageFeedAssociationsRow(row);
            }
            return ResultCode.Success;
        }
        /// <summary>
        /// No step changes result, so this method always returns Success. Slots are read in order 1
        /// to 3, and an empty operand slot is skipped. For example, a row with only operand1 and
        /// operand3 filled yields two conditions.
        /// </summary>
        public static ResultCode Repack(AccountDbDataSet.PageFeedAssociationsDataTable dataTable, out List<CampaignWebpage> campaignWebpages)

        {
            
            ResultCode result = ResultCode.Success;
            campaignWebpages = new List<CampaignWebpage>();
            foreach (AccountDbDataSet.PageFeedAssociationsRow row in dataTable.Rows)
            {
                CampaignWebpage campaignWebpage = new CampaignWebpage() { accountId = row.accountId, campaignId = row.campaignId, webpage = new Webpage() };
                campaignWebpage.webpage.targetId = row.criterionId;
                campaignWebpage.webpage.targetIdSpecified = true;

                List<WebpageCondition> parameter = new List<WebpageCondition>();

                if (!row.Isoperand1Null())
                {
                    parameter.Add(AddWebpageConditions(row.operand1, row.argument1, row.Isargument1Null()));
                }
                if (!row.Isoperand2Null())
                {
                    parameter.Add(AddWebpageConditions(row.operand2, row.argument2, row.Isargument2Null()));
                }
                if (!row.Isoperand3Null())
                {
                    parameter.Add(AddWebpageConditions(row.operand3, row.argument3, row.Isargument3Null()));
                }

                campaignWebpage.webpage.parameter = parameter.ToArray();
                campaignWebpages.Add(campaignWebpage);
            }
            return result;
        }
        #region Dictionary変換作成
        /// <summary>
        /// Finds the condition type whose code equals operand. For example, operand 2 gives PC. An
        /// unknown operand matches nothing, so FirstOrDefault returns a default pair and the type
        /// becomes the enum's default value. An argument column that is DB null becomes a null
        /// argument.
        /// </summary>
        static WebpageCondition AddWebpageConditions(int operand, string argument, bool isArgumentNull)
        {
            return new WebpageCondition
            {
                type = (WebpageConditionType)(dicWebpageConditionType.FirstOrDefault(p => p.Value == operand)).Key,
                typeSpecified = true,
                argument = isArgumentNull ? null : argument
            };
        }
        #endregion
    }
}
