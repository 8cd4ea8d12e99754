/*
 * Snapshots rows of editable entity tables into matching Undo tables and deletes rows by key, all
 * on the partial class's shared connection. Each undo method runs an INSERT … SELECT that reads
 * live rows by a key and writes them to the Undo table with a leading save-id value. That value is
 * either computed as the Undo table's maximum saveId plus one, supplied by the caller, or given as
 * NULL. For the ad, ad-group criterion, campaign criterion and campaign target tables, a ref
 * overload reports back the save id through getMaxUndoSaveId so later calls can file more rows
 * under it. The delete methods build DELETE statements from a table name and one or more key
 * values.
 */
using CampaignEditor.DBAccess.DTO;
using System.Data.SQLite;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBConnectForEditRows : SSDbConnection
    {
        #region public methods

        /// <summary>
        /// Returns the highest saveId in the named Undo table, or 0 when the table is empty. For
        /// example, saveIds {1, 2, 5} give 5. The undo methods call it right after their insert to
        /// learn the id they just wrote. The table name is spliced into the SQL text rather than
        /// bound as a parameter, so it must be an existing table name.
        /// </summary>
        public long getMaxUndoSaveId(string tableName)
        {
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                string sql = "SELECT MAX(saveId) FROM " + tableName;
                cmd.CommandText = sql;
                // An aggregate query yields one row, so the HasRows branch is the one normally
                // taken.
                SQLiteDataReader reader = cmd.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    long val = 0;
                    // MAX over an empty table yields NULL rather than no row, so val stays 0 in
                    // that case.
                    if (reader.GetValue(0) != System.DBNull.Value)
                    {
                        val = (long)reader.GetValue(0);
                    }
                    // The reader is closed on each return path before the using block disposes the
                    // command.
                    reader.Close();
                    return (int)val;
                }
                else
                {
                    reader.Close();
                    return -1;
                }
            }
        }

        /// <summary>
        /// 広告
        /// 広告UNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "adId"> adId </param>
        public void undoAdGroupAdEntities(long accountId, long adId)
        {
            // Passing null makes the overload below compute a fresh saveId. The value it writes
            // back is discarded here.
            long? undoSaveIdMax = null;
            undoAdGroupAdEntities(accountId, adId, ref undoSaveIdMax);
        }

        /// <summary>
        /// 広告
        /// 広告UNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "adId"> adId </param>
        ///<param name = "undoSaveIdMax"> UndoSaveIdMax </param>
        public void undoAdGroupAdEntities(long accountId, long adId, ref long? undoSaveIdMax)
        {
            // Copies every AdGroupAdEntities row matching the account and ad into
            // AdGroupAdEntitiesUndo under a single save id. When undoSaveIdMax is null, a new id
            // is computed in SQL and then returned through the ref parameter. When it has a value,
            // that value is reused, so several calls can group rows under one id. The returned id
            // belongs to this Undo table only and should be fed back only to this method.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("AdGroupAdEntitiesUndo");
                strSQL.Append(" SELECT ");
                // With no id supplied, the scalar subquery computes the next id in the database.
                // For example, an existing maximum of 4 gives 5. On an empty table MAX is NULL,
                // NULL + 1 is NULL, and ifNull turns that into 1.
                if (!undoSaveIdMax.HasValue)
                {
                    strSQL.Append(" ( SELECT ifNull(MAX(saveId) + 1, 1) FROM ");
                    strSQL.Append("AdGroupAdEntitiesUndo");
                    strSQL.Append(" ) ");
                }
                else
                {
                    // The supplied id is written into the SQL as a number literal, so every row
                    // copied by this call gets that exact saveId.
                    strSQL.Append(undoSaveIdMax.Value.ToString());
                }
                // INSERT INTO … SELECT is given no target column list, so values land by position.
                // The Undo table's columns must be saveId followed by exactly these columns in
                // this order, or values shift into the wrong columns.
                strSQL.Append(" , [id]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[campaignId]");
                strSQL.Append(" ,[adGroupId]");
                strSQL.Append(" ,[adId]");
                strSQL.Append(" ,[adTrackId]");
                strSQL.Append(" ,[adName]");
                strSQL.Append(" ,[userStatus]");
                strSQL.Append(" ,[approvalStatus]");
                strSQL.Append(" ,[type]");
                strSQL.Append(" ,[url]");
                strSQL.Append(" ,[displayUrl]");
                strSQL.Append(" ,[headline]");
                strSQL.Append(" ,[description1]");
                strSQL.Append(" ,[description2]");
                strSQL.Append(" ,[markupLanguages]");
                strSQL.Append(" ,[mobileCarriers]");
                strSQL.Append(" ,[devicePreference]");
                strSQL.Append(" ,[disapprovalReasonCodes]");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[shape]");
                strSQL.Append(" ,[status]");
                strSQL.Append(" ,[reflectedDate] ");
                strSQL.Append(" ,[appStore] ");
                strSQL.Append(" ,[appId] ");
                strSQL.Append(" , [errorColumnInfo] ");
                strSQL.Append(" , [errorBit] ");
                strSQL.Append(" , [advancedUrl] ");
                strSQL.Append(" , [advancedMobileUrl] ");
                strSQL.Append(" , [trackingUrl] ");
                strSQL.Append(" , [customParameters] ");
                strSQL.Append(" , [advanced] ");
                strSQL.Append(" ,[headline1]");
                strSQL.Append(" ,[headline2]");
                strSQL.Append(" ,[description]");
                strSQL.Append(" ,[path1]");
                strSQL.Append(" ,[path2]");
                strSQL.Append(" ,[trademarkStatus]");
                strSQL.Append(" ,[invalidedTrademarks]");
                strSQL.Append(" FROM ");
                strSQL.Append("AdGroupAdEntities");
                // Both account and ad must match. Each matching live row produces one Undo row,
                // and no match inserts nothing.
                strSQL.Append(" WHERE accountId = @accountId ");
                strSQL.Append(" AND adId = @adId ;");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@adId", adId));
                cmd.ExecuteNonQuery();

                //一時テーブルから持ってきたら、それ用に挿入したUndoSaveIdMaxを返す。
                if (!undoSaveIdMax.HasValue)
                {
                    // Reads the saveId just used. For example, if the table held ids up to 4, the
                    // insert wrote 5 and undoSaveIdMax becomes 5. A follow-up call passing 5 then
                    // appends more rows under the same snapshot.
                    undoSaveIdMax = getMaxUndoSaveId("AdGroupAdEntitiesUndo");
                }
            }
        }

        /// <summary>
        /// タゲ2
        /// タゲ2UNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "criterionId"> criterionId </param>
        public void undoAdGroupCriterionEntities(long accountId, long criterionId)
        {
            // A null id makes the overload below compute a new saveId, which is then dropped.
            long? undoSaveIdMax = null;
            undoAdGroupCriterionEntities(accountId, criterionId, ref undoSaveIdMax);
        }

        /// <summary>
        /// タゲ2
        /// タゲ2UNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "criterionId"> criterionId </param>
        ///<param name = "undoSaveIdMax"> UndoSaveIdMax </param>
        public void undoAdGroupCriterionEntities(long accountId, long criterionId, ref long? undoSaveIdMax)
        {
            // Copies the AdGroupCriterionEntities rows for the account and criterion into
            // AdGroupCriterionEntitiesUndo. It uses the same save-id rule as the ad version:
            // compute and return through ref when null, reuse when set.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("AdGroupCriterionEntitiesUndo");
                strSQL.Append(" SELECT ");
                if (!undoSaveIdMax.HasValue)
                {
                    // The next id is MAX(saveId) + 1, or 1 when the Undo table is empty.
                    strSQL.Append(" ( SELECT ifNull(MAX(saveId) + 1, 1) FROM ");
                    strSQL.Append("AdGroupCriterionEntitiesUndo");
                    strSQL.Append(" ) ");
                }
                else
                {
                    strSQL.Append(undoSaveIdMax.Value.ToString());
                }
                // Positional copy: after saveId, the Undo table's columns must follow this exact
                // order, including the review* and dlAdvanced columns at the end.
                strSQL.Append(" , [id]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[campaignId]");
                strSQL.Append(" ,[adGroupId]");
                strSQL.Append(" ,[criterionId]");
                strSQL.Append(" ,[criterionUse]");
                strSQL.Append(" ,[text]");
                strSQL.Append(" ,[matchtype]");
                strSQL.Append(" ,[userStatus]");
                strSQL.Append(" ,[approvalStatus]");
                strSQL.Append(" ,[destinationUrl]");
                strSQL.Append(" ,[biddingStrategyType]");
                strSQL.Append(" ,[maxCpc]");
                strSQL.Append(" ,[bidSource]");
                strSQL.Append(" ,[disapprovalReasonCodes]");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[shape] ");
                strSQL.Append(" ,[status] ");
                strSQL.Append(" ,[reflectedDate] ");
                strSQL.Append(" ,[errorColumnInfo] ");
                strSQL.Append(" ,[errorBit] ");
                strSQL.Append(" , [criterionTrackId] ");
                strSQL.Append(" , [advancedUrl] ");
                strSQL.Append(" , [advancedMobileUrl] ");
                strSQL.Append(" , [trackingUrl] ");
                strSQL.Append(" , [customParameters] ");
                strSQL.Append(" , [advanced] ");
                strSQL.Append(" , [reviewDestinationUrl] ");
                strSQL.Append(" , [reviewAdvancedUrl] ");
                strSQL.Append(" , [reviewAdvancedMobileUrl] ");
                strSQL.Append(" , [reviewTrackingUrl] ");
                strSQL.Append(" , [reviewCustomParameters] ");
                strSQL.Append(" , [dlAdvanced] ");
                strSQL.Append(" FROM ");
                strSQL.Append("AdGroupCriterionEntities");
                strSQL.Append(" WHERE accountId = @accountId ");
                strSQL.Append(" AND criterionId = @criterionId ;");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@criterionId", criterionId));
                cmd.ExecuteNonQuery();

                //一時テーブルから持ってきたら、それ用に挿入したUndoSaveIdMaxを返す。
                if (!undoSaveIdMax.HasValue)
                {
                    // Returns the id written by this insert so the caller can reuse it on this
                    // same table.
                    undoSaveIdMax = getMaxUndoSaveId("AdGroupCriterionEntitiesUndo");
                }
            }
        }

        /// <summary>
        /// タゲ
        /// タゲUNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "criterionId"> criterion_id </param>
        public void undoCampaignCriterionEntities(long accountId, long criterionId)
        {
            // Starts a fresh snapshot. The computed saveId is not passed back to this caller.
            long? undoSaveIdMax = null;
            undoCampaignCriterionEntities(accountId, criterionId, ref undoSaveIdMax);
        }

        /// <summary>
        /// タゲ
        /// タゲUNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "criterionId"> criterion_id </param>
        ///<param name = "undoSaveIdMax"> UndoSaveIdMax </param>
        public void undoCampaignCriterionEntities(long accountId, long criterionId, ref long? undoSaveIdMax)
        {
            // Copies CampaignCriterionEntities rows for the account and criterion into
            // CampaignCriterionEntitiesUndo. The save id is computed or reused exactly as in the
            // other ref overloads.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("CampaignCriterionEntitiesUndo");
                strSQL.Append(" SELECT ");
                if (!undoSaveIdMax.HasValue)
                {
                    // Next id is MAX(saveId) + 1, falling back to 1 on an empty table.
                    strSQL.Append(" ( SELECT ifNull(MAX(saveId) + 1, 1) FROM ");
                    strSQL.Append("CampaignCriterionEntitiesUndo");
                    strSQL.Append(" ) ");
                }
                else
                {
                    strSQL.Append(undoSaveIdMax.Value.ToString());
                }
                // Column order must line up by position with CampaignCriterionEntitiesUndo after
                // its leading saveId. Note that criterionId comes before adGroupId here.
                strSQL.Append(" , [id]");
                strSQL.Append(" , [accountId]");
                strSQL.Append(" , [campaignId]");
                strSQL.Append(" , [criterionId]");
                strSQL.Append(" , [adGroupId]");
                strSQL.Append(" , [criterionUse]");
                strSQL.Append(" , [text]");
                strSQL.Append(" , [matchtype]");
                strSQL.Append(" , [dlDate]");
                strSQL.Append(" , [shape]");
                strSQL.Append(" , [status]");
                strSQL.Append(" , [reflectedDate] ");
                strSQL.Append(" , [errorColumnInfo] ");
                strSQL.Append(" , [errorBit] ");
                strSQL.Append(" FROM ");
                strSQL.Append("CampaignCriterionEntities");
                strSQL.Append(" WHERE ");
                strSQL.Append(" accountId = @accountId ");
                strSQL.Append(" AND criterionId = @criterionId ;");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@criterionId", criterionId));
                cmd.ExecuteNonQuery();

                //一時テーブルから持ってきたら、それ用に挿入したUndoSaveIdMaxを返す。
                if (!undoSaveIdMax.HasValue)
                {
                    // Hands back the id just used so further rows can join the same snapshot.
                    undoSaveIdMax = getMaxUndoSaveId("CampaignCriterionEntitiesUndo");
                }
            }
        }

        /// <summary>
        /// 広告拡張
        /// 広告拡張UNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "feedItemId"> feedItemId </param>
        public void undoFeedItemEntities(long accountId, long feedItemId)
        {
            // Copies FeedItemEntities rows for the account and feed item into
            // FeedItemEntitiesUndo. Each call always takes MAX(saveId) + 1, or 1 on an empty
            // table, and has no way to reuse or return an id. Two calls for different feed items
            // therefore produce two separate save ids.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("FeedItemEntitiesUndo");
                strSQL.Append(" SELECT ");
                strSQL.Append(" ( SELECT ifNull(MAX(saveId) + 1, 1) FROM ");
                strSQL.Append("FeedItemEntitiesUndo");
                strSQL.Append("  ) ");

                // Positional copy: the Undo table must list its columns in this order after
                // saveId, ending with the trademark columns.
                strSQL.Append(" , [id]");
                strSQL.Append(" ,[feedItemId]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[approvalStatus]");
                strSQL.Append(" ,[disapprovalReasonCodes]");
                strSQL.Append(" ,[placeholderType]");
                strSQL.Append(" ,[feedAttributeTextValue]");
                strSQL.Append(" ,[feedAttributeUrlValue]");
                strSQL.Append(" ,[feedAttributePhoneValue]");
                strSQL.Append(" ,[devicePreference]");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[shape] ");
                strSQL.Append(" ,[status] ");
                strSQL.Append(" ,[reflectedDate] ");
                strSQL.Append(" ,[errorColumnInfo] ");
                strSQL.Append(" ,[startDate] ");
                strSQL.Append(" ,[endDate] ");
                strSQL.Append(" ,[scheduling] ");
                strSQL.Append(" ,[dlStartDate] ");
                strSQL.Append(" ,[dlEndDate] ");
                strSQL.Append(" ,[errorBit] ");
                strSQL.Append(" , [feedItemTrackId] ");
                strSQL.Append(" , [feedAttributeAdvancedUrlValue] ");
                strSQL.Append(" , [feedAttributeAdvancedMobileUrlValue] ");
                strSQL.Append(" , [feedAttributeTrackingUrlValue] ");
                strSQL.Append(" , [customParameters] ");
                strSQL.Append(" , [advanced] ");
                strSQL.Append(" , [reviewFeedAttributeTextValue] ");
                strSQL.Append(" , [reviewFeedAttributeUrlValue] ");
                strSQL.Append(" , [reviewFeedAttributeAdvancedUrlValue] ");
                strSQL.Append(" , [reviewFeedAttributeAdvancedMobileUrlValue] ");
                strSQL.Append(" , [reviewFeedAttributeTrackingUrlValue] ");
                strSQL.Append(" , [reviewCustomParameters] ");
                strSQL.Append(" , [reviewFeedAttributePhoneValue] ");
                strSQL.Append(" , [feedAttributeStructuredSnippetHeader] ");
                strSQL.Append(" , [feedAttributeStructuredSnippetValues] ");
                strSQL.Append(" , [reviewFeedAttributeStructuredSnippetHeader] ");
                strSQL.Append(" , [reviewFeedAttributeStructuredSnippetValues] ");
                strSQL.Append(" , [trademarkStatus]");
                strSQL.Append(" , [invalidedTrademarks]");
                strSQL.Append(" FROM ");
                strSQL.Append("FeedItemEntities");
                strSQL.Append(" WHERE accountId = @accountId ");
                strSQL.Append(" AND feedItemId = @feedItemId ;");

                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@feedItemId", feedItemId));
                // One Undo row is written per matching feed item row, and none if the key matches
                // nothing.
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// デバイスタゲ
        /// デバイスタゲUNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "targetId"> targetId </param>
        public void undoCampaignTargetEntities(long accountId, long targetId)
        {
            // A null id asks the overload below for a new saveId; the result is not returned to
            // this caller.
            long? undoSaveIdMax = null;
            undoCampaignTargetEntities(accountId, targetId, ref undoSaveIdMax);
        }
        /// <summary>
        /// デバイスタゲ
        /// デバイスタゲUNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "targetId"> targetId </param>
        ///<param name = "undoSaveIdMax"> UndoSaveIdMax </param>
        public void undoCampaignTargetEntities(long accountId, long targetId, ref long? undoSaveIdMax)
        {
            // Copies CampaignTargetEntities rows into CampaignTargetEntitiesUndo, with the same
            // compute-or-reuse save-id handling as the other ref overloads.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("CampaignTargetEntitiesUndo");
                strSQL.Append(" SELECT ");
                if (!undoSaveIdMax.HasValue)
                {
                    strSQL.Append(" ( SELECT ifNull(MAX(saveId) + 1, 1) FROM ");
                    strSQL.Append("CampaignTargetEntitiesUndo");
                    strSQL.Append(" ) ");
                }
                else
                {
                    strSQL.Append(undoSaveIdMax.Value.ToString());
                }
                // Values are matched to CampaignTargetEntitiesUndo by position, so its columns
                // after saveId must follow this order.
                strSQL.Append(" , [id]");
                strSQL.Append(" , [accountId]");
                strSQL.Append(" , [campaignId]");
                strSQL.Append(" , [targetType]");
                strSQL.Append(" , [targetId]");
                strSQL.Append(" , [dayOfWeek]");
                strSQL.Append(" , [startHour]");
                strSQL.Append(" , [startMinute]");
                strSQL.Append(" , [endHour]");
                strSQL.Append(" , [endMinute]");
                strSQL.Append(" , [excluded]");
                strSQL.Append(" , [provinceCode]");
                strSQL.Append(" , [networkCoverageType]");
                strSQL.Append(" , [platformName]");
                strSQL.Append(" , [bidMultiplier]");
                strSQL.Append(" , [dlDate]");
                strSQL.Append(" , [shape]");
                strSQL.Append(" , [status]");
                strSQL.Append(" , [reflectedDate] ");
                strSQL.Append(" , [errorColumnInfo] ");
                strSQL.Append(" , [targetingStatus]");
                strSQL.Append(" , [mutateFlg]");
                strSQL.Append(" , [responseTargetId]");
                strSQL.Append(" , [errorBit] ");
                strSQL.Append(" FROM ");
                strSQL.Append("CampaignTargetEntities");
                strSQL.Append(" WHERE ");
                // Rows are selected by targetId alone, and only that parameter is bound.
                strSQL.Append(" targetId = @targetId ;");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@targetId", targetId));
                cmd.ExecuteNonQuery();

                //一時テーブルから持ってきたら、それ用に挿入したUndoSaveIdMaxを返す。
                if (!undoSaveIdMax.HasValue)
                {
                    // Returns the saveId written, for reuse by later calls on this table.
                    undoSaveIdMax = getMaxUndoSaveId("CampaignTargetEntitiesUndo");
                }
            }
        }


        /// <summary>
        /// リタゲリスト紐づけ
        /// リタゲリスト紐づけUNDO
        /// </summary>
        ///<param name = "rowId"> rowId </param>
        public void undoRetargetingRelationEntities(long rowId)
        {
            // Copies the RetargetingListAssociations row with the given row id into
            // RetargetingListAssociationsUndo.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("RetargetingListAssociationsUndo");
                strSQL.Append(" SELECT ");
                // The leading value is NULL instead of a computed save id, so the Undo table
                // itself decides what that first column receives.
                strSQL.Append("  NULL");
                // The remaining values are positional and must match the Undo table's column order
                // after its first column.
                strSQL.Append(" ,[id]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[campaignId]");
                strSQL.Append(" ,[adGroupId]");
                strSQL.Append(" ,[targetListId]");
                strSQL.Append(" ,[componentType]");
                strSQL.Append(" ,[excluded]");
                strSQL.Append(" ,[bidMultiplier]");
                strSQL.Append(" ,[targetAll]");
                strSQL.Append(" ,[shape]");
                strSQL.Append(" ,[status]");
                strSQL.Append(" ,[errorBit] ");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[reflectedDate]");
                strSQL.Append(" ,[owner]");
                strSQL.Append(" ,[retargetingTrackId]");
                strSQL.Append(" FROM ");
                strSQL.Append("RetargetingListAssociations");
                strSQL.Append(" WHERE id = @id ");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@id", rowId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ページフィード
        /// ページフィード紐づけUNDO
        /// </summary>
        ///<param name = "rowId"> rowId </param>
        public void undoPageFeedAssociations(long rowId)
        {
            // Copies the PageFeedAssociations row with the given id into PageFeedAssociationsUndo.
            // A NULL takes the first Undo column and the listed columns follow by position.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"
INSERT INTO PageFeedAssociationsUndo
SELECT
    NULL
    , id
    , accountId
    , campaignId
    , adGroupId
    , criterionId
    , componentType
    , excluded
    , userStatus
    , maxCpc
    , operand1
    , argument1
    , operand2
    , argument2
    , operand3
    , argument3
    , criterionTrackId
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
    , errorColumnInfo
FROM
    PageFeedAssociations
WHERE
    id = @id
;";
                // The row id is bound as a typed Int64 parameter.
                cmd.Parameters.Add("@id", System.Data.DbType.Int64).Value = rowId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ページフィード
        /// ページフィード情報更新結果UNDO
        /// </summary>
        ///<param name = "rowId"> rowId </param>
        public void undoPageFeedEntities(long rowId)
        {
            // Copies the PageFeedEntities row with the given id into PageFeedEntitiesUndo. A
            // leading NULL is followed by columns matched by position.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"
INSERT INTO PageFeedEntitiesUndo
SELECT
    NULL
    , id
    , accountId
    , pageFeedId
    , pageFeedName
    , representativeUrl
    , approvalStatus
    , disapprovalReasonCodes
    , entityCount
    , approvedCount
    , approvedWithReviewCount
    , reviewCount
    , preDisapprovedCount
    , postDisapprovedCount
    , pageFeedTrackId
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorBit
    , errorColumnInfo
FROM
    PageFeedEntities
WHERE
    id = @id
;";
                // The id is bound as Int64. A missing id simply inserts nothing.
                cmd.Parameters.Add("@id", System.Data.DbType.Int64).Value = rowId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 単組リマケリスト Entity
        /// 単組リマケリスト Entity UNDO
        /// </summary>
        ///<param name = "targetListId"> targetListId </param>
        public void undoRetargetingListEntities(long targetListId)
        {
            // Snapshots one retargeting list and its rule groups and logical groups in two batches
            // on the same command. First the list rows are copied with a NULL first column. The
            // connection's last inserted row id is then taken as the save id for the child rows.
            // Splitting the batches is what lets the child rows carry that id.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("RetargetingListEntitiesUndo");
                strSQL.Append(" SELECT ");
                strSQL.Append("  NULL");
                // "*" expands to all RetargetingListEntities columns in table order. The Undo
                // table must therefore have one leading column followed by the source's columns in
                // the same order.
                strSQL.Append("  ,*");
                strSQL.Append(" FROM ");
                strSQL.Append("RetargetingListEntities");
                strSQL.Append(" WHERE targetListId = @targetListId ");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add("@targetListId", System.Data.DbType.Int64).Value = targetListId;
                cmd.ExecuteNonQuery();

                // LastInsertRowId is the rowid of the most recent insert on this connection. If
                // several list rows match, this is the last one copied.
                long saveId = connection.LastInsertRowId;

                // Only the SQL text is rebuilt. The command and its bound @targetListId parameter
                // are reused, so the second batch does not add that parameter again.
                strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("RetargetingListRuleGroupUndo");
                strSQL.Append(" SELECT ");
                // Every child row copied in this batch is tagged with the same @saveId, which ties
                // it to the list snapshot above.
                strSQL.Append("  @saveId");
                strSQL.Append("  ,*");
                strSQL.Append(" FROM ");
                strSQL.Append("RetargetingListRuleGroup");
                strSQL.Append(" WHERE targetListId = @targetListId ;");

                // Two INSERT statements share one command text and run in a single
                // ExecuteNonQuery. Both bind the same @saveId and @targetListId.
                strSQL.Append(" INSERT INTO ");
                strSQL.Append("RetargetingListLogicalGroupUndo");
                strSQL.Append(" SELECT ");
                strSQL.Append("  @saveId");
                strSQL.Append("  ,*");
                strSQL.Append(" FROM ");
                strSQL.Append("RetargetingListLogicalGroup");
                strSQL.Append(" WHERE targetListId = @targetListId ;");

                cmd.CommandText = strSQL.ToString();
                // @saveId is added only now because the first batch did not reference it.
                cmd.Parameters.Add("@saveId", System.Data.DbType.Int64).Value = saveId;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// フィード紐付け
        /// フィード紐付け情報更新結果UNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "phType"> placeholderType </param>
        ///<param name = "campaignFlg"> キャンペーン紐付けか広告グループ紐付けか </param>
        ///<param name = "targetColumn"> campaignFlgが'1'ならばcampaignId"なければadGroupId </param>
        ///<param name = "targetColumnID"> targetColumnのIDequalsパラメータのlong表現。 </param>
        public void undoFeedAssociations(SQLiteCommand cmd,
            long accountId, DTO.PlaceholderType phType, bool campaignFlg, string targetColumn, long targetColumnID)
        {
            // Works on a command owned and disposed by the caller and overwrites its CommandText
            // twice. The first pass computes the next save id. The second copies the matching
            // FeedAssociations rows under that id. Because the caller passes the command in, both
            // statements run on whatever connection, and any transaction, that command carries.
            cmd.CommandText = @"
SELECT ifnull(MAX(saveId), 0) + 1 AS maxSaveId FROM FeedAssociationsUndo
";
            // Example: existing saveIds up to 6 give 7, and an empty Undo table gives 0 + 1 = 1.
            // The query returns one integer row, read here as a long.
            long maxSaveId = (long)cmd.ExecuteScalar();

            // This insert names its target columns explicitly, so the Undo table's physical column
            // order does not matter here, unlike the other undo methods.
            cmd.CommandText = @"
INSERT INTO FeedAssociationsUndo
(
    saveId
    , id
    , accountId
    , campaignId
    , adGroupId
    , feedItemId
    , componentType
    , placeholderType
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorColumnInfo
    , devicePlatform
    , errorBit
)
SELECT 
    {0} AS saveId
    , id
    , accountId
    , campaignId
    , adGroupId
    , feedItemId
    , componentType
    , placeholderType
    , dlDate
    , shape
    , status
    , reflectedDate
    , errorColumnInfo
    , devicePlatform
    , errorBit
FROM
    FeedAssociations
WHERE
    {1} IN ({2})     
AND
    placeholderType = " + ((phType == PlaceholderType.CALLOUTTEXT) ? "2" : (phType == PlaceholderType.CALLEXTENSION ? "1" : (phType == PlaceholderType.QUICKLINK ? "0" : "3"))) + @"
AND 
    componentType = " + ((campaignFlg == true) ? "1" : "2") + @"
;
";

            // Fills {0} with the save id, {1} with the column name and {2} with the single id. For
            // example, maxSaveId 7, targetColumn "campaignId", id 42, phType CALLOUTTEXT and
            // campaignFlg true give "7 AS saveId … WHERE campaignId IN (42) AND placeholderType =
            // 2 AND componentType = 1". CALLEXTENSION maps to 1, QUICKLINK to 0, and any other
            // type to 3.
            cmd.CommandText = string.Format(cmd.CommandText, maxSaveId, targetColumn, targetColumnID);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 共有アイテム
        /// 共有アイテムUNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "sharedListId"> sharedListId </param>
        public void undoAccountSharedEntities(long accountId, long sharedListId)
        {
            // Copies the AccountSharedEntities rows with the given sharedListId into
            // AccountSharedEntitiesUndo. The first column is NULL and the rest follow by position.
            // Rows are selected by sharedListId only.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("AccountSharedEntitiesUndo");
                strSQL.Append(" SELECT ");
                strSQL.Append(" NULL");
                strSQL.Append(" ,[id]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[sharedListId]");
                strSQL.Append(" ,[sharedListName]");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[shape] ");
                strSQL.Append(" ,[status] ");
                strSQL.Append(" ,[reflectedDate] ");
                strSQL.Append(" ,[errorBit] ");
                strSQL.Append(" FROM ");
                strSQL.Append("AccountSharedEntities");
                strSQL.Append(" WHERE sharedListId = @sharedListId ;");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 共有アイテム
        /// 共有アイテムUNDO
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "criterionId"> criterionId </param>
        public void undoSharedCriterionEntities(long accountId, long criterionId)
        {
            // Copies SharedCriterionEntities rows with the given criterionId into
            // SharedCriterionEntitiesUndo. NULL fills the first Undo column and the other values
            // are positional. Only criterionId is bound.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("SharedCriterionEntitiesUndo");
                strSQL.Append(" SELECT ");
                strSQL.Append(" NULL");
                strSQL.Append(" ,[id]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[sharedListId]");
                strSQL.Append(" ,[criterionId]");
                strSQL.Append(" ,[text]");
                strSQL.Append(" ,[matchtype]");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[shape] ");
                strSQL.Append(" ,[status] ");
                strSQL.Append(" ,[reflectedDate] ");
                strSQL.Append(" ,[errorBit] ");
                strSQL.Append(" FROM ");
                strSQL.Append("SharedCriterionEntities");
                strSQL.Append(" WHERE criterionId = @criterionId ;");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@criterionId", criterionId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 共有アイテム
        /// 共有アイテムキャンペーン紐付けUNDO
        /// </summary>
        ///<param name = "rowId">rowId</param>
        public void undoCampaignSharedSetEntities(long rowId)
        {
            // Row-id variant: snapshots the single CampaignSharedSetEntities row whose id matches.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("CampaignSharedSetEntitiesUndo");
                strSQL.Append(" SELECT ");
                strSQL.Append("  NULL");
                strSQL.Append(" ,[id]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[sharedListId]");
                strSQL.Append(" ,[campaignId]");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[shape]");
                strSQL.Append(" ,[status]");
                strSQL.Append(" ,[reflectedDate]");
                strSQL.Append(" ,[errorBit] ");
                strSQL.Append(" FROM ");
                strSQL.Append("CampaignSharedSetEntities");
                strSQL.Append(" WHERE id = @id ");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@id", rowId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 共有アイテム
        /// 共有アイテムキャンペーン紐付けUNDO
        /// </summary>
        ///<param name = "sharedListId">sharedListId</param>
        ///<param name = "campaignId">campaignId</param>
        public void undoCampaignSharedSetEntities(long sharedListId, long campaignId)
        {
            // Key-pair variant: snapshots every CampaignSharedSetEntities row that links this
            // shared list to this campaign. It uses the same positional column order as the row-id
            // overload.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" INSERT INTO ");
                strSQL.Append("CampaignSharedSetEntitiesUndo");
                strSQL.Append(" SELECT ");
                strSQL.Append("  NULL");
                strSQL.Append(" ,[id]");
                strSQL.Append(" ,[accountId]");
                strSQL.Append(" ,[sharedListId]");
                strSQL.Append(" ,[campaignId]");
                strSQL.Append(" ,[dlDate]");
                strSQL.Append(" ,[shape]");
                strSQL.Append(" ,[status]");
                strSQL.Append(" ,[reflectedDate]");
                strSQL.Append(" ,[errorBit] ");
                strSQL.Append(" FROM ");
                strSQL.Append("CampaignSharedSetEntities");
                strSQL.Append(" WHERE sharedListId = @sharedListId ");
                strSQL.Append("   AND campaignId = @campaignId ");
                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListId));
                cmd.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ラベルEntity
        /// ラベル情報更新結果UNDO
        /// </summary>
        ///<param name = "rowId"> rowId </param>
        public void UndoLabelEntities(long rowId)
        {

            // Copies the LabelEntities row with the given id into LabelEntitiesUndo, with a
            // leading NULL and positional columns.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = @"
INSERT INTO LabelEntitiesUndo
SELECT
    NULL
    , id
    , accountId
    , labelId
    , labelName
    , labelColor
    , labelDescription
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
FROM
    LabelEntities
WHERE
    id = @id
;";

                cmd.Parameters.Add("@id", System.Data.DbType.Int64).Value = rowId;
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// ラベル付けAss
        /// ラベル付けAssUNDO
        /// </summary>
        ///<param name = "rowId"> rowId </param>
        public void UndoLabelAssociations(ComponentType componentType, long entityId, long rowId)
        {
            // Supplies a command from this class's connection to DBAccess.UndoLabelAssociations,
            // which takes the entity id before the component type. The command is disposed once
            // that call returns.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                new DBAccess().UndoLabelAssociations(cmd, entityId, componentType, rowId);
            }
        }

        /// <summary>
        /// 広告拡張
        /// ハード削除
        /// </summary>
        ///<param name = "criterionIdArray"> criterionIdArray </param>
        public void hardDeleteCriterion(string table, params long[] criterionIdArray)
        {
            // Deletes from the given table every row whose criterionId is in the array. The ids
            // are written into the SQL as literals.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();
                strSQL.Append("DELETE FROM ");
                strSQL.Append(table);
                // For example, ids {5, 7} give "WHERE criterionId in (5,7);". An empty array gives
                // "in ()", which SQLite accepts as an empty list that matches nothing.
                strSQL.Append(" WHERE criterionId in (" + string.Join(",", criterionIdArray) + ");");

                cmd.CommandText = strSQL.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 広告拡張
        /// ハード削除
        /// </summary>
        ///<param name = "accountId"> accountId </param>
        ///<param name = "criterionId"> criterionId </param>
        public void hardDelete(string table, long accountId, long criterionId)
        {
            // Deletes the rows in the given table that match both accountId and criterionId. Both
            // values are bound as parameters, but the table name is concatenated into the text.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append("DELETE FROM ");
                strSQL.Append(table);
                strSQL.Append(" WHERE accountId = @accountId ");
                strSQL.Append(" AND criterionId = @criterionId ;");

                cmd.CommandText = strSQL.ToString();
                cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                cmd.Parameters.Add(new SQLiteParameter("@criterionId", criterionId));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 指定テーブルから、キー列の値が一覧に含まれる行を削除する。
        /// </summary>
        public void DeleteForKey(string table, string keyColumnName, long[] keyIdList)
        {
            // Deletes rows whose key column holds any of the listed ids. The table and column
            // names are spliced into the SQL, so both must be real identifiers.
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                string strSQL = @"DELETE FROM {0} WHERE {1} IN ({2}) ; ";
                // Example: table "X", keyColumnName "campaignId" and ids {1, 2} give "DELETE FROM
                // X WHERE campaignId IN (1,2) ; ".
                cmd.CommandText = string.Format(strSQL, table, keyColumnName, string.Join(",", keyIdList));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// キーを1件だけ指定するバージョン
        /// </summary>
        ///<param name = "keyColumnName">accountIdでもcampaignIdでも</param>
        public void DeleteForKey(string table, string keyColumnName, long keyId)
        {
            // Wraps the single id in a one-element array so the IN list becomes, for example, "IN
            // (9)".
            DeleteForKey(table, keyColumnName, new[] { keyId });
        }

        #endregion
    }
}
