/*
 * Deletes one stored feed-item ad-customizer row by loading the row's original column values into
 * the positional parameters of the adapter's DeleteCommand and then running that command. The one
 * method, Delete, takes 84 original values and spreads them over 162 command parameters. The six
 * required columns get one slot each, and each of the 78 nullable columns gets a pair: a null flag
 * followed by a value slot. Parameters are reached only by index, so the argument order and the
 * command's parameter collection must line up exactly. After the slots are filled, the method
 * opens the command's connection if needed, executes the command, and closes the connection again
 * if it found it closed.
 */
using Dapper;
using Serilog;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class FeedItemAdCustomizerTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Returns what ExecuteNonQuery reports for DeleteCommand, which is the number of affected
        /// rows, so 0 means nothing was affected. Every argument is an original value of one
        /// column; no new values are passed. DataObjectMethodAttribute with Delete and true marks
        /// this as the default delete method that data-source designers offer, and
        /// DebuggerNonUserCode lets the debugger step over the body. Slots run from index 0 to 161,
        /// so the DeleteCommand must hold at least 162 parameters, or the first missing index fails
        /// before anything runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_id, long Original_accountId, long Original_feedFolderId, long Original_feedItemId, global::System.Nullable<int> Original_approvalStatus, string Original_disapprovalReasonCodes, global::System.Nullable<long> Original_feedAttributeId1, string Original_feedAttributeValue1, string Original_feedAttributeValue1Default, global::System.Nullable<long> Original_feedAttributeId2, string Original_feedAttributeValue2, string Original_feedAttributeValue2Default, global::System.Nullable<long> Original_feedAttributeId3, string Original_feedAttributeValue3, string Original_feedAttributeValue3Default, global::System.Nullable<long> Original_feedAttributeId4, string Original_feedAttributeValue4, string Original_feedAttributeValue4Default, global::System.Nullable<long> Original_feedAttributeId5, string Original_feedAttributeValue5, string Original_feedAttributeValue5Default, global::System.Nullable<long> Original_feedAttributeId6, string Original_feedAttributeValue6, string Original_feedAttributeValue6Default, global::System.Nullable<long> Original_feedAttributeId7, string Original_feedAttributeValue7, string Original_feedAttributeValue7Default, global::System.Nullable<long> Original_feedAttributeId8, string Original_feedAttributeValue8, string Original_feedAttributeValue8Default, global::System.Nullable<long> Original_feedAttributeId9, string Original_feedAttributeValue9, string Original_feedAttributeValue9Default, global::System.Nullable<long> Original_feedAttributeId10, string Original_feedAttributeValue10, string Original_feedAttributeValue10Default, global::System.Nullable<long> Original_feedAttributeId11, string Original_feedAttributeValue11, string Original_feedAttributeValue11Default, global::System.Nullable<long> Original_feedAttributeId12, string Original_feedAttributeValue12, string Original_feedAttributeValue12Default, global::System.Nullable<long> Original_feedAttributeId13, string Original_feedAttributeValue13, string Original_feedAttributeValue13Default, global::System.Nullable<long> Original_feedAttributeId14, string Original_feedAttributeValue14, string Original_feedAttributeValue14Default, global::System.Nullable<long> Original_feedAttributeId15, string Original_feedAttributeValue15, string Original_feedAttributeValue15Default, global::System.Nullable<long> Original_feedAttributeId16, string Original_feedAttributeValue16, string Original_feedAttributeValue16Default, global::System.Nullable<long> Original_feedAttributeId17, string Original_feedAttributeValue17, string Original_feedAttributeValue17Default, global::System.Nullable<long> Original_feedAttributeId18, string Original_feedAttributeValue18, string Original_feedAttributeValue18Default, global::System.Nullable<long> Original_feedAttributeId19, string Original_feedAttributeValue19, string Original_feedAttributeValue19Default, global::System.Nullable<long> Original_feedAttributeId20, string Original_feedAttributeValue20, string Original_feedAttributeValue20Default, string Original_startDate, string Original_endDate, string Original_scheduling, global::System.Nullable<long> Original_targetingCampaignId, global::System.Nullable<long> Original_targetingAdGroupId, global::System.Nullable<long> Original_targetingKeywordId, string Original_targetingKeywordText, global::System.Nullable<int> Original_matchType, int Original_shape, int Original_status, string Original_dlDate, string Original_reflectedDate, string Original_dlStartDate, string Original_dlEndDate, global::System.Nullable<int> Original_errorBit, global::System.Nullable<long> Original_feedItemTrackId, string Original_provinceCode, global::System.Nullable<int> Original_geoTargetingRestriction) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((object)(Original_id));
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(Original_accountId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(Original_feedFolderId));
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(Original_feedItemId));
            // The first nullable column, approvalStatus, uses slots 4 and 5, right after the four
            // required ids in slots 0 to 3. The rule for every pair below: the even slot holds a
            // flag, 0 when a value exists and 1 when it does not, and the odd slot holds the value
            // or DBNull.Value. For example, approvalStatus = 3 gives slot 4 = 0 and slot 5 = 3,
            // while a null approvalStatus gives slot 4 = 1 and slot 5 = DBNull. Both slots are
            // written in each branch, so no value left over from an earlier call stays in the
            // reused collection.
            if ((Original_approvalStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(Original_approvalStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // String columns are tested with == null instead of HasValue, so the branch order is
            // flipped: the null case comes first and sets the flag to 1. An empty string is not
            // null. So "" goes to the else branch, which sends flag 0 and "" as the value instead
            // of treating it as a missing value. disapprovalReasonCodes fills slots 6 and 7.
            if ((Original_disapprovalReasonCodes == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(Original_disapprovalReasonCodes));
            }
            // Twenty attribute groups start here, each taking six slots: an id pair, a value pair
            // and a default pair. Group k starts at 8 + 6(k−1). Group 1 therefore starts at 8, so
            // its id flag is slot 8 and its boxed long id is slot 9. Only .Value is boxed, and
            // only when HasValue is true, so reading .Value in the else branch would throw.
            if ((Original_feedAttributeId1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(Original_feedAttributeId1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            // The value of group k sits at 10 + 6(k−1), which is slots 10 and 11 for k = 1. As for
            // every string here, null is the only input that sets the flag to 1.
            if ((Original_feedAttributeValue1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(Original_feedAttributeValue1));
            }
            // The default of group k sits at 12 + 6(k−1), so for k = 1 it ends the six-slot block
            // at 13. The next group must begin at 14. Adding or removing a slot anywhere before
            // this point would shift every later index.
            if ((Original_feedAttributeValue1Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(Original_feedAttributeValue1Default));
            }
            // Group 2 begins at 8 + 6 × 1 = 14, so its id flag is slot 14 and its id value is slot
            // 15. A null id2 sends 1 and DBNull, while id2 = 500 sends 0 and the boxed long 500.
            if ((Original_feedAttributeId2.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(Original_feedAttributeId2.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            // The value of group 2 lands at 10 + 6 = 16 and 17. A null value becomes flag 1 with
            // DBNull. Any other string, including whitespace, is passed through as it is.
            if ((Original_feedAttributeValue2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(Original_feedAttributeValue2));
            }
            // The default of group 2 fills slots 18 and 19, which ends the group at 8 + 6 × 2 − 1
            // = 19.
            if ((Original_feedAttributeValue2Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(Original_feedAttributeValue2Default));
            }
            // Group 3 starts at 8 + 6 × 2 = 20. Each argument is tested on its own, so a null id
            // in a group has no effect on what is sent for that group's value or default.
            if ((Original_feedAttributeId3.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(Original_feedAttributeId3.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            // The value of group 3 sits at 10 + 6 × 2 = 22, with its data in 23.
            if ((Original_feedAttributeValue3 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(Original_feedAttributeValue3));
            }
            // The default of group 3 sits at 12 + 6 × 2 = 24 and 25. DBNull.Value, not a C# null,
            // marks the missing value, because ADO.NET parameters use DBNull to stand for SQL
            // NULL.
            if ((Original_feedAttributeValue3Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(Original_feedAttributeValue3Default));
            }
            // Group 4 starts at 8 + 6 × 3 = 26. The flags are boxed ints 0 and 1, while the id is
            // boxed as a long, so the two slots of a pair carry different runtime types.
            if ((Original_feedAttributeId4.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(Original_feedAttributeId4.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            // The value of group 4 sits at 10 + 18 = 28 and 29.
            if ((Original_feedAttributeValue4 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(Original_feedAttributeValue4));
            }
            // The default of group 4 sits at 12 + 18 = 30 and 31, ending the group at 8 + 6 × 4 −
            // 1 = 31.
            if ((Original_feedAttributeValue4Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(Original_feedAttributeValue4Default));
            }
            // Group 5 starts at 8 + 6 × 4 = 32. Swapping two arguments of the same type, such as
            // two id values, would go unnoticed by the compiler and simply put each value into the
            // other's slot.
            if ((Original_feedAttributeId5.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(Original_feedAttributeId5.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = global::System.DBNull.Value;
            }
            // The value of group 5 sits at 10 + 24 = 34 and 35.
            if ((Original_feedAttributeValue5 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(Original_feedAttributeValue5));
            }
            // The default of group 5 sits at 12 + 24 = 36 and 37.
            if ((Original_feedAttributeValue5Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(Original_feedAttributeValue5Default));
            }
            // Group 6 starts at 8 + 6 × 5 = 38. A null id6 sets slot 38 to 1 and slot 39 to
            // DBNull, and an id6 of 0 still counts as present and sends 0 and 0.
            if ((Original_feedAttributeId6.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(Original_feedAttributeId6.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = global::System.DBNull.Value;
            }
            // The value of group 6 sits at 10 + 30 = 40 and 41.
            if ((Original_feedAttributeValue6 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(Original_feedAttributeValue6));
            }
            // The default of group 6 sits at 12 + 30 = 42 and 43.
            if ((Original_feedAttributeValue6Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(Original_feedAttributeValue6Default));
            }
            // Group 7 starts at 8 + 6 × 6 = 44. The pattern repeats without change through group
            // 20, so each block can be checked against the formula alone.
            if ((Original_feedAttributeId7.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(Original_feedAttributeId7.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = global::System.DBNull.Value;
            }
            // The value of group 7 sits at 10 + 36 = 46 and 47.
            if ((Original_feedAttributeValue7 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(Original_feedAttributeValue7));
            }
            // The default of group 7 sits at 12 + 36 = 48 and 49, so group 7 ends at 49.
            if ((Original_feedAttributeValue7Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(Original_feedAttributeValue7Default));
            }
            // Group 8 starts at 8 + 6 × 7 = 50, and its id value is slot 51.
            if ((Original_feedAttributeId8.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(Original_feedAttributeId8.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = global::System.DBNull.Value;
            }
            // The value of group 8 sits at 10 + 42 = 52 and 53. An empty string here sends flag 0,
            // the same as any other non-null text.
            if ((Original_feedAttributeValue8 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(Original_feedAttributeValue8));
            }
            // The default of group 8 sits at 12 + 42 = 54 and 55.
            if ((Original_feedAttributeValue8Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(Original_feedAttributeValue8Default));
            }
            // Group 9 starts at 8 + 6 × 8 = 56.
            if ((Original_feedAttributeId9.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(Original_feedAttributeId9.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = global::System.DBNull.Value;
            }
            // The value of group 9 sits at 10 + 48 = 58 and 59.
            if ((Original_feedAttributeValue9 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(Original_feedAttributeValue9));
            }
            // The default of group 9 sits at 12 + 48 = 60 and 61.
            if ((Original_feedAttributeValue9Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(Original_feedAttributeValue9Default));
            }
            // Group 10 starts at 8 + 6 × 9 = 62, which is halfway through the 120 attribute slots
            // that run from 8 to 127.
            if ((Original_feedAttributeId10.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(Original_feedAttributeId10.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = global::System.DBNull.Value;
            }
            // The value of group 10 sits at 10 + 54 = 64 and 65.
            if ((Original_feedAttributeValue10 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(Original_feedAttributeValue10));
            }
            // The default of group 10 sits at 12 + 54 = 66 and 67.
            if ((Original_feedAttributeValue10Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(Original_feedAttributeValue10Default));
            }
            // Group 11 starts at 8 + 6 × 10 = 68. Its id is a nullable long, so a present id is
            // sent as a boxed long, never as an int.
            if ((Original_feedAttributeId11.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(Original_feedAttributeId11.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = global::System.DBNull.Value;
            }
            // The value of group 11 sits at 10 + 60 = 70 and 71.
            if ((Original_feedAttributeValue11 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(Original_feedAttributeValue11));
            }
            // The default of group 11 sits at 12 + 60 = 72 and 73.
            if ((Original_feedAttributeValue11Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(Original_feedAttributeValue11Default));
            }
            // Group 12 starts at 8 + 6 × 11 = 74.
            if ((Original_feedAttributeId12.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(Original_feedAttributeId12.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = global::System.DBNull.Value;
            }
            // The value of group 12 sits at 10 + 66 = 76 and 77.
            if ((Original_feedAttributeValue12 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(Original_feedAttributeValue12));
            }
            // The default of group 12 sits at 12 + 66 = 78 and 79.
            if ((Original_feedAttributeValue12Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(Original_feedAttributeValue12Default));
            }
            // Group 13 starts at 8 + 6 × 12 = 80.
            if ((Original_feedAttributeId13.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((object)(Original_feedAttributeId13.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = global::System.DBNull.Value;
            }
            // The value of group 13 sits at 10 + 72 = 82 and 83.
            if ((Original_feedAttributeValue13 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((object)(Original_feedAttributeValue13));
            }
            // The default of group 13 sits at 12 + 72 = 84 and 85.
            if ((Original_feedAttributeValue13Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((object)(Original_feedAttributeValue13Default));
            }
            // Group 14 starts at 8 + 6 × 13 = 86.
            if ((Original_feedAttributeId14.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((object)(Original_feedAttributeId14.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = global::System.DBNull.Value;
            }
            // The value of group 14 sits at 10 + 78 = 88 and 89.
            if ((Original_feedAttributeValue14 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((object)(Original_feedAttributeValue14));
            }
            // The default of group 14 sits at 12 + 78 = 90 and 91.
            if ((Original_feedAttributeValue14Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((object)(Original_feedAttributeValue14Default));
            }
            // Group 15 starts at 8 + 6 × 14 = 92.
            if ((Original_feedAttributeId15.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((object)(Original_feedAttributeId15.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = global::System.DBNull.Value;
            }
            // The value of group 15 sits at 10 + 84 = 94 and 95.
            if ((Original_feedAttributeValue15 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((object)(Original_feedAttributeValue15));
            }
            // The default of group 15 sits at 12 + 84 = 96 and 97.
            if ((Original_feedAttributeValue15Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((object)(Original_feedAttributeValue15Default));
            }
            // Group 16 starts at 8 + 6 × 15 = 98, and its id value takes slot 99.
            if ((Original_feedAttributeId16.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = ((object)(Original_feedAttributeId16.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[99])).Value = global::System.DBNull.Value;
            }
            // The value of group 16 crosses into three-digit indices at 10 + 90 = 100 and 101.
            if ((Original_feedAttributeValue16 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[101])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[100])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[101])).Value = ((object)(Original_feedAttributeValue16));
            }
            // The default of group 16 sits at 12 + 90 = 102 and 103.
            if ((Original_feedAttributeValue16Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[102])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[103])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[102])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[103])).Value = ((object)(Original_feedAttributeValue16Default));
            }
            // Group 17 starts at 8 + 6 × 16 = 104.
            if ((Original_feedAttributeId17.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[104])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[105])).Value = ((object)(Original_feedAttributeId17.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[104])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[105])).Value = global::System.DBNull.Value;
            }
            // The value of group 17 sits at 10 + 96 = 106 and 107.
            if ((Original_feedAttributeValue17 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[106])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[107])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[106])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[107])).Value = ((object)(Original_feedAttributeValue17));
            }
            // The default of group 17 sits at 12 + 96 = 108 and 109.
            if ((Original_feedAttributeValue17Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[108])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[109])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[108])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[109])).Value = ((object)(Original_feedAttributeValue17Default));
            }
            // Group 18 starts at 8 + 6 × 17 = 110.
            if ((Original_feedAttributeId18.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[110])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[111])).Value = ((object)(Original_feedAttributeId18.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[110])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[111])).Value = global::System.DBNull.Value;
            }
            // The value of group 18 sits at 10 + 102 = 112 and 113.
            if ((Original_feedAttributeValue18 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[112])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[113])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[112])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[113])).Value = ((object)(Original_feedAttributeValue18));
            }
            // The default of group 18 sits at 12 + 102 = 114 and 115.
            if ((Original_feedAttributeValue18Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[114])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[115])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[114])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[115])).Value = ((object)(Original_feedAttributeValue18Default));
            }
            // Group 19 starts at 8 + 6 × 18 = 116.
            if ((Original_feedAttributeId19.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[116])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[117])).Value = ((object)(Original_feedAttributeId19.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[116])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[117])).Value = global::System.DBNull.Value;
            }
            // The value of group 19 sits at 10 + 108 = 118 and 119.
            if ((Original_feedAttributeValue19 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[118])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[119])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[118])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[119])).Value = ((object)(Original_feedAttributeValue19));
            }
            // The default of group 19 sits at 12 + 108 = 120 and 121.
            if ((Original_feedAttributeValue19Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[120])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[121])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[120])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[121])).Value = ((object)(Original_feedAttributeValue19Default));
            }
            // Group 20, the last, starts at 8 + 6 × 19 = 122.
            if ((Original_feedAttributeId20.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[122])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[123])).Value = ((object)(Original_feedAttributeId20.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[122])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[123])).Value = global::System.DBNull.Value;
            }
            // The value of group 20 sits at 10 + 114 = 124 and 125.
            if ((Original_feedAttributeValue20 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[124])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[125])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[124])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[125])).Value = ((object)(Original_feedAttributeValue20));
            }
            // The default of group 20 takes slots 126 and 127, ending the attribute range at 8 + 6
            // × 20 − 1 = 127. The next pair must therefore begin at 128.
            if ((Original_feedAttributeValue20Default == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[126])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[127])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[126])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[127])).Value = ((object)(Original_feedAttributeValue20Default));
            }
            // Three nullable date and schedule strings follow the attribute groups as ordinary
            // pairs: startDate at 128/129, endDate at 130/131 and scheduling at 132/133. They are
            // sent as the text supplied, with no parsing or formatting in this method.
            if ((Original_startDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[128])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[129])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[128])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[129])).Value = ((object)(Original_startDate));
            }
            // endDate is checked on its own. A null endDate with a present startDate sends flag 1
            // here and flag 0 in slot 128.
            if ((Original_endDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[130])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[131])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[130])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[131])).Value = ((object)(Original_endDate));
            }
            // scheduling is passed as a string like the dates, so whatever text the caller holds,
            // empty text included, goes into slot 133 unchanged.
            if ((Original_scheduling == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[132])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[133])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[132])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[133])).Value = ((object)(Original_scheduling));
            }
            // The three targeting ids are nullable longs with pairs at 134/135, 136/137 and
            // 138/139. A present id sends flag 0 and the boxed long.
            if ((Original_targetingCampaignId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[134])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[135])).Value = ((object)(Original_targetingCampaignId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[134])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[135])).Value = global::System.DBNull.Value;
            }
            // targetingAdGroupId fills 136 and 137, independent of whether targetingCampaignId was
            // present.
            if ((Original_targetingAdGroupId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[136])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[137])).Value = ((object)(Original_targetingAdGroupId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[136])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[137])).Value = global::System.DBNull.Value;
            }
            // targetingKeywordId fills 138 and 139.
            if ((Original_targetingKeywordId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[138])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[139])).Value = ((object)(Original_targetingKeywordId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[138])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[139])).Value = global::System.DBNull.Value;
            }
            // targetingKeywordText is the only string in the targeting run, so its test is on null
            // and its null branch comes first. It fills 140 and 141.
            if ((Original_targetingKeywordText == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[140])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[141])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[140])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[141])).Value = ((object)(Original_targetingKeywordText));
            }
            // matchType, a nullable int, fills 142 and 143. The shape and status that follow are
            // plain ints with no null case, so each takes one slot, 144 and 145, with no flag.
            // That is why the next pair starts at 146 and not at 148.
            if ((Original_matchType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[142])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[143])).Value = ((object)(Original_matchType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[142])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[143])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[144])).Value = ((object)(Original_shape));
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[145])).Value = ((object)(Original_status));
            // dlDate opens a run of four nullable date strings in pairs from 146 to 153. Like the
            // other dates, each is sent as the caller's text.
            if ((Original_dlDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[146])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[147])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[146])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[147])).Value = ((object)(Original_dlDate));
            }
            // reflectedDate fills 148 and 149.
            if ((Original_reflectedDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[148])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[149])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[148])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[149])).Value = ((object)(Original_reflectedDate));
            }
            // dlStartDate fills 150 and 151.
            if ((Original_dlStartDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[150])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[151])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[150])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[151])).Value = ((object)(Original_dlStartDate));
            }
            // dlEndDate fills 152 and 153.
            if ((Original_dlEndDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[152])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[153])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[152])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[153])).Value = ((object)(Original_dlEndDate));
            }
            // errorBit is a nullable int, not a bool, so any int value is passed through. For
            // example, errorBit = 2 sends flag 0 and 2 into slots 154 and 155.
            if ((Original_errorBit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[154])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[155])).Value = ((object)(Original_errorBit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[154])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[155])).Value = global::System.DBNull.Value;
            }
            // feedItemTrackId, a nullable long, fills 156 and 157.
            if ((Original_feedItemTrackId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[156])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[157])).Value = ((object)(Original_feedItemTrackId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[156])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[157])).Value = global::System.DBNull.Value;
            }
            // provinceCode, a string, fills 158 and 159. Null is the only input that gives flag 1.
            if ((Original_provinceCode == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[158])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[159])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[158])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[159])).Value = ((object)(Original_provinceCode));
            }
            // geoTargetingRestriction is the last pair, at 160 and 161, so the highest index the
            // command must have is 161, for 162 parameters in all.
            if ((Original_geoTargetingRestriction.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[160])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[161])).Value = ((object)(Original_geoTargetingRestriction.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[160])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[161])).Value = global::System.DBNull.Value;
            }
            // The state is read before any Open call, so the finally block can tell whether this
            // method opened the connection or the caller had it open already.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit instead of
            // comparing for equality. The connection is opened only when that bit is clear.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, control leaves before the try, so the finally block never runs
                // and nothing attempts a Close.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            // The finally block runs whether ExecuteNonQuery returns or throws. An exception still
            // reaches the caller, but a connection opened here is closed first.
            try {
                // ExecuteNonQuery runs the delete with all 162 slots as filled above and yields
                // the affected-row count, for example 1 when one row went and 0 when none did.
                int returnValue = ((int)(this.Adapter.DeleteCommand.ExecuteNonQuery()));
                // The count is returned from inside the try, and the finally block runs before the
                // caller receives it.
                return returnValue;
            }
            finally {
                // The connection is closed only if it was Closed on entry. A caller that opened
                // the connection itself, for instance to make several calls in a row, finds it
                // still open afterwards.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    // This returns the connection to the closed state it was in before the call,
                    // so the opening at 655 and this close always happen as a pair.
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
}
