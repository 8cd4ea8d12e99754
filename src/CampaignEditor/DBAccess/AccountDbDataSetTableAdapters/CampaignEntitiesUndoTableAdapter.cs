#pragma warning disable 1591

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class CampaignEntitiesUndoTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Returns the row count reported by ExecuteNonQuery. The DeleteCommand must hold at least
        /// 99 parameters in the order used below, and every call overwrites all of indexes 0
        /// through 98. The k-th optional argument, counted from Original_id as 1, always uses
        /// indexes 2k−1 (indicator) and 2k (value). DataObjectMethod with true marks this as the
        /// default delete method that data-bound designers offer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethod(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_saveId, global::System.Nullable<int> Original_id, global::System.Nullable<long> Original_accountId, global::System.Nullable<long> Original_campaignId, string Original_campaignName, global::System.Nullable<int> Original_userStatus, string Original_startDate, string Original_endDate, global::System.Nullable<int> Original_period, global::System.Nullable<long> Original_amount, global::System.Nullable<int> Original_deliveryMethod, global::System.Nullable<int> Original_biddingStrategyType, global::System.Nullable<int> Original_bidCeiling, global::System.Nullable<int> Original_adServingOptimizationStatus, global::System.Nullable<int> Original_settings, global::System.Nullable<int> Original_positiveGeoTargetType, global::System.Nullable<int> Original_negativeGeoTargetType, global::System.Nullable<int> Original_optInBool, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, string Original_dlStartDate, global::System.Nullable<int> Original_servingStatus, string Original_dlEndDate, global::System.Nullable<int> Original_errorColumnInfo, string Original_platformTargetId, global::System.Nullable<decimal> Original_bidMultiplier, string Original_networkTargetId, global::System.Nullable<int> Original_networkCoverageType, global::System.Nullable<int> Original_errorBit, global::System.Nullable<int> Original_campaignType, global::System.Nullable<int> Original_appStore, string Original_appId, string Original_trackingUrl, string Original_customParameters, global::System.Nullable<long> Original_biddingStrategyId, global::System.Nullable<long> Original_campaignTrackId, global::System.Nullable<int> Original_urlApprovalStatus, string Original_disapprovalReasonCodes, global::System.Nullable<int> Original_dlBiddingStrategyType, string Original_reviewTrackingUrl, string Original_reviewCustomParameters, global::System.Nullable<int> Original_tabletBidMultiplier, global::System.Nullable<int> Original_desktopBidMultiplier, global::System.Nullable<int> Original_targetAll, string Original_pageFeedIds, global::System.Nullable<int> Original_standardBidCeiling, global::System.Nullable<int> Original_targetCpa, global::System.Nullable<int> Original_targetRoas) {
				((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
				// Original_id is pair k=1, indexes 1 and 2. For example, Original_id = 42 gives
				// Parameters[1] = 0 and Parameters[2] = 42, while null gives 1 and DBNull.Value.
				// ADO.NET parameters expect DBNull.Value, not a C# null, to send a database NULL.
				if ((Original_id.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((int)(Original_id.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
				}
				// Original_accountId uses indexes 3 and 4. The Nullable<long> is unwrapped and
				// stored as a boxed long, so the parameter carries a 64-bit integer rather than an
				// int.
				if ((Original_accountId.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((long)(Original_accountId.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
				}
				// Original_campaignId uses indexes 5 and 6 and is handled as a long, like
				// accountId. With no campaign id, index 5 gets 1 and index 6 gets DBNull.
				if ((Original_campaignId.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((long)(Original_campaignId.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
				}
				// String arguments test for null first, so the branches appear in reverse order,
				// but the result has the same shape. An empty string "" is not null: it takes the
				// else branch with indicator 0 and "" as the value. Only a null reference sends
				// indicator 1 with DBNull. Indexes 7 and 8.
				if ((Original_campaignName == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((string)(Original_campaignName));
				}
				// Original_userStatus uses indexes 9 and 10, an int pair. A value of 0 is sent as
				// a real value with indicator 0, which is distinct from passing null.
				if ((Original_userStatus.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((int)(Original_userStatus.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
				}
				// Original_startDate is a string, not a DateTime, so it is sent exactly as given
				// in indexes 11 and 12. No date parsing or formatting happens here.
				if ((Original_startDate == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((string)(Original_startDate));
				}
				// Original_endDate uses indexes 13 and 14 and is passed through as text, like
				// startDate.
				if ((Original_endDate == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_endDate));
				}
				// Original_period uses indexes 15 and 16. As with every Nullable<int> here,
				// HasValue alone picks the branch, so period = 0 yields indicator 0 and value 0.
				if ((Original_period.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((int)(Original_period.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
				}
				// Original_amount uses indexes 17 and 18 as a long. For example, 5000000000 fits
				// because of the long cast, where an int would not.
				if ((Original_amount.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((long)(Original_amount.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
				}
				// Original_deliveryMethod uses indexes 19 and 20, an int pair following the same
				// 0/value or 1/DBNull rule.
				if ((Original_deliveryMethod.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((int)(Original_deliveryMethod.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
				}
				// Original_biddingStrategyType uses indexes 21 and 22. It is distinct from
				// dlBiddingStrategyType, which uses 79 and 80.
				if ((Original_biddingStrategyType.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((int)(Original_biddingStrategyType.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = global::System.DBNull.Value;
				}
				// Original_bidCeiling uses indexes 23 and 24, an int pair. standardBidCeiling is a
				// separate argument at 93 and 94.
				if ((Original_bidCeiling.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((int)(Original_bidCeiling.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = global::System.DBNull.Value;
				}
				// Original_adServingOptimizationStatus uses indexes 25 and 26.
				if ((Original_adServingOptimizationStatus.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((int)(Original_adServingOptimizationStatus.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = global::System.DBNull.Value;
				}
				// Original_settings uses indexes 27 and 28, sent as a single int value.
				if ((Original_settings.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((int)(Original_settings.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = global::System.DBNull.Value;
				}
				// Original_positiveGeoTargetType uses indexes 29 and 30. Its negative counterpart
				// follows directly at 31 and 32.
				if ((Original_positiveGeoTargetType.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((int)(Original_positiveGeoTargetType.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = global::System.DBNull.Value;
				}
				// Original_negativeGeoTargetType uses indexes 31 and 32.
				if ((Original_negativeGeoTargetType.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((int)(Original_negativeGeoTargetType.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = global::System.DBNull.Value;
				}
				// Original_optInBool is typed int?, not bool?, so any int, not just 0 or 1, is
				// sent unchanged through index 34. Its indicator is at 33.
				if ((Original_optInBool.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((int)(Original_optInBool.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = global::System.DBNull.Value;
				}
				// Original_dlDate is a string pair at 35 and 36 and is passed through with no date
				// handling.
				if ((Original_dlDate == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((string)(Original_dlDate));
				}
				// Original_shape uses indexes 37 and 38.
				if ((Original_shape.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((int)(Original_shape.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = global::System.DBNull.Value;
				}
				// Original_status uses indexes 39 and 40. It is separate from userStatus (9/10)
				// and servingStatus (45/46).
				if ((Original_status.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((int)(Original_status.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = global::System.DBNull.Value;
				}
				// Original_reflectedDate is text at 41 and 42, where only a null reference yields
				// indicator 1.
				if ((Original_reflectedDate == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((string)(Original_reflectedDate));
				}
				// Original_dlStartDate is text at 43 and 44.
				if ((Original_dlStartDate == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((string)(Original_dlStartDate));
				}
				// Original_servingStatus uses indexes 45 and 46.
				if ((Original_servingStatus.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((int)(Original_servingStatus.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = global::System.DBNull.Value;
				}
				// Original_dlEndDate is text at 47 and 48.
				if ((Original_dlEndDate == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((string)(Original_dlEndDate));
				}
				// Original_errorColumnInfo uses indexes 49 and 50 as a plain int. No bit decoding
				// happens here.
				if ((Original_errorColumnInfo.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((int)(Original_errorColumnInfo.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = global::System.DBNull.Value;
				}
				// Original_platformTargetId is a string at 51 and 52, unlike the ids passed as
				// long (accountId, campaignId, biddingStrategyId).
				if ((Original_platformTargetId == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((string)(Original_platformTargetId));
				}
				// Original_bidMultiplier is the only decimal argument, at 53 and 54. For example,
				// 1.25m is stored as a boxed decimal without rounding in this method.
				if ((Original_bidMultiplier.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((decimal)(Original_bidMultiplier.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = global::System.DBNull.Value;
				}
				// Original_networkTargetId is text at 55 and 56.
				if ((Original_networkTargetId == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((string)(Original_networkTargetId));
				}
				// Original_networkCoverageType uses indexes 57 and 58.
				if ((Original_networkCoverageType.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((int)(Original_networkCoverageType.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = global::System.DBNull.Value;
				}
				// Original_errorBit is an int pair at 59 and 60.
				if ((Original_errorBit.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((int)(Original_errorBit.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = global::System.DBNull.Value;
				}
				// Original_campaignType uses indexes 61 and 62.
				if ((Original_campaignType.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((int)(Original_campaignType.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = global::System.DBNull.Value;
				}
				// Original_appStore uses indexes 63 and 64.
				if ((Original_appStore.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((int)(Original_appStore.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = global::System.DBNull.Value;
				}
				// Original_appId is a string at 65 and 66. It is a different argument from
				// campaignId and is not converted to a number.
				if ((Original_appId == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((string)(Original_appId));
				}
				// Original_trackingUrl is text at 67 and 68, sent as given with no URL checking.
				if ((Original_trackingUrl == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((string)(Original_trackingUrl));
				}
				// Original_customParameters is a single string at 69 and 70. It is not split or
				// parsed.
				if ((Original_customParameters == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((string)(Original_customParameters));
				}
				// Original_biddingStrategyId uses indexes 71 and 72 as a long.
				if ((Original_biddingStrategyId.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((long)(Original_biddingStrategyId.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = global::System.DBNull.Value;
				}
				// Original_campaignTrackId uses indexes 73 and 74 as a long.
				if ((Original_campaignTrackId.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((long)(Original_campaignTrackId.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = global::System.DBNull.Value;
				}
				// Original_urlApprovalStatus uses indexes 75 and 76.
				if ((Original_urlApprovalStatus.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((int)(Original_urlApprovalStatus.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = global::System.DBNull.Value;
				}
				// Original_disapprovalReasonCodes goes into index 78 as one whole string, with no
				// splitting into codes. Its indicator is at 77.
				if ((Original_disapprovalReasonCodes == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((string)(Original_disapprovalReasonCodes));
				}
				// Original_dlBiddingStrategyType uses indexes 79 and 80.
				if ((Original_dlBiddingStrategyType.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((int)(Original_dlBiddingStrategyType.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = global::System.DBNull.Value;
				}
				// Original_reviewTrackingUrl is text at 81 and 82.
				if ((Original_reviewTrackingUrl == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((string)(Original_reviewTrackingUrl));
				}
				// Original_reviewCustomParameters is text at 83 and 84.
				if ((Original_reviewCustomParameters == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((string)(Original_reviewCustomParameters));
				}
				// Original_tabletBidMultiplier is int?, unlike the decimal bidMultiplier, so only
				// whole numbers can be passed through indexes 85 and 86.
				if ((Original_tabletBidMultiplier.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((int)(Original_tabletBidMultiplier.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = global::System.DBNull.Value;
				}
				// Original_desktopBidMultiplier is also int?, using indexes 87 and 88.
				if ((Original_desktopBidMultiplier.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((int)(Original_desktopBidMultiplier.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = global::System.DBNull.Value;
				}
				// Original_targetAll uses indexes 89 and 90.
				if ((Original_targetAll.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((int)(Original_targetAll.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = global::System.DBNull.Value;
				}
				// Original_pageFeedIds is a single string at 91 and 92.
				if ((Original_pageFeedIds == null)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = global::System.DBNull.Value;
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((string)(Original_pageFeedIds));
				}
				// Original_standardBidCeiling uses indexes 93 and 94.
				if ((Original_standardBidCeiling.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((int)(Original_standardBidCeiling.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = global::System.DBNull.Value;
				}
				// Original_targetCpa uses indexes 95 and 96 as an int.
				if ((Original_targetCpa.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((int)(Original_targetCpa.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = global::System.DBNull.Value;
				}
				// Original_targetRoas is the last pair, k=49, so 2·49−1 = 97 and 98. After this
				// block all 99 parameters hold values for this call.
				if ((Original_targetRoas.HasValue == true)) {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((object)(0));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((int)(Original_targetRoas.Value));
				}
				else {
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((object)(1));
					((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = global::System.DBNull.Value;
				}
				// The state is captured before any Open call so the finally block can tell whether
				// this method or the caller opened the connection.
				global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
				// ConnectionState is a flags enum, so the code masks with Open instead of testing
				// equality. For example, Open|Executing & Open equals Open, so an already open
				// connection is not opened again.
				if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
							!= global::System.Data.ConnectionState.Open)) {
					// If Open throws, the try block is never entered and the exception propagates.
					// No close is attempted because the connection never opened.
					this.Adapter.DeleteCommand.Connection.Open();
				}
				// The finally block runs whether ExecuteNonQuery returns or throws, so a
				// connection opened here is released on both paths.
				try {
					// The count comes straight from ExecuteNonQuery. A result of 0 means no row
					// matched and nothing was deleted, and this method raises no error for that,
					// so the caller has to check the number.
					return this.Adapter.DeleteCommand.ExecuteNonQuery();
				}
				finally {
					// Closing only when the state on entry was Closed leaves a connection the
					// caller had already opened in the state it was handed in.
					if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
						// Only a connection this method opened itself is closed here.
						this.Adapter.DeleteCommand.Connection.Close();
					}
				}
			}
    }
}

#pragma warning restore 1591
