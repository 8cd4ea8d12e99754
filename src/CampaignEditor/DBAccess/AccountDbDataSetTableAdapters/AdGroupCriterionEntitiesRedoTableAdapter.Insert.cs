#pragma warning disable 1591

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class AdGroupCriterionEntitiesRedoTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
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
                    string reviewCustomParameters,
                    string reviewTrackingUrl) {
            if ((id.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(id.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((accountId.HasValue == true)) {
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
            if ((reviewCustomParameters == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(reviewCustomParameters));
            }
            if ((reviewTrackingUrl == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(reviewTrackingUrl));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}

#pragma warning restore 1591
