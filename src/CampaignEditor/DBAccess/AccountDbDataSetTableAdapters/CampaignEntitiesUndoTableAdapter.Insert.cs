/*
 * Writes one row through the adapter's InsertCommand. Each of the 49 arguments is copied, by
 * position, into InsertCommand.Parameters[0] through [48], and a null string or a nullable without
 * a value is sent as DBNull.Value. The method then makes sure the command's connection is open,
 * runs ExecuteNonQuery and returns its count. A connection that was closed on entry is opened here
 * and closed again in a finally block, while one that was already open is left open. The parameter
 * values written here stay on the adapter's InsertCommand after the call until the next call
 * replaces them.
 */
using System;
using System.ComponentModel;

namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class CampaignEntitiesUndoTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this body. DataObjectMethod with Insert
        /// and true marks this as the default insert method that data-source designers and
        /// ObjectDataSource choose for this component. The method returns the affected-row count
        /// from ExecuteNonQuery, and any exception from opening the connection or executing the
        /// command reaches the caller unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(
            global::System.Nullable<int> id,
            global::System.Nullable<long> accountId,
            global::System.Nullable<long> campaignId,
            string campaignName,
            global::System.Nullable<int> userStatus,
            string startDate,
            string endDate,
            global::System.Nullable<int> period,
            global::System.Nullable<long> amount,
            global::System.Nullable<int> deliveryMethod,
            global::System.Nullable<int> biddingStrategyType,
            global::System.Nullable<int> bidCeiling,
            global::System.Nullable<int> adServingOptimizationStatus,
            global::System.Nullable<int> settings,
            global::System.Nullable<int> positiveGeoTargetType,
            global::System.Nullable<int> negativeGeoTargetType,
            global::System.Nullable<int> optInBool,
            string dlDate,
            global::System.Nullable<int> shape,
            global::System.Nullable<int> status,
            string reflectedDate,
            string dlStartDate,
            global::System.Nullable<int> servingStatus,
            string dlEndDate,
            global::System.Nullable<int> errorColumnInfo,
            string platformTargetId,
            global::System.Nullable<decimal> bidMultiplier,
            string networkTargetId,
            global::System.Nullable<int> networkCoverageType,
            global::System.Nullable<int> errorBit,
            global::System.Nullable<int> campaignType,
            global::System.Nullable<int> appStore,
            string appId,
            string trackingUrl,
            string customParameters,
            global::System.Nullable<long> biddingStrategyId,
            global::System.Nullable<long> campaignTrackId,
            global::System.Nullable<int> urlApprovalStatus,
            string disapprovalReasonCodes,
            global::System.Nullable<int> dlBiddingStrategyType,
            string reviewTrackingUrl,
            string reviewCustomParameters,
            global::System.Nullable<int> tabletBidMultiplier,
            global::System.Nullable<int> desktopBidMultiplier,
            global::System.Nullable<int> targetAll,
            string pageFeedIds,
            global::System.Nullable<int> standardBidCeiling,
            global::System.Nullable<int> targetCpa,
            global::System.Nullable<int> targetRoas)
        {
            // Nullable value arguments follow one rule: with a value, the unwrapped value is
            // stored, and without one, DBNull.Value is stored. ADO.NET treats a parameter whose
            // Value is null differently from one whose Value is DBNull.Value, and only
            // DBNull.Value stands for a database NULL.
            if ((id.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(id.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // accountId at index 1 and campaignId at index 2 are long, so the full 64-bit value is
            // kept. For example, accountId 5000000000 is stored unchanged, which an int could not
            // hold.
            if ((accountId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[1].Value = ((long)(accountId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((campaignId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((long)(campaignId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // Strings are checked against null only. null becomes DBNull.Value, but a zero-length
            // string is passed through as a string, so the row gets that value rather than NULL.
            if ((campaignName == null))
            {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(campaignName));
            }
            if ((userStatus.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(userStatus.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // startDate and endDate (index 6) are passed as text. No parsing or format check
            // happens in this method, so whatever string the caller supplies reaches the command
            // as it is.
            if ((startDate == null))
            {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(startDate));
            }
            if ((endDate == null))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(endDate));
            }
            // period, at index 7, is the first of a run of int parameters. The cast only unwraps
            // the Nullable and does not change the value.
            if ((period.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = ((int)(period.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // amount, at index 8, is the only long among indices 3 to 34. A value above
            // int.MaxValue, such as 3000000000, is kept whole.
            if ((amount.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = ((long)(amount.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((deliveryMethod.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(deliveryMethod.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((biddingStrategyType.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(biddingStrategyType.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((bidCeiling.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(bidCeiling.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((adServingOptimizationStatus.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(adServingOptimizationStatus.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((settings.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[13].Value = ((int)(settings.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((positiveGeoTargetType.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(positiveGeoTargetType.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((negativeGeoTargetType.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(negativeGeoTargetType.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((optInBool.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[16].Value = ((int)(optInBool.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // dlDate here, reflectedDate (20), dlStartDate (21) and dlEndDate (23) are strings
            // handled like startDate, so only a null argument becomes NULL.
            if ((dlDate == null))
            {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(dlDate));
            }
            if ((shape.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(shape.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((status.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[19].Value = ((int)(status.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((reflectedDate == null))
            {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(reflectedDate));
            }
            if ((dlStartDate == null))
            {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(dlStartDate));
            }
            if ((servingStatus.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[22].Value = ((int)(servingStatus.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((dlEndDate == null))
            {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(dlEndDate));
            }
            if ((errorColumnInfo.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = ((int)(errorColumnInfo.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((platformTargetId == null))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(platformTargetId));
            }
            // bidMultiplier is the only decimal argument, so a fractional value such as 1.25 keeps
            // its digits. The cast only unwraps the Nullable.
            if ((bidMultiplier.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(bidMultiplier.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // networkTargetId at index 27 and platformTargetId at index 25 are strings, although
            // the int argument networkCoverageType sits between them at index 28. The index, not
            // the name, decides which parameter receives each value.
            if ((networkTargetId == null))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(networkTargetId));
            }
            if ((networkCoverageType.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(networkCoverageType.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((errorBit.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(errorBit.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((campaignType.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[30].Value = ((int)(campaignType.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((appStore.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(appStore.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((appId == null))
            {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(appId));
            }
            if ((trackingUrl == null))
            {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(trackingUrl));
            }
            if ((customParameters == null))
            {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(customParameters));
            }
            // biddingStrategyId (35) and campaignTrackId (36) are long like accountId, so the same
            // 64-bit range applies.
            if ((biddingStrategyId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[35].Value = ((long)(biddingStrategyId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((campaignTrackId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[36].Value = ((long)(campaignTrackId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((urlApprovalStatus.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(urlApprovalStatus.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((disapprovalReasonCodes == null))
            {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(disapprovalReasonCodes));
            }
            if ((dlBiddingStrategyType.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(dlBiddingStrategyType.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((reviewTrackingUrl == null))
            {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(reviewTrackingUrl));
            }
            if ((reviewCustomParameters == null))
            {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(reviewCustomParameters));
            }
            // tabletBidMultiplier and desktopBidMultiplier (index 43) are int, unlike
            // bidMultiplier at index 26, so only whole numbers reach the command through these two
            // arguments.
            if ((tabletBidMultiplier.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[42].Value = ((int)(tabletBidMultiplier.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((desktopBidMultiplier.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(desktopBidMultiplier.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((targetAll.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[44].Value = ((int)(targetAll.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((pageFeedIds == null))
            {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(pageFeedIds));
            }
            if ((standardBidCeiling.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(standardBidCeiling.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((targetCpa.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[47].Value = ((int)(targetCpa.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // targetRoas fills index 48, the last parameter. After this block every index from 0
            // to 48 has been assigned on this call, so no value from an earlier call remains on
            // the command.
            if ((targetRoas.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[48].Value = ((int)(targetRoas.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // The state is recorded before anything touches the connection, so the finally block
            // can tell whether this method opened it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit instead of comparing
            // for equality. A state of Open combined with Executing or Fetching still has the bit
            // and is not reopened, while Closed (0) lacks it and leads to Open().
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // If Open() throws, the exception leaves the method before the try, so nothing is
                // executed and the finally block does not run. The parameter values set above
                // still remain on the command.
                this.Adapter.InsertCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try. On an exception, control never reaches
            // the return, so it needs no default.
            int returnValue;
            try
            {
                // ExecuteNonQuery sends the command with the 49 values set above. It returns the
                // number of rows that the provider reports as affected.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                // The test uses the saved state, not the current one, so the connection is closed
                // only when it was Closed on entry. A connection the caller opened first, for
                // example to run several inserts on one connection, stays open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    // This Close runs on both success and failure, so a failed insert does not
                    // leave open a connection that this method opened.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The count is returned unchanged. A single-row INSERT usually reports 1, but the
            // number comes from the provider and the command text, not from any check here.
            return returnValue;
        }
    }
}
