/*
 * Applies the per-item results of remote mutate calls to the account's local SQLite database for
 * five kinds of entity: retargeting lists, ad-group retargeting associations, campaign retargeting
 * associations, feed folders and feed-item ad customizers. Each public method opens a connection
 * for this.accountId, starts one transaction and prepares commands that are reused for every item.
 * It then walks the returned values alongside idData by position. A result without errors has its
 * data repacked into a table row and written. An erroneous result instead gets an
 * error-information record and a failed flag on its local row. Nothing is committed until every
 * item has been handled; any exception is logged and reported as ERROR_IN_DATABASE.
 * ReplaceAttribute and ReplaceColName rewrite error keys into column-style names.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.Multithread.Common;
using CampaignEditor.LanlaDor.RetargetingListService;
using CampaignEditor.LanlaDor.AdGroupRetargetingListService;
using CampaignEditor.LanlaDor.CampaignRetargetingListService;
using CampaignEditor.LanlaDor.FeedFolderService;
using CampaignEditor.LanlaDor.FeedItemService;
using CampaignEditor.DBAccess.Data;
using System.Text.RegularExpressions;
using CampaignEditor.DBAccess.DTO;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// リターゲティングリストを更新する
        /// </summary>
        public ResultCode MutateRetargetingListWithLynksAPISyncResult(TargetingList[] targetingList, RetargetingListValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                // A fresh connection is created per call for the account held by this instance, so
                // each call is independent of any other open connection.
                using (var cn = SSDbConnection.CreateConnection(this.accountId))
                {
                    cn.Open();
                    // All items share one transaction: if anything throws before the commit, the
                    // transaction is disposed uncommitted and none of the successful writes or
                    // error records from this call are kept.
                    using (var tr = cn.BeginTransaction())
                    using (var cmd = CreateCommandInsertRetargetingList(cn, shape == EntityShape.ADD))
                    using (var commandIsFailed = CreateCommandFailed(cn, "RetargetingListEntities"))
                    using (var commandErrorInfo = CreateCommandErrorInformation(cn))
                    {
                        // The index is carried with each value because idData is matched to values
                        // by position; idData must hold at least as many entries as values, or
                        // indexing throws and the whole call returns ERROR_IN_DATABASE.
                        foreach (var item in values.Select((value, index) => new { value, index }))
                        {
                            var id = idData[item.index];

                            // LynksAPIからのリターン値がエラーでないか
                            if (item.value.error == null || item.value.error.Length == 0)
                            {
                                // LynksAPIのリターン値をviewの形にRepackして取得
                                RepackRetargetingListValues.Repack(new RetargetingListValues[] { item.value }, out AccountDbDataSet.RetargetingListEntitiesDataTable v);
                                // Repack receives a one-element array, so the single converted row
                                // is read as v[0]; an empty result table would throw here and
                                // abort the call.
                                var r = v[0];
                                // Only columns that have a parameter named "@" plus the column
                                // name are copied, so the prepared command decides which repacked
                                // fields reach the database and extra columns are ignored.
                                foreach (DataColumn c in v.Columns)
                                {
                                    var key = "@" + c.ColumnName;
                                    if (cmd.Parameters.Contains(key))
                                    {
                                        cmd.Parameters[key].Value = r[c];
                                    }
                                }
                                // These two parameters are set after the column loop, so they
                                // override any value the loop wrote to a parameter of the same
                                // name; the previous list id and the local row id come from
                                // idData, not from the API result.
                                cmd.Parameters["@beforeTargetListId"].Value = id.TargetListID;
                                cmd.Parameters["@id"].Value = id.RowID;
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // ErrorSetting turns the returned error array into a key and a
                                // message, using the service and operation label passed here.
                                ErrorSetting(item.value.error, "RetargetingListService,MUTATE", out string keyValue, out string message);
                                SetErrorInformationParameter(commandErrorInfo.Parameters, id, ComponentType.RETARGETING_LIST, keyValue, message);
                                // The error record is written through the same connection and
                                // transaction as the data rows, so it is committed or discarded
                                // together with them.
                                commandErrorInfo.ExecuteNonQuery();

                                // The failed flag is keyed by the local row id, so the row itself
                                // is kept and only marked.
                                commandIsFailed.Parameters["@id"].Value = id.RowID;
                                commandIsFailed.ExecuteNonQuery();
                            }
                        }
                        // Commit happens once, after the last item; items processed earlier in the
                        // loop are not visible to other connections until this point.
                        tr.Commit();
                    }
                }

                return ResultCode.SUCCESS;
            }
            catch (Exception e)
            {
                Logger.Log.Error("MutateRetargetingListWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.ERROR_IN_DATABASE;
            }
        }

        /// <summary>
        /// Turns an indexed path such as "feedAttribute[0]/value" into "value1": the trailing name
        /// is kept and the zero-based index becomes one-based. The pattern is anchored only at the
        /// end and ignores case, so any prefix before the indexed segment is dropped. A key that
        /// does not match is left unchanged.
        /// </summary>
        private void ReplaceAttribute(ref string colName)
        {
            var match = Regex.Match(colName, "[a-zA-Z]+\\[(?<index>[0-9]+)\\]/(?<column>[a-zA-Z]+)$", RegexOptions.IgnoreCase);
            if (match.Success)
            {
                // Adding 1 makes index 0 map to suffix 1, in line with the 1-based columnNo and
                // the @feedAttributeId1 to @feedAttributeId20 parameters used for feed folders.
                colName = $"{match.Groups["column"].Value}{Convert.ToInt32(match.Groups["index"].Value) + 1}";
            }
        }

        /// <summary>
        /// 一括アップロードとLynksAPIの項目名の差異を吸収する
        /// </summary>
        private void ReplaceColName(ref string colName, ComponentType componentType)
        {
            // The switch tests the key returned by getErrorRequestKey rather than colName itself,
            // and each matching case replaces the whole colName with the mapped name.
            var requestKey = getErrorRequestKey(colName);

            switch (requestKey)
            {
                // "type" has no single counterpart, so the caller's component type chooses it:
                // CAMPAIGN gives "campaignName" and every other type gives "adGroupName".
                case "type":
                    colName = componentType == ComponentType.CAMPAIGN ? "campaignName" : "adGroupName";
                    break;

                // This case keeps the name "maxCpc" but still replaces the full original colName
                // with just that key.
                case "maxCpc":
                    colName = "maxCpc";
                    break;

                case "targetId":
                    colName = "criterionId";
                    break;

                case "feedFolderName":
                    colName = "pageFeedName";
                    break;

                case "feedFolderId":
                    colName = "pageFeedId";
                    break;

                // The plain and the first-element forms of the folder id list both map to the same
                // column name.
                case "feedFolderIds":
                case "feedFolderIds[0]":
                    colName = "pageFeedIds";
                    break;

                case "domain":
                    colName = "representativeUrl";
                    // Any key not listed above leaves colName exactly as it was passed in.
                    break;
            }
        }

        /// <summary>
        /// 広告グループリターゲティングリストを更新する
        /// </summary>
        public ResultCode MutateAdGroupRetargetingListWithLynksAPISyncResult(AdGroupRetargetingList[] targetingList, AdGroupRetargetingListValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var cn = SSDbConnection.CreateConnection(this.accountId))
                {
                    cn.Open();
                    using (var tr = cn.BeginTransaction())
                    using (var cmd = CreateCommandMutateRetargetingListAssociations(cn, shape))
                    using (var commandIsFailed = CreateCommandFailed(cn, "RetargetingListAssociations"))
                    using (var commandErrorInfo = CreateCommandErrorInformation(cn))
                    {
                        // Values and idData are paired by position here in the same way as in the
                        // retargeting-list method.
                        foreach (var item in values.Select((value, index) => new { value, index }))
                        {
                            var id = idData[item.index];

                            // LynksAPIからのリターン値がエラーでないか
                            if (item.value.error == null || item.value.error.Length == 0)
                            {
                                // LynksAPIのリターン値をviewの形にRepackして取得
                                RepackAdGroupRetargetingListValues.Repack(new AdGroupRetargetingListValues[] { item.value }, out AccountDbDataSet.RetargetingListAssociationsDataTable v);
                                var r = v[0];
                                foreach (DataColumn c in v.Columns)
                                {
                                    var key = "@" + c.ColumnName;
                                    if (cmd.Parameters.Contains(key))
                                    {
                                        cmd.Parameters[key].Value = r[c];
                                    }
                                }

                                // The reflected timestamp is written only when the operation is
                                // not a removal; it is local time formatted as "yyyy/MM/dd
                                // HH:mm:ss".
                                if (shape != EntityShape.REMOVE)
                                {
                                    cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                }

                                // The row id from idData is set after the column copy, so it
                                // overrides any "@id" value taken from the repacked row.
                                cmd.Parameters["@id"].Value = id.RowID;
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                ErrorSetting(item.value.error, "AdGroupRetargetingListService,MUTATE", out string keyValue, out string message);
                                // The error record is written before the row is flagged as failed,
                                // and both happen inside the open transaction.
                                SetErrorInformationParameter(commandErrorInfo.Parameters, id, ComponentType.AD_GROUP_RETARGETING_RELATION, keyValue, message);
                                commandErrorInfo.ExecuteNonQuery();

                                // Ad-group and campaign results both flag rows in the
                                // RetargetingListAssociations table by row id.
                                commandIsFailed.Parameters["@id"].Value = id.RowID;
                                commandIsFailed.ExecuteNonQuery();
                            }
                        }
                        tr.Commit();
                    }
                }

                return ResultCode.SUCCESS;
            }
            catch (Exception e)
            {
                Logger.Log.Error("MutatAdGroupRetargetingListWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.ERROR_IN_DATABASE;
            }
        }

        /// <summary>
        /// キャンペーンリターゲティングリストを更新する
        /// </summary>
        public ResultCode MutateCampaignRetargetingListWithLynksAPISyncResult(CampaignRetargetingList[] targetingList, CampaignRetargetingListValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var cn = SSDbConnection.CreateConnection(this.accountId))
                {
                    cn.Open();
                    using (var tr = cn.BeginTransaction())
                    using (var cmd = CreateCommandMutateRetargetingListAssociations(cn, shape))
                    using (var commandIsFailed = CreateCommandFailed(cn, "RetargetingListAssociations"))
                    using (var commandErrorInfo = CreateCommandErrorInformation(cn))
                    {
                        foreach (var item in values.Select((value, index) => new { value, index }))
                        {
                            var id = idData[item.index];

                            // LynksAPIからのリターン値がエラーでないか
                            if (item.value.error == null || item.value.error.Length == 0)
                            {
                                // LynksAPIのリターン値をviewの形にRepackして取得
                                RepackCampaignRetargetingListValues.Repack(new CampaignRetargetingListValues[] { item.value }, out AccountDbDataSet.RetargetingListAssociationsDataTable v);
                                var r = v[0];
                                foreach (DataColumn c in v.Columns)
                                {
                                    var key = "@" + c.ColumnName;
                                    if (cmd.Parameters.Contains(key))
                                    {
                                        cmd.Parameters[key].Value = r[c];
                                    }
                                }

                                // As with ad groups, removals skip the reflected timestamp.
                                if (shape != EntityShape.REMOVE)
                                {
                                    cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                }

                                cmd.Parameters["@id"].Value = id.RowID;
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // The label passed to ErrorSetting identifies the campaign
                                // retargeting service in the stored error.
                                ErrorSetting(item.value.error, "CampaignRetargetingListService,MUTATE", out string keyValue, out string message);
                                SetErrorInformationParameter(commandErrorInfo.Parameters, id, ComponentType.AD_GROUP_RETARGETING_RELATION, keyValue, message);
                                commandErrorInfo.ExecuteNonQuery();

                                commandIsFailed.Parameters["@id"].Value = id.RowID;
                                commandIsFailed.ExecuteNonQuery();
                            }
                        }
                        // One commit covers every campaign association result handled by this
                        // call.
                        tr.Commit();
                    }
                }

                return ResultCode.SUCCESS;
            }
            catch (Exception e)
            {
                Logger.Log.Error("MutatCampaignRetargetingListWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.ERROR_IN_DATABASE;
            }
        }

        /// <summary>
        /// フィードフォルダを更新する
        /// </summary>
        public ResultCode MutateFeedFolderWithLynksAPISyncResult(FeedFolder[] feedFolders, FeedFolderValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var cn = SSDbConnection.CreateConnection(this.accountId))
                {
                    cn.Open();
                    using (var tr = cn.BeginTransaction())
                    using (var commandDelete = cn.CreateCommand())
                    using (var commandMutateFeedFolder = CreateCommandMutateFeedFolder(cn))
                    using (var commandFeedFolderLower = CreateCommandFeedFolderLower(cn))
                    using (var commandIsFailed = CreateCommandFailedWithColumn(cn, "FeedFolder", "feedFolderId"))
                    using (var commandErrorInfo = CreateCommandErrorInformation(cn))
                    {
                        // The delete always targets the folder's rows by its previous id; a
                        // removal also clears the folder's ad-customizer rows and its error
                        // records in the same command text.
                        commandDelete.CommandText = " DELETE FROM FeedFolder WHERE feedFolderId = @beforeFeedFolderId ;";
                        if (shape == EntityShape.REMOVE)
                        {
                            commandDelete.CommandText += " DELETE FROM FeedItemAdCustomizer WHERE feedFolderId = @beforeFeedFolderId ;";
                            commandDelete.CommandText += " DELETE FROM ErrorInfomation WHERE feedFolderId = @beforeFeedFolderId ;";
                        }
                        // The single parameter is added once and reused by all statements in the
                        // command text and for every item.
                        commandDelete.Parameters.Add("@beforeFeedFolderId", DbType.Int64);

                        foreach (var item in values.Select((value, index) => new { value, index }))
                        {
                            var id = idData[item.index];

                            // LynksAPIからのリターン値がエラーでないか
                            if (item.value.error == null || item.value.error.Length == 0)
                            {
                                var f = item.value.feedFolder;

                                // 変更前のフィードフォルダIDを指定して削除する
                                commandDelete.Parameters["@beforeFeedFolderID"].Value = id.FeedFolderID;
                                // The delete runs for every successful result, so an add or update
                                // becomes delete-then-reinsert of the whole folder, which drops
                                // attribute rows that the API no longer returns.
                                commandDelete.ExecuteNonQuery();

                                // 削除以外の場合はフィードフォルダ再登録
                                if (shape != EntityShape.REMOVE)
                                {
                                    // Repack yields one row per feed attribute; folder-level
                                    // values (shape, status, dlDate) are read from the first row
                                    // only and shared by every inserted row.
                                    RepackFeedFolderValues.Repack(new FeedFolderValues[] { item.value }, out AccountDbDataSet.FeedFolderDataTable d);

                                    commandMutateFeedFolder.Parameters["@accountId"].Value = f.accountId;
                                    commandMutateFeedFolder.Parameters["@feedFolderId"].Value = f.feedFolderId;
                                    commandMutateFeedFolder.Parameters["@feedFolderName"].Value = f.feedFolderName;
                                    commandMutateFeedFolder.Parameters["@shape"].Value = d[0].shape;
                                    commandMutateFeedFolder.Parameters["@status"].Value = d[0].status;
                                    commandMutateFeedFolder.Parameters["@dlDate"].Value = d[0].dlDate;
                                    commandMutateFeedFolder.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

                                    // The counter gives each attribute a 1-based column number and
                                    // selects the matching numbered parameter on the second
                                    // command.
                                    var i = 0;
                                    foreach (AccountDbDataSet.FeedFolderRow row in d.Rows)
                                    {
                                        i++;
                                        commandMutateFeedFolder.Parameters["@feedAttributeId"].Value = row.feedAttributeId;
                                        commandMutateFeedFolder.Parameters["@feedAttributeName"].Value = row.feedAttributeName;
                                        commandMutateFeedFolder.Parameters["@placeholderField"].Value = row.placeholderField;
                                        commandMutateFeedFolder.Parameters["@columnNo"].Value = i;
                                        // One row is inserted per attribute, each carrying the
                                        // same folder values and its own attribute id, name,
                                        // placeholder field and column number.
                                        commandMutateFeedFolder.ExecuteNonQuery();

                                        commandFeedFolderLower.Parameters["@feedAttributeId" + i.ToString()].Value = row.feedAttributeId;
                                    }
                                    // Remaining slots up to 20 are set to null so no attribute id
                                    // from an earlier item survives: with 3 attributes, i is 3
                                    // here and slots 4 through 20 are cleared.
                                    for (; i < 20; i++)
                                    {
                                        commandFeedFolderLower.Parameters["@feedAttributeId" + (i + 1).ToString()].Value = DBNull.Value;
                                    }

                                    // The second command receives both the previous folder id from
                                    // idData and the folder id returned by the API.
                                    commandFeedFolderLower.Parameters["@beforeFeedFolderID"].Value = id.FeedFolderID;
                                    commandFeedFolderLower.Parameters["@feedFolderId"].Value = f.feedFolderId;
                                    commandFeedFolderLower.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                ErrorSetting(item.value.error, "FeedFolderService,MUTATE", out string keyValue, out string message);
                                // ReplaceAttribute runs before the key is stored, so indexed
                                // attribute paths are saved in their numbered column form.
                                ReplaceAttribute(ref keyValue);
                                SetErrorInformationParameter(commandErrorInfo.Parameters, id, ComponentType.FEED_FOLDER, keyValue, message);
                                commandErrorInfo.ExecuteNonQuery();

                                // Failure is flagged by the feedFolderId column, using the
                                // pre-change folder id, instead of by a single row id.
                                commandIsFailed.Parameters["@feedFolderId"].Value = id.FeedFolderID;
                                commandIsFailed.ExecuteNonQuery();
                            }
                        }
                        // The commit covers the deletes, reinserts and error records of all
                        // folders in this call.
                        tr.Commit();
                    }
                }

                return ResultCode.SUCCESS;
            }
            catch (Exception e)
            {
                Logger.Log.Error("MutateFeedFolderWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.ERROR_IN_DATABASE;
            }
        }

        /// <summary>
        /// フィードアイテムアドカスタマイザーを更新する
        /// </summary>
        public ResultCode MutateFeedItemAdCustomizerWithLynksAPISyncResult(FeedItem[] items, FeedItemValues[] values, EntityIDData[] idData, EntityShape shape)
        {
            try
            {
                using (var cn = SSDbConnection.CreateConnection(this.accountId))
                {
                    cn.Open();
                    using (var tr = cn.BeginTransaction())
                    using (var commandDelete = cn.CreateCommand())
                    using (var commandMutateFeedItem = CreateCommandMutateFeedItemAdCustomizer(cn))
                    using (var commandIsFailed = CreateCommandFailed(cn, "FeedItemAdCustomizer"))
                    using (var commandErrorInfo = CreateCommandErrorInformation(cn))
                    {
                        // Unlike the feed-folder delete, this one removes a single ad-customizer
                        // row by its local row id.
                        commandDelete.CommandText = " DELETE FROM FeedItemAdCustomizer WHERE id = @id ;";
                        commandDelete.Parameters.Add("@id", DbType.Int64);

                        foreach (var item in values.Select((value, index) => new { value, index }))
                        {
                            var id = idData[item.index];

                            // LynksAPIからのリターン値がエラーでないか
                            if (item.value.error == null || item.value.error.Length == 0)
                            {
                                var i = item.value.feedItem;

                                // 削除の場合(対象レコードを削除)
                                if (shape == EntityShape.REMOVE)
                                {
                                    commandDelete.Parameters["@id"].Value = id.RowID;
                                    commandDelete.ExecuteNonQuery();
                                }
                                else
                                {
                                    // For other shapes the returned item is repacked into a
                                    // one-row table whose columns are copied into matching "@"
                                    // parameters.
                                    RepackFeedItemValues.RepackFeedItemAdCustomizer(new FeedItemValues[] { item.value }, out AccountDbDataSet.FeedItemAdCustomizerDataTable f);
                                    var r = f[0];
                                    foreach (DataColumn c in f.Columns)
                                    {
                                        var key = "@" + c.ColumnName;
                                        if (commandMutateFeedItem.Parameters.Contains(key))
                                        {
                                            commandMutateFeedItem.Parameters[key].Value = r[c];
                                        }
                                    }

                                    // Row id and reflected timestamp are set after the column
                                    // copy, so they override any same-named values from the
                                    // repacked row.
                                    commandMutateFeedItem.Parameters["@id"].Value = id.RowID;
                                    commandMutateFeedItem.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                                    commandMutateFeedItem.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                ErrorSetting(item.value.error, "FeedItemService,MUTATE", out string keyValue, out string message);
                                ReplaceAttribute(ref keyValue);
                                // The order matters: ReplaceAttribute first turns
                                // "feedAttributes[2]/feedAttributeId" into "feedAttributeId3", and
                                // this line then maps that key, or any key containing
                                // "feedFolderId", to "feedItemId".
                                keyValue = keyValue.Contains("feedFolderId") || keyValue.Contains("feedAttributeId") ? "feedItemId" : keyValue;
                                // Every occurrence of the text "210104" in the message is given
                                // the "YCE" prefix before it is stored.
                                message = message.Replace("210104", "YCE210104");
                                SetErrorInformationParameter(commandErrorInfo.Parameters, id, ComponentType.FEEDITEM, keyValue, message);
                                commandErrorInfo.ExecuteNonQuery();

                                // The failed flag is set by local row id in the
                                // FeedItemAdCustomizer table.
                                commandIsFailed.Parameters["@id"].Value = id.RowID;
                                commandIsFailed.ExecuteNonQuery();
                            }
                        }
                        // All deletes, writes and error records for this call become visible
                        // together at this commit.
                        tr.Commit();
                    }
                }

                return ResultCode.SUCCESS;
            }
            catch (Exception e)
            {
                Logger.Log.Error("MutateFeedItemAdCustomizerWithLynksAPISyncResultでエラーが発生しました。", e);
                return ResultCode.ERROR_IN_DATABASE;
            }
        }
    }
}
