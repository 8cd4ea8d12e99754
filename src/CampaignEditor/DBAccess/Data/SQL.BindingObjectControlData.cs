/*
 * Lists the quick-link or call-extension feed items of one account and marks each one that has a
 * live association with the given campaign or ad group, adding one row per result to the caller's
 * grid table. The SQL text is built by concatenation: quiqkLinkFlg picks the placeholder type, and
 * campFlg picks whether the left join matches campaign-level or ad-group-level associations. Each
 * reader row is converted field by field. Nullable columns are guarded, dates are given slashes,
 * and a missing association ID becomes long.MinValue. Failures are logged and returned as
 * ResultCode.Error, and the shared connection field is disposed on every path.
 */
using System;
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// QuickLink/通話フォーム用のデータを取得する
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignId">キャンペーンID</param>
        /// <param name="adGroupId">広告グループID</param>
        /// <param name="gridSelectViewDT">フォーム Grid用 DataTable</param>
        /// <returns></returns>
        public ResultCode GetSetFormQuickLinkTelViewData(
            long accountId,
            long campaignId,
            long adGroupId,
            ref GridDataSet.SetFormQuickLinkTelViewDataTable gridSelectViewDT,
            bool campFlg,
            bool quiqkLinkFlg)
        {
            Logger.Log.Debug("【DB start】 GetSetFormQuickLinkTelViewData()");
            try
            {
                // ソートされたデータを取得する
                connection = CreateConnection(accountId);
                // connection is the class-level field. It is opened here for the account's own
                // database and disposed in the finally block, so it is not left open after the
                // call.
                connection.Open();

                using (var command = connection.CreateCommand())
                {
                    // The same placeholder condition is used twice. In the join it limits
                    // associations to the same kind, and in the WHERE clause it limits the feed
                    // items, so items and links of the other kind never appear.
                    string placeholder = string.Empty;
                    if (quiqkLinkFlg)
                    {
                        placeholder = "placeholderType = " + PlaceholderType.QUICKLINK.ToString("d");
                    }
                    else
                    {
                        placeholder = "placeholderType = " + PlaceholderType.CALLEXTENSION.ToString("d");
                    }
                    // Each fragment keeps its leading tab or space so that the joined keywords and
                    // column names stay separated.
                    string sSQL = "	";
                    sSQL = sSQL + "	";
                    sSQL = sSQL + "	SELECT   ";
                    sSQL = sSQL + "		feedItem.id ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.accountId ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.feedAttributeTextValue ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.feedAttributeUrlValue ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.feedAttributePhoneValue ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.devicePreference ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.status ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.feedItemId ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "	";
                    sSQL = sSQL + "		feedItem.startDate ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.endDate ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "		feedItem.scheduling ";
                    sSQL = sSQL + ", ";
                    sSQL = sSQL + "	";
                    // Because the join is a LEFT JOIN, every feed item that passes the WHERE
                    // clause is returned. selector is 1 only when a matching association row
                    // exists. For example, an item linked to the campaign gives selector 1 and
                    // that campaignId, while an unlinked item gives selector 0 and a NULL
                    // campaignId.
                    if (campFlg)
                    {
                        sSQL = sSQL + "	";
                        sSQL = sSQL + "		CASE WHEN camFeed.feedItemId IS NULL then 0";
                        sSQL = sSQL + "		ELSE 1";
                        sSQL = sSQL + "		END AS selector";
                        sSQL = sSQL + "	";
                        sSQL = sSQL + ", ";
                        sSQL = sSQL + "	";
                        sSQL = sSQL + "	camFeed.campaignId AS campaignId ";
                        sSQL = sSQL + "	";
                        sSQL = sSQL + "		FROM FeedItemEntities  feedItem";
                        sSQL = sSQL + "		LEFT JOIN FeedAssociations camFeed";
                        sSQL = sSQL + "		ON feedItem.feedItemId = camFeed.feedItemId";
                        sSQL = sSQL + "		AND feedItem.accountId = camFeed.accountId";
                        sSQL = sSQL + "		AND camFeed.campaignId = " + campaignId.ToString();
                        // Associations whose shape is DELETE are excluded in the ON clause rather
                        // than in WHERE. An item whose only link is deleted therefore still
                        // appears, with selector 0.
                        sSQL = sSQL + "	AND camFeed.shape <> " + (int)ProcessType.DELETE;
                        sSQL = sSQL + "	AND camFeed.componentType = " + ((int)ComponentType.Campaign).ToString();
                        sSQL = sSQL + "	AND camFeed." + placeholder + "";
                    }
                    else
                    {
                        sSQL = sSQL + "	";
                        sSQL = sSQL + "		CASE WHEN adFeed.feedItemId IS NULL then 0";
                        sSQL = sSQL + "		ELSE 1";
                        sSQL = sSQL + "		END AS selector";
                        sSQL = sSQL + "	";
                        sSQL = sSQL + ", ";
                        sSQL = sSQL + "	";
                        sSQL = sSQL + "	adFeed.campaignId AS campaignId ";
                        // adGroupId is selected only in this branch, and the reader reads it only
                        // when campFlg is false.
                        sSQL = sSQL + ",";
                        sSQL = sSQL + "		adFeed.adGroupId AS adGroupId ";
                        sSQL = sSQL + "	";
                        sSQL = sSQL + "		FROM FeedItemEntities  feedItem";
                        sSQL = sSQL + "		LEFT JOIN FeedAssociations adFeed";
                        sSQL = sSQL + "		ON feedItem.feedItemId = adFeed.feedItemId";
                        sSQL = sSQL + "		AND feedItem.accountId = adFeed.accountId";
                        sSQL = sSQL + "		AND adFeed.campaignId = " + campaignId.ToString();
                        sSQL = sSQL + "		AND adFeed.adGroupId = " + adGroupId.ToString();
                        sSQL = sSQL + "	AND adFeed.shape <> " + (int)ProcessType.DELETE;
                        sSQL = sSQL + "	AND adFeed.componentType = " + ((int)ComponentType.AdGroup).ToString();
                        sSQL = sSQL + "	AND adFeed." + placeholder + "";
                    }
                    sSQL = sSQL + "	";
                    sSQL = sSQL + "	WHERE 	";
                    sSQL = sSQL + "	feedItem." + placeholder + "";
                    sSQL = sSQL + "	AND feedItem.accountId = " + accountId.ToString();
                    // approvalStatus is tested with a bitwise AND against the combined mask. A row
                    // passes when any of those bits is set, because SQLite treats a non-zero
                    // result as true.
                    sSQL += "     AND feedItem.approvalStatus & (" + 1 + "| " + 2 + "| " + 4 + "| " + 32 + ") ";
                    sSQL = sSQL + "	ORDER BY 	";
                    // The first sort key is the row id for items with a negative feedItemId and 0
                    // for all others. Non-negative items are therefore ordered by feedItemId
                    // alone. With positive ids, items -5 (id 9) and -2 (id 3) come after every
                    // non-negative item, in the order -2 then -5.
                    sSQL = sSQL + "	CASE WHEN feedItem.feedItemId < 0 THEN feedItem.id ELSE 0 END, feedItem.feedItemId";

                    command.CommandText = sSQL;

                    SQLiteDataReader sqlDataReader = command.ExecuteReader();
                    GridDataSet.SetFormQuickLinkTelViewRow newRow;
                    // When the query returns no rows, the table is left unchanged and the method
                    // still returns Success.
                    if (sqlDataReader.HasRows)
                    {
                        while (sqlDataReader.Read())
                        {
                            // 新規Row取得
                            newRow = gridSelectViewDT.NewSetFormQuickLinkTelViewRow();

                            // ﾁｪｯｸﾎﾞｯｸｽ（選択）
                            newRow.selector = (sqlDataReader.GetInt32(sqlDataReader.GetOrdinal("selector")) == 1) ? true : false;

                            // id
                            newRow.id = sqlDataReader.GetInt32(sqlDataReader.GetOrdinal("id"));

                            // feedItemId
                            newRow.feedItemId = sqlDataReader.GetInt32(sqlDataReader.GetOrdinal("feedItemId"));

                            // アカウントID
                            newRow.accountId = sqlDataReader.GetInt32(sqlDataReader.GetOrdinal("accountId"));

                            // 表示用ｸｲｯｸﾘﾝｸ見出し
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("feedAttributeTextValue")))
                            {
                                // The text, URL and phone columns are assigned only when the
                                // database value is not NULL. Otherwise the row's column is left
                                // as NewSetFormQuickLinkTelViewRow created it.
                                newRow.quickLinkText = sqlDataReader.GetString(sqlDataReader.GetOrdinal("feedAttributeTextValue"));
                            }

                            // ﾘﾝｸ先URL
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("feedAttributeUrlValue")))
                            {
                                newRow.quickLinkUrl = sqlDataReader.GetString(sqlDataReader.GetOrdinal("feedAttributeUrlValue"));
                            }

                            // 通話表示用番号
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("feedAttributePhoneValue")))
                            {
                                newRow.phoneNo = sqlDataReader.GetString(sqlDataReader.GetOrdinal("feedAttributePhoneValue"));
                            }

                            // 表示する端末
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("devicePreference")))
                            {
                                // The numeric device code is replaced by its display text, looked
                                // up in codeMaster under the FeedItemService.DevicePreference key.
                                // The grid therefore holds the label, not the code.
                                newRow.devicePreference = codeMaster.GetDisplayValue("FeedItemService.DevicePreference", sqlDataReader.GetInt32(sqlDataReader.GetOrdinal("devicePreference")));
                            }


                            // 申請中/反映済み/失効済みのいずれの場合にも、申請状態列は空欄
                            newRow.statusDisp = string.Empty;


                            // キャンペーンID
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("campaignId")))
                            {
                                newRow.campaignId = sqlDataReader.GetInt64(sqlDataReader.GetOrdinal("campaignId"));
                            }
                            else
                            {
                                // A NULL campaignId means the left join found no live association,
                                // and long.MinValue is stored to mark that case.
                                newRow.campaignId = long.MinValue;
                            }

                            // 広告グループID
                            if (!campFlg && !sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("adGroupId")))
                            {
                                // In campaign mode the result has no adGroupId column. The campFlg
                                // test must stay first so that the short-circuit && keeps
                                // GetOrdinal from being asked for a missing column, which would
                                // throw.
                                newRow.adGroupId = sqlDataReader.GetInt64(sqlDataReader.GetOrdinal("adGroupId"));
                            }
                            else
                            {
                                newRow.adGroupId = long.MinValue;
                            }

                            // 掲載開始日
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("startDate")))
                            {
                                if (sqlDataReader.GetString(sqlDataReader.GetOrdinal("startDate")).IndexOf("/") < 0)
                                {
                                    // A value with no slash gets one after the fourth character
                                    // and one after the sixth original character. For example,
                                    // 12345678 becomes 1234/5678 and then 1234/56/78. The value
                                    // needs at least six characters, or Insert throws and the
                                    // whole call returns Error.
                                    newRow.startDate = sqlDataReader.GetString(sqlDataReader.GetOrdinal("startDate")).Insert(4, "/").Insert(7, "/");
                                }
                                else
                                {
                                    newRow.startDate = sqlDataReader.GetString(sqlDataReader.GetOrdinal("startDate"));
                                }
                            }
                            else
                            {
                                // A NULL date goes through the typed row's null setter instead of
                                // a sentinel string.
                                newRow.SetstartDateNull();
                            }

                            // 掲載終了日
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("endDate")))
                            {
                                if (sqlDataReader.GetString(sqlDataReader.GetOrdinal("endDate")).IndexOf("/") < 0)
                                {
                                    newRow.endDate = sqlDataReader.GetString(sqlDataReader.GetOrdinal("endDate")).Insert(4, "/").Insert(7, "/");
                                }
                                else
                                {
                                    newRow.endDate = sqlDataReader.GetString(sqlDataReader.GetOrdinal("endDate"));
                                }
                            }
                            else
                            {
                                newRow.SetendDateNull();
                            }
                            if (!sqlDataReader.IsDBNull(sqlDataReader.GetOrdinal("scheduling")))
                            {
                                // scheduling is copied as raw text with no reformatting.
                                newRow.scheduling = sqlDataReader.GetString(sqlDataReader.GetOrdinal("scheduling"));
                            }
                            // Rows are added to the caller's table one at a time. If an exception
                            // happens partway through, the rows already added stay in the table
                            // even though Error is returned.
                            gridSelectViewDT.Rows.Add(newRow);
                        }
                        sqlDataReader.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error(string.Empty, e);
                // Any failure, including a conversion error on a single row, stops the whole read.
                // The end-of-method debug log is then skipped.
                return ResultCode.Error;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 GetSetFormQuickLinkTelViewData()");
            return ResultCode.Success;
        }
    }
}
