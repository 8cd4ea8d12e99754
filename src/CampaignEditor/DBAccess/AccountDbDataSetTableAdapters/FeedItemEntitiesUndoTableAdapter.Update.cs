/*
 * Writes one row's values into the 121 positional parameters of the adapter's update command and
 * runs that command once against the database. The 40 current column values fill positions 0 to
 * 39, and Original_saveId fills position 40. Each of the 40 Original_ values then fills a
 * flag-and-value pair from 41 to 120. The command, its parameter collection and its connection
 * belong to the adapter and are reused across calls, so every call overwrites all 121 slots before
 * executing. The connection is opened only when it is not already open and closed again only if it
 * started closed, and the command's row count is passed straight back.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class FeedItemEntitiesUndoTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Binds the given values to the update command and executes it, returning the row count
        /// reported by ExecuteNonQuery. Every nullable argument without a value and every null
        /// string becomes DBNull.Value, and each Original_ argument is also described by a flag of
        /// 0 (has a value) or 1 (null). Parameters are reached only by index, so each assignment's
        /// position must match the command's parameter collection. Inserting a column means
        /// shifting every later index by one, or by two in the flag-and-value section. Exceptions
        /// from opening or executing reach the caller unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> id, global::System.Nullable<long> feedItemId, global::System.Nullable<long> accountId, global::System.Nullable<int> approvalStatus, string disapprovalReasonCodes, global::System.Nullable<int> placeholderType, string feedAttributeTextValue, string feedAttributeUrlValue, string feedAttributePhoneValue, global::System.Nullable<int> devicePreference, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorColumnInfo, string startDate, string endDate, string scheduling, string dlStartDate, string dlEndDate, global::System.Nullable<int> errorBit, string customParameters, global::System.Nullable<long> feedItemTrackId, string feedAttributeAdvancedUrlValue, string feedAttributeAdvancedMobileUrlValue, string feedAttributeTrackingUrlValue, global::System.Nullable<int> advanced, string reviewFeedAttributeTextValue, string reviewFeedAttributeUrlValue, string reviewFeedAttributeAdvancedUrlValue, string reviewFeedAttributeAdvancedMobileUrlValue, string reviewFeedAttributeTrackingUrlValue, string reviewCustomParameters, string reviewFeedAttributePhoneValue, string feedAttributeStructuredSnippetHeader, string feedAttributeStructuredSnippetValues, string reviewFeedAttributeStructuredSnippetHeader, string reviewFeedAttributeStructuredSnippetValues, global::System.Nullable<int> trademarkStatus, string invalidedTrademarks, long Original_saveId, global::System.Nullable<int> Original_id, global::System.Nullable<long> Original_feedItemId, global::System.Nullable<long> Original_accountId, global::System.Nullable<int> Original_approvalStatus, string Original_disapprovalReasonCodes, global::System.Nullable<int> Original_placeholderType, string Original_feedAttributeTextValue, string Original_feedAttributeUrlValue, string Original_feedAttributePhoneValue, global::System.Nullable<int> Original_devicePreference, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorColumnInfo, string Original_startDate, string Original_endDate, string Original_scheduling, string Original_dlStartDate, string Original_dlEndDate, global::System.Nullable<int> Original_errorBit, string Original_customParameters, global::System.Nullable<long> Original_feedItemTrackId, string Original_feedAttributeAdvancedUrlValue, string Original_feedAttributeAdvancedMobileUrlValue, string Original_feedAttributeTrackingUrlValue, global::System.Nullable<int> Original_advanced, string Original_reviewFeedAttributeTextValue, string Original_reviewFeedAttributeUrlValue, string Original_reviewFeedAttributeAdvancedUrlValue, string Original_reviewFeedAttributeAdvancedMobileUrlValue, string Original_reviewFeedAttributeTrackingUrlValue, string Original_reviewCustomParameters, string Original_reviewFeedAttributePhoneValue, string Original_feedAttributeStructuredSnippetHeader, string Original_feedAttributeStructuredSnippetValues, string Original_reviewFeedAttributeStructuredSnippetHeader, string Original_reviewFeedAttributeStructuredSnippetValues, global::System.Nullable<int> Original_trademarkStatus, string Original_invalidedTrademarks) {
            // Positions 0 to 39 take the new values in signature order, one slot per column. For
            // id = 7, slot 0 receives the boxed int 7; for id = null it receives DBNull.Value, the
            // ADO.NET marker for a database NULL.
            if ((id.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(id.Value));
            }
            else {
                // Because every slot is assigned on every call, a value left on the shared command
                // by the previous call can never leak into this one; the else branch matters for
                // that as much as the if branch.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Ids are long, so the boxed value is an Int64. The parameter receives exactly the CLR
            // type of the argument, and any conversion to the column type is left to the data
            // provider.
            if ((feedItemId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((long)(feedItemId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            // accountId fills slot 2 and is treated like every other nullable column here. Nothing
            // requires it or feedItemId to have a value, so a call with both absent binds two
            // DBNulls.
            if ((accountId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((long)(accountId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((approvalStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(approvalStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // String columns test for null instead of HasValue. Only a null reference becomes
            // DBNull; any other string is handed to the parameter unchanged, with no trimming or
            // length check.
            if ((disapprovalReasonCodes == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(disapprovalReasonCodes));
            }
            // placeholderType follows the same rule as approvalStatus, devicePreference, shape,
            // status and the other int-typed columns: HasValue false gives DBNull, otherwise the
            // int itself is bound with no range check.
            if ((placeholderType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(placeholderType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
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
            // dlDate and the other date-named arguments are plain strings in this method. Nothing
            // parses or validates them, so the bound text is exactly what the caller passes, in
            // whatever format it uses.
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
            if ((errorColumnInfo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(errorColumnInfo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // startDate and endDate are bound independently into slots 15 and 16; nothing here
            // checks that one precedes the other.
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
            // scheduling is treated as opaque text; whatever structure it holds is neither parsed
            // nor checked before binding.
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
            // errorBit, like the other int-typed columns, is passed as its full int value. No
            // masking or range check happens here, so any int the caller supplies reaches slot 20.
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
            // feedItemTrackId is one of three long-typed columns, with feedItemId and accountId,
            // and its slot 22 receives an Int64 when present.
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
            // advanced is an int, not a bool, so any int value, including values other than 0 and
            // 1, is passed through to slot 26.
            if ((advanced.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(advanced.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // Slots 27 to 33 and 36 to 37 are separate columns from their similarly named
            // counterparts in slots 6 to 8, 21, 23 to 25 and 34 to 35. Each is bound only from its
            // own argument, so nothing is copied between a pair, and either may be null while the
            // other holds text.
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
            // trademarkStatus and invalidedTrademarks in slots 38 and 39 are the last new values.
            // A column appended after them would take slot 40 and push Original_saveId and every
            // flag-and-value pair one place along.
            if ((trademarkStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(trademarkStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((invalidedTrademarks == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(invalidedTrademarks));
            }
            // Original_saveId is bound with no null branch and no flag because its type is a
            // non-nullable long. It is the only Original_ argument bound to a single slot, which
            // is why the pairs that follow start at 41.
            this.Adapter.UpdateCommand.Parameters[40].Value = ((long)(Original_saveId));
            // From here each Original_ column occupies two slots, a flag followed by the prior
            // value. The k-th column in signature order (id is k = 0) uses flag slot 41 + 2k and
            // value slot 42 + 2k; for Original_invalidedTrademarks, k = 39 gives slots 119 and
            // 120, the last in the collection.
            if ((Original_id.HasValue == true)) {
                // Flag 0 means the prior value exists. With Original_id = 5, slot 41 gets 0 and
                // slot 42 gets 5; the object cast boxes the flag as an int.
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[42].Value = ((int)(Original_id.Value));
            }
            else {
                // Flag 1 means the prior value was null, and the value slot then holds DBNull.
                // Sending the flag separately lets the command tell a null prior value from a
                // present one without relying on the value slot alone.
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            // Original_feedItemId uses slots 43 and 44 (k = 1). Each pair is written together in
            // one branch, so the flag and the value can never disagree about whether the value is
            // null.
            if ((Original_feedItemId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[44].Value = ((long)(Original_feedItemId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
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
            // String Original_ arguments test for null first, so the branch order is the reverse
            // of the Nullable blocks, but the mapping is identical: null gives flag 1 plus DBNull,
            // and any other string gives flag 0 plus the string.
            if ((Original_disapprovalReasonCodes == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Original_disapprovalReasonCodes));
            }
            if ((Original_placeholderType.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((int)(Original_placeholderType.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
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
            // Original_devicePreference follows the Nullable pattern at slots 59 and 60; k = 9
            // gives 41 + 18 = 59, matching the formula.
            if ((Original_devicePreference.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_devicePreference.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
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
            // Original_status sits at slots 65 and 66 (k = 12, and 41 + 24 = 65).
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
            // Original_startDate fills slots 71 and 72 (k = 15). As with the new values, the prior
            // date text is passed exactly as given, with no normalisation.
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
            // Original_errorBit (k = 20) takes slots 81 and 82, and its int value is bound without
            // any masking.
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
            // Original_feedItemTrackId (k = 22) lands in slots 85 and 86, as an Int64 when
            // present.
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
            if ((Original_advanced.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((int)(Original_advanced.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            // Slots 95 to 108 carry the prior values for columns 27 to 33 as one run of seven
            // pairs, flag then value each time.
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
            // The prior snippet header and values for k = 34 to 37 fill slots 109 to 116, with the
            // same null-first branch order as the other strings.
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
            // Original_trademarkStatus (k = 38) is the last Nullable pair, at slots 117 and 118.
            if ((Original_trademarkStatus.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((int)(Original_trademarkStatus.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // The final pair fills slots 119 and 120. After this block all 121 parameters have
            // been assigned, and none keeps a value from an earlier call.
            if ((Original_invalidedTrademarks == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_invalidedTrademarks));
            }
            // The state is recorded before any change so the finally block can restore it. A
            // connection the caller already opened stays open, and one that was closed is closed
            // again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the Open bit is tested with a bitwise AND
            // rather than by equality. A state that combines Open with another flag still counts
            // as open and is not opened a second time.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves the method before the try block, so the
                // finally never runs, and the parameter values set above stay on the command.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            // The try/finally makes sure a connection opened here is closed again even when
            // ExecuteNonQuery throws. The exception itself is not caught and reaches the caller.
            try {
                // For an update statement, ExecuteNonQuery reports how many rows changed. A result
                // of 0 means no row matched, and this method returns that 0 without raising any
                // error, so callers must check it themselves when it matters.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed before the call is closed here. If it was
                // already open, it is left open, so a caller running several commands over one
                // connection keeps it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count from ExecuteNonQuery is returned as is, with no check against an expected
            // number of rows.
            return returnValue;
        }
    }
}
