/*
 * Writes one row through the adapter's insert command by copying nullable arguments into the
 * command's positional parameters and then running it once. The single Insert method copies each
 * of its 39 arguments into InsertCommand.Parameters by index. A missing value, meaning a null
 * string or an empty nullable, becomes DBNull.Value so the column receives a database NULL. It
 * then makes sure the command's connection is open, executes the command, and closes the
 * connection again only if it found it closed, so a caller that opened the connection itself keeps
 * it open across several calls. The command object and its parameter values are shared state
 * reached through Adapter and persist between calls.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using CampaignEditor.DBAccess;

	public partial class AdGroupAdEntitiesRedoTableAdapter : global::System.ComponentModel.Component
	{
        /// <summary>
        /// Returns the count ExecuteNonQuery reports for the insert, and the DataObjectMethod
        /// attribute marks it as the default insert method for data-bound designers. Arguments are
        /// bound strictly by position: the nth argument goes to Parameters[n-1], so the argument
        /// list must stay in the same order as the parameters defined on InsertCommand. Adding or
        /// reordering a column without updating both shifts every later value into the wrong
        /// column. For example, Insert(5, null, 7L, ...) sets Parameters[0] to 5, Parameters[1] to
        /// DBNull.Value and Parameters[2] to 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int? id, long? accountId, long? campaignId, long? adGroupId, long? adId, long? adTrackId, string adName, int? userStatus, int? approvalStatus, int? type, string url, string displayUrl, string headline, string description1, string description2, int? markupLanguages, int? mobileCarriers, int? devicePreference, string disapprovalReasonCodes, string dlDate, int? shape, int? status, string reflectedDate, int? appStore, string appId, int? errorColumnInfo, int? errorBit, string trackingUrl, string customParameters, string advancedUrl, string advancedMobileUrl, 
                int? advanced, string headline1, string headline2, string description, string path1, string path2, int? trademarkStatus, string invalidedTrademarks) {
            // Nullable value-type arguments are tested with HasValue: a null int? becomes
            // DBNull.Value, and any present value, including 0, is passed through unchanged.
            if ((id.HasValue == true)) {
                // The cast only unwraps the nullable, so the parameter receives a boxed int.
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(id.Value));
            }
            else {
                // DBNull.Value is the value ADO.NET uses to represent a database NULL in a
                // parameter.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Indexes 1 to 5 take long values, unlike the int at index 0, so the boxed type
            // differs between these parameters.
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
            if ((adId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((long)(adId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((adTrackId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((long)(adTrackId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // Strings are tested against null instead of HasValue. Only null maps to DBNull.Value,
            // and any non-null string is passed as text rather than NULL.
            if ((adName == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(adName));
            }
            // Indexes 7 to 9 are int? and pass through as given; this method does not check them
            // against any set of allowed codes.
            if ((userStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(userStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((approvalStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((int)(approvalStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((type.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(type.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // Indexes 10 to 14 are all strings and follow the same null-to-DBNull rule.
            if ((url == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(url));
            }
            if ((displayUrl == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(displayUrl));
            }
            if ((headline == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(headline));
            }
            if ((description1 == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(description1));
            }
            if ((description2 == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(description2));
            }
            // Indexes 15 to 17 return to the int? handling.
            if ((markupLanguages.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(markupLanguages.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((mobileCarriers.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(mobileCarriers.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((devicePreference.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(devicePreference.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((disapprovalReasonCodes == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(disapprovalReasonCodes));
            }
            // Date-like values, dlDate here and reflectedDate at index 22, arrive as strings and
            // are passed through with no parsing or format check, so the command receives whatever
            // text the caller supplies.
            if ((dlDate == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(shape.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((int)(status.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(reflectedDate));
            }
            if ((appStore.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(appStore.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((appId == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(appId));
            }
            // errorColumnInfo and errorBit are plain ints here; this method applies no masking or
            // range check to them.
            if ((errorColumnInfo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((int)(errorColumnInfo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((errorBit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(errorBit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((trackingUrl == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(trackingUrl));
            }
            if ((customParameters == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(customParameters));
            }
            if ((advancedUrl == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(advancedUrl));
            }
            if ((advancedMobileUrl == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(advancedMobileUrl));
            }
            // advanced at index 31 is the only int between the string runs at indexes 27 to 30 and
            // 32 to 36.
            if ((advanced.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(advanced.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((headline1 == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(headline1));
            }
            if ((headline2 == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(headline2));
            }
            if ((description == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(description));
            }
            if ((path1 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(path1));
            }
            if ((path2 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(path2));
            }
            if ((trademarkStatus.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(trademarkStatus.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // Index 38 is the last one assigned, so every index from 0 to 38 has been set on this
            // call and no value left from an earlier call can carry into this insert.
            if ((invalidedTrademarks == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(invalidedTrademarks));
            }
            // The state is captured before any Open call so that the finally block can tell
            // whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is masked out instead of compared
            // for equality; a state that includes Open alongside another flag counts as already
            // open.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open)
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves the method before the try block, so no
                // command runs and nothing needs closing.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery gives the affected-row count. If execution throws, the exception
                // propagates after the finally block has run and no count is returned.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again, which restores the
                // caller's state. A connection the caller had already opened, for example to run
                // several inserts in a row, is left open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count comes straight from the provider, and this method does not check it.
            return returnValue;
        }
        }
}
