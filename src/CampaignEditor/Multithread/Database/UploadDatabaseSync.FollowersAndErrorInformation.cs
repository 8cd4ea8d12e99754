/*
 * Writes follow-up changes into a local SQLite database. When a campaign, ad group or feed item ID
 * changes or is removed, it re-points or deletes the dependent rows, and it records per-field
 * error rows in the ErrorInfomation table. Each error writer reduces an error path to one key
 * through getErrorRequestKey, renames some keys to local column names, and picks a component code.
 * It then inserts one row, with the shared values bound through AddErrorParameters. Every method
 * uses the connection the caller passes in and creates and disposes its own command; none opens,
 * commits or closes the connection, so any transaction belongs to the caller. GetErrorCode
 * separately joins an error code, service name, method name and optional arguments into one
 * comma-separated string.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor.AdGroupFeedService;
using CampaignEditor.LanlaDor.CampaignFeedService;
using ZenriraAPI = CampaignEditor.LanlaDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync : IDisposable
    {
        /// <summary>
        /// Moves every row of table that belongs to accountId and holds campaignId over to
        /// newCampaignId. Rows of other accounts with the same campaign ID are not touched. table
        /// is spliced into the SQL text rather than bound, so it must be a plain table name; the
        /// three IDs are bound as parameters.
        /// </summary>
        private void UpdateCampaignIdFollowers(SQLiteConnection tmpConn, string table, long newCampaignId, long accountId, long campaignId)
        {
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE ");
                sb.Append(table);
                sb.Append(" SET campaignId = @newCampaignId ");
                sb.Append(" WHERE accountId = @accountId ");
                sb.Append(" AND campaignId = @campaignId ");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@newCampaignId", newCampaignId));
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Moves rows of table from adGroupId to newAdGroupId. Rows are selected only by campaignId
        /// together with the old adGroupId. As in the other follower updates, table goes into the
        /// text directly and the IDs are bound.
        /// </summary>
        private void UpdateAdGroupIdFollowers(SQLiteConnection tmpConn, string table, long newAdGroupId, long accountId, long campaignId, long adGroupId)
        {
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE ");
                sb.Append(table);
                sb.Append(" SET adGroupId = @newAdGroupId ");
                sb.Append(" WHERE campaignId = @campaignId ");
                sb.Append(" AND adGroupId = @adGroupId ;");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@newAdGroupId", newAdGroupId));
                cmd.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                cmd.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes every row of table whose adGroupId is in the comma-separated adGroupIds list.
        /// AddIdListParameters binds the entries on this same cmd while it builds the IN list, so
        /// the placeholders in the text always match the bound parameters.
        /// </summary>
        private void hardDeleteAdGroupFollowers(SQLiteConnection tmpConn, string table, string adGroupIds)
        {
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM ");
                sb.Append(table);
                sb.Append(" WHERE adGroupId IN ( " + AddIdListParameters(cmd, adGroupIds) + " ) ;");
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same pattern as hardDeleteAdGroupFollowers, but the match is on the feedItemId column.
        /// </summary>
        private void hardDeleteFeedItemFollowers(SQLiteConnection tmpConn, string table, string feedItemIds)
        {
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("DELETE FROM ");
                sb.Append(table);
                sb.Append(" WHERE feedItemId IN ( " + AddIdListParameters(cmd, feedItemIds) + " ) ;");
                cmd.CommandText = sb.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        private static string AddIdListParameters(SQLiteCommand cmd, string ids)
        {
            var names = new List<string>();
            // A null list is treated as empty. Splitting an empty string still yields one empty
            // entry, so the clause becomes IN ( @id0 ) with @id0 bound to an empty string. A
            // trailing comma adds such an empty entry in the same way.
            foreach (var id in (ids ?? string.Empty).Split(','))
            {
                // The name is built from the count before the entry is added, so the names run
                // @id0, @id1 and so on with no gaps.
                string name = "@id" + names.Count;
                string trimmed = id.Trim();
                long numericId;
                // Numeric entries are bound as Int64 so they compare as integers; anything that
                // does not parse is kept as its trimmed text.
                if (long.TryParse(trimmed, out numericId))
                {
                    cmd.Parameters.Add(name, DbType.Int64).Value = numericId;
                }
                else
                {
                    cmd.Parameters.Add(name, DbType.String).Value = trimmed;
                }

                names.Add(name);
            }

            return string.Join(", ", names);
        }

        private static void AddErrorParameters(SQLiteCommand cmd, long accountId, string colName, string errorText, long rowId)
        {
            cmd.Parameters.Add("@accountId", DbType.Int64).Value = accountId;
            cmd.Parameters.Add("@colName", DbType.String).Value = colName;
            cmd.Parameters.Add("@errorText", DbType.String).Value = errorText;
            cmd.Parameters.Add("@componentRowId", DbType.Int64).Value = rowId;
        }

        /// <summary>
        /// Moves every row of table that belongs to accountId and holds feedItemId over to
        /// newFeedItemId, in the same way as UpdateCampaignIdFollowers.
        /// </summary>
        private void UpdateFeedItemIdFollowers(SQLiteConnection tmpConn, string table, long newFeedItemId, long accountId, long feedItemId)
        {
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE ");
                sb.Append(table);
                sb.Append(" SET feedItemId = @newFeedItemId ");
                sb.Append(" WHERE accountId = @accountId ");
                sb.Append(" AND feedItemId = @feedItemId ");
                cmd.CommandText = sb.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@newFeedItemId", newFeedItemId));
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records one campaign-level error under component code 1, keyed by the first entry of
        /// errorDetail.
        /// </summary>
        private void addCampaignErrorInformation(SQLiteConnection tmpConn, string[] errorDetail, string errorDetailValue, string bizId, long accountId, long campaignId, long rowId)
        {
            string errCol = getErrorRequestKey(errorDetail);
            // Both bidding keys collapse to one column name. For example,
            // "x/biddingStrategyConfiguration" becomes "biddingStrategyType".
            if (errCol == "biddingStrategy" || errCol == "biddingStrategyConfiguration")
            {
                errCol = "biddingStrategyType";
            }

            // errCol is passed by ref, so ReplaceColName may rewrite it in place. It runs after
            // the bidding rename and therefore sees the renamed value.
            ReplaceColName(ref errCol, ComponentType.CAMPAIGN);
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                // The component code is written into the SQL text as a literal; only the values
                // are bound.
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, colName, errorText, componentRowId ) VALUES ( " + 1 + ", @accountId, @campaignId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errCol, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records an error for a campaign schedule target under component code 17, with targetId
        /// filled in. A provinceCode key is stored as PrefecturalCode.
        /// </summary>
        private void addCampaignTargetScheduleErrInfo(SQLiteConnection tmpConn, string[] errorDetail, string errorDetailValue, string bizId, long accountId, long campaignId, long rowId, long targetId)
        {
            string errCol = getErrorRequestKey(errorDetail);
            if (errCol == "provinceCode")
            {
                errCol = "PrefecturalCode";
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, targetId, colName, errorText, componentRowId ) VALUES ( " + 17 + ", @accountId, @campaignId, @targetId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errCol, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@targetId", DbType.Int64).Value = targetId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Same as addCampaignTargetScheduleErrInfo, but written under component code 18.
        /// </summary>
        private void addCampaignTargetLocationErrInfo(SQLiteConnection tmpConn, string[] errorDetail, string errorDetailValue, string bizId, long accountId, long campaignId, long rowId, long targetId)
        {
            string errCol = getErrorRequestKey(errorDetail);
            if (errCol == "provinceCode")
            {
                errCol = "PrefecturalCode";
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, targetId, colName, errorText, componentRowId ) VALUES ( " + 18 + ", @accountId, @campaignId, @targetId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errCol, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@targetId", DbType.Int64).Value = targetId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records an error for a campaign feed item relation. The component code is chosen from
        /// the placeholder type.
        /// </summary>
        private void addCampaignFeedErrorInformation(SQLiteConnection tmpConn, string errorDetailKey, string errorDetailValue, string bizId, CampaignFeedPlaceholderType placeholderType, long accountId, long campaignId, long feeditemId, long rowId)
        {
            errorDetailKey = getErrorRequestKey(errorDetailKey);
            int component = -1;
            // Each of the four listed placeholder types maps to one relation component. Any other
            // value leaves component at -1, and that -1 is what gets inserted.
            switch (placeholderType)
            {
                case CampaignFeedPlaceholderType.SITELINKS:
                    component = (int)ComponentType.FEEDITEM_RELATION_QUICKLINK;
                    break;

                case CampaignFeedPlaceholderType.LOCATION:
                    component = (int)ComponentType.FEEDITEM_RELATION_PHONE;
                    break;

                case CampaignFeedPlaceholderType.QUICK_LINK:
                    component = (int)ComponentType.FEEDITEM_RELATION_CALLOUTTEXT;
                    break;

                case CampaignFeedPlaceholderType.EXTENDED_CAMPAIGN_CALLOUT:
                    component = (int)ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET;
                    break;
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                // component is an int concatenated into the text, so it always appears as a
                // numeric literal.
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, feedItemId, colName, errorText, componentRowId ) VALUES ( " + component + ", @accountId, @campaignId, @feedItemId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errorDetailKey, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@feedItemId", DbType.Int64).Value = feeditemId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records a negative campaign criterion error under component code 5 and fills
        /// criterionId. A matchType key is stored as matchTypeDisp.
        /// </summary>
        private void addNegativeCampaignCriterionErrorInformation(SQLiteConnection tmpConn, string errorDetailKey, string errorDetailValue, string bizId, long accountId, long campaignId, long criterionId, long rowId)
        {
            errorDetailKey = getErrorRequestKey(errorDetailKey);
            if (errorDetailKey == "matchType")
            {
                errorDetailKey = "matchTypeDisp";
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, criterionId, colName, errorText, componentRowId ) VALUES ( " + 5 + ", @accountId, @campaignId, @criterionId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errorDetailKey, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@criterionId", DbType.Int64).Value = criterionId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records an ad group error under component code 2. The key is renamed in two cases; for
        /// example, "operations/0/maxCpc" reduces to "maxCpc" and is stored as "keywordMaxCpc".
        /// </summary>
        private void addAdGroupErrorInformation(SQLiteConnection tmpConn, string errorDetailKey, string errorDetailValue, string bizId, long accountId, long campaignId, long adGroupId, long rowId)
        {
            errorDetailKey = getErrorRequestKey(errorDetailKey);
            if (errorDetailKey == "biddingStrategyConfiguration")
            {
                errorDetailKey = "biddingStrategyType";
            }

            if (errorDetailKey == "maxCpc")
            {
                errorDetailKey = "keywordMaxCpc";
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, adGroupId, colName, errorText, componentRowId ) VALUES ( " + 2 + ", @accountId, @campaignId, @adGroupId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errorDetailKey, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = adGroupId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records a negative ad group criterion error. It uses the same component code 5 as the
        /// campaign-level negative criterion, and this row also carries adGroupId. matchType
        /// becomes matchTypeDisp.
        /// </summary>
        private void addNegativeAdGroupCriterionErrorInformation(SQLiteConnection tmpConn, string errorDetailKey, string errorDetailValue, string bizId, long accountId, long campaignId, long adGroupId, long criterionId, long rowId)
        {
            errorDetailKey = getErrorRequestKey(errorDetailKey);
            if (errorDetailKey == "matchType")
            {
                errorDetailKey = "matchTypeDisp";
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, adGroupId, criterionId, colName, errorText, componentRowId ) VALUES ( " + 5 + ", @accountId, @campaignId, @adGroupId, @criterionId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errorDetailKey, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = adGroupId;
                cmd.Parameters.Add("@criterionId", DbType.Int64).Value = criterionId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records an ad group criterion error under component code 4. biddingStrategyConfiguration
        /// maps here to biddingStrategyTypeValue, unlike the biddingStrategyType used for ad group
        /// errors.
        /// </summary>
        private void addAdGroupCriterionErrorInformation(SQLiteConnection tmpConn, string errorDetailKey, string errorDetailValue, string bizId, long accountId, long campaignId, long adGroupId, long criterionId, long rowId)
        {
            errorDetailKey = getErrorRequestKey(errorDetailKey);
            if (errorDetailKey == "matchType")
            {
                errorDetailKey = "matchTypeDisp";
            }

            if (errorDetailKey == "biddingStrategyConfiguration")
            {
                errorDetailKey = "biddingStrategyTypeValue";
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, adGroupId, criterionId, colName, errorText, componentRowId ) VALUES ( " + 4 + ", @accountId, @campaignId, @adGroupId, @criterionId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errorDetailKey, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = adGroupId;
                cmd.Parameters.Add("@criterionId", DbType.Int64).Value = criterionId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records an ad group feed item relation error. It uses the same placeholder-to-component
        /// mapping as addCampaignFeedErrorInformation and adds adGroupId; unmatched placeholder
        /// types are inserted as -1.
        /// </summary>
        private void addAdGroupFeedErrorInformation(SQLiteConnection tmpConn, string errorDetailKey, string errorDetailValue, string bizId, AdGroupFeedPlaceholderType placeholderType, long accountId, long campaignId, long adGroupId, long feeditemId, long rowId)
        {
            errorDetailKey = getErrorRequestKey(errorDetailKey);
            int component = -1;
            switch (placeholderType)
            {
                case AdGroupFeedPlaceholderType.SITELINKS:
                    component = (int)ComponentType.FEEDITEM_RELATION_QUICKLINK;
                    break;

                case AdGroupFeedPlaceholderType.LOCATION:
                    component = (int)ComponentType.FEEDITEM_RELATION_PHONE;
                    break;

                case AdGroupFeedPlaceholderType.QUICK_LINK:
                    component = (int)ComponentType.FEEDITEM_RELATION_CALLOUTTEXT;
                    break;

                case AdGroupFeedPlaceholderType.EXTENDED_CAMPAIGN_CALLOUT:
                    component = (int)ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET;
                    break;
            }

            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, adGroupId, feedItemId, colName, errorText, componentRowId ) VALUES ( " + component + ", @accountId, @campaignId, @adGroupId, @feedItemId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errorDetailKey, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = adGroupId;
                cmd.Parameters.Add("@feedItemId", DbType.Int64).Value = feeditemId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records a bid multiplier error under component code 2, the same code as ad group errors.
        /// The reduced key is stored without any renaming.
        /// </summary>
        private void addAdGroupBidMultiplierErrorInformation(SQLiteConnection tmpConn, string errorDetailKey, string errorDetailValue, string bizId, long accountId, long campaignId, long adGroupId, long rowId)
        {
            errorDetailKey = getErrorRequestKey(errorDetailKey);
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, campaignId, adGroupId, colName, errorText, componentRowId ) VALUES ( " + 2 + ", @accountId, @campaignId, @adGroupId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errorDetailKey, errorDetailValue, rowId);
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = adGroupId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Records an ad error under component code 3. The parameters are bound directly here, and
        /// colName comes from getAdsErrorColumnKey, which receives errorDetailValue as its error
        /// code.
        /// </summary>
        private void addAdGroupAdErrorInformation(SQLiteConnection tmpConn, string[] errorDetail, string errorDetailValue, long accountId, long campaignId, long adGroupId, long adId, long rowId, ZenriraAPI.AdGroupAdService.Ad ad)
        {
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                cmd.CommandText = "\r\nINSERT INTO ErrorInfomation\r\n    ( component, accountId, campaignId, adGroupId, adId, colName, errorText, componentRowId )\r\nVALUES (" + 3 + ",\r\n    @accountId,\r\n    @campaignId,\r\n    @adGroupId,\r\n    @adId,\r\n    @colName,\r\n    @errorText,\r\n    @componentRowId)\r\n";
                cmd.Parameters.Add("@accountId", DbType.Int64).Value = accountId;
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = adGroupId;
                cmd.Parameters.Add("@adId", DbType.Int64).Value = adId;
                cmd.Parameters.Add("@componentRowId", DbType.Int64).Value = rowId;
                cmd.Parameters.Add("@errorText", DbType.String).Value = errorDetailValue;
                cmd.Parameters.Add("@colName", DbType.String).Value = getAdsErrorColumnKey(errorDetailValue, errorDetail, ad);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Chooses the column name for an ad error from the error code, the error path and the ad
        /// type. Some branches read ad.type, so a null ad throws there.
        /// </summary>
        private string getAdsErrorColumnKey(string errorCode, string[] errorColumn, ZenriraAPI.AdGroupAdService.Ad ad)
        {
            string errCol;
            // For codes that start with "0102", the last path entry is used as it stands, without
            // splitting on '/'. Enumerable.Last throws on an empty array.
            if (errorCode.StartsWith("0102"))
            {
                errCol = errorColumn.Last();
            }
            else if (errorCode.StartsWith("210601") || errorCode.StartsWith("210122"))
            {
                // For these two code prefixes the column depends only on the ad type:
                // "adDescription_ETA" for RESPONSIVE_SEARCH_AD and "adDescription" for other ad
                // types.
                errCol = ((ad.type == ZenriraAPI.AdGroupAdService.AdType.RESPONSIVE_SEARCH_AD) ? "adDescription_ETA" : "adDescription");
            }
            else
            {
                // Otherwise the first path entry is reduced to its last segment and then mapped
                // further by ad type.
                errCol = getErrorRequestKey(errorColumn);
                // The early returns skip the type-specific renames below.
                if (errCol == "accountId")
                {
                    return "adName";
                }

                if (errCol == "feedAttributeName")
                {
                    return (ad.type != ZenriraAPI.AdGroupAdService.AdType.RESPONSIVE_SEARCH_AD) ? "description" : "adDescription_ETA";
                }

                // Responsive search ads map headline to headline1, and other ad types map
                // description to description1. Any other key falls through unchanged to the
                // return.
                if (ad.type == ZenriraAPI.AdGroupAdService.AdType.RESPONSIVE_SEARCH_AD)
                {
                    if (errCol == "headline")
                    {
                        return "headline1";
                    }
                }
                else if (errCol == "description")
                {
                    return "description1";
                }
            }

            return errCol;
        }

        /// <summary>
        /// Records a feed item error. Placeholder types 0, 1, 3 and 4 each pick a component; any
        /// other value, including 2, leaves -1, and that value is inserted.
        /// </summary>
        private void addFeedItemErrorInformation(SQLiteConnection tmpConn, string[] errorDetail, string errorDetailValue, string bizId, long accountId, long feeditemId, int placeholderType, long rowId)
        {
            string errCol = getErrorRequestKey(errorDetail);
            int component = -1;
            if (placeholderType == 0)
            {
                component = (int)ComponentType.FEEDITEM_QUICKLINK;
            }
            else if (placeholderType == 1)
            {
                component = (int)ComponentType.FEEDITEM_PHONE;
            }
            else if (placeholderType == 3)
            {
                component = (int)ComponentType.FEEDITEM_CALLOUTTEXT;
            }
            else if (placeholderType == 4)
            {
                component = (int)ComponentType.FEEDITEM_STRUCTURED_SNIPPET;
            }

            // Upper-case attribute keys are renamed to local column names. Keys not listed here
            // are stored as they are.
            if (errCol == "LINK_TEXT")
            {
                errCol = "quickLinkText";
            }
            else if (errCol == "LINK_URL")
            {
                errCol = "quickLinkURL";
            }
            else if (errCol == "CALL_PHONE_NUMBER")
            {
                errCol = "phoneNumber";
            }
            else if (errCol == "CALLOUT_TEXT")
            {
                errCol = "calloutText";
            }
            else if (errCol == "ADVANCED_MOBILE_URL")
            {
                errCol = "feedAttributeAdvancedMobileUrlValue";
            }
            else if (errCol == "STRUCTURED_SNIPPET_HEADER")
            {
                errCol = "structuredSnippetHeader";
            }
            else if (errCol == "STRUCTURED_SNIPPET_VALUES")
            {
                errCol = "structuredSnippetValues";
            }
            else if (errCol == "ADVANCED_URL")
            {
                errCol = "feedAttributeAdvancedUrlValue";
            }
            using (SQLiteCommand cmd = tmpConn.CreateCommand())
            {
                // This row carries no campaign or ad group ID, only accountId and feedItemId.
                string sql = " INSERT INTO ErrorInfomation ( component, accountId, feedItemId, colName, errorText, componentRowId ) VALUES ( " + component + ", @accountId, @feedItemId, @colName, @errorText, @componentRowId ) ";
                cmd.CommandText = sql;
                AddErrorParameters(cmd, accountId, errCol, errorDetailValue, rowId);
                cmd.Parameters.Add("@feedItemId", DbType.Int64).Value = feeditemId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Uses only the first path entry and ignores the rest. An empty array gives an empty key
        /// instead of throwing.
        /// </summary>
        private string getErrorRequestKey(string[] value)
        {
            if (value.Length == 0)
            {
                return string.Empty;
            }

            return getErrorRequestKey(value[0]);
        }

        /// <summary>
        /// Returns the last non-empty '/'-separated segment. For example,
        /// "operations/0/campaignName" gives "campaignName" and "a/b/" gives "b". An empty string
        /// or one made only of slashes gives an empty string, and a null value throws on Split.
        /// </summary>
        private string getErrorRequestKey(string value)
        {
            var retVal = string.Empty;
            var selectVal = value.Split('/');
            // The loop overwrites retVal on each non-empty segment, so the last one wins and empty
            // segments from doubled or trailing slashes are skipped.
            for (int i = 0; i < selectVal.Length; i++)
            {
                if (!string.IsNullOrEmpty(selectVal[i]))
                {
                    retVal = selectVal[i];
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds "code,service,method", with null parts written as empty, and appends the
        /// arguments joined by '|'. For example, ("E1", "Svc", "Get", ["a", "b"]) gives
        /// "E1,Svc,Get,a|b".
        /// </summary>
        private string GetErrorCode(string errorCode, string serviceName, string methodName, List<string> args = null)
        {
            string message = string.Join(",", new List<string>
            {
                errorCode ?? string.Empty,
                serviceName ?? string.Empty,
                methodName ?? string.Empty
            });
            // With null or empty args, nothing is appended, not even a trailing comma.
            if (args != null)
            {
                if (args.Any())
                {
                    message = message + "," + string.Join('|'.ToString(), args);
                }
            }

            return message;
        }
    }
}
