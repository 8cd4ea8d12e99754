/*
 * Writes grid edits for three kinds of account data (negative campaign criteria, campaign
 * shared-set links and quick-link feed items) back into the account's SQLite database. Each method
 * opens a connection for the account of the first row, stores it in the shared connection field
 * and begins one transaction. For each row it writes, it runs an undo call and a redo-queue
 * delete, then an UPDATE that marks the row EDITED with the Edited error bit. After the loop it
 * ends every row's grid edit and commits. Alongside the writes each method fills validTargetList:
 * an INSERT and DELETE pair when a row's parent ids differ from their DataRowVersion.Original
 * values, otherwise one UPDATE entry. An exception rolls back if the transaction has not yet
 * committed, cancels every row's grid edit and returns ResultCode.Error, and a finally block
 * disposes the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// 入力・編集したRowを、実データに反映させる処理
        /// </summary>
        /// <param name="rows">変更を反映させるRows</param>
        /// <param name="checkFlg">観点設定のチェックをONにする</param>
        /// <param name="validTargetList">新しく作られた列の出力先</param>
        /// <returns>ResultCode</returns>
        public Common.ResultCode EditNegativeCriterionsRows(ref GridDataSet.NegativeCriterionViewEntitiesRow[] rows, bool checkFlg, out List<ValidTargetDTO> validTargetList)
        {
            // Applies edited negative-criterion grid rows to CampaignCriterionEntities. Only rows
            // with a negative criterionId are written; the others go straight to EndEdit. rows
            // must hold at least one element, because the account is read from rows[0] before the
            // connection is created, so an empty array throws IndexOutOfRangeException at that
            // point.
            Logger.Log.Debug("【DB start】 EditNegativeCriterionsRows()");

            ResultCode rc = ResultCode.Success;
            // Passed by reference to the Tools column checks, then used to decide whether a row is
            // written or cancelled.
            bool isError = false;

            List<string> n0list = new List<string>();
            List<string> n1list = new List<string>();
            List<string> yclist = new List<string>();
            // The array holds references to the same three list objects, so the Tools checks and
            // editErrorOutLog can take them as one argument and anything added through errorlists
            // shows up in n0list, n1list and yclist.
            List<string>[] errorlists = new List<string>[] { n0list, n1list, yclist };

            // Assigned before anything can throw, so the out parameter holds a list on every
            // return, including the error return from the catch.
            validTargetList = new List<ValidTargetDTO>();

            // Every row is handled under this one account id and the single connection opened
            // below.
            long accountId = rows[0].accountId;

            // connection is an instance field, not a local; each call replaces it, and the finally
            // block below disposes it.
            connection = CreateConnection(accountId);
            connection.Open();

            // One transaction covers all rows, so a failure on any row also undoes the writes
            // already made for earlier rows in this call.
            using (SQLiteTransaction tran = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");
                try
                {
                    // Serves only as a factory for a typed row that carries values into the
                    // UPDATE; that row is never added to the table.
                    AccountDbDataSet.CampaignCriterionEntitiesDataTable tmpDt = new AccountDbDataSet.CampaignCriterionEntitiesDataTable();

                    Tools tools = new Tools();
                    foreach (GridDataSet.NegativeCriterionViewEntitiesRow row in rows)
                    {
                        int id = int.MinValue;

                        // k列 >= 0 なる行はDB更新せずスキップ
                        if (row.criterionId < 0)
                        {
                            long campaignId = row.campaignId;
                            // This negative id is the key in the UPDATE's WHERE clause and is
                            // passed to the undo and redo-queue calls.
                            long criterionId = row.criterionId;

                            //check
                            if (checkFlg)
                            {
                                // Checks run only on cells that hold a value; a null text or
                                // matchTypeDisp is not checked here and is later written as NULL.
                                if (!row.IstextNull())
                                {
                                    tools.checkRequiredStringCol(row, "text", ref isError, ref errorlists);
                                }
                                if (!row.IsmatchTypeDispNull())
                                {
                                    tools.checkRequiredMatchTypeDispCol(row, "matchTypeDisp", ref isError, out id, ref errorlists);
                                }
                            }

                            // A row that fails its check is not written: the else branch logs the
                            // errors and cancels its grid edit, and the loop goes on to the next
                            // row.
                            if (!isError)
                            {
                                // Undo処理
                                // Hard削除キューの未禁フラグを全て未禁禁に戻す
                                undoCampaignCriterionEntities(accountId, criterionId);
                                // Takes the redo table name with the same accountId and
                                // criterionId as the undo call above, and runs before the row is
                                // rewritten.
                                hardDelete("CampaignCriterionEntitiesRedo", accountId, criterionId);

                                // Hard削除キューに入っていない場合は論理削除
                                using (SQLiteCommand command = connection.CreateCommand())
                                {
                                    // Only the status of this carrier row is read back, as the
                                    // @status parameter.
                                    AccountDbDataSet.CampaignCriterionEntitiesRow TmpCampaignCriterionEntitiesRow = tmpDt.NewCampaignCriterionEntitiesRow();
                                    TmpCampaignCriterionEntitiesRow.accountId = row.accountId;
                                    TmpCampaignCriterionEntitiesRow.campaignId = row.campaignId;
                                    TmpCampaignCriterionEntitiesRow.criterionId = row.criterionId;
                                    // Every written row is stored as EDITED, whatever its previous
                                    // status was.
                                    TmpCampaignCriterionEntitiesRow.status = Convert.ToInt32(ComponentStatus.EDITED);

                                    var sql = new StringBuilder();
                                    sql.Append("UPDATE ");
                                    sql.Append("CampaignCriterionEntities");
                                    sql.Append(" SET ");
                                    sql.Append(" campaignId = @campaignId,");
                                    sql.Append(" adGroupId = @adGroupId,");
                                    // ConvertKeyword is not a built-in SQLite function, so this
                                    // statement runs only on a connection where a function of that
                                    // name is registered; the column stores its result, not the
                                    // raw grid text.
                                    sql.Append(" text = ConvertKeyword(@text),");
                                    sql.Append(" matchtype = @matchtype,");
                                    sql.Append(" status = @status,");
                                    // The ErrorBit.Edited value is built into the SQL as a quoted
                                    // literal. It flags the row as holding grid-edited input.
                                    sql.Append(" errorBit = '" + Convert.ToInt32(ErrorBit.Edited) + "'");// Grid編集入力情報
                                    // Only criterionId keys the update, so new campaignId and
                                    // adGroupId values can move the criterion to another parent.
                                    sql.Append(" WHERE criterionId = @criterionId ;");

                                    command.CommandText = sql.ToString();

                                    // A parameter whose value is null binds as SQL NULL, so a
                                    // cleared text cell clears the column.
                                    if (row.IstextNull())
                                    {
                                        command.Parameters.Add(new SQLiteParameter("@text", null));
                                    }
                                    else
                                    {
                                        command.Parameters.Add(new SQLiteParameter("@text", row.text));
                                    }

                                    if (row.IsmatchTypeDispNull())
                                    {
                                        command.Parameters.Add(new SQLiteParameter("@matchtype", null));
                                    }
                                    else
                                    {
                                        // The grid holds a display label; GetCodeIdValue maps it,
                                        // under the KeywordMatchType category, to the code id that
                                        // is stored.
                                        command.Parameters.Add(new SQLiteParameter("@matchtype", codeMaster.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", row.matchTypeDisp)));
                                    }
                                    command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                                    if (row.IsadGroupIdNull())
                                    {
                                        command.Parameters.Add(new SQLiteParameter("@adGroupId", null));
                                    }
                                    else
                                    {
                                        command.Parameters.Add(new SQLiteParameter("@adGroupId", row.adGroupId));
                                    }
                                    command.Parameters.Add(new SQLiteParameter("@status", TmpCampaignCriterionEntitiesRow.status));
                                    command.Parameters.Add(new SQLiteParameter("@criterionId", criterionId));
                                    command.ExecuteNonQuery();

                                    // DataRowVersion.Original holds the values loaded before the
                                    // grid edit, and DBNull becomes 0. A row in Added state has no
                                    // Original version, so the indexer throws
                                    // VersionNotFoundException, the catch runs and the whole call
                                    // rolls back.
                                    var delCampaignId = (row["campaignId", DataRowVersion.Original] == System.DBNull.Value) ? 0 : System.Convert.ToInt64(row["campaignId", DataRowVersion.Original]);
                                    var delAdGroupId = (row["adGroupId", DataRowVersion.Original] == System.DBNull.Value) ? 0 : System.Convert.ToInt64(row["adGroupId", DataRowVersion.Original]);
                                    var delKeywordId = (row["criterionId", DataRowVersion.Original] == System.DBNull.Value) ? 0 : System.Convert.ToInt64(row["criterionId", DataRowVersion.Original]);

                                    // The direct cast needs the cell to box a long. DBNull maps to
                                    // 0, so a parent that is missing now compares equal to one
                                    // that was missing before. Example: originally campaign 5 with
                                    // no ad group, now campaign 5 with ad group 7: 0 and 7 differ,
                                    // so the branch below adds an INSERT and a DELETE.
                                    var newCampaignId = ((row["campaignId"] == DBNull.Value) ? 0 : (long)row["campaignId"]);
                                    var newAdGroupId = ((row["adGroupId"] == DBNull.Value) ? 0 : (long)row["adGroupId"]);

                                    //親の変更があったか？
                                    if (newCampaignId != delCampaignId || newAdGroupId != delAdGroupId)
                                    {
                                        //UpdateでCampaignIdかAdGroupIdが異なる場合、当該部品削除のValidTargetが必要
                                        validTargetList.Add(ValidTargetDTO.Make(ValidTargetDTO.ChoiceKeywordComponentType(newCampaignId, newAdGroupId), row, ValidTargetDTO.EditType.INSERT));
                                        // The DELETE entry describes the criterion at its old
                                        // place, built from the Original values; each 0 id becomes
                                        // null, so an absent parent stays absent.
                                        validTargetList.Add(new ValidTargetDTO
                                        {
                                            ComponentType = ValidTargetDTO.ChoiceKeywordComponentType(delCampaignId, delAdGroupId),
                                            CampaignId = (delCampaignId != 0) ? (long?)delCampaignId : null,
                                            AdGroupId = (delAdGroupId != 0) ? (long?)delAdGroupId : null,
                                            CriterionId = (delKeywordId != 0) ? (long?)delKeywordId : null,
                                            RowEditType = ValidTargetDTO.EditType.DELETE
                                        });
                                    }
                                    else
                                    {
                                        // The parent ids are unchanged, so a single UPDATE entry
                                        // is added for the current campaign and ad group.
                                        validTargetList.Add(ValidTargetDTO.Make(ValidTargetDTO.ChoiceKeywordComponentType(newCampaignId, newAdGroupId), row, ValidTargetDTO.EditType.UPDATE));
                                    }
                                }
                            }
                            else
                            {
                                // エラー情報の格納
                                editErrorOutLog(errorlists);
                                // rc only records that some row failed. The loop continues and the
                                // transaction still commits the rows that were written, so
                                // ValidationError can be returned alongside saved changes.
                                rc = ResultCode.ValidationError;
                                // Gridの編集状態の解除
                                row.CancelEdit();
                            }
                        }
                    }

                    // Runs for every row, including rows skipped because criterionId >= 0 and rows
                    // already cancelled, so after the commit no row is left in edit mode.
                    foreach (GridDataSet.NegativeCriterionViewEntitiesRow row in rows)
                    {
                        row.EndEdit();
                    }

                    // The commit comes only after every row has been processed and ended; an
                    // exception anywhere earlier leaves nothing saved.
                    tran.Commit();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e)
                {
                    // Undoes every write made in this call, not only the one that failed.
                    tran.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", e);

                    // Gridの編集状態の解除
                    foreach (GridDataSet.NegativeCriterionViewEntitiesRow row in rows)
                    {
                        // Every row's pending grid edit is discarded, to match the rolled-back
                        // database.
                        row.CancelEdit();
                    }

                    // validTargetList still holds any entries added for rows whose writes were
                    // just rolled back.
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null)
                    {
                        // Runs on both the commit path and the error path, before the using block
                        // disposes the transaction.
                        connection.Dispose();
                    }
                }
            }

            Logger.Log.Debug("【DB   end】 EditNegativeCriterionsRows()");
            // Success, or ValidationError if any row failed its check.
            return rc;
        }

        /// <summary>
        /// 入力・編集したRowを、実データに反映させる処理
        /// </summary>
        /// <param name="rows">変更を反映させるRows</param>
        /// <param name="checkFlg">観点設定のチェックをONにする</param>
        /// <param name="validTargetList">新しく作られた列の出力先</param>
        /// <returns>ResultCode</returns>
        public Common.ResultCode EditCampaignSharedSetRows(ref GridDataSet.CampaignSharedSetViewEntitiesRow[] rows, bool checkFlg, out List<ValidTargetDTO> validTargetList)
        {
            // Applies edited campaign shared-set link rows to CampaignSharedSetEntities, keyed by
            // account and row id. The connection, transaction and grid-edit flow is the same as
            // for negative criteria. After each UPDATE it also refreshes the row's status and
            // shape display columns in the grid, so the grid shows the new state without a reload.
            Logger.Log.Debug("【DB start】 EditCampaignSharedSetRows()");

            ResultCode rc = ResultCode.Success;
            bool isError = false;

            List<string> n0list = new List<string>();
            List<string> n1list = new List<string>();
            List<string> yclist = new List<string>();
            List<string>[] errorlists = new List<string>[] { n0list, n1list, yclist };

            validTargetList = new List<ValidTargetDTO>();

            // rows must be non-empty; the account of the first row selects the connection used for
            // all rows.
            long accountId = rows[0].accountId;

            connection = CreateConnection(accountId);
            connection.Open();

            using (SQLiteTransaction tran = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");
                try
                {
                    AccountDbDataSet.CampaignSharedSetEntitiesDataTable tmpDt = new AccountDbDataSet.CampaignSharedSetEntitiesDataTable();

                    foreach (GridDataSet.CampaignSharedSetViewEntitiesRow row in rows)
                    {
                        // The lists are emptied for each row, so error text logged for a row never
                        // carries over from an earlier row.
                        errorlists[0].Clear();
                        errorlists[1].Clear();
                        errorlists[2].Clear();

                        if (!isError)
                        {
                            long id = row.id;
                            long sharedListId = row.sharedListId;
                            long campaignId = row.campaignId;
                            // A shape of 0 is the only case in which the shape display column is
                            // rewritten after the update below.
                            int shape = row.shape;

                            // Undo処理
                            // Hard削除キューの未禁フラグを全て未禁禁に戻す
                            undoCampaignSharedSetEntities(id);
                            // Removes the redo-queue entry whose id column equals this row's id,
                            // after the undo call and before the UPDATE.
                            DeleteForKey("CampaignSharedSetEntitiesRedo", "id", row.id);

                            // Hard削除キューに入っていない場合は論理削除
                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                AccountDbDataSet.CampaignSharedSetEntitiesRow TmpCampaignSharedSetEntitiesRow = tmpDt.NewCampaignSharedSetEntitiesRow();
                                TmpCampaignSharedSetEntitiesRow.accountId = row.accountId;
                                // "0" is stored when the row has no shared-list name (null, empty
                                // or whitespace), so a link whose name was cleared stores
                                // sharedListId 0 rather than its old id. Example: sharedListId 42
                                // with a name of only spaces stores '0'; with a real name it
                                // stores '42'.
                                string sharedSetIdValue = "0";
                                if (!row.IssharedListNameNull() && !String.IsNullOrWhiteSpace(row.sharedListName))
                                {
                                    sharedSetIdValue = sharedListId.ToString();
                                }
                                TmpCampaignSharedSetEntitiesRow.campaignId = row.campaignId;
                                TmpCampaignSharedSetEntitiesRow.status = Convert.ToInt32(ComponentStatus.EDITED);

                                var sql = new StringBuilder();
                                sql.Append("UPDATE ");
                                sql.Append("CampaignSharedSetEntities");
                                sql.Append(" SET ");
                                // The SET values are placed into the SQL text as quoted literals;
                                // only the WHERE clause binds parameters.
                                sql.Append(" campaignId = '" + TmpCampaignSharedSetEntitiesRow.campaignId + "',");
                                sql.Append(" sharedListId = '" + sharedSetIdValue + "',");
                                sql.Append(" status = '" + TmpCampaignSharedSetEntitiesRow.status + "',");
                                sql.Append(" errorBit = '" + Convert.ToInt32(ErrorBit.Edited) + "'");// Grid編集入力情報
                                // Matching on both accountId and id limits the update to this
                                // account's row.
                                sql.Append(" WHERE accountId = @accountId");
                                sql.Append(" AND id = @id");

                                command.CommandText = sql.ToString();
                                command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                                command.Parameters.Add(new SQLiteParameter("@id", id));
                                command.ExecuteNonQuery();

                                // The grid row is updated to match what was just written.
                                row.status = Convert.ToInt32(ComponentStatus.EDITED);
                                row.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", TmpCampaignSharedSetEntitiesRow.status);
                                // Only a shape of 0 switches its display to EXISTS_EDITED; any
                                // other shape keeps its current display text.
                                if (shape == 0)
                                {
                                    row.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", (int)ComponentShape.EXISTS_EDITED);
                                }

                                // Original values as loaded, with DBNull becoming 0. As with
                                // negative criteria, a row that has no Original version throws
                                // here and the call rolls back.
                                var delCampaignId = (row["campaignId", DataRowVersion.Original] == System.DBNull.Value) ? 0 : System.Convert.ToInt64(row["campaignId", DataRowVersion.Original]);
                                var delSharedListId = (row["sharedListId", DataRowVersion.Original] == System.DBNull.Value) ? 0 : System.Convert.ToInt64(row["sharedListId", DataRowVersion.Original]);

                                //親の変更があったか？
                                if ((long)row["campaignId"] != delCampaignId)
                                {
                                    //UpdateでCampaignIdかAdGroupIdが異なる場合、当該部品削除のValidTargetが必要
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_SHARED_SET, row, ValidTargetDTO.EditType.INSERT));
                                    // The DELETE entry identifies the old link by the original
                                    // campaign and shared-list ids plus the row id; each 0 id
                                    // becomes null.
                                    validTargetList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.CAMPAIGN_SHARED_SET,
                                        CampaignId = (delCampaignId != 0) ? (long?)delCampaignId : null,
                                        SharedListId = (delSharedListId != 0) ? (long?)delSharedListId : null,
                                        ComponetRowId = row.id,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else
                                {
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_SHARED_SET, row, ValidTargetDTO.EditType.UPDATE));
                                }
                            }
                        }
                        else
                        {
                            // エラー情報の格納
                            editErrorOutLog(errorlists);
                            // Recorded in rc while the remaining rows are still processed and
                            // committed.
                            rc = ResultCode.ValidationError;
                            // Gridの編集状態の解除
                            row.CancelEdit();
                        }
                    }

                    foreach (GridDataSet.CampaignSharedSetViewEntitiesRow row in rows)
                    {
                        // Ends the grid edit for every row before the commit.
                        row.EndEdit();
                    }

                    tran.Commit();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e)
                {
                    // Undoes all shared-set writes made in this call.
                    tran.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", e);

                    // Gridの編集状態の解除
                    foreach (GridDataSet.CampaignSharedSetViewEntitiesRow row in rows)
                    {
                        row.CancelEdit();
                    }

                    // validTargetList may still hold entries for rows that were rolled back.
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }

            Logger.Log.Debug("【DB   end】 EditCampaignSharedSetRows()");
            // Success unless the error branch ran for some row.
            return rc;
        }

        /// <summary>
        /// 入力・編集したRowを、実データに反映させる処理
        /// </summary>
        /// <param name="rows">変更を反映させるRows</param>
        /// <param name="checkFlg">観点設定のチェックをONにする</param>
        /// <param name="validTargetList">新しく作られた列の出力先</param>
        /// <param name="refreshValidResult">エラーチェック完了後に呼ばれるデリゲート</param>
        /// <returns>ResultCode</returns>
        public Common.ResultCode EditFeedItemLinkRows(ref GridDataSet.FeedItemLinkViewEntitiesRow[] rows, bool checkFlg
            ,out List<ValidTargetDTO> validTargetList, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            // Applies edited quick-link feed item rows to FeedItemEntities, keyed by feedItemId.
            // After committing, it calls DBAccess.ErrorCheck for FEEDITEM_QUICKLINK with the
            // still-open connection, the collected validTargetList and refreshValidResult. A
            // failure before the commit rolls back. A failure after it leaves the data saved, but
            // the call still cancels the grid edits and returns ResultCode.Error.
            Logger.Log.Debug("【DB start】 EditFeedItemLinkRows()");

            ResultCode rc = ResultCode.Success;
            bool isError = false;

            List<string> n0list = new List<string>();
            List<string> n1list = new List<string>();
            List<string> yclist = new List<string>();
            List<string>[] errorlists = new List<string>[] { n0list, n1list, yclist };

            validTargetList = new List<ValidTargetDTO>();

            long accountId = rows[0].accountId;
            // Set right after Commit, so the catch block does not call Rollback on a transaction
            // that has already been committed.
            bool committed = false;

            connection = CreateConnection(accountId);
            connection.Open();

            using (SQLiteTransaction tran = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");
                try
                {
                    Tools tools = new Tools();
                    foreach (GridDataSet.FeedItemLinkViewEntitiesRow row in rows)
                    {
                        errorlists[0].Clear();
                        errorlists[1].Clear();
                        errorlists[2].Clear();

                        if (!isError)
                        {
                            // UNDO処理                            
                            long feedItemId = row.feedItemId;
                            // The undo call and the redo-queue delete for this feed item both run
                            // before its UPDATE, keyed by accountId and feedItemId.
                            undoFeedItemEntities(accountId, feedItemId);
                            hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);

                            //input
                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                //QuickLinkText(String)
                                object quickLinkTextValue = DBNull.Value;
                                // The grid's quick-link text and URL go into the feed's generic
                                // text and URL attribute columns. DBNull.Value binds as SQL NULL,
                                // so an empty cell clears the column.
                                if (!row.IsquickLinkTextNull())
                                {
                                    quickLinkTextValue = row.quickLinkText;
                                }

                                //QuickLinkUrl(String)
                                object quickLinkUrlValue = DBNull.Value;
                                if (!row.IsquickLinkUrlNull())
                                {
                                    quickLinkUrlValue = row.quickLinkUrl;
                                }
                                
                                //DevicePreference(int)
                                string devicePreferenceValue = "NULL";
                                if (!row.IsdevicePreferenceNull())
                                {
                                    // The cell's raw value is turned into text and mapped to a
                                    // code id under the DevicePreference category. The id is
                                    // placed unquoted into the SQL; a null cell keeps the literal
                                    // NULL.
                                    devicePreferenceValue = codeMaster.GetCodeIdValue("FeedItemService.DevicePreference", row["devicePreference"].ToString()).ToString();
                                }

                                //Status(int)
                                int statusValue = Convert.ToInt32(ComponentStatus.EDITED);
                                //Originは不要

                                //StartDate(DateTime)
                                string startDateValue = "NULL";
                                if (!row.IsstartDateNull())
                                {
                                    // Dates are written into the SQL as quoted yyyyMMdd text, so
                                    // the time of day is dropped; a null cell keeps the literal
                                    // NULL, which clears the column.
                                    startDateValue = "'" + row.startDate.ToString("yyyyMMdd") + "'";
                                }

                                //EndDate(DateTime)
                                string endDateValue = "NULL";
                                if (!row.IsendDateNull())
                                {
                                    // The end date follows the same yyyyMMdd rule as the start
                                    // date.
                                    endDateValue = "'" + row.endDate.ToString("yyyyMMdd") + "'";
                                }
                                
                                //Scheduling
                                object schedulingValue = DBNull.Value;
                                if (!row.IsschedulingNull())
                                {
                                    // Scheduling, the advanced URLs, the tracking URL and the
                                    // custom parameters are copied as they are, each falling back
                                    // to DBNull.Value, so an empty cell clears its column.
                                    schedulingValue = row.scheduling;
                                }

                                //AdvancedUrlValueForPC
                                object feedAttributeAdvancedUrlValue = DBNull.Value;
                                if (!row.IsfeedAttributeAdvancedUrlValueNull())
                                {
                                    feedAttributeAdvancedUrlValue = row.feedAttributeAdvancedUrlValue;
                                }

                                //AdvancedUrlValueForMobile
                                object feedAttributeAdvancedMobileUrlValue = DBNull.Value;
                                if (!row.IsfeedAttributeAdvancedMobileUrlValueNull())
                                {
                                    feedAttributeAdvancedMobileUrlValue = row.feedAttributeAdvancedMobileUrlValue;
                                }

                                //TrackingUrlValue
                                object feedAttributeTrackingUrlValue = DBNull.Value;
                                if (!row.IsfeedAttributeTrackingUrlValueNull())
                                {
                                    feedAttributeTrackingUrlValue = row.feedAttributeTrackingUrlValue;
                                }

                                //CustomParameters
                                object customParametersValue = DBNull.Value;
                                if (!row.IscustomParametersNull())
                                {
                                    customParametersValue = row.customParameters;
                                }

                                var sql = new StringBuilder();
                                // devicePreference, status and the two dates are already SQL text
                                // built above; every other column binds a parameter.
                                sql.Append("UPDATE FeedItemEntities SET ");
                                sql.Append(" feedAttributeTextValue = @feedAttributeTextValue,");
                                sql.Append(" feedAttributeUrlValue = @feedAttributeUrlValue,");
                                sql.Append(" devicePreference = " + devicePreferenceValue + ",");
                                sql.Append(" status = " + statusValue + ",");
                                sql.Append(" startDate = " + startDateValue + ",");
                                sql.Append(" endDate = " + endDateValue + ",");
                                sql.Append(" scheduling = @scheduling,");
                                sql.Append(" feedAttributeAdvancedUrlValue = @feedAttributeAdvancedUrlValue,");
                                sql.Append(" feedAttributeAdvancedMobileUrlValue = @feedAttributeAdvancedMobileUrlValue,");
                                sql.Append(" feedAttributeTrackingUrlValue = @feedAttributeTrackingUrlValue,");
                                sql.Append(" customParameters = @customParameters,");
                                sql.Append(" errorBit = '" + Convert.ToInt32(ErrorBit.Edited) + "'");// Grid編集入力情報
                                // feedItemId alone keys the update.
                                sql.Append(" WHERE feedItemId = @feedItemId; ");

                                command.CommandText = sql.ToString();
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", quickLinkTextValue));
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeUrlValue", quickLinkUrlValue));
                                command.Parameters.Add(new SQLiteParameter("@scheduling", schedulingValue));
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedUrlValue", feedAttributeAdvancedUrlValue));
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedMobileUrlValue", feedAttributeAdvancedMobileUrlValue));
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeTrackingUrlValue", feedAttributeTrackingUrlValue));
                                command.Parameters.Add(new SQLiteParameter("@customParameters", customParametersValue));
                                command.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));
                                command.ExecuteNonQuery();
                            }//using

                            // The grid row is updated to the EDITED status just written.
                            row.status = Convert.ToInt32(ComponentStatus.EDITED);
                            row.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", (int)ComponentStatus.EDITED);
                            // Only rows with a non-negative feedItemId get the EXISTS_EDITED shape
                            // display; a negative id keeps its current shape display.
                            if (row.feedItemId >= 0)
                            {
                                row.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", (int)ComponentShape.EXISTS_EDITED);
                            }

                            // The feedItemId loaded before the edit, with DBNull becoming 0. A row
                            // that has no Original version throws here and ends in the catch with
                            // a rollback.
                            var delrowId = (row["feedItemId", DataRowVersion.Original] == DBNull.Value) ? 0 : System.Convert.ToInt64(row["feedItemId", DataRowVersion.Original]);

                            // A pair is added only when there was an original id and the current
                            // id differs from it; an original of 0 always gives an UPDATE.
                            // Example: original 100 and current 100 give an UPDATE; original 100
                            // and current 200 give an INSERT for 200 and a DELETE for 100.
                            if (delrowId != 0 && (long)row["feedItemId"] != delrowId)
                            {
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_QUICKLINK, row, ValidTargetDTO.EditType.INSERT));
                                // The DELETE entry carries only the old feed item id; delrowId is
                                // non-zero on this branch, so FeedItemId is never null here.
                                validTargetList.Add(new ValidTargetDTO
                                {
                                    ComponentType = ComponentType.FEEDITEM_QUICKLINK,
                                    FeedItemId = (delrowId != 0) ? (long?)delrowId : null,
                                    RowEditType = ValidTargetDTO.EditType.DELETE,
                                });
                            }
                            else
                            {
                                validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_QUICKLINK, row, ValidTargetDTO.EditType.UPDATE));
                            }
                            
                        }// !rowError
                        else
                        {
                            // エラー情報の格納
                            editErrorOutLog(errorlists);
                            // Recorded in rc while the other rows are still written and committed.
                            rc = ResultCode.ValidationError;
                            // Gridの編集状態の解除
                            row.CancelEdit();
                        }
                    }//foreach

                    foreach (GridDataSet.FeedItemLinkViewEntitiesRow row in rows)
                    {
                        // Every row leaves edit mode before the commit.
                        row.EndEdit();
                    }

                    // The commit happens before ErrorCheck, so the rows stay saved even if that
                    // check fails.
                    tran.Commit();
                    committed = true;
                    Logger.Log.Debug("transaction コミット");

                    //関連ValidTarget変更
                    if (!DBAccess.ErrorCheck(connection, ComponentType.FEEDITEM_QUICKLINK, accountId, validTargetList, refreshValidResult))
                    {
                        // A failed ErrorCheck becomes an exception so that it takes the same catch
                        // path. Because committed is already true, nothing is rolled back, but
                        // every row's grid edit is cancelled and ResultCode.Error is returned.
                        throw new Exception("エラーチェックが異常終了");
                    }
                }//try
                catch (Exception e)
                {
                    // Rollback is attempted only before the commit; after it the saved data stays
                    // and only logging and grid cancellation run.
                    if (!committed)
                    {
                        tran.Rollback();
                        Logger.Log.Debug("transaction ロールバック");
                    }
                    Logger.Log.Error("", e);

                    // Gridの編集状態の解除
                    foreach (GridDataSet.FeedItemLinkViewEntitiesRow row in rows)
                    {
                        // Discards every row's pending grid edit, both on a pre-commit failure and
                        // on a failed ErrorCheck.
                        row.CancelEdit();
                    }

                    // validTargetList keeps whatever entries were added before the failure.
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null)
                    {
                        // The connection stays open through ErrorCheck, because this finally block
                        // runs only after the try block has finished.
                        connection.Dispose();
                    }
                }
            }

            Logger.Log.Debug("【DB   end】 EditFeedItemLinkRows()");
            // Success, or ValidationError if any row took the error branch.
            return rc;
        }
    }
}
