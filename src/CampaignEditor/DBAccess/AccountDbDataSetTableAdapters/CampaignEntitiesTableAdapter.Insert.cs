/*
 * Inserts one campaign row through the table adapter's InsertCommand. It copies 49 arguments into
 * that command's parameters by position (indices 0 through 48), sending DBNull.Value for any null
 * string or empty nullable. It then executes the command on the command's own connection and
 * returns the count that ExecuteNonQuery reports. If the connection is not already open, the
 * method opens it itself and closes it again afterwards only when it was Closed on entry. That
 * leaves a connection the caller opened under the caller's control. The assigned values stay on
 * the command's parameter objects after the call and are overwritten by the next call.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    public partial class CampaignEntitiesTableAdapter {
        
        /// <summary>
        /// The attributes make the debugger step over this method by default and mark it as
        /// tool-generated. They also mark it as the default Insert method for data-source designers
        /// that look for DataObjectMethodAttribute. The method is virtual, so a subclass can
        /// replace the whole insert. Every argument position corresponds to a fixed index in
        /// InsertCommand.Parameters, so reordering, adding or removing arguments requires the
        /// command's parameter collection to change in the same way. Only accountId and campaignId
        /// are non-nullable and are always sent as values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    long accountId, 
                    long campaignId, 
                    string campaignName, 
                    global::System.Nullable<int> userStatus, 
                    string startDate, 
                    string endDate, 
                    global::System.Nullable<int> period, 
                    global::System.Nullable<long> amount, 
                    global::System.Nullable<int> deliveryMethod, 
                    global::System.Nullable<int> biddingStrategyType, 
                    global::System.Nullable<int> bidCeiling, 
                    global::System.Nullable<int> adServingOptimizationStatus, 
                    global::System.Nullable<int> settings, 
                    global::System.Nullable<int> positiveGeoTargetType, 
                    global::System.Nullable<int> negativeGeoTargetType, 
                    global::System.Nullable<int> optInBool, 
                    string dlDate, 
                    global::System.Nullable<int> shape, 
                    global::System.Nullable<int> status, 
                    string reflectedDate, 
                    string dlStartDate, 
                    global::System.Nullable<int> servingStatus, 
                    string dlEndDate, 
                    global::System.Nullable<int> deleteFlag, 
                    global::System.Nullable<int> errorColumnInfo, 
                    string platformTargetId, 
                    global::System.Nullable<decimal> bidMultiplier, 
                    string networkTargetId, 
                    global::System.Nullable<int> networkCoverageType, 
                    global::System.Nullable<int> errorBit, 
                    global::System.Nullable<int> appStore, 
                    global::System.Nullable<int> campaignType, 
                    string appId, 
                    string trackingUrl, 
                    string customParameters, 
                    global::System.Nullable<long> biddingStrategyId, 
                    global::System.Nullable<long> campaignTrackId, 
                    global::System.Nullable<int> urlApprovalStatus, 
                    string disapprovalReasonCodes, 
                    global::System.Nullable<int> dlBiddingStrategyType, 
                    string reviewTrackingUrl, 
                    string reviewCustomParameters, 
                    global::System.Nullable<int> tabletBidMultiplier, 
                    global::System.Nullable<int> desktopBidMultiplier, 
                    global::System.Nullable<int> targetAll, 
                    string pageFeedIds, 
                    global::System.Nullable<long> standardBidCeiling, 
                    global::System.Nullable<long> targetCpa, 
                    global::System.Nullable<int> targetRoas) {
            ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(accountId));
            ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(campaignId));
            // Reference-type arguments follow one rule: null becomes DBNull.Value, so the column
            // is written as SQL NULL, and any other string is sent unchanged. An empty string is
            // not null, so "" is stored as an empty string rather than NULL. The same null check
            // repeats for every string argument below.
            if ((campaignName == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(campaignName));
            }
            // Nullable value-type arguments follow the mirror rule, testing HasValue instead of
            // comparing with null. For example, userStatus = 3 puts the int 3 into parameter 3,
            // while userStatus = null puts DBNull.Value there. The cast to int only unwraps the
            // nullable and does not change the value.
            if ((userStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(userStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // startDate and endDate are strings and pass through as text with no parsing or format
            // check, so whatever text the caller supplies is what the command receives.
            if ((startDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(startDate));
            }
            if ((endDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(endDate));
            }
            // period fills index 6. The index is fixed by position, not looked up by parameter
            // name, so a mismatch with the command's parameter order would silently store values
            // in the wrong column.
            if ((period.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(period.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // amount is a nullable long and is unwrapped as long, so its full 64-bit value reaches
            // the parameter without narrowing.
            if ((amount.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((long)(amount.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((deliveryMethod.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(deliveryMethod.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((biddingStrategyType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((int)(biddingStrategyType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // bidCeiling is unwrapped as int here, while standardBidCeiling further down is a
            // long. Each parameter keeps the width of its own argument type.
            if ((bidCeiling.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((int)(bidCeiling.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((adServingOptimizationStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((int)(adServingOptimizationStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((settings.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((int)(settings.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((positiveGeoTargetType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((int)(positiveGeoTargetType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((negativeGeoTargetType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((int)(negativeGeoTargetType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((optInBool.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((int)(optInBool.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // dlDate is another string date and uses the same null-to-DBNull rule as startDate.
            // dlStartDate, dlEndDate and reflectedDate below also follow this rule.
            if ((dlDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((int)(shape.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((int)(status.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((string)(reflectedDate));
            }
            if ((dlStartDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((string)(dlStartDate));
            }
            if ((servingStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((int)(servingStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((dlEndDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((string)(dlEndDate));
            }
            if ((deleteFlag.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((int)(deleteFlag.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((errorColumnInfo.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((int)(errorColumnInfo.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // platformTargetId is a string, so an identifier is passed as text rather than as a
            // number. Only null turns into NULL.
            if ((platformTargetId == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(platformTargetId));
            }
            // bidMultiplier is the one decimal argument. A value such as 1.25m is assigned as a
            // decimal without rounding to an integer, unlike tabletBidMultiplier and
            // desktopBidMultiplier, which are ints.
            if ((bidMultiplier.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((decimal)(bidMultiplier.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((networkTargetId == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((string)(networkTargetId));
            }
            if ((networkCoverageType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((int)(networkCoverageType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((errorBit.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((int)(errorBit.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((appStore.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((int)(appStore.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((campaignType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((int)(campaignType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((appId == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((string)(appId));
            }
            if ((trackingUrl == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((string)(trackingUrl));
            }
            if ((customParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((string)(customParameters));
            }
            // biddingStrategyId and campaignTrackId that follows are nullable longs, written at
            // indices 35 and 36.
            if ((biddingStrategyId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((long)(biddingStrategyId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((campaignTrackId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((long)(campaignTrackId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((urlApprovalStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((int)(urlApprovalStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            // disapprovalReasonCodes is one string, sent as a single value at index 38 whatever it
            // contains.
            if ((disapprovalReasonCodes == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((string)(disapprovalReasonCodes));
            }
            if ((dlBiddingStrategyType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = ((int)(dlBiddingStrategyType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            if ((reviewTrackingUrl == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = ((string)(reviewTrackingUrl));
            }
            if ((reviewCustomParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = ((string)(reviewCustomParameters));
            }
            // tabletBidMultiplier and desktopBidMultiplier are nullable ints at indices 42 and 43,
            // separate from the decimal bidMultiplier at index 26.
            if ((tabletBidMultiplier.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = ((int)(tabletBidMultiplier.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            if ((desktopBidMultiplier.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = ((int)(desktopBidMultiplier.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((targetAll.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = ((int)(targetAll.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            if ((pageFeedIds == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = ((string)(pageFeedIds));
            }
            // standardBidCeiling and targetCpa are nullable longs at indices 46 and 47.
            if ((standardBidCeiling.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = ((long)(standardBidCeiling.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            if ((targetCpa.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = ((long)(targetCpa.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            // targetRoas fills index 48, the last one, so the command must have at least 49
            // parameters or the indexer throws before anything is executed.
            if ((targetRoas.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = ((int)(targetRoas.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            // The connection state is recorded before any change so that the finally block can
            // restore it. Without it, the method could not tell a connection it opened itself from
            // one the caller had already opened.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit instead of
            // comparing for equality. For example, Open combined with Executing still counts as
            // open and is left alone. Closed gives 0 after the mask, which is not Open, so the
            // connection is opened.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves the method before the try block is entered,
                // so the finally block that would close the connection never runs.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // Declared outside the try so that the value is still in scope after the finally block
            // has run.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the statement affected, and that
                // count is what the method passes back. An exception from the database propagates
                // to the caller, but the finally block still runs first.
                returnValue = ((int)(this.Adapter.InsertCommand.ExecuteNonQuery()));
            }
            finally {
                // Only a connection that was Closed on entry is closed here, so a call made inside
                // the caller's open connection, for example during a transaction, keeps that
                // connection open. Closing happens whether the execute succeeded or threw.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The caller receives the raw affected-row count from ExecuteNonQuery. It is typically
            // 1 when a single row is inserted, but this method does not check it.
            return returnValue;
        }
    }
}
