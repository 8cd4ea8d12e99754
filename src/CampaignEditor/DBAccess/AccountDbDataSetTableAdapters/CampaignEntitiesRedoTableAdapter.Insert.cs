/*
 * Writes one row of campaign data through the adapter's insert command. The Insert method copies
 * each of its 49 arguments into the command's parameter collection by position, turning a missing
 * value into DBNull, then runs the command once and returns the count it reports. It also handles
 * the connection itself: it opens the command's connection only when that connection is not
 * already open, and closes it afterward only when it was closed before the call. The only state
 * this file shares with the rest of the partial class is the Adapter and its InsertCommand. That
 * command's parameter collection must already hold at least 49 entries, in the same order as these
 * arguments.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
	public partial class CampaignEntitiesRedoTableAdapter : global::System.ComponentModel.Component {
		/// <summary>
		/// DebuggerNonUserCode lets the debugger step over this method. The DataObjectMethod
		/// attribute with true marks it as the default Insert method that data-binding designers
		/// offer for this adapter. The method is virtual, so a derived adapter can replace the
		/// whole bind-and-execute sequence. Any argument may be left empty, because nullable value
		/// types and strings alike are written as database nulls. The caller therefore decides
		/// which columns get a value, and the database's own rules on those columns decide whether
		/// a null is accepted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(global::System.Nullable<int> id, global::System.Nullable<long> accountId, global::System.Nullable<long> campaignId, string campaignName, global::System.Nullable<int> userStatus, string startDate, string endDate, global::System.Nullable<int> period, global::System.Nullable<long> amount, global::System.Nullable<int> deliveryMethod, global::System.Nullable<int> biddingStrategyType, global::System.Nullable<int> bidCeiling, global::System.Nullable<int> adServingOptimizationStatus, global::System.Nullable<int> settings, global::System.Nullable<int> positiveGeoTargetType, global::System.Nullable<int> negativeGeoTargetType, global::System.Nullable<int> optInBool, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, string dlStartDate, global::System.Nullable<int> servingStatus, string dlEndDate, global::System.Nullable<int> errorColumnInfo, string platformTargetId, global::System.Nullable<decimal> bidMultiplier, string networkTargetId, global::System.Nullable<int> networkCoverageType, global::System.Nullable<int> errorBit, global::System.Nullable<int> campaignType, global::System.Nullable<int> appStore, string appId, string customParameters, string trackingUrl, global::System.Nullable<long> biddingStrategyId, global::System.Nullable<long> campaignTrackId, global::System.Nullable<int> urlApprovalStatus, string disapprovalReasonCodes, global::System.Nullable<int> dlBiddingStrategyType, string reviewTrackingUrl, string reviewCustomParameters, global::System.Nullable<int> tabletBidMultiplier, global::System.Nullable<int> desktopBidMultiplier, global::System.Nullable<int> targetAll, string pageFeedIds, global::System.Nullable<int> standardBidCeiling, global::System.Nullable<int> targetCpa, global::System.Nullable<int> targetRoas) {
            // Each value-type argument follows this pattern: HasValue picks between the unwrapped
            // value and DBNull.Value, which is the object ADO.NET providers send as SQL NULL. For
            // example, id = 7 puts 7 into slot 0, and id = null puts DBNull.Value there.
            if ((id.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(id.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            // Slot 1 takes the account id as a long; the cast only unwraps the Nullable, so no
            // narrowing happens.
            if ((accountId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            // Binding is purely positional: slot 2 is the command's third parameter whatever its
            // name, so reordering these blocks without reordering the collection would put values
            // into the wrong columns.
            if ((campaignId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(campaignId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // String arguments test for null instead of HasValue. Only a null reference becomes
            // DBNull; an empty string is a real value and is sent as one, so a caller wanting a
            // database null must pass null.
            if ((campaignName == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(campaignName));
            }
            if ((userStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((int)(userStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // Dates arrive as strings and are bound unchanged; no parsing or format check happens
            // here, so the text must already be in a form the database accepts for that column.
            if ((startDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(startDate));
            }
            // endDate goes to slot 6 independently of startDate; nothing here compares the two, so
            // an end before a start is passed through as given.
            if ((endDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(endDate));
            }
            if ((period.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((int)(period.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // amount is a long, unlike most numeric arguments here: amount = 1500 binds 1500L to
            // slot 8, while amount = null leaves a database null there rather than zero.
            if ((amount.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((long)(amount.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // Integer codes such as deliveryMethod in slot 9 are bound as raw ints; this method
            // does no enumeration or range check, so any int value reaches the database.
            if ((deliveryMethod.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((int)(deliveryMethod.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((biddingStrategyType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((int)(biddingStrategyType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((bidCeiling.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((int)(bidCeiling.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((adServingOptimizationStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((int)(adServingOptimizationStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((settings.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((int)(settings.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((positiveGeoTargetType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((int)(positiveGeoTargetType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((negativeGeoTargetType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((int)(negativeGeoTargetType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // optInBool is bound as an int, so any integer reaches slot 16 without a range check.
            if ((optInBool.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((int)(optInBool.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((dlDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((int)(shape.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // status at slot 19 and servingStatus at slot 22 are separate arguments bound to
            // separate slots; setting one has no effect on the other.
            if ((status.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((int)(status.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((string)(reflectedDate));
            }
            if ((dlStartDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((string)(dlStartDate));
            }
            if ((servingStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((int)(servingStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // dlStartDate at slot 21 and dlEndDate at slot 23 are not adjacent, because
            // servingStatus sits between them at slot 22. Callers must follow the argument order
            // exactly, since neighbouring string or int arguments would compile if swapped.
            if ((dlEndDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((string)(dlEndDate));
            }
            if ((errorColumnInfo.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((int)(errorColumnInfo.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            if ((platformTargetId == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(platformTargetId));
            }
            // bidMultiplier is the only decimal argument and is bound to slot 26 as a decimal. The
            // tablet and desktop multipliers at slots 42 and 43 are ints, so a fractional value
            // can only be passed through this one.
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
            if ((campaignType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((int)(campaignType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((appStore.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((int)(appStore.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            // appId at slot 32 is nullable text, so an app id can be omitted even when appStore in
            // slot 31 has a value; no check ties the two together.
            if ((appId == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((string)(appId));
            }
            if ((customParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((string)(customParameters));
            }
            if ((trackingUrl == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((string)(trackingUrl));
            }
            // biddingStrategyId and campaignTrackId in slots 35 and 36 are longs, like accountId
            // and campaignId, so values beyond the int range are accepted here.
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
            // The review tracking URL and review custom parameters in slots 40 and 41 are bound
            // independently of trackingUrl and customParameters in slots 34 and 33; each of the
            // four can be null on its own.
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
            // pageFeedIds is a single string in slot 45, bound exactly as passed.
            if ((pageFeedIds == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = ((string)(pageFeedIds));
            }
            if ((standardBidCeiling.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = ((int)(standardBidCeiling.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // targetCpa in slot 47 and targetRoas in slot 48 are both optional ints, so leaving
            // either null stores a database null.
            if ((targetCpa.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = ((int)(targetCpa.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            // This is the last binding. Every slot from 0 through 48 is written on every call, so
            // no value left on the shared command by an earlier call can leak into this insert.
            if ((targetRoas.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = ((int)(targetRoas.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            // The state is recorded before any change so the finally block can restore it; a
            // caller that opened the connection itself, for instance to run several commands, gets
            // it back still open.
            System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The test masks the Open bit rather than comparing for equality, so any state that
            // includes Open counts as open and the connection is left untouched.
            if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                        != System.Data.ConnectionState.Open)) {
                // Opening happens before the try, so if Open throws, the command never runs and no
                // close is attempted.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery runs the insert once and returns the provider's affected-row
                // count, normally 1 for a single-row insert; the method passes that number
                // straight back.
                returnValue = ((int)(this.Adapter.InsertCommand.ExecuteNonQuery()));
            }
            finally {
                // The finally block runs whether or not the command throws. A connection that this
                // method opened is therefore closed again even when the database rejects the row,
                // and the exception then propagates to the caller.
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The returned count is the only result; the method does not read back any generated
            // key or update any in-memory table row.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
