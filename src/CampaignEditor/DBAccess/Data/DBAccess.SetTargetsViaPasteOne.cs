/*
 * Builds or refreshes the SQLite commands that write one pasted grid row back to
 * CampaignTargetEntities, for geographic targets and for day-of-week and time-zone targets, along
 * with commands that copy a row into CampaignTargetEntitiesUndo and delete its
 * CampaignTargetEntitiesRedo entries. Each Setup method takes createNewCmd and a ref command. When
 * createNewCmd is true it creates the command on conn, writes its SQL and adds every parameter.
 * When it is false it only assigns new values to parameters that already exist, so one command can
 * serve row after row of a paste. The update builders first compare the row with the source values
 * in the paste-dirty info and return isDirty=false, leaving the command untouched, when no
 * successfully pasted column changed. Clipboard columns whose paste failed keep their stored value
 * through SKIP flags, so the SQL text does not have to change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data.SQLite;
using System.Data.Common;
using CampaignEditor.BrameRia;

namespace CampaignEditor.DBAccess.Data {
    public partial class DBAccess : SSDbConnection {

        /// <summary>
        /// Prepares the UPDATE for one geographic target row. The clipboard maps to database
        /// columns as follows: campaignName to campaignId, allPrefectures to both provinceCode and
        /// targetingStatus, distribution to excluded, and bidAdjustment to bidMultiplier.
        /// dicClipOneData decides which SET clauses exist, and pasteSuccessColList decides whether
        /// each clause writes the new value or keeps the old one. A command reused with
        /// createNewCmd=false must have been built for the same set of clipboard keys and the same
        /// mutate outcome, because its SQL text and parameter list are fixed when it is created.
        /// </summary>
        public void SetTargetGeosViaPasteOne_SetupUpdateSQLCommand(
            bool createNewCmd,
            Dictionary<string, string> dicClipOneData,
            List<string> pasteSuccessColList,
            List<string> pasteErrColList,
            PasteDirtyInfoForTargetGeo pasteDirtyInfo,
            GridDataSet.TargetGeoViewEntitiesRow row,
            long srcId,
            SQLiteConnection conn,
            ref SQLiteCommand refUpdCommand,
            out bool isDirty)
        {
            // The location helper is created on every call and used only to turn the row's
            // prefecture value into the code and status stored in the table.
            DBConnectForGeographicLocationDataAccess geoLoca = new DBConnectForGeographicLocationDataAccess();

            // Values are read through GetValueForSave under the column names used by the grid. The
            // same objects are later compared with the source values and bound as parameters.
            var campaignId = GetValueForSave(row, "campaignId");
            object allPrefectures;
            // A null prefecture cell becomes DBNull.Value, so a cleared cell writes SQL NULL into
            // provinceCode.
            if (!(row.IsAllPrefecturesNull())) {
                allPrefectures = geoLoca.GetGeographicLocationCode(row.AllPrefectures);
            } else {
                allPrefectures = DBNull.Value;
            }
            object targetingStatus;
            // Uses the same null test as above, so targetingStatus is DBNull exactly when
            // allPrefectures is DBNull. Otherwise it is looked up from the string form of the code
            // just obtained, never from the raw cell text.
            if (!(row.IsAllPrefecturesNull()))
            {
                targetingStatus = geoLoca.GetGeographicLocationStatus(allPrefectures.ToString());
            }
            else
            {
                targetingStatus = DBNull.Value;
            }
            var distribution = GetValueForSave(row, "distribution");
            var bidAdjustmen = GetValueForSave(row, "bidAdjustment");
            // srcId identifies the existing table row that the WHERE clause targets.
            var id = srcId;
            // With no dirty info, the row is always treated as changed and the command is always
            // prepared.
            if (pasteDirtyInfo != null) {
                // Each nested level passes when its column was not pasted, was pasted but equals
                // the source value, or was pasted without success. The row counts as clean only
                // when all four levels pass. targetingStatus has no level of its own because it is
                // derived from the province code.
                if (!pasteDirtyInfo.IsPasted_allPrefectures
                    || (allPrefectures.Equals(pasteDirtyInfo.Src_provinceCode))
                    || !pasteSuccessColList.Contains("allPrefectures"))
                {
                    // Example: if IsPasted_distribution is true, "distribution" is in the success
                    // list and the value differs from Src_excluded, this test fails and execution
                    // falls through to isDirty = true.
                    if (!pasteDirtyInfo.IsPasted_distribution
                        || (distribution.Equals(pasteDirtyInfo.Src_excluded))
                        || !pasteSuccessColList.Contains("distribution"))
                    {
                        if (!pasteDirtyInfo.IsPasted_bidAdjustment
                            || (bidAdjustmen.Equals(pasteDirtyInfo.Src_bidAdjustment))
                            || !pasteSuccessColList.Contains("bidAdjustment"))
                        {
                            // The campaignName column is judged by comparing campaignId, the value
                            // actually written, with Src_campaignId.
                            if (!pasteDirtyInfo.IsPasted_campaignName
                                || (campaignId.Equals(pasteDirtyInfo.Src_campaignId))
                                || !pasteSuccessColList.Contains("campaignName"))
                            {
                                // Returning here leaves refUpdCommand as it was, neither created
                                // nor rebound, so the caller must not execute it for this row.
                                isDirty = false;
                                return;
                            }
                        }
                    }
                }
            }
            // From here on the command is always created or rebound.
            isDirty = true;

            //mutateFlg用の値
            int mutate = 0;
            // Only successfully pasted campaign, prefecture or distribution columns set mutate. A
            // paste that changes only bidAdjustment leaves mutateFlg out of the statement, so the
            // stored flag is unchanged.
            if (dicClipOneData.ContainsKey("campaignName") && pasteSuccessColList.Contains("campaignName")) { mutate = 1; }
            if (dicClipOneData.ContainsKey("allPrefectures") && pasteSuccessColList.Contains("allPrefectures")) { mutate = 1; }
            if (dicClipOneData.ContainsKey("distribution") && pasteSuccessColList.Contains("distribution")) { mutate = 1; }
            
            // Building the SQL and adding the parameters happen only on the first call. Later
            // calls take the else branch and just swap values.
            if (createNewCmd)
            {

                refUpdCommand = conn.CreateCommand();
                List<string> query = new List<string>();
                // A SET clause is added only for columns present in the clipboard data, so a
                // column outside the paste range is not mentioned in the UPDATE at all.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    // The CASE keeps the current column value when the SKIP flag is '1'. This lets
                    // one statement text serve rows where the paste into this column failed and
                    // rows where it succeeded.
                    query.Add(" campaignId    = CASE WHEN @SKIP_campaignId    = '1' THEN campaignId    ELSE @campaignId    END ");
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    query.Add(" provinceCode   = CASE WHEN @SKIP_provinceCode   = '1' THEN provinceCode   ELSE @provinceCode   END ");
                }
                // allPrefectures drives a second clause so that targetingStatus is rewritten
                // together with provinceCode.
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    query.Add(" targetingStatus   = CASE WHEN @SKIP_targetingStatus   = '1' THEN targetingStatus   ELSE @targetingStatus   END ");
                }
                if (dicClipOneData.ContainsKey("distribution"))
                {
                    query.Add(" excluded   = CASE WHEN @SKIP_excluded   = '1' THEN excluded   ELSE @excluded   END ");
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    query.Add(" bidMultiplier   = CASE WHEN @SKIP_bidMultiplier   = '1' THEN bidMultiplier   ELSE @bidMultiplier   END ");
                }


                // status is always set, even when every pasted column is skipped, so any dirty row
                // is marked with StatusReflectFlg.状態_変更あり.
                query.Add(" status = @status");


                // The mutateFlg clause exists only if mutate was 1 when the command was built.
                if (mutate == 1)
                {
                    query.Add(" mutateFlg = @mutateFlg");
                }

                // Clauses are joined with commas after "SET". errorBit is written as the integer
                // of ErrorBitStatus.クリップボード貼り付けエラー状態 directly into the SQL text, so it is a fixed
                // part of the statement rather than a parameter.
                refUpdCommand.CommandText = @"UPDATE CampaignTargetEntities SET " + string.Join(",", query) + @" ,errorBit = '" + (int)ErrorBitStatus.クリップボード貼り付けエラー状態 + @"' WHERE id = @id ";

                // Parameters are added under the same key conditions as the SET clauses, so every
                // placeholder in the text has a matching parameter.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@campaignId", campaignId));
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@provinceCode", allPrefectures));
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@targetingStatus", targetingStatus));
                }
                if (dicClipOneData.ContainsKey("distribution"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@excluded", distribution));
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@bidMultiplier", bidAdjustmen));
                }


                // The status value is the integer of the enum member, matching the literal-integer
                // style used for errorBit.
                refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@status", (int)StatusReflectFlg.状態_変更あり));
                refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@id", id));

                if (mutate == 1)
                {
                    // mutate is always 1 here, so the flag is only ever set to 1 by this method,
                    // never back to 0.
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@mutateFlg", mutate));
                }

                // SKIP flags are the strings "1" or "0" and are compared with the quoted literal
                // '1' in the CASE. A column in the clipboard but missing from the success list
                // gets "1" and keeps its old value.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_campaignId", !pasteSuccessColList.Contains("campaignName") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    // provinceCode and targetingStatus share the allPrefectures success test, so
                    // both are written or both are kept.
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_provinceCode", !pasteSuccessColList.Contains("allPrefectures") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_targetingStatus", !pasteSuccessColList.Contains("allPrefectures") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("distribution"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_excluded", !pasteSuccessColList.Contains("distribution") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_bidMultiplier", !pasteSuccessColList.Contains("bidAdjustment") ? "1" : "0"));
                }
            }
            else
            {
                // The else branch rebinds the values by name. Each lookup assumes a parameter
                // added when the command was created with the same clipboard keys.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters["@campaignId"].Value = campaignId;
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    refUpdCommand.Parameters["@provinceCode"].Value = allPrefectures;
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    refUpdCommand.Parameters["@targetingStatus"].Value = targetingStatus;
                }
                if (dicClipOneData.ContainsKey("distribution"))
                {
                    refUpdCommand.Parameters["@excluded"].Value = distribution;
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters["@bidMultiplier"].Value = bidAdjustmen;
                }

                // status and id are rebound on every row, because the id changes from row to row
                // while the status stays the same.
                refUpdCommand.Parameters["@status"].Value = (int)StatusReflectFlg.状態_変更あり;
                refUpdCommand.Parameters["@id"].Value = id;

                // The mutateFlg parameter is rebound only when this row has mutate 1. A row with
                // mutate 0 leaves the previous value in place.
                if (mutate == 1)
                {
                    refUpdCommand.Parameters["@mutateFlg"].Value = mutate;
                }

                // The SKIP flags are recomputed for this row, since a paste can succeed in a
                // column on one row and fail on the next.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters["@SKIP_campaignId"].Value = !pasteSuccessColList.Contains("campaignName") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    refUpdCommand.Parameters["@SKIP_provinceCode"].Value = !pasteSuccessColList.Contains("allPrefectures") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("allPrefectures"))
                {
                    refUpdCommand.Parameters["@SKIP_targetingStatus"].Value = !pasteSuccessColList.Contains("allPrefectures") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("distribution"))
                {
                    refUpdCommand.Parameters["@SKIP_excluded"].Value = !pasteSuccessColList.Contains("distribution") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters["@SKIP_bidMultiplier"].Value = !pasteSuccessColList.Contains("bidAdjustment") ? "1" : "0";
                }
            }
        }

        /// <summary>
        /// Prepares an INSERT of a new schedule target row built from one pasted day-of-week and
        /// time-zone grid row. It follows the same create-or-rebind pattern as the update builders.
        /// targetType is fixed to TargetingType.Schedule, and targetId is whatever the caller
        /// passes in TargetDayOfWeekAndTimeZoneIdMin.
        /// </summary>
        public void SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupInsertSQLCommand(
            bool createNewCmd,
            string bizId,
            GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow row,
            long TargetDayOfWeekAndTimeZoneIdMin,
            SQLiteConnection conn,
            ref SQLiteCommand refInsCommand) {
            // accountId and campaignId come from the grid row, because a new row has no existing
            // table values to fall back on.
            var accountId = GetValueForSave(row, "accountId");
            var campaignId = GetValueForSave(row, "campaignId");
            var targetType = (int)TargetingType.Schedule;
            var targetId = TargetDayOfWeekAndTimeZoneIdMin;
            var dayOfTheWeek = GetValueForSave(row, "dayOfTheWeek");
            // Hour and minute default to DBNull.Value, so a missing or malformed time inserts SQL
            // NULL.
            object startHour = DBNull.Value;
            object startMinute = DBNull.Value;
            // The empty-string test is needed as well as the null test, because an empty cell is
            // not null and would otherwise be split into one empty piece.
            if (!(row.IsStartTimeNull()) && row.StartTime != "")
            {
                string[] timeList = null;
                // Example: "09:05" splits into ["09","05"]. The hour is stored as the text "09",
                // and the minute is parsed to 5 and passed as "5" to the MinuteOfHour code lookup.
                // The text "12" has no colon, so Length is 1 and both values stay DBNull.
                timeList = row.StartTime.Split(new char[] { ':' });
                // Both pieces must be non-empty, so "09:" or ":30" leaves both hour and minute as
                // DBNull rather than storing half a time. Any text after a second colon is
                // ignored.
                if (timeList.Length > 1
                    && !string.IsNullOrEmpty(timeList[0])
                    && !string.IsNullOrEmpty(timeList[1]))
                {
                    startHour = timeList[0];
                    // int.Parse drops leading zeros so the lookup key is the plain number. A
                    // non-numeric minute such as "ab" makes int.Parse throw a FormatException out
                    // of this method.
                    startMinute = codeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", int.Parse(timeList[1].ToString()).ToString());
                }
            }
            object endHour = DBNull.Value;
            object endMinute = DBNull.Value;
            // The end time follows exactly the same parsing rules as the start time.
            if (!(row.IsEndTimeNull()) && row.EndTime != "")
            {
                string[] timeList = null;
                timeList = row.EndTime.Split(new char[] { ':' });
                if (timeList.Length > 1
                    && !string.IsNullOrEmpty(timeList[0])
                    && !string.IsNullOrEmpty(timeList[1]))
                {
                    endHour = timeList[0];
                    endMinute = codeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", int.Parse(timeList[1].ToString()).ToString());
                }
            }
            var bidAdjustment = GetValueForSave(row, "bidAdjustment");
            // shape and status are constants, so every inserted row is marked ShapeFlg.スキーマ定義済み
            // and StatusReflectFlg.状態_変更あり.
            var shape = (int)ShapeFlg.スキーマ定義済み;
            var status = (int)StatusReflectFlg.状態_変更あり;            
            // As in the update builders, SQL and parameters are created only once. Later calls
            // with createNewCmd=false just rebind all twelve parameter values.
            if (createNewCmd)
            {
                refInsCommand = conn.CreateCommand();
                // mutateFlg, dlDate and reflectedDate are inserted as literal NULL. errorBit is
                // the enum integer written into the text, so only twelve of the sixteen columns
                // are parameters.
                refInsCommand.CommandText =
                @" INSERT INTO CampaignTargetEntities ("
                + @"   accountId"
                + @" , campaignId"
                + @" , targetType"
                + @" , targetId"
                + @" , dayOfWeek"
                + @" , startHour"
                + @" , startMinute"
                + @" , endHour"
                + @" , endMinute"
                + @" , bidMultiplier"
                + @" , mutateFlg"
                + @" , dlDate"
                + @" , shape"
                + @" , status"
                + @" , reflectedDate"
                + @" , errorBit) VALUES  ("
                + @"   @accountId"
                + @" , @campaignId"
                + @" , @targetType"
                + @" , @targetId"
                + @" , @dayOfWeek"
                + @" , @startHour"
                + @" , @startMinute"
                + @" , @endHour"
                + @" , @endMinute"
                + @" , @bidMultiplier"
                + @" , NULL"
                + @" , NULL"
                + @" , @shape"
                + @" , @status"
                + @" , NULL"
                + @" , " + (int)ErrorBitStatus.クリップボード貼り付けエラー状態 + @""
                + @" ) ";

                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountId", accountId));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@campaignId", campaignId));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@targetType", targetType));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@targetId", targetId));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@dayOfWeek", dayOfTheWeek));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@startHour", startHour));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@startMinute", startMinute));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@endHour", endHour));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@endMinute", endMinute));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@bidMultiplier", bidAdjustment));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@shape", shape));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@status", status));
            }
            else
            {
                // Every parameter is rebound, because unlike the update builders the INSERT has no
                // optional columns.
                refInsCommand.Parameters["@accountId"].Value = accountId;
                refInsCommand.Parameters["@campaignId"].Value = campaignId;
                refInsCommand.Parameters["@targetType"].Value = targetType;
                refInsCommand.Parameters["@targetId"].Value = targetId;
                refInsCommand.Parameters["@dayOfWeek"].Value = dayOfTheWeek;
                refInsCommand.Parameters["@startHour"].Value = startHour;
                refInsCommand.Parameters["@startMinute"].Value = startMinute;
                refInsCommand.Parameters["@endHour"].Value = endHour;
                refInsCommand.Parameters["@endMinute"].Value = endMinute;
                refInsCommand.Parameters["@bidMultiplier"].Value = bidAdjustment;
                refInsCommand.Parameters["@shape"].Value = shape;
                refInsCommand.Parameters["@status"].Value = status; 
            }          
        }

        /// <summary>
        /// Prepares an INSERT…SELECT that copies the current CampaignTargetEntities row with id
        /// editedRowId into CampaignTargetEntitiesUndo, tagged with undoSaveId. It copies whatever
        /// the row holds when the command runs, so running it before or after the matching update
        /// decides whether the old or the new state is saved.
        /// </summary>
        public void SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupInsertUndoSQLCommand(
            bool createNewCmd,
            long undoSaveId,
            long editedRowId,
            SQLiteConnection conn,
            ref SQLiteCommand refInsUndoCommand) {
            if (createNewCmd)
            {
                refInsUndoCommand = conn.CreateCommand();
                // The select list starts with @saveId and then names each column explicitly, so
                // the undo table's column order must match this list. If no row has the id,
                // nothing is inserted.
                refInsUndoCommand.CommandText = @"INSERT INTO CampaignTargetEntitiesUndo SELECT "
                    + " @saveId " + ","
                    + " [id] " + ","
                    + " [accountId] " + ","
                    + " [campaignId] " + ","
                    + " [targetType] " + ","
                    + " [targetId] " + ","
                    + " [dayOfWeek] " + ","
                    + " [startHour] " + ","
                    + " [startMinute] " + ","
                    + " [endHour] " + ","
                    + " [endMinute] " + ","
                    + " [excluded] " + ","
                    + " [provinceCode] " + ","
                    + " [networkCoverageType] " + ","
                    + " [platformName] " + ","
                    + " [bidMultiplier] " + ","
                    + " [dlDate] " + ","
                    + " [shape] " + ","
                    + " [status] " + ","
                    + " [reflectedDate]  " + ","
                    + " [errorColumnInfo]  " + ","
                    + " [targetingStatus] " + ","
                    + " [mutateFlg] " + ","
                    + " [responseTargetId] " + ","
                    + @" [errorBit]"
                    + @" FROM CampaignTargetEntities WHERE id = @id"; 

                refInsUndoCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@saveId", undoSaveId));
                refInsUndoCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@id", editedRowId));
            }
            else
            {
                // Reuse needs only the two values rebound, because the statement text does not
                // depend on the row.
                refInsUndoCommand.Parameters["@saveId"].Value = undoSaveId;
                refInsUndoCommand.Parameters["@id"].Value = editedRowId;
            }
        }

        /// <summary>
        /// Prepares a DELETE that removes every CampaignTargetEntitiesRedo row with the given id.
        /// Rows with that id would otherwise stay in the redo table after this edit.
        /// </summary>
        public void SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupDeleteRedoSQLCommand(
            bool createNewCmd,
            long srcId,
            SQLiteConnection conn,
            ref SQLiteCommand refDeleteRedoCommand) {
            if (createNewCmd)
            {
                refDeleteRedoCommand = conn.CreateCommand();
                // If no redo row has the id, the statement deletes nothing and raises no error.
                refDeleteRedoCommand.CommandText = @"DELETE FROM CampaignTargetEntitiesRedo WHERE id = @id";

                refDeleteRedoCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@id", srcId));
            }
            else
            {
                // Only the id changes between rows.
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }

        /// <summary>
        /// Prepares the UPDATE for one day-of-week and time-zone target row. The clipboard maps to
        /// columns as follows: campaignName to campaignId, dayOfTheWeek to dayOfWeek, startTime to
        /// both startHour and startMinute, endTime to both endHour and endMinute, and bidAdjustment
        /// to bidMultiplier. The skip-if-clean check, the SKIP flags and the create-or-rebind rules
        /// match the geographic update builder above.
        /// </summary>
        public void SetTargetDayOfWeekAndTimeZonesViaPasteOne_SetupUpdateSQLCommand(
            bool createNewCmd,
            Dictionary<string, string> dicClipOneData,
            List<string> pasteSuccessColList,
            List<string> pasteErrColList,
            PasteDirtyInfoForTargetDayOfWeekAndTimeZone pasteDirtyInfo,

            GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow row,
            long srcId,
            SQLiteConnection conn,
            ref SQLiteCommand refUpdCommand,
            out bool isDirty)
        {

            // These values are compared with the source values in the dirty check and then bound
            // as parameters.
            var campaignId = GetValueForSave(row,"campaignId");
            var dayOfTheWeek = GetValueForSave(row, "dayOfTheWeek");
            object startHour = DBNull.Value;
            object startMinute = DBNull.Value;
            // Time parsing matches the INSERT builder, except that the minute lookup result is
            // turned into a string with ToString. The minute compared in the dirty check and
            // stored is therefore text here.
            if (!(row.IsStartTimeNull()) && row.StartTime != "")
            {
                string[] timeList = null;
                timeList = row.StartTime.Split(new char[] { ':' });
                if (timeList.Length > 1
                    && !string.IsNullOrEmpty(timeList[0])
                    && !string.IsNullOrEmpty(timeList[1]))
                {
                    startHour = timeList[0];
                    startMinute = codeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", int.Parse(timeList[1].ToString()).ToString()).ToString();
                }
            }
            object endHour = DBNull.Value;
            object endMinute = DBNull.Value;
            if (!(row.IsEndTimeNull()) && row.EndTime != "")
            {
                string[] timeList = null;
                timeList = row.EndTime.Split(new char[] { ':' });
                if (timeList.Length > 1
                    && !string.IsNullOrEmpty(timeList[0])
                    && !string.IsNullOrEmpty(timeList[1]))
                {
                    endHour = timeList[0];
                    endMinute = codeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", int.Parse(timeList[1].ToString()).ToString()).ToString();
                }
            }
            // bidAdjustment takes part in the dirty check and the SET list but never in mutate.
            var bidAdjustment = GetValueForSave(row, "bidAdjustment");
            var id = srcId;

            // A null pasteDirtyInfo always makes the row dirty.
            if (pasteDirtyInfo != null)
            {
                // Each of the seven nested levels passes when its column was not pasted, equals
                // its source value, or was pasted without success. isDirty becomes false only when
                // all seven pass.
                if (!pasteDirtyInfo.IsPasted_dayOfTheWeek
                    || (dayOfTheWeek.Equals(pasteDirtyInfo.Src_dayOfTheWeek))
                    || !pasteSuccessColList.Contains("dayOfTheWeek"))
                {
                    // startTime is checked in two levels, hour and then minute, both gated by
                    // IsPasted_startTime and the "startTime" success entry. A change in either
                    // part makes the row dirty.
                    if (!pasteDirtyInfo.IsPasted_startTime
                        || (startHour.Equals(pasteDirtyInfo.Src_startHour))
                        || !pasteSuccessColList.Contains("startTime"))
                    {
                        if (!pasteDirtyInfo.IsPasted_startTime
                            || (startMinute.Equals(pasteDirtyInfo.Src_startMinute))
                            || !pasteSuccessColList.Contains("startTime"))
                        {
                            // endTime is checked the same way as startTime, in two levels for hour
                            // and minute.
                            if (!pasteDirtyInfo.IsPasted_endTime
                                || (endHour.Equals(pasteDirtyInfo.Src_endHour))
                                || !pasteSuccessColList.Contains("endTime"))
                            {
                                if (!pasteDirtyInfo.IsPasted_endTime
                                    || (endMinute.Equals(pasteDirtyInfo.Src_endMinute))
                                    || !pasteSuccessColList.Contains("endTime"))
                                {
                                    if (!pasteDirtyInfo.IsPasted_bidAdjustment
                                        || (bidAdjustment.Equals(pasteDirtyInfo.Src_bidAdjustment))
                                        || !pasteSuccessColList.Contains("bidAdjustment"))
                                    {
                                        if (!pasteDirtyInfo.IsPasted_campaignName
                                            || (campaignId.Equals(pasteDirtyInfo.Src_campaignId))
                                            || !pasteSuccessColList.Contains("campaignName"))
                                        {
                                            // The early return leaves refUpdCommand exactly as it
                                            // was, so nothing for this row should be executed.
                                            isDirty = false;
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reaching this line means at least one successfully pasted column differs from its
            // source value, or there was no dirty info.
            isDirty = true;

            //mutateFlg用の値
            int mutate = 0;
            // Successfully pasted campaign, day or time columns set mutate to 1. A paste that
            // changes only bidAdjustment does not add mutateFlg to the statement.
            if (dicClipOneData.ContainsKey("campaignName") && pasteSuccessColList.Contains("campaignName")) { mutate = 1; }
            if (dicClipOneData.ContainsKey("dayOfTheWeek") && pasteSuccessColList.Contains("dayOfTheWeek")) { mutate = 1; }
            if (dicClipOneData.ContainsKey("startTime") && pasteSuccessColList.Contains("startTime")) { mutate = 1; }
            if (dicClipOneData.ContainsKey("endTime") && pasteSuccessColList.Contains("endTime")) { mutate = 1; }

            // The SQL and all parameters are created only on the first call; later calls take the
            // else branch and rebind by name.
            if (createNewCmd)
            {

                refUpdCommand = conn.CreateCommand();
                List<string> query = new List<string>();
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    query.Add(" campaignId    = CASE WHEN @SKIP_campaignId    = '1' THEN campaignId    ELSE @campaignId    END ");
                }
                if (dicClipOneData.ContainsKey("dayOfTheWeek"))
                {
                    // The clipboard key is dayOfTheWeek, but both the column and the parameter are
                    // named dayOfWeek.
                    query.Add(" dayOfWeek   = CASE WHEN @SKIP_dayOfWeek   = '1' THEN dayOfWeek   ELSE @dayOfWeek   END ");
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    // One startTime cell drives two clauses, so startHour and startMinute are
                    // always written or kept together.
                    query.Add(" startHour   = CASE WHEN @SKIP_startHour   = '1' THEN startHour   ELSE @startHour   END ");
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    query.Add(" startMinute   = CASE WHEN @SKIP_startMinute   = '1' THEN startMinute   ELSE @startMinute   END ");
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    query.Add(" endHour   = CASE WHEN @SKIP_endHour   = '1' THEN endHour   ELSE @endHour   END ");
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    query.Add(" endMinute   = CASE WHEN @SKIP_endMinute   = '1' THEN endMinute   ELSE @endMinute   END ");
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    query.Add(" bidMultiplier   = CASE WHEN @SKIP_bidMultiplier   = '1' THEN bidMultiplier   ELSE @bidMultiplier   END ");
                }

                // status is written on every executed update, including rows where every pasted
                // column is skipped.
                query.Add(" status = @status");

                // Whether mutateFlg appears is decided by the first row's mutate value, because
                // the text is built only here.
                if (mutate == 1)
                {
                    query.Add(" mutateFlg = @mutateFlg");
                }

                // errorBit is set to the integer of ErrorBitStatus.クリップボード貼り付けエラー状態 as a quoted
                // literal in the SQL, the same as in the geographic builder.
                refUpdCommand.CommandText = @"UPDATE CampaignTargetEntities SET " + string.Join(",", query) + @" ,errorBit = '"+(int)ErrorBitStatus.クリップボード貼り付けエラー状態+@"' WHERE id = @id ";

                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@campaignId", campaignId));
                }
                if (dicClipOneData.ContainsKey("dayOfTheWeek"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@dayOfWeek", dayOfTheWeek));
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    // Parameters follow the same key tests as the clauses, one for each
                    // placeholder.
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@startHour", startHour));
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@startMinute", startMinute));
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@endHour", endHour));
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@endMinute", endMinute));
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@bidMultiplier", bidAdjustment));
                }

                // status and id are always bound, because their clauses are always present.
                refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@status", (int)StatusReflectFlg.状態_変更あり));
                refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@id", id));

                if (mutate == 1)
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@mutateFlg", mutate));
                }

                // Example: startTime is in the clipboard but missing from pasteSuccessColList, so
                // @SKIP_startHour and @SKIP_startMinute become "1" and both columns keep their
                // stored values, while other columns may still change.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_campaignId", !pasteSuccessColList.Contains("campaignName") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("dayOfTheWeek"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_dayOfWeek", !pasteSuccessColList.Contains("dayOfTheWeek") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    // Both start-time SKIP flags are set from the same "startTime" success entry,
                    // so hour and minute are never split.
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_startHour", !pasteSuccessColList.Contains("startTime") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_startMinute", !pasteSuccessColList.Contains("startTime") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_endHour", !pasteSuccessColList.Contains("endTime") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_endMinute", !pasteSuccessColList.Contains("endTime") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_bidMultiplier", !pasteSuccessColList.Contains("bidAdjustment") ? "1" : "0"));
                }
            }
            else
            {
                // The rebind branch assumes the command was created with the same clipboard keys,
                // since it looks up each parameter by name.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters["@campaignId"].Value = campaignId;
                }
                if (dicClipOneData.ContainsKey("dayOfTheWeek"))
                {
                    refUpdCommand.Parameters["@dayOfWeek"].Value = dayOfTheWeek;
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    refUpdCommand.Parameters["@startHour"].Value = startHour;
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    refUpdCommand.Parameters["@startMinute"].Value = startMinute;
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters["@endHour"].Value = endHour;
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters["@endMinute"].Value = endMinute;
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters["@bidMultiplier"].Value = bidAdjustment;
                }

                // Rebinding id points the reused statement at this row's srcId.
                refUpdCommand.Parameters["@status"].Value = (int)StatusReflectFlg.状態_変更あり;
                refUpdCommand.Parameters["@id"].Value = id;

                // The mutateFlg parameter is rebound only for rows with mutate 1; otherwise it
                // keeps its previous value.
                if (mutate == 1)
                {
                    refUpdCommand.Parameters["@mutateFlg"].Value = mutate;
                }

                // The SKIP flags are recomputed per row from that row's success list before the
                // command is executed.
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    refUpdCommand.Parameters["@SKIP_campaignId"].Value = !pasteSuccessColList.Contains("campaignName") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("dayOfTheWeek"))
                {
                    refUpdCommand.Parameters["@SKIP_dayOfWeek"].Value = !pasteSuccessColList.Contains("dayOfTheWeek") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    refUpdCommand.Parameters["@SKIP_startHour"].Value = !pasteSuccessColList.Contains("startTime") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("startTime"))
                {
                    refUpdCommand.Parameters["@SKIP_startMinute"].Value = !pasteSuccessColList.Contains("startTime") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters["@SKIP_endHour"].Value = !pasteSuccessColList.Contains("endTime") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("endTime"))
                {
                    refUpdCommand.Parameters["@SKIP_endMinute"].Value = !pasteSuccessColList.Contains("endTime") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("bidAdjustment"))
                {
                    refUpdCommand.Parameters["@SKIP_bidMultiplier"].Value = !pasteSuccessColList.Contains("bidAdjustment") ? "1" : "0";
                }
            }
        }
    }
}
