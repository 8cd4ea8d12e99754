/*
 * Writes one feed-item ad-customizer row through the table adapter's shared UpdateCommand, taking
 * every column as a separate argument instead of a DataRow. The Update method first fills all 245
 * command parameters by position. Indexes 0 to 82 carry the new column values and 83 to 86 the
 * four non-nullable Original_ keys. The other Original_ values follow, each nullable one as a 0/1
 * marker plus a value, while Original_shape and Original_status take one slot each. Only after
 * every parameter is set does it make sure the connection is open, run the command once, and close
 * the connection again if it found it closed. The caller gets back ExecuteNonQuery's count of
 * affected rows.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {

public partial class FeedItemAdCustomizerTableAdapter {

/// <summary>
/// DebuggerNonUserCode makes the debugger step over this method by default. DataObjectMethod with
/// Update and true marks it as the default update method that design-time data-binding tools offer
/// for this class. HelpKeyword only steers designer help lookup and has no effect at run time.
/// </summary>
[System.Diagnostics.DebuggerNonUserCode()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
public virtual int Update(long accountId, long feedFolderId, long feedItemId, global::System.Nullable<int> approvalStatus, string disapprovalReasonCodes, global::System.Nullable<long> feedAttributeId1, string feedAttributeValue1, string feedAttributeValue1Default, global::System.Nullable<long> feedAttributeId2, string feedAttributeValue2, string feedAttributeValue2Default, global::System.Nullable<long> feedAttributeId3, string feedAttributeValue3, string feedAttributeValue3Default, global::System.Nullable<long> feedAttributeId4, string feedAttributeValue4, string feedAttributeValue4Default, global::System.Nullable<long> feedAttributeId5, string feedAttributeValue5, string feedAttributeValue5Default, global::System.Nullable<long> feedAttributeId6, string feedAttributeValue6, string feedAttributeValue6Default, global::System.Nullable<long> feedAttributeId7, string feedAttributeValue7, string feedAttributeValue7Default, global::System.Nullable<long> feedAttributeId8, string feedAttributeValue8, string feedAttributeValue8Default, global::System.Nullable<long> feedAttributeId9, string feedAttributeValue9, string feedAttributeValue9Default, global::System.Nullable<long> feedAttributeId10, string feedAttributeValue10, string feedAttributeValue10Default, global::System.Nullable<long> feedAttributeId11, string feedAttributeValue11, string feedAttributeValue11Default, global::System.Nullable<long> feedAttributeId12, string feedAttributeValue12, string feedAttributeValue12Default, global::System.Nullable<long> feedAttributeId13, string feedAttributeValue13, string feedAttributeValue13Default, global::System.Nullable<long> feedAttributeId14, string feedAttributeValue14, string feedAttributeValue14Default, global::System.Nullable<long> feedAttributeId15, string feedAttributeValue15, string feedAttributeValue15Default, global::System.Nullable<long> feedAttributeId16, string feedAttributeValue16, string feedAttributeValue16Default, global::System.Nullable<long> feedAttributeId17, string feedAttributeValue17, string feedAttributeValue17Default, global::System.Nullable<long> feedAttributeId18, string feedAttributeValue18, string feedAttributeValue18Default, global::System.Nullable<long> feedAttributeId19, string feedAttributeValue19, string feedAttributeValue19Default, global::System.Nullable<long> feedAttributeId20, string feedAttributeValue20, string feedAttributeValue20Default, string startDate, string endDate, string scheduling, global::System.Nullable<long> targetingCampaignId, global::System.Nullable<long> targetingAdGroupId, global::System.Nullable<long> targetingKeywordId, string targetingKeywordText, global::System.Nullable<int> matchType, int shape, int status, string dlDate, string reflectedDate, string dlStartDate, string dlEndDate, global::System.Nullable<int> errorBit, global::System.Nullable<long> feedItemTrackId, string provinceCode, global::System.Nullable<int> geoTargetingRestriction, long Original_id, long Original_accountId, long Original_feedFolderId, long Original_feedItemId, global::System.Nullable<int> Original_approvalStatus, string Original_disapprovalReasonCodes, global::System.Nullable<long> Original_feedAttributeId1, string Original_feedAttributeValue1, string Original_feedAttributeValue1Default, global::System.Nullable<long> Original_feedAttributeId2, string Original_feedAttributeValue2, string Original_feedAttributeValue2Default, global::System.Nullable<long> Original_feedAttributeId3, string Original_feedAttributeValue3, string Original_feedAttributeValue3Default, global::System.Nullable<long> Original_feedAttributeId4, string Original_feedAttributeValue4, string Original_feedAttributeValue4Default, global::System.Nullable<long> Original_feedAttributeId5, string Original_feedAttributeValue5, string Original_feedAttributeValue5Default, global::System.Nullable<long> Original_feedAttributeId6, string Original_feedAttributeValue6, string Original_feedAttributeValue6Default, global::System.Nullable<long> Original_feedAttributeId7, string Original_feedAttributeValue7, string Original_feedAttributeValue7Default, global::System.Nullable<long> Original_feedAttributeId8, string Original_feedAttributeValue8, string Original_feedAttributeValue8Default, global::System.Nullable<long> Original_feedAttributeId9, string Original_feedAttributeValue9, string Original_feedAttributeValue9Default, global::System.Nullable<long> Original_feedAttributeId10, string Original_feedAttributeValue10, string Original_feedAttributeValue10Default, global::System.Nullable<long> Original_feedAttributeId11, string Original_feedAttributeValue11, string Original_feedAttributeValue11Default, global::System.Nullable<long> Original_feedAttributeId12, string Original_feedAttributeValue12, string Original_feedAttributeValue12Default, global::System.Nullable<long> Original_feedAttributeId13, string Original_feedAttributeValue13, string Original_feedAttributeValue13Default, global::System.Nullable<long> Original_feedAttributeId14, string Original_feedAttributeValue14, string Original_feedAttributeValue14Default, global::System.Nullable<long> Original_feedAttributeId15, string Original_feedAttributeValue15, string Original_feedAttributeValue15Default, global::System.Nullable<long> Original_feedAttributeId16, string Original_feedAttributeValue16, string Original_feedAttributeValue16Default, global::System.Nullable<long> Original_feedAttributeId17, string Original_feedAttributeValue17, string Original_feedAttributeValue17Default, global::System.Nullable<long> Original_feedAttributeId18, string Original_feedAttributeValue18, string Original_feedAttributeValue18Default, global::System.Nullable<long> Original_feedAttributeId19, string Original_feedAttributeValue19, string Original_feedAttributeValue19Default, global::System.Nullable<long> Original_feedAttributeId20, string Original_feedAttributeValue20, string Original_feedAttributeValue20Default, string Original_startDate, string Original_endDate, string Original_scheduling, global::System.Nullable<long> Original_targetingCampaignId, global::System.Nullable<long> Original_targetingAdGroupId, global::System.Nullable<long> Original_targetingKeywordId, string Original_targetingKeywordText, global::System.Nullable<int> Original_matchType, int Original_shape, int Original_status, string Original_dlDate, string Original_reflectedDate, string Original_dlStartDate, string Original_dlEndDate, global::System.Nullable<int> Original_errorBit, global::System.Nullable<long> Original_feedItemTrackId, string Original_provinceCode, global::System.Nullable<int> Original_geoTargetingRestriction) {
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((object)(accountId));
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((object)(feedFolderId));
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((object)(feedItemId));
    // approvalStatus is the first nullable argument. An empty Nullable<int> is sent as
    // DBNull.Value rather than a C# null, because ADO.NET expects DBNull.Value to stand for a
    // database NULL in a parameter's Value.
    if ((approvalStatus.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((object)(approvalStatus.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
    }
    // For strings the test is written the other way round, with the null case first. Only null
    // maps to DBNull; a non-null string, even one of zero length, is passed on exactly as given.
    if ((disapprovalReasonCodes == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((object)(disapprovalReasonCodes));
    }
    // Each of the twenty feed attributes takes three consecutive slots in the order id, value,
    // default, starting at index 5. For attribute k the id sits at 5 + 3×(k−1), so attribute 1
    // uses 5, 6 and 7.
    if ((feedAttributeId1.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((object)(feedAttributeId1.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
    }
    // feedAttributeValue1 goes to index 6, one past its id. Nothing here checks length or content,
    // so any non-null text reaches the command unchanged.
    if ((feedAttributeValue1 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((object)(feedAttributeValue1));
    }
    // The default text for attribute 1 closes its triplet at index 7 = 5 + 0 + 2, and the next
    // attribute starts at 8.
    if ((feedAttributeValue1Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((object)(feedAttributeValue1Default));
    }
    // Attribute 2 starts at 8 = 5 + 3×1. A null id does not clear the value or default beside it;
    // each of the three slots is decided from its own argument only.
    if ((feedAttributeId2.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((object)(feedAttributeId2.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
    }
    // Value 2 lands at index 9. Because the parameter objects live on the shared command, this
    // else/if pair must write something on every call so no text from an earlier call remains.
    if ((feedAttributeValue2 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((object)(feedAttributeValue2));
    }
    // Default 2 lands at index 10. The triplet pattern holds to the end, so attribute 20 finishes
    // at 5 + 3×19 + 2 = 64.
    if ((feedAttributeValue2Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(feedAttributeValue2Default));
    }
    // Attribute 3's id sits at 11 = 5 + 3×2. The (object) cast boxes the long so it fits the
    // object-typed Value property.
    if ((feedAttributeId3.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(feedAttributeId3.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
    }
    // Value 3 is at index 12; a null argument here gives DBNull, not an empty string.
    if ((feedAttributeValue3 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(feedAttributeValue3));
    }
    // Default 3 is at index 13, the last slot of the third triplet.
    if ((feedAttributeValue3Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(feedAttributeValue3Default));
    }
    // Attribute 4 begins at 14 = 5 + 3×3. .Value is read only inside the HasValue branch, so an
    // empty Nullable never reaches it and cannot throw.
    if ((feedAttributeId4.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(feedAttributeId4.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
    }
    // Value 4 is at index 15. A value of zero length is not null, so it is written as text and not
    // as DBNull.
    if ((feedAttributeValue4 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(feedAttributeValue4));
    }
    // Default 4 is at index 16, two past its id at 14.
    if ((feedAttributeValue4Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(feedAttributeValue4Default));
    }
    // Attribute 5's id is at 17 = 5 + 3×4. An id of 0 still has a value, so it is sent as 0 and
    // not as DBNull; only an empty Nullable becomes DBNull.
    if ((feedAttributeId5.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(feedAttributeId5.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
    }
    // Value 5 is at index 18.
    if ((feedAttributeValue5 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(feedAttributeValue5));
    }
    // Default 5 is at index 19; attribute 6 takes over at 20.
    if ((feedAttributeValue5Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(feedAttributeValue5Default));
    }
    // Attribute 6 begins at 20 = 5 + 3×5. The cast to DbParameter uses only the provider-neutral
    // base type, so the same assignments work whatever concrete parameter class the command holds.
    if ((feedAttributeId6.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((object)(feedAttributeId6.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
    }
    // Value 6 is at index 21.
    if ((feedAttributeValue6 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((object)(feedAttributeValue6));
    }
    // Default 6 is at index 22.
    if ((feedAttributeValue6Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((object)(feedAttributeValue6Default));
    }
    // Attribute 7's id is at 23 = 5 + 3×6; its value and default follow at 24 and 25.
    if ((feedAttributeId7.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((object)(feedAttributeId7.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
    }
    // Value 7 is at 24. Setting a parameter here sends nothing to the database; nothing is
    // executed until ExecuteNonQuery near the end.
    if ((feedAttributeValue7 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((object)(feedAttributeValue7));
    }
    // Default 7 is at index 25.
    if ((feedAttributeValue7Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((object)(feedAttributeValue7Default));
    }
    // Attribute 8 begins at 26 = 5 + 3×7.
    if ((feedAttributeId8.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((object)(feedAttributeId8.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
    }
    // Value 8 is at index 27.
    if ((feedAttributeValue8 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((object)(feedAttributeValue8));
    }
    // Default 8 is at index 28, finishing the eighth triplet.
    if ((feedAttributeValue8Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(feedAttributeValue8Default));
    }
    // Attribute 9's id is at 29 = 5 + 3×8. Ids are Nullable<long>, so the boxed value is a long,
    // unlike the Nullable<int> status fields.
    if ((feedAttributeId9.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((object)(feedAttributeId9.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
    }
    // Value 9 is at index 30.
    if ((feedAttributeValue9 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(feedAttributeValue9));
    }
    // Default 9 is at index 31.
    if ((feedAttributeValue9Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((object)(feedAttributeValue9Default));
    }
    // Attribute 10 begins at 32 = 5 + 3×9, the halfway point of the twenty triplets.
    if ((feedAttributeId10.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((object)(feedAttributeId10.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = global::System.DBNull.Value;
    }
    // Value 10 is at index 33.
    if ((feedAttributeValue10 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((object)(feedAttributeValue10));
    }
    // Default 10 is at index 34.
    if ((feedAttributeValue10Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((object)(feedAttributeValue10Default));
    }
    // Attribute 11's id is at 35 = 5 + 3×10.
    if ((feedAttributeId11.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((object)(feedAttributeId11.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = global::System.DBNull.Value;
    }
    // Value 11 is at index 36; as with every string slot, only null is turned into DBNull.
    if ((feedAttributeValue11 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((object)(feedAttributeValue11));
    }
    // Default 11 is at index 37.
    if ((feedAttributeValue11Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((object)(feedAttributeValue11Default));
    }
    // Attribute 12 begins at 38 = 5 + 3×11.
    if ((feedAttributeId12.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((object)(feedAttributeId12.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = global::System.DBNull.Value;
    }
    // Value 12 is at index 39.
    if ((feedAttributeValue12 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((object)(feedAttributeValue12));
    }
    // Default 12 is at index 40.
    if ((feedAttributeValue12Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((object)(feedAttributeValue12Default));
    }
    // Attribute 13's id is at 41 = 5 + 3×12.
    if ((feedAttributeId13.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((object)(feedAttributeId13.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = global::System.DBNull.Value;
    }
    // Value 13 is at index 42.
    if ((feedAttributeValue13 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((object)(feedAttributeValue13));
    }
    // Default 13 is at index 43.
    if ((feedAttributeValue13Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((object)(feedAttributeValue13Default));
    }
    // Attribute 14 begins at 44 = 5 + 3×13.
    if ((feedAttributeId14.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((object)(feedAttributeId14.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = global::System.DBNull.Value;
    }
    // Value 14 is at index 45.
    if ((feedAttributeValue14 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((object)(feedAttributeValue14));
    }
    // Default 14 is at index 46.
    if ((feedAttributeValue14Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((object)(feedAttributeValue14Default));
    }
    // Attribute 15's id is at 47 = 5 + 3×14.
    if ((feedAttributeId15.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((object)(feedAttributeId15.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = global::System.DBNull.Value;
    }
    // Value 15 is at index 48.
    if ((feedAttributeValue15 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((object)(feedAttributeValue15));
    }
    // Default 15 is at index 49.
    if ((feedAttributeValue15Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((object)(feedAttributeValue15Default));
    }
    // Attribute 16 begins at 50 = 5 + 3×15.
    if ((feedAttributeId16.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((object)(feedAttributeId16.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = global::System.DBNull.Value;
    }
    // Value 16 is at index 51.
    if ((feedAttributeValue16 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((object)(feedAttributeValue16));
    }
    // Default 16 is at index 52.
    if ((feedAttributeValue16Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((object)(feedAttributeValue16Default));
    }
    // Attribute 17's id is at 53 = 5 + 3×16.
    if ((feedAttributeId17.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((object)(feedAttributeId17.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = global::System.DBNull.Value;
    }
    // Value 17 is at index 54.
    if ((feedAttributeValue17 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((object)(feedAttributeValue17));
    }
    // Default 17 is at index 55.
    if ((feedAttributeValue17Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((object)(feedAttributeValue17Default));
    }
    // Attribute 18 begins at 56 = 5 + 3×17.
    if ((feedAttributeId18.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((object)(feedAttributeId18.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = global::System.DBNull.Value;
    }
    // Value 18 is at index 57.
    if ((feedAttributeValue18 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((object)(feedAttributeValue18));
    }
    // Default 18 is at index 58.
    if ((feedAttributeValue18Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((object)(feedAttributeValue18Default));
    }
    // Attribute 19's id is at 59 = 5 + 3×18.
    if ((feedAttributeId19.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((object)(feedAttributeId19.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = global::System.DBNull.Value;
    }
    // Value 19 is at index 60.
    if ((feedAttributeValue19 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((object)(feedAttributeValue19));
    }
    // Default 19 is at index 61.
    if ((feedAttributeValue19Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((object)(feedAttributeValue19Default));
    }
    // Attribute 20, the last, begins at 62 = 5 + 3×19.
    if ((feedAttributeId20.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((object)(feedAttributeId20.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = global::System.DBNull.Value;
    }
    // Value 20 is at index 63.
    if ((feedAttributeValue20 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((object)(feedAttributeValue20));
    }
    // Default 20 is at index 64, the last attribute slot; the scalar columns resume at 65.
    if ((feedAttributeValue20Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((object)(feedAttributeValue20Default));
    }
    // startDate takes index 65. Dates arrive as strings and are passed on without parsing or
    // format checking, so the command receives whatever text the caller supplies.
    if ((startDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((object)(startDate));
    }
    // endDate is at index 66 and is handled the same way; nothing here compares it with startDate.
    if ((endDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((object)(endDate));
    }
    // scheduling is at index 67, another free-text string where only null becomes DBNull.
    if ((scheduling == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[67])).Value = ((object)(scheduling));
    }
    // targetingCampaignId is at index 68, the first of three nullable long targeting ids.
    if ((targetingCampaignId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = ((object)(targetingCampaignId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[68])).Value = global::System.DBNull.Value;
    }
    // targetingAdGroupId is at index 69; it is set independently of the campaign id, so one may be
    // DBNull while the other has a value.
    if ((targetingAdGroupId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = ((object)(targetingAdGroupId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[69])).Value = global::System.DBNull.Value;
    }
    // targetingKeywordId is at index 70.
    if ((targetingKeywordId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = ((object)(targetingKeywordId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[70])).Value = global::System.DBNull.Value;
    }
    // targetingKeywordText is at index 71, beside its id but decided from its own null check only.
    if ((targetingKeywordText == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[71])).Value = ((object)(targetingKeywordText));
    }
    // matchType is a Nullable<int> at index 72. The two lines after this block write shape to 73
    // and status to 74 directly, since both are plain ints with no null case.
    if ((matchType.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = ((object)(matchType.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[72])).Value = global::System.DBNull.Value;
    }
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[73])).Value = ((object)(shape));
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[74])).Value = ((object)(status));
    // dlDate is at index 75, right after status at 74.
    if ((dlDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[75])).Value = ((object)(dlDate));
    }
    // reflectedDate is at index 76.
    if ((reflectedDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[76])).Value = ((object)(reflectedDate));
    }
    // dlStartDate is at index 77.
    if ((dlStartDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[77])).Value = ((object)(dlStartDate));
    }
    // dlEndDate is at index 78.
    if ((dlEndDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[78])).Value = ((object)(dlEndDate));
    }
    // errorBit is a Nullable<int> at index 79.
    if ((errorBit.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = ((object)(errorBit.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[79])).Value = global::System.DBNull.Value;
    }
    // feedItemTrackId is a Nullable<long> at index 80.
    if ((feedItemTrackId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = ((object)(feedItemTrackId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[80])).Value = global::System.DBNull.Value;
    }
    // provinceCode is at index 81.
    if ((provinceCode == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[81])).Value = ((object)(provinceCode));
    }
    // geoTargetingRestriction at index 82 is the last new value. The four lines after this block
    // put Original_id, Original_accountId, Original_feedFolderId and Original_feedItemId into 83
    // to 86 directly, as they are non-nullable longs.
    if ((geoTargetingRestriction.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = ((object)(geoTargetingRestriction.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[82])).Value = global::System.DBNull.Value;
    }
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[83])).Value = ((object)(Original_id));
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[84])).Value = ((object)(Original_accountId));
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[85])).Value = ((object)(Original_feedFolderId));
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[86])).Value = ((object)(Original_feedItemId));
    // From here on each nullable original takes two slots, a marker and then the value. With a
    // value, 87 gets 0 and 88 gets Original_approvalStatus; with none, 87 gets 1 and 88 gets
    // DBNull. The marker itself is always a boxed int 0 or 1, never DBNull.
    if ((Original_approvalStatus.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = ((object)(Original_approvalStatus.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[87])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[88])).Value = global::System.DBNull.Value;
    }
    // String originals test null first, so 1 sits in the if-branch here and 0 in the else, but the
    // meaning is the same: 1 says the original was null. A null Original_disapprovalReasonCodes
    // gives 89 = 1 and 90 = DBNull.
    if ((Original_disapprovalReasonCodes == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[89])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[90])).Value = ((object)(Original_disapprovalReasonCodes));
    }
    // Original attributes use six slots each, starting at 91: id marker and id, value marker and
    // value, default marker and default. For attribute k the first slot is 91 + 6×(k−1), so
    // attribute 1 uses 91 to 96.
    if ((Original_feedAttributeId1.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = ((object)(Original_feedAttributeId1.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[91])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[92])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue1 takes marker 93 and value 94.
    if ((Original_feedAttributeValue1 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[93])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[94])).Value = ((object)(Original_feedAttributeValue1));
    }
    // Original_feedAttributeValue1Default takes marker 95 and value 96, ending the first six-slot
    // group.
    if ((Original_feedAttributeValue1Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[95])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[96])).Value = ((object)(Original_feedAttributeValue1Default));
    }
    // Original attribute 2 starts at 97 = 91 + 6×1.
    if ((Original_feedAttributeId2.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = ((object)(Original_feedAttributeId2.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[97])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[98])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue2 uses 99 and 100; a zero-length string is not null, so its
    // marker is 0.
    if ((Original_feedAttributeValue2 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[99])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[100])).Value = ((object)(Original_feedAttributeValue2));
    }
    // Original_feedAttributeValue2Default uses 101 and 102.
    if ((Original_feedAttributeValue2Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[101])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[102])).Value = ((object)(Original_feedAttributeValue2Default));
    }
    // Original attribute 3 starts at 103 = 91 + 6×2.
    if ((Original_feedAttributeId3.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = ((object)(Original_feedAttributeId3.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[103])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[104])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue3 uses 105 and 106.
    if ((Original_feedAttributeValue3 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[105])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[106])).Value = ((object)(Original_feedAttributeValue3));
    }
    // Original_feedAttributeValue3Default uses 107 and 108.
    if ((Original_feedAttributeValue3Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[107])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[108])).Value = ((object)(Original_feedAttributeValue3Default));
    }
    // Original attribute 4 starts at 109 = 91 + 6×3. An original id of 0 has a value, so it gives
    // marker 0 and value 0, not marker 1.
    if ((Original_feedAttributeId4.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = ((object)(Original_feedAttributeId4.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[109])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[110])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue4 uses 111 and 112.
    if ((Original_feedAttributeValue4 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[111])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[112])).Value = ((object)(Original_feedAttributeValue4));
    }
    // Original_feedAttributeValue4Default uses 113 and 114.
    if ((Original_feedAttributeValue4Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[113])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[114])).Value = ((object)(Original_feedAttributeValue4Default));
    }
    // Original attribute 5 starts at 115 = 91 + 6×4.
    if ((Original_feedAttributeId5.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = ((object)(Original_feedAttributeId5.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[115])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[116])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue5 uses 117 and 118.
    if ((Original_feedAttributeValue5 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[117])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[118])).Value = ((object)(Original_feedAttributeValue5));
    }
    // Original_feedAttributeValue5Default uses 119 and 120.
    if ((Original_feedAttributeValue5Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[119])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[120])).Value = ((object)(Original_feedAttributeValue5Default));
    }
    // Original attribute 6 starts at 121 = 91 + 6×5.
    if ((Original_feedAttributeId6.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = ((object)(Original_feedAttributeId6.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[121])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[122])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue6 uses 123 and 124.
    if ((Original_feedAttributeValue6 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[123])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[124])).Value = ((object)(Original_feedAttributeValue6));
    }
    // Original_feedAttributeValue6Default uses 125 and 126.
    if ((Original_feedAttributeValue6Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[125])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[126])).Value = ((object)(Original_feedAttributeValue6Default));
    }
    // Original attribute 7 starts at 127 = 91 + 6×6.
    if ((Original_feedAttributeId7.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = ((object)(Original_feedAttributeId7.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[127])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[128])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue7 uses 129 and 130.
    if ((Original_feedAttributeValue7 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[129])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[130])).Value = ((object)(Original_feedAttributeValue7));
    }
    // Original_feedAttributeValue7Default uses 131 and 132.
    if ((Original_feedAttributeValue7Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[131])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[132])).Value = ((object)(Original_feedAttributeValue7Default));
    }
    // Original attribute 8 starts at 133 = 91 + 6×7.
    if ((Original_feedAttributeId8.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = ((object)(Original_feedAttributeId8.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[133])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[134])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue8 uses 135 and 136.
    if ((Original_feedAttributeValue8 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[135])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[136])).Value = ((object)(Original_feedAttributeValue8));
    }
    // Original_feedAttributeValue8Default uses 137 and 138.
    if ((Original_feedAttributeValue8Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[137])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[138])).Value = ((object)(Original_feedAttributeValue8Default));
    }
    // Original attribute 9 starts at 139 = 91 + 6×8.
    if ((Original_feedAttributeId9.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = ((object)(Original_feedAttributeId9.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[139])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[140])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue9 uses 141 and 142.
    if ((Original_feedAttributeValue9 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[141])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[142])).Value = ((object)(Original_feedAttributeValue9));
    }
    // Original_feedAttributeValue9Default uses 143 and 144.
    if ((Original_feedAttributeValue9Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[143])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[144])).Value = ((object)(Original_feedAttributeValue9Default));
    }
    // Original attribute 10 starts at 145 = 91 + 6×9.
    if ((Original_feedAttributeId10.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = ((object)(Original_feedAttributeId10.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[145])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[146])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue10 uses 147 and 148.
    if ((Original_feedAttributeValue10 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[147])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[148])).Value = ((object)(Original_feedAttributeValue10));
    }
    // Original_feedAttributeValue10Default uses 149 and 150.
    if ((Original_feedAttributeValue10Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[149])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[150])).Value = ((object)(Original_feedAttributeValue10Default));
    }
    // Original attribute 11 starts at 151 = 91 + 6×10.
    if ((Original_feedAttributeId11.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[152])).Value = ((object)(Original_feedAttributeId11.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[151])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[152])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue11 uses 153 and 154.
    if ((Original_feedAttributeValue11 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[153])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[154])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[153])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[154])).Value = ((object)(Original_feedAttributeValue11));
    }
    // Original_feedAttributeValue11Default uses 155 and 156.
    if ((Original_feedAttributeValue11Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[155])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[156])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[155])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[156])).Value = ((object)(Original_feedAttributeValue11Default));
    }
    // Original attribute 12 starts at 157 = 91 + 6×11.
    if ((Original_feedAttributeId12.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[157])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[158])).Value = ((object)(Original_feedAttributeId12.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[157])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[158])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue12 uses 159 and 160.
    if ((Original_feedAttributeValue12 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[159])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[160])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[159])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[160])).Value = ((object)(Original_feedAttributeValue12));
    }
    // Original_feedAttributeValue12Default uses 161 and 162.
    if ((Original_feedAttributeValue12Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[161])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[162])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[161])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[162])).Value = ((object)(Original_feedAttributeValue12Default));
    }
    // Original attribute 13 starts at 163 = 91 + 6×12.
    if ((Original_feedAttributeId13.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[163])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[164])).Value = ((object)(Original_feedAttributeId13.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[163])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[164])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue13 uses 165 and 166.
    if ((Original_feedAttributeValue13 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[165])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[166])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[165])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[166])).Value = ((object)(Original_feedAttributeValue13));
    }
    // Original_feedAttributeValue13Default uses 167 and 168.
    if ((Original_feedAttributeValue13Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[167])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[168])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[167])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[168])).Value = ((object)(Original_feedAttributeValue13Default));
    }
    // Original attribute 14 starts at 169 = 91 + 6×13.
    if ((Original_feedAttributeId14.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[169])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[170])).Value = ((object)(Original_feedAttributeId14.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[169])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[170])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue14 uses 171 and 172.
    if ((Original_feedAttributeValue14 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[171])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[172])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[171])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[172])).Value = ((object)(Original_feedAttributeValue14));
    }
    // Original_feedAttributeValue14Default uses 173 and 174.
    if ((Original_feedAttributeValue14Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[173])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[174])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[173])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[174])).Value = ((object)(Original_feedAttributeValue14Default));
    }
    // Original attribute 15 starts at 175 = 91 + 6×14.
    if ((Original_feedAttributeId15.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[175])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[176])).Value = ((object)(Original_feedAttributeId15.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[175])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[176])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue15 uses 177 and 178.
    if ((Original_feedAttributeValue15 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[177])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[178])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[177])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[178])).Value = ((object)(Original_feedAttributeValue15));
    }
    // Original_feedAttributeValue15Default uses 179 and 180.
    if ((Original_feedAttributeValue15Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[179])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[180])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[179])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[180])).Value = ((object)(Original_feedAttributeValue15Default));
    }
    // Original attribute 16 starts at 181 = 91 + 6×15.
    if ((Original_feedAttributeId16.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[181])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[182])).Value = ((object)(Original_feedAttributeId16.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[181])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[182])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue16 uses 183 and 184.
    if ((Original_feedAttributeValue16 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[183])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[184])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[183])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[184])).Value = ((object)(Original_feedAttributeValue16));
    }
    // Original_feedAttributeValue16Default uses 185 and 186.
    if ((Original_feedAttributeValue16Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[185])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[186])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[185])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[186])).Value = ((object)(Original_feedAttributeValue16Default));
    }
    // Original attribute 17 starts at 187 = 91 + 6×16.
    if ((Original_feedAttributeId17.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[187])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[188])).Value = ((object)(Original_feedAttributeId17.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[187])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[188])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue17 uses 189 and 190.
    if ((Original_feedAttributeValue17 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[189])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[190])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[189])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[190])).Value = ((object)(Original_feedAttributeValue17));
    }
    // Original_feedAttributeValue17Default uses 191 and 192.
    if ((Original_feedAttributeValue17Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[191])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[192])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[191])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[192])).Value = ((object)(Original_feedAttributeValue17Default));
    }
    // Original attribute 18 starts at 193 = 91 + 6×17.
    if ((Original_feedAttributeId18.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[193])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[194])).Value = ((object)(Original_feedAttributeId18.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[193])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[194])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue18 uses 195 and 196.
    if ((Original_feedAttributeValue18 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[195])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[196])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[195])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[196])).Value = ((object)(Original_feedAttributeValue18));
    }
    // Original_feedAttributeValue18Default uses 197 and 198.
    if ((Original_feedAttributeValue18Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[197])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[198])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[197])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[198])).Value = ((object)(Original_feedAttributeValue18Default));
    }
    // Original attribute 19 starts at 199 = 91 + 6×18.
    if ((Original_feedAttributeId19.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[199])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[200])).Value = ((object)(Original_feedAttributeId19.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[199])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[200])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue19 uses 201 and 202.
    if ((Original_feedAttributeValue19 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[201])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[202])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[201])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[202])).Value = ((object)(Original_feedAttributeValue19));
    }
    // Original_feedAttributeValue19Default uses 203 and 204.
    if ((Original_feedAttributeValue19Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[203])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[204])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[203])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[204])).Value = ((object)(Original_feedAttributeValue19Default));
    }
    // Original attribute 20, the last, starts at 205 = 91 + 6×19.
    if ((Original_feedAttributeId20.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[205])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[206])).Value = ((object)(Original_feedAttributeId20.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[205])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[206])).Value = global::System.DBNull.Value;
    }
    // Original_feedAttributeValue20 uses 207 and 208.
    if ((Original_feedAttributeValue20 == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[207])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[208])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[207])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[208])).Value = ((object)(Original_feedAttributeValue20));
    }
    // Original_feedAttributeValue20Default uses 209 and 210, closing the original attribute range.
    if ((Original_feedAttributeValue20Default == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[209])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[210])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[209])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[210])).Value = ((object)(Original_feedAttributeValue20Default));
    }
    // Original_startDate takes marker 211 and value 212, straight after the last attribute pair.
    if ((Original_startDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[211])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[212])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[211])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[212])).Value = ((object)(Original_startDate));
    }
    // Original_endDate uses 213 and 214.
    if ((Original_endDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[213])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[214])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[213])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[214])).Value = ((object)(Original_endDate));
    }
    // Original_scheduling uses 215 and 216.
    if ((Original_scheduling == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[215])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[216])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[215])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[216])).Value = ((object)(Original_scheduling));
    }
    // Original_targetingCampaignId uses 217 and 218; for a Nullable the if-branch is the one with
    // a value, so 0 comes first here.
    if ((Original_targetingCampaignId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[217])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[218])).Value = ((object)(Original_targetingCampaignId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[217])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[218])).Value = global::System.DBNull.Value;
    }
    // Original_targetingAdGroupId uses 219 and 220.
    if ((Original_targetingAdGroupId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[219])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[220])).Value = ((object)(Original_targetingAdGroupId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[219])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[220])).Value = global::System.DBNull.Value;
    }
    // Original_targetingKeywordId uses 221 and 222.
    if ((Original_targetingKeywordId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[221])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[222])).Value = ((object)(Original_targetingKeywordId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[221])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[222])).Value = global::System.DBNull.Value;
    }
    // Original_targetingKeywordText uses 223 and 224.
    if ((Original_targetingKeywordText == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[223])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[224])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[223])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[224])).Value = ((object)(Original_targetingKeywordText));
    }
    // Original_matchType uses 225 and 226. The next two lines write Original_shape to 227 and
    // Original_status to 228 with no marker, since both are plain ints.
    if ((Original_matchType.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[225])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[226])).Value = ((object)(Original_matchType.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[225])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[226])).Value = global::System.DBNull.Value;
    }
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[227])).Value = ((object)(Original_shape));
    ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[228])).Value = ((object)(Original_status));
    // Original_dlDate picks the marker-and-value pattern up again at 229 and 230, right after the
    // single slots 227 and 228.
    if ((Original_dlDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[229])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[230])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[229])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[230])).Value = ((object)(Original_dlDate));
    }
    // Original_reflectedDate uses 231 and 232.
    if ((Original_reflectedDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[231])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[232])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[231])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[232])).Value = ((object)(Original_reflectedDate));
    }
    // Original_dlStartDate uses 233 and 234.
    if ((Original_dlStartDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[233])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[234])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[233])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[234])).Value = ((object)(Original_dlStartDate));
    }
    // Original_dlEndDate uses 235 and 236.
    if ((Original_dlEndDate == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[235])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[236])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[235])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[236])).Value = ((object)(Original_dlEndDate));
    }
    // Original_errorBit uses 237 and 238.
    if ((Original_errorBit.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[237])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[238])).Value = ((object)(Original_errorBit.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[237])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[238])).Value = global::System.DBNull.Value;
    }
    // Original_feedItemTrackId uses 239 and 240.
    if ((Original_feedItemTrackId.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[239])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[240])).Value = ((object)(Original_feedItemTrackId.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[239])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[240])).Value = global::System.DBNull.Value;
    }
    // Original_provinceCode uses 241 and 242.
    if ((Original_provinceCode == null)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[241])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[242])).Value = global::System.DBNull.Value;
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[241])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[242])).Value = ((object)(Original_provinceCode));
    }
    // Original_geoTargetingRestriction uses 243 and 244, the last index. Every branch above writes
    // the same indexes, so all 245 parameters, 0 to 244, are set on every path before the command
    // runs. Because they live on one shared command, calls on the same adapter instance must not
    // overlap.
    if ((Original_geoTargetingRestriction.HasValue == true)) {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[243])).Value = ((object)(0));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[244])).Value = ((object)(Original_geoTargetingRestriction.Value));
    }
    else {
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[243])).Value = ((object)(1));
        ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[244])).Value = global::System.DBNull.Value;
    }
    // The state is captured before anything changes it, and this snapshot alone decides later
    // whether to close the connection.
    global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
    // ConnectionState is a flags enum, so the test masks out the Open bit. A connection that is
    // already Open, even with extra bits such as Executing set, is left alone; one without the
    // Open bit, such as Closed, leads to Open().
    if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                != global::System.Data.ConnectionState.Open)) {
        // Opening happens before the try, so if Open throws, the finally below never runs and the
        // exception goes straight to the caller.
        this.Adapter.UpdateCommand.Connection.Open();
    }
    // Declared outside the try so the return after the finally can read it; C# definite assignment
    // holds because the only way to leave the try without assigning it is an exception.
    int returnValue;
    // The try covers only the execution, so that the connection cleanup below runs whether
    // ExecuteNonQuery succeeds or throws.
    try {
        // Runs the command once with all 245 parameters. For a data-changing statement
        // ExecuteNonQuery reports how many rows were affected; any provider exception propagates
        // after the finally block.
        returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
    }
    finally {
        // Closes only when the connection was Closed on entry. A connection the caller opened
        // stays open, so a caller can keep one connection open across several calls.
        if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
            // Runs on success and on failure alike, so a connection this method opened is not left
            // open when ExecuteNonQuery throws.
            this.Adapter.UpdateCommand.Connection.Close();
        }
    }
    // The affected-row count is returned unchanged. This method raises no error for 0 or for more
    // than 1, so callers decide what such counts mean.
    return returnValue;
}
}
}
