/*
 * Reads one source row by its id from an SQLite table so that chosen fields can be pasted onto
 * other rows, for ads, keywords, negative keywords, campaign shared sets and several feed item
 * kinds. Each method builds a SELECT whose fixed leading columns are followed by optional columns
 * picked by the IsPasted_ flags on the paste info object. It reads the fixed ids, status and shape
 * into out parameters and stores each optional value in the matching Src_ property. The command is
 * passed by ref so a caller can build it once with createNewCmd true and reuse it for later ids
 * with createNewCmd false, as long as the flags stay the same, because columns are read by
 * position in the order the SQL text appends them. If no row matches, the out values keep their
 * sentinel minimums and no Src_ property is set.
 */
using System;
using System.Linq;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess:SSDbConnection
    {
        /// <summary>
        /// Reads one AdGroupAdEntities row: campaignId, adGroupId, adId, status and shape always
        /// come back through out parameters, and each flagged ad field is copied into
        /// pasteDirtyInfo.
        /// </summary>
        public void GetAdGroupAdRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForAd pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcCampaignId, out Int64 srcAdGroupId, out Int64 srcAdId, out int srcStatus, out int srcShape)
        {
            // Sentinels for the no-row case; for example, an id with no matching row leaves
            // srcAdId at Int64.MinValue and srcStatus at int.MinValue, so callers can tell a miss
            // from a real value.
            srcCampaignId = Int64.MinValue;
            srcAdGroupId = Int64.MinValue;
            srcAdId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // True builds a fresh command from the current flags and hands it back through the ref
            // parameter; false reuses the caller's command, whose column list was fixed by the
            // flags at the time it was built.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // Optional columns are appended in the same order as the reads below. For example,
                // with only IsPasted_adName and IsPasted_url set, the list ends
                // "shape,adName,url", so adName is column 5 and url is column 6.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    campaignId\r\n"
                    + "    , adGroupId\r\n"
                    + "    , adId\r\n"
                    + "    , status\r\n"
                    + "    , shape"
                    + (pasteDirtyInfo.IsPasted_userStatus ? ",userStatus" : "")
                    + (pasteDirtyInfo.IsPasted_adName ? ",adName" : "")
                    + (pasteDirtyInfo.IsPasted_headline ? ",headline" : "")
                    + (pasteDirtyInfo.IsPasted_description1 ? ",description1" : "")
                    + (pasteDirtyInfo.IsPasted_description2 ? ",description2" : "")
                    + (pasteDirtyInfo.IsPasted_devicePreferenceDisp ? ",devicePreference" : "")
                    + (pasteDirtyInfo.IsPasted_displayUrl ? ",displayUrl" : "")
                    + (pasteDirtyInfo.IsPasted_url ? ",url" : "")
                    + (pasteDirtyInfo.IsPasted_type ? ",type" : "")
                    + (pasteDirtyInfo.IsPasted_appStore ? ",appStore" : "")
                    + (pasteDirtyInfo.IsPasted_appId ? ",appId" : "")
                    + (pasteDirtyInfo.IsPasted_landingPageURL ? ",advancedUrl" : "")
                    + (pasteDirtyInfo.IsPasted_landingPageURLSmartPhone ? ",advancedMobileUrl" : "")
                    + (pasteDirtyInfo.IsPasted_trackingURL ? ",trackingUrl" : "")
                    + (pasteDirtyInfo.IsPasted_customParameters ? ",customParameters" : "")
                    + (pasteDirtyInfo.IsPasted_headline1 ? ",headline1" : "")
                    + (pasteDirtyInfo.IsPasted_headline2 ? ",headline2" : "")
                    + (pasteDirtyInfo.IsPasted_description ? ",description" : "")
                    + (pasteDirtyInfo.IsPasted_path1 ? ",path1" : "")
                    + (pasteDirtyInfo.IsPasted_path2 ? ",path2" : "")
                    + (pasteDirtyInfo.IsPasted_labelNames ? "," + new DBAccess().SelectLabelInfo("labelName", "adId", 3) + " AS labelNames" : "")

                    + "\r\n"
                    + "from AdGroupAdEntities where id = @id";

                // @id is the only parameter the command has, which is why the reuse branch can
                // address it as Parameters[0].
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: only the bound id changes, and the SQL text from the first call
                // stays as it was. The flags passed now are used only to decide which columns to
                // read.
                selectCommand.Parameters[0].Value = id;
            }

            // The using block disposes the reader even if a typed read throws partway through the
            // row.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // Only the first matching row is consumed; a miss skips every assignment and
                // leaves the sentinels and pasteDirtyInfo untouched.
                if (reader.Read())
                {
                    // i is a running column index. Each optional read below advances it only when
                    // its flag is set, which keeps it in step with the columns the SQL text
                    // appended.
                    int i = 0;
                    srcCampaignId = reader.GetInt64(i++);
                    srcAdGroupId = reader.GetInt64(i++);
                    srcAdId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    // Optional fields are read with GetValue as object, so a NULL column arrives
                    // as DBNull.Value instead of throwing, and the stored value keeps its database
                    // type.
                    if (pasteDirtyInfo.IsPasted_userStatus) { pasteDirtyInfo.Src_userStatus = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_adName) { pasteDirtyInfo.Src_adName = reader.GetValue(i++); }
                    // The campaignName and adGroupName flags select no column of their own. They
                    // store the ids already read from the fixed columns, so i does not advance
                    // here.
                    if (pasteDirtyInfo.IsPasted_campaignName) { pasteDirtyInfo.Src_campaignId = srcCampaignId; }
                    if (pasteDirtyInfo.IsPasted_adGroupName) { pasteDirtyInfo.Src_adGroupId = srcAdGroupId; }

                    if (pasteDirtyInfo.IsPasted_headline) { pasteDirtyInfo.Src_headline = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_description1) { pasteDirtyInfo.Src_description1 = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_description2) { pasteDirtyInfo.Src_description2 = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_devicePreferenceDisp) { pasteDirtyInfo.Src_devicePreference = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_displayUrl) { pasteDirtyInfo.Src_displayUrl = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_url) { pasteDirtyInfo.Src_url = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_type) { pasteDirtyInfo.Src_type = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_appStore) { pasteDirtyInfo.Src_appStore = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_appId) { pasteDirtyInfo.Src_appId = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_landingPageURL) { pasteDirtyInfo.Src_landingPageURL = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_landingPageURLSmartPhone) { pasteDirtyInfo.Src_landingPageURLSmartPhone = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_trackingURL) { pasteDirtyInfo.Src_trackingURL = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_customParameters) { pasteDirtyInfo.Src_customParameters = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_headline1) { pasteDirtyInfo.Src_headline1 = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_headline2) { pasteDirtyInfo.Src_headline2 = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_description) { pasteDirtyInfo.Src_description = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_path1) { pasteDirtyInfo.Src_path1 = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_path2) { pasteDirtyInfo.Src_path2 = reader.GetValue(i++); }
                    // labelNames is the last optional column in both the SELECT and the reads. It
                    // holds whatever the SelectLabelInfo expression yields under the labelNames
                    // alias.
                    if (pasteDirtyInfo.IsPasted_labelNames) { pasteDirtyInfo.Src_labelNames = reader.GetValue(i++); }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Keyword counterpart of the ad reader: it reads one AdGroupCriterionEntities row and
        /// returns campaignId, adGroupId, criterionId, status and shape, plus the flagged keyword
        /// fields.
        /// </summary>
        public void GetCriterionRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForCriterion pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcCampaignId, out Int64 srcAdGroupId, out Int64 srcCriterionId, out int srcStatus, out int srcShape)
        {
            // Same sentinels as the ad reader: with no matching row every out value stays at its
            // type's minimum.
            srcCampaignId = Int64.MinValue;
            srcAdGroupId = Int64.MinValue;
            srcCriterionId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // Builds a new command from the flags when asked to; otherwise only the id of the
            // existing command is replaced below.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // Optional columns follow shape in this fixed order. For example, with userStatus
                // and maxCpc flagged, userStatus is column 5 and maxCpc is column 6, matching the
                // read sequence further down. The label expression is passed "criterionId" and 4
                // instead of the ad reader's "adId" and 3.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    campaignId\r\n"
                    + "    , adGroupId\r\n"
                    + "    , criterionId\r\n"
                    + "    , status\r\n"
                    + "    , shape"
                    + (pasteDirtyInfo.IsPasted_userStatus ? ",userStatus" : "")
                    + (pasteDirtyInfo.IsPasted_text ? ",text" : "")
                    + (pasteDirtyInfo.IsPasted_destinationUrl ? ",destinationUrl" : "")
                    + (pasteDirtyInfo.IsPasted_maxCpc ? ",maxCpc" : "")
                    + (pasteDirtyInfo.IsPasted_matchTypeDisp ? ",matchType" : "")
                    + (pasteDirtyInfo.IsPasted_landingPageURL ? ",advancedUrl" : "")
                    + (pasteDirtyInfo.IsPasted_landingPageURLSmartPhone ? ",advancedMobileUrl" : "")
                    + (pasteDirtyInfo.IsPasted_trackingURL ? ",trackingUrl" : "")
                    + (pasteDirtyInfo.IsPasted_customParameters ? ",customParameters" : "")
                    + (pasteDirtyInfo.IsPasted_labelNames ? "," + new DBAccess().SelectLabelInfo("labelName", "criterionId", 4) + " AS labelNames" : "")

                    + "\r\n"
                    + "from \r\n    AdGroupCriterionEntities \r\n"
                    + "where id = @id";

                // Single bound parameter; the else branch depends on it being at index 0.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: rebinds the id only, keeping the SQL built on the first call.
                selectCommand.Parameters[0].Value = id;
            }

            // The reader is scoped to this call, so the command can be executed again for the next
            // id.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Column index advanced by each read in turn; the five fixed columns occupy
                    // positions 0 to 4.
                    int i = 0;
                    srcCampaignId = reader.GetInt64(i++);
                    srcAdGroupId = reader.GetInt64(i++);
                    srcCriterionId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    // These two copy ids that were already read and consume no columns, so running
                    // them before the optional reads does not shift i.
                    if (pasteDirtyInfo.IsPasted_campaignName) { pasteDirtyInfo.Src_campaignId = srcCampaignId; }
                    if (pasteDirtyInfo.IsPasted_adGroupName) { pasteDirtyInfo.Src_adGroupId = srcAdGroupId; }

                    // From here each flagged field takes the next column in SELECT order; a flag
                    // that differs from the one used to build a reused command would misalign
                    // every later read.
                    if (pasteDirtyInfo.IsPasted_userStatus) { pasteDirtyInfo.Src_userStatus = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_text) { pasteDirtyInfo.Src_text = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_destinationUrl) { pasteDirtyInfo.Src_destinationUrl = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_maxCpc) { pasteDirtyInfo.Src_maxCpc = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_matchTypeDisp) { pasteDirtyInfo.Src_matchType = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_landingPageURL) { pasteDirtyInfo.Src_landingPageURL = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_landingPageURLSmartPhone) { pasteDirtyInfo.Src_landingPageURLSmartPhone = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_trackingURL) { pasteDirtyInfo.Src_trackingURL = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_customParameters) { pasteDirtyInfo.Src_customParameters = reader.GetValue(i++); }
                    // Last optional column, matching its last position in the SELECT list.
                    if (pasteDirtyInfo.IsPasted_labelNames) { pasteDirtyInfo.Src_labelNames = reader.GetValue(i++); }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Negative keyword reader over CampaignCriterionEntities. adGroupId may be NULL in this
        /// table, so it comes back as a nullable Int64.
        /// </summary>
        public void GetNegativeCriterionRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForNegativeCriterion pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcCampaignId, out Int64? srcAdGroupId, out Int64 srcCriterionId, out int srcStatus, out int srcShape)
        {
            srcCampaignId = Int64.MinValue;
            // Starts as null instead of a sentinel, so both a missing row and a row with a NULL
            // adGroupId give null to the caller.
            srcAdGroupId = null;
            srcCriterionId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // Only text and matchType are optional here; all other flags either copy ids or are
            // not read.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // Example: with only matchType flagged, the list ends "shape,matchType" and
                // matchType is column 5.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    campaignId\r\n"
                    + "    , adGroupId\r\n"
                    + "    , criterionId\r\n"
                    + "    , status\r\n"
                    + "    , shape"
                    + (pasteDirtyInfo.IsPasted_text ? ",text" : "")
                    + (pasteDirtyInfo.IsPasted_matchTypeDisp ? ",matchType" : "")

                    + "\r\n"
                    + "from CampaignCriterionEntities where id = @id";

                // One parameter, reached by index on reuse.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: rebinds the id only.
                selectCommand.Parameters[0].Value = id;
            }

            // Disposes the reader when the block ends, whether or not a read fails.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Column index; position 1 needs a NULL check, while the other fixed columns
                    // are read directly.
                    int i = 0;
                    srcCampaignId = reader.GetInt64(i++);
                    // IsDBNull is checked before GetInt64 so a NULL adGroupId leaves the out value
                    // null instead of failing the typed read.
                    if (!reader.IsDBNull(i)) { srcAdGroupId = reader.GetInt64(i); }
                    // The index advances outside the check so the next column is still criterionId
                    // whether or not adGroupId was NULL.
                    i++;
                    srcCriterionId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    if (pasteDirtyInfo.IsPasted_campaignName) { pasteDirtyInfo.Src_campaignId = srcCampaignId; }
                    // A null ad group id becomes DBNull.Value so Src_adGroupId holds a database
                    // null. The cast to object gives both branches of the conditional one type.
                    if (pasteDirtyInfo.IsPasted_adGroupName) { pasteDirtyInfo.Src_adGroupId = srcAdGroupId == null ? DBNull.Value : (object)srcAdGroupId; }

                    // Optional reads start at column 5, after the five fixed columns.
                    if (pasteDirtyInfo.IsPasted_text) { pasteDirtyInfo.Src_text = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_matchTypeDisp) { pasteDirtyInfo.Src_matchType = reader.GetValue(i++); }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads one CampaignSharedSetEntities row: campaignId, sharedListId, status and shape.
        /// There are no optional columns, so the flags only decide which ids are copied into
        /// pasteDirtyInfo.
        /// </summary>
        public void GetCampaignSharedSetRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForCampaignSharedSet pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcCampaignId, out Int64 srcSharedListId, out int srcStatus, out int srcShape)
        {
            // Sentinel values that are kept when no row matches the id.
            srcCampaignId = Int64.MinValue;
            srcSharedListId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // The SQL text does not depend on any flag, so a reused command always matches what is
            // read.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // Four fixed columns at positions 0 to 3, in the order they are read below.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    campaignId\r\n"
                    + "    , sharedListId\r\n"
                    + "    , status\r\n"
                    + "    , shape\r\n"

                    + "from CampaignSharedSetEntities where id = @id";

                // One parameter, reached by index on reuse.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: rebinds the id only.
                selectCommand.Parameters[0].Value = id;
            }

            // The reader is disposed at the end of the block.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Column index for the four fixed reads.
                    int i = 0;
                    srcCampaignId = reader.GetInt64(i++);
                    srcSharedListId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    if (pasteDirtyInfo.IsPasted_campaignName) { pasteDirtyInfo.Src_campaignId = srcCampaignId; }
                    // The sharedListName flag stores the sharedListId read above, not a name
                    // column.
                    if (pasteDirtyInfo.IsPasted_sharedListName) { pasteDirtyInfo.Src_sharedListId = srcSharedListId; }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads one FeedItemEntities row for a link item. feedItemId comes back as
        /// srcFeedItemLinkId, with status and shape, and each flagged link field is copied into
        /// pasteDirtyInfo.
        /// </summary>
        public void GetFeedItemLinkRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForFeedItemLink pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcFeedItemLinkId, out int srcStatus, out int srcShape)
        {
            // Sentinel values that stay when no row matches.
            srcFeedItemLinkId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // Builds the command from the flags when asked to; otherwise the existing one is
            // reused.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // Flags map to feedAttribute columns, so the landing page, smartphone and tracking
                // URL flags read feedAttributeAdvancedUrlValue,
                // feedAttributeAdvancedMobileUrlValue and feedAttributeTrackingUrlValue. Example:
                // with quickLinkText and endDate flagged, they are columns 3 and 4.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    feedItemId\r\n"
                    + "    ,status\r\n"
                    + "    ,shape"
                    + (pasteDirtyInfo.IsPasted_quickLinkText ? ",feedAttributeTextValue" : "")
                    + (pasteDirtyInfo.IsPasted_quickLinkUrl ? ",feedAttributeUrlValue" : "")
                    + (pasteDirtyInfo.IsPasted_devicePreference ? ",devicePreference" : "")
                    + (pasteDirtyInfo.IsPasted_startDate ? ",startDate" : "")
                    + (pasteDirtyInfo.IsPasted_endDate ? ",endDate" : "")
                    + (pasteDirtyInfo.IsPasted_scheduling ? ",scheduling" : "")
                    + (pasteDirtyInfo.IsPasted_landingPageURL ? ",feedAttributeAdvancedUrlValue" : "")
                    + (pasteDirtyInfo.IsPasted_landingPageURLSmartPhone ? ",feedAttributeAdvancedMobileUrlValue" : "")
                    + (pasteDirtyInfo.IsPasted_trackingURL ? ",feedAttributeTrackingUrlValue" : "")
                    + (pasteDirtyInfo.IsPasted_customParameters ? ",customParameters" : "")
                    + "\r\n"
                    + "from FeedItemEntities where id = @id";

                // Single parameter at index 0.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: rebinds the id only.
                selectCommand.Parameters[0].Value = id;
            }

            // The reader is disposed at the end of the block.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // There are only three fixed columns here, so optional reads begin at index 3.
                    int i = 0;
                    srcFeedItemLinkId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    // Each flagged field takes the next column in the same order the SELECT
                    // appended it.
                    if (pasteDirtyInfo.IsPasted_quickLinkText) { pasteDirtyInfo.Src_quickLinkText = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_quickLinkUrl) { pasteDirtyInfo.Src_quickLinkUrl = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_devicePreference) { pasteDirtyInfo.Src_devicePreference = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_startDate) { pasteDirtyInfo.Src_startDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_endDate) { pasteDirtyInfo.Src_endDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_scheduling) { pasteDirtyInfo.Src_scheduling = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_landingPageURL) { pasteDirtyInfo.Src_landingPageURL = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_landingPageURLSmartPhone) { pasteDirtyInfo.Src_landingPageURLSmartPhone = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_trackingURL) { pasteDirtyInfo.Src_trackingURL = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_customParameters) { pasteDirtyInfo.Src_customParameters = reader.GetValue(i++); }
                }
                reader.Close();
            }
        }

        // Paste Item
        public void GetFeedItemTelRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForFeedItemTel pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcFeedItemTelId, out int srcStatus, out int srcShape)
        {
            // Reads one FeedItemEntities row for a phone number item. feedItemId goes to
            // srcFeedItemTelId, and the phone, start date, end date and scheduling values are read
            // when flagged.
            srcFeedItemTelId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // Builds the command from the flags, or reuses the caller's command.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // Example: with phoneNumber and scheduling flagged, the list ends
                // "shape,feedAttributePhoneValue,scheduling", so they are columns 3 and 4.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    feedItemId\r\n"
                    + "    ,status\r\n"
                    + "    ,shape"
                    + (pasteDirtyInfo.IsPasted_phoneNumber ? ",feedAttributePhoneValue" : "") 
                    + (pasteDirtyInfo.IsPasted_startDate ? ",startDate" : "")
                    + (pasteDirtyInfo.IsPasted_endDate ? ",endDate" : "")
                    + (pasteDirtyInfo.IsPasted_scheduling ? ",scheduling" : "") 
                    + "\r\n"
                    + "from FeedItemEntities where id = @id";

                // Single parameter at index 0.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: rebinds the id only.
                selectCommand.Parameters[0].Value = id;
            }

            // The reader is disposed at the end of the block.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Three fixed columns; optional reads begin at index 3.
                    int i = 0;
                    srcFeedItemTelId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    // The phone value is read from feedAttributePhoneValue when flagged.
                    if (pasteDirtyInfo.IsPasted_phoneNumber) { pasteDirtyInfo.Src_phoneNumber = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_startDate) { pasteDirtyInfo.Src_startDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_endDate) { pasteDirtyInfo.Src_endDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_scheduling) { pasteDirtyInfo.Src_scheduling = reader.GetValue(i++); }
                }
                reader.Close();
            }
        }

        // Callout Text
        public void GetFeedItemCalloutTextRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForFeedItemCalloutText pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcFeedItemTelId, out int srcStatus, out int srcShape)
        {
            // Callout reader over FeedItemEntities: feedItemId is returned through
            // srcFeedItemTelId, and the flagged callout text and schedule fields are copied. These
            // start values remain when no row matches.
            srcFeedItemTelId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // Builds the command from the flags, or reuses the caller's command.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // The callout text is taken from feedAttributeTextValue, the same column the link
                // reader uses for its link text.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    feedItemId\r\n"
                    + "    ,status\r\n"
                    + "    ,shape"
                    + (pasteDirtyInfo.IsPasted_calloutText ? ",feedAttributeTextValue" : "")
                    + (pasteDirtyInfo.IsPasted_startDate ? ",startDate" : "")
                    + (pasteDirtyInfo.IsPasted_endDate ? ",endDate" : "")
                    + (pasteDirtyInfo.IsPasted_scheduling ? ",scheduling" : "")
                    + "\r\n"
                    + "from FeedItemEntities where id = @id";

                // Single parameter at index 0.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: rebinds the id only.
                selectCommand.Parameters[0].Value = id;
            }

            // The reader is disposed at the end of the block.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Three fixed columns; optional reads begin at index 3.
                    int i = 0;
                    srcFeedItemTelId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    // Each flagged field takes the next column in SELECT order.
                    if (pasteDirtyInfo.IsPasted_calloutText) { pasteDirtyInfo.Src_calloutText = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_startDate) { pasteDirtyInfo.Src_startDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_endDate) { pasteDirtyInfo.Src_endDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_scheduling) { pasteDirtyInfo.Src_scheduling = reader.GetValue(i++); }
                }
                reader.Close();
            }
        }

        // Structured Snippet
        public void GetFeedItemStructuredSnippetRowByIdForPaste(bool createNewCmd, Int64 id, PasteDirtyInfoForFeedItemStructuredSnippet pasteDirtyInfo, SQLiteConnection conn, ref SQLiteCommand selectCommand,
            out Int64 srcFeedItemId, out int srcStatus, out int srcShape)
        {
            // Structured snippet reader over FeedItemEntities: feedItemId, status and shape come
            // back through out parameters, and these start values remain when no row matches.
            srcFeedItemId = Int64.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            // Builds the command from the flags, or reuses the caller's command.
            if (createNewCmd)
            {
                #region selectCommand create
                selectCommand = conn.CreateCommand();
                // The header and values columns come before the date and scheduling columns. For
                // example, with structuredSnippetValues and startDate flagged, they are columns 3
                // and 4.
                selectCommand.CommandText =
                    "\r\n"
                    + "SELECT \r\n"
                    + "    feedItemId\r\n"
                    + "    ,status\r\n"
                    + "    ,shape"
                    + (pasteDirtyInfo.IsPasted_structuredSnippetHeader ? ",feedAttributeStructuredSnippetHeader" : "")
                    + (pasteDirtyInfo.IsPasted_structuredSnippetValues ? ",feedAttributeStructuredSnippetValues" : "")
                    + (pasteDirtyInfo.IsPasted_startDate ? ",startDate" : "")
                    + (pasteDirtyInfo.IsPasted_endDate ? ",endDate" : "")
                    + (pasteDirtyInfo.IsPasted_scheduling ? ",scheduling" : "")
                    + "\r\n"
                    + "from FeedItemEntities where id = @id";

                // Single parameter at index 0.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
                #endregion
            }
            else
            {
                // Reuse path: rebinds the id only.
                selectCommand.Parameters[0].Value = id;
            }

            // The reader is disposed at the end of the block.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Three fixed columns; optional reads begin at index 3.
                    int i = 0;
                    srcFeedItemId = reader.GetInt64(i++);
                    srcStatus = reader.GetInt32(i++);
                    srcShape = reader.GetInt32(i++);

                    // Read order matches the SELECT order, header first, so the running index
                    // lines up with the columns.
                    if (pasteDirtyInfo.IsPasted_structuredSnippetHeader) { pasteDirtyInfo.Src_structuredSnippetHeader = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_structuredSnippetValues) { pasteDirtyInfo.Src_structuredSnippetValues = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_startDate) { pasteDirtyInfo.Src_startDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_endDate) { pasteDirtyInfo.Src_endDate = reader.GetValue(i++); }
                    if (pasteDirtyInfo.IsPasted_scheduling) { pasteDirtyInfo.Src_scheduling = reader.GetValue(i++); }
                }
                reader.Close();
            }
        }
    }
}
