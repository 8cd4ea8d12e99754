namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    public partial class FeedItemAdCustomizerTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long accountId, long feedFolderId, long feedItemId, global::System.Nullable<int> approvalStatus, string disapprovalReasonCodes, global::System.Nullable<long> feedAttributeId1, string feedAttributeValue1, string feedAttributeValue1Default, global::System.Nullable<long> feedAttributeId2, string feedAttributeValue2, string feedAttributeValue2Default, global::System.Nullable<long> feedAttributeId3, string feedAttributeValue3, string feedAttributeValue3Default, global::System.Nullable<long> feedAttributeId4, string feedAttributeValue4, string feedAttributeValue4Default, global::System.Nullable<long> feedAttributeId5, string feedAttributeValue5, string feedAttributeValue5Default, global::System.Nullable<long> feedAttributeId6, string feedAttributeValue6, string feedAttributeValue6Default, global::System.Nullable<long> feedAttributeId7, string feedAttributeValue7, string feedAttributeValue7Default, global::System.Nullable<long> feedAttributeId8, string feedAttributeValue8, string feedAttributeValue8Default, global::System.Nullable<long> feedAttributeId9, string feedAttributeValue9, string feedAttributeValue9Default, global::System.Nullable<long> feedAttributeId10, string feedAttributeValue10, string feedAttributeValue10Default, global::System.Nullable<long> feedAttributeId11, string feedAttributeValue11, string feedAttributeValue11Default, global::System.Nullable<long> feedAttributeId12, string feedAttributeValue12, string feedAttributeValue12Default, global::System.Nullable<long> feedAttributeId13, string feedAttributeValue13, string feedAttributeValue13Default, global::System.Nullable<long> feedAttributeId14, string feedAttributeValue14, string feedAttributeValue14Default, global::System.Nullable<long> feedAttributeId15, string feedAttributeValue15, string feedAttributeValue15Default, global::System.Nullable<long> feedAttributeId16, string feedAttributeValue16, string feedAttributeValue16Default, global::System.Nullable<long> feedAttributeId17, string feedAttributeValue17, string feedAttributeValue17Default, global::System.Nullable<long> feedAttributeId18, string feedAttributeValue18, string feedAttributeValue18Default, global::System.Nullable<long> feedAttributeId19, string feedAttributeValue19, string feedAttributeValue19Default, global::System.Nullable<long> feedAttributeId20, string feedAttributeValue20, string feedAttributeValue20Default, string startDate, string endDate, string scheduling, global::System.Nullable<long> targetingCampaignId, global::System.Nullable<long> targetingAdGroupId, global::System.Nullable<long> targetingKeywordId, string targetingKeywordText, global::System.Nullable<int> matchType, int shape, int status, string dlDate, string reflectedDate, string dlStartDate, string dlEndDate, global::System.Nullable<int> errorBit, global::System.Nullable<long> feedItemTrackId, string provinceCode, global::System.Nullable<int> geoTargetingRestriction) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((long)(accountId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(feedFolderId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((long)(feedItemId));
            if ((approvalStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(approvalStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((disapprovalReasonCodes == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(disapprovalReasonCodes));
            }
            if ((feedAttributeId1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((long)(feedAttributeId1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(feedAttributeValue1));
            }
            if ((feedAttributeValue1Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(feedAttributeValue1Default));
            }
            if ((feedAttributeId2.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((long)(feedAttributeId2.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(feedAttributeValue2));
            }
            if ((feedAttributeValue2Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((string)(feedAttributeValue2Default));
            }
            if ((feedAttributeId3.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((long)(feedAttributeId3.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue3 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(feedAttributeValue3));
            }
            if ((feedAttributeValue3Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(feedAttributeValue3Default));
            }
            if ((feedAttributeId4.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((long)(feedAttributeId4.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue4 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((string)(feedAttributeValue4));
            }
            if ((feedAttributeValue4Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((string)(feedAttributeValue4Default));
            }
            if ((feedAttributeId5.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((long)(feedAttributeId5.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue5 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((string)(feedAttributeValue5));
            }
            if ((feedAttributeValue5Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((string)(feedAttributeValue5Default));
            }
            if ((feedAttributeId6.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((long)(feedAttributeId6.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue6 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((string)(feedAttributeValue6));
            }
            if ((feedAttributeValue6Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((string)(feedAttributeValue6Default));
            }
            if ((feedAttributeId7.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((long)(feedAttributeId7.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue7 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((string)(feedAttributeValue7));
            }
            if ((feedAttributeValue7Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(feedAttributeValue7Default));
            }
            if ((feedAttributeId8.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((long)(feedAttributeId8.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue8 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((string)(feedAttributeValue8));
            }
            if ((feedAttributeValue8Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((string)(feedAttributeValue8Default));
            }
            if ((feedAttributeId9.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((long)(feedAttributeId9.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue9 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((string)(feedAttributeValue9));
            }
            if ((feedAttributeValue9Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[31])).Value = ((string)(feedAttributeValue9Default));
            }
            if ((feedAttributeId10.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = ((long)(feedAttributeId10.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue10 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[33])).Value = ((string)(feedAttributeValue10));
            }
            if ((feedAttributeValue10Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[34])).Value = ((string)(feedAttributeValue10Default));
            }
            if ((feedAttributeId11.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = ((long)(feedAttributeId11.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue11 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[36])).Value = ((string)(feedAttributeValue11));
            }
            if ((feedAttributeValue11Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[37])).Value = ((string)(feedAttributeValue11Default));
            }
            if ((feedAttributeId12.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = ((long)(feedAttributeId12.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue12 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[39])).Value = ((string)(feedAttributeValue12));
            }
            if ((feedAttributeValue12Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[40])).Value = ((string)(feedAttributeValue12Default));
            }
            if ((feedAttributeId13.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = ((long)(feedAttributeId13.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue13 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[42])).Value = ((string)(feedAttributeValue13));
            }
            if ((feedAttributeValue13Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[43])).Value = ((string)(feedAttributeValue13Default));
            }
            if ((feedAttributeId14.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = ((long)(feedAttributeId14.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue14 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[45])).Value = ((string)(feedAttributeValue14));
            }
            if ((feedAttributeValue14Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[46])).Value = ((string)(feedAttributeValue14Default));
            }
            if ((feedAttributeId15.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = ((long)(feedAttributeId15.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue15 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[48])).Value = ((string)(feedAttributeValue15));
            }
            if ((feedAttributeValue15Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[49])).Value = ((string)(feedAttributeValue15Default));
            }
            if ((feedAttributeId16.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = ((long)(feedAttributeId16.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue16 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[51])).Value = ((string)(feedAttributeValue16));
            }
            if ((feedAttributeValue16Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[52])).Value = ((string)(feedAttributeValue16Default));
            }
            if ((feedAttributeId17.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = ((long)(feedAttributeId17.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue17 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[54])).Value = ((string)(feedAttributeValue17));
            }
            if ((feedAttributeValue17Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[55])).Value = ((string)(feedAttributeValue17Default));
            }
            if ((feedAttributeId18.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = ((long)(feedAttributeId18.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue18 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[57])).Value = ((string)(feedAttributeValue18));
            }
            if ((feedAttributeValue18Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[58])).Value = ((string)(feedAttributeValue18Default));
            }
            if ((feedAttributeId19.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = ((long)(feedAttributeId19.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue19 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[60])).Value = ((string)(feedAttributeValue19));
            }
            if ((feedAttributeValue19Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[61])).Value = ((string)(feedAttributeValue19Default));
            }
            if ((feedAttributeId20.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = ((long)(feedAttributeId20.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            if ((feedAttributeValue20 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[63])).Value = ((string)(feedAttributeValue20));
            }
            if ((feedAttributeValue20Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[64])).Value = ((string)(feedAttributeValue20Default));
            }
            if ((startDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[65])).Value = ((string)(startDate));
            }
            if ((endDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[66])).Value = ((string)(endDate));
            }
            if ((scheduling == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[67])).Value = ((string)(scheduling));
            }
            if ((targetingCampaignId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = ((long)(targetingCampaignId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            if ((targetingAdGroupId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = ((long)(targetingAdGroupId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            if ((targetingKeywordId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = ((long)(targetingKeywordId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            if ((targetingKeywordText == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[71])).Value = ((string)(targetingKeywordText));
            }
            if ((matchType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = ((int)(matchType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[73])).Value = ((int)(shape));
            ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[74])).Value = ((int)(status));
            if ((dlDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[75])).Value = ((string)(dlDate));
            }
            if ((reflectedDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[76])).Value = ((string)(reflectedDate));
            }
            if ((dlStartDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[77])).Value = ((string)(dlStartDate));
            }
            if ((dlEndDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[78])).Value = ((string)(dlEndDate));
            }
            if ((errorBit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[79])).Value = ((int)(errorBit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            if ((feedItemTrackId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = ((long)(feedItemTrackId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            if ((provinceCode == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[81])).Value = ((string)(provinceCode));
            }
            if ((geoTargetingRestriction.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[82])).Value = ((int)(geoTargetingRestriction.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.InsertCommand.Parameters[82])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
