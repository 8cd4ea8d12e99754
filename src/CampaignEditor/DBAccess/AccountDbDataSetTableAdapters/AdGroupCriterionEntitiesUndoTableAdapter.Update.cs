using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;
using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;

// ReSharper disable EmptyConstructor
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantBaseConstructorCall
// ReSharper disable RedundantTypeArgumentsOfMethod

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
	public partial class AdGroupCriterionEntitiesUndoTableAdapter : Component {
		[DebuggerNonUserCode]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
		[HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual int Update(
			int? id,
			long? accountId,
			long? campaignId,
			long? adGroupId,
			long? criterionId,
			int? criterionUse,
			string text,
			int? matchtype,
			int? userStatus,
			int? approvalStatus,
			string destinationUrl,
			int? biddingStrategyType,
			long? maxCpc,
			int? bidSource,
			string disapprovalReasonCodes,
			string dlDate,
			int? shape,
			int? status,
			string reflectedDate,
			int? errorColumnInfo,
			int? errorBit,
			string trackingUrl,
			string customParameters,
			long? criterionTrackId,
			string advancedUrl,
			string advancedMobileUrl,
			int? advanced,
			string reviewDestinationUrl,
			string reviewAdvancedUrl,
			string reviewAdvancedMobileUrl,
			string reviewTrackingUrl,
			string reviewCustomParameters,
			long Original_saveId,
			int? Original_id,
			long? Original_accountId,
			long? Original_campaignId,
			long? Original_adGroupId,
			long? Original_criterionId,
			int? Original_criterionUse,
			string Original_text,
			int? Original_matchtype,
			int? Original_userStatus,
			int? Original_approvalStatus,
			string Original_destinationUrl,
			int? Original_biddingStrategyType,
			long? Original_maxCpc,
			int? Original_bidSource,
			string Original_disapprovalReasonCodes,
			string Original_dlDate,
			int? Original_shape,
			int? Original_status,
			string Original_reflectedDate,
			int? Original_errorColumnInfo,
			int? Original_errorBit,
			string Original_trackingUrl,
			string Original_customParameters,
			long? Original_criterionTrackId,
			string Original_advancedUrl,
			string Original_advancedMobileUrl,
			int? Original_advanced,
			string Original_reviewDestinationUrl,
			string Original_reviewAdvancedUrl,
			string Original_reviewAdvancedMobileUrl,
			string Original_reviewTrackingUrl,
			string Original_reviewCustomParameters) {
				if (id.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[0]).Value = id.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[0]).Value = DBNull.Value;
				}
				if (accountId.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[1]).Value = accountId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[1]).Value = DBNull.Value;
				}
				if (campaignId.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[2]).Value = campaignId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[2]).Value = DBNull.Value;
				}
				if (adGroupId.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[3]).Value = adGroupId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[3]).Value = DBNull.Value;
				}
				if (criterionId.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[4]).Value = criterionId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[4]).Value = DBNull.Value;
				}
				if (criterionUse.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[5]).Value = criterionUse.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[5]).Value = DBNull.Value;
				}
				if (text == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[6]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[6]).Value = text;
				}
				if (matchtype.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[7]).Value = matchtype.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[7]).Value = DBNull.Value;
				}
				if (userStatus.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[8]).Value = userStatus.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[8]).Value = DBNull.Value;
				}
				if (approvalStatus.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[9]).Value = approvalStatus.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[9]).Value = DBNull.Value;
				}
				if (destinationUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[10]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[10]).Value = destinationUrl;
				}
				if (biddingStrategyType.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[11]).Value = biddingStrategyType.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[11]).Value = DBNull.Value;
				}
				if (maxCpc.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[12]).Value = maxCpc.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[12]).Value = DBNull.Value;
				}
				if (bidSource.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[13]).Value = bidSource.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[13]).Value = DBNull.Value;
				}
				if (disapprovalReasonCodes == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[14]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[14]).Value = disapprovalReasonCodes;
				}
				if (dlDate == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[15]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[15]).Value = dlDate;
				}
				if (shape.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[16]).Value = shape.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[16]).Value = DBNull.Value;
				}
				if (status.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[17]).Value = status.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[17]).Value = DBNull.Value;
				}
				if (reflectedDate == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[18]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[18]).Value = reflectedDate;
				}
				if (errorColumnInfo.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[19]).Value = errorColumnInfo.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[19]).Value = DBNull.Value;
				}
				if (errorBit.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[20]).Value = errorBit.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[20]).Value = DBNull.Value;
				}
				if (trackingUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[21]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[21]).Value = trackingUrl;
				}
				if (customParameters == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[22]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[22]).Value = customParameters;
				}
				if (criterionTrackId.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[23]).Value = criterionTrackId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[23]).Value = DBNull.Value;
				}
				if (advancedUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[24]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[24]).Value = advancedUrl;
				}
				if (advancedMobileUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[25]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[25]).Value = advancedMobileUrl;
				}
				if (advanced.HasValue) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[26]).Value = advanced.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[26]).Value = DBNull.Value;
				}
				if (reviewDestinationUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[27]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[27]).Value = reviewDestinationUrl;
				}
				if (reviewAdvancedUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[28]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[28]).Value = reviewAdvancedUrl;
				}
				if (reviewAdvancedMobileUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[29]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[29]).Value = reviewAdvancedMobileUrl;
				}
				if (reviewTrackingUrl == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[30]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[30]).Value = reviewTrackingUrl;
				}
				if (reviewCustomParameters == null)
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[31]).Value = DBNull.Value;
				}
				else
				{
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[31]).Value = reviewCustomParameters;
				}
				((SQLiteParameter)Adapter.UpdateCommand.Parameters[32]).Value = Original_saveId;
				if ((Original_id.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[33]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[34]).Value = Original_id.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[33]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[34]).Value = DBNull.Value;
				}
				if ((Original_accountId.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[35]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[36]).Value = Original_accountId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[35]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[36]).Value = DBNull.Value;
				}
				if ((Original_campaignId.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[37]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[38]).Value = Original_campaignId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[37]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[38]).Value = DBNull.Value;
				}
				if ((Original_adGroupId.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[39]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[40]).Value = Original_adGroupId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[39]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[40]).Value = DBNull.Value;
				}
				if ((Original_criterionId.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[41]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[42]).Value = Original_criterionId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[41]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[42]).Value = DBNull.Value;
				}
				if ((Original_criterionUse.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[43]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[44]).Value = Original_criterionUse.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[43]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[44]).Value = DBNull.Value;
				}
				if ((Original_text == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[45]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[46]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[45]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[46]).Value = Original_text;
				}
				if ((Original_matchtype.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[47]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[48]).Value = Original_matchtype.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[47]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[48]).Value = DBNull.Value;
				}
				if ((Original_userStatus.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[49]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[50]).Value = Original_userStatus.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[49]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[50]).Value = DBNull.Value;
				}
				if ((Original_approvalStatus.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[51]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[52]).Value = Original_approvalStatus.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[51]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[52]).Value = DBNull.Value;
				}
				if ((Original_destinationUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[53]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[54]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[53]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[54]).Value = Original_destinationUrl;
				}
				if ((Original_biddingStrategyType.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[55]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[56]).Value = Original_biddingStrategyType.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[55]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[56]).Value = DBNull.Value;
				}
				if ((Original_maxCpc.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[57]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[58]).Value = Original_maxCpc.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[57]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[58]).Value = DBNull.Value;
				}
				if ((Original_bidSource.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[59]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[60]).Value = Original_bidSource.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[59]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[60]).Value = DBNull.Value;
				}
				if ((Original_disapprovalReasonCodes == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[61]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[62]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[61]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[62]).Value = Original_disapprovalReasonCodes;
				}
				if ((Original_dlDate == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[63]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[64]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[63]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[64]).Value = Original_dlDate;
				}
				if ((Original_shape.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[65]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[66]).Value = Original_shape.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[65]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[66]).Value = DBNull.Value;
				}
				if ((Original_status.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[67]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[68]).Value = Original_status.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[67]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[68]).Value = DBNull.Value;
				}
				if ((Original_reflectedDate == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[69]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[70]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[69]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[70]).Value = Original_reflectedDate;
				}
				if ((Original_errorColumnInfo.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[71]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[72]).Value = Original_errorColumnInfo.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[71]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[72]).Value = DBNull.Value;
				}
				if ((Original_errorBit.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[73]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[74]).Value = Original_errorBit.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[73]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[74]).Value = DBNull.Value;
				}
				if ((Original_trackingUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[75]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[76]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[75]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[76]).Value = Original_trackingUrl;
				}
				if ((Original_customParameters == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[77]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[78]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[77]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[78]).Value = Original_customParameters;
				}
				if ((Original_criterionTrackId.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[79]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[80]).Value = Original_criterionTrackId.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[79]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[80]).Value = DBNull.Value;
				}
				if ((Original_advancedUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[81]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[82]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[81]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[82]).Value = Original_advancedUrl;
				}
				if ((Original_advancedMobileUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[83]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[84]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[83]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[84]).Value = Original_advancedMobileUrl;
				}
				if ((Original_advanced.HasValue == true)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[85]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[86]).Value = Original_advanced.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[85]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[86]).Value = DBNull.Value;
				}
				if ((Original_reviewDestinationUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[87]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[88]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[87]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[88]).Value = Original_reviewDestinationUrl;
				}
				if ((Original_reviewAdvancedUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[89]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[90]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[89]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[90]).Value = Original_reviewAdvancedUrl;
				}
				if ((Original_reviewAdvancedMobileUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[91]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[92]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[91]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[92]).Value = Original_reviewAdvancedMobileUrl;
				}
				if ((Original_reviewTrackingUrl == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[93]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[94]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[93]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[94]).Value = Original_reviewTrackingUrl;
				}
				if ((Original_reviewCustomParameters == null)) {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[95]).Value = ((object)(1));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[96]).Value = DBNull.Value;
				}
				else {
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[95]).Value = ((object)(0));
					((SQLiteParameter)Adapter.UpdateCommand.Parameters[96]).Value = Original_reviewCustomParameters;
				}
				ConnectionState previousConnectionState = Adapter.UpdateCommand.Connection.State;
				if (((Adapter.UpdateCommand.Connection.State & ConnectionState.Open) 
							!= ConnectionState.Open)) {
					Adapter.UpdateCommand.Connection.Open();
				}
				try {
					int returnValue = Adapter.UpdateCommand.ExecuteNonQuery();
					return returnValue;
				}
				finally {
					if ((previousConnectionState == ConnectionState.Closed)) {
						Adapter.UpdateCommand.Connection.Close();
					}
				}
			}
	}
}

#pragma warning restore 1591
