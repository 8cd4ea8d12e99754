/*
 * Prepares three parameterised SQLite commands for pasting a single callout-text feed item: an
 * insert of a new row into FeedItemEntities, a snapshot of an existing row into
 * FeedItemEntitiesUndo, and a delete from FeedItemEntitiesRedo. Every method has the same two
 * modes. With createNewCmd true it creates the command on conn, writes its SQL, adds its
 * parameters and hands the command back through the ref argument. With createNewCmd false it keeps
 * the SQL and only overwrites the values of the parameters it added earlier, so a caller can build
 * each command once and rebind it for every further row. None of the methods executes a command.
 */
using System.Data.SqlClient;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
	public partial class DBAccess : SSDbConnection
	{

		/// <summary>
		/// Binds the values for one new callout row. feedItemId comes from
		/// feedItemCalloutTextIdMin. The account, text, device preference, dates and scheduling are
		/// read from the row through GetValueForSave. Every other column is a fixed constant or
		/// NULL in the SQL.
		/// </summary>
		public void SetFeedItemCalloutTextViaPasteOne_SetupInsertSQLCommand(
			bool createNewCmd,
			string bizId,
			GridDataSet.FeedItemCalloutTextViewEntitiesRow row,
			long feedItemCalloutTextIdMin,
			SQLiteConnection conn,
			ref SQLiteCommand refInsCommand
		)
		{
			object param_feedItemId = feedItemCalloutTextIdMin;
			object param_accountId = GetValueForSave(row, "accountId");
			// These fixed values are written for every pasted callout row; placeholderType is the
			// only one that differs from the phone-number insert, which uses 1 where this uses 2.
			object param_approvalStatus = 32;
			object param_placeholderType = 2;
			object param_feedAttributeTextValue = GetValueForSave(row, "calloutText");
			object param_devicePreference = GetValueForSave(row, "devicePreference");
			object param_shape = 1;
			object param_status = 1;
			object param_startDate = GetValueForSave(row, "startDate");
			object param_endDate = GetValueForSave(row, "endDate");
			object param_scheduling = GetValueForSave(row, "scheduling");

			// Only this branch creates the command. The else branch needs refInsCommand to be a
			// command built earlier here with createNewCmd true, because it looks each parameter
			// up by name.
			if (createNewCmd)
			{
				refInsCommand = conn.CreateCommand();
				// The column list and the VALUES list are matched by position, so a column added
				// to one needs an entry at the same place in the other. errorBit is the literal 1
				// joined into the text, not a parameter, and every column without a parameter is
				// inserted as NULL.
				refInsCommand.CommandText = ""
	+ "INSERT INTO FeedItemEntities "
	+ "(   feedItemId , accountId , approvalStatus , disapprovalReasonCodes , placeholderType , feedAttributeTextValue , feedAttributeUrlValue , feedAttributePhoneValue , devicePreference , dlDate , shape , status , reflectedDate , startDate , endDate , scheduling , feedItemTrackId , feedAttributeAdvancedUrlValue , feedAttributeAdvancedMobileUrlValue , feedAttributeTrackingUrlValue , customParameters , advanced , errorBit , reviewFeedAttributeTextValue , reviewFeedAttributeUrlValue , reviewFeedAttributeAdvancedUrlValue , reviewFeedAttributeAdvancedMobileUrlValue , reviewFeedAttributeTrackingUrlValue , reviewCustomParameters , reviewFeedAttributePhoneValue , trademarkStatus , invalidedTrademarks ) "
	+ "  VALUES  "
	+ "  (   @feedItemId 				 , @accountId 				 , @approvalStatus 			 , NULL 	                     , @placeholderType 		     , @feedAttributeTextValue    , NULL                       , NULL                       , @devicePreference 		 , NULL 					     , @shape 					 , @status					 , NULL 			             , @startDate		    	 , @endDate					 , @scheduling       		 , NULL                       , NULL                       , NULL                       , NULL                       , NULL                       , "
	+ "NULL 			             , "
	+ 1 // errorBit
	+ " , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             , NULL 			             ) "
				;

				refInsCommand.Parameters.Add(new SQLiteParameter("@feedItemId", param_feedItemId));
				refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", param_accountId));
				refInsCommand.Parameters.Add(new SQLiteParameter("@approvalStatus", param_approvalStatus));
				refInsCommand.Parameters.Add(new SQLiteParameter("@placeholderType", param_placeholderType));
				refInsCommand.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", param_feedAttributeTextValue));
				refInsCommand.Parameters.Add(new SQLiteParameter("@devicePreference", param_devicePreference));
				refInsCommand.Parameters.Add(new SQLiteParameter("@shape", param_shape));
				refInsCommand.Parameters.Add(new SQLiteParameter("@status", param_status));
				refInsCommand.Parameters.Add(new SQLiteParameter("@startDate", param_startDate));
				refInsCommand.Parameters.Add(new SQLiteParameter("@endDate", param_endDate));
				refInsCommand.Parameters.Add(new SQLiteParameter("@scheduling", param_scheduling));
			}
			else
			{
				// On reuse the SQL text stays as it is and only the eleven values are replaced,
				// ready for the next row.
				refInsCommand.Parameters["@feedItemId"].Value = param_feedItemId;
				refInsCommand.Parameters["@accountId"].Value = param_accountId;
				refInsCommand.Parameters["@approvalStatus"].Value = param_approvalStatus;
				refInsCommand.Parameters["@placeholderType"].Value = param_placeholderType;
				refInsCommand.Parameters["@feedAttributeTextValue"].Value = param_feedAttributeTextValue;
				refInsCommand.Parameters["@devicePreference"].Value = param_devicePreference;
				refInsCommand.Parameters["@shape"].Value = param_shape;
				refInsCommand.Parameters["@status"].Value = param_status;
				refInsCommand.Parameters["@startDate"].Value = param_startDate;
				refInsCommand.Parameters["@endDate"].Value = param_endDate;
				refInsCommand.Parameters["@scheduling"].Value = param_scheduling;
			}
		}

		/// <summary>
		/// Copies the FeedItemEntities row whose id is editedRowId into FeedItemEntitiesUndo, with
		/// undoSaveId placed before its columns; the copy holds whatever the row contains when the
		/// command runs.
		/// </summary>
		public void SetFeedItemCalloutTextViaPasteOne_SetupInsertUndoSQLCommand(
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
				// The INSERT has no column list, so the selected values fill FeedItemEntitiesUndo
				// by table column order: @saveId first, then these columns in exactly this order.
				// A column added to either table needs a matching change here, and an id with no
				// row copies nothing.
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
				// On reuse only the save id and the source row id are rebound.
				refInsUndoCommand.Parameters["@saveId"].Value = param_saveId;
				refInsUndoCommand.Parameters["@id"].Value = param_id;
			}
		}

		public void SetFeedItemCalloutTextViaPasteOne_SetupDeleteRedoSQLCommand(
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

	}
}
