/*
 * Writes one row to the database by copying forty caller-supplied values into the positional
 * parameters of the adapter's InsertCommand and then executing that command. Value-type arguments
 * arrive as nullable ints or longs, and text arguments arrive as strings. A missing value, meaning
 * a nullable without HasValue or a null string, is always sent as DBNull.Value so the column
 * receives SQL NULL. Once the parameters are filled, Insert opens the command's connection only if
 * it is not already open, runs ExecuteNonQuery and returns its count. Afterwards it closes the
 * connection only if it found it closed, so a caller that keeps its own connection open keeps it
 * open across calls.
 */
namespace CampaignEditor.DBAccess.AccountDbDataSetTableAdapters
{
    /// <summary>
    /// Represents the connection and commands used to retrieve and save data.
    /// </summary>
    public partial class FeedItemEntitiesUndoTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Insert command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int? id, long? feedItemId, long? accountId, int? approvalStatus, string disapprovalReasonCodes, int? placeholderType, string feedAttributeTextValue, string feedAttributeUrlValue, string feedAttributePhoneValue, int? devicePreference, string dlDate, int? shape, int? status, string reflectedDate, int? errorColumnInfo, string startDate, string endDate, string scheduling, string dlStartDate, string dlEndDate, int? errorBit, string customParameters, long? feedItemTrackId, string feedAttributeAdvancedUrlValue, string feedAttributeAdvancedMobileUrlValue, string feedAttributeTrackingUrlValue, int? advanced, string reviewFeedAttributeTextValue, string reviewFeedAttributeUrlValue, string reviewFeedAttributeAdvancedUrlValue, string reviewFeedAttributeAdvancedMobileUrlValue, string reviewFeedAttributeTrackingUrlValue, string reviewCustomParameters, string reviewFeedAttributePhoneValue, string feedAttributeStructuredSnippetHeader, string feedAttributeStructuredSnippetValues, string reviewFeedAttributeStructuredSnippetHeader, string reviewFeedAttributeStructuredSnippetValues, int? trademarkStatus, string invalidedTrademarks)
        {
            // Parameters are addressed by index, not by name, so the argument order and the
            // parameter order form one contract: each slot must match the column bound by the
            // InsertCommand parameter at that position. Adding, removing or reordering a column
            // means shifting every later index here in step with the command's parameter
            // collection; otherwise values land in the wrong columns without any error.
            if ((id.HasValue == true))
            {
                // For example, id = 5 sets Parameters[0].Value to the boxed int 5; the cast only
                // unwraps the nullable and does not change the value.
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(id.Value));
            }
            else
            {
                // DBNull.Value is assigned rather than C# null because ADO.NET uses DBNull.Value
                // to mean SQL NULL, while providers treat a null parameter Value as a value that
                // was not supplied.
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }

            // feedItemId is unwrapped as a long, keeping the full 64-bit range, so ids above
            // int.MaxValue (2,147,483,647) pass through intact.
            if ((feedItemId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[1].Value = ((long)(feedItemId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }

            if ((accountId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((long)(accountId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }

            if ((approvalStatus.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(approvalStatus.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }

            // String arguments reverse the test, checking for null first, because a string has no
            // HasValue. Only a null reference becomes DBNull. Any non-null string is passed
            // through as it is, with no trimming or length check here, so length limits are
            // enforced only by the column or the provider.
            if ((disapprovalReasonCodes == null))
            {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(disapprovalReasonCodes));
            }

            if ((placeholderType.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(placeholderType.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }

            if ((feedAttributeTextValue == null))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(feedAttributeTextValue));
            }

            if ((feedAttributeUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(feedAttributeUrlValue));
            }

            if ((feedAttributePhoneValue == null))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(feedAttributePhoneValue));
            }

            if ((devicePreference.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(devicePreference.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }

            // dlDate is a string, like reflectedDate, startDate, endDate, dlStartDate and
            // dlEndDate, so it is sent as text with no parsing or format check; whatever format
            // the caller uses reaches the database unchanged.
            if ((dlDate == null))
            {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(dlDate));
            }

            if ((shape.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[11].Value = ((int)(shape.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }

            if ((status.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[12].Value = ((int)(status.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }

            if ((reflectedDate == null))
            {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(reflectedDate));
            }

            if ((errorColumnInfo.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(errorColumnInfo.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }

            if ((startDate == null))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(startDate));
            }

            if ((endDate == null))
            {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(endDate));
            }

            if ((scheduling == null))
            {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(scheduling));
            }

            if ((dlStartDate == null))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(dlStartDate));
            }

            if ((dlEndDate == null))
            {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(dlEndDate));
            }

            if ((errorBit.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(errorBit.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }

            if ((customParameters == null))
            {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(customParameters));
            }

            // feedItemTrackId is the third long-typed argument, after feedItemId and accountId,
            // and follows the same rule of unwrapping the value or sending DBNull as the int
            // arguments do.
            if ((feedItemTrackId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[22].Value = ((long)(feedItemTrackId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }

            if ((feedAttributeAdvancedUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(feedAttributeAdvancedUrlValue));
            }

            if ((feedAttributeAdvancedMobileUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(feedAttributeAdvancedMobileUrlValue));
            }

            if ((feedAttributeTrackingUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(feedAttributeTrackingUrlValue));
            }

            if ((advanced.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(advanced.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }

            // Each review argument has its own parameter, separate from its non-review
            // counterpart; for instance, feedAttributeTextValue goes to index 6 and
            // reviewFeedAttributeTextValue to index 27. Each pair is therefore written
            // independently, and one value can be NULL while the other is set.
            if ((reviewFeedAttributeTextValue == null))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(reviewFeedAttributeTextValue));
            }

            if ((reviewFeedAttributeUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(reviewFeedAttributeUrlValue));
            }

            if ((reviewFeedAttributeAdvancedUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(reviewFeedAttributeAdvancedUrlValue));
            }

            if ((reviewFeedAttributeAdvancedMobileUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(reviewFeedAttributeAdvancedMobileUrlValue));
            }

            if ((reviewFeedAttributeTrackingUrlValue == null))
            {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(reviewFeedAttributeTrackingUrlValue));
            }

            if ((reviewCustomParameters == null))
            {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(reviewCustomParameters));
            }

            if ((reviewFeedAttributePhoneValue == null))
            {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(reviewFeedAttributePhoneValue));
            }

            // The structured-snippet header and values sit at indexes 34 and 35, between the
            // review text parameters and their review counterparts at 36 and 37. They break the
            // grouping used by the earlier review block, so their positions must be checked
            // individually when the parameter list changes.
            if ((feedAttributeStructuredSnippetHeader == null))
            {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(feedAttributeStructuredSnippetHeader));
            }

            if ((feedAttributeStructuredSnippetValues == null))
            {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(feedAttributeStructuredSnippetValues));
            }

            if ((reviewFeedAttributeStructuredSnippetHeader == null))
            {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(reviewFeedAttributeStructuredSnippetHeader));
            }

            if ((reviewFeedAttributeStructuredSnippetValues == null))
            {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(reviewFeedAttributeStructuredSnippetValues));
            }

            if ((trademarkStatus.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(trademarkStatus.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }

            // invalidedTrademarks fills index 39, the last of the forty parameters (0 to 39). The
            // InsertCommand must therefore hold at least forty parameters; if it holds fewer, an
            // index assignment fails before any SQL runs, with the earlier slots already
            // overwritten.
            if ((invalidedTrademarks == null))
            {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(invalidedTrademarks));
            }

            // The state is captured before any call to Open so that the finally block can tell
            // whether this method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks out the Open bit instead of
            // comparing for equality. A state of Open | Executing still counts as open, while
            // Closed (0) masked with Open gives 0 and triggers the call to Open.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                // Open sits before the try block, so if it throws, the finally block does not run
                // and no Close is attempted.
                this.Adapter.InsertCommand.Connection.Open();
            }

            try
            {
                // ExecuteNonQuery returns the affected-row count reported by the provider, and
                // Insert returns it unchanged. Any database error propagates to the caller after
                // the finally block has run.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                // Only a connection that was Closed on entry is closed again. A connection the
                // caller had already opened, for example to run several inserts on it, stays open,
                // so the caller's own lifetime handling is left as it was.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    // The close runs whether ExecuteNonQuery succeeded or threw, so a connection
                    // opened by this method does not stay open after a failed insert.
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
