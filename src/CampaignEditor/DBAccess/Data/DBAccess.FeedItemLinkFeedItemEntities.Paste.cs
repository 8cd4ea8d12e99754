/*
 * Builds and reuses parameterized SQLite commands for pasting one link row into the
 * FeedItemEntities table: an INSERT for a new row, an undo snapshot of an existing row, a delete
 * of its redo entries, and a column-selective UPDATE. Each method has two modes chosen by
 * createNewCmd. When it is true, the method creates the command on the given connection, sets its
 * text, adds its parameters and returns. When it is false, the method only overwrites the values
 * of the parameters already on the command passed by ref. So a caller creates each command once
 * and reuses it for every later row, and the parameter set must not change between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
namespace CampaignEditor.DBAccess.Data {
    public partial class DBAccess {

        #region ---------- Via PasteOne ----------
        /// <summary>
        /// Prepares the INSERT that adds one FeedItemEntities row from a grid row. With
        /// createNewCmd true it replaces refInsCommand with a new command on conn. Otherwise it
        /// expects refInsCommand to be the command an earlier true call built, and it writes the
        /// new row's values into the same seventeen parameters.
        /// </summary>
        public void SetFeedItemLinksViaPasteOne_SetupInsertSQLCommand(
             bool createNewCmd, string bizId, GridDataSet.FeedItemLinkViewEntitiesRow row
           , Int64 feedItemLinkIdMin
           , SQLiteConnection conn, ref SQLiteCommand refInsCommand
        ) {
            #region Settng The Data
            // The feedItemId is not read from the grid row; it is the feedItemLinkIdMin argument,
            // so the caller decides which id each inserted row gets.
            var srcFeedItemId = feedItemLinkIdMin;

            // Every value taken from the row goes through GetValueForSave under the grid's column
            // name, and the result is bound as is.
            var srcAccountId = GetValueForSave(row, "accountId");

            // approvalStatus, placeholderType, shape and status are fixed literals rather than row
            // values, so every row inserted through this command gets 32, 0, 1 and 1 for these
            // four columns.
            var srcApprovalStatus = 32;

            var srcPlaceholderType = 0;

            // The grid columns quickLinkText and quickLinkUrl feed the table columns
            // feedAttributeTextValue and feedAttributeUrlValue.
            var srcFeedAttributeTextValue = GetValueForSave(row, "quickLinkText");

            var srcFeedAttributeUrlValue = GetValueForSave(row, "quickLinkUrl");

            var srcDevicePreference = GetValueForSave(row, "devicePreference");

            var srcShape = 1;

            var srcStatus = 1;

            var srcStartDate = GetValueForSave(row, "startDate");

            var srcEndDate = GetValueForSave(row, "endDate");

            var srcScheduling = GetValueForSave(row, "scheduling");

            var srcFeedItemTrackId = GetValueForSave(row, "feedItemTrackId");

            var srcFeedAttributeAdvancedUrlValue = GetValueForSave(row, "feedAttributeAdvancedUrlValue");

            var srcFeedAttributeAdvancedMobileUrlValue = GetValueForSave(row, "feedAttributeAdvancedMobileUrlValue");

            var srcFeedAttributeTrackingUrlValue = GetValueForSave(row, "feedAttributeTrackingUrlValue");

            var srcCustomParameters = GetValueForSave(row, "customParameters");
            #endregion

            #region Creating the INSERT command.
            // The command text and parameters are built only on the creating call; later calls
            // reuse both and change only the values.
            if (createNewCmd) {
                refInsCommand = conn.CreateCommand();
                // Columns with no placeholder are written as literal NULL, including
                // disapprovalReasonCodes, the phone value, dlDate, reflectedDate, advanced,
                // trademarkStatus, invalidedTrademarks and every review* column. The integer 1
                // concatenated into the text puts errorBit = 1 directly in the SQL, so it needs no
                // parameter.
                refInsCommand.CommandText = string.Concat(
                    "INSERT INTO FeedItemEntities ",
                    "( feedItemId 				 , accountId 				 , approvalStatus 			 , disapprovalReasonCodes 	 , placeholderType 		     , feedAttributeTextValue 	 , feedAttributeUrlValue 	 , feedAttributePhoneValue     , devicePreference 		     , dlDate 					 , shape 					 , status					 , reflectedDate 			 , startDate 			     , endDate 			         , scheduling 			     , feedItemTrackId            , feedAttributeAdvancedUrlValue , feedAttributeAdvancedMobileUrlValue , feedAttributeTrackingUrlValue , customParameters , advanced , errorBit , reviewFeedAttributeTextValue , reviewFeedAttributeUrlValue , reviewFeedAttributeAdvancedUrlValue , reviewFeedAttributeAdvancedMobileUrlValue , reviewFeedAttributeTrackingUrlValue , reviewCustomParameters , reviewFeedAttributePhoneValue , trademarkStatus , invalidedTrademarks ) ",
                    "VALUES (  @feedItemId 				 , @accountId 				 , @approvalStatus 			 , NULL 	                     , @placeholderType 		     , @feedAttributeTextValue 	 , @feedAttributeUrlValue 	 , NULL                       , @devicePreference 		 , NULL 					     , @shape 					 , @status					 , NULL 			             , @startDate			    	 , @endDate					 , @scheduling       		 , @feedItemTrackId           , @feedAttributeAdvancedUrlValue , @feedAttributeAdvancedMobileUrlValue , @feedAttributeTrackingUrlValue , @customParameters , NULL 			             , ", 1, " , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             ) "
                );
			    // Each name added here must match a placeholder in the text above and must exist
			    // for the reuse path below, which looks parameters up by these exact names.
			    refInsCommand.Parameters.Add(new SQLiteParameter("@feedItemId", srcFeedItemId));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", srcAccountId));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@approvalStatus", srcApprovalStatus));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@placeholderType", srcPlaceholderType));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", srcFeedAttributeTextValue));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeUrlValue", srcFeedAttributeUrlValue));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@devicePreference", srcDevicePreference));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@shape", srcShape));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@status", srcStatus));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@startDate", srcStartDate));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@endDate", srcEndDate));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@scheduling", srcScheduling));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@feedItemTrackId", srcFeedItemTrackId));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedUrlValue", srcFeedAttributeAdvancedUrlValue));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedMobileUrlValue", srcFeedAttributeAdvancedMobileUrlValue));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeTrackingUrlValue", srcFeedAttributeTrackingUrlValue));
			    refInsCommand.Parameters.Add(new SQLiteParameter("@customParameters", srcCustomParameters));
			    // Returning here is enough because each parameter was constructed with its value;
			    // running the reuse block as well would only assign the same values again.
			    return;
            }
            #endregion

            #region Using the DbParameter value setting pattern.
            // Reuse path: the command text is left as it is, and only the values of the parameters
            // added on the creating call are replaced, in the same order as there.
            refInsCommand.Parameters["@feedItemId"].Value = srcFeedItemId;
			refInsCommand.Parameters["@accountId"].Value = srcAccountId;
			refInsCommand.Parameters["@approvalStatus"].Value = srcApprovalStatus;
			refInsCommand.Parameters["@placeholderType"].Value = srcPlaceholderType;
			refInsCommand.Parameters["@feedAttributeTextValue"].Value = srcFeedAttributeTextValue;
			refInsCommand.Parameters["@feedAttributeUrlValue"].Value = srcFeedAttributeUrlValue;
			refInsCommand.Parameters["@devicePreference"].Value = srcDevicePreference;
			refInsCommand.Parameters["@shape"].Value = srcShape;
			refInsCommand.Parameters["@status"].Value = srcStatus;
			refInsCommand.Parameters["@startDate"].Value = srcStartDate;
			refInsCommand.Parameters["@endDate"].Value = srcEndDate;
			refInsCommand.Parameters["@scheduling"].Value = srcScheduling;
			refInsCommand.Parameters["@feedItemTrackId"].Value = srcFeedItemTrackId;
			refInsCommand.Parameters["@feedAttributeAdvancedUrlValue"].Value = srcFeedAttributeAdvancedUrlValue;
			refInsCommand.Parameters["@feedAttributeAdvancedMobileUrlValue"].Value = srcFeedAttributeAdvancedMobileUrlValue;
			refInsCommand.Parameters["@feedAttributeTrackingUrlValue"].Value = srcFeedAttributeTrackingUrlValue;
			refInsCommand.Parameters["@customParameters"].Value = srcCustomParameters;
		    #endregion
        }//////////// End_Of_Method ///////////////

        public void SetFeedItemLinksViaPasteOne_SetupInsertUndoSQLCommand(
          bool createNewCmd
          , Int64 undoSaveId, Int64 editedRowId
          , SQLiteConnection conn
          , ref SQLiteCommand refInsUndoCommand
        ) {
            #region Settng The Data
            var saveId = undoSaveId;

            var id = editedRowId;
            #endregion

            if (createNewCmd) {
                refInsUndoCommand = conn.CreateCommand();
                // The SELECT copies the row as it stands when the command runs, with @saveId as
                // the leading column. The undo table therefore holds the values from before a
                // paste only if this runs before the UPDATE on the same id. If no row has that id,
                // nothing is inserted.
                refInsUndoCommand.CommandText = "INSERT INTO FeedItemEntitiesUndo SELECT  @saveId ,[id] ,[feedItemId] ,[accountId] ,[approvalStatus] ,[disapprovalReasonCodes] ,[placeholderType] ,[feedAttributeTextValue] ,[feedAttributeUrlValue] ,[feedAttributePhoneValue] ,[devicePreference] ,[dlDate] ,[shape]  ,[status]  ,[reflectedDate]  ,[errorColumnInfo]  ,[startDate]  ,[endDate]  ,[scheduling]  ,[dlStartDate]  ,[dlEndDate]  ,[errorBit] , [feedItemTrackId]  , [feedAttributeAdvancedUrlValue]  , [feedAttributeAdvancedMobileUrlValue]  , [feedAttributeTrackingUrlValue]  , [customParameters]  , [advanced]  , [reviewFeedAttributeTextValue]  , [reviewFeedAttributeUrlValue]  , [reviewFeedAttributeAdvancedUrlValue]  , [reviewFeedAttributeAdvancedMobileUrlValue]  , [reviewFeedAttributeTrackingUrlValue]  , [reviewCustomParameters]  , [reviewFeedAttributePhoneValue]  , [feedAttributeStructuredSnippetHeader] , [feedAttributeStructuredSnippetValues] , [reviewFeedAttributeStructuredSnippetHeader] , [reviewFeedAttributeStructuredSnippetValues] , [trademarkStatus] , [invalidedTrademarks] FROM FeedItemEntities WHERE id = @id";
				refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", saveId));
				refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", id));
				return;
            }
		    // Reuse path: only the save id and row id change between rows.
		    refInsUndoCommand.Parameters["@saveId"].Value = saveId;
			refInsUndoCommand.Parameters["@id"].Value = id;
        }
        public void SetFeedItemLinksViaPasteOne_SetupDeleteRedoSQLCommand(
          bool createNewCmd
          , Int64 srcId
          , SQLiteConnection conn
          , ref SQLiteCommand refDeleteRedoCommand
        ) {
            if (createNewCmd) {
                refDeleteRedoCommand = conn.CreateCommand();
                // Matches on id alone, so all redo entries for that row are removed, whatever save
                // they belong to.
                refDeleteRedoCommand.CommandText = "DELETE FROM FeedItemEntitiesRedo WHERE id = @id";
                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
                return;
            }
            refDeleteRedoCommand.Parameters["@id"].Value = srcId;
        }
        /// <summary>
        /// Prepares the UPDATE that writes pasted values into one FeedItemEntities row. It first
        /// decides whether the row needs writing and reports that through isDirty. The SET list
        /// covers only the columns present as keys in dicClipOneData. A column listed in
        /// pasteErrColList keeps its stored value through a per-column SKIP flag.
        /// </summary>
        public void SetFeedItemLinksViaPasteOne_SetupUpdateSQLCommand(
            bool createNewCmd
          , Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList
          , PasteDirtyInfoForFeedItemLink pasteDirtyInfo
		  , GridDataSet.FeedItemLinkViewEntitiesRow row, Int64 srcId
          , SQLiteConnection conn, ref SQLiteCommand refUpdCommand, out Boolean isDirty
        ) {
            #region Setting The Data
            // All ten values are read up front, even for columns not in dicClipOneData, because
            // the dirty check below compares each of them against pasteDirtyInfo.
            var srcFeedAttributeTextValue = GetValueForSave(row, "quickLinkText");
            var srcFeedAttributeUrlValue = GetValueForSave(row, "quickLinkUrl");
            var srcDevicePreference = GetValueForSave(row, "devicePreference");
            var srcStartDate = GetValueForSave(row, "startDate");
            var srcEndDate = GetValueForSave(row, "endDate");
            var srcScheduling = GetValueForSave(row, "scheduling");
            var srcFeedAttributeAdvancedUrlValue = GetValueForSave(row, "feedAttributeAdvancedUrlValue");
            var srcFeedAttributeAdvancedMobileUrlValue = GetValueForSave(row, "feedAttributeAdvancedMobileUrlValue");
            var srcFeedAttributeTrackingUrlValue = GetValueForSave(row, "feedAttributeTrackingUrlValue");
            var srcCustomParameters = GetValueForSave(row, "customParameters");
            var id = srcId;
            #endregion

            #region Checking for the dirty data to make it a non-dirty data
            // Skip the dirty data that the user didnt touch.
            if (pasteDirtyInfo != null) {
                // A column counts as changed only when three things hold: it was pasted, its
                // current value differs from the recorded Src_ value, and its name is in
                // pasteSuccessColList. For example, a row with quickLinkText pasted, current value
                // "B", Src_quickLinkText "A" and quickLinkText in the success list passes. The
                // same row with the value still equal to "A" does not, and if no column passes,
                // the row is skipped. When pasteDirtyInfo is null, this check is bypassed
                // entirely.
                if (!(
                   // The saved data is Dirty AND This is a NEW data. 
                   (pasteDirtyInfo.IsPasted_quickLinkText
                    && !srcFeedAttributeTextValue.Equals(pasteDirtyInfo.Src_quickLinkText)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("quickLinkText"))

                   || (pasteDirtyInfo.IsPasted_quickLinkUrl
                    && !srcFeedAttributeUrlValue.Equals(pasteDirtyInfo.Src_quickLinkUrl)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("quickLinkUrl"))

                   || (pasteDirtyInfo.IsPasted_devicePreference
                    && !srcDevicePreference.Equals(pasteDirtyInfo.Src_devicePreference)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("devicePreference"))

                   || (pasteDirtyInfo.IsPasted_startDate
                    && !srcStartDate.Equals(pasteDirtyInfo.Src_startDate)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("startDate"))

                   || (pasteDirtyInfo.IsPasted_endDate
                    && !srcEndDate.Equals(pasteDirtyInfo.Src_endDate)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("endDate"))

                   || (pasteDirtyInfo.IsPasted_scheduling
                    && !srcScheduling.Equals(pasteDirtyInfo.Src_scheduling)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("scheduling"))

                   || (pasteDirtyInfo.IsPasted_landingPageURL
                    && !srcFeedAttributeAdvancedUrlValue.Equals(pasteDirtyInfo.Src_landingPageURL)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("feedAttributeAdvancedUrlValue"))

                   || (pasteDirtyInfo.IsPasted_landingPageURLSmartPhone
                    && !srcFeedAttributeAdvancedMobileUrlValue.Equals(pasteDirtyInfo.Src_landingPageURLSmartPhone)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("feedAttributeAdvancedMobileUrlValue"))

                   || (pasteDirtyInfo.IsPasted_trackingURL
                    && !srcFeedAttributeTrackingUrlValue.Equals(pasteDirtyInfo.Src_trackingURL)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("feedAttributeTrackingUrlValue"))

                   || (pasteDirtyInfo.IsPasted_customParameters
                    && !srcCustomParameters.Equals(pasteDirtyInfo.Src_customParameters)
                    /* to prevent reprocessing */
                    && pasteSuccessColList.Contains("customParameters")))) {
                    // The early return leaves refUpdCommand untouched even when createNewCmd is
                    // true, so no command exists yet for this row and the caller must read isDirty
                    // before executing anything.
                    isDirty = false;
                    return;
                }
            }

            // Reached when pasteDirtyInfo is null or at least one column passed the check above.
            isDirty = true;
            #endregion

            #region Creating UPDATE command.
            // The SET list is fixed when the command is created. The reuse path below looks
            // parameters up by name, so every later call must pass a dictionary with the same keys
            // as the creating call.
            if (createNewCmd) {
                refUpdCommand = conn.CreateCommand();
                List<string> updateList = new List<String>();
                // The keys checked are grid names for the first six columns (quickLinkText,
                // quickLinkUrl and so on) but table column names for the URL and tracking columns,
                // and the parameter names follow the table.
                if (dicClipOneData.ContainsKey("quickLinkText")) {
                    // The CASE keeps the stored value when the SKIP flag is '1' and writes the new
                    // value otherwise. This lets one prepared statement skip a column for some
                    // rows and not others without changing its text.
                    updateList.Add(" feedAttributeTextValue = CASE WHEN @SKIP_feedAttributeTextValue = '1' THEN feedAttributeTextValue ELSE @feedAttributeTextValue END ");
                }
                if (dicClipOneData.ContainsKey("quickLinkUrl")) {
                    updateList.Add(" feedAttributeUrlValue  = CASE WHEN @SKIP_feedAttributeUrlValue  = '1' THEN feedAttributeUrlValue  ELSE @feedAttributeUrlValue  END ");
                }
                if (dicClipOneData.ContainsKey("devicePreference")) {
                    updateList.Add(" devicePreference       = CASE WHEN @SKIP_devicePreference       = '1' THEN devicePreference       ELSE @devicePreference       END ");
                }
                if (dicClipOneData.ContainsKey("startDate")) {
                    updateList.Add(" startDate              = CASE WHEN @SKIP_startDate              = '1' THEN startDate              ELSE @startDate              END ");
                }
                if (dicClipOneData.ContainsKey("endDate")) {
                    updateList.Add(" endDate                = CASE WHEN @SKIP_endDate                = '1' THEN endDate                ELSE @endDate                END ");
                }
                if (dicClipOneData.ContainsKey("scheduling")) {
                    updateList.Add(" scheduling             = CASE WHEN @SKIP_scheduling             = '1' THEN scheduling             ELSE @scheduling             END ");
                }
                if (dicClipOneData.ContainsKey("feedAttributeAdvancedUrlValue")) {
                    // The SKIP parameter names for the three URL columns are not derived from the
                    // column names (landingPageURL, landingPageURLSmartPhone, trackingURL), so the
                    // names used here and in both parameter blocks must be kept in step.
                    updateList.Add(" feedAttributeAdvancedUrlValue         = CASE WHEN @SKIP_landingPageURL         = '1' THEN feedAttributeAdvancedUrlValue         ELSE @feedAttributeAdvancedUrlValue         END ");
                }
                if (dicClipOneData.ContainsKey("feedAttributeAdvancedMobileUrlValue")) {
                    updateList.Add(" feedAttributeAdvancedMobileUrlValue = CASE WHEN @SKIP_landingPageURLSmartPhone = '1' THEN feedAttributeAdvancedMobileUrlValue ELSE @feedAttributeAdvancedMobileUrlValue END ");
                }
                if (dicClipOneData.ContainsKey("feedAttributeTrackingUrlValue")) {
                    updateList.Add(" feedAttributeTrackingUrlValue            = CASE WHEN @SKIP_trackingURL            = '1' THEN feedAttributeTrackingUrlValue            ELSE @feedAttributeTrackingUrlValue            END ");
                }
                if (dicClipOneData.ContainsKey("customParameters")) {
                    updateList.Add(" customParameters       = CASE WHEN @SKIP_customParameters       = '1' THEN customParameters       ELSE @customParameters       END ");
                }
                // status is always set, so the list is never empty and the join below never leaves
                // a dangling comma before errorBit.
                updateList.Add(" status = @status");
                // With only quickLinkText and startDate in dicClipOneData, the text becomes
                // "UPDATE FeedItemEntities SET  feedAttributeTextValue = CASE … END , startDate =
                // CASE … END , status = @status ,errorBit = '1' WHERE id = @id ". errorBit is
                // written as the text '1' and is set on every updated row.
                refUpdCommand.CommandText = string.Concat(
                    "UPDATE FeedItemEntities SET ",
                    string.Join(",", updateList.ToArray()), " ",
                    ",errorBit = '", 1, "' WHERE id = @id "
                );
                // Value parameters are added under the same key conditions as the SET clauses, so
                // each placeholder in the text gets exactly one parameter.
                if (dicClipOneData.ContainsKey("quickLinkText")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", srcFeedAttributeTextValue));
                }
                if (dicClipOneData.ContainsKey("quickLinkUrl")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@feedAttributeUrlValue", srcFeedAttributeUrlValue));
                }
                if (dicClipOneData.ContainsKey("devicePreference")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@devicePreference", srcDevicePreference));
                }
                if (dicClipOneData.ContainsKey("startDate")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@startDate", srcStartDate));
                }
                if (dicClipOneData.ContainsKey("endDate")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@endDate", srcEndDate));
                }
                if (dicClipOneData.ContainsKey("scheduling")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@scheduling", srcScheduling));
                }
                if (dicClipOneData.ContainsKey("feedAttributeAdvancedUrlValue")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedUrlValue", srcFeedAttributeAdvancedUrlValue));
                }
                if (dicClipOneData.ContainsKey("feedAttributeAdvancedMobileUrlValue")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedMobileUrlValue", srcFeedAttributeAdvancedMobileUrlValue));
                }
                if (dicClipOneData.ContainsKey("feedAttributeTrackingUrlValue")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@feedAttributeTrackingUrlValue", srcFeedAttributeTrackingUrlValue));
                }
                if (dicClipOneData.ContainsKey("customParameters")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@customParameters", srcCustomParameters));
                }
                // status is always 1 here, whatever the row holds, and @id selects the single row
                // to update.
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", 1));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id));
                if (dicClipOneData.ContainsKey("quickLinkText")) {
                    // A SKIP flag is the string "1" when the column is in pasteErrColList and "0"
                    // otherwise, matching the '1' string literal tested in the CASE.
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_feedAttributeTextValue", pasteErrColList.Contains("quickLinkText") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("quickLinkUrl")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_feedAttributeUrlValue", pasteErrColList.Contains("quickLinkUrl") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("devicePreference")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_devicePreference", pasteErrColList.Contains("devicePreference") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("startDate")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_startDate", pasteErrColList.Contains("startDate") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("endDate")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_endDate", pasteErrColList.Contains("endDate") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("scheduling")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_scheduling", pasteErrColList.Contains("scheduling") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("feedAttributeAdvancedUrlValue")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_landingPageURL", pasteErrColList.Contains("feedAttributeAdvancedUrlValue") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("feedAttributeAdvancedMobileUrlValue")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_landingPageURLSmartPhone", pasteErrColList.Contains("feedAttributeAdvancedMobileUrlValue") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("feedAttributeTrackingUrlValue")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_trackingURL", pasteErrColList.Contains("feedAttributeTrackingUrlValue") ? "1" : "0"));
                }
                if (dicClipOneData.ContainsKey("customParameters")) {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_customParameters", pasteErrColList.Contains("customParameters") ? "1" : "0"));
                }
                // Returning skips the reuse block, since every parameter was constructed with its
                // value for this row.
                return;
            }
            #endregion
    
            #region Using the DbParameter value setting pattern.
            // Reuse path: the same key tests decide which parameters exist, so a key absent on the
            // creating call is also skipped here.
            if (dicClipOneData.ContainsKey("quickLinkText")) {
                refUpdCommand.Parameters["@feedAttributeTextValue"].Value = srcFeedAttributeTextValue;
            }
			if (dicClipOneData.ContainsKey("quickLinkUrl")) {
				refUpdCommand.Parameters["@feedAttributeUrlValue"].Value = srcFeedAttributeUrlValue;
			}
			if (dicClipOneData.ContainsKey("devicePreference")) {
				refUpdCommand.Parameters["@devicePreference"].Value = srcDevicePreference;
			}
			if (dicClipOneData.ContainsKey("startDate")) {
				refUpdCommand.Parameters["@startDate"].Value = srcStartDate;
			}
			if (dicClipOneData.ContainsKey("endDate")) {
				refUpdCommand.Parameters["@endDate"].Value = srcEndDate;
			}
			if (dicClipOneData.ContainsKey("scheduling")) {
				refUpdCommand.Parameters["@scheduling"].Value = srcScheduling;
			}
			if (dicClipOneData.ContainsKey("feedAttributeAdvancedUrlValue")) {
				refUpdCommand.Parameters["@feedAttributeAdvancedUrlValue"].Value = srcFeedAttributeAdvancedUrlValue;
			}
			if (dicClipOneData.ContainsKey("feedAttributeAdvancedMobileUrlValue")) {
				refUpdCommand.Parameters["@feedAttributeAdvancedMobileUrlValue"].Value = srcFeedAttributeAdvancedMobileUrlValue;
			}
			if (dicClipOneData.ContainsKey("feedAttributeTrackingUrlValue")) {
				refUpdCommand.Parameters["@feedAttributeTrackingUrlValue"].Value = srcFeedAttributeTrackingUrlValue;
			}
			if (dicClipOneData.ContainsKey("customParameters")) {
				refUpdCommand.Parameters["@customParameters"].Value = srcCustomParameters;
			}
			// status is reassigned the constant 1 on each reuse, so it stays the same for every
			// row updated through this command.
			refUpdCommand.Parameters["@status"].Value = 1;
			refUpdCommand.Parameters["@id"].Value = id;
            // The SKIP flags are recomputed per row from pasteErrColList. For example, with
            // startDate in the error list, @SKIP_startDate becomes "1" and that row keeps its
            // stored startDate while its other listed columns are still written.
            if (dicClipOneData.ContainsKey("quickLinkText")) {
				refUpdCommand.Parameters["@SKIP_feedAttributeTextValue"].Value = pasteErrColList.Contains("quickLinkText") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("quickLinkUrl")) {
				refUpdCommand.Parameters["@SKIP_feedAttributeUrlValue"].Value = pasteErrColList.Contains("quickLinkUrl") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("devicePreference")) {
				refUpdCommand.Parameters["@SKIP_devicePreference"].Value = pasteErrColList.Contains("devicePreference") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("startDate")) {
				refUpdCommand.Parameters["@SKIP_startDate"].Value = pasteErrColList.Contains("startDate") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("endDate")) {
				refUpdCommand.Parameters["@SKIP_endDate"].Value = pasteErrColList.Contains("endDate") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("scheduling")) {
				refUpdCommand.Parameters["@SKIP_scheduling"].Value = pasteErrColList.Contains("scheduling") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("feedAttributeAdvancedUrlValue")) {
				refUpdCommand.Parameters["@SKIP_landingPageURL"].Value = pasteErrColList.Contains("feedAttributeAdvancedUrlValue") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("feedAttributeAdvancedMobileUrlValue")) {
				refUpdCommand.Parameters["@SKIP_landingPageURLSmartPhone"].Value = pasteErrColList.Contains("feedAttributeAdvancedMobileUrlValue") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("feedAttributeTrackingUrlValue")) {
				refUpdCommand.Parameters["@SKIP_trackingURL"].Value = pasteErrColList.Contains("feedAttributeTrackingUrlValue") ? "1" : "0";
            }
            if (dicClipOneData.ContainsKey("customParameters")) {
				refUpdCommand.Parameters["@SKIP_customParameters"].Value = pasteErrColList.Contains("customParameters") ? "1" : "0";
            }
            #endregion
        }//////////// End_Of_Method ///////////////
        #endregion ---------- /Paste ----------
    }
}
