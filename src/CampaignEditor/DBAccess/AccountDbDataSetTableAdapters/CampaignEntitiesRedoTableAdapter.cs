/*
 * Deletes one row through the adapter's DeleteCommand. The row is matched on the saved row's key
 * and on the original value of every other column. Delete fills the command's parameters by
 * position: index 0 takes saveId. Each later column takes two slots, a null marker and then the
 * value, in the same order as the method's arguments. With the parameters set, it makes sure the
 * command's connection is open, runs the command, and closes the connection only if it found it
 * closed. The number of rows the database reports as deleted is returned unchanged. A caller must
 * pass the original values exactly as loaded, since each one feeds a parameter.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    public partial class CampaignEntitiesRedoTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Makes the debugger step over this method under Just My Code. Marks it as the default
        /// Delete method for data-source designers such as ObjectDataSource. Takes 50 arguments:
        /// saveId plus 49 nullable columns, filling parameter slots 0 through 98. The argument
        /// order must match the DeleteCommand's parameter order exactly, because every assignment
        /// below goes by index and not by parameter name. Swapping two arguments of the same type
        /// compiles but matches on the wrong columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long Original_saveId, int? Original_id, long? Original_accountId, long? Original_campaignId, string Original_campaignName, int? Original_userStatus, string Original_startDate, string Original_endDate, int? Original_period, long? Original_amount, int? Original_deliveryMethod, int? Original_biddingStrategyType, int? Original_bidCeiling, int? Original_adServingOptimizationStatus, int? Original_settings, int? Original_positiveGeoTargetType, int? Original_negativeGeoTargetType, int? Original_optInBool, string Original_dlDate, int? Original_shape, int? Original_status, string Original_reflectedDate, string Original_dlStartDate, int? Original_servingStatus, string Original_dlEndDate, int? Original_errorColumnInfo, string Original_platformTargetId, decimal? Original_bidMultiplier, string Original_networkTargetId, int? Original_networkCoverageType, int? Original_errorBit, int? Original_campaignType, int? Original_appStore, string Original_appId, string Original_customParameters, string Original_trackingUrl, long? Original_biddingStrategyId, long? Original_campaignTrackId, int? Original_urlApprovalStatus, string Original_disapprovalReasonCodes, int? Original_dlBiddingStrategyType, string Original_reviewTrackingUrl, string Original_reviewCustomParameters, int? Original_tabletBidMultiplier, int? Original_desktopBidMultiplier, int? Original_targetAll, string Original_pageFeedIds, int? Original_standardBidCeiling, int? Original_targetCpa, int? Original_targetRoas)
        {
            ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(Original_saveId));
            // Column k after saveId uses slots 2k-1 (marker) and 2k (value), so id, the first,
            // fills 1 and 2. The marker is 0 when a value is present and 1 when it is null, so the
            // command can match a NULL column, which a plain equality test never matches.
            if ((Original_id.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((int)(Original_id.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            // accountId fills slots 3 and 4. The long is boxed as a long, so a provider sees a
            // 64-bit value. A null argument sends marker 1 plus DBNull, not a zero id.
            if ((Original_accountId.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((long)(Original_accountId.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            // campaignId fills slots 5 and 6. It follows the same long pattern as accountId;
            // passing null means the row is expected to hold NULL here, not "ignore this column".
            if ((Original_campaignId.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((long)(Original_campaignId.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            // Strings are tested against null rather than HasValue. An empty string "" is not
            // null, so it goes out with marker 0 and the value "", and it matches only an empty
            // column, not a NULL one. campaignName uses slots 7 and 8.
            if ((Original_campaignName == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(Original_campaignName));
            }
            // userStatus fills slots 9 and 10. For every nullable int, the flag is written first
            // and the value second. The order of assignment does not matter, but the slot pairing
            // does: shifting one index would misalign every later column.
            if ((Original_userStatus.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((int)(Original_userStatus.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // startDate is passed as a string, not a DateTime, and fills slots 11 and 12. No
            // parsing or formatting happens here, so the text must equal the stored text for the
            // row to match.
            if ((Original_startDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(Original_startDate));
            }
            // endDate fills slots 13 and 14 with the same string rules as startDate. For example,
            // null gives 1 and DBNull, while "x" gives 0 and "x".
            if ((Original_endDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(Original_endDate));
            }
            // period fills slots 15 and 16. Worked check of the formula: period is the 8th column
            // after saveId, so 2·8−1 = 15 for the marker and 2·8 = 16 for the value.
            if ((Original_period.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((int)(Original_period.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            // amount is a long? and fills slots 17 and 18. Large values keep their full 64-bit
            // range because no narrowing cast is applied.
            if ((Original_amount.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((long)(Original_amount.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            // deliveryMethod fills slots 19 and 20. A value of 0 is still a present value: it
            // sends marker 0 and value 0, distinct from null, which sends marker 1.
            if ((Original_deliveryMethod.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((int)(Original_deliveryMethod.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            // biddingStrategyType fills slots 21 and 22. Its value goes in unchanged as an int; no
            // mapping to names or enums happens in this method.
            if ((Original_biddingStrategyType.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((int)(Original_biddingStrategyType.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            // bidCeiling fills slots 23 and 24. A negative or zero ceiling is passed through as
            // is, since the method does no range checks on any column.
            if ((Original_bidCeiling.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((int)(Original_bidCeiling.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            // adServingOptimizationStatus fills slots 25 and 26, as the 13th column after saveId
            // (2·13−1 = 25).
            if ((Original_adServingOptimizationStatus.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((int)(Original_adServingOptimizationStatus.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            // settings fills slots 27 and 28. Like every int? branch, HasValue decides the branch
            // and .Value is read only when HasValue is true, so no InvalidOperationException can
            // come from a null argument.
            if ((Original_settings.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((int)(Original_settings.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            // positiveGeoTargetType fills slots 29 and 30.
            if ((Original_positiveGeoTargetType.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((int)(Original_positiveGeoTargetType.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            // negativeGeoTargetType fills slots 31 and 32. Its pairing with the previous column
            // stays correct only while both keep their adjacent argument and slot positions.
            if ((Original_negativeGeoTargetType.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((int)(Original_negativeGeoTargetType.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            // optInBool is typed int?, so callers pass an integer, not a bool. It fills slots 33
            // and 34, and null gives marker 1.
            if ((Original_optInBool.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((int)(Original_optInBool.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            // dlDate is a string and fills slots 35 and 36. As with the other strings, whitespace
            // or format differences from the stored text make the match fail, so the delete
            // removes nothing.
            if ((Original_dlDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((object)(Original_dlDate));
            }
            // shape fills slots 37 and 38.
            if ((Original_shape.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((int)(Original_shape.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            // status fills slots 39 and 40. Here the value is cast to object instead of int. Both
            // forms box the same int, so the parameter receives the same value either way.
            if ((Original_status.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((object)(Original_status.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            // reflectedDate fills slots 41 and 42, under the null-versus-empty rule shown for
            // campaignName.
            if ((Original_reflectedDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((object)(Original_reflectedDate));
            }
            // dlStartDate fills slots 43 and 44, as the 22nd column after saveId (2·22−1 = 43).
            if ((Original_dlStartDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((object)(Original_dlStartDate));
            }
            // servingStatus fills slots 45 and 46 and is boxed through an object cast, which still
            // yields the int value.
            if ((Original_servingStatus.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((object)(Original_servingStatus.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            // dlEndDate fills slots 47 and 48.
            if ((Original_dlEndDate == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((object)(Original_dlEndDate));
            }
            // errorColumnInfo fills slots 49 and 50, the midpoint of the 49 column pairs. Its int
            // value is boxed directly as object.
            if ((Original_errorColumnInfo.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((object)(Original_errorColumnInfo.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            // platformTargetId is a string id and fills slots 51 and 52. It is compared as text,
            // so "01" and "1" are different values.
            if ((Original_platformTargetId == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((object)(Original_platformTargetId));
            }
            // bidMultiplier is the only decimal? column and fills slots 53 and 54. The boxed
            // decimal keeps its full precision, so for example 1.50 is sent as a decimal and not
            // converted to a double.
            if ((Original_bidMultiplier.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((object)(Original_bidMultiplier.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            // networkTargetId fills slots 55 and 56 as text, with null and "" treated as different
            // original values.
            if ((Original_networkTargetId == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(Original_networkTargetId));
            }
            // networkCoverageType fills slots 57 and 58.
            if ((Original_networkCoverageType.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((int)(Original_networkCoverageType.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            // errorBit fills slots 59 and 60. Its int? type means any integer is accepted, not
            // just 0 or 1.
            if ((Original_errorBit.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((int)(Original_errorBit.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            // campaignType fills slots 61 and 62, the 31st column after saveId.
            if ((Original_campaignType.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = ((int)(Original_campaignType.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[61])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[62])).Value = global::System.DBNull.Value;
            }
            // appStore fills slots 63 and 64.
            if ((Original_appStore.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = ((int)(Original_appStore.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[63])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[64])).Value = global::System.DBNull.Value;
            }
            // appId fills slots 65 and 66 as a string.
            if ((Original_appId == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[65])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[66])).Value = ((object)(Original_appId));
            }
            // customParameters fills slots 67 and 68. The whole string is one value: it is not
            // split or parsed, so a match needs the exact stored text.
            if ((Original_customParameters == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[67])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[68])).Value = ((object)(Original_customParameters));
            }
            // trackingUrl fills slots 69 and 70 and is passed verbatim, with no encoding or
            // normalisation.
            if ((Original_trackingUrl == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[69])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[70])).Value = ((object)(Original_trackingUrl));
            }
            // biddingStrategyId is a long? and fills slots 71 and 72, keeping the 64-bit value
            // like the other id columns.
            if ((Original_biddingStrategyId.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = ((long)(Original_biddingStrategyId.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[71])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[72])).Value = global::System.DBNull.Value;
            }
            // campaignTrackId fills slots 73 and 74.
            if ((Original_campaignTrackId.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = ((long)(Original_campaignTrackId.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[73])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[74])).Value = global::System.DBNull.Value;
            }
            // urlApprovalStatus fills slots 75 and 76.
            if ((Original_urlApprovalStatus.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = ((int)(Original_urlApprovalStatus.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[75])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[76])).Value = global::System.DBNull.Value;
            }
            // disapprovalReasonCodes fills slots 77 and 78 as a single string, with null giving 1
            // and DBNull.
            if ((Original_disapprovalReasonCodes == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[77])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[78])).Value = ((object)(Original_disapprovalReasonCodes));
            }
            // dlBiddingStrategyType fills slots 79 and 80. It is a separate argument from
            // biddingStrategyType, so the two can hold different values.
            if ((Original_dlBiddingStrategyType.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = ((int)(Original_dlBiddingStrategyType.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[79])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[80])).Value = global::System.DBNull.Value;
            }
            // reviewTrackingUrl fills slots 81 and 82.
            if ((Original_reviewTrackingUrl == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[81])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[82])).Value = ((object)(Original_reviewTrackingUrl));
            }
            // reviewCustomParameters fills slots 83 and 84, as the 42nd column after saveId
            // (2·42−1 = 83).
            if ((Original_reviewCustomParameters == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[83])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[84])).Value = ((object)(Original_reviewCustomParameters));
            }
            // tabletBidMultiplier is an int?, unlike the decimal bidMultiplier, and fills slots 85
            // and 86. A fractional multiplier cannot be passed through this argument.
            if ((Original_tabletBidMultiplier.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = ((object)(Original_tabletBidMultiplier.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[85])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[86])).Value = global::System.DBNull.Value;
            }
            // desktopBidMultiplier fills slots 87 and 88 and, like tabletBidMultiplier, boxes an
            // int through an object cast.
            if ((Original_desktopBidMultiplier.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = ((object)(Original_desktopBidMultiplier.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[87])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[88])).Value = global::System.DBNull.Value;
            }
            // targetAll fills slots 89 and 90.
            if ((Original_targetAll.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = ((int)(Original_targetAll.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[89])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[90])).Value = global::System.DBNull.Value;
            }
            // pageFeedIds fills slots 91 and 92 as one string, however many ids it lists.
            if ((Original_pageFeedIds == null))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = global::System.DBNull.Value;
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[91])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[92])).Value = ((object)(Original_pageFeedIds));
            }
            // standardBidCeiling fills slots 93 and 94, with its int boxed through an object cast.
            if ((Original_standardBidCeiling.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = ((object)(Original_standardBidCeiling.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[93])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[94])).Value = global::System.DBNull.Value;
            }
            // targetCpa fills slots 95 and 96.
            if ((Original_targetCpa.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = ((int)(Original_targetCpa.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[95])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[96])).Value = global::System.DBNull.Value;
            }
            // targetRoas is the last column and fills slots 97 and 98. That makes 99 parameters in
            // all, so the DeleteCommand must hold at least 99 or the indexer throws before
            // anything runs.
            if ((Original_targetRoas.HasValue == true))
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((object)(0));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = ((int)(Original_targetRoas.Value));
            }
            else
            {
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[97])).Value = ((object)(1));
                ((global::System.Data.Common.DbParameter)(this.Adapter.DeleteCommand.Parameters[98])).Value = global::System.DBNull.Value;
            }
            // The state is saved before any change, so the finally block can tell whether this
            // method opened the connection or the caller already had it open.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a mask rather than
            // by equality. A state such as Open|Executing still counts as open and is not
            // reopened.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // If Open throws, the try block is never entered and nothing is closed. The
                // exception reaches the caller with all parameters already set.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            // The try/finally makes sure a connection opened here is closed even when the command
            // throws, for example on a constraint violation.
            try
            {
                // ExecuteNonQuery returns the row count the database reports for the DELETE. A
                // result of 0 means no row matched saveId together with all the supplied original
                // values.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                // The count is returned unchanged. The method raises no error on 0 rows, so a
                // caller that expects one deleted row must check the value itself.
                return returnValue;
            }
            finally
            {
                // Only a connection that was exactly Closed on entry is closed again. A caller
                // that opened the connection, for example to run several commands in one
                // transaction, gets it back still open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    // This closes the connection on both the normal return and the exception path,
                    // because the finally block runs in either case.
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
