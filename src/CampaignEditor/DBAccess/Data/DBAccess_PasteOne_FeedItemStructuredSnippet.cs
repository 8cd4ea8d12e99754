/*
 * Builds or refreshes the parameterized SQLite commands used when pasted structured-snippet rows
 * are saved. An INSERT adds a new FeedItemEntities row. An INSERT…SELECT copies a row's current
 * state into FeedItemEntitiesUndo under a save id. A DELETE clears that id's rows in
 * FeedItemEntitiesRedo, and an UPDATE writes pasted columns back to an existing row. Each method
 * follows one pattern: with createNewCmd true it creates the command on conn, writes its SQL and
 * adds its parameters, and with createNewCmd false it only sets new values on the command the
 * caller passes back through the ref argument; the update also reports through isDirty whether
 * anything changed.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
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
        /// 搜索结构化摘要 sql操作
        /// </summary>
        /// <param name="createNewCmd">
        /// createNewCmd
        /// 使用plan、do，处理很多行时，先调用 createNewCmd == true，之后的调用 createNewCmd == false
        /// </param>
        public void SetFeedItemStructuredSnippetViaPasteOne_SetupInsertSQLCommand(
            bool createNewCmd,
            string bizId,
            GridDataSet.FeedItemStructuredSnippetViewEntitiesRow row,
            long feedItemStructuredSnippetIdMin,
            SQLiteConnection conn, ref SQLiteCommand refInsCommand
            )
        {
            #region 进行insert时值变了的列的值
            // feedItemStructuredSnippetIdMin is bound to feedItemId exactly as passed and nothing
            // here increments it, so each call must receive the id wanted for that row.
            object  id_new = feedItemStructuredSnippetIdMin;
            object  accountId_new = GetValueForSave(row, "accountId");
            // Fixed for every inserted row: approval status FineTune, the StructuredSnippets
            // placeholder type, shape NEW and status New; the other values come from the grid row
            // through GetValueForSave.
            object  approvalStatus_new = ApprovalStatus.FineTune;
            object  placeholderType_new = (int)PlaceholderType.StructuredSnippets;
            object  structuredSnippetHeader_new = GetValueForSave(row, "structuredSnippetHeader");
            object  structuredSnippetValues_new = GetValueForSave(row, "structuredSnippetValues");
            object  devicePreference_new = GetValueForSave(row, "devicePreference");
            object  shape_new = (int)Shape.NEW;
            object  status_new = (int)RowStatus.New;
            object  startDate_new = GetValueForSave(row, "startDate");
            object  endDate_new = GetValueForSave(row, "endDate");
            object  scheduling_new = GetValueForSave(row, "scheduling");
            #endregion

            // The first call of a batch creates the command and its parameters; later calls reuse
            // both and only change values.
            if (createNewCmd == true)
            {
                refInsCommand = conn.CreateCommand();
                // Columns and VALUES entries pair by position, so a column added to or removed
                // from the first list needs a matching entry in the same slot of the second.
                // Columns with no parameter are inserted as NULL, errorBit is the literal value of
                // ErrStatus.NoError, and the snippet values pass through
                // ConvertMultilineDisplayItem inside the SQL while the header is stored as bound.
                refInsCommand.CommandText =
                    "INSERT INTO FeedItemEntities "
                    + " ( "
                    + "   feedItemId "				// @feedItemId
                    + " , accountId "				    // @accountId
                    + " , approvalStatus "			// @approvalStatus
                    + " , disapprovalReasonCodes "	// NULL
                    + " , placeholderType "		    // @placeholderType
                    + " , feedAttributeTextValue "                        // NULL
                    + " , feedAttributeUrlValue "                        // NULL
                    + " , feedAttributePhoneValue "                        // NULL
                    + " , devicePreference "		    // @devicePreference
                    + " , dlDate "					// NULL
                    + " , shape "					// @shape
                    + " , status"					// @status
                    + " , reflectedDate "			// NULL
                    + " , startDate "			     // @startDate
                    + " , endDate "					// @endDate
                    + " , scheduling "			     // @scheduling
                    + " , feedItemTrackId             "                        // NULL
                    + " , feedAttributeAdvancedUrlValue  "                        // NULL
                    + " , feedAttributeAdvancedMobileUrlValue  "                        // NULL
                    + " , feedAttributeTrackingUrlValue  "                        // NULL
                    + " , customParameters  "                        // NULL
                    + " , advanced  "                        // NULL
                    + " , errorBit " 				// @errorBit
                    + " , reviewFeedAttributeTextValue  "			// NULL
                    + " , reviewFeedAttributeUrlValue  "			// NULL
                    + " , reviewFeedAttributeAdvancedUrlValue  "	// NULL
                    + " , reviewFeedAttributeAdvancedMobileUrlValue  "	// NULL
                    + " , reviewFeedAttributeTrackingUrlValue  "	// NULL
                    + " , reviewCustomParameters  "	            // NULL
                    + " , reviewFeedAttributePhoneValue  "	        // NULL
                    + " , feedAttributeStructuredSnippetHeader  "	        // @feedAttributeStructuredSnippetHeader
                    + " , feedAttributeStructuredSnippetValues  "	        // ConvertMultilineDisplayItem(@feedAttributeStructuredSnippetValues)
                    + " , reviewFeedAttributeStructuredSnippetHeader  "	        // NULL
                    + " , reviewFeedAttributeStructuredSnippetValues  "	        // NULL
                    + " , trademarkStatus  "	        // NULL
                    + " , invalidedTrademarks  "	        // NULL
                    + " ) "
                    + " VALUES "
                    + " ( "
                    + "   @feedItemId "					// @id
                    + " , @accountId "					// @accountId
                    + " , @approvalStatus "				// @approvalStatus
                    + " , NULL "					    // NULL
                    + " , @placeholderType "		    // @placeholderType
                    + " , NULL  "                       // NULL
                    + " , NULL  "                       // NULL
                    + " , NULL  "                       // NULL
                    + " , @devicePreference "
                    + " , NULL "					// NULL
                    + " , @shape "					// @shape
                    + " , @status"					// @status
                    + " , NULL "			     // NULL
                    + " , @startDate"
                    + " , @endDate"
                    + " , @scheduling           "
                    + " , NULL                  "			// NULL
                    + " , NULL                  "			// NULL
                    + " , NULL                  "			// NULL
                    + " , NULL                  "			// NULL
                    + " , NULL                  "			// NULL
                    + " , NULL                  "			// NULL
                    + " , " + (int)ErrStatus.NoError
                    + " , NULL "					// NULL
                    + " , NULL "					// NULL
                    + " , NULL "					// NULL
                    + " , NULL "					// NULL
                    + " , NULL "					// NULL
                    + " , NULL "                    // NULL
                    + " , NULL "                    // NULL
                    + " , @feedAttributeStructuredSnippetHeader  "	        // @feedAttributeStructuredSnippetHeader
                    + " , ConvertMultilineDisplayItem(@feedAttributeStructuredSnippetValues)  "	        // ConvertMultilineDisplayItem(@feedAttributeStructuredSnippetValues)
                    + " , NULL "                    // NULL
                    + " , NULL "                    // NULL
                    + " , NULL "                    // NULL
                    + " , NULL "                    // NULL
                    + " ) "
                    ;

                // Every parameter is bound whether or not the pasted data held that column. Values
                // missing from the row come through GetValueForSave.
                refInsCommand.Parameters.Add(new SQLiteParameter("@feedItemId", id_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", accountId_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@approvalStatus", approvalStatus_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@placeholderType", placeholderType_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetHeader", structuredSnippetHeader_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeStructuredSnippetValues", structuredSnippetValues_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@devicePreference", devicePreference_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@shape", shape_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@status", status_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@startDate", startDate_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@endDate", endDate_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@scheduling", scheduling_new));
            }
            else
            {
                // The reuse branch rebinds the same twelve parameters the first call added, so
                // unlike the update method it does not depend on which columns were pasted.
                refInsCommand.Parameters["@feedItemId"].Value = id_new;
                refInsCommand.Parameters["@accountId"].Value = accountId_new;
                refInsCommand.Parameters["@approvalStatus"].Value = approvalStatus_new;
                refInsCommand.Parameters["@placeholderType"].Value = placeholderType_new;
                refInsCommand.Parameters["@feedAttributeStructuredSnippetHeader"].Value = structuredSnippetHeader_new;
                refInsCommand.Parameters["@feedAttributeStructuredSnippetValues"].Value = structuredSnippetValues_new;
                refInsCommand.Parameters["@devicePreference"].Value = devicePreference_new;
                refInsCommand.Parameters["@shape"].Value = shape_new;
                refInsCommand.Parameters["@status"].Value = status_new;
                refInsCommand.Parameters["@startDate"].Value = startDate_new;
                refInsCommand.Parameters["@endDate"].Value = endDate_new;
                refInsCommand.Parameters["@scheduling"].Value = scheduling_new;
            }
        }


        /// <summary>
        /// 生成目标行的undo
        /// </summary>
        public void SetFeedItemStructuredSnippetViaPasteOne_SetupInsertUndoSQLCommand(
            bool createNewCmd,
            long undoSaveId, long editedRowId,
            SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand
            )
        {
            // undoSaveId tags every copied row of this save, and editedRowId selects the source
            // row to snapshot.
            object saveId = undoSaveId;
            object id = editedRowId;

            if (createNewCmd == true)
            {
                refInsUndoCommand = conn.CreateCommand();
                // An INSERT with no column list fills FeedItemEntitiesUndo by position, so this
                // select list must match that table's column order, with @saveId first. The copy
                // takes whatever FeedItemEntities holds for the id when executed, so it records
                // the pre-edit state only if run before the row is changed; if no row has that id,
                // nothing is inserted.
                refInsUndoCommand.CommandText =
                      "INSERT INTO FeedItemEntitiesUndo "
                    + "SELECT  "
                    + "@saveId " // INT NOT NULL, -- ,@saveId
                    + ",[id] "
                    + ",[feedItemId] "
                    + ",[accountId] "
                    + ",[approvalStatus] "
                    + ",[disapprovalReasonCodes] "
                    + ",[placeholderType] "
                    + ",[feedAttributeTextValue] "
                    + ",[feedAttributeUrlValue] "
                    + ",[feedAttributePhoneValue] "
                    + ",[devicePreference] "
                    + ",[dlDate] "
                    + ",[shape] " // INT NOT NULL, -- UNCHANGE(SEARCH) , IMPORT:'1' -> shape = 'existing', 'New' -> new, 'delete' -> delete ,	'2': existing, '3': new, '4': delete
                    + ",[status] " // INT NOT NULL, -- '1'未修改， '2'已修改，'3'已删除
                    + ",[reflectedDate] "
                    + ",[errorColumnInfo] "
                    + ",[startDate] "
                    + ",[endDate] "
                    + ",[scheduling] "
                    + ",[dlStartDate] "
                    + ",[dlEndDate] "
                    + ",[errorBit] "
                    + ", [feedItemTrackId] "
                    + ", [feedAttributeAdvancedUrlValue] "
                    + ", [feedAttributeAdvancedMobileUrlValue] "
                    + ", [feedAttributeTrackingUrlValue] "
                    + ", [customParameters] "
                    + ", [advanced] "
                    + ", [reviewFeedAttributeTextValue]"
                    + ", [reviewFeedAttributeUrlValue]"
                    + ", [reviewFeedAttributeAdvancedUrlValue]"
                    + ", [reviewFeedAttributeAdvancedMobileUrlValue]"
                    + ", [reviewFeedAttributeTrackingUrlValue]"
                    + ", [reviewCustomParameters]"
                        + ", [reviewFeedAttributePhoneValue]"
                        + ", [feedAttributeStructuredSnippetHeader]"
                        + ", [feedAttributeStructuredSnippetValues]"
                        + ", [reviewFeedAttributeStructuredSnippetHeader]"
                        + ", [reviewFeedAttributeStructuredSnippetValues]"
                        + ", [trademarkStatus]"
                        + ", [invalidedTrademarks] "
                    + "FROM FeedItemEntities "
                    + "WHERE id = @id"
                    ;

                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", saveId));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // Reuse path: only the save id and row id change between rows; the SELECT text
                // stays as built on the first call.
                refInsUndoCommand.Parameters["@saveId"].Value = saveId;
                refInsUndoCommand.Parameters["@id"].Value = id;
            }
        }

        /// <summary>
        /// 删除重做履历 sql操作
        /// </summary>
        /// <param name="createNewCmd">
        /// createNewCmd
        /// 使用plan、do，处理很多行时，先调用 createNewCmd == true，之后的调用 createNewCmd == false
        /// </param>
        public void SetFeedItemStructuredSnippetViaPasteOne_SetupDeleteRedoSQLCommand(
            bool createNewCmd,
            long srcId,
            SQLiteConnection conn, ref SQLiteCommand refDeleteRedoCommand
            )
        {
            // Same two-phase pattern: the statement and its single @id parameter are created once,
            // then only the id is replaced.
            if (createNewCmd == true)
            {
                refDeleteRedoCommand = conn.CreateCommand();
                // Removes every FeedItemEntitiesRedo row whose id equals srcId; when none match,
                // the statement affects no rows.
                refDeleteRedoCommand.CommandText = "DELETE FROM FeedItemEntitiesRedo WHERE id = @id";
                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }


        /// <summary>
        /// 搜索结构化摘要更新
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
        public void SetFeedItemStructuredSnippetViaPasteOne_SetupUpdateSQLCommand(
            bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, PasteDirtyInfoForFeedItemStructuredSnippet pasteDirtyInfo,
            GridDataSet.FeedItemStructuredSnippetViewEntitiesRow row,
            long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand,
            out bool isDirty
             )
        {
            // Header and values read straight from the row as DBNull or text. The other columns go
            // through GetValueForSave.
            object structuredSnippetHeader_new = row.IsstructuredSnippetHeaderNull() == true ? (object)DBNull.Value : row.structuredSnippetHeader;
            // Both values become DBNull.Value when null, so they bind as SQL NULL and compare by
            // Equals with the source values below.
            object structuredSnippetValues_new = row.IsstructuredSnippetValuesNull() == true ? (object)DBNull.Value : row.structuredSnippetValues;
            object devicePreference_new = GetValueForSave(row, "devicePreference");
            object startDate_new = GetValueForSave(row, "startDate");
            object endDate_new = GetValueForSave(row, "endDate");
            object scheduling_new = GetValueForSave(row, "scheduling");
            // @id is srcId, the existing row the UPDATE targets.
            object id_new = srcId;

            // Without dirty info the row is always treated as changed and the update is prepared.
            if (pasteDirtyInfo != null)
            {
                // Six nested tests, one per column; a level passes when the column was not pasted,
                // keeps its source value, or is missing from pasteSuccessColList. Example: only
                // structuredSnippetValues pasted, new value differs from
                // Src_structuredSnippetValues but it is absent from the success list, so all six
                // levels pass and isDirty is false. A DBNull new value matches only a source that
                // is also DBNull.Value.
                if (!pasteDirtyInfo.IsPasted_structuredSnippetHeader || structuredSnippetHeader_new.Equals(pasteDirtyInfo.Src_structuredSnippetHeader) || !pasteSuccessColList.Contains("structuredSnippetHeader"))
                {
                    if (!pasteDirtyInfo.IsPasted_structuredSnippetValues || structuredSnippetValues_new.Equals(pasteDirtyInfo.Src_structuredSnippetValues) || !pasteSuccessColList.Contains("structuredSnippetValues"))
                    {
                        if (!pasteDirtyInfo.IsPasted_devicePreference || devicePreference_new.Equals(pasteDirtyInfo.Src_devicePreference) || !pasteSuccessColList.Contains("devicePreference"))
                        {
                            if (!pasteDirtyInfo.IsPasted_startDate || startDate_new.Equals(pasteDirtyInfo.Src_startDate) || !pasteSuccessColList.Contains("startDate"))
                            {
                                if (!pasteDirtyInfo.IsPasted_endDate || endDate_new.Equals(pasteDirtyInfo.Src_endDate) || !pasteSuccessColList.Contains("endDate"))
                                {
                                    if (!pasteDirtyInfo.IsPasted_scheduling || scheduling_new.Equals(pasteDirtyInfo.Src_scheduling) || !pasteSuccessColList.Contains("scheduling"))
                                    {
                                        // Leaving here neither creates nor rebinds the command, so
                                        // refUpdCommand keeps whatever it held.
                                        isDirty = false;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }

            }


            // Reached when at least one successfully pasted column differs from its source, or
            // when there is no dirty info.
            isDirty = true;

            // The SQL is fixed by the first call's dicClipOneData keys, and the reuse branch looks
            // parameters up by the same keys, so every row of a batch must carry the same set of
            // pasted columns.
            if (createNewCmd == true)
            {
                refUpdCommand = conn.CreateCommand();
                List<string> setValues = new List<string>();

                if (dicClipOneData.ContainsKey("structuredSnippetHeader"))
                {
                    // Grid column structuredSnippetHeader maps to table column
                    // feedAttributeStructuredSnippetHeader; with @SKIP_structuredSnippetHeader
                    // equal to '1' the stored header is kept.
                    setValues.Add(" feedAttributeStructuredSnippetHeader = CASE WHEN @SKIP_structuredSnippetHeader = '1' THEN feedAttributeStructuredSnippetHeader ELSE @structuredSnippetHeader END ");
                }
                if (dicClipOneData.ContainsKey("structuredSnippetValues"))
                {
                    // ConvertMultilineDisplayItem runs only in the ELSE branch, so a skipped
                    // column keeps its stored value untouched and a written one is converted
                    // inside SQL, the same way the insert method stores snippet values for new
                    // rows.
                    setValues.Add(" feedAttributeStructuredSnippetValues = CASE WHEN @SKIP_structuredSnippetValues = '1' THEN feedAttributeStructuredSnippetValues ELSE ConvertMultilineDisplayItem(@structuredSnippetValues) END ");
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
                // Always present: it marks the row as edited and keeps the SET list non-empty when
                // none of the six columns was pasted.
                setValues.Add(" status = @status");

                // errorBit is reset to the NoError value as a quoted literal. Example: keys
                // structuredSnippetHeader and scheduling give SET
                // feedAttributeStructuredSnippetHeader = CASE ..., scheduling = CASE ..., status =
                // @status ,errorBit = '...' WHERE id = @id.
                refUpdCommand.CommandText =
                    "UPDATE FeedItemEntities SET " + string.Join(",", setValues.ToArray())
                    + " ,errorBit = '" + (int)ErrStatus.NoError
                    + "' WHERE id = @id "
                    ;

                // Value parameters are added under the same ContainsKey guards as the SET entries,
                // so each placeholder in the SQL has exactly one matching parameter.
                if (dicClipOneData.ContainsKey("structuredSnippetHeader"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@structuredSnippetHeader", structuredSnippetHeader_new));
                }
                if (dicClipOneData.ContainsKey("structuredSnippetValues"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@structuredSnippetValues", structuredSnippetValues_new));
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
                // Status is bound as RowStatus.Edit for every updated row, matching the isDirty
                // true result.
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (int)RowStatus.Edit));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id_new));

                // Skip flags are "1" for columns in pasteErrColList and "0" otherwise, matching
                // the '1' string in each CASE. Example: pasteErrColList {scheduling} with header
                // and scheduling pasted keeps the stored scheduling while the header is written.
                if (dicClipOneData.ContainsKey("structuredSnippetHeader"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_structuredSnippetHeader", pasteErrColList.Contains("structuredSnippetHeader") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("structuredSnippetValues"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_structuredSnippetValues", pasteErrColList.Contains("structuredSnippetValues") ? "1" : "0"));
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
                // Reuse path: the same ContainsKey guards decide which parameters are rebound,
                // mirroring those the first call created.
                if (dicClipOneData.ContainsKey("structuredSnippetHeader"))
                {
                    refUpdCommand.Parameters["@structuredSnippetHeader"].Value = structuredSnippetHeader_new;
                }
                if (dicClipOneData.ContainsKey("structuredSnippetValues"))
                {
                    refUpdCommand.Parameters["@structuredSnippetValues"].Value = structuredSnippetValues_new;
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

                // Skip flags are recomputed per row, so a column that failed on one row but pasted
                // on another is kept on the first and written on the second.
                if (dicClipOneData.ContainsKey("structuredSnippetHeader"))
                {
                    refUpdCommand.Parameters["@SKIP_structuredSnippetHeader"].Value = pasteErrColList.Contains("structuredSnippetHeader") ? "1" : "0";
                }
                if (dicClipOneData.ContainsKey("structuredSnippetValues"))
                {
                    refUpdCommand.Parameters["@SKIP_structuredSnippetValues"].Value = pasteErrColList.Contains("structuredSnippetValues") ? "1" : "0";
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
