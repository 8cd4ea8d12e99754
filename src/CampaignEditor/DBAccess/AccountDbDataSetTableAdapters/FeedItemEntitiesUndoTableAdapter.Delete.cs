/*
 * Deletes one FeedItemEntitiesUndo row through the adapter's DeleteCommand, matching it against
 * the original value of every column. The Adapter property from the core partial builds that
 * command on first access, and the command must hold 81 parameters in the order bound here.
 * Parameter 0 takes saveId alone. Each later column takes two parameters: a flag that is 1 when
 * the original is null and 0 otherwise, then the value, or DBNull when null. After binding, the
 * connection is opened only if needed, the command runs, and the connection is closed again only
 * if it was closed at the start.
 */
#pragma warning disable 1591

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FeedItemEntitiesUndoTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Marked as the default Delete method for designer data binding. It returns the
        /// affected-row count that ExecuteNonQuery reports, so a caller can treat 0 as "nothing
        /// deleted". saveId is the only non-nullable argument and is always bound as a value with
        /// no flag. Every other argument can be null. Any argument left out of step with the stored
        /// row changes which row, if any, the command reaches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_saveId, System.Nullable<int> Original_id, System.Nullable<long> Original_feedItemId, System.Nullable<long> Original_accountId, System.Nullable<int> Original_approvalStatus, string Original_disapprovalReasonCodes, System.Nullable<int> Original_placeholderType, string Original_feedAttributeTextValue, string Original_feedAttributeUrlValue, string Original_feedAttributePhoneValue, System.Nullable<int> Original_devicePreference, string Original_dlDate, System.Nullable<int> Original_shape, System.Nullable<int> Original_status, string Original_reflectedDate, System.Nullable<int> Original_errorColumnInfo, string Original_startDate, string Original_endDate, string Original_scheduling, string Original_dlStartDate, string Original_dlEndDate, System.Nullable<int> Original_errorBit, string Original_customParameters, System.Nullable<long> Original_feedItemTrackId, string Original_feedAttributeAdvancedUrlValue, string Original_feedAttributeAdvancedMobileUrlValue, string Original_feedAttributeTrackingUrlValue, System.Nullable<int> Original_advanced, string Original_reviewFeedAttributeTextValue, string Original_reviewFeedAttributeUrlValue, string Original_reviewFeedAttributeAdvancedUrlValue, string Original_reviewFeedAttributeAdvancedMobileUrlValue, string Original_reviewFeedAttributeTrackingUrlValue, string Original_reviewCustomParameters, string Original_reviewFeedAttributePhoneValue, string Original_feedAttributeStructuredSnippetHeader, string Original_feedAttributeStructuredSnippetValues, string Original_reviewFeedAttributeStructuredSnippetHeader, string Original_reviewFeedAttributeStructuredSnippetValues, System.Nullable<int> Original_trademarkStatus, string Original_invalidedTrademarks) {
            ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
            // Indexes follow a fixed rule: the n-th column after saveId uses parameters 2n-1
            // (flag) and 2n (value). For id, n is 1, giving 1 and 2. Example: Original_id = 7
            // binds 0 and 7; a null Original_id binds 1 and DBNull.
            if ((Original_id.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((int)(Original_id.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // feedItemId is column 2, so it uses parameters 3 and 4. The value is cast to long so
            // the parameter receives an Int64 and a large id is not narrowed.
            if ((Original_feedItemId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((long)(Original_feedItemId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // accountId is also a long, using parameters 5 and 6. As with feedItemId, a null
            // original sets the flag to 1 instead of binding a number.
            if ((Original_accountId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((long)(Original_accountId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // approvalStatus is an int, using parameters 7 and 8. The raw number is bound as-is;
            // no mapping or range check happens here.
            if ((Original_approvalStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((int)(Original_approvalStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // For string columns the test is reversed: null is checked first and the value branch
            // follows. Only a null reference counts as null. An empty string "" takes the else
            // branch with flag 0, so it is bound as a real value and is not treated like a null
            // column. This uses parameters 9 and 10.
            if ((Original_disapprovalReasonCodes == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((string)(Original_disapprovalReasonCodes));
            }
            // placeholderType uses parameters 11 and 12. The int is bound without any conversion.
            if ((Original_placeholderType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((int)(Original_placeholderType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // feedAttributeTextValue uses parameters 13 and 14. The string is bound exactly as
            // passed, with no trimming or case change, so the caller must supply the text as it
            // was read.
            if ((Original_feedAttributeTextValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_feedAttributeTextValue));
            }
            // feedAttributeUrlValue uses parameters 15 and 16, with the same null and empty-string
            // rule as the other text columns.
            if ((Original_feedAttributeUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((string)(Original_feedAttributeUrlValue));
            }
            // feedAttributePhoneValue uses parameters 17 and 18. It is passed as text, so
            // formatting differences such as spaces make it a different value.
            if ((Original_feedAttributePhoneValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((string)(Original_feedAttributePhoneValue));
            }
            // devicePreference is an int and uses parameters 19 and 20.
            if ((Original_devicePreference.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((int)(Original_devicePreference.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // dlDate arrives as a string, not a DateTime, and is bound with no parsing or
            // formatting. It uses parameters 21 and 22. The caller passes the text exactly as it
            // came from the row.
            if ((Original_dlDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((string)(Original_dlDate));
            }
            // shape is an int and uses parameters 23 and 24.
            if ((Original_shape.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((int)(Original_shape.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // status is an int and uses parameters 25 and 26. A null status binds flag 1 and
            // DBNull, not 0.
            if ((Original_status.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((int)(Original_status.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // reflectedDate is another date held as text. It uses parameters 27 and 28 and is
            // bound verbatim, like dlDate.
            if ((Original_reflectedDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((string)(Original_reflectedDate));
            }
            // errorColumnInfo is an int and uses parameters 29 and 30.
            if ((Original_errorColumnInfo.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((int)(Original_errorColumnInfo.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // startDate uses parameters 31 and 32. It is text, so null and "" remain distinct
            // cases.
            if ((Original_startDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((string)(Original_startDate));
            }
            // endDate uses parameters 33 and 34, following the same string rule as startDate.
            if ((Original_endDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((string)(Original_endDate));
            }
            // scheduling uses parameters 35 and 36. Whatever text the caller holds is bound whole.
            if ((Original_scheduling == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((string)(Original_scheduling));
            }
            // dlStartDate uses parameters 37 and 38.
            if ((Original_dlStartDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((string)(Original_dlStartDate));
            }
            // dlEndDate uses parameters 39 and 40. This completes the group of date-like text
            // columns.
            if ((Original_dlEndDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((string)(Original_dlEndDate));
            }
            // errorBit is typed as a nullable int, not a bool, so it is bound as an Int32 through
            // parameters 41 and 42.
            if ((Original_errorBit.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((int)(Original_errorBit.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            // Parameter indexes follow this method's argument order, not the SELECT column order.
            // customParameters comes before feedItemTrackId here, even though the SELECT lists
            // feedItemTrackId earlier, so it takes 43 and 44. Reordering the arguments or the
            // binding blocks would shift every later index.
            if ((Original_customParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((string)(Original_customParameters));
            }
            // feedItemTrackId is a long, cast to Int64, using parameters 45 and 46.
            if ((Original_feedItemTrackId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((long)(Original_feedItemTrackId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // feedAttributeAdvancedUrlValue uses parameters 47 and 48.
            if ((Original_feedAttributeAdvancedUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((string)(Original_feedAttributeAdvancedUrlValue));
            }
            // feedAttributeAdvancedMobileUrlValue uses parameters 49 and 50.
            if ((Original_feedAttributeAdvancedMobileUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((string)(Original_feedAttributeAdvancedMobileUrlValue));
            }
            // feedAttributeTrackingUrlValue uses parameters 51 and 52. It is the last of the
            // non-review URL fields.
            if ((Original_feedAttributeTrackingUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((string)(Original_feedAttributeTrackingUrlValue));
            }
            // advanced is an int and uses parameters 53 and 54.
            if ((Original_advanced.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((int)(Original_advanced.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            // The review columns start here, mirroring the text, URL, parameter and phone columns
            // above. reviewFeedAttributeTextValue uses parameters 55 and 56.
            if ((Original_reviewFeedAttributeTextValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((string)(Original_reviewFeedAttributeTextValue));
            }
            // reviewFeedAttributeUrlValue uses parameters 57 and 58.
            if ((Original_reviewFeedAttributeUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((string)(Original_reviewFeedAttributeUrlValue));
            }
            // reviewFeedAttributeAdvancedUrlValue uses parameters 59 and 60.
            if ((Original_reviewFeedAttributeAdvancedUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((string)(Original_reviewFeedAttributeAdvancedUrlValue));
            }
            // reviewFeedAttributeAdvancedMobileUrlValue uses parameters 61 and 62.
            if ((Original_reviewFeedAttributeAdvancedMobileUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((string)(Original_reviewFeedAttributeAdvancedMobileUrlValue));
            }
            // reviewFeedAttributeTrackingUrlValue uses parameters 63 and 64.
            if ((Original_reviewFeedAttributeTrackingUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((string)(Original_reviewFeedAttributeTrackingUrlValue));
            }
            // reviewCustomParameters uses parameters 65 and 66.
            if ((Original_reviewCustomParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((string)(Original_reviewCustomParameters));
            }
            // reviewFeedAttributePhoneValue uses parameters 67 and 68. It is bound as text, like
            // its non-review counterpart.
            if ((Original_reviewFeedAttributePhoneValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((string)(Original_reviewFeedAttributePhoneValue));
            }
            // feedAttributeStructuredSnippetHeader uses parameters 69 and 70.
            if ((Original_feedAttributeStructuredSnippetHeader == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((string)(Original_feedAttributeStructuredSnippetHeader));
            }
            // feedAttributeStructuredSnippetValues uses parameters 71 and 72. It is one string,
            // bound whole, with no splitting into separate values.
            if ((Original_feedAttributeStructuredSnippetValues == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((string)(Original_feedAttributeStructuredSnippetValues));
            }
            // reviewFeedAttributeStructuredSnippetHeader uses parameters 73 and 74.
            if ((Original_reviewFeedAttributeStructuredSnippetHeader == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((string)(Original_reviewFeedAttributeStructuredSnippetHeader));
            }
            // reviewFeedAttributeStructuredSnippetValues uses parameters 75 and 76.
            if ((Original_reviewFeedAttributeStructuredSnippetValues == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((string)(Original_reviewFeedAttributeStructuredSnippetValues));
            }
            // trademarkStatus is the last nullable int and uses parameters 77 and 78.
            if ((Original_trademarkStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((int)(Original_trademarkStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            // invalidedTrademarks is column 40, so by the 2n-1 and 2n rule it takes parameters 79
            // and 80. That makes 81 parameters in all, indexes 0 to 80.
            if ((Original_invalidedTrademarks == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((string)(Original_invalidedTrademarks));
            }
            // The state is recorded before anything is opened so that the finally block can put
            // the connection back as it found it. This matters when a caller has opened the
            // connection itself, for example after setting Transaction, which the core partial
            // copies onto DeleteCommand.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is masked. This means a connection
            // reporting Open combined with other bits still counts as already open.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // The connection is opened only when the Open bit is absent. On first use, this
                // connection comes from InitConnection, which reads its string from the
                // AccountDBConnectionString9 setting.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            // Declared outside the try so that it can be returned after the finally block has run.
            int returnValue;
            // The try/finally ensures the connection is restored whether the command succeeds or
            // throws. Any exception still reaches the caller.
            try {
                // ExecuteNonQuery returns the number of rows the statement affected. That count
                // becomes this method's result.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when it was Closed before this call. A connection
                // the caller opened, for example one shared across several adapter calls in a
                // transaction, is left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // Closing here returns the adapter to the state it had before the call, so
                    // repeated Delete calls on a closed connection each open and close it once.
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            // Returns the affected-row count from ExecuteNonQuery. The connection has already been
            // closed again by this point if it started closed.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
