/*
 * Writes one row's new column values and its previously read values into the adapter's update
 * command, runs that command once, and returns the count the database reports. Parameters are
 * filled strictly by position. The 40 new values take slots 0 to 39, and the non-nullable
 * Original_saveId takes slot 40. Each of the 40 other original values takes a pair of slots from
 * 41 through 120: an indicator first, then the value. The command and its connection come from the
 * Adapter property, so this slot order must match the parameters built for that command, and the
 * connection is left as it was found.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {

	/// <summary>
	///Represents the connection and commands used to retrieve and save data.
	///</summary>
	public partial class FeedItemEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
		/// <summary>
		/// Update overload that takes every column as a separate argument instead of a DataRow, and
		/// returns the result of ExecuteNonQuery. A null argument, whether a string or a nullable
		/// without a value, becomes DBNull.Value in its slot. No argument is checked. If the
		/// command has fewer than 121 parameters, indexing the first missing slot throws before
		/// anything runs. The DataObjectMethod attribute marks this as the default update method
		/// for data-source designers.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(global::System.Nullable<int> id, global::System.Nullable<long> feedItemId, global::System.Nullable<long> accountId, global::System.Nullable<int> approvalStatus, string disapprovalReasonCodes, global::System.Nullable<int> placeholderType, string feedAttributeTextValue, string feedAttributeUrlValue, string feedAttributePhoneValue, global::System.Nullable<int> devicePreference, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorColumnInfo, string startDate, string endDate, string scheduling, string dlStartDate, string dlEndDate, global::System.Nullable<int> errorBit, string customParameters, global::System.Nullable<long> feedItemTrackId, string feedAttributeAdvancedUrlValue, string feedAttributeAdvancedMobileUrlValue, string feedAttributeTrackingUrlValue, global::System.Nullable<int> advanced, string reviewFeedAttributeTextValue, string reviewFeedAttributeUrlValue, string reviewFeedAttributeAdvancedUrlValue, string reviewFeedAttributeAdvancedMobileUrlValue, string reviewFeedAttributeTrackingUrlValue, string reviewCustomParameters, string reviewFeedAttributePhoneValue, string feedAttributeStructuredSnippetHeader, string feedAttributeStructuredSnippetValues, string reviewFeedAttributeStructuredSnippetHeader, string reviewFeedAttributeStructuredSnippetValues, global::System.Nullable<int> trademarkStatus, string invalidedTrademarks, long Original_saveId, global::System.Nullable<int> Original_id, global::System.Nullable<long> Original_feedItemId, global::System.Nullable<long> Original_accountId, global::System.Nullable<int> Original_approvalStatus, string Original_disapprovalReasonCodes, global::System.Nullable<int> Original_placeholderType, string Original_feedAttributeTextValue, string Original_feedAttributeUrlValue, string Original_feedAttributePhoneValue, global::System.Nullable<int> Original_devicePreference, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorColumnInfo, string Original_startDate, string Original_endDate, string Original_scheduling, string Original_dlStartDate, string Original_dlEndDate, global::System.Nullable<int> Original_errorBit, string Original_customParameters, global::System.Nullable<long> Original_feedItemTrackId, string Original_feedAttributeAdvancedUrlValue, string Original_feedAttributeAdvancedMobileUrlValue, string Original_feedAttributeTrackingUrlValue, global::System.Nullable<int> Original_advanced, string Original_reviewFeedAttributeTextValue, string Original_reviewFeedAttributeUrlValue, string Original_reviewFeedAttributeAdvancedUrlValue, string Original_reviewFeedAttributeAdvancedMobileUrlValue, string Original_reviewFeedAttributeTrackingUrlValue, string Original_reviewCustomParameters, string Original_reviewFeedAttributePhoneValue, string Original_feedAttributeStructuredSnippetHeader, string Original_feedAttributeStructuredSnippetValues, string Original_reviewFeedAttributeStructuredSnippetHeader, string Original_reviewFeedAttributeStructuredSnippetValues, global::System.Nullable<int> Original_trademarkStatus, string Original_invalidedTrademarks) {
			// New values map straight to slot numbers: the Nth new argument, counting from 0, goes
			// into Parameters[N]. So id lands in slot 0 and invalidedTrademarks in slot 39. An
			// empty nullable is written as DBNull.Value rather than left as a C# null, because
			// ADO.NET treats DBNull.Value as a database NULL.
			if ((id.HasValue == true)) {
				// The cast only unwraps the nullable, so the slot receives a boxed int.
				this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(id.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			// feedItemId and the accountId that follows are long-typed and land in slots 1 and 2
			// as boxed longs. Changing either to int would change the value type handed to the
			// provider.
			if ((feedItemId.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[1].Value = ((long)(feedItemId.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
			}
			if ((accountId.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[2].Value = ((long)(accountId.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			// approvalStatus, placeholderType, devicePreference, shape, status and errorColumnInfo
			// all follow the same int pattern, each in its own fixed slot.
			if ((approvalStatus.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(approvalStatus.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
			}
			// String arguments are tested against null directly, so the DBNull branch comes first.
			// The outcome matches the nullable blocks: null becomes DBNull, and any other string
			// is passed through unchanged in slot 4.
			if ((disapprovalReasonCodes == null)) {
				this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(disapprovalReasonCodes));
			}
			// Slot 5; the int nullable pattern resumes after the string in slot 4.
			if ((placeholderType.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(placeholderType.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			// Slots 6, 7 and 8 take the three basic attribute strings in argument order.
			// Reordering the arguments without reordering the command's parameters would silently
			// write each string into another column.
			if ((feedAttributeTextValue == null)) {
				this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(feedAttributeTextValue));
			}
			if ((feedAttributeUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(feedAttributeUrlValue));
			}
			if ((feedAttributePhoneValue == null)) {
				this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(feedAttributePhoneValue));
			}
			if ((devicePreference.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(devicePreference.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
			}
			// Dates such as dlDate are strings here and are neither parsed nor formatted, so
			// whatever text the caller supplies reaches slot 10 as is.
			if ((dlDate == null)) {
				this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(dlDate));
			}
			if ((shape.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(shape.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
			}
			if ((status.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[12].Value = ((int)(status.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			if ((reflectedDate == null)) {
				this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(reflectedDate));
			}
			// errorColumnInfo goes in slot 14; the date and scheduling strings that follow take
			// slots 15 to 19.
			if ((errorColumnInfo.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(errorColumnInfo.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			if ((startDate == null)) {
				this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(startDate));
			}
			if ((endDate == null)) {
				this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(endDate));
			}
			if ((scheduling == null)) {
				this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(scheduling));
			}
			if ((dlStartDate == null)) {
				this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(dlStartDate));
			}
			if ((dlEndDate == null)) {
				this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(dlEndDate));
			}
			// errorBit in slot 20 is an int nullable like the other flags, not a bool, so any
			// integer the caller passes is forwarded.
			if ((errorBit.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[20].Value = ((int)(errorBit.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			if ((customParameters == null)) {
				this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[21].Value = ((string)(customParameters));
			}
			// feedItemTrackId is the third long-typed value, in slot 22.
			if ((feedItemTrackId.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[22].Value = ((long)(feedItemTrackId.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			if ((feedAttributeAdvancedUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(feedAttributeAdvancedUrlValue));
			}
			if ((feedAttributeAdvancedMobileUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(feedAttributeAdvancedMobileUrlValue));
			}
			if ((feedAttributeTrackingUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(feedAttributeTrackingUrlValue));
			}
			// advanced in slot 26 sits between the tracking URL string in slot 25 and the review
			// strings that start at slot 27.
			if ((advanced.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(advanced.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
			}
			// Slots 27 through 33 hold the review variants of the attribute strings, in the same
			// null-to-DBNull form as their non-review counterparts.
			if ((reviewFeedAttributeTextValue == null)) {
				this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(reviewFeedAttributeTextValue));
			}
			if ((reviewFeedAttributeUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(reviewFeedAttributeUrlValue));
			}
			if ((reviewFeedAttributeAdvancedUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(reviewFeedAttributeAdvancedUrlValue));
			}
			if ((reviewFeedAttributeAdvancedMobileUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(reviewFeedAttributeAdvancedMobileUrlValue));
			}
			if ((reviewFeedAttributeTrackingUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(reviewFeedAttributeTrackingUrlValue));
			}
			if ((reviewCustomParameters == null)) {
				this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(reviewCustomParameters));
			}
			if ((reviewFeedAttributePhoneValue == null)) {
				this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(reviewFeedAttributePhoneValue));
			}
			// The structured-snippet header and values take slots 34 and 35, and their review
			// variants take slots 36 and 37.
			if ((feedAttributeStructuredSnippetHeader == null)) {
				this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(feedAttributeStructuredSnippetHeader));
			}
			if ((feedAttributeStructuredSnippetValues == null)) {
				this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(feedAttributeStructuredSnippetValues));
			}
			if ((reviewFeedAttributeStructuredSnippetHeader == null)) {
				this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(reviewFeedAttributeStructuredSnippetHeader));
			}
			if ((reviewFeedAttributeStructuredSnippetValues == null)) {
				this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(reviewFeedAttributeStructuredSnippetValues));
			}
			// trademarkStatus, in slot 38, is the last int-typed new value.
			if ((trademarkStatus.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(trademarkStatus.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
			}
			// invalidedTrademarks fills slot 39, the last new value. Slot 40 starts the original
			// values.
			if ((invalidedTrademarks == null)) {
				this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(invalidedTrademarks));
			}
			// Original_saveId is a plain long, so it is written unconditionally into slot 40. It
			// is the only original value without an indicator slot, which means a caller cannot
			// pass a missing original saveId.
			this.Adapter.UpdateCommand.Parameters[40].Value = ((long)(Original_saveId));
			// Each nullable original fills two slots. If it has a value, the indicator slot gets 0
			// and the next slot gets the value; if not, the indicator gets 1 and the value slot
			// gets DBNull. For example, Original_id = 7 gives slot 41 = 0 and slot 42 = 7, while a
			// null Original_id gives slot 41 = 1 and slot 42 = DBNull. The separate indicator
			// exists because a database NULL never compares equal to anything, so a null original
			// must be signalled apart from its value.
			if ((Original_id.HasValue == true)) {
				// The indicator is a boxed int 0 or 1, written through object so that the boxed
				// type is int.
				this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(Original_id.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
			}
			// For the original value of the Nth new column, counting from 0, the indicator sits at
			// slot 41 + 2N and the value at 42 + 2N. Original_feedItemId is N = 1, which gives
			// slots 43 and 44.
			if ((Original_feedItemId.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[44].Value = ((long)(Original_feedItemId.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
			}
			// Original_accountId, N = 2, gives slots 45 and 46; Original_approvalStatus follows at
			// 47 and 48.
			if ((Original_accountId.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[46].Value = ((long)(Original_accountId.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
			}
			if ((Original_approvalStatus.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[48].Value = ((int)(Original_approvalStatus.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
			}
			// String originals test for null first, so 1 and DBNull appear in the first branch.
			// The mapping matches the nullable case: Original_disapprovalReasonCodes, N = 4, uses
			// slots 49 and 50.
			if ((Original_disapprovalReasonCodes == null)) {
				this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Original_disapprovalReasonCodes));
			}
			// Original_placeholderType, N = 5, uses slots 51 and 52.
			if ((Original_placeholderType.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(Original_placeholderType.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
			}
			// The three attribute-string originals, N = 6 to 8, occupy slots 53 through 58 in
			// pairs.
			if ((Original_feedAttributeTextValue == null)) {
				this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(Original_feedAttributeTextValue));
			}
			if ((Original_feedAttributeUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(Original_feedAttributeUrlValue));
			}
			if ((Original_feedAttributePhoneValue == null)) {
				this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(Original_feedAttributePhoneValue));
			}
			// Original_devicePreference, N = 9, gives 41 + 18 = 59 for the indicator and 60 for
			// the value.
			if ((Original_devicePreference.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_devicePreference.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
			}
			// Original date strings are compared as text, exactly as supplied, in slots 61 and 62.
			if ((Original_dlDate == null)) {
				this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Original_dlDate));
			}
			if ((Original_shape.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Original_shape.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
			}
			// Original_status, N = 12, uses slots 65 and 66.
			if ((Original_status.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[66].Value = ((int)(Original_status.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
			}
			if ((Original_reflectedDate == null)) {
				this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Original_reflectedDate));
			}
			if ((Original_errorColumnInfo.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[70].Value = ((int)(Original_errorColumnInfo.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
			}
			// The original start, end and scheduling strings, N = 15 to 17, take slots 71 through
			// 76.
			if ((Original_startDate == null)) {
				this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(Original_startDate));
			}
			if ((Original_endDate == null)) {
				this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Original_endDate));
			}
			if ((Original_scheduling == null)) {
				this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(Original_scheduling));
			}
			if ((Original_dlStartDate == null)) {
				this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_dlStartDate));
			}
			if ((Original_dlEndDate == null)) {
				this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_dlEndDate));
			}
			// Original_errorBit, N = 20, gives 41 + 40 = 81 and 82.
			if ((Original_errorBit.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[82].Value = ((int)(Original_errorBit.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
			}
			if ((Original_customParameters == null)) {
				this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_customParameters));
			}
			// Original_feedItemTrackId is written as a boxed long in slot 86, matching the type
			// used for its new value in slot 22.
			if ((Original_feedItemTrackId.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[86].Value = ((long)(Original_feedItemTrackId.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
			}
			if ((Original_feedAttributeAdvancedUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_feedAttributeAdvancedUrlValue));
			}
			if ((Original_feedAttributeAdvancedMobileUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Original_feedAttributeAdvancedMobileUrlValue));
			}
			if ((Original_feedAttributeTrackingUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_feedAttributeTrackingUrlValue));
			}
			// Original_advanced, N = 26, uses slots 93 and 94.
			if ((Original_advanced.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[94].Value = ((int)(Original_advanced.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
			}
			// The review originals, N = 27 to 33, fill slots 95 through 108 in
			// indicator-then-value pairs.
			if ((Original_reviewFeedAttributeTextValue == null)) {
				this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_reviewFeedAttributeTextValue));
			}
			if ((Original_reviewFeedAttributeUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Original_reviewFeedAttributeUrlValue));
			}
			if ((Original_reviewFeedAttributeAdvancedUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(Original_reviewFeedAttributeAdvancedUrlValue));
			}
			if ((Original_reviewFeedAttributeAdvancedMobileUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(Original_reviewFeedAttributeAdvancedMobileUrlValue));
			}
			if ((Original_reviewFeedAttributeTrackingUrlValue == null)) {
				this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[104].Value = ((string)(Original_reviewFeedAttributeTrackingUrlValue));
			}
			if ((Original_reviewCustomParameters == null)) {
				this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_reviewCustomParameters));
			}
			if ((Original_reviewFeedAttributePhoneValue == null)) {
				this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_reviewFeedAttributePhoneValue));
			}
			// The structured-snippet originals and their review variants, N = 34 to 37, take slots
			// 109 through 116.
			if ((Original_feedAttributeStructuredSnippetHeader == null)) {
				this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_feedAttributeStructuredSnippetHeader));
			}
			if ((Original_feedAttributeStructuredSnippetValues == null)) {
				this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(Original_feedAttributeStructuredSnippetValues));
			}
			if ((Original_reviewFeedAttributeStructuredSnippetHeader == null)) {
				this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_reviewFeedAttributeStructuredSnippetHeader));
			}
			if ((Original_reviewFeedAttributeStructuredSnippetValues == null)) {
				this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(Original_reviewFeedAttributeStructuredSnippetValues));
			}
			// Original_trademarkStatus, N = 38, uses slots 117 and 118.
			if ((Original_trademarkStatus.HasValue == true)) {
				this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[118].Value = ((int)(Original_trademarkStatus.Value));
			}
			else {
				this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
			}
			// The last pair, Original_invalidedTrademarks with N = 39, gives 41 + 78 = 119 and
			// 120, so the command needs exactly 121 parameters, numbered 0 to 120.
			if ((Original_invalidedTrademarks == null)) {
				this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
				this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
				this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_invalidedTrademarks));
			}
			// The connection state is recorded before anything is opened, so the finally block can
			// restore it. Without this, a connection the caller had already opened could be closed
			// under them.
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
			// The state is tested with a bitwise AND against Open because ConnectionState is a
			// flags enum. Any state that includes Open counts as open and is left alone.
			if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)) {
				// Opening here can throw, for example on a bad connection string. That happens
				// outside the try, so the finally block does not run in that case.
				this.Adapter.UpdateCommand.Connection.Open();
			}
			try {
				// The return value is the number of rows the database reports as affected. A
				// result of 0 means no row matched the command, and the method does not turn that
				// into an exception. Any database error propagates to the caller after the finally
				// block runs.
				int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
				return returnValue;
			}
			finally {
				// The connection is closed only if it was Closed on entry. A connection the caller
				// opened beforehand stays open, so several updates can share one open connection.
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
					// This close runs whether ExecuteNonQuery returned normally or threw, so a
					// connection opened by this method is never left open.
					this.Adapter.UpdateCommand.Connection.Close();
				}
			}
		}
	}
}
