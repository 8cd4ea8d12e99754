/*
 * Builds the SQLite UPDATE text and fills the command parameters that write a synced campaign or
 * feed-item row back into the local database, moving the record from its old id to a new one. For
 * each entity, an Init method first adds every named parameter with a DBNull value. A SetParam
 * method then fills those parameters by name from a typed dataset row, so Init must run on a
 * command before SetParam. Nullable columns go through shared helpers that take the row's null
 * flag and the column name, and the download and reflected timestamps come from the local clock.
 * For campaigns, the EntityShape argument decides whether @status exists, so Init and SetParam
 * must be given the same shape.
 */
using System;
using System.Data;
using System.ServiceModel;

using CampaignEditor.DBAccess;
using CampaignEditor.LanlaDor;
using System.Data.SQLite;
using CampaignEditor.UI.Controls;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.Multithread.Database
{
    /// <summary>
    /// Lynks API側からの走査を行い、アップロードを行うクラス
    /// 
    /// </summary>
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// Declares the parameters for the feed-item write-back and sets each one to DBNull, so the
        /// command has every placeholder before SetParamValueForFeedItem looks them up by name.
        /// Because it uses Add rather than a lookup, run it once per command, before any row is
        /// bound.
        /// </summary>
        private void InitSQLCommandParameterForFeedItem(
            SQLiteCommand cmd
            ) {
            // DbType fixes how each value is bound; @feedItemId and @beforeFeedItem are Int64,
            // while all dates are carried as strings.
            cmd.Parameters.Add("@feedItemId", DbType.Int64).Value = (DBNull.Value);
            cmd.Parameters.Add("@approvalStatus", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@disapprovalReasonCodes", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@placeholderType", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributeTextValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributeUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributePhoneValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@devicePreference", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@dlDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@shape", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@status", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@reflectedDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@startDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@endDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@scheduling", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@dlStartDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@dlEndDate", DbType.String).Value = (DBNull.Value);
            // The track id is typed Int64 to match the long? that SetParamValueForFeedItem later
            // assigns to it.
            cmd.Parameters.Add("@feedItemTrackId", DbType.Int64).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributeAdvancedUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributeAdvancedMobileUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributeTrackingUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@customParameters", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@advanced", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributeTextValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributeUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributeAdvancedUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributeAdvancedMobileUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributeTrackingUrlValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewCustomParameters", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributePhoneValue", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributeStructuredSnippetHeader", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@feedAttributeStructuredSnippetValues", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributeStructuredSnippetHeader", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewFeedAttributeStructuredSnippetValues", DbType.String).Value = (DBNull.Value);
            // @beforeFeedItem holds the id the stored record currently has, kept separate from
            // @feedItemId, which receives the new id.
            cmd.Parameters.Add("@beforeFeedItem", DbType.Int64).Value = (DBNull.Value);
        }

        private void SetParamValueForFeedItem(
            AccountDbDataSet.FeedItemEntitiesRow lynksResRow,
            SQLiteCommand cmd,
            long beforeFeedItemId,
            long newFeedItemId
            ) {
            // The new id, not the one stored on the row, goes into @feedItemId, so the caller
            // decides which id the record ends up with.
            cmd.Parameters["@feedItemId"].Value = (newFeedItemId);

            // approvalStatus, placeholderType, devicePreference, shape and status are read
            // straight from the row, without passing through a null-flag helper.
            cmd.Parameters["@approvalStatus"].Value = (lynksResRow.approvalStatus);
            // Each nullable column uses the same three-argument pattern: the row's generated
            // IsXNull() flag, the row, and the column name. The helper can then handle a null
            // column from the flag and read the value by name otherwise.
            string disapprovalReasonCodes = GetStringParamValue(
                lynksResRow.IsdisapprovalReasonCodesNull(),
                lynksResRow,
                "disapprovalReasonCodes"
                );
            cmd.Parameters["@disapprovalReasonCodes"].Value = (disapprovalReasonCodes);

            cmd.Parameters["@placeholderType"].Value = (lynksResRow.placeholderType);

            string feedAttributeTextValue = GetStringParamValue(
                lynksResRow.IsfeedAttributeTextValueNull(),
                lynksResRow,
                "feedAttributeTextValue"
                );
            cmd.Parameters["@feedAttributeTextValue"].Value = (feedAttributeTextValue);

            string feedAttributeUrlValue = GetStringParamValue(
                lynksResRow.IsfeedAttributeUrlValueNull(),
                lynksResRow,
                "feedAttributeUrlValue"
                );
            cmd.Parameters["@feedAttributeUrlValue"].Value = (feedAttributeUrlValue);

        
            string feedAttributePhoneValue = GetStringParamValue(
                lynksResRow.IsfeedAttributePhoneValueNull(),
                lynksResRow,
                "feedAttributePhoneValue"
                );
            cmd.Parameters["@feedAttributePhoneValue"].Value = (feedAttributePhoneValue);

            // Between the phone value and the dates, only devicePreference is copied directly. The
            // remaining columns down to the timestamps use the null-aware helpers.
            cmd.Parameters["@devicePreference"].Value = (lynksResRow.devicePreference);

            

            string startDate = GetStringParamValue(
                lynksResRow.IsstartDateNull(),
                lynksResRow,
                "startDate"
                );
            cmd.Parameters["@startDate"].Value = (startDate);

            string endDate = GetStringParamValue(
                lynksResRow.IsendDateNull(),
                lynksResRow,
                "endDate"
                );
            cmd.Parameters["@endDate"].Value = (endDate);

            string scheduling = GetStringParamValue(
                lynksResRow.IsschedulingNull(),
                lynksResRow,
                "scheduling"
                );
            cmd.Parameters["@scheduling"].Value = (scheduling);

            string dlStartDate = GetStringParamValue(
                lynksResRow.IsdlStartDateNull(),
                lynksResRow,
                "dlStartDate"
                );
            cmd.Parameters["@dlStartDate"].Value = (dlStartDate);

            string dlEndDate = GetStringParamValue(
                lynksResRow.IsdlEndDateNull(),
                lynksResRow,
                "dlEndDate"
                );
            cmd.Parameters["@dlEndDate"].Value = (dlEndDate);

            // The track id goes through GetLongParamValue, and its long? result is assigned as is
            // to the Int64 parameter declared in Init.
            long? feedItemTrackId = GetLongParamValue(
                lynksResRow.IsfeedItemTrackIdNull(),
                lynksResRow,
                "feedItemTrackId"
                );
            // Assigning the boxed long? puts either the number or a null reference into the
            // parameter.
            cmd.Parameters["@feedItemTrackId"].Value = (feedItemTrackId);

            string feedAttributeAdvancedUrlValue = GetStringParamValue(
                lynksResRow.IsfeedAttributeAdvancedUrlValueNull(),
                lynksResRow,
                "feedAttributeAdvancedUrlValue"
                );
            cmd.Parameters["@feedAttributeAdvancedUrlValue"].Value = (feedAttributeAdvancedUrlValue);

            string feedAttributeAdvancedMobileUrlValue = GetStringParamValue(
                lynksResRow.IsfeedAttributeAdvancedMobileUrlValueNull(),
                lynksResRow,
                "feedAttributeAdvancedMobileUrlValue"
                );
            cmd.Parameters["@feedAttributeAdvancedMobileUrlValue"].Value = (feedAttributeAdvancedMobileUrlValue);

            string feedAttributeTrackingUrlValue = GetStringParamValue(
                lynksResRow.IsfeedAttributeTrackingUrlValueNull(),
                lynksResRow,
                "feedAttributeTrackingUrlValue"
                );
            cmd.Parameters["@feedAttributeTrackingUrlValue"].Value = (feedAttributeTrackingUrlValue);

            string customParameters = GetStringParamValue(
                lynksResRow.IscustomParametersNull(),
                lynksResRow,
                "customParameters"
                );
            cmd.Parameters["@customParameters"].Value = (customParameters);

            // advanced is the only feed-item column read through GetIntParamValue, which matches
            // its Int32 declaration in Init.
            int? advanced = GetIntParamValue(
                lynksResRow.IsadvancedNull(),
                lynksResRow,
                "advanced"
                );
            cmd.Parameters["@advanced"].Value = (advanced);

            // The review* columns mirror the text, URL, tracking, custom-parameter, phone and
            // snippet fields above. Each is bound separately, so the review copy and the live copy
            // of a field can differ.
            string reviewFeedAttributeTextValue = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributeTextValueNull(),
                lynksResRow,
                "reviewFeedAttributeTextValue"
                );
            cmd.Parameters["@reviewFeedAttributeTextValue"].Value = (reviewFeedAttributeTextValue);

            string reviewFeedAttributeUrlValue = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributeUrlValueNull(),
                lynksResRow,
                "reviewFeedAttributeUrlValue"
                );
            cmd.Parameters["@reviewFeedAttributeUrlValue"].Value = (reviewFeedAttributeUrlValue);

            string reviewFeedAttributeAdvancedUrlValue = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributeAdvancedUrlValueNull(),
                lynksResRow,
                "reviewFeedAttributeAdvancedUrlValue"
                );
            cmd.Parameters["@reviewFeedAttributeAdvancedUrlValue"].Value = (reviewFeedAttributeAdvancedUrlValue);

            string reviewFeedAttributeAdvancedMobileUrlValue = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributeAdvancedMobileUrlValueNull(),
                lynksResRow,
                "reviewFeedAttributeAdvancedMobileUrlValue"
                );
            cmd.Parameters["@reviewFeedAttributeAdvancedMobileUrlValue"].Value = (reviewFeedAttributeAdvancedMobileUrlValue);

            string reviewFeedAttributeTrackingUrlValue = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributeTrackingUrlValueNull(),
                lynksResRow,
                "reviewFeedAttributeTrackingUrlValue"
                );
            cmd.Parameters["@reviewFeedAttributeTrackingUrlValue"].Value = (reviewFeedAttributeTrackingUrlValue);

            string reviewCustomParameters = GetStringParamValue(
                lynksResRow.IsreviewCustomParametersNull(),
                lynksResRow,
                "reviewCustomParameters"
                );
            cmd.Parameters["@reviewCustomParameters"].Value = (reviewCustomParameters);

            string reviewFeedAttributePhoneValue = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributePhoneValueNull(),
                lynksResRow,
                "reviewFeedAttributePhoneValue"
                );
            cmd.Parameters["@reviewFeedAttributePhoneValue"].Value = (reviewFeedAttributePhoneValue);

            string feedAttributeStructuredSnippetHeader = GetStringParamValue(
                lynksResRow.IsfeedAttributeStructuredSnippetHeaderNull(),
                lynksResRow,
                "feedAttributeStructuredSnippetHeader"
                );
            cmd.Parameters["@feedAttributeStructuredSnippetHeader"].Value = (feedAttributeStructuredSnippetHeader);

            string feedAttributeStructuredSnippetValues = GetStringParamValue(
                lynksResRow.IsfeedAttributeStructuredSnippetValuesNull(),
                lynksResRow,
                "feedAttributeStructuredSnippetValues"
                );
            cmd.Parameters["@feedAttributeStructuredSnippetValues"].Value = (feedAttributeStructuredSnippetValues);

            string reviewFeedAttributeStructuredSnippetHeader = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributeStructuredSnippetHeaderNull(),
                lynksResRow,
                "reviewFeedAttributeStructuredSnippetHeader"
                );
            cmd.Parameters["@reviewFeedAttributeStructuredSnippetHeader"].Value = (reviewFeedAttributeStructuredSnippetHeader);

            string reviewFeedAttributeStructuredSnippetValues = GetStringParamValue(
                lynksResRow.IsreviewFeedAttributeStructuredSnippetValuesNull(),
                lynksResRow,
                "reviewFeedAttributeStructuredSnippetValues"
                );
            cmd.Parameters["@reviewFeedAttributeStructuredSnippetValues"].Value = (reviewFeedAttributeStructuredSnippetValues);

            // Both timestamps use the custom format "yyyy/MM/dd HH:mm:ss", with a four-digit year
            // and a 24-hour clock. In .NET custom formats, "/" and ":" are replaced by the current
            // culture's date and time separators, so the stored text can vary with the machine's
            // culture. Each line reads DateTime.Now separately.
            cmd.Parameters["@dlDate"].Value = (DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            cmd.Parameters["@reflectedDate"].Value = (DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            // shape and status come from the result row itself, unlike the campaign path, where
            // status is bound only for EntityShape.SET.
            cmd.Parameters["@shape"].Value = (lynksResRow.shape);
            cmd.Parameters["@status"].Value = (lynksResRow.status);

            // The feed-item id being rekeyed is bound here from beforeFeedItemId, so it carries
            // the record's old id while @feedItemId carries the new one.
            cmd.Parameters["@beforeFeedItem"].Value = (beforeFeedItemId);
        }

        private string GetSQLForCampaignWithLynksAPISyncResult(
            EntityShape shape
            ) {
            string sql = "";
            // The first block lists the columns from campaignId to shape and deliberately ends
            // with a bare comma. The next block begins with reflectedDate, so the two pieces join
            // into one valid SET list. Dropping that trailing comma, or adding one at the start of
            // the next block, breaks the SQL.
            sql = " UPDATE CampaignEntities SET "
                + " campaignId = @campaignId "
                + ", campaignName = @campaignName "
                + ", userStatus = @userStatus "
                + ", startDate = @startDate "
                + ", endDate = @endDate "
                + ", period = @period "
                + ", amount = @amount "
                + ", deliveryMethod = @deliveryMethod "
                + ", biddingStrategyType = @biddingStrategyType "
                + ", adServingOptimizationStatus = @adServingOptimizationStatus "
                + ", settings = @settings "
                + ", positiveGeoTargetType = @positiveGeoTargetType "
                + ", negativeGeoTargetType = @negativeGeoTargetType "
                + ", optInBool = @optInBool "
                + ", dlDate = @dlDate "
                + ", shape = @shape "
                + ","
                ;

            // errorBit is written as the literal 0 instead of a parameter, so every successful
            // write-back clears it. The remaining columns take their values from parameters of the
            // same name.
            sql +=
              " reflectedDate = @reflectedDate , dlStartDate = @dlStartDate , servingStatus = @servingStatus , errorBit = 0 , dlEndDate = @dlEndDate, campaignType = @campaignType , appStore = @appStore , appId = @appId , campaignTrackId = @campaignTrackId , trackingUrl = @trackingUrl , customParameters = @customParameters , urlApprovalStatus = @urlApprovalStatus , disapprovalReasonCodes = @disapprovalReasonCodes , biddingStrategyId = @biddingStrategyId , dlBiddingStrategyType = @dlBiddingStrategyType , reviewTrackingUrl = @reviewTrackingUrl , reviewCustomParameters = @reviewCustomParameters , targetAll = @targetAll ";

            // The match uses the old id, which lets the same statement also change campaignId. If
            // no row has @beforeCampaignId, the UPDATE changes nothing and does not fail.
            sql += " WHERE campaignId = @beforeCampaignId";
            return sql;
        }

        private void InitSQLCommandParameterForCampaign(
            SQLiteCommand cmd,
            EntityShape shape
            ) {
            // As in the feed-item path, ids and amount are Int64, codes and flags are Int32, and
            // dates are strings.
            cmd.Parameters.Add("@campaignId", DbType.Int64).Value = (DBNull.Value);
            cmd.Parameters.Add("@campaignName", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@userStatus", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@startDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@endDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@period", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@amount", DbType.Int64).Value = (DBNull.Value);
            cmd.Parameters.Add("@deliveryMethod", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@biddingStrategyType", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@adServingOptimizationStatus", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@settings", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@positiveGeoTargetType", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@negativeGeoTargetType", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@optInBool", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@dlDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@shape", DbType.Int32).Value = (DBNull.Value);
            // EntityShape.SET adds @status, while ADD and any other value leave it out.
            // SetParamValueForCampaign sets @status only under SET, so the two methods agree as
            // long as they get the same shape.
            switch (shape) {
                case EntityShape.SET:
                    cmd.Parameters.Add("@status", DbType.Int32).Value = (DBNull.Value);
                    break;
                case EntityShape.ADD:
                    break;
            }
            cmd.Parameters.Add("@reflectedDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@dlStartDate", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@servingStatus", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@dlEndDate", DbType.String).Value = (DBNull.Value);
            // SetParamValueForCampaign never assigns @platformTargetId, @networkTargetId or
            // @networkCoverageType, so they keep the DBNull set here.
            cmd.Parameters.Add("@platformTargetId", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@networkTargetId", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@networkCoverageType", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@campaignType", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@appStore", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@appId", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@campaignTrackId", DbType.Int64).Value = (DBNull.Value);
            cmd.Parameters.Add("@trackingUrl", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@customParameters", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@urlApprovalStatus", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@disapprovalReasonCodes", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@biddingStrategyId", DbType.Int64).Value = (DBNull.Value);
            cmd.Parameters.Add("@dlBiddingStrategyType", DbType.Int32).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewTrackingUrl", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@reviewCustomParameters", DbType.String).Value = (DBNull.Value);
            cmd.Parameters.Add("@targetAll", DbType.Int32).Value = (DBNull.Value);
            // @beforeCampaignId feeds the WHERE clause of GetSQLForCampaignWithLynksAPISyncResult
            // and carries the id the stored row has before the update.
            cmd.Parameters.Add("@beforeCampaignId", DbType.Int64).Value = (DBNull.Value);
        }

        private void SetParamValueForCampaign(
            AccountDbDataSet.CampaignEntitiesRow lynksResRow,
            SQLiteCommand cmd,
            long beforeCampaignId,
            long newCampaignId,
            EntityShape shape
            ) {
            // The new id comes from the argument and not from the row, matching the way the
            // feed-item path binds @feedItemId.
            cmd.Parameters["@campaignId"].Value = (newCampaignId);
            cmd.Parameters["@campaignName"].Value = (lynksResRow.campaignName);
            cmd.Parameters["@userStatus"].Value = (lynksResRow.userStatus);
            // From campaignName to biddingStrategyType, the values are copied straight from the
            // row with no null-flag check, unlike the helper-based columns below.
            cmd.Parameters["@startDate"].Value = (lynksResRow.startDate);
            cmd.Parameters["@endDate"].Value = (lynksResRow.endDate);
            cmd.Parameters["@period"].Value = (lynksResRow.period);
            cmd.Parameters["@amount"].Value = (lynksResRow.amount);
            cmd.Parameters["@deliveryMethod"].Value = (lynksResRow.deliveryMethod);
            cmd.Parameters["@biddingStrategyType"].Value = (lynksResRow.biddingStrategyType);

            // adServingOptimizationStatus goes through GetLongParamValue even though its parameter
            // is declared Int32. The long? result is assigned as is.
            long? adServingOptimizationStatus = GetLongParamValue(
                lynksResRow.IsadServingOptimizationStatusNull(),
                lynksResRow,
                "adServingOptimizationStatus"
                );
            cmd.Parameters["@adServingOptimizationStatus"].Value = (adServingOptimizationStatus);

            cmd.Parameters["@settings"].Value = (lynksResRow.settings);
            cmd.Parameters["@positiveGeoTargetType"].Value = (lynksResRow.positiveGeoTargetType);
            cmd.Parameters["@negativeGeoTargetType"].Value = (lynksResRow.negativeGeoTargetType);


            // optInBool is read through the string helper and assigned to a parameter declared as
            // Int32 in Init. The declared DbType decides how the value is bound.
            string optInBool = GetStringParamValue(
                lynksResRow.IsoptInBoolNull(),
                lynksResRow,
                "optInBool"
                );
            cmd.Parameters["@optInBool"].Value = (optInBool);


            // These are stamped with the same culture-sensitive format as the feed-item path, and
            // both are set on every bind, so re-running the update refreshes them.
            cmd.Parameters["@dlDate"].Value = (DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            cmd.Parameters["@reflectedDate"].Value = (DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));


            cmd.Parameters["@shape"].Value = (lynksResRow.shape);
            // Only EntityShape.SET writes @status. Under ADD, Init never added the parameter, so
            // looking it up here would not find it.
            switch (shape) {
                case EntityShape.SET:
                    cmd.Parameters["@status"].Value = (lynksResRow.status);
                    break;
                case EntityShape.ADD:
                    break;
            }
            // dlStartDate, dlEndDate and servingStatus are read directly from the row, without the
            // null-aware helpers.
            cmd.Parameters["@dlStartDate"].Value = (lynksResRow.dlStartDate);
            cmd.Parameters["@dlEndDate"].Value = (lynksResRow.dlEndDate);
            cmd.Parameters["@servingStatus"].Value = (lynksResRow.servingStatus);

            // campaignType, appStore, urlApprovalStatus, dlBiddingStrategyType and targetAll come
            // through the string helper, though Init declares their parameters Int32.
            string campaignType = GetStringParamValue(
                lynksResRow.IscampaignTypeNull(),
                lynksResRow,
                "campaignType"
                );
            cmd.Parameters["@campaignType"].Value = (campaignType);

            string appStore = GetStringParamValue(
                lynksResRow.IsappStoreNull(),
                lynksResRow,
                "appStore"
                );
            cmd.Parameters["@appStore"].Value = (appStore);

            string appId = GetStringParamValue(
                lynksResRow.IsappIdNull(),
                lynksResRow,
                "appId"
                );
            cmd.Parameters["@appId"].Value = (appId);

            long? campaignTrackId = GetLongParamValue(
                lynksResRow.IscampaignTrackIdNull(),
                lynksResRow,
                "campaignTrackId"
                );
            cmd.Parameters["@campaignTrackId"].Value = (campaignTrackId);

            string trackingUrl = GetStringParamValue(
                lynksResRow.IstrackingUrlNull(),
                lynksResRow,
                "trackingUrl"
                );
            cmd.Parameters["@trackingUrl"].Value = (trackingUrl);

            string customParameters = GetStringParamValue(
                lynksResRow.IscustomParametersNull(),
                lynksResRow,
                "customParameters"
                );
            cmd.Parameters["@customParameters"].Value = (customParameters);

            string urlApprovalStatus = GetStringParamValue(
                lynksResRow.IsurlApprovalStatusNull(),
                lynksResRow,
                "urlApprovalStatus"
                );
            cmd.Parameters["@urlApprovalStatus"].Value = (urlApprovalStatus);

            string disapprovalReasonCodes = GetStringParamValue(
                lynksResRow.IsdisapprovalReasonCodesNull(),
                lynksResRow,
                "disapprovalReasonCodes"
                );
            cmd.Parameters["@disapprovalReasonCodes"].Value = (disapprovalReasonCodes);

            long? biddingStrategyId = GetLongParamValue(
                lynksResRow.IsbiddingStrategyIdNull(),
                lynksResRow,
                "biddingStrategyId"
                );
            cmd.Parameters["@biddingStrategyId"].Value = (biddingStrategyId);

            string dlBiddingStrategyType = GetStringParamValue(
                lynksResRow.IsdlBiddingStrategyTypeNull(),
                lynksResRow,
                "dlBiddingStrategyType"
                );
            cmd.Parameters["@dlBiddingStrategyType"].Value = (dlBiddingStrategyType);

            string reviewTrackingUrl = GetStringParamValue(
                lynksResRow.IsreviewTrackingUrlNull(),
                lynksResRow,
                "reviewTrackingUrl"
                );
            cmd.Parameters["@reviewTrackingUrl"].Value = (reviewTrackingUrl);

            string reviewCustomParameters = GetStringParamValue(
                lynksResRow.IsreviewCustomParametersNull(),
                lynksResRow,
                "reviewCustomParameters"
                );
            cmd.Parameters["@reviewCustomParameters"].Value = (reviewCustomParameters);

            string targetAll = GetStringParamValue(
                lynksResRow.IstargetAllNull(),
                lynksResRow,
                "targetAll"
                );
            cmd.Parameters["@targetAll"].Value = (targetAll);

            // This is set last and supplies the WHERE key. Combined with @campaignId above, the
            // single UPDATE both locates the row by its old id and rewrites it under the new one.
            cmd.Parameters["@beforeCampaignId"].Value = (beforeCampaignId);
        }

        /// <summary>
        /// Returns the text built by GetSQLForAdGroups for the same shape unchanged, so ad-group
        /// write-back uses that builder's SQL.
        /// </summary>
        private string GetSQLForAdGroupsWithLynksAPISyncResult(
            EntityShape shape
            ) {
            return GetSQLForAdGroups(shape);
        }

        
    }
}
