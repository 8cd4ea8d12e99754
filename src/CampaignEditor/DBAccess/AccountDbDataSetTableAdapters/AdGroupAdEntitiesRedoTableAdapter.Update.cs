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
    public partial class AdGroupAdEntitiesRedoTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> id, global::System.Nullable<long> accountId, global::System.Nullable<long> campaignId, global::System.Nullable<long> adGroupId, global::System.Nullable<long> adId, global::System.Nullable<long> adTrackId, string adName, global::System.Nullable<int> userStatus, global::System.Nullable<int> approvalStatus, global::System.Nullable<int> type, string url, string displayUrl, string headline, string description1, string description2, global::System.Nullable<int> markupLanguages, global::System.Nullable<int> mobileCarriers, global::System.Nullable<int> devicePreference, string disapprovalReasonCodes, string dlDate, global::System.Nullable<int> shape, global::System.Nullable<int> status, string reflectedDate, global::System.Nullable<int> appStore, string appId, global::System.Nullable<int> errorColumnInfo, global::System.Nullable<int> errorBit, string trackingUrl, string customParameters, string advancedUrl, string advancedMobileUrl, global::System.Nullable<int> advanced, string headline1, string headline2, string description, string path1, string path2, global::System.Nullable<int> trademarkStatus, string invalidedTrademarks, long Original_saveId, global::System.Nullable<int> Original_id, global::System.Nullable<long> Original_accountId, global::System.Nullable<long> Original_campaignId, global::System.Nullable<long> Original_adGroupId, global::System.Nullable<long> Original_adId, global::System.Nullable<long> Original_adTrackId, string Original_adName, global::System.Nullable<int> Original_userStatus, global::System.Nullable<int> Original_approvalStatus, global::System.Nullable<int> Original_type, string Original_url, string Original_displayUrl, string Original_headline, string Original_description1, string Original_description2, global::System.Nullable<int> Original_markupLanguages, global::System.Nullable<int> Original_mobileCarriers, global::System.Nullable<int> Original_devicePreference, string Original_disapprovalReasonCodes, string Original_dlDate, global::System.Nullable<int> Original_shape, global::System.Nullable<int> Original_status, string Original_reflectedDate, global::System.Nullable<int> Original_appStore, string Original_appId, global::System.Nullable<int> Original_errorColumnInfo, global::System.Nullable<int> Original_errorBit, string Original_trackingUrl, string Original_customParameters, string Original_advancedUrl, string Original_advancedMobileUrl, global::System.Nullable<int> Original_advanced, string Original_headline1, string Original_headline2, string Original_description, string Original_path1, string Original_path2, global::System.Nullable<int> Original_trademarkStatus, string Original_invalidedTrademarks) {
            if ((id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((accountId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(accountId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((campaignId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((long)(campaignId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((adGroupId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((long)(adGroupId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((adId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((long)(adId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((adTrackId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((long)(adTrackId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((adName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(adName));
            }
            if ((userStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((int)(userStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            if ((approvalStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(approvalStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((type.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((int)(type.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((url == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((string)(url));
            }
            if ((displayUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(displayUrl));
            }
            if ((headline == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(headline));
            }
            if ((description1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(description1));
            }
            if ((description2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(description2));
            }
            if ((markupLanguages.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((int)(markupLanguages.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((mobileCarriers.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(mobileCarriers.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((devicePreference.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((int)(devicePreference.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((disapprovalReasonCodes == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((string)(disapprovalReasonCodes));
            }
            if ((dlDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(shape.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((int)(status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((string)(reflectedDate));
            }
            if ((appStore.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((int)(appStore.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((appId == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(appId));
            }
            if ((errorColumnInfo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((int)(errorColumnInfo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((errorBit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((int)(errorBit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((trackingUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(trackingUrl));
            }
            if ((customParameters == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((string)(customParameters));
            }
            if ((advancedUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((string)(advancedUrl));
            }
            if ((advancedMobileUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((string)(advancedMobileUrl));
            }
            if ((advanced.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((int)(advanced.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((headline1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((string)(headline1));
            }
            if ((headline2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((string)(headline2));
            }
            if ((description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((string)(description));
            }
            if ((path1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((string)(path1));
            }
            if ((path2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((string)(path2));
            }
            if ((trademarkStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((int)(trademarkStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((invalidedTrademarks == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((string)(invalidedTrademarks));
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((long)(Original_saveId));
            if ((Original_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((int)(Original_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            if ((Original_accountId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((long)(Original_accountId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((Original_campaignId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((long)(Original_campaignId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            if ((Original_adGroupId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((long)(Original_adGroupId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            if ((Original_adId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((long)(Original_adId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            if ((Original_adTrackId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((long)(Original_adTrackId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            if ((Original_adName == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((string)(Original_adName));
            }
            if ((Original_userStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((int)(Original_userStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            if ((Original_approvalStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((int)(Original_approvalStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            if ((Original_type.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((int)(Original_type.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            if ((Original_url == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((string)(Original_url));
            }
            if ((Original_displayUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((string)(Original_displayUrl));
            }
            if ((Original_headline == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((string)(Original_headline));
            }
            if ((Original_description1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((string)(Original_description1));
            }
            if ((Original_description2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((string)(Original_description2));
            }
            if ((Original_markupLanguages.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((int)(Original_markupLanguages.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            if ((Original_mobileCarriers.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((int)(Original_mobileCarriers.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            if ((Original_devicePreference.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((int)(Original_devicePreference.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            if ((Original_disapprovalReasonCodes == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((string)(Original_disapprovalReasonCodes));
            }
            if ((Original_dlDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((string)(Original_dlDate));
            }
            if ((Original_shape.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((int)(Original_shape.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            if ((Original_status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((int)(Original_status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            if ((Original_reflectedDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((string)(Original_reflectedDate));
            }
            if ((Original_appStore.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((int)(Original_appStore.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            if ((Original_appId == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((string)(Original_appId));
            }
            if ((Original_errorColumnInfo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((int)(Original_errorColumnInfo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            if ((Original_errorBit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((int)(Original_errorBit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            if ((Original_trackingUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((string)(Original_trackingUrl));
            }
            if ((Original_customParameters == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((string)(Original_customParameters));
            }
            if ((Original_advancedUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((string)(Original_advancedUrl));
            }
            if ((Original_advancedMobileUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((string)(Original_advancedMobileUrl));
            }
            if ((Original_advanced.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((int)(Original_advanced.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            if ((Original_headline1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((string)(Original_headline1));
            }
            if ((Original_headline2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((string)(Original_headline2));
            }
            if ((Original_description == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((string)(Original_description));
            }
            if ((Original_path1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((string)(Original_path1));
            }
            if ((Original_path2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((string)(Original_path2));
            }
            if ((Original_trademarkStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((int)(Original_trademarkStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            if ((Original_invalidedTrademarks == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((string)(Original_invalidedTrademarks));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
