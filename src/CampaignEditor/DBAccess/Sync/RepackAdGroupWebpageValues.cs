/*
 * Converts ad group webpage criteria in both directions between the API's AdGroupWebpageService
 * types and rows of the local PageFeedAssociations table. The first Repack checks each returned
 * value and spreads its webpage conditions over up to three operand/argument column pairs. The
 * second Repack rebuilds AdGroupWebpage objects from rows and turns those columns back into a
 * condition array through AddWebpageConditions. Three static dictionaries hold the enum-to-integer
 * codes stored in the database: the first Repack looks them up by key, and the other direction
 * searches them by value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using ZenriraAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    ///     AdGroupWebpageValues/Dataset (server -> client sync) conversion functions
    /// </summary>
    public static class RepackAdGroupWebpageValues
    {
        /// <summary>
        ///     Service->DB Dataset変換
        /// </summary>
        /// <param name="adGroupWebpageValues">API返却値</param>
        /// <param name="dataTable">変換先テーブル</param>
        /// <returns>Result</returns>
        public static ResultCode Repack (LanlaDor.AdGroupWebpageService.AdGroupWebpageValues[] adGroupWebpageValues
            , out AccountDbDataSet.PageFeedAssociationsDataTable dataTable)
        {
            // The table is assigned before any check, so on an Error return the caller still
            // receives it, holding every row added for the earlier entries.
            dataTable = new AccountDbDataSet.PageFeedAssociationsDataTable();

            foreach (var value in adGroupWebpageValues)
            {
                // One failing entry stops the whole conversion, and later entries are not
                // examined.
                if (value == null)
                {
                    Logger.Log.Error("AdGroupWebpageValuesが空です");
                    return ResultCode.Error;
                }
                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }
                if (value.error != null && value.error.Length != 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }
                if (value.adGroupWebpage == null)
                {
                    Logger.Log.Error("AdGroupWebpage");
                    return ResultCode.Error;
                }

                var data = value.adGroupWebpage;
                var row = dataTable.NewPageFeedAssociationsRow();

                row.accountId = data.accountId;
                row.campaignId = data.campaignId;
                row.adGroupId = data.adGroupId;
                row.criterionId = data.webpage.targetId;

                row.componentType = 2;
                // NEGATIVE is stored as 1 and INTERACTION as 0. An excludedType missing from
                // dicExcludedType makes the indexer throw KeyNotFoundException instead of
                // returning Error.
                row.excluded = dicExcludedType[data.excludedType];
                // userStatus is written only for non-NEGATIVE entries, so an excluded criterion
                // keeps whatever value the new row starts with. The lookup stores Active as 1 and
                // Paused as 2.
                if (data.excludedType != LanlaDor.AdGroupWebpageService.ExcludedType.NEGATIVE)
                {
                    row.userStatus = dicUserStatus[data.userStatus];
                }
                // When the bid is missing or its maxCpc is zero or less, the column is left as the
                // new row has it instead of being written.
                if (data.bid != null && data.bid.maxCpc > 0)
                {
                    row.maxCpc = data.bid.maxCpc;
                }

                // idx counts the conditions from 1 so that the first three land in
                // operand1/argument1 through operand3/argument3 in array order. For example, a
                // CUSTOM_STARTS_WITH condition in second place stores operand2 = 2.
                var idx = 1;
                foreach (var parameter in data.webpage.parameter)
                {
                    switch (idx)
                    {
                        case 1:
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
                        // A fourth condition returns Error without logging, unlike the other error
                        // paths.
                        default:
                            return ResultCode.Error;			// 3までの想定であり、4以上が渡された時点でエラーとする
                    }
                    idx++;
                }

                // The track id is copied only when it is flagged as specified and is nonzero, so 0
                // never reaches criterionTrackId.
                if (data.webpage.targetTrackIdSpecified && data.webpage.targetTrackId != 0)
                {
                    row.criterionTrackId = data.webpage.targetTrackId;
                }

                // dlDate is the local time of conversion, stored as text in yyyy/MM/dd HH:mm:ss
                // form, and does not come from the API.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

                row.shape = 0;
                row.status = 0;
                row.reflectedDate = null;	// SQLite<-DateTime例外対応

                dataTable.AddPageFeedAssociationsRow(row);
            }

            return ResultCode.Success;
        }

        /// <summary>
        ///     DB Dataset->Service変換
        /// </summary>
        /// <param name="dataTable">変換元テーブル</param>
        /// <param name="adGroupWebpages">変換後データ</param>
        /// <returns>ResultCode</returns>
        public static ResultCode Repack (AccountDbDataSet.PageFeedAssociationsDataTable dataTable
            , out List<LanlaDor.AdGroupWebpageService.AdGroupWebpage> adGroupWebpages)
        {
            // rs is never changed, so this direction always reports Success.
            var rs = ResultCode.Success;
            adGroupWebpages = new List<LanlaDor.AdGroupWebpageService.AdGroupWebpage>();

            // Each row yields one AdGroupWebpage, and no row is skipped or rejected.
            foreach (AccountDbDataSet.PageFeedAssociationsRow row in dataTable.Rows)
            {
                var data = new LanlaDor.AdGroupWebpageService.AdGroupWebpage
                {
                    accountId = row.accountId,
                    campaignId = row.campaignId,
                    adGroupId = row.adGroupId,
                    webpage = new LanlaDor.AdGroupWebpageService.Webpage(),
                    bid = new LanlaDor.AdGroupWebpageService.Bid()
                };

                data.webpage.targetId = row.criterionId;//NOT NULL
                data.webpage.targetIdSpecified = true;

                if (!row.IsexcludedNull())
                {
                    // This is a reverse lookup by stored code: 1 gives NEGATIVE and 0 gives
                    // INTERACTION. A code not in the dictionary makes FirstOrDefault return an
                    // empty pair, so the key becomes the default value of the ExcludedType enum.
                    data.excludedType = dicExcludedType.FirstOrDefault(p => p.Value == row.excluded).Key;
                    data.excludedTypeSpecified = true;
                }

                if (!row.IsmaxCpcNull())
                {
                    data.bid.maxCpc = row.maxCpc;
                }
                // maxCpcSpecified is set for every row, so when the column is null the bid carries
                // the maxCpc value a new Bid starts with.
                data.bid.maxCpcSpecified = true;

                // A null userStatus column leaves userStatusSpecified false, so the field is
                // marked as not given.
                if (!row.IsuserStatusNull())
                {
                    data.userStatus = dicUserStatus.FirstOrDefault(p => p.Value == row.userStatus).Key;
                    data.userStatusSpecified = true;
                }
                else
                {
                    data.userStatusSpecified = false;
                }

                // Operands are checked in order 1 to 3 and only non-null ones are added. So a null
                // operand1 with a set operand2 yields a one-element array whose first condition
                // comes from operand2.
                var webpageConditions = new List<LanlaDor.AdGroupWebpageService.WebpageCondition>();
                if (!row.Isoperand1Null())
                {
                    // A null argument is passed as an empty string with the flag set to true, and
                    // AddWebpageConditions turns it back into null.
                    webpageConditions.Add(AddWebpageConditions(
                        row.operand1,
                        row.Isargument1Null()?string.Empty:row.argument1,
                        row.Isargument1Null()));
                }

                if (!row.Isoperand2Null())
                {
                    webpageConditions.Add(AddWebpageConditions(
                        row.operand2,
                        row.Isargument2Null()?string.Empty:row.argument2,
                        row.Isargument2Null()));
                }

                if (!row.Isoperand3Null())
                {
                    webpageConditions.Add(AddWebpageConditions(
                        row.operand3,
                        row.Isargument3Null()?string.Empty:row.argument3,
                        row.Isargument3Null()));
                }

                data.webpage.parameter = webpageConditions.ToArray();
                adGroupWebpages.Add(data);
            }

            return rs;
        }

        /// <summary>
        ///     WebpageConditionタイプのセットを返却する
        /// </summary>
        /// <param name="operand">SQLite上のWebpageConditionタイプ値</param>
        /// <param name="argument">WebpageCondition文字列</param>
        /// <param name="argumentIsNull">argumentがSQLiteデータベース上でnullかどうかを示す値</param>
        private static LanlaDor.AdGroupWebpageService.WebpageCondition AddWebpageConditions (int operand, string argument, bool argumentIsNull)
        {
            // The type is found by searching dicWebpageConditionType for the stored code; for
            // example, 4 gives NOT__CUSTOM_EQUALS. An unknown code gives the enum's default value.
            // The argument is null whenever argumentIsNull is true, whatever string was passed.
            return new LanlaDor.AdGroupWebpageService.WebpageCondition
            {
                type = dicWebpageConditionType.FirstOrDefault(p => p.Value == operand).Key,
                typeSpecified = true,
                argument = argumentIsNull ? null : argument
            };
        }

        /// <summary>
        ///     webpageCondition用　ディクショナリ
        /// </summary>
        private static Dictionary<LanlaDor.AdGroupWebpageService.WebpageConditionType, int> dicWebpageConditionType
            = new Dictionary<LanlaDor.AdGroupWebpageService.WebpageConditionType, int>
            {
                {LanlaDor.AdGroupWebpageService.WebpageConditionType.CUSTOM_EQUALS,0},
                {LanlaDor.AdGroupWebpageService.WebpageConditionType.CUSTOM_CONTAINS,1},
                {LanlaDor.AdGroupWebpageService.WebpageConditionType.CUSTOM_STARTS_WITH,2},
                {LanlaDor.AdGroupWebpageService.WebpageConditionType.CUSTOM_ENDS_WITH,3},
                {LanlaDor.AdGroupWebpageService.WebpageConditionType.NOT__CUSTOM_EQUALS,4}
            };

        /// <summary>
        ///     ExcludedType用　ディクショナリ
        /// </summary>
        private static Dictionary<LanlaDor.AdGroupWebpageService.ExcludedType, int> dicExcludedType
            = new Dictionary<LanlaDor.AdGroupWebpageService.ExcludedType, int>
            {
                {LanlaDor.AdGroupWebpageService.ExcludedType.NEGATIVE,1},
                {LanlaDor.AdGroupWebpageService.ExcludedType.INTERACTION,0}
            };

        /// <summary>
        ///     UserStatus用　ディクショナリ
        /// </summary>
        private static Dictionary<LanlaDor.AdGroupWebpageService.UserStatus, int> dicUserStatus
            = new Dictionary<LanlaDor.AdGroupWebpageService.UserStatus, int>
            {
                {LanlaDor.AdGroupWebpageService.UserStatus.Active,1},
                {LanlaDor.AdGroupWebpageService.UserStatus.Paused,2}
            };
    }
}
