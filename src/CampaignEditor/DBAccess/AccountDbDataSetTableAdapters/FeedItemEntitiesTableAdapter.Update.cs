#pragma warning disable 1591

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class FeedItemEntitiesTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long feedItemId, long accountId, global::System.Nullable<int> approvalStatus, string disapprovalReasonCodes, global::System.Nullable<int> placeholderType, string feedAttributeTextValue, string feedAttributeUrlValue, string feedAttributePhoneValue, global::System.Nullable<int> devicePreference, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> errorColumnInfo, string startDate, string endDate, string scheduling, string dlStartDate, string dlEndDate, global::System.Nullable<int> errorBit, string customParameters, global::System.Nullable<long> feedItemTrackId, string feedAttributeAdvancedUrlValue, string feedAttributeAdvancedMobileUrlValue, string feedAttributeTrackingUrlValue, global::System.Nullable<int> advanced, string reviewFeedAttributeTextValue, string reviewFeedAttributeUrlValue, string reviewFeedAttributeAdvancedUrlValue, string reviewFeedAttributeAdvancedMobileUrlValue, string reviewFeedAttributeTrackingUrlValue, string reviewCustomParameters, string reviewFeedAttributePhoneValue, string feedAttributeStructuredSnippetHeader, string feedAttributeStructuredSnippetValues, string reviewFeedAttributeStructuredSnippetHeader, string reviewFeedAttributeStructuredSnippetValues, global::System.Nullable<int> trademarkStatus, string invalidedTrademarks, long Original_id, long Original_feedItemId, long Original_accountId, global::System.Nullable<int> Original_approvalStatus, string Original_disapprovalReasonCodes, global::System.Nullable<int> Original_placeholderType, string Original_feedAttributeTextValue, string Original_feedAttributeUrlValue, string Original_feedAttributePhoneValue, global::System.Nullable<int> Original_devicePreference, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_errorColumnInfo, string Original_startDate, string Original_endDate, string Original_scheduling, string Original_dlStartDate, string Original_dlEndDate, global::System.Nullable<int> Original_errorBit, string Original_customParameters, global::System.Nullable<long> Original_feedItemTrackId, string Original_feedAttributeAdvancedUrlValue, string Original_feedAttributeAdvancedMobileUrlValue, string Original_feedAttributeTrackingUrlValue, global::System.Nullable<int> Original_advanced, string Original_reviewFeedAttributeTextValue, string Original_reviewFeedAttributeUrlValue, string Original_reviewFeedAttributeAdvancedUrlValue, string Original_reviewFeedAttributeAdvancedMobileUrlValue, string Original_reviewFeedAttributeTrackingUrlValue, string Original_reviewCustomParameters, string Original_reviewFeedAttributePhoneValue, string Original_feedAttributeStructuredSnippetHeader, string Original_feedAttributeStructuredSnippetValues, string Original_reviewFeedAttributeStructuredSnippetHeader, string Original_reviewFeedAttributeStructuredSnippetValues, global::System.Nullable<int> Original_trademarkStatus, string Original_invalidedTrademarks) {
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((long)(feedItemId));
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(accountId));
            if ((approvalStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(approvalStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((disapprovalReasonCodes == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(disapprovalReasonCodes));
            }
            if ((placeholderType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((int)(placeholderType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeTextValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(feedAttributeTextValue));
            }
            if ((feedAttributeUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(feedAttributeUrlValue));
            }
            if ((feedAttributePhoneValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(feedAttributePhoneValue));
            }
            if ((devicePreference.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(devicePreference.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((dlDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(shape.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((int)(status.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(reflectedDate));
            }
            if ((errorColumnInfo.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((int)(errorColumnInfo.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((startDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(startDate));
            }
            if ((endDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(endDate));
            }
            if ((scheduling == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(scheduling));
            }
            if ((dlStartDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((string)(dlStartDate));
            }
            if ((dlEndDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(dlEndDate));
            }
            if ((errorBit.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((int)(errorBit.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((customParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(customParameters));
            }
            if ((feedItemTrackId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((long)(feedItemTrackId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeAdvancedUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(feedAttributeAdvancedUrlValue));
            }
            if ((feedAttributeAdvancedMobileUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((string)(feedAttributeAdvancedMobileUrlValue));
            }
            if ((feedAttributeTrackingUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(feedAttributeTrackingUrlValue));
            }
            if ((advanced.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((int)(advanced.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((reviewFeedAttributeTextValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((string)(reviewFeedAttributeTextValue));
            }
            if ((reviewFeedAttributeUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(reviewFeedAttributeUrlValue));
            }
            if ((reviewFeedAttributeAdvancedUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((string)(reviewFeedAttributeAdvancedUrlValue));
            }
            if ((reviewFeedAttributeAdvancedMobileUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((string)(reviewFeedAttributeAdvancedMobileUrlValue));
            }
            if ((reviewFeedAttributeTrackingUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((string)(reviewFeedAttributeTrackingUrlValue));
            }
            if ((reviewCustomParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((string)(reviewCustomParameters));
            }
            if ((reviewFeedAttributePhoneValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((string)(reviewFeedAttributePhoneValue));
            }
            if ((feedAttributeStructuredSnippetHeader == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((string)(feedAttributeStructuredSnippetHeader));
            }
            if ((feedAttributeStructuredSnippetValues == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((string)(feedAttributeStructuredSnippetValues));
            }
            if ((reviewFeedAttributeStructuredSnippetHeader == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((string)(reviewFeedAttributeStructuredSnippetHeader));
            }
            if ((reviewFeedAttributeStructuredSnippetValues == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((string)(reviewFeedAttributeStructuredSnippetValues));
            }
            if ((trademarkStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((int)(trademarkStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((invalidedTrademarks == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((string)(invalidedTrademarks));
            }
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((long)(Original_id));
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((long)(Original_feedItemId));
            ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((long)(Original_accountId));
            if ((Original_approvalStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((int)(Original_approvalStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((Original_disapprovalReasonCodes == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((string)(Original_disapprovalReasonCodes));
            }
            if ((Original_placeholderType.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((int)(Original_placeholderType.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            if ((Original_feedAttributeTextValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((string)(Original_feedAttributeTextValue));
            }
            if ((Original_feedAttributeUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((string)(Original_feedAttributeUrlValue));
            }
            if ((Original_feedAttributePhoneValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((string)(Original_feedAttributePhoneValue));
            }
            if ((Original_devicePreference.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((int)(Original_devicePreference.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            if ((Original_dlDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((string)(Original_dlDate));
            }
            if ((Original_shape.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((int)(Original_shape.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((int)(Original_status.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            if ((Original_reflectedDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((string)(Original_reflectedDate));
            }
            if ((Original_errorColumnInfo.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((int)(Original_errorColumnInfo.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            if ((Original_startDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((string)(Original_startDate));
            }
            if ((Original_endDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((string)(Original_endDate));
            }
            if ((Original_scheduling == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((string)(Original_scheduling));
            }
            if ((Original_dlStartDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((string)(Original_dlStartDate));
            }
            if ((Original_dlEndDate == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((string)(Original_dlEndDate));
            }
            if ((Original_errorBit.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((int)(Original_errorBit.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            if ((Original_customParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((string)(Original_customParameters));
            }
            if ((Original_feedItemTrackId.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((long)(Original_feedItemTrackId.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            if ((Original_feedAttributeAdvancedUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((string)(Original_feedAttributeAdvancedUrlValue));
            }
            if ((Original_feedAttributeAdvancedMobileUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((string)(Original_feedAttributeAdvancedMobileUrlValue));
            }
            if ((Original_feedAttributeTrackingUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((string)(Original_feedAttributeTrackingUrlValue));
            }
            if ((Original_advanced.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((int)(Original_advanced.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            if ((Original_reviewFeedAttributeTextValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((string)(Original_reviewFeedAttributeTextValue));
            }
            if ((Original_reviewFeedAttributeUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((string)(Original_reviewFeedAttributeUrlValue));
            }
            if ((Original_reviewFeedAttributeAdvancedUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((string)(Original_reviewFeedAttributeAdvancedUrlValue));
            }
            if ((Original_reviewFeedAttributeAdvancedMobileUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((string)(Original_reviewFeedAttributeAdvancedMobileUrlValue));
            }
            if ((Original_reviewFeedAttributeTrackingUrlValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((string)(Original_reviewFeedAttributeTrackingUrlValue));
            }
            if ((Original_reviewCustomParameters == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((string)(Original_reviewCustomParameters));
            }
            if ((Original_reviewFeedAttributePhoneValue == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((string)(Original_reviewFeedAttributePhoneValue));
            }
            if ((Original_feedAttributeStructuredSnippetHeader == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((string)(Original_feedAttributeStructuredSnippetHeader));
            }
            if ((Original_feedAttributeStructuredSnippetValues == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((string)(Original_feedAttributeStructuredSnippetValues));
            }
            if ((Original_reviewFeedAttributeStructuredSnippetHeader == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((string)(Original_reviewFeedAttributeStructuredSnippetHeader));
            }
            if ((Original_reviewFeedAttributeStructuredSnippetValues == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((string)(Original_reviewFeedAttributeStructuredSnippetValues));
            }
            if ((Original_trademarkStatus.HasValue == true)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((int)(Original_trademarkStatus.Value));
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            if ((Original_invalidedTrademarks == null)) {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(1));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            else {
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(0));
                ((System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((string)(Original_invalidedTrademarks));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
