#pragma warning disable 1591

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    
    
    public partial class AdGroupAdEntitiesTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long accountId, long campaignId, long adGroupId, long adId, global::System.Nullable<long> adTrackId, string adName, global::System.Nullable<int> userStatus, global::System.Nullable<int> approvalStatus, global::System.Nullable<int> type, string url, string displayUrl, string headline, string description1, string description2, global::System.Nullable<int> markupLanguages, global::System.Nullable<int> mobileCarriers, global::System.Nullable<int> devicePreference, string disapprovalReasonCodes, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> appStore, string appId, global::System.Nullable<int> deleteFlag, global::System.Nullable<int> errorColumnInfo, global::System.Nullable<int> errorBit, string trackingUrl, string advancedUrl, string advancedMobileUrl, string customParameters, global::System.Nullable<int> advanced, string headline1, string headline2, string description, string path1, string path2, global::System.Nullable<int> trademarkStatus, string invalidedTrademarks) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(accountId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(campaignId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(adGroupId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((long)(adId));
            if ((adTrackId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((long)(adTrackId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((adName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(adName));
            }
            if ((userStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((int)(userStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            if ((approvalStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((int)(approvalStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((type.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((int)(type.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((url == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(url));
            }
            if ((displayUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(displayUrl));
            }
            if ((headline == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(headline));
            }
            if ((description1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(description1));
            }
            if ((description2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(description2));
            }
            if ((markupLanguages.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((int)(markupLanguages.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((mobileCarriers.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((int)(mobileCarriers.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((devicePreference.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((int)(devicePreference.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((disapprovalReasonCodes == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((string)(disapprovalReasonCodes));
            }
            if ((dlDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((int)(shape.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((int)(status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((string)(reflectedDate));
            }
            if ((appStore.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((int)(appStore.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((appId == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((string)(appId));
            }
            if ((deleteFlag.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((int)(deleteFlag.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            if ((errorColumnInfo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((int)(errorColumnInfo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((errorBit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((int)(errorBit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((trackingUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((string)(trackingUrl));
            }
            if ((advancedUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((string)(advancedUrl));
            }
            if ((advancedMobileUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((string)(advancedMobileUrl));
            }
            if ((customParameters == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((string)(customParameters));
            }
            if ((advanced.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((int)(advanced.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((headline1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((string)(headline1));
            }
            if ((headline2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((string)(headline2));
            }
            if ((description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((string)(description));
            }
            if ((path1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((string)(path1));
            }
            if ((path2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((string)(path2));
            }
            if ((trademarkStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((int)(trademarkStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((invalidedTrademarks == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((string)(invalidedTrademarks));
            }
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.Common.DbConnection)(this.Adapter.InsertCommand.Connection)).State;
            if (((((global::System.Data.Common.DbConnection)(this.Adapter.InsertCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.Common.DbConnection)(this.Adapter.InsertCommand.Connection)).Open();
            }
            int returnValue;
            try {
                returnValue = ((global::System.Data.Common.DbCommand)(this.Adapter.InsertCommand)).ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.Common.DbConnection)(this.Adapter.InsertCommand.Connection)).Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
