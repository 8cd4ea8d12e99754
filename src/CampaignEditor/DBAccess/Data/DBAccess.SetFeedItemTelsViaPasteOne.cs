/*
 * Prepares the SQLite commands for pasting a single phone-number feed item: an insert into
 * FeedItemEntities, an undo snapshot into FeedItemEntitiesUndo, a delete from
 * FeedItemEntitiesRedo, and an update of an existing row. Each method either creates its command
 * on conn and returns it through the ref argument (createNewCmd true), or only rebinds the
 * parameter values of a command it built before (createNewCmd false), so one command can serve
 * every row of a paste. The update method also reports through isDirty whether the row needs
 * writing at all. When it does not, it returns without touching the command. No method here
 * executes a command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
	public partial class DBAccess : SSDbConnection
	{

		/// <summary>
		/// Binds one new phone row. feedItemId comes from feedItemTelIdMin, and the account, phone
		/// number, dates and scheduling come from the row through GetValueForSave. Approval status,
		/// placeholder type, shape and status are fixed.
		/// </summary>
		public void SetFeedItemTelsViaPasteOne_SetupInsertSQLCommand(
			bool createNewCmd,
			string bizId,
			GridDataSet.FeedItemTelViewEntitiesRow row,
			long feedItemTelIdMin,
			SQLiteConnection conn,
			ref SQLiteCommand refInsCommand
		)
		{
			object param_feedItemId = feedItemTelIdMin;
			object param_accountId = GetValueForSave            (row, "accountId"   );
			object param_approvalStatus = 32;
			// The callout insert writes 2 here; apart from this, the fixed values of the two
			// inserts are the same.
			object param_placeholderType = 1;
			object param_feedAttributePhoneValue = GetValueForSave            (row, "phoneNumber" );
			object param_shape = 1;
			object param_status = 1;
			object param_startDate = GetValueForSave            (row, "startDate"   );
			object param_endDate = GetValueForSave            (row, "endDate"     );
			object param_scheduling = GetValueForSave            (row, "scheduling"  );

			if (createNewCmd)
			{
				refInsCommand = conn.CreateCommand();
				// Uses the same positional column and VALUES layout as the callout insert, except
				// that the pasted value goes into feedAttributePhoneValue, while
				// feedAttributeTextValue and devicePreference are NULL. errorBit is the literal 1
				// in the text.
				refInsCommand.CommandText = ""
	+ "INSERT INTO FeedItemEntities "
	+ "(   feedItemId , accountId , approvalStatus , disapprovalReasonCodes , placeholderType , feedAttributeTextValue , feedAttributeUrlValue , feedAttributePhoneValue , devicePreference , dlDate , shape , status , reflectedDate , startDate , endDate , scheduling , feedItemTrackId , feedAttributeAdvancedUrlValue , feedAttributeAdvancedMobileUrlValue , feedAttributeTrackingUrlValue , customParameters , advanced , errorBit , reviewFeedAttributeTextValue , reviewFeedAttributeUrlValue , reviewFeedAttributeAdvancedUrlValue , reviewFeedAttributeAdvancedMobileUrlValue , reviewFeedAttributeTrackingUrlValue , reviewCustomParameters , reviewFeedAttributePhoneValue , trademarkStatus , invalidedTrademarks ) "
	+ "  VALUES  "
	+ "  (   @feedItemId 				 , @accountId 				 , @approvalStatus 			 , NULL 	                     , @placeholderType 		     , NULL                       , NULL                       , @feedAttributePhoneValue   , NULL                       , NULL 					     , @shape 					 , @status					 , NULL 			             , @startDate		    	 , @endDate					 , @scheduling       		 , NULL                       , NULL                       , NULL                       , NULL                       , NULL                       , "
	+ "NULL 			             , "
	+ 1 // errorBit
	+ " , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             ) "
				;

				refInsCommand.Parameters.Add(new SQLiteParameter("@feedItemId", param_feedItemId));
				refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", param_accountId));
				refInsCommand.Parameters.Add(new SQLiteParameter("@approvalStatus", param_approvalStatus));
				refInsCommand.Parameters.Add(new SQLiteParameter("@placeholderType", param_placeholderType));
				refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributePhoneValue", param_feedAttributePhoneValue));
				refInsCommand.Parameters.Add(new SQLiteParameter("@shape", param_shape));
				refInsCommand.Parameters.Add(new SQLiteParameter("@status", param_status));
				refInsCommand.Parameters.Add(new SQLiteParameter("@startDate", param_startDate));
				refInsCommand.Parameters.Add(new SQLiteParameter("@endDate", param_endDate));
				refInsCommand.Parameters.Add(new SQLiteParameter("@scheduling", param_scheduling));
			}
			else
			{
				// The reuse path needs a command built earlier by this method with createNewCmd
				// true, because each parameter is found by name and only its value is replaced.
				refInsCommand.Parameters["@feedItemId"].Value = param_feedItemId;
				refInsCommand.Parameters["@accountId"].Value = param_accountId;
				refInsCommand.Parameters["@approvalStatus"].Value = param_approvalStatus;
				refInsCommand.Parameters["@placeholderType"].Value = param_placeholderType;
				refInsCommand.Parameters["@feedAttributePhoneValue"].Value = param_feedAttributePhoneValue;
				refInsCommand.Parameters["@shape"].Value = param_shape;
				refInsCommand.Parameters["@status"].Value = param_status;
				refInsCommand.Parameters["@startDate"].Value = param_startDate;
				refInsCommand.Parameters["@endDate"].Value = param_endDate;
				refInsCommand.Parameters["@scheduling"].Value = param_scheduling;
			}
		}

		/// <summary>
		/// Copies the FeedItemEntities row with id editedRowId into FeedItemEntitiesUndo under
		/// undoSaveId; the copy holds whatever the row contains when the command runs.
		/// </summary>
		public void SetFeedItemTelsViaPasteOne_SetupInsertUndoSQLCommand(
			bool createNewCmd,
			long undoSaveId,
			long editedRowId,
			SQLiteConnection conn,
			ref SQLiteCommand refInsUndoCommand
		)
		{
			object param_saveId = undoSaveId;
			object param_id = editedRowId;

			if (createNewCmd)
			{
				refInsUndoCommand = conn.CreateCommand();
				// The INSERT has no column list, so the values land in FeedItemEntitiesUndo by
				// position: @saveId first, then these columns in this order. Both tables must keep
				// that order, and an id with no matching row copies nothing.
				refInsUndoCommand.CommandText = ""
	+ "INSERT INTO FeedItemEntitiesUndo SELECT  @saveId "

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
	+ ",[shape] "
	+ ",[status] "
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
	+ ", [reviewFeedAttributeTextValue] "
	+ ", [reviewFeedAttributeUrlValue] "
	+ ", [reviewFeedAttributeAdvancedUrlValue] "
	+ ", [reviewFeedAttributeAdvancedMobileUrlValue] "
	+ ", [reviewFeedAttributeTrackingUrlValue] "
	+ ", [reviewCustomParameters] "
	+ ", [reviewFeedAttributePhoneValue] "
	+ ", [feedAttributeStructuredSnippetHeader] "
	+ ", [feedAttributeStructuredSnippetValues] "
	+ ", [reviewFeedAttributeStructuredSnippetHeader] "
	+ ", [reviewFeedAttributeStructuredSnippetValues] "
	+ ", [trademarkStatus] "
	+ ", [invalidedTrademarks] "

	+ " FROM FeedItemEntities WHERE id = @id";

				refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", param_saveId));
				refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", param_id));
			}
			else
			{
				refInsUndoCommand.Parameters["@saveId"].Value = param_saveId;
				refInsUndoCommand.Parameters["@id"].Value = param_id;
			}
		}

		public void SetFeedItemTelsViaPasteOne_SetupDeleteRedoSQLCommand(
			bool createNewCmd,
			long srcId,
			SQLiteConnection conn,
			ref SQLiteCommand refDeleteRedoCommand
		)
		{
			if (createNewCmd)
			{
				refDeleteRedoCommand = conn.CreateCommand();
				refDeleteRedoCommand.CommandText = "DELETE FROM FeedItemEntitiesRedo WHERE id = @id";

				refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
			}
			else
			{
				refDeleteRedoCommand.Parameters["@id"].Value = srcId;
			}
		}

		/// <summary>
		/// Prepares the update of the existing row srcId from the pasted values in row. Only the
		/// columns that are keys of dicClipOneData get a SET entry, and a column named in
		/// pasteErrColList keeps its stored value through its SKIP flag. isDirty tells the caller
		/// whether the command should run for this row.
		/// </summary>
		public void SetFeedItemTelsViaPasteOne_SetupUpdateSQLCommand(
			bool createNewCmd,

			Dictionary<string, string> dicClipOneData,
			List<string> pasteSuccessColList,
			List<string> pasteErrColList,
			PasteDirtyInfoForFeedItemTel pasteDirtyInfo,

			GridDataSet.FeedItemTelViewEntitiesRow row,
			long srcId,
			SQLiteConnection conn,
			ref SQLiteCommand refUpdCommand,
			out bool isDirty
		)
		{
			// A null phone number becomes DBNull.Value, so the Equals call in the dirty check
			// below has an object to run on, and the column receives SQL NULL.
			object tmpObj_param_feedAttributePhoneValue = null;
			if (!row.IsphoneNumberNull())
				tmpObj_param_feedAttributePhoneValue = row.phoneNumber;
			else
				tmpObj_param_feedAttributePhoneValue = DBNull.Value;

			object param_feedAttributePhoneValue = tmpObj_param_feedAttributePhoneValue;
			object param_startDate = GetValueForSave(row, "startDate");
			object param_endDate = GetValueForSave(row, "endDate");
			object param_scheduling = GetValueForSave(row, "scheduling");

			object param_id = srcId;

			// Without pasteDirtyInfo there is nothing to compare against, so the row is treated as
			// dirty.
			if (pasteDirtyInfo != null)
			{
				// A column counts as unchanged if it was not pasted, if its new value equals the
				// value recorded before the paste, or if it is missing from pasteSuccessColList.
				// Example: a phoneNumber pasted with a different number and listed as a success
				// makes isNotChanged1 false, so the row is dirty.
				bool isNotChanged1 = (
					(pasteDirtyInfo.IsPasted_phoneNumber == false)
					|| (param_feedAttributePhoneValue.Equals(pasteDirtyInfo.Src_phoneNumber))
					|| !pasteSuccessColList.Contains("phoneNumber")
				);
				bool isNotChanged2 = (
					(pasteDirtyInfo.IsPasted_startDate == false)
					|| (param_startDate.Equals(pasteDirtyInfo.Src_startDate))
					|| !pasteSuccessColList.Contains("startDate")
				);
				bool isNotChanged3 = (
					(pasteDirtyInfo.IsPasted_endDate == false)
					|| (param_endDate.Equals(pasteDirtyInfo.Src_endDate))
					|| !pasteSuccessColList.Contains("endDate")
				);
				bool isNotChanged4 = (
					(pasteDirtyInfo.IsPasted_scheduling == false)
					|| (param_scheduling.Equals(pasteDirtyInfo.Src_scheduling))
					|| !pasteSuccessColList.Contains("scheduling")
				);

				// The row is skipped only when all four columns count as unchanged.
				if (isNotChanged1
					&& isNotChanged2
					&& isNotChanged3
					&& isNotChanged4
				)
				{
					// This returns before refUpdCommand is created or rebound, so the command
					// keeps whatever the caller passed in, possibly null or still bound to the
					// previous row's values. It should not be run for this row.
					isDirty = false;
					return;
				}
			}

			isDirty = true;

			if (createNewCmd)
			{
				refUpdCommand = conn.CreateCommand();
				// The SET clause is built from the keys of dicClipOneData when the command is
				// created and stays fixed on reuse. Later calls must therefore pass the same
				// column keys: a key that was absent at creation has no parameter to look up, and
				// a key dropped since keeps its earlier bound value.
				List<string> setValueList = new List<string>();

				if (dicClipOneData.ContainsKey("phoneNumber"))
				{
					// The CASE keeps the stored value when the SKIP flag is '1' and writes the new
					// value otherwise. This lets a column that errored stay untouched while every
					// row still shares one SQL text.
					setValueList.Add(" feedAttributePhoneValue = CASE WHEN @SKIP_feedAttributePhoneValue = '1' THEN feedAttributePhoneValue ELSE @feedAttributePhoneValue END ");
				}
				if (dicClipOneData.ContainsKey("startDate"))
				{
					setValueList.Add(" startDate               = CASE WHEN @SKIP_startDate               = '1' THEN startDate               ELSE @startDate               END ");
				}
				if (dicClipOneData.ContainsKey("endDate"))
				{
					setValueList.Add(" endDate                 = CASE WHEN @SKIP_endDate                 = '1' THEN endDate                 ELSE @endDate                 END ");
				}
				if (dicClipOneData.ContainsKey("scheduling"))
				{
					setValueList.Add(" scheduling              = CASE WHEN @SKIP_scheduling              = '1' THEN scheduling              ELSE @scheduling              END ");
				}

				// status is always set, so the SET clause is never empty, even when none of the
				// four column keys is present.
				setValueList.Add(" status = @status");

				// Example: with the keys phoneNumber and endDate, this gives SET
				// feedAttributePhoneValue = CASE …, endDate = CASE …, status = @status, errorBit =
				// '1' WHERE id = @id.
				refUpdCommand.CommandText = ""
	+ "UPDATE FeedItemEntities SET "
	+ string.Join(",", setValueList.ToArray()) // feedAttributePhoneValue = CASE WHEN @SKIP_feedAttributePhoneValue = '1' THEN feedAttributePhoneValue ELSE @feedAttributePhoneValue END ,status = @status
	+ " ,errorBit = '" + 1 + "'"
	+ " WHERE id = @id "
				;

				// A value parameter is added only for a column whose SET entry was added above,
				// which keeps the parameter names and the SQL in step.
				if (dicClipOneData.ContainsKey("phoneNumber"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@feedAttributePhoneValue", param_feedAttributePhoneValue));
				}
				if (dicClipOneData.ContainsKey("startDate"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@startDate", param_startDate));
				}
				if (dicClipOneData.ContainsKey("endDate"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@endDate", param_endDate));
				}
				if (dicClipOneData.ContainsKey("scheduling"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@scheduling", param_scheduling));
				}

				refUpdCommand.Parameters.Add(new SQLiteParameter("@status", 1));
				refUpdCommand.Parameters.Add(new SQLiteParameter("@id", param_id));

				// The skip flags come from pasteErrColList. With endDate in that list,
				// @SKIP_endDate is "1", so the stored endDate is kept while the other listed
				// columns are overwritten.
				if (dicClipOneData.ContainsKey("phoneNumber"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_feedAttributePhoneValue", pasteErrColList.Contains("phoneNumber") ? "1" : "0" ));
				}
				if (dicClipOneData.ContainsKey("startDate"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_startDate", pasteErrColList.Contains("startDate") ? "1" : "0" ));
				}
				if (dicClipOneData.ContainsKey("endDate"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_endDate", pasteErrColList.Contains("endDate") ? "1" : "0" ));
				}
				if (dicClipOneData.ContainsKey("scheduling"))
				{
					refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_scheduling", pasteErrColList.Contains("scheduling") ? "1" : "0" ));
				}
			}
			else
			{
				// On reuse, the same parameters the creation branch added are rebound, chosen by
				// the same dictionary keys.
				if (dicClipOneData.ContainsKey("phoneNumber"))
				{
					refUpdCommand.Parameters["@feedAttributePhoneValue"].Value = param_feedAttributePhoneValue;
				}
				if (dicClipOneData.ContainsKey("startDate"))
				{
					refUpdCommand.Parameters["@startDate"].Value = param_startDate;
				}
				if (dicClipOneData.ContainsKey("endDate"))
				{
					refUpdCommand.Parameters["@endDate"].Value = param_endDate;
				}
				if (dicClipOneData.ContainsKey("scheduling"))
				{
					refUpdCommand.Parameters["@scheduling"].Value = param_scheduling;
				}

				refUpdCommand.Parameters["@status"].Value = 1;
				refUpdCommand.Parameters["@id"].Value = param_id;

				// The skip flags are recomputed for each row, so a column that errored on one row
				// can still be written on the next.
				if (dicClipOneData.ContainsKey("phoneNumber"))
				{
					refUpdCommand.Parameters["@SKIP_feedAttributePhoneValue"].Value = pasteErrColList.Contains("phoneNumber") ? "1" : "0";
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
