/*
 * Each method reads one source row by id from a SQLite table so that its values can be pasted
 * elsewhere. The SELECT always starts with fixed key columns and then adds optional columns, one
 * for each IsPasted_ flag set on the paste info object. The key values come back through out
 * parameters or are written into a grid row passed by ref. The optional values are copied into the
 * object's Src_ members. One SQLiteCommand is meant to serve many ids: the first call builds the
 * SQL text and the @id parameter, and later calls only rebind the id. The flags therefore have to
 * stay the same across every call that shares a command.
 */
using CampaignEditor.LanlaDor;
using Yahoo.CampaignEditor.StyleCheck;
using CommonLibrary;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Xml.Serialization;
using static System.Diagnostics.Debug;
using static System.Diagnostics.Debugger;
using static CampaignEditor.DBAccess.Data.DBAccess;

#pragma warning disable IDE0003
#pragma warning disable IDE0004
#pragma warning disable IDE0011
#pragma warning disable IDE0016
#pragma warning disable IDE0063
#pragma warning disable IDE0090

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {

        #region リストデータ参照

        #region TargetGeo系

        /// <summary>
        /// Reads a geo targeting row from CampaignTargetEntities, with campaign, target, status and
        /// shape as key columns and prefecture, distribution and bid-adjustment values as optional
        /// ones.
        /// </summary>
        public void GetTargetGeoRowByIdForPaste(bool createNewCmd, long id, PasteDirtyInfoForTargetGeo pasteDirtyInfo
                   , SQLiteConnection conn, ref SQLiteCommand selectCommand
                   , out long srcCampaignId, out long srcTargetId, out int srcStatus, out int srcShape)
        {
            // These sentinels are what the caller sees when no row matches the id, because the out
            // parameters must be assigned on every path before the reader runs.
            srcCampaignId = long.MinValue;
            srcTargetId = long.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            if (createNewCmd)
            {
                // One flag, IsPasted_allPrefectures, adds two columns. For example, with
                // allPrefectures and bidAdjustment set the list is campaignId, targetId, status,
                // shape, provinceCode, targetingStatus, bidMultiplier, which is seven columns, so
                // bidMultiplier is read at index 6.
                string sql = "\r\nSELECT \r\n    campaignId\r\n    , targetId\r\n    ,status\r\n    ,shape"
                    + (pasteDirtyInfo.IsPasted_allPrefectures ? ",provinceCode" : "")
                    + (pasteDirtyInfo.IsPasted_allPrefectures ? ",targetingStatus" : "")
                    + (pasteDirtyInfo.IsPasted_distribution ? ",excluded" : "")
                    + (pasteDirtyInfo.IsPasted_bidAdjustment ? ",bidMultiplier" : "")
                    + "\r\nfrom CampaignTargetEntities where id = @id";
                // The new command is handed back through the ref parameter, so the caller keeps it
                // for later ids and is responsible for disposing it.
                selectCommand = conn.CreateCommand();
                selectCommand.CommandText = sql;
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // This branch assumes the command came from an earlier call with the same flag
                // set; @id is its only parameter, so index 0 rebinds it.
                selectCommand.Parameters[0].Value = id;
            }

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // Only the first row is read; if none matches, the outs keep their sentinels and
                // the Src_ members are left as they were.
                if (reader.Read())
                {
                    // The column index moves forward only when a flag added a column, so these
                    // reads must keep exactly the same order and conditions as the appends in the
                    // SQL above.
                    int col = 0;
                    srcCampaignId = reader.GetInt64(col++);
                    srcTargetId = reader.GetInt64(col++);
                    srcStatus = reader.GetInt32(col++);
                    srcShape = reader.GetInt32(col++);

                    if (pasteDirtyInfo.IsPasted_allPrefectures) pasteDirtyInfo.Src_provinceCode = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_allPrefectures) pasteDirtyInfo.Src_targetingStatus = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_distribution) pasteDirtyInfo.Src_excluded = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_bidAdjustment) pasteDirtyInfo.Src_bidAdjustment = reader.GetValue(col++);
                    // A campaign-name paste needs no extra column; it reuses the campaignId key
                    // value read above.
                    if (pasteDirtyInfo.IsPasted_campaignName) pasteDirtyInfo.Src_campaignId = srcCampaignId;

                    // Normalizes the stored types: targetingStatus becomes a string, excluded an
                    // Int32 and bidAdjustment an Int64, whatever type the reader gave. Null and
                    // DBNull are left unchanged, so a missing value stays distinguishable from
                    // zero.
                    if (pasteDirtyInfo.Src_targetingStatus != null && pasteDirtyInfo.Src_targetingStatus != DBNull.Value)
                        pasteDirtyInfo.Src_targetingStatus = pasteDirtyInfo.Src_targetingStatus.ToString();
                    if (pasteDirtyInfo.Src_excluded != null && pasteDirtyInfo.Src_excluded != DBNull.Value)
                        pasteDirtyInfo.Src_excluded = Convert.ToInt32(pasteDirtyInfo.Src_excluded);
                    if (pasteDirtyInfo.Src_bidAdjustment != null && pasteDirtyInfo.Src_bidAdjustment != DBNull.Value)
                        pasteDirtyInfo.Src_bidAdjustment = Convert.ToInt64(pasteDirtyInfo.Src_bidAdjustment);
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads a day-of-week and time-slot row from CampaignTargetEntities, following the same
        /// key-then-optional column pattern as the geo reader.
        /// </summary>
        public void GetTargetDayOfWeekAndTimeZoneRowByIdForPaste(bool createNewCmd, long id, PasteDirtyInfoForTargetDayOfWeekAndTimeZone pasteDirtyInfo
            , SQLiteConnection conn, ref SQLiteCommand selectCommand
            , out long srcCampaignId, out long srcTargetId, out int srcStatus, out int srcShape)
        {
            srcCampaignId = long.MinValue;
            srcTargetId = long.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            if (createNewCmd)
            {
                // A start or end time flag adds both an hour and a minute column. With only
                // startTime and bidAdjustment set, the list is the four keys plus startHour,
                // startMinute and bidMultiplier.
                string sql = "\r\nSELECT \r\n    campaignId\r\n    , targetId\r\n    ,status\r\n    ,shape"
                    + (pasteDirtyInfo.IsPasted_dayOfTheWeek ? ",dayOfWeek" : "")
                    + (pasteDirtyInfo.IsPasted_startTime ? ",startHour" : "")
                    + (pasteDirtyInfo.IsPasted_startTime ? ",startMinute" : "")
                    + (pasteDirtyInfo.IsPasted_endTime ? ",endHour" : "")
                    + (pasteDirtyInfo.IsPasted_endTime ? ",endMinute" : "")
                    + (pasteDirtyInfo.IsPasted_bidAdjustment ? ",bidMultiplier" : "")
                    + "\r\nfrom CampaignTargetEntities where id = @id";
                // The command is created on the supplied connection and handed back by ref for
                // reuse on later ids.
                selectCommand = conn.CreateCommand();
                selectCommand.CommandText = sql;
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // The only parameter is @id, so only its value changes on reuse.
                selectCommand.Parameters[0].Value = id;
            }

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // If no row matches, the sentinel outs and the previous Src_ values stay as they
                // were.
                if (reader.Read())
                {
                    int col = 0;
                    srcCampaignId = reader.GetInt64(col++);
                    srcTargetId = reader.GetInt64(col++);
                    srcStatus = reader.GetInt32(col++);
                    srcShape = reader.GetInt32(col++);

                    // These reads mirror the conditional appends in the SQL one for one, including
                    // the paired hour and minute reads for each time flag.
                    if (pasteDirtyInfo.IsPasted_dayOfTheWeek) pasteDirtyInfo.Src_dayOfTheWeek = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_startTime) pasteDirtyInfo.Src_startHour = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_startTime) pasteDirtyInfo.Src_startMinute = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_endTime) pasteDirtyInfo.Src_endHour = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_endTime) pasteDirtyInfo.Src_endMinute = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_bidAdjustment) pasteDirtyInfo.Src_bidAdjustment = reader.GetValue(col++);
                    // A campaign-name paste takes its value from the campaignId key column rather
                    // than from an added column.
                    if (pasteDirtyInfo.IsPasted_campaignName) pasteDirtyInfo.Src_campaignId = srcCampaignId;

                    // Only the day of week (to Int32) and the bid adjustment (to Int64) are
                    // converted; hours and minutes stay as the reader returned them.
                    if (pasteDirtyInfo.Src_dayOfTheWeek != null && pasteDirtyInfo.Src_dayOfTheWeek != DBNull.Value)
                        pasteDirtyInfo.Src_dayOfTheWeek = Convert.ToInt32(pasteDirtyInfo.Src_dayOfTheWeek);
                    if (pasteDirtyInfo.Src_bidAdjustment != null && pasteDirtyInfo.Src_bidAdjustment != DBNull.Value)
                        pasteDirtyInfo.Src_bidAdjustment = Convert.ToInt64(pasteDirtyInfo.Src_bidAdjustment);
                }
                reader.Close();
            }
        }

        #endregion TargetGeo系

        #region RetargetingList系

        /// <summary>
        /// Reads a retargeting association and resolves its owner through a left join on the list
        /// entity, returning six key values plus the owner.
        /// </summary>
        public void GetRetargetingRelationRowByIdForPaste(bool createNewCmd, long id
            , PasteDirtyInfoForRetargetingRelation pasteDirtyInfo
            , SQLiteConnection conn, ref SQLiteCommand selectCommand
            , out long srcCampaignId, out long srcAdGroupId, out long srcTargetListId
            , out int srcStatus    , out int srcShape    , out int srcComponentType
            , out object srcOwner )
        {
            srcCampaignId = long.MinValue;
            srcAdGroupId = long.MinValue;
            srcTargetListId = long.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;
            srcComponentType = int.MinValue;
            // The owner stays null when no row matches, matching the other outs that keep their
            // MinValue sentinels.
            srcOwner = null;

            if (createNewCmd)
            {
                // The owner column is always selected and always last. ifnull takes the list
                // entity's owner when the join found a list and otherwise falls back to the
                // association's own owner.
                string sql = "\r\nSELECT \r\n    rla.campaignId\r\n    , rla.adGroupId\r\n    , rla.targetListId\r\n    , rla.status\r\n    , rla.shape\r\n    , rla.componentType"
                    + (pasteDirtyInfo.IsPasted_excludedTypeDisp ? ",excluded" : "")
                    + (pasteDirtyInfo.IsPasted_bidMultiplier ? ",bidMultiplier" : "")
                    + (pasteDirtyInfo.IsPasted_targetAllDisp ? ",targetAll" : "")
                    + ", ifnull(rle.owner, rla.owner) owner\r\nfrom \r\n    RetargetingListAssociations rla\r\nleft join RetargetingListEntities rle using(targetListId) \r\nwhere rla.id = @id";
                // The first call builds the command, including the join, and later calls reuse it
                // through the ref parameter.
                selectCommand = conn.CreateCommand();
                selectCommand.CommandText = sql;
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // Reuse only rebinds the single @id parameter, so the joined SQL built on the
                // first call stays in force.
                selectCommand.Parameters[0].Value = id;
            }

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    int col = 0;
                    srcCampaignId = reader.GetInt64(col++);
                    // adGroupId can be NULL in the association row; in that case srcAdGroupId
                    // keeps long.MinValue.
                    if (!reader.IsDBNull(col))
                        srcAdGroupId = reader.GetInt64(col);
                    // The index is advanced outside the null check, so the columns after adGroupId
                    // stay aligned whether or not it was null.
                    col++;
                    srcTargetListId = reader.GetInt64(col++);
                    srcStatus = reader.GetInt32(col++);
                    srcShape = reader.GetInt32(col++);
                    srcComponentType = reader.GetInt32(col++);

                    // Name pastes carry the matching key ids rather than names, taken from the
                    // values already read.
                    if (pasteDirtyInfo.IsPasted_campaignName) pasteDirtyInfo.Src_campaignId = srcCampaignId;
                    if (pasteDirtyInfo.IsPasted_adGroupName) pasteDirtyInfo.Src_adGroupId = srcAdGroupId;
                    if (pasteDirtyInfo.IsPasted_targetListName) pasteDirtyInfo.Src_targetListId = srcTargetListId;
                    // The optional columns come between the key columns and the owner, so they are
                    // read here in the same order they were appended.
                    if (pasteDirtyInfo.IsPasted_excludedTypeDisp) pasteDirtyInfo.Src_excludedType = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_bidMultiplier) pasteDirtyInfo.Src_bidMultiplier = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_targetAllDisp) pasteDirtyInfo.Src_targetAll = reader.GetValue(col++);

                    // The owner is read last because it follows the optional columns in the
                    // SELECT. Moving this read earlier would read an optional column as the owner.
                    srcOwner = reader.GetValue(col++);
                    // srcOwner is returned on every match, but it is copied into the paste info
                    // only when the owner itself is being pasted.
                    if (pasteDirtyInfo.IsPasted_ownerDisp) pasteDirtyInfo.Src_owner = srcOwner;
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads a retargeting list entity row, with status, shape and targetListId as the key
        /// columns and the list's descriptive and storage settings as optional ones.
        /// </summary>
        public void GetRetargetingListRowByIdForPaste(bool createNewCmd, long id, PasteDirtyInfoForRetargetingList pasteDirtyInfo
            , SQLiteConnection conn, ref SQLiteCommand selectCommand
            , out int srcStatus, out int srcShape, out int srcTargetListId)
        {
            srcStatus = int.MinValue;
            srcShape = int.MinValue;
            // No campaign or ad group id is involved here; the list row stands on its own.
            srcTargetListId = int.MinValue;

            if (createNewCmd)
            {
                // The key list ends in a line break and each optional column brings its own
                // leading comma, so any set of flags yields valid SQL.
                string sql = "\r\nSELECT \r\n      status\r\n    , shape\r\n    , targetListId\r\n"
                    + (pasteDirtyInfo.IsPasted_targetListName ? ",targetListName" : "")
                    + (pasteDirtyInfo.IsPasted_targetListDescription ? ",targetListDescription" : "")
                    + (pasteDirtyInfo.IsPasted_reachStorageStatus ? ",reachStorageStatus" : "")
                    + (pasteDirtyInfo.IsPasted_reachStorageSpan ? ",reachStorageSpan" : "")
                    + (pasteDirtyInfo.IsPasted_isDateSpecific ? ",isDateSpecific" : "")
                    + (pasteDirtyInfo.IsPasted_startDate ? ",startDate" : "")
                    + (pasteDirtyInfo.IsPasted_endDate ? ",endDate" : "")
                    + "\r\nfrom \r\n    RetargetingListEntities \r\nwhere id = @id";
                // Built once and handed back by ref so the caller can reuse it for later ids.
                selectCommand = conn.CreateCommand();
                selectCommand.CommandText = sql;
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // Later calls only rebind the single @id parameter.
                selectCommand.Parameters[0].Value = id;
            }

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // If no row matches, the three outs keep int.MinValue and the Src_ members are
                // left as they were.
                if (reader.Read())
                {
                    int col = 0;
                    srcStatus = reader.GetInt32(col++);
                    srcShape = reader.GetInt32(col++);
                    srcTargetListId = reader.GetInt32(col++);

                    // The seven optional reads follow the seven conditional appends in order;
                    // adding a column means changing both places together.
                    if (pasteDirtyInfo.IsPasted_targetListName) pasteDirtyInfo.Src_targetListName = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_targetListDescription) pasteDirtyInfo.Src_targetListDescription = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_reachStorageStatus) pasteDirtyInfo.Src_reachStorageStatus = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_reachStorageSpan) pasteDirtyInfo.Src_reachStorageSpan = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_isDateSpecific) pasteDirtyInfo.Src_isDateSpecific = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_startDate) pasteDirtyInfo.Src_startDate = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_endDate) pasteDirtyInfo.Src_endDate = reader.GetValue(col++);
                }
                reader.Close();
            }
        }

        #endregion RetargetingList系

        #region SharedLibrary系

        /// <summary>
        /// Reads a shared list row from AccountSharedEntities, where the only optional column is
        /// the list name.
        /// </summary>
        public void GetAccountSharedRowByIdForPaste(bool createNewCmd, long id, PasteDirtyInfoForAccountShared pasteDirtyInfo
            , SQLiteConnection conn, ref SQLiteCommand selectCommand
            , out long srcSharedListId, out int srcStatus, out int srcShape)
        {
            srcSharedListId = long.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            if (createNewCmd)
            {
                // With the name flag set, the list is sharedListId, status, shape, sharedListName,
                // so the name is read at index 3.
                string sql = "\r\nSELECT \r\n    sharedListId\r\n    ,status\r\n    ,shape"
                    + (pasteDirtyInfo.IsPasted_sharedListName ? ",sharedListName" : "")
                    + "\r\nfrom AccountSharedEntities where id = @id";
                selectCommand = conn.CreateCommand();
                selectCommand.CommandText = sql;
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                selectCommand.Parameters[0].Value = id;
            }

            // A missing row leaves the three sentinel outs in place.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    int col = 0;
                    srcSharedListId = reader.GetInt64(col++);
                    srcStatus = reader.GetInt32(col++);
                    srcShape = reader.GetInt32(col++);

                    // The name is stored as the raw reader value, including DBNull.
                    if (pasteDirtyInfo.IsPasted_sharedListName) pasteDirtyInfo.Src_sharedListName = reader.GetValue(col++);
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads a criterion that belongs to a shared list, with the list id and criterion id as
        /// keys and the text and match type as optional columns.
        /// </summary>
        public void GetSharedCriterionRowByIdForPaste(bool createNewCmd, long id, PasteDirtyInfoForSharedCriterion pasteDirtyInfo
            , SQLiteConnection conn, ref SQLiteCommand selectCommand
            , out long srcSharedListId, out long srcCriterionId, out int srcStatus, out int srcShape)
        {
            srcSharedListId = long.MinValue;
            srcCriterionId = long.MinValue;
            srcStatus = int.MinValue;
            srcShape = int.MinValue;

            if (createNewCmd)
            {
                // The text column comes before matchType. With both flags set they are read at
                // indexes 4 and 5.
                string sql = "\r\nSELECT \r\n    sharedListId\r\n    ,criterionId\r\n    ,status\r\n    ,shape"
                    + (pasteDirtyInfo.IsPasted_text ? ",text" : "")
                    + (pasteDirtyInfo.IsPasted_matchTypeDisp ? ",matchType" : "")
                    + "\r\nfrom SharedCriterionEntities where id = @id";
                selectCommand = conn.CreateCommand();
                selectCommand.CommandText = sql;
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                selectCommand.Parameters[0].Value = id;
            }

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // If no row matches, the four outs keep their MinValue sentinels.
                if (reader.Read())
                {
                    int col = 0;
                    srcSharedListId = reader.GetInt64(col++);
                    srcCriterionId = reader.GetInt64(col++);
                    srcStatus = reader.GetInt32(col++);
                    srcShape = reader.GetInt32(col++);

                    // A shared-list-name paste is carried as the list id already read, not as an
                    // extra column.
                    if (pasteDirtyInfo.IsPasted_sharedListName) pasteDirtyInfo.Src_sharedListId = srcSharedListId;
                    if (pasteDirtyInfo.IsPasted_text) pasteDirtyInfo.Src_text = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_matchTypeDisp) pasteDirtyInfo.Src_matchType = reader.GetValue(col++);
                }
                reader.Close();
            }
        }

        #endregion SharedLibrary系

        #region PageFeed系

        /// <summary>
        /// Unlike the readers above, this one takes no connection or create flag. The caller
        /// supplies a command that already exists, and an empty CommandText marks its first use.
        /// The key values are written into storeRow instead of out parameters.
        /// </summary>
        public void GetPageFeedRowByIdForPaste(long id, PasteDirtyInfoForPageFeed pasteDirtyInfo, ref SQLiteCommand selectCommand, ref GridDataSet.PageFeedViewEntitiesRow storeRow)
        {
            if (string.IsNullOrEmpty(selectCommand.CommandText))
            {
                // The name and representative URL columns follow the three keys in that order.
                selectCommand.CommandText = "\r\nSELECT \r\n    pageFeedId\r\n    ,status\r\n    ,shape"
                    + (pasteDirtyInfo.IsPasted_pageFeedName ? ",pageFeedName" : "")
                    + (pasteDirtyInfo.IsPasted_representativeUrl ? ",representativeUrl" : "")
                    + "\r\nFROM PageFeedEntities\r\nWHERE id = @id";
                // The parameter is added with its type only; its value is bound on the next line,
                // and that line runs on every call, the first one included.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", DbType.Int64));
            }
            selectCommand.Parameters["@id"].Value = id;

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    int col = 0;
                    // storeRow is written only when a row is found; otherwise its existing values
                    // remain.
                    storeRow["pageFeedId"] = reader.GetInt64(col++);
                    storeRow["status"] = reader.GetInt32(col++);
                    storeRow["shape"] = reader.GetInt32(col++);

                    // These two reads follow the two conditional appends in the same order.
                    if (pasteDirtyInfo.IsPasted_pageFeedName) pasteDirtyInfo.Src_pageFeedName = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_representativeUrl) pasteDirtyInfo.Src_representativeUrl = reader.GetValue(col++);
                }
                reader.Close();
            }
        }

        /// <summary>
        /// Reads a page feed association. Its keys are written into storeRow, and its campaign, ad
        /// group and criterion ids are also returned through out parameters.
        /// </summary>
        public void GetPageFeedAssociationsRowByIdForPaste(long id, PasteDirtyInfoForPageFeedAssociations pasteDirtyInfo, ref SQLiteCommand selectCommand
                                                                      , ref GridDataSet.PageFeedAssociationsViewRow storeRow
                                                                      , out long srcCampaignId        , out long srcAdGroupId       , out long srcCriterionId)
        {
            // Here zero, not MinValue, is the result when no row matches, and it is also the value
            // used for a null adGroupId.
            srcCampaignId = 0L;
            srcAdGroupId = 0L;
            srcCriterionId = 0L;

            if (string.IsNullOrEmpty(selectCommand.CommandText))
            {
                // Seven key columns are always selected, with excluded as the seventh. The
                // optional operand and argument columns start after it, at index 7.
                selectCommand.CommandText = "\r\nSELECT \r\n    campaignId\r\n    , adGroupId\r\n    , componentType\r\n    , criterionId\r\n    , status\r\n    , shape\r\n    , excluded\r\n"
                    + (pasteDirtyInfo.IsPasted_userStatus ? ",userStatus" : "")
                    + (pasteDirtyInfo.IsPasted_maxCpc ? ",maxCpc" : "")
                    + (pasteDirtyInfo.IsPasted_operand1 ? ",operand1" : "")
                    + (pasteDirtyInfo.IsPasted_argument1 ? ",argument1" : "")
                    + (pasteDirtyInfo.IsPasted_operand2 ? ",operand2" : "")
                    + (pasteDirtyInfo.IsPasted_argument2 ? ",argument2" : "")
                    + (pasteDirtyInfo.IsPasted_operand3 ? ",operand3" : "")
                    + (pasteDirtyInfo.IsPasted_argument3 ? ",argument3" : "")
                    + "\r\nFROM PageFeedAssociations\r\nWHERE id = @id";
                // The typed @id parameter is created only on first use and rebound for each id on
                // the next line.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", DbType.Int64));
            }
            selectCommand.Parameters["@id"].Value = id;

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                if (reader.Read())
                {
                    int col = 0;
                    srcCampaignId = reader.GetInt64(col++);
                    // A NULL ad group becomes 0L, so storeRow and the paste info receive 0 rather
                    // than DBNull.
                    srcAdGroupId = reader.IsDBNull(col) ? 0L : reader.GetInt64(col);
                    col++;

                    storeRow["campaignId"] = srcCampaignId;
                    storeRow["adGroupId"] = srcAdGroupId;
                    storeRow["componentType"] = reader.GetInt32(col++);
                    // The criterion id is kept in a local so it can be both stored in the row and
                    // returned through the out parameter.
                    srcCriterionId = reader.GetInt64(col++);
                    storeRow["criterionId"] = srcCriterionId;
                    storeRow["status"] = reader.GetInt32(col++);
                    storeRow["shape"] = reader.GetInt32(col++);

                    // Name pastes carry the ids already read instead of names.
                    if (pasteDirtyInfo.IsPasted_campaignName) pasteDirtyInfo.Src_campaignId = srcCampaignId;
                    if (pasteDirtyInfo.IsPasted_adGroupName) pasteDirtyInfo.Src_adGroupId = srcAdGroupId;

                    // excluded is always read because it is a key column. It goes into the grid
                    // row as excludedType, and into the paste info only when flagged.
                    object excluded = reader.GetValue(col++);
                    storeRow["excludedType"] = excluded;
                    if (pasteDirtyInfo.IsPasted_excluded) pasteDirtyInfo.Src_excluded = excluded;

                    // The index reaches these reads after all seven key columns, in the same order
                    // as the optional appends.
                    if (pasteDirtyInfo.IsPasted_userStatus) pasteDirtyInfo.Src_userStatus = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_maxCpc) pasteDirtyInfo.Src_maxCpc = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_operand1) pasteDirtyInfo.Src_operand1 = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_argument1) pasteDirtyInfo.Src_argument1 = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_operand2) pasteDirtyInfo.Src_operand2 = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_argument2) pasteDirtyInfo.Src_argument2 = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_operand3) pasteDirtyInfo.Src_operand3 = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_argument3) pasteDirtyInfo.Src_argument3 = reader.GetValue(col++);
                }
                reader.Close();
            }
        }

        #endregion

        #region Label系 (キャンペーン、広告グループ、キーワード、ユーザーリスト他のラベル一覧)

        /// <summary>
        /// Reads a label row from LabelEntities, writing labelId, status and shape into storeRow
        /// and the flagged name, color and description into the paste info.
        /// </summary>
        public void GetLabelRowByIdForPaste(long id, PasteDirtyInfoForLabel pasteDirtyInfo, ref SQLiteCommand selectCommand, ref GridDataSet.LabelViewEntitiesRow storeRow)
        {
            if (string.IsNullOrEmpty(selectCommand.CommandText))
            {
                // The line breaks are appended whatever the flags, so they only affect whitespace.
                // With only labelColor set, the columns are labelId, status, shape, labelColor,
                // and the color is read at index 3.
                selectCommand.CommandText = "\r\nSELECT \r\n    labelId\r\n    ,status\r\n    ,shape\r\n"
                    + (pasteDirtyInfo.IsPasted_labelName ? ",labelName" : "") + "\r\n"
                    + (pasteDirtyInfo.IsPasted_labelColor ? ",labelColor" : "") + "\r\n"
                    + (pasteDirtyInfo.IsPasted_labelDescription ? ",labelDescription" : "")
                    + "\r\nFROM LabelEntities\r\nWHERE id = @id";
                // As with the page feed readers, the typed parameter is added only when the
                // command text is first built.
                selectCommand.Parameters.Add(new SQLiteParameter("@id", DbType.Int64));
            }
            selectCommand.Parameters["@id"].Value = id;

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // If no row matches, storeRow and the paste info are left unchanged.
                if (reader.Read())
                {
                    int col = 0;
                    storeRow["labelId"] = reader.GetInt64(col++);
                    storeRow["status"] = reader.GetInt32(col++);
                    storeRow["shape"] = reader.GetInt32(col++);

                    // These reads match the name, color and description appends in order.
                    if (pasteDirtyInfo.IsPasted_labelName) pasteDirtyInfo.Src_labelName = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_labelColor) pasteDirtyInfo.Src_labelColor = reader.GetValue(col++);
                    if (pasteDirtyInfo.IsPasted_labelDescription) pasteDirtyInfo.Src_labelDescription = reader.GetValue(col++);
                }
                reader.Close();
            }
        }

        #endregion

        #endregion リストデータ参照
    }
}
