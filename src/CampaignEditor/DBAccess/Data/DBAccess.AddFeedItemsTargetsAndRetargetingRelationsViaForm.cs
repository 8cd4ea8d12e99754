/*
 * Inserts rows entered on a form into the account's SQLite database: callout texts and structured
 * snippets go into FeedItemEntities, geographic and day-and-time targets into
 * CampaignTargetEntities, and retargeting list associations into RetargetingListAssociations. Each
 * method opens a connection for the first row's accountId and keeps it in the shared connection
 * field. It inserts every row inside one transaction, writes the generated keys back onto the
 * caller's rows (hence ref), and adds one INSERT ValidTargetDTO per row to validTargetList. Code
 * master lookups turn display values into stored codes. The first four methods catch failures,
 * roll back and return ResultCode.Error, while the retargeting method lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GridDataSet = CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Data;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// データベースアクセスクラス
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {

        #region 広告表示オプション
        #region 広告表示オプション-レガシー拡張-テキスト
        /// <summary>
        /// <para>レガシー拡張-テキストを作成する</para>
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultCode AddFeedItemCalloutTextViaForm(ref GridDataSet.FeedItemCalloutTextViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            // The start and end debug lines bracket the operation; the end line is written only on
            // success, because the catch returns early.
            Logger.Log.Debug("【DB start】 AddFeedItemCalloutTextViaForm()");
            // The list is created before anything can fail, so the out parameter is always
            // assigned; after a failure it may still hold entries for rows whose inserts were
            // rolled back.
            validTargetList = new List<ValidTargetDTO>();
            // ret is never reassigned, so a normal return always reports Success; failures leave
            // through the catch instead.
            ResultCode ret = ResultCode.Success;

            // rows must be non-empty, because rows[0] is read outside the try and an empty array
            // throws out of the method; every row is written through this one account's
            // connection, whatever accountId the later rows carry.
            connection = SSDbConnection.CreateConnection(rows[0].accountId);
            connection.Open();
            // A single transaction covers every row, so either all inserts are committed or, after
            // any exception, none are.
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (var row in rows)
                    {
                        // A new command per row keeps each row's parameters separate; the same
                        // command is then reused for the read-back query.
                        using (var command = connection.CreateCommand())
                        {
                            // feedItemId is a temporary negative number taken from the whole
                            // table, not only this account: an empty table or a smallest
                            // feedItemId of 0 or more yields -1, and a smallest value of -3 yields
                            // -4. Successive rows in one call therefore get -1, -2, -3 and so on.
                            // errorBit starts at 1, and the download, reflected and review columns
                            // start as NULL.
                            command.CommandText = @" INSERT INTO FeedItemEntities (   accountId , feedItemId , approvalStatus , disapprovalReasonCodes , placeholderType , feedAttributeTextValue , devicePreference , dlDate , shape , status , reflectedDate , startDate , endDate , scheduling , errorBit , reviewFeedAttributeTextValue) SELECT   @accountId , (     SELECT       CASE WHEN IFNULL(MIN(feedItemId), 1) > 0 THEN -1 ELSE MIN(feedItemId) -1 END     FROM FeedItemEntities   ) , @approvalStatus , NULL , @placeholderType , @feedAttributeTextValue , @devicePreference , NULL , @shape , @status , NULL , @startDate , @endDate , @scheduling , 1 , NULL;";
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            // approvalStatus and placeholderType are fixed string values for this
                            // kind of item; the structured snippet insert uses the same
                            // approvalStatus with a different placeholderType.
                            command.Parameters.Add(new SQLiteParameter("@approvalStatus", 32.ToString()));
                            command.Parameters.Add(new SQLiteParameter("@placeholderType", 2.ToString()));
                            // Each nullable grid cell is checked with its Is...Null method before
                            // being read, because reading a null column of a typed row throws; a
                            // null cell is written as database NULL.
                            if (!row.IscalloutTextNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", row.calloutText));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", null));
                            }
                            // The device preference text is checked against the code master: a
                            // known value is stored as its code, an unknown one as -1, and an
                            // empty cell as NULL.
                            if (!row.IsdevicePreferenceNull())
                            {
                                int codeDefId = 0;
                                // codeDefId is only needed as the out argument of IsExists; the
                                // stored value comes from GetCodeIdValue.
                                if (codeMaster.IsExists("FeedItemService.DevicePreference", row.devicePreference, out codeDefId))
                                {
                                    int devicePreferenceVal = codeMaster.GetCodeIdValue("FeedItemService.DevicePreference", row.devicePreference);
                                    command.Parameters.Add(new SQLiteParameter("@devicePreference", devicePreferenceVal));
                                }
                                else
                                {
                                    command.Parameters.Add(new SQLiteParameter("@devicePreference", -1));
                                }
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@devicePreference", null));
                            }
                            // shape and status are read without a null check, so a null cell
                            // throws and rolls back the whole batch.
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            if (!row.IsstartDateNull())
                            {
                                // Dates are stored as eight-digit year, month, day strings with
                                // zero-padded month and day.
                                command.Parameters.Add(new SQLiteParameter("@startDate", row.startDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@startDate", null));
                            }
                            if (!row.IsendDateNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@endDate", row.endDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@endDate", null));
                            }
                            if (!row.IsschedulingNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", row.scheduling));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", null));
                            }
                            // The insert must run before the read-back, since last_insert_rowid()
                            // reports the rowid of the most recent insert on this connection.
                            command.ExecuteNonQuery();
                            // The read-back returns the stored id and the feedItemId picked by the
                            // subquery; the parameters stay attached to the command, but this
                            // SELECT does not use them.
                            command.CommandText = @" SELECT id, feedItemId FROM FeedItemEntities WHERE id = last_insert_rowid();";
                            using (var reader = command.ExecuteReader())
                            {
                                // If no row matches, row.id and row.feedItemId keep their previous
                                // values.
                                while (reader.Read())
                                {
                                    row.id = reader.GetInt64(0);
                                    row.feedItemId = reader.GetInt64(1);
                                }
                                reader.Close();
                            }
                            // The DTO is built after id and feedItemId are written back, so it
                            // carries the generated keys.
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_CALLOUTTEXT, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }
                    // The commit happens only after every row has been inserted and read back.
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // Rollback discards every insert of this call, but ids already written into
                    // rows and DTOs already added to validTargetList remain.
                    transaction.Rollback();
                    Logger.Log.Error("", e);
                    return ResultCode.Error;
                }
                finally
                {
                    // The connection is disposed on both the success and the error path, before
                    // the transaction's using block ends.
                    if (connection != null) connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 AddFeedItemCalloutTextViaForm()");
            return ret;
        }
        #endregion
        #region 広告表示オプション-ストラクチャードスニペット
        /// <summary>
        /// <para>ストラクチャードスニペットを作成する</para>
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultCode AddFeedItemStructuredSnippetViaForm(ref GridDataSet.FeedItemStructuredSnippetViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddFeedItemStructuredSnippetViaForm()");
            validTargetList = new List<ValidTargetDTO>();
            ResultCode ret = ResultCode.Success;

            connection = SSDbConnection.CreateConnection(rows[0].accountId);
            connection.Open();
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (var row in rows)
                    {
                        using (var command = connection.CreateCommand())
                        {
                            // The temporary negative feedItemId follows the same rule as the
                            // callout insert. The snippet values pass through the SQL function
                            // ConvertMultilineDisplayItem before being stored, so that function
                            // must be available on this connection or the insert fails; the header
                            // is stored as given.
                            command.CommandText = @" INSERT INTO FeedItemEntities (   accountId , feedItemId , approvalStatus , disapprovalReasonCodes , placeholderType , feedAttributeStructuredSnippetHeader , feedAttributeStructuredSnippetValues , devicePreference , dlDate , shape , status , reflectedDate , startDate , endDate , scheduling , errorBit , reviewFeedAttributeStructuredSnippetHeader , reviewFeedAttributeStructuredSnippetValues) SELECT   @accountId , (     SELECT       CASE WHEN IFNULL(MIN(feedItemId), 1) > 0 THEN -1 ELSE MIN(feedItemId) -1 END     FROM FeedItemEntities   ) , @approvalStatus , NULL , @placeholderType , @feedAttributeStructuredSnippetHeader , ConvertMultilineDisplayItem(@feedAttributeStructuredSnippetValues) , @devicePreference , NULL , @shape , @status , NULL , @startDate , @endDate , @scheduling , 1 , NULL , NULL;";
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            command.Parameters.Add(new SQLiteParameter("@approvalStatus", 32.ToString()));
                            // Same approvalStatus as the callout insert, but a different fixed
                            // placeholderType marks this kind of item.
                            command.Parameters.Add(new SQLiteParameter("@placeholderType", 3.ToString()));
                            // Null header or values cells become NULL parameters rather than being
                            // read, which would throw on a typed row.
                            string ssHeaderVal = !row.IsstructuredSnippetHeaderNull() ? row.structuredSnippetHeader : null;
                            command.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetHeader", ssHeaderVal));
                            string ssValuesVal = !row.IsstructuredSnippetValuesNull() ? row.structuredSnippetValues : null;
                            command.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetValues", ssValuesVal));
                            // The device preference mapping matches the callout insert: a known
                            // code gives its value, an unknown one gives -1, and an empty cell
                            // gives NULL.
                            if (!row.IsdevicePreferenceNull())
                            {
                                int codeDefId = 0;
                                if (codeMaster.IsExists("FeedItemService.DevicePreference", row.devicePreference, out codeDefId))
                                {
                                    int devicePreferenceVal = codeMaster.GetCodeIdValue("FeedItemService.DevicePreference", row.devicePreference);
                                    command.Parameters.Add(new SQLiteParameter("@devicePreference", devicePreferenceVal));
                                }
                                else
                                {
                                    command.Parameters.Add(new SQLiteParameter("@devicePreference", -1));
                                }
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@devicePreference", null));
                            }
                            // shape and status are required here too; a null cell throws and rolls
                            // back every row of the call.
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            if (!row.IsstartDateNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@startDate", row.startDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@startDate", null));
                            }
                            if (!row.IsendDateNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@endDate", row.endDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@endDate", null));
                            }
                            if (!row.IsschedulingNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", row.scheduling));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", null));
                            }
                            // The insert must precede the read-back that depends on
                            // last_insert_rowid().
                            command.ExecuteNonQuery();
                            // The read-back fetches the generated id and temporary feedItemId for
                            // the row just inserted.
                            command.CommandText = @" SELECT id, feedItemId FROM FeedItemEntities WHERE id = last_insert_rowid();";
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    row.id = reader.GetInt64(0);
                                    row.feedItemId = reader.GetInt64(1);
                                }
                                reader.Close();
                            }
                            // The DTO is tagged as a structured snippet and is built after the
                            // keys have been written back.
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }
                    // All rows are committed together.
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // On any exception every insert is undone, though rows and validTargetList
                    // keep what was written before the failure.
                    transaction.Rollback();
                    Logger.Log.Error("", e);
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null) connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 AddFeedItemStructuredSnippetViaForm()");
            return ret;
        }
        #endregion
        #endregion

        #region ターゲット設定
        #region ターゲット設定-地域
        /// <summary>
        /// <para>地域を作成する</para>
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultCode AddTargetGeosViaForm(ref GridDataSet.TargetGeoViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddTargetGeosViaForm()");
            validTargetList = new List<ValidTargetDTO>();
            ResultCode ret = ResultCode.Success;

            // As in the other methods, rows must be non-empty, and every row is inserted through
            // the first row's account connection.
            connection = SSDbConnection.CreateConnection(rows[0].accountId);
            connection.Open();
            // One geographic lookup helper is created per call and shared by all rows.
            DBConnectForGeographicLocationDataAccess geoLocationDataAccess = new DBConnectForGeographicLocationDataAccess();

            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (var row in rows)
                    {
                        using (var command = connection.CreateCommand())
                        {
                            // targetType 0 marks a geographic target; the day-and-time insert
                            // writes 1 into the same table.
                            int targetType = 0;
                            int? excluded = null;

                            if (!row.IsDistributionNull())
                            {
                                // The distribution display text is turned into its excluded code
                                // through the code master.
                                excluded = codeMaster.GetCodeIdValue("CampaignTargetService.GeoExcludedType", row.Distribution);
                            }
                            string provinceCode = null;
                            string targetingStatus = null;

                            // The prefecture display text is mapped to a location code, and that
                            // code to a targeting status; with no prefecture both stay null and
                            // are stored as NULL.
                            if (!row.IsAllPrefecturesNull())
                            {
                                provinceCode = geoLocationDataAccess.GetGeographicLocationCode(row.AllPrefectures);
                                targetingStatus = geoLocationDataAccess.GetGeographicLocationStatus(provinceCode);
                            }
                            // targetId is a temporary negative number taken from the whole table:
                            // on an empty table MIN is NULL, NULL < 0 is not true, so the value is
                            // -1. A smallest value of -5 gives -6, and any non-negative minimum
                            // gives -1.
                            command.CommandText = @" INSERT INTO CampaignTargetEntities (   accountId , campaignId , targetType , targetId , provinceCode , excluded , targetingStatus , bidMultiplier , mutateFlg , dlDate , shape , status , reflectedDate , errorBit) SELECT   @accountId , @campaignId , @targetType , (     SELECT       CASE WHEN MIN(targetId) < 0 THEN MIN(targetId) - 1 ELSE -1 END FROM CampaignTargetEntities   ) , @provinceCode , @excluded , @targetingStatus , @bidMultiplier , NULL , NULL , @shape , @status , NULL , 1;";

                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));
                            command.Parameters.Add(new SQLiteParameter("@targetType", targetType));
                            // An empty or whitespace-only code or status from the lookup is stored
                            // as NULL rather than as text.
                            if (!string.IsNullOrWhiteSpace(provinceCode))
                            {
                                command.Parameters.Add(new SQLiteParameter("@provinceCode", provinceCode));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@provinceCode", null));
                            }
                            if (!string.IsNullOrWhiteSpace(targetingStatus))
                            {
                                command.Parameters.Add(new SQLiteParameter("@targetingStatus", targetingStatus));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@targetingStatus", null));
                            }
                            // excluded is bound only when the distribution cell is set, matching
                            // the lookup above.
                            if (!row.IsDistributionNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@excluded", excluded));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@excluded", null));
                            }
                            // A blank bid adjustment is stored as NULL.
                            if (!row.IsBidAdjustmentNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", row.BidAdjustment));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", null));
                            }
                            // shape and status are read without a null check, so both cells must
                            // hold values.
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            command.ExecuteNonQuery();

                            // The read-back fetches the generated id and the temporary targetId
                            // for the row just inserted.
                            command.CommandText = @" SELECT id, targetId FROM CampaignTargetEntities WHERE id = last_insert_rowid();";
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    row.id = reader.GetInt64(0);
                                    // targetId is kept on the row as a string, so -6 becomes "-6".
                                    row.targetId = reader.GetInt64(1).ToString();
                                }
                                reader.Close();
                            }
                            // Each inserted geographic target is reported as a location target.
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_TARGET_LOCATION, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }
                    // All geographic targets of the call are committed together.
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // Rollback undoes every insert, but ids already written back and DTOs already
                    // added stay in place.
                    transaction.Rollback();
                    Logger.Log.Error("", e);
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null) connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 AddTargetGeosViaForm()");
            return ret;
        }
        #endregion
        #region ターゲット設定-時間帯
        /// <summary>
        /// <para>時間帯を作成する</para>
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultCode AddTargetDayOfWeekAndTimeZonesViaForm(ref GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddTargetDayOfWeekAndTimeZonesViaForm()");
            validTargetList = new List<ValidTargetDTO>();
            ResultCode ret = ResultCode.Success;

            // rows must be non-empty; the first row's accountId selects the database for all rows.
            connection = SSDbConnection.CreateConnection(rows[0].accountId);
            connection.Open();
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (var row in rows)
                    {
                        using (var command = connection.CreateCommand())
                        {
                            // targetType 1 marks a day-and-time target in CampaignTargetEntities.
                            int targetType = 1;
                            int? day = null;
                            string startHour = null;
                            int? startMinute = null;
                            string endHour = null;
                            int? endMinute = null;

                            #region validate
                            if (!row.IsDayOfTheWeekNull())
                            {
                                // The day display text is turned into its day-of-week code.
                                day = codeMaster.GetCodeIdValue("CampaignTargetService.DayOfWeek", row.DayOfTheWeek);
                            }
                            // StartTime is expected in the form hour:minute; a value with no colon
                            // or an empty side leaves startHour and startMinute null, so both are
                            // stored as NULL.
                            if (!row.IsStartTimeNull() && row.StartTime != "")
                            {
                                string[] startTime = null;
                                startTime = row.StartTime.Split(':');
                                if (startTime.Length > 1 && !string.IsNullOrEmpty(startTime[0]) && !string.IsNullOrEmpty(startTime[1]))
                                {
                                    startHour = startTime[0];
                                    // The minute is parsed and formatted again to drop leading
                                    // zeros before the code master lookup: "09:05" gives startHour
                                    // "09" and looks up "5". A non-numeric minute makes int.Parse
                                    // throw, which rolls back the whole batch.
                                    startMinute = codeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", int.Parse(startTime[1].ToString()).ToString());
                                }
                            }
                            if (!row.IsEndTimeNull() && row.EndTime != "")
                            {
                                string[] endTime = null;
                                endTime = row.EndTime.Split(':');
                                // The end time follows the same rule: both parts must be present,
                                // or end hour and minute stay null.
                                if (endTime.Length > 1 && !string.IsNullOrEmpty(endTime[0]) && !string.IsNullOrEmpty(endTime[1]))
                                {
                                    endHour = endTime[0];
                                    endMinute = codeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", int.Parse(endTime[1].ToString()).ToString());
                                }
                            }
                            #endregion validate

                            // The temporary negative targetId uses the same whole-table rule as
                            // the geographic insert.
                            command.CommandText = @" INSERT INTO CampaignTargetEntities (   accountId , campaignId , targetType , targetId , dayOfWeek , startHour , startMinute , endHour , endMinute , bidMultiplier , mutateFlg , dlDate , shape , status , reflectedDate , errorBit) SELECT   @accountId , @campaignId , @targetType , (     SELECT       CASE WHEN MIN(targetId) < 0 THEN MIN(targetId) - 1 ELSE -1 END FROM CampaignTargetEntities   ) , @dayOfWeek , @startHour , @startMinute , @endHour , @endMinute , @bidMultiplier , NULL , NULL , @shape , @status , NULL , 1;";

                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));
                            command.Parameters.Add(new SQLiteParameter("@targetType", targetType));
                            if (!row.IsDayOfTheWeekNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@dayOfWeek", day));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@dayOfWeek", null));
                            }
                            // The hour is parsed to an integer only here, so "09" is stored as 9;
                            // hour and minute are always stored together, or both as NULL.
                            if (!string.IsNullOrWhiteSpace(startHour))
                            {
                                command.Parameters.Add(new SQLiteParameter("@startHour", int.Parse(startHour)));
                                command.Parameters.Add(new SQLiteParameter("@startMinute", startMinute));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@startHour", null));
                                command.Parameters.Add(new SQLiteParameter("@startMinute", null));
                            }
                            // The end hour and minute are stored together, or both as NULL, in the
                            // same way as the start values.
                            if (!string.IsNullOrWhiteSpace(endHour))
                            {
                                command.Parameters.Add(new SQLiteParameter("@endHour", int.Parse(endHour)));
                                command.Parameters.Add(new SQLiteParameter("@endMinute", endMinute));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@endHour", null));
                                command.Parameters.Add(new SQLiteParameter("@endMinute", null));
                            }
                            if (!row.IsBidAdjustmentNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", row.BidAdjustment));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", null));
                            }
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            // The insert must run before the read-back that uses
                            // last_insert_rowid().
                            command.ExecuteNonQuery();

                            command.CommandText = @" SELECT id, targetId FROM CampaignTargetEntities WHERE id = last_insert_rowid();";
                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    row.id = reader.GetInt64(0);
                                    // As with geographic targets, the generated targetId is
                                    // written back as a string.
                                    row.targetId = reader.GetInt64(1).ToString();
                                }
                                reader.Close();
                            }
                            // Each inserted row is reported as a schedule target.
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_TARGET_SCHDULE, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }
                    // All schedule rows are committed in a single step.
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    // On failure nothing of this call is committed, but rows and validTargetList
                    // keep the values set before the exception.
                    transaction.Rollback();
                    Logger.Log.Error("", e);
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null) connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 AddTargetDayOfWeekAndTimeZonesViaForm()");
            return ret;
        }
        #endregion
        #region リターゲティング
        #region リターゲティング-キャンペーン・広告グループ
        /// <summary>
        /// <para>リターゲティングキャンペーン・広告グループを作成する</para>
        /// </summary>
        /// <returns>処理結果</returns>
        public ResultCode AddRetargetingRelationsViaForm(ref GridDataSet.RetargetingListAssociationsViewRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddRetargetingRelationsViaForm()");
            validTargetList = new List<ValidTargetDTO>();
            ResultCode ret = ResultCode.Success;

            // Same precondition: rows must be non-empty and share rows[0].accountId. The using
            // block disposes the connection even when an exception escapes.
            using (connection = SSDbConnection.CreateConnection(rows[0].accountId))
            {
                connection.Open();

                // There is no catch here: an exception leaves the method, and disposing the
                // uncommitted transaction rolls it back. Callers therefore get an exception
                // instead of ResultCode.Error, and validTargetList may hold entries for rows that
                // were rolled back.
                using (var transaction = connection.BeginTransaction())
                {
                    foreach (var row in rows)
                    {
                        using (var command = connection.CreateCommand())
                        {
                            // shape, status and errorBit are fixed at 1 in the SQL text, and both
                            // date columns start as NULL; no temporary negative key is generated
                            // for this table.
                            command.CommandText = @"
INSERT INTO RetargetingListAssociations
(
accountId,
campaignId,
adGroupId,
targetListId,
componentType,
excluded,
bidMultiplier,
targetAll,
shape,
status,
errorBit,
dlDate,
reflectedDate,
owner
)
VALUES
(
@accountId,
@campaignId,
@adGroupId,
@targetListId,
@componentType,
@excluded,
@bidMultiplier,
@targetAll,
1,
1,
1,
NULL,
NULL,
@owner
);";
                            command.Parameters.Add("@accountId", DbType.Int64).Value = row.accountId;
                            command.Parameters.Add("@campaignId", DbType.Int64).Value = row.campaignId;
                            // A missing adGroupId is stored as NULL and also decides componentType
                            // on the next line.
                            command.Parameters.Add("@adGroupId", DbType.Int64).Value = (row.IsadGroupIdNull() ? (long?)null : (long?)row.adGroupId);
                            command.Parameters.Add("@targetListId", DbType.Int64).Value = row.targetListId;
                            // componentType is 1 for an association without an ad group and 2 when
                            // adGroupId is set.
                            command.Parameters.Add("@componentType", DbType.Int32).Value = (row.IsadGroupIdNull() ? 1 : 2);
                            // The excluded, targetAll and owner display texts each go through
                            // their own code master lookup, and an empty cell becomes NULL.
                            command.Parameters.Add("@excluded", DbType.Int32).Value = (row.IsexcludedDispNull() ? (int?)null : codeMaster.GetCodeIdValue("AdGroupRetargetingListService.ExcludedType", row.excludedDisp));
                            // A blank bidMultiplier is stored as NULL; any other value is bound as
                            // a 64-bit integer.
                            command.Parameters.Add("@bidMultiplier", DbType.Int64).Value = (row.IsbidMultiplierNull() ? (long?)null : row.bidMultiplier);
                            command.Parameters.Add("@targetAll", DbType.Int32).Value = (row.IstargetAllDispNull() ? (int?)null : codeMaster.GetCodeIdValue("AdGroupRetargetingListService.TargetAll", row.targetAllDisp));
                            command.Parameters.Add("@status", DbType.Int32).Value = 1;
                            command.Parameters.Add("@owner", DbType.Int32).Value = (row.IsownerDispNull() ? (int?)null : codeMaster.GetCodeIdValue("RetargetingListService.TargetListOwner", row.ownerDisp));
                            command.ExecuteNonQuery();
                        }
                        // The new id is read from the connection after the command is disposed; it
                        // still belongs to this row's insert, because nothing else ran on the
                        // connection in between.
                        row.id = connection.LastInsertRowId;
                        validTargetList.Add(ValidTargetDTO.Make(ComponentType.RETARGETING_RELATION, row, ValidTargetDTO.EditType.INSERT));
                    }

                    // The commit is reached only when every row has been inserted; otherwise the
                    // transaction is disposed uncommitted.
                    transaction.Commit();
                }
            }

            // This point is reached only after every row has been inserted and committed, so ret
            // is still Success.
            Logger.Log.Debug("【DB   end】 AddRetargetingRelationsViaForm()");
            return ret;
        }
        #endregion
        #endregion
        #endregion ターゲット設定
    }
}
