/*
 * Reads and writes the AdGroupCriterionEntitiesUndo table of a SQLite database through a typed
 * table adapter component. InitConnection builds a SQLiteConnection from an application setting.
 * InitCommandCollection builds a single SELECT on that connection, which Fill and GetData install
 * as the adapter's select command before loading rows into a typed AccountDbDataSet table. The
 * Update overloads hand rows back to the underlying data adapter, which picks the command for each
 * row by its row state. Delete writes 33 original column values into the adapter's delete command
 * by position and runs it directly, opening the shared connection only for the call when it was
 * closed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters {
    #pragma warning disable 1591

    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class AdGroupCriterionEntitiesUndoTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Creates a new SQLiteConnection and takes its connection string from the
        /// AccountDBConnectionString8 application setting. No connection is opened here; Delete
        /// opens it on demand, and the adapter manages it for Fill and Update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            _connection = new global::System.Data.SQLite.SQLiteConnection();
            _connection.ConnectionString = global::CampaignEditor.DBAccess.Properties.Settings.Default.AccountDBConnectionString8;
        }

        /// <summary>
        /// Builds the query list with exactly one entry, so index 0 is the only valid slot for Fill
        /// and GetData. The entry is a plain-text SELECT of all 33 columns with no WHERE or ORDER
        /// BY, so it returns every row in whatever order SQLite yields them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            _commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            _commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            // The command is bound through the Connection property rather than the _connection
            // field.
            _commandCollection[0].Connection = this.Connection;
            // Delete takes its original values in this same column order, saveId first and
            // reviewCustomParameters last. A column added or removed here needs the matching
            // change to Delete's arguments and parameter indices.
            _commandCollection[0].CommandText = "SELECT            saveId, id, accountId, campaignId, adGroupId, criterionId, criterionUse, text, matchtype, userStatus, approvalStatus, destinationUrl, biddingStrategyType, maxCpc, bidSource, \r\n                        disapprovalReasonCodes, dlDate, shape, status, reflectedDate, errorColumnInfo, errorBit, trackingUrl, customParameters, criterionTrackId, advancedUrl, advancedMobileUrl, \r\n                        advanced, reviewDestinationUrl, reviewAdvancedUrl, reviewAdvancedMobileUrl, reviewTrackingUrl, reviewCustomParameters\r\nFROM              AdGroupCriterionEntitiesUndo";
            _commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        /// <summary>
        /// Loads every row from the select into the caller's table and returns the count that
        /// DbDataAdapter.Fill reports for rows added or refreshed. With ClearBeforeFill false,
        /// existing rows are kept. Rows whose primary key matches an incoming row are refreshed
        /// rather than duplicated when the table defines a key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(AccountDbDataSet.AdGroupCriterionEntitiesUndoDataTable dataTable) {
            // The adapter has a single SelectCommand slot, so it is set to query 0 on every call
            // before filling.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // On an empty database table this returns 0 and leaves dataTable empty, or unchanged
            // if clearing was off.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns a new typed table holding every row. The table starts empty, so ClearBeforeFill
        /// has no effect here, and the row count from Fill is discarded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual AccountDbDataSet.AdGroupCriterionEntitiesUndoDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            AccountDbDataSet.AdGroupCriterionEntitiesUndoDataTable dataTable = new AccountDbDataSet.AdGroupCriterionEntitiesUndoDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// Pushes pending changes in dataTable to the database. DbDataAdapter.Update runs the
        /// insert, update or delete command for each Added, Modified or Deleted row, skips
        /// Unchanged rows, and returns how many rows it changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet.AdGroupCriterionEntitiesUndoDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// Processes only the table named AdGroupCriterionEntitiesUndo inside dataSet, leaving
        /// pending changes in the set's other tables for their own adapters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(AccountDbDataSet dataSet) {
            return Adapter.Update(dataSet, "AdGroupCriterionEntitiesUndo");
        }
        
        /// <summary>
        /// Wraps the single row in a one-element array, so it follows the same row-state rules as
        /// the array overload.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// Saves only the rows passed in. Other pending changes in the same table stay pending
        /// until a later Update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes by explicit original values rather than by a DataRow: each argument is written
        /// into the adapter's DeleteCommand by position, and the command runs at once. The method
        /// returns ExecuteNonQuery's affected-row count, so 0 means nothing was deleted. saveId is
        /// required. Each other column is sent as a flag/value pair, giving 65 parameters: index 0
        /// for saveId, then indices 2k-1 and 2k for the k-th remaining column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_saveId, System.Nullable<int> Original_id, System.Nullable<long> Original_accountId, System.Nullable<long> Original_campaignId, System.Nullable<long> Original_adGroupId, System.Nullable<long> Original_criterionId, System.Nullable<int> Original_criterionUse, string Original_text, System.Nullable<int> Original_matchtype, System.Nullable<int> Original_userStatus, System.Nullable<int> Original_approvalStatus, string Original_destinationUrl, System.Nullable<int> Original_biddingStrategyType, System.Nullable<long> Original_maxCpc, System.Nullable<int> Original_bidSource, string Original_disapprovalReasonCodes, string Original_dlDate, System.Nullable<int> Original_shape, System.Nullable<int> Original_status, string Original_reflectedDate, System.Nullable<int> Original_errorColumnInfo, System.Nullable<int> Original_errorBit, string Original_trackingUrl, string Original_customParameters, System.Nullable<long> Original_criterionTrackId, string Original_advancedUrl, string Original_advancedMobileUrl, System.Nullable<int> Original_advanced, string Original_reviewDestinationUrl, string Original_reviewAdvancedUrl, string Original_reviewAdvancedMobileUrl, string Original_reviewTrackingUrl, string Original_reviewCustomParameters) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
            // This is the pattern for each nullable argument. A present value sets the flag
            // parameter to 0 and the value parameter to that value. A missing value sets the flag
            // to 1 and the value to DBNull. For example, Original_id = 7 gives [1] = 0 and [2] =
            // 7, while Original_id = null gives [1] = 1 and [2] = DBNull.
            if ((Original_id.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((int)(Original_id.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // accountId, like campaignId, adGroupId and criterionId, is written as a long, so ids
            // beyond the int range pass through unchanged.
            if ((Original_accountId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((long)(Original_accountId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // campaignId is the third column after saveId, so by the 2k-1/2k rule it takes pair
            // [5]/[6].
            if ((Original_campaignId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((long)(Original_campaignId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // Parameters are addressed only by index, never by name. The pairs must therefore stay
            // in SELECT column order, or a value lands in another column's slot.
            if ((Original_adGroupId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((long)(Original_adGroupId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            // criterionId is the fifth column after saveId, so k = 5 gives flag [9] and value
            // [10].
            if ((Original_criterionId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((long)(Original_criterionId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // criterionUse and the other code-like columns that follow (matchtype, statuses,
            // bidSource, shape, error fields, advanced) are cast to int rather than long.
            if ((Original_criterionUse.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((int)(Original_criterionUse.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // Strings are tested against null instead of HasValue, so the two branches appear in
            // reverse order. The pair layout is the same: flag 1 with DBNull for null, flag 0 with
            // the text otherwise.
            if ((Original_text == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_text));
            }
            // matchtype is the eighth column after saveId: 2×8-1 = 15 and 2×8 = 16.
            if ((Original_matchtype.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((int)(Original_matchtype.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // userStatus and approvalStatus below fill pairs [17]/[18] and [19]/[20].
            if ((Original_userStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((int)(Original_userStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((Original_approvalStatus.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((int)(Original_approvalStatus.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // A null string from the caller and a column that is NULL in the row are both sent the
            // same way here, as flag 1 with DBNull.
            if ((Original_destinationUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((string)(Original_destinationUrl));
            }
            if ((Original_biddingStrategyType.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((int)(Original_biddingStrategyType.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // maxCpc is passed as a long exactly as given, with no unit conversion in this method.
            if ((Original_maxCpc.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((long)(Original_maxCpc.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((Original_bidSource.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((int)(Original_bidSource.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            // disapprovalReasonCodes is sent as one string; this method neither splits nor checks
            // it.
            if ((Original_disapprovalReasonCodes == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((string)(Original_disapprovalReasonCodes));
            }
            // dlDate, like reflectedDate at [37]/[38], is passed as text rather than as a
            // DateTime, so its format is whatever the caller supplies.
            if ((Original_dlDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((string)(Original_dlDate));
            }
            if ((Original_shape.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((int)(Original_shape.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            // status is the 18th column after saveId, taking [35]/[36], one pair before
            // reflectedDate.
            if ((Original_status.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((int)(Original_status.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((Original_reflectedDate == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((string)(Original_reflectedDate));
            }
            // errorColumnInfo is the 20th column after saveId, so its pair is [39]/[40].
            if ((Original_errorColumnInfo.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((int)(Original_errorColumnInfo.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((Original_errorBit.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((int)(Original_errorBit.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            // trackingUrl and customParameters fill the string pairs [43]/[44] and [45]/[46].
            if ((Original_trackingUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((string)(Original_trackingUrl));
            }
            if ((Original_customParameters == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((string)(Original_customParameters));
            }
            // criterionTrackId is the 24th column and is written as a long at [47]/[48].
            if ((Original_criterionTrackId.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((long)(Original_criterionTrackId.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            // advancedUrl and advancedMobileUrl take [49]/[50] and [51]/[52], ahead of the int
            // column advanced.
            if ((Original_advancedUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((string)(Original_advancedUrl));
            }
            if ((Original_advancedMobileUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((string)(Original_advancedMobileUrl));
            }
            // advanced is the 27th column after saveId, giving [53]/[54].
            if ((Original_advanced.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((int)(Original_advanced.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            // The five review* string columns occupy the last five pairs, [55] through [64], in
            // the same order as the SELECT.
            if ((Original_reviewDestinationUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((string)(Original_reviewDestinationUrl));
            }
            if ((Original_reviewAdvancedUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((string)(Original_reviewAdvancedUrl));
            }
            if ((Original_reviewAdvancedMobileUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((string)(Original_reviewAdvancedMobileUrl));
            }
            if ((Original_reviewTrackingUrl == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((string)(Original_reviewTrackingUrl));
            }
            // reviewCustomParameters is the 32nd and last column, ending at index 64.
            // DeleteCommand must therefore hold at least 65 parameters, or this indexing fails.
            if ((Original_reviewCustomParameters == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((string)(Original_reviewCustomParameters));
            }
            // The state is captured before any opening, so the finally block can tell whether this
            // call is the one that opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Tests the Open bit with a mask. Any state that lacks the bit leads to Open() being
            // called.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery runs the delete once with all 65 parameter values set above.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // Only a connection that was Closed on entry is closed again. A caller that opened
                // it beforehand, for example to run several commands on one connection, keeps it
                // open after this returns or throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
#pragma warning restore 1591
}
