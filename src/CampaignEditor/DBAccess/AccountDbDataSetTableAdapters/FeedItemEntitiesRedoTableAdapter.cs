#pragma warning disable 1591

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class FeedItemEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Returns whatever ExecuteNonQuery reports, usually the number of affected rows. It does
        /// no validation: the dates, codes and flags are all passed through unchanged. The
        /// DataObjectMethod attribute marks this as the default Insert method for designer data
        /// binding. Because it is virtual, a subclass can replace how the row is written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<int> id, global::System.Nullable<long> feedItemId, global::System.Nullable<long> accountId, global::System.Nullable<int> approvalStatus, string disapprovalReasonCodes, global::System.Nullable<int> placeholderType, string feedAttributeTextValue, string feedAttributeUrlValue, string feedAttributePhoneValue, global::System.Nullable<int> devicePreference, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorColumnInfo, string startDate, string endDate, string scheduling, string dlStartDate, string dlEndDate, global::System.Nullable<int> errorBit, string customParameters, global::System.Nullable<long> feedItemTrackId, string feedAttributeAdvancedUrlValue, string feedAttributeAdvancedMobileUrlValue, string feedAttributeTrackingUrlValue, global::System.Nullable<int> advanced, string reviewFeedAttributeTextValue, string reviewFeedAttributeUrlValue, string reviewFeedAttributeAdvancedUrlValue, string reviewFeedAttributeAdvancedMobileUrlValue, string reviewFeedAttributeTrackingUrlValue, string reviewCustomParameters, string reviewFeedAttributePhoneValue, string feedAttributeStructuredSnippetHeader, string feedAttributeStructuredSnippetValues, string reviewFeedAttributeStructuredSnippetHeader, string reviewFeedAttributeStructuredSnippetValues, global::System.Nullable<int> trademarkStatus, string invalidedTrademarks) {
            // Nullable numbers use HasValue rather than a sentinel, so zero is a real value. For
            // example, id = 0 sends 0, while id = null sends SQL NULL through DBNull.Value.
            if ((id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            // The value is cast to long, so 64-bit identifiers keep their full range. For example,
            // 5000000000, which is too large for an int, reaches the parameter unchanged.
            if ((feedItemId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(feedItemId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            // Parameters are addressed only by index. Index 2 must therefore be the third entry in
            // the command's parameter collection, and reordering one side without the other would
            // silently put accountId into a different column.
            if ((accountId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(accountId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // approvalStatus is written as a plain int. Any value, including negatives, is
            // accepted here without a range check.
            if ((approvalStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(approvalStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // Strings are tested only for null, not for emptiness. disapprovalReasonCodes = "" is
            // sent as an empty string, while null becomes SQL NULL, so the two stay
            // distinguishable in the table.
            if ((disapprovalReasonCodes == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(disapprovalReasonCodes));
            }
            // placeholderType follows the same nullable-int rule: no value gives NULL, and any
            // int, including 0, is stored as given.
            if ((placeholderType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((int)(placeholderType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // No trimming or length check is applied to the text, so any length limit takes effect
            // only when the command executes.
            if ((feedAttributeTextValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(feedAttributeTextValue));
            }
            // The URL is stored as raw text. It is not parsed or checked for being well formed, so
            // a malformed URL is inserted just as readily as a valid one.
            if ((feedAttributeUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(feedAttributeUrlValue));
            }
            if ((feedAttributePhoneValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((string)(feedAttributePhoneValue));
            }
            if ((devicePreference.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((int)(devicePreference.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // Date columns are taken as strings. Nothing here parses or normalises them, so the
            // stored format is exactly what the caller passes in.
            if ((dlDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((int)(shape.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((int)(status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(reflectedDate));
            }
            // errorColumnInfo is passed through as an int. No bit or column decoding happens in
            // this method.
            if ((errorColumnInfo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((int)(errorColumnInfo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            // startDate and endDate are set independently. An endDate earlier than startDate is
            // still inserted, because no ordering check exists here.
            if ((startDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((string)(startDate));
            }
            if ((endDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((string)(endDate));
            }
            if ((scheduling == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((string)(scheduling));
            }
            if ((dlStartDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((string)(dlStartDate));
            }
            if ((dlEndDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((string)(dlEndDate));
            }
            // errorBit is an ordinary nullable int, not a bool. Values other than 0 and 1 are sent
            // as they are.
            if ((errorBit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((int)(errorBit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((customParameters == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((string)(customParameters));
            }
            // feedItemTrackId is the third long-typed parameter. Leaving it without a value
            // inserts NULL, not 0.
            if ((feedItemTrackId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((long)(feedItemTrackId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeAdvancedUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((string)(feedAttributeAdvancedUrlValue));
            }
            if ((feedAttributeAdvancedMobileUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((string)(feedAttributeAdvancedMobileUrlValue));
            }
            if ((feedAttributeTrackingUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(feedAttributeTrackingUrlValue));
            }
            // advanced is an int flag. A null value gives NULL rather than a default of 0, so
            // readers must handle both.
            if ((advanced.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((int)(advanced.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // The review values occupy their own parameters, 27 to 33. Setting
            // reviewFeedAttributeTextValue leaves feedAttributeTextValue at index 6 untouched, and
            // the reverse holds too.
            if ((reviewFeedAttributeTextValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((string)(reviewFeedAttributeTextValue));
            }
            if ((reviewFeedAttributeUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((string)(reviewFeedAttributeUrlValue));
            }
            if ((reviewFeedAttributeAdvancedUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((string)(reviewFeedAttributeAdvancedUrlValue));
            }
            if ((reviewFeedAttributeAdvancedMobileUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((string)(reviewFeedAttributeAdvancedMobileUrlValue));
            }
            if ((reviewFeedAttributeTrackingUrlValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((string)(reviewFeedAttributeTrackingUrlValue));
            }
            if ((reviewCustomParameters == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((string)(reviewCustomParameters));
            }
            if ((reviewFeedAttributePhoneValue == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((string)(reviewFeedAttributePhoneValue));
            }
            // The structured snippet header and its values arrive as single strings. No splitting
            // or joining of the values list is done here.
            if ((feedAttributeStructuredSnippetHeader == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((string)(feedAttributeStructuredSnippetHeader));
            }
            if ((feedAttributeStructuredSnippetValues == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((string)(feedAttributeStructuredSnippetValues));
            }
            if ((reviewFeedAttributeStructuredSnippetHeader == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((string)(reviewFeedAttributeStructuredSnippetHeader));
            }
            if ((reviewFeedAttributeStructuredSnippetValues == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((string)(reviewFeedAttributeStructuredSnippetValues));
            }
            // trademarkStatus is the last nullable int. Like the others, it maps a missing value
            // to DBNull.Value.
            if ((trademarkStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((int)(trademarkStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            // Index 39 closes the sequence. All forty indices, 0 to 39, are assigned on both
            // branches of every check, so no value left on the shared command from an earlier call
            // can leak into this insert.
            if ((invalidedTrademarks == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = ((string)(invalidedTrademarks));
            }
            // The state is captured before any Open call so that the finally block can tell
            // whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit. For example, a
            // state of Open | Executing still yields Open and skips the reopen, while Closed (0)
            // yields 0 and triggers Open.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves the method before the try block begins.
                // Nothing is closed in that case, and the parameter values just assigned remain on
                // the command.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // The try covers only the execution step, so the finally block runs exactly when the
            // connection was usable and the command was attempted.
            try {
                // The cast to DbCommand runs the provider-neutral ExecuteNonQuery. Any database
                // error, such as a constraint violation, propagates to the caller after the
                // finally block has run.
                int returnValue = ((global::System.Data.Common.DbCommand)(this.Adapter.InsertCommand)).ExecuteNonQuery();
                // Returning from inside the try still runs the finally block before the caller
                // receives the count.
                return returnValue;
            }
            finally {
                // The connection is closed only if it was exactly Closed beforehand. Trace: the
                // caller opens it, state is Open, nothing is closed here and the caller's batch
                // continues. The caller does not open it, state is Closed, and it is opened and
                // then closed around the single insert.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Close runs on both success and failure, so a connection opened by this
                    // method is not left open after an exception.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
