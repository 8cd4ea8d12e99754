/*
 * Saves grid edits for three kinds of feed item (phone, callout text and structured snippet) back
 * into the FeedItemEntities table of one account's SQLite database, with all rows of a call in one
 * transaction. Each method opens the shared connection field for the first row's account. For
 * every row it calls undoFeedItemEntities and hardDeleteFeed, runs one UPDATE keyed by feedItemId
 * that marks the item EDITED with the Edited error bit, refreshes the row's status and shape
 * display text, and adds ValidTargetDTO entries to the out list. Success ends every row's edit and
 * commits; any exception rolls back, cancels every row's edit and returns Error.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 下位編集用クラス
    /// </summary>
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// フィードアイテムTelにて複数のデータの編集を行う。
        /// </summary>
        public ResultCode EditFeedItemTelRows(
            ref GridDataSet.FeedItemTelViewEntitiesRow[] rows
            , bool checkFlg
            , out List<ValidTargetDTO> validTargetList)
        {
            // The start and end debug markers bracket the method, but the end marker is written
            // only when no exception occurs, because the catch block returns before reaching it.
            Logger.Log.Debug("【DB start】 EditFeedItemTelRows()");
            // Stays Success unless the validation branch changes it; the exception path does not
            // use this variable and returns Error directly.
            ResultCode resultCode = ResultCode.Success;

            List<string> infoMessageErrorList = new List<string>();
            List<string> warningMessageErrorList = new List<string>();
            List<string> errorMessageErrorList = new List<string>();

            // Grouping the three message lists lets the loop clear them together for each row and
            // pass them to editErrorOutLog as one argument.
            List<string>[] errorList = new List<string>[3]
            {
                infoMessageErrorList
                , warningMessageErrorList
                , errorMessageErrorList
            };
            ///メインテーブルの編集のために推奨に挿入する情報
            validTargetList = new List<ValidTargetDTO>();

            //accountのDBの何れか１つのIDを使用する
            long accountId = rows[0].accountId;

            // The first row's accountId picks the database for the whole batch, so every row must
            // belong to that account. An empty array throws at rows[0] before any connection
            // exists. connection is an instance field, so each call replaces it, and the finally
            // block below disposes it.
            connection = CreateConnection(accountId);
            connection.Open();

            // Every UPDATE in the loop runs on this connection while the transaction is open, so
            // one failing row means none of this batch's UPDATEs are committed.
            using (var trans = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");

                try
                {
                    //挿入するデータテーブルを作成する。
                    AccountDbDataSet.FeedItemEntitiesDataTable feedItemEntities
                        = new AccountDbDataSet.FeedItemEntitiesDataTable();


                    Tools tools = new Tools();

                    //指定された行分ループし、データテーブルへの格納処理を行う。
                    foreach (GridDataSet.FeedItemTelViewEntitiesRow r in rows)
                    {

                        //すでにテーブルに入っている情報をクリア
                        foreach (List<string> errorTemp in errorList)
                        {
                            // The lists are cleared at the top of each row so that messages from
                            // one row never appear in another row's log output.
                            errorTemp.Clear();
                        }

                        //要求された情報にチェックが入っているかいないか
                        bool checkFlag = true;

                        if (checkFlag)
                        {
                            // The two calls below run before this row's UPDATE, with the batch
                            // account id and this row's feedItemId; hardDeleteFeed is given the
                            // FeedItemEntitiesRedo table name.
                            long feedItemId = r.feedItemId;
                            ///Redoテーブルにのみに挿入されたテーブルなのでそちらからのみ削除を行う
                            /// ///Redoテーブルからの削除
                            undoFeedItemEntities(accountId, feedItemId);

                            //すでに削除しようとして出来なかったフィードを削除する。
                             hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);


                            // A new command for each row keeps the named parameters from building
                            // up across rows; the using block disposes it when the row is
                            // finished.
                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                //①.rowに値を保持してDB登録
                                string feedAttributePhoneValue = default(string);

                                // insertRow comes from a new, empty FeedItemEntities table and is
                                // never added to it. It only holds values that the SQL text and
                                // the status lookup below read back.
                                AccountDbDataSet.FeedItemEntitiesRow insertRow =
                                        feedItemEntities.NewFeedItemEntitiesRow();
                                insertRow.accountId = r.accountId;
                                insertRow.feedItemId = r.feedItemId;
                                // Each optional column follows the same pattern: a null grid cell
                                // leaves the local string null, which binds as SQL NULL, so
                                // clearing a cell in the grid clears the column in the database.
                                if (r.IsphoneNumberNull())
                                {
                                    insertRow.SetfeedAttributePhoneValueNull();
                                }
                                else
                                {
                                    insertRow.feedAttributePhoneValue = r.phoneNumber;
                                    feedAttributePhoneValue = r.phoneNumber;
                                }
                                // The EDITED status stored here is used both in the UPDATE text
                                // and for the display lookup, so the table and the grid receive
                                // the same value.
                                insertRow.status = (int)ComponentStatus.EDITED;

                                string startDate = null;

                                if (r.IsstartDateNull())
                                {
                                    insertRow.SetstartDateNull();
                                }
                                else
                                {
                                    // Dates are stored as eight-digit text (year, month, day, with
                                    // no separators), so comparing them as strings gives the same
                                    // order as comparing the dates.
                                    insertRow.startDate = r.startDate.ToString("yyyyMMdd");
                                    startDate = r.startDate.ToString("yyyyMMdd");
                                }

                                string endDate = null;

                                if (r.IsendDateNull())
                                {
                                    insertRow.SetendDateNull();
                                }
                                else
                                {
                                    insertRow.endDate = r.endDate.ToString("yyyyMMdd");
                                    endDate = r.endDate.ToString("yyyyMMdd");
                                }

                                string scheduling = null;

                                if (r.IsschedulingNull())
                                {
                                    insertRow.SetschedulingNull();
                                }
                                else
                                {
                                    insertRow.scheduling = r.scheduling;
                                    scheduling = r.scheduling;
                                }

                                // Only the phone, date and scheduling columns change, plus status
                                // and errorBit. The status and errorBit numbers come from enums
                                // and are placed in the text as quoted literals; the grid values
                                // are passed as parameters.
                                StringBuilder sb = new StringBuilder();
                                sb.Append("UPDATE ");
                                sb.Append("FeedItemEntities");
                                sb.Append(" SET ");
                                sb.Append(" feedAttributePhoneValue = @feedAttributePhoneValue,");
                                sb.Append(" startDate = @startDate,");
                                sb.Append(" endDate = @endDate,");
                                sb.Append(" scheduling = @scheduling,");
                                sb.Append(" status = '" + insertRow.status + "',");
                                sb.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                                // The match is on feedItemId alone; the account is already fixed
                                // by which database the connection opened.
                                sb.Append(" WHERE feedItemId = @feedItemId");

                                command.CommandText = sb.ToString();

                                // Each parameter is bound by its name, so the order of these Add
                                // calls does not need to match the order in the SQL text.
                                command.Parameters.Add(new SQLiteParameter("@feedAttributePhoneValue", feedAttributePhoneValue));
                                command.Parameters.Add(new SQLiteParameter("@feedItemId", insertRow.feedItemId));
                                command.Parameters.Add(new SQLiteParameter("@startDate", startDate));
                                command.Parameters.Add(new SQLiteParameter("@endDate", endDate));
                                command.Parameters.Add(new SQLiteParameter("@scheduling", scheduling));

                                // The count of affected rows is not checked, so a feedItemId that
                                // matches nothing still goes on to update the grid row and the
                                // target list.
                                command.ExecuteNonQuery();

                                //DBテーブル格納用のデータテーブル以外にも
                                //行自体のデータを更新する。
                                r.status = (int)ComponentStatus.EDITED;
                                // The status text is looked up from the same EDITED value that was
                                // written to the table.
                                r.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", insertRow.status);
                                // Any non-negative id, for example 12, receives the ADDED shape
                                // label; a negative id such as -3 keeps its current shapeDisp.
                                if (r.feedItemId >= 0)
                                {
                                    r.shapeDisp =
                                       codeMaster.GetDisplayValue("ComponentShape", (int)ComponentShape.ADDED);
                                }

                                //元の値をOriginalから取得(取得できなかった場合は0になる。)
                                long originalID1 =
                                   r["feedItemId", DataRowVersion.Original] == DBNull.Value ? 0
                                   : Convert.ToInt64(r["feedItemId", DataRowVersion.Original]);
                                // If the Original version is DBNull the id becomes 0. With
                                // original 0, or original 5 and current 5, one UPDATE entry is
                                // added. With original 5 and current 9, the code adds an INSERT
                                // entry built from the row, then a DELETE entry that carries only
                                // the component type and FeedItemId 5.
                                if (originalID1 != 0 && (long)r["feedItemId"] != originalID1)
                                {
                                    //現在指定した行のIDを仮置きで追加する
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_PHONE, r, ValidTargetDTO.EditType.INSERT));
                                    //まだ値を確定できない部分(FeedItemId)は仮で設定した後DBが確定してから値を追加する
                                    validTargetList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.FEEDITEM_PHONE,
                                        FeedItemId = originalID1 != 0 ? (long?)originalID1 : null,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else
                                {
                                    //紐づけリストに格納
                                    validTargetList.Add(
                                        ValidTargetDTO.Make(ComponentType.FEEDITEM_PHONE, r, ValidTargetDTO.EditType.UPDATE));
                                }

                            }
                        }
                        //挿入を行わない場合
                        else
                        {
                            editErrorOutLog(errorList);
                            resultCode = ResultCode.ValidationError;
                            r.CancelEdit();
                        }
                    }

                    //編集後初期化
                    foreach (GridDataSet.FeedItemTelViewEntitiesRow r in rows)
                    {
                        // EndEdit is called only after every row's UPDATE has run and before the
                        // commit. If the commit itself throws, the catch still calls CancelEdit on
                        // every row.
                        r.EndEdit();
                    }

                    //すべてのSQLに失敗がなければコミット
                    trans.Commit();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e)
                {
                    //SQLに失敗があったらロールバック
                    trans.Rollback();
                    // validTargetList was assigned before the try block, so on this path it still
                    // holds the entries added before the exception, even though the method returns
                    // Error.
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", e);
                    foreach (GridDataSet.FeedItemTelViewEntitiesRow r in rows)
                    {
                        r.CancelEdit();
                    }
                    // Returning here skips the end debug marker, and the finally block still
                    // disposes the connection.
                    return ResultCode.Error;
                }
                finally
                {
                    // Runs on both the commit path and the rollback path; the next call to any of
                    // these methods creates a new connection and assigns it to the field.
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 EditFeedItemTelRows()");
            return resultCode;
        }

        /// <summary>
        /// フィードアイテムCallOutTextにて複数のデータの編集を行う。
        /// </summary>
        public ResultCode EditFeedItemCalloutTextRows(
            ref GridDataSet.FeedItemCalloutTextViewEntitiesRow[] rows
            , bool checkFlg
            , out List<ValidTargetDTO> validTargetList)
        {
            // Follows the phone method step by step. The differences are that the callout text
            // goes to feedAttributeTextValue and that devicePreference is also written.
            Logger.Log.Debug("【DB start】 EditFeedItemCalloutTextRows()");
            ResultCode resultCode = ResultCode.Success;

            List<string> infoMessageErrorList = new List<string>();
            List<string> warningMessageErrorList = new List<string>();
            List<string> errorMessageErrorList = new List<string>();

            List<string>[] errorList = new List<string>[3]
            {
                infoMessageErrorList
                , warningMessageErrorList
                , errorMessageErrorList
            };
            ///メインテーブルの編集のために推奨に挿入する情報
            validTargetList = new List<ValidTargetDTO>();

            //accountのDBの何れか１つのIDを使用する
            long accountId = rows[0].accountId;

            // As in the phone method, the first row's account picks the database for every row,
            // and an empty array fails at rows[0] before a connection is opened.
            connection = CreateConnection(accountId);
            connection.Open();

            // All UPDATEs for callout rows in this call share this transaction, so they are
            // committed together or rolled back together.
            using (var trans = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");

                try
                {
                    //挿入するデータテーブルを作成する。
                    AccountDbDataSet.FeedItemEntitiesDataTable feedItemEntities
                        = new AccountDbDataSet.FeedItemEntitiesDataTable();


                    Tools tools = new Tools();

                    //指定された行分ループし、データテーブルへの格納処理を行う。
                    foreach (GridDataSet.FeedItemCalloutTextViewEntitiesRow r in rows)
                    {

                        //すでにテーブルに入っている情報をクリア
                        foreach (List<string> errorTemp in errorList)
                        {
                            // The lists are reset for each row so that one row's messages are not
                            // logged again with the next row.
                            errorTemp.Clear();
                        }

                        //要求された情報にチェックが入っているかいないか
                        bool checkFlag = true;

                        if (checkFlag)
                        {
                            // The same account id and this row's feedItemId are passed to
                            // undoFeedItemEntities and to hardDeleteFeed on the Redo table before
                            // the row is updated.
                            long feedItemId = r.feedItemId;
                            ///Redoテーブルにのみに挿入されたテーブルなのでそちらからのみ削除を行う
                            /// ///Redoテーブルからの削除
                            undoFeedItemEntities(accountId, feedItemId);

                            //すでに削除しようとして出来なかったフィードを削除する。
                             hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);


                            // Each row gets its own command, so the parameters added below belong
                            // to this row alone.
                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                //①.rowに値を保持してDB登録
                                string feedAttributeTextValue = default(string);

                                AccountDbDataSet.FeedItemEntitiesRow insertRow =
                                        feedItemEntities.NewFeedItemEntitiesRow();
                                insertRow.accountId = r.accountId;
                                insertRow.feedItemId = r.feedItemId;
                                if (r.IscalloutTextNull())
                                {
                                    insertRow.SetfeedAttributePhoneValueNull();
                                }
                                else
                                {
                                    // The callout text is bound as @feedAttributeTextValue; when
                                    // the grid cell is null, the local stays null and the column
                                    // is set to SQL NULL.
                                    insertRow.feedAttributeTextValue = r.calloutText;
                                    feedAttributeTextValue = r.calloutText;
                                }
                                insertRow.status = (int)ComponentStatus.EDITED;

                                // devicePreference is not bound as a parameter. When the cell is
                                // null, the literal text NULL is written as the SQL keyword.
                                // Otherwise the code id is looked up in codeMaster under
                                // FeedItemService.DevicePreference; for example, an id of 2
                                // produces "devicePreference = 2,".
                                string devicePreferenceID = "NULL";

                                if (!r.IsdevicePreferenceNull())
                                {
                                    devicePreferenceID =
                                        codeMaster.GetCodeIdValue(
                                            "FeedItemService.DevicePreference"
                                            , r["devicePreference"].ToString()).ToString();
                                }

                                string startDate = null;

                                if (r.IsstartDateNull())
                                {
                                    insertRow.SetstartDateNull();
                                }
                                else
                                {
                                    // The same eight-digit year-month-day text as the phone
                                    // method, so both kinds of feed item store dates in the same
                                    // form.
                                    insertRow.startDate = r.startDate.ToString("yyyyMMdd");
                                    startDate = r.startDate.ToString("yyyyMMdd");
                                }

                                string endDate = null;

                                if (r.IsendDateNull())
                                {
                                    insertRow.SetendDateNull();
                                }
                                else
                                {
                                    insertRow.endDate = r.endDate.ToString("yyyyMMdd");
                                    endDate = r.endDate.ToString("yyyyMMdd");
                                }

                                string scheduling = null;

                                if (r.IsschedulingNull())
                                {
                                    insertRow.SetschedulingNull();
                                }
                                else
                                {
                                    insertRow.scheduling = r.scheduling;
                                    scheduling = r.scheduling;
                                }

                                // Text, device preference, dates, scheduling, status and errorBit
                                // are rewritten. devicePreferenceID is inserted without quotes,
                                // unlike status and errorBit, which are quoted.
                                StringBuilder sb = new StringBuilder();
                                sb.Append("UPDATE ");
                                sb.Append("FeedItemEntities");
                                sb.Append(" SET ");
                                sb.Append(" feedAttributeTextValue = @feedAttributeTextValue,");
                                sb.Append(" devicePreference = " + devicePreferenceID + ",");
                                sb.Append(" startDate = @startDate,");
                                sb.Append(" endDate = @endDate,");
                                sb.Append(" scheduling = @scheduling,");
                                sb.Append(" status = '" + insertRow.status + "',");
                                sb.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                                // Only feedItemId selects the row; which account it belongs to
                                // depends on the database the connection opened.
                                sb.Append(" WHERE feedItemId = @feedItemId");

                                command.CommandText = sb.ToString();

                                command.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", feedAttributeTextValue));
                                command.Parameters.Add(new SQLiteParameter("@feedItemId", insertRow.feedItemId));
                                command.Parameters.Add(new SQLiteParameter("@startDate", startDate));
                                command.Parameters.Add(new SQLiteParameter("@endDate", endDate));
                                command.Parameters.Add(new SQLiteParameter("@scheduling", scheduling));

                                // The number of affected rows is ignored, so the grid row is
                                // updated even when no table row matched.
                                command.ExecuteNonQuery();

                                //DBテーブル格納用のデータテーブル以外にも
                                //行自体のデータを更新する。
                                r.status = (int)ComponentStatus.EDITED;
                                // The display text comes from the EDITED status that was just
                                // written, which keeps the grid consistent with the table.
                                r.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", insertRow.status);
                                // A feedItemId of 0 or more gets the ADDED shape label; a negative
                                // one keeps its current label.
                                if (r.feedItemId >= 0)
                                {
                                    r.shapeDisp =
                                       codeMaster.GetDisplayValue("ComponentShape", (int)ComponentShape.ADDED);
                                }

                                //元の値をOriginalから取得(取得できなかった場合は0になる。)
                                long originalID2 =
                                   r["feedItemId", DataRowVersion.Original] == DBNull.Value ? 0
                                   : Convert.ToInt64(r["feedItemId", DataRowVersion.Original]);
                                // Same rule as the phone method. An unchanged id, or an original
                                // of 0, gives an UPDATE entry. A changed id, for example from 7 to
                                // 11, gives an INSERT entry for the row plus a DELETE entry with
                                // FeedItemId 7, both tagged FEEDITEM_CALLOUTTEXT.
                                if (originalID2 != 0 && (long)r["feedItemId"] != originalID2)
                                {
                                    //現在指定した行のIDを仮置きで追加する
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_CALLOUTTEXT, r, ValidTargetDTO.EditType.INSERT));
                                    //まだ値を確定できない部分(FeedItemId)は仮で設定した後DBが確定してから値を追加する
                                    validTargetList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.FEEDITEM_CALLOUTTEXT,
                                        FeedItemId = originalID2 != 0 ? (long?)originalID2 : null,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else
                                {
                                    //紐づけリストに格納
                                    validTargetList.Add(
                                        ValidTargetDTO.Make(ComponentType.FEEDITEM_CALLOUTTEXT, r, ValidTargetDTO.EditType.UPDATE));
                                }

                            }
                        }
                        //挿入を行わない場合
                        else
                        {
                            editErrorOutLog(errorList);
                            resultCode = ResultCode.ValidationError;
                            r.CancelEdit();
                        }
                    }

                    //編集後初期化
                    foreach (GridDataSet.FeedItemCalloutTextViewEntitiesRow r in rows)
                    {
                        // Reached only after every callout row has been updated without an
                        // exception; the commit follows.
                        r.EndEdit();
                    }

                    //すべてのSQLに失敗がなければコミット
                    trans.Commit();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e)
                {
                    //SQLに失敗があったらロールバック
                    trans.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    // The full exception goes to the error log; the caller only receives
                    // ResultCode.Error.
                    Logger.Log.Error("", e);
                    foreach (GridDataSet.FeedItemCalloutTextViewEntitiesRow r in rows)
                    {
                        r.CancelEdit();
                    }
                    // Leaves validTargetList holding the entries added before the failure, and
                    // every row has had CancelEdit called.
                    return ResultCode.Error;
                }
                finally
                {
                    // The connection is disposed whether the transaction committed or rolled back.
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 EditFeedItemCalloutTextRows()");
            return resultCode;
        }

        /// <summary>
        /// フィードアイテムStructuredSnippetにて複数のデータの編集を行う。
        /// </summary>
        public ResultCode EditFeedItemStructuredSnippetRows(
            ref GridDataSet.FeedItemStructuredSnippetViewEntitiesRow[] rows
            , bool checkFlg
            , out List<ValidTargetDTO> validTargetList)
        {
            // Follows the other two methods, but computes each column value with an inline null
            // check instead of copying it through a holder row. It writes the snippet header, the
            // snippet values and devicePreference.
            Logger.Log.Debug("【DB start】 EditFeedItemStructuredSnippetRows()");
            ResultCode resultCode = ResultCode.Success;

            List<string> infoMessageErrorList = new List<string>();
            List<string> warningMessageErrorList = new List<string>();
            List<string> errorMessageErrorList = new List<string>();

            List<string>[] errorList = new List<string>[3]
            {
                infoMessageErrorList
                , warningMessageErrorList
                , errorMessageErrorList
            };
            ///メインテーブルの編集のために推奨に挿入する情報
            validTargetList = new List<ValidTargetDTO>();

            //accountのDBの何れか１つのIDを使用する
            long accountId = rows[0].accountId;

            // The first row's account picks the database; every snippet row is updated in that
            // database only.
            connection = CreateConnection(accountId);
            connection.Open();

            using (var trans = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");

                try
                {
                    //挿入するデータテーブルを作成する。
                    AccountDbDataSet.FeedItemEntitiesDataTable feedItemEntities
                        = new AccountDbDataSet.FeedItemEntitiesDataTable();


                    Tools tools = new Tools();

                    //指定された行分ループし、データテーブルへの格納処理を行う。
                    foreach (GridDataSet.FeedItemStructuredSnippetViewEntitiesRow r in rows)
                    {

                        //すでにテーブルに入っている情報をクリア
                        foreach (List<string> errorTemp in errorList)
                        {
                            // Clearing the lists per row keeps each row's messages separate.
                            errorTemp.Clear();
                        }

                        //要求された情報にチェックが入っているかいないか
                        bool checkFlag = true;

                        if (checkFlag)
                        {
                            // undoFeedItemEntities and hardDeleteFeed receive the same arguments
                            // as in the other two methods, and they run before this row's UPDATE.
                            long feedItemId = r.feedItemId;
                            ///Redoテーブルにのみに挿入されたテーブルなのでそちらからのみ削除を行う
                            /// ///Redoテーブルからの削除
                            undoFeedItemEntities(accountId, feedItemId);

                            //すでに削除しようとして出来なかったフィードを削除する。
                             hardDeleteFeed("FeedItemEntitiesRedo", accountId, feedItemId);


                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                //①.rowに値を保持してDB登録
                                string feedAttributeStructuredSnippetHeader = r.IsstructuredSnippetHeaderNull() ? null : r.structuredSnippetHeader;
                                // A null header or values cell becomes null here, which binds as
                                // SQL NULL and clears the column.
                                string feedAttributeStructuredSnippetValues = r.IsstructuredSnippetValuesNull() ? null : r.structuredSnippetValues;
                                // The same EDITED value feeds the status literal in the SQL and
                                // the status display lookup below.
                                int status = (int)ComponentStatus.EDITED;

                                // As in the callout method, a null preference becomes the bare
                                // NULL keyword. Otherwise the string form of the code id from
                                // codeMaster is placed directly into the SQL text.
                                string devicePreference = r.IsdevicePreferenceNull() ? "NULL" : codeMaster.GetCodeIdValue(
                                            "FeedItemService.DevicePreference"
                                            , r["devicePreference"].ToString()).ToString();


                                // Dates use the same eight-digit year-month-day text; a null cell
                                // gives a null local, which binds as NULL.
                                string startDate = r.IsstartDateNull() ? null : r.startDate.ToString("yyyyMMdd");

                                string endDate = r.IsendDateNull() ? null : r.endDate.ToString("yyyyMMdd");

                                string scheduling = r.IsschedulingNull() ? null : r.scheduling;

                                StringBuilder sb = new StringBuilder();
                                sb.Append("UPDATE ");
                                sb.Append("FeedItemEntities");
                                sb.Append(" SET ");
                                sb.Append(" feedAttributeStructuredSnippetHeader = @feedAttributeStructuredSnippetHeader,");
                                // ConvertMultilineDisplayItem is not a built-in SQLite function,
                                // so it must be registered on this connection. If it is missing,
                                // ExecuteNonQuery throws and the whole batch is rolled back.
                                sb.Append(" feedAttributeStructuredSnippetValues = ConvertMultilineDisplayItem(@feedAttributeStructuredSnippetValues),");
                                sb.Append(" devicePreference = " + devicePreference + ",");
                                sb.Append(" startDate = @startDate,");
                                sb.Append(" endDate = @endDate,");
                                sb.Append(" scheduling = @scheduling,");
                                sb.Append(" status = '" + status + "',");
                                sb.Append(" errorBit = '" + (int)ErrorBit.Edited + "'");
                                sb.Append(" WHERE feedItemId = @feedItemId");

                                command.CommandText = sb.ToString();

                                command.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetHeader", feedAttributeStructuredSnippetHeader));
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetValues", feedAttributeStructuredSnippetValues));
                                // This method binds r.feedItemId directly, the same value the
                                // other two methods copy into insertRow before binding.
                                command.Parameters.Add(new SQLiteParameter("@feedItemId", r.feedItemId));
                                command.Parameters.Add(new SQLiteParameter("@startDate", startDate));
                                command.Parameters.Add(new SQLiteParameter("@endDate", endDate));
                                command.Parameters.Add(new SQLiteParameter("@scheduling", scheduling));

                                // The affected-row count is not checked here either; the grid row
                                // and the target list are updated regardless.
                                command.ExecuteNonQuery();

                                //DBテーブル格納用のデータテーブル以外にも
                                //行自体のデータを更新する。
                                r.status = (int)ComponentStatus.EDITED;
                                // The status text comes from the local EDITED value, which is also
                                // the value written to the table.
                                r.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", status);
                                // Non-negative ids get the ADDED shape label, while negative ids
                                // keep their current label.
                                if (r.feedItemId >= 0)
                                {
                                    r.shapeDisp =
                                       codeMaster.GetDisplayValue("ComponentShape", (int)ComponentShape.ADDED);
                                }

                                //元の値をOriginalから取得(取得できなかった場合は0になる。)
                                long originalID3 =
                                   r["feedItemId", DataRowVersion.Original] == DBNull.Value ? 0
                                   : Convert.ToInt64(r["feedItemId", DataRowVersion.Original]);
                                // Original DBNull or 0, or an unchanged id, gives one UPDATE
                                // entry. A changed id, for example from 4 to 8, gives an INSERT
                                // entry for the row and a DELETE entry holding FeedItemId 4, both
                                // typed FEEDITEM_STRUCTURED_SNIPPET.
                                if (originalID3 != 0 && (long)r["feedItemId"] != originalID3)
                                {
                                    //現在指定した行のIDを仮置きで追加する
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, r, ValidTargetDTO.EditType.INSERT));
                                    //まだ値を確定できない部分(FeedItemId)は仮で設定した後DBが確定してから値を追加する
                                    validTargetList.Add(new ValidTargetDTO
                                    {
                                        ComponentType = ComponentType.FEEDITEM_STRUCTURED_SNIPPET,
                                        FeedItemId = originalID3 != 0 ? (long?)originalID3 : null,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else
                                {
                                    //紐づけリストに格納
                                    validTargetList.Add(
                                        ValidTargetDTO.Make(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, r, ValidTargetDTO.EditType.UPDATE));
                                }

                            }
                        }
                        //挿入を行わない場合
                        else
                        {
                            editErrorOutLog(errorList);
                            resultCode = ResultCode.ValidationError;
                            r.CancelEdit();
                        }
                    }

                    //編集後初期化
                    foreach (GridDataSet.FeedItemStructuredSnippetViewEntitiesRow r in rows)
                    {
                        // Every row's edit is ended only after all snippet UPDATEs have run and
                        // before the commit.
                        r.EndEdit();
                    }

                    //すべてのSQLに失敗がなければコミット
                    trans.Commit();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e)
                {
                    //SQLに失敗があったらロールバック
                    trans.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", e);
                    foreach (GridDataSet.FeedItemStructuredSnippetViewEntitiesRow r in rows)
                    {
                        r.CancelEdit();
                    }
                    // The end debug marker is skipped on this path; the caller learns of the
                    // failure only through ResultCode.Error.
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null)
                    {
                        // Disposes the connection on both the commit and rollback paths.
                        connection.Dispose();
                    }
                }
            }
            // Reached only on success; resultCode is still Success unless the validation branch
            // changed it.
            Logger.Log.Debug("【DB end】 EditFeedItemStructuredSnippetRows()");
            return resultCode;
        }

    }
}
