/*
 * Builds or refreshes the parameterized SQLite UPDATE that writes one pasted grid row of callout
 * text back to FeedItemEntities, and reports through isDirty whether the row changed. It first
 * compares the row's new values with the source values held in pasteDirtyInfo. If no successfully
 * pasted column differs, it returns with isDirty false and leaves the command alone. Otherwise,
 * the first call of a batch (createNewCmd true) creates the command, builds a SET clause from the
 * columns present in dicClipOneData and adds their parameters. Later calls only rebind parameter
 * values on the same command, which the caller carries between rows through the ref argument.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using CampaignEditor.LanlaDor;


namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {

        /// <summary>
        /// 搜索广告语 sql操作
        /// </summary>
        /// <param name="createNewCmd">
        /// createNewCmd
        /// 使用plan、do，处理很多行时，先调用 createNewCmd == true，之后的调用 createNewCmd == false
        /// </param>
        /// <param name="isDirty">
        /// out isDirty
        /// true, row着色为 已修改，它意味着进行了更新操作
        /// false, row着色不变
        /// </param>
        public void SetFeedItemCalloutTextViaPasteOne_SetupUpdateSQLCommand(
            bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, PasteDirtyInfoForFeedItemCalloutText pasteDirtyInfo,
            GridDataSet.FeedItemCalloutTextViewEntitiesRow row,
            long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand,
            out bool isDirty
             )
        {
            // A null calloutText becomes DBNull.Value so it can be bound as SQL NULL and compared
            // by Equals with the source value below; the other columns take their values from
            // GetValueForSave.
            object calloutText_new = row.IscalloutTextNull() == true ? (object)DBNull.Value : row.calloutText;
            object devicePreference_new = GetValueForSave(row, "devicePreference");
            object startDate_new = GetValueForSave(row, "startDate");
            object endDate_new = GetValueForSave(row, "endDate");
            object scheduling_new = GetValueForSave(row, "scheduling");
            object id_new = srcId;

            // With no dirty info there is nothing to compare against, so the row is always treated
            // as changed and the update is prepared.
            if (pasteDirtyInfo != null)
            {
                // Each nested level passes when its column was not pasted, was pasted with the
                // same value as before, or is missing from pasteSuccessColList; only when all five
                // pass is the row clean. Example: only calloutText pasted, new and source both
                // "Sale", so every level passes and isDirty is false. With source "Old" and
                // calloutText in the success list, the first test fails and control falls through
                // to the update.
                if (!pasteDirtyInfo.IsPasted_calloutText || calloutText_new.Equals(pasteDirtyInfo.Src_calloutText) || !pasteSuccessColList.Contains("calloutText"))
                {
                    if (!pasteDirtyInfo.IsPasted_devicePreference || devicePreference_new.Equals(pasteDirtyInfo.Src_devicePreference) || !pasteSuccessColList.Contains("devicePreference"))
                    {
                        if (!pasteDirtyInfo.IsPasted_startDate || startDate_new.Equals(pasteDirtyInfo.Src_startDate) || !pasteSuccessColList.Contains("startDate"))
                        {
                            if (!pasteDirtyInfo.IsPasted_endDate || endDate_new.Equals(pasteDirtyInfo.Src_endDate) || !pasteSuccessColList.Contains("endDate"))
                            {
                                if (!pasteDirtyInfo.IsPasted_scheduling || scheduling_new.Equals(pasteDirtyInfo.Src_scheduling) || !pasteSuccessColList.Contains("scheduling"))
                                {
                                    // Returning here leaves refUpdCommand exactly as it was:
                                    // nothing is created on a first call and no parameter is
                                    // rebound on a later one.
                                    isDirty = false;
                                    return;
                                }
                            }
                        }
                    }
                }
            }


            isDirty = true;

            // The SQL text and parameter set are fixed on the first call, and the reuse branch can
            // only set parameters created here, so every row of the batch must carry the same
            // column keys in dicClipOneData as the first.
            if (createNewCmd == true)
            {
                refUpdCommand = conn.CreateCommand();
                List<string> setValues = new List<string>();
                // Only columns present in the clipboard data get a SET entry; the grid column
                // calloutText is written to the table column feedAttributeTextValue.
                if (dicClipOneData.ContainsKey("calloutText"))
                {
                    // The CASE keeps the stored value when the skip flag is '1', which happens
                    // when the column is in pasteErrColList, so a column that failed to paste
                    // stays unchanged while the rest of the row is written.
                    setValues.Add(" feedAttributeTextValue = CASE WHEN @SKIP_feedAttributeTextValue = '1' THEN feedAttributeTextValue ELSE @feedAttributeTextValue END ");
                }
                if (dicClipOneData.ContainsKey("devicePreference"))
                {
                    setValues.Add(" devicePreference       = CASE WHEN @SKIP_devicePreference       = '1' THEN devicePreference       ELSE @devicePreference       END ");
                }
                if (dicClipOneData.ContainsKey("startDate"))
                {
                    setValues.Add(" startDate               = CASE WHEN @SKIP_startDate               = '1' THEN startDate               ELSE @startDate               END ");
                }
                if (dicClipOneData.ContainsKey("endDate"))
                {
                    setValues.Add(" endDate                 = CASE WHEN @SKIP_endDate                 = '1' THEN endDate                 ELSE @endDate                 END ");
                }
                if (dicClipOneData.ContainsKey("scheduling"))
                {
                    setValues.Add(" scheduling              = CASE WHEN @SKIP_scheduling              = '1' THEN scheduling              ELSE @scheduling              END ");
                }
                // status is always set, so the SET list is never empty even when dicClipOneData
                // holds none of the five columns, and the join below always yields a valid clause.
                setValues.Add(" status = @status");

                // errorBit is written as a quoted literal taken from ErrStatus.NoError rather than
                // a parameter. Example: keys calloutText and endDate give SET
                // feedAttributeTextValue = CASE ..., endDate = CASE ..., status = @status
                // ,errorBit = '...' WHERE id = @id.
                refUpdCommand.CommandText =
                    "UPDATE FeedItemEntities SET " + string.Join(",", setValues.ToArray())
                    + " ,errorBit = '" + (int)ErrStatus.NoError
                    + "' WHERE id = @id "
                    ;

                if (dicClipOneData.ContainsKey("calloutText"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", calloutText_new));
                }
                if (dicClipOneData.ContainsKey("devicePreference"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@devicePreference", devicePreference_new));
                }
                if (dicClipOneData.ContainsKey("startDate"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@startDate", startDate_new));
                }
                if (dicClipOneData.ContainsKey("endDate"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@endDate", endDate_new));
                }
                if (dicClipOneData.ContainsKey("scheduling"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@scheduling", scheduling_new));
                }
                // Every updated row is marked RowStatus.Edit, and @id is srcId, which picks the
                // row to update.
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (int)RowStatus.Edit));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id_new));

                if (dicClipOneData.ContainsKey("calloutText"))
                {
                    // The flag is the string "1" or "0" to match the '1' literal in the CASE test.
                    // Example: pasteErrColList {endDate} gives @SKIP_endDate "1" and
                    // @SKIP_feedAttributeTextValue "0", so only the callout text is overwritten.
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_feedAttributeTextValue", pasteErrColList.Contains("calloutText") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("devicePreference"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_devicePreference", pasteErrColList.Contains("devicePreference") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("startDate"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_startDate", pasteErrColList.Contains("startDate") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("endDate"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_endDate", pasteErrColList.Contains("endDate") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("scheduling"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_scheduling", pasteErrColList.Contains("scheduling") ? "1" : "0"));
                }
            }
            else
            {
                // Reuse path: the same ContainsKey guards as above decide which parameters exist,
                // so values and skip flags are rebound by name for this row without rebuilding the
                // SQL.
                if (dicClipOneData.ContainsKey("calloutText"))
                {
                    refUpdCommand.Parameters["@feedAttributeTextValue"].Value = calloutText_new;
                }
                if (dicClipOneData.ContainsKey("devicePreference"))
                {
                    refUpdCommand.Parameters["@devicePreference"].Value = devicePreference_new;
                }
                if (dicClipOneData.ContainsKey("startDate"))
                {
                    refUpdCommand.Parameters["@startDate"].Value = startDate_new;
                }
                if (dicClipOneData.ContainsKey("endDate"))
                {
                    refUpdCommand.Parameters["@endDate"].Value = endDate_new;
                }
                if (dicClipOneData.ContainsKey("scheduling"))
                {
                    refUpdCommand.Parameters["@scheduling"].Value = scheduling_new;
                }
                refUpdCommand.Parameters["@status"].Value = (int)RowStatus.Edit;
                refUpdCommand.Parameters["@id"].Value = id_new;

                if (dicClipOneData.ContainsKey("calloutText"))
                {
                    refUpdCommand.Parameters["@SKIP_feedAttributeTextValue"].Value = pasteErrColList.Contains("calloutText") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("devicePreference"))
                {
                    refUpdCommand.Parameters["@SKIP_devicePreference"].Value = pasteErrColList.Contains("devicePreference") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("startDate"))
                {
                    refUpdCommand.Parameters["@SKIP_startDate"].Value = pasteErrColList.Contains("startDate") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("endDate"))
                {
                    refUpdCommand.Parameters["@SKIP_endDate"].Value = pasteErrColList.Contains("endDate") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("scheduling"))
                {
                    refUpdCommand.Parameters["@SKIP_scheduling"].Value = pasteErrColList.Contains("scheduling") ? "1" : "0";
                }
            }


        }

    }


}
