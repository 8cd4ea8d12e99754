/*
 * Adds one row to the AdGroupCriterionEntitiesUndo table through the adapter's InsertCommand and
 * returns the row count the command reports. Each of the 32 arguments is written into the command
 * parameter at the same position, and a missing nullable value or a null string becomes
 * DBNull.Value so the column receives SQL NULL. After the parameters are set, the command's
 * connection is opened only if it is not already open, the command runs, and the connection is
 * closed again only if it was closed when the call began. The method relies on InsertCommand
 * already having at least 32 parameters in exactly this order.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Common;
	using System.Diagnostics;
	using System.Data.SQLite;
	
	
	public partial class AdGroupCriterionEntitiesUndoTableAdapter : global::System.ComponentModel.Component {

		/// <summary>
		///Insert を使用して AdGroupCriterionEntitiesUndo に 1 行を追加します。
		///</summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(global::System.Nullable<int> id, global::System.Nullable<long> accountId, global::System.Nullable<long> campaignId, global::System.Nullable<long> adGroupId, global::System.Nullable<long> criterionId, global::System.Nullable<int> criterionUse, string text, global::System.Nullable<int> matchtype, global::System.Nullable<int> userStatus, global::System.Nullable<int> approvalStatus, string destinationUrl, global::System.Nullable<int> biddingStrategyType, global::System.Nullable<long> maxCpc, global::System.Nullable<int> bidSource, string disapprovalReasonCodes, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorColumnInfo, global::System.Nullable<int> errorBit, string trackingUrl, string customParameters, global::System.Nullable<long> criterionTrackId, string advancedUrl, string advancedMobileUrl, global::System.Nullable<int> advanced, string reviewDestinationUrl, string reviewAdvancedUrl, string reviewAdvancedMobileUrl, string reviewTrackingUrl, string reviewCustomParameters) {
			// Parameters are addressed by index, not by name, so argument order must match the
			// parameter collection; reordering either side would silently put values into the
			// wrong columns. A nullable with no value is sent as DBNull.Value, the ADO.NET marker
			// for SQL NULL.
			if ((id.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[0].Value = ((int)(id.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			if ((accountId.HasValue == true)) {
				// The account, campaign, ad group and criterion identifiers are 64-bit and go in
				// as long, while the row id in parameter 0 is a 32-bit int.
				this.Adapter.InsertCommand.Parameters[1].Value = ((long)(accountId.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
			}
			if ((campaignId.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[2].Value = ((long)(campaignId.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			if ((adGroupId.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[3].Value = ((long)(adGroupId.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
			}
			if ((criterionId.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[4].Value = ((long)(criterionId.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			if ((criterionUse.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[5].Value = ((int)(criterionUse.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			// Strings are reference types, so null itself means NULL here; an empty string is not
			// null and is stored as empty text rather than NULL.
			if ((text == null)) {
				this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[6].Value = ((string)(text));
			}
			if ((matchtype.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[7].Value = ((int)(matchtype.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			if ((userStatus.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[8].Value = ((int)(userStatus.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			if ((approvalStatus.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[9].Value = ((int)(approvalStatus.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
			}
			if ((destinationUrl == null)) {
				this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[10].Value = ((string)(destinationUrl));
			}
			if ((biddingStrategyType.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[11].Value = ((int)(biddingStrategyType.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
			}
			// The maximum CPC is passed through as the caller's long with no scaling or range
			// check, so the stored number is exactly what was given.
			if ((maxCpc.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[12].Value = ((long)(maxCpc.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			if ((bidSource.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[13].Value = ((int)(bidSource.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
			}
			if ((disapprovalReasonCodes == null)) {
				this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[14].Value = ((string)(disapprovalReasonCodes));
			}
			// The download date is taken as a string and is not parsed or validated, so any text
			// the caller supplies is stored as is.
			if ((dlDate == null)) {
				this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[15].Value = ((string)(dlDate));
			}
			if ((shape.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[16].Value = ((int)(shape.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
			}
			if ((status.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[17].Value = ((int)(status.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
			}
			// The reflected date is handled the same way: unparsed text, or NULL when the argument
			// is null.
			if ((reflectedDate == null)) {
				this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[18].Value = ((string)(reflectedDate));
			}
			if ((errorColumnInfo.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[19].Value = ((int)(errorColumnInfo.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
			}
			if ((errorBit.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[20].Value = ((int)(errorBit.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			if ((trackingUrl == null)) {
				this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[21].Value = ((string)(trackingUrl));
			}
			if ((customParameters == null)) {
				this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[22].Value = ((string)(customParameters));
			}
			if ((criterionTrackId.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[23].Value = ((long)(criterionTrackId.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
			}
			if ((advancedUrl == null)) {
				this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[24].Value = ((string)(advancedUrl));
			}
			if ((advancedMobileUrl == null)) {
				this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[25].Value = ((string)(advancedMobileUrl));
			}
			if ((advanced.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[26].Value = ((int)(advanced.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
			}
			// The review URL and parameter strings fill the last five positions, 27 through 31;
			// the command must have at least 32 parameters or indexing past its end fails.
			if ((reviewDestinationUrl == null)) {
				this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[27].Value = ((string)(reviewDestinationUrl));
			}
			if ((reviewAdvancedUrl == null)) {
				this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[28].Value = ((string)(reviewAdvancedUrl));
			}
			if ((reviewAdvancedMobileUrl == null)) {
				this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[29].Value = ((string)(reviewAdvancedMobileUrl));
			}
			if ((reviewTrackingUrl == null)) {
				this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[30].Value = ((string)(reviewTrackingUrl));
			}
			if ((reviewCustomParameters == null)) {
				this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[31].Value = ((string)(reviewCustomParameters));
			}
			// The state is captured before any Open call so the finally block can tell whether
			// this method, rather than the caller, opened the connection.
			ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			// The Open flag is tested with a bitwise mask, so Open() is called only when that flag
			// is missing; calling Open() on a connection that is already open would fail.
			if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
						!= ConnectionState.Open)) {
				this.Adapter.InsertCommand.Connection.Open();
			}
			// The result is declared outside the try so it can be returned after the finally block
			// has run.
			int returnValue;
			try {
				// ExecuteNonQuery returns the number of rows the provider reports as affected; for
				// a successful single-row insert that is expected to be 1.
				returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
			}
			finally {
				// The connection is closed only if it was Closed on entry, so a caller that opened
				// it beforehand, for example to run several commands in a row, gets it back still
				// open. Because this runs in finally, a connection opened here is also closed when
				// ExecuteNonQuery throws, and the exception still reaches the caller.
				if ((previousConnectionState == ConnectionState.Closed)) {
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
			// The affected-row count goes back unchanged; the method does not check it against 1
			// or throw when no row was written.
			return returnValue;
		}
	}
}
