/*
 * Creates placeholder parent rows and reads source rows for paste operations in a local SQLite
 * store. CreateDummyCampaign inserts a numbered placeholder campaign with a negative campaignId
 * and writes that id into the first AdGroupEntitiesDTO. CreateDummyAdGroup then reads the ids from
 * that same DTO to insert a placeholder ad group under it, and each method returns one INSERT
 * validation target. Both methods work on a caller-supplied SQLiteCommand and overwrite its text
 * and parameters. The two paste readers build a SELECT whose columns follow the IsPasted flags,
 * keep it in a ref command so it can be reused for further ids, and copy the row into the Src_
 * fields of the paste info.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// ダミーキャンペーンを作成する
        /// </summary>
        private void CreateDummyCampaign(
            long accountId,
            ref List<AdGroupEntitiesDTO> dataList,
            SQLiteCommand cmd,
            out List<ValidTargetDTO> campaignValidTargetList,
            CampaignType cpnType = CampaignType.STANDARD)
        {
            Logger.Log.Debug("【DB start】 CreateDummyCampaign()");

            // On normal return this list holds exactly one entry, the INSERT target added at the
            // end.
            campaignValidTargetList = new List<ValidTargetDTO>();

            //キャンペーンの検証時に使用するデータ
            AddFormCampaignViewEntitiesRow dataRow = new AddFormCampaignViewEntitiesDataTable().NewAddFormCampaignViewEntitiesRow();

            // Only the first DTO receives the new ids; any further DTOs in dataList are left as
            // they are.
            AdGroupEntitiesDTO dto = dataList.First();
            string campaignName = string.Empty;
            // The format comes from the code master and is expected to hold one {0} placeholder,
            // because the name parsing below assumes that placeholder is exactly those three
            // characters.
            string format = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "DummyCampaignName");
            // This is the starting number, used when no earlier placeholder name can be parsed.
            int cnt = 1;

            // The format is filled with the LIKE wildcard, so the search finds every name built
            // from the same format whatever number it holds.
            campaignName = string.Format(format, "%");

            //検索
            cmd.CommandText = @"SELECT campaignName AS 'campaignName' FROM CampaignEntities AS CE WHERE CE.campaignName LIKE @campaignNamePattern" +
                                " ORDER BY CE.id DESC LIMIT 1";
            // The pattern is passed as a parameter rather than spliced into the SQL text, and any
            // % or _ already in the format also acts as a LIKE wildcard.
            SQLiteParameter patternParam = new SQLiteParameter("@campaignNamePattern", campaignName);
            cmd.Parameters.Add(patternParam);

            // If the newest match holds a number where the format has {0}, cnt becomes one past
            // that number. With a newest name built from 3, the new name is built from 4. With no
            // match, or with text other than digits in that place, cnt stays 1.
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                // ORDER BY id DESC LIMIT 1 yields at most one row, so this body runs zero or one
                // time. The newest row by local id decides the number, not the row with the
                // largest number.
                while (reader.Read())
                {
                    // LIKE has matched the text around {0}, so only the part in its place is read.
                    string newestName = reader["campaignName"].ToString();
                    // The start is where {0} sits in the format. The length is the name length
                    // minus the format's fixed text, which is format.Length less the three
                    // characters of {0}. With format "AB{0}C" (fixed text 3) and newest name
                    // "AB12C" (length 5), this reads 2 characters from index 2 and gives "12".
                    string newestNo = newestName.Substring(format.IndexOf("{0}"), newestName.Length - (format.Length - 3));
                    int no;
                    // NumberStyles.None accepts digits only, so a sign, spaces or separators make
                    // the parse fail and cnt stays 1. The no < int.MaxValue test keeps no + 1 from
                    // overflowing, so a name holding int.MaxValue also leaves cnt at 1.
                    if (int.TryParse(newestNo, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out no) && no < int.MaxValue)
                    {
                        // From "12" in the example above, cnt becomes 13 and the new name is the
                        // format filled with 13.
                        cnt = no + 1;
                    }
                }

                // The reader has to be closed before the same command is given new text and run
                // again.
                reader.Close();
            }

            // The same command is reused for the INSERT, so the search parameter is removed first;
            // the INSERT parameters added after it are left on cmd for the caller.
            cmd.Parameters.Remove(patternParam);

            // For a non-negative int this yields plain digits, which is the form the parse above
            // reads back on the next call.
            campaignName = string.Format(format, cnt.ToString());

            // INSERT ... SELECT lets the new campaignId be computed by a subquery inside the same
            // statement. The subquery gives -1 when the table is empty (MIN is NULL and IFNULL
            // turns it into 1) or holds only positive ids. Otherwise it gives one below the
            // smallest id, so with -3 as the minimum the new row gets -4. Placeholder ids
            // therefore stay negative and never repeat a stored id.
            cmd.CommandText = @" INSERT INTO CampaignEntities (" +
                              @"   accountId " +
                              @" , campaignId " +
                              @" , campaignName " +
                              @" , userStatus " +
                              @" , startDate " +
                              @" , endDate " +
                              @" , period " +
                              @" , amount " +
                              @" , deliveryMethod " +
                              @" , biddingStrategyType " +
                              @" , bidCeiling " +
                              @" , settings " +
                              @" , positiveGeoTargetType " +
                              @" , negativeGeoTargetType " +
                              @" , optInBool " +
                              @" , dlDate " +
                              @" , shape " +
                              @" , status " +
                              @" , reflectedDate " +
                              @" , bidMultiplier " +
                              @" , networkCoverageType " +
                              @" , campaignType " +
                              @" , appStore " +
                              @" , appId " +
                              @" , errorBit " +
                              @" , trackingUrl " +
                              @" , customParameters) " +
                              @" SELECT " +
                              @"   @accountId " +
                              @" , ( " +
                              @"     SELECT " +
                              @"       CASE WHEN IFNULL(MIN(campaignId), 1) > 0 THEN -1 ELSE MIN(campaignId) -1 END " +
                              @"     FROM CampaignEntities " +
                              @"   ) " +
                              @" , @campaignName " +
                              @" , @userStatus " +
                              @" , @startDate " +
                              @" , @endDate " +
                              @" , @period " +
                              @" , @amount " +
                              @" , @deliveryMethod " +
                              @" , @biddingStrategyType " +
                              @" , @bidCeiling " +
                              @" , @settings " +
                              @" , 0" +
                              @" , 2" +
                              @" , @optInBool " +
                              @" , NULL " +
                              @" , @shape " +
                              @" , @status " +
                              @" , NULL " +
                              @" , @bidMultiplier" +
                              @" , @networkCoverageType" +
                              @" , @campaignType" +
                              @" , @appStore" +
                              @" , @appId" +
                              @" , 1" +
                              @" , @trackingUrl" +
                              @" , @customParameters;";

            // Parameters are bound by name, so their order does not need to follow the column
            // list.
            cmd.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            cmd.Parameters.Add(new SQLiteParameter("@campaignName", campaignName));
            cmd.Parameters.Add(new SQLiteParameter("@userStatus", 1));
            // DBNull.Value stores SQL NULL for every field a placeholder leaves empty.
            cmd.Parameters.Add(new SQLiteParameter("@startDate", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@endDate", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@amount", DBNull.Value));
            cmd.Parameters.Add("@biddingStrategyType", DbType.Int32).Value = 0;
            cmd.Parameters.Add(new SQLiteParameter("@bidCeiling", DBNull.Value));
            // campaignType stores the integer value of cpnType, which is STANDARD when the caller
            // leaves it out.
            cmd.Parameters.Add("@campaignType", DbType.Int32).Value = (int)cpnType;
            cmd.Parameters.Add(new SQLiteParameter("@appStore", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@appId", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@deliveryMethod", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@settings", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@period", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@optInBool", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@shape", 1));
            cmd.Parameters.Add(new SQLiteParameter("@status", 1));
            cmd.Parameters.Add(new SQLiteParameter("@bidMultiplier", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@networkCoverageType", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@trackingUrl", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@customParameters", DBNull.Value));

            // This inserts exactly one row, because the SELECT part has no FROM clause and so
            // produces a single row.
            cmd.ExecuteNonQuery();

            // last_insert_rowid() gives the rowid of the row just inserted on this connection, so
            // this reads back the generated negative campaignId.
            cmd.CommandText = @" SELECT campaignId FROM CampaignEntities WHERE id = last_insert_rowid();";

            // At most one row matches the rowid, so after a successful insert the loop body runs
            // once.
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // The new ids are written into the first DTO of dataList, which the ad group
                    // step reads next; the list must not be empty, or First() throws.
                    dto.AccountId = accountId;
                    // This is the value the subquery computed, for example -1 for the first
                    // placeholder in an empty table.
                    dto.CampaignId = reader.GetInt64(0);

                    // dataRow is a detached row of a fresh typed table; only its account and
                    // campaign ids are filled, for the validation target.
                    dataRow.accountId = accountId;
                    dataRow.campaignId = reader.GetInt64(0);
                }

                reader.Close();
            }

            // The new campaign is recorded as an INSERT target so it is checked during later
            // validation.
            campaignValidTargetList.Add(
                ValidTargetDTO.Make(
                    ComponentType.CAMPAIGN,
                    dataRow, ValidTargetDTO.EditType.INSERT));

            Logger.Log.Debug("【DB End】 CreateDummyCampaign()");
        }

        /// <summary>
        /// ダミー広告グループを作成する
        /// </summary>
        public void CreateDummyAdGroup(
            ref List<AdGroupEntitiesDTO> dataList,
            SQLiteCommand cmd,
            out List<ValidTargetDTO> adGroupValidTargetList)
        {
            Logger.Log.Debug("【start】 CreateDummyAdGroup()");

            // On normal return this list holds exactly one INSERT target.
            adGroupValidTargetList = new List<ValidTargetDTO>();

            AddFormAdGroupViewEntitiesRow dataRow = new AddFormAdGroupViewEntitiesDataTable().NewAddFormAdGroupViewEntitiesRow();

            // This reads and updates the same first DTO that CreateDummyCampaign fills.
            AdGroupEntitiesDTO dto = dataList.First();
            // String.Format returns a format with no {0} unchanged; where the format has {0}, that
            // placeholder becomes empty.
            string format = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "DummyAdGroupName");

            // The ad group name format is filled with an empty string, so every placeholder ad
            // group gets the same name, unlike campaigns, which are numbered.
            dto.AdGroupName = String.Format(format, string.Empty);

            // This uses the same negative-id scheme as the campaign insert, applied to adGroupId
            // across the whole AdGroupEntities table rather than per campaign. With an existing
            // minimum of -2, the new ad group gets -3; with an empty table, it gets -1.
            cmd.CommandText = @" INSERT INTO AdGroupEntities (" +
                              @"   accountId " +
                              @" , campaignId " +
                              @" , adGroupId " +
                              @" , adGroupName " +
                              @" , userStatus " +
                              @" , keywordMaxCpc " +
                              @" , dlDate " +
                              @" , shape " +
                              @" , status " +
                              @" , reflectedDate " +
                              @" , platformType " +
                              @" , bidMultiplier" +
                              @" , errorBit" +
                              @" , trackingUrl" +
                              @" , customParameters" +
                              @" , targetAll) " +
                              @" SELECT " +
                              @"   @accountId " +
                              @" , @campaignId " +
                              @" , ( " +
                              @"     SELECT " +
                              @"       CASE WHEN IFNULL(MIN(adGroupId), 1) > 0 THEN -1 ELSE MIN(adGroupId) -1 END " +
                              @"     FROM AdGroupEntities " +
                              @"   ) " +
                              @" , @adGroupName " +
                              @" , @userStatus " +
                              @" , @keywordMaxCpc " +
                              @" , NULL " +
                              @" , @shape " +
                              @" , @status " +
                              @" , NULL " +
                              @" , @platformType" +
                              @" , @bidMultiplier" +
                              @" , 1" +
                              @" , @trackingUrl" +
                              @" , @customParameters" +
                              @" , @targetAll;";

            // accountId and campaignId come from the DTO, so when the parent is a placeholder
            // campaign, CreateDummyCampaign has to run on this DTO first.
            cmd.Parameters.Add(new SQLiteParameter("@accountId", dto.AccountId));
            cmd.Parameters.Add(new SQLiteParameter("@campaignId", dto.CampaignId));
            // The name computed above is both stored in the DTO and inserted, so the caller sees
            // the same name the row holds.
            cmd.Parameters.Add(new SQLiteParameter("@adGroupName", dto.AdGroupName));
            cmd.Parameters.Add(new SQLiteParameter("@userStatus", 1));
            cmd.Parameters.Add(new SQLiteParameter("@keywordMaxCpc", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@shape", 1));
            cmd.Parameters.Add(new SQLiteParameter("@status", 1));
            cmd.Parameters.Add(new SQLiteParameter("@platformType", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@bidMultiplier", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@trackingUrl", DBNull.Value));
            cmd.Parameters.Add(new SQLiteParameter("@customParameters", DBNull.Value));
            // No value is assigned to this parameter.
            cmd.Parameters.Add("@targetAll", DbType.AnsiString);

            // One row is inserted, since the SELECT part has no FROM clause.
            cmd.ExecuteNonQuery();

            // Reads back the generated adGroupId of the row just inserted on this connection.
            cmd.CommandText = @" SELECT adGroupId FROM AdGroupEntities WHERE id = last_insert_rowid();";

            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // The new negative adGroupId is stored in the DTO next to the campaignId it
                    // was inserted under.
                    dto.AdGroupId = reader.GetInt64(0);
                }

                reader.Close();
            }

            // The validation row is filled from the DTO after the read-back, so it carries the new
            // adGroupId.
            dataRow.accountId = dto.AccountId;
            dataRow.campaignId = dto.CampaignId;
            dataRow.adGroupId = dto.AdGroupId;

            adGroupValidTargetList.Add(
                ValidTargetDTO.Make(
                    ComponentType.AD_GROUP,
                    dataRow, ValidTargetDTO.EditType.INSERT));

            Logger.Log.Debug("【end】 CreateDummyAdGroup()");
        }

        /// <summary>
        /// Leaves null and DBNull unchanged so a missing value stays distinguishable, and converts
        /// anything else to Int64.
        /// </summary>
        private object ToInt64(object obj)
        {
            if (obj == null || obj == DBNull.Value)
            {
                return obj;
            }

            // Convert.ToInt64 rounds a fractional value to the nearest integer with ties to even
            // (2.5 gives 2, 3.5 gives 4). It parses numeric strings with the current culture and
            // throws FormatException for text that is not a number.
            return Convert.ToInt64(obj);
        }

        /// <summary>
        /// Reads one CampaignEntities row by its local id into the Src_ fields of pasteDirtyInfo,
        /// limited to the fields flagged as pasted. When createNewCmd is true the command text is
        /// built from those flags; otherwise only the id is replaced, so the caller must pass the
        /// same flags as when the command was built.
        /// </summary>
        public void GetCampaignRowByIdForPaste(
            bool createNewCmd,
            Int64 id,
            PasteDirtyInfoForCampaign pasteDirtyInfo,
            SQLiteConnection conn,
            ref SQLiteCommand selectCommand,
            out Int64 srcCampaignId,
            out int srcStatus,
            out int srcShape
        )
        {
            // MinValue marks that no row was found for the id; the out values keep these when
            // Read() returns false.
            srcCampaignId = Int64.MinValue;
            srcStatus = Int32.MinValue;
            srcShape = Int32.MinValue;

            // When this is false, selectCommand must already hold a command built by an earlier
            // call with the same flags.
            if (createNewCmd)
            {
                // The new command goes back through the ref parameter, so the caller can pass it
                // in again with createNewCmd false for the next id.
                selectCommand = conn.CreateCommand();
                // The three base columns are always selected, and each set flag appends one
                // column, so the column count is three plus the number of set flags. endDate comes
                // back as NULL when it holds either of two fixed values, and as stored otherwise.
                // The labelNames column is an expression whose SQL text comes from
                // SelectLabelInfo, called on a new DBAccess instance with campaignId and the
                // CAMPAIGN type.
                selectCommand.CommandText = @"
SELECT 
    campaignId
    ,status
    ,shape" +
(pasteDirtyInfo.IsPasted_campaignName ? @"
    ,campaignName" : "") +
(pasteDirtyInfo.IsPasted_userStatus ? @"
    ,userStatus" : "") +
(pasteDirtyInfo.IsPasted_startDate ? @"
    ,startDate" : "") +
(pasteDirtyInfo.IsPasted_endDate ? @",CASE WHEN endDate = '20371230' OR endDate = '20371231' THEN NULL ELSE endDate END endDate" : "") +
(pasteDirtyInfo.IsPasted_amount ? @"
    ,amount" : "") +
(pasteDirtyInfo.IsPasted_biddingStrategyType ? @"
    ,biddingStrategyType" : "") +
(pasteDirtyInfo.IsPasted_deliveryMethod ? @"
    ,deliveryMethod" : "") +
(pasteDirtyInfo.IsPasted_bidMultiplier ? @"
    ,bidMultiplier" : "") +
(pasteDirtyInfo.IsPasted_networkCoverageType ? @"
    ,networkCoverageType" : "") +
(pasteDirtyInfo.IsPasted_includedProvincesType ? @"
    ,positiveGeoTargetType" : "") +
(pasteDirtyInfo.IsPasted_excludedProvincesType ? @"
    ,negativeGeoTargetType" : "") +
(pasteDirtyInfo.IsPasted_campaignType ? @"
    ,campaignType" : "") +
(pasteDirtyInfo.IsPasted_appStore ? @"
    ,appStore" : "") +
(pasteDirtyInfo.IsPasted_appId ? @"
    ,appId" : "") +
(pasteDirtyInfo.IsPasted_trackingURL ? @"
    ,trackingUrl" : "") +
(pasteDirtyInfo.IsPasted_customParameters ? @"
    ,customParameters" : "") +
(pasteDirtyInfo.IsPasted_biddingStrategyId ? @"
    ,biddingStrategyId" : "") +
(pasteDirtyInfo.IsPasted_tabletBidMultiplier ? @"
    ,tabletBidMultiplier" : "") +
(pasteDirtyInfo.IsPasted_desktopBidMultiplier ? @"
    ,desktopBidMultiplier" : "") +
(pasteDirtyInfo.IsPasted_targetAll ? @"
    ,targetAll" : "") +
(pasteDirtyInfo.IsPasted_pageFeedIds ? @"
    ,pageFeedIds" : "") +
(pasteDirtyInfo.IsPasted_labelNames ? @"," + new DBAccess().SelectLabelInfo("labelName", "campaignId", (int)ComponentType.CAMPAIGN) + " AS labelNames" : "") +
(pasteDirtyInfo.IsPasted_standardBidCeiling ? @"
    ,standardBidCeiling" : "") +
(pasteDirtyInfo.IsPasted_targetCpa ? @"
    ,targetCpa" : "") +
(pasteDirtyInfo.IsPasted_targetRoas ? @"
    ,targetRoas" : "") + @"
FROM 
    CampaignEntities  
WHERE id = @id";
                // @id is the command's only parameter, which is why the reuse path can reach it as
                // Parameters[0].
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // Only @id is reused; the column list stays as it was built the first time.
                selectCommand.Parameters[0].Value = id;
            }

            // The command runs whether or not it was just built. With no matching row, the out
            // values keep their MinValue markers and no Src_ field changes.
            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // The column order built into the SELECT above must match the order fields are
                // read here; the first three (campaignId, status, shape) are always present, and
                // each optional field advances index only when its IsPasted flag added that
                // column. Reordering either side shifts every later value into the wrong Src_
                // field.
                if (reader.Read())
                {
                    // たまに「指定されたキャストは無効です。」エラーがでるので、
                    // このへんでちゃんと GetInt64 とかつかったほうがよさげ
                    int index = 0;
                    // GetInt64 and GetInt32 read typed values, so these three columns are expected
                    // to hold integers. The optional columns below are read with GetValue and keep
                    // whatever type SQLite returns, DBNull included.
                    srcCampaignId = reader.GetInt64(index++);
                    srcStatus = reader.GetInt32(index++);
                    srcShape = reader.GetInt32(index++);
                    // Example: with only IsPasted_amount and IsPasted_trackingURL set, amount is
                    // read at index 3 and trackingUrl at index 4.
                    if (pasteDirtyInfo.IsPasted_campaignName)
                    {
                        pasteDirtyInfo.Src_campaignName = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_userStatus)
                    {
                        pasteDirtyInfo.Src_userStatus = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_startDate)
                    {
                        pasteDirtyInfo.Src_startDate = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_endDate)
                    {
                        // The value has already passed through the CASE in the SELECT, so the two
                        // fixed dates arrive here as DBNull.
                        pasteDirtyInfo.Src_endDate = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_amount)
                    {
                        pasteDirtyInfo.Src_amount = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_biddingStrategyType)
                    {
                        pasteDirtyInfo.Src_biddingStrategyType = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_deliveryMethod)
                    {
                        pasteDirtyInfo.Src_deliveryMethod = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_bidMultiplier)
                    {
                        pasteDirtyInfo.Src_bidMultiplier = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_networkCoverageType)
                    {
                        pasteDirtyInfo.Src_networkCoverageType = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_includedProvincesType)
                    {
                        // The included and excluded flags map to the positiveGeoTargetType and
                        // negativeGeoTargetType columns respectively.
                        pasteDirtyInfo.Src_includedProvincesType = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_excludedProvincesType)
                    {
                        pasteDirtyInfo.Src_excludedProvincesType = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_campaignType)
                    {
                        pasteDirtyInfo.Src_campaignType = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_appStore)
                    {
                        pasteDirtyInfo.Src_appStore = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_appId)
                    {
                        pasteDirtyInfo.Src_appId = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_trackingURL)
                    {
                        pasteDirtyInfo.Src_trackingURL = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_customParameters)
                    {
                        pasteDirtyInfo.Src_customParameters = reader.GetValue(index++);
                    }
                    // This runs after the custom-parameter read and before biddingStrategyId, but
                    // it does not read a column, so its position does not move index. It
                    // normalises bidMultiplier to Int64 when the row held a non-null value, and
                    // leaves null or DBNull as they are.
                    if (pasteDirtyInfo.Src_bidMultiplier != null && pasteDirtyInfo.Src_bidMultiplier != DBNull.Value)
                    {
                        pasteDirtyInfo.Src_bidMultiplier = Convert.ToInt64(pasteDirtyInfo.Src_bidMultiplier);
                    }
                    if (pasteDirtyInfo.IsPasted_biddingStrategyId)
                    {
                        // This value is kept as returned, without Int64 conversion, unlike the
                        // multiplier and bid fields around it.
                        pasteDirtyInfo.Src_biddingStrategyId = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_tabletBidMultiplier)
                    {
                        // ToInt64 keeps DBNull, so an empty multiplier stays distinguishable from
                        // 0.
                        pasteDirtyInfo.Src_tabletBidMultiplier = ToInt64(reader.GetValue(index++));
                    }
                    if (pasteDirtyInfo.IsPasted_desktopBidMultiplier)
                    {
                        pasteDirtyInfo.Src_desktopBidMultiplier = ToInt64(reader.GetValue(index++));
                    }
                    if (pasteDirtyInfo.IsPasted_targetAll)
                    {
                        pasteDirtyInfo.Src_targetAll = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_pageFeedIds)
                    {
                        pasteDirtyInfo.Src_pageFeedIds = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_labelNames)
                    {
                        // labelNames is read between pageFeedIds and standardBidCeiling because
                        // that is where the SELECT places the expression.
                        pasteDirtyInfo.Src_labelNames = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_standardBidCeiling)
                    {
                        // These three values become Int64 when present, so a stored fractional
                        // value is rounded by Convert.ToInt64.
                        pasteDirtyInfo.Src_standardBidCeiling = ToInt64(reader.GetValue(index++));
                    }
                    if (pasteDirtyInfo.IsPasted_targetCpa)
                    {
                        pasteDirtyInfo.Src_targetCpa = ToInt64(reader.GetValue(index++));
                    }
                    if (pasteDirtyInfo.IsPasted_targetRoas)
                    {
                        pasteDirtyInfo.Src_targetRoas = ToInt64(reader.GetValue(index++));
                    }
                }
                // The reader is closed here so the reused command can run again on the next call.
                reader.Close();
            }
        }

        public void GetAdGroupRowByIdForPaste(
            bool createNewCmd,
            Int64 id,
            PasteDirtyInfoForAdGroup pasteDirtyInfo,
            SQLiteConnection conn,
            ref SQLiteCommand selectCommand,
            out Int64 srcCampaignId,
            out Int64 srcAdGroupId,
            out int srcStatus,
            out int srcShape)
        {
            // MinValue marks that no row was found; these values remain if Read() returns false.
            srcCampaignId = Int64.MinValue;
            srcAdGroupId = Int64.MinValue;
            srcStatus = Int32.MinValue;
            srcShape = Int32.MinValue;

            // Reuse needs the same flags as the first call, because the column list is fixed when
            // the command is built.
            if (createNewCmd)
            {
                // The command goes back through ref for reuse with later ids.
                selectCommand = conn.CreateCommand();
                // Four base columns are always present, followed by one column per set flag;
                // IsPasted_campaignName adds no column. targetAll is selected under
                // IsPasted_targetAllDisp. labelNames comes from SelectLabelInfo, called with
                // adGroupId and the AD_GROUP type.
                selectCommand.CommandText = @"
SELECT 
    campaignId
    ,adGroupId
    ,status
    ,shape" +
(pasteDirtyInfo.IsPasted_adGroupName ? @"
    ,adGroupName" : "") +
(pasteDirtyInfo.IsPasted_keywordMaxCpc ? @"
    ,keywordMaxCpc" : "") +
(pasteDirtyInfo.IsPasted_userStatus ? @"
    ,userStatus" : "") +
(pasteDirtyInfo.IsPasted_bidMultiplier ? @"
    ,bidMultiplier" : "") +
(pasteDirtyInfo.IsPasted_trackingURL ? @"
    ,trackingUrl" : "") +
(pasteDirtyInfo.IsPasted_customParameters ? @"
    ,customParameters" : "") +
(pasteDirtyInfo.IsPasted_targetAllDisp ? @"
    ,targetAll" : "") +
(pasteDirtyInfo.IsPasted_tabletBidMultiplier ? @"
    ,tabletBidMultiplier" : "") +
(pasteDirtyInfo.IsPasted_desktopBidMultiplier ? @"
    ,desktopBidMultiplier" : "") +
(pasteDirtyInfo.IsPasted_adServingOptimizationStatus ? @"
    ,adServingOptimizationStatus" : "") +
(pasteDirtyInfo.IsPasted_labelNames ? @"," + new DBAccess().SelectLabelInfo("labelName", "adGroupId", (int)ComponentType.AD_GROUP) + " AS labelNames" : "") + @"
from 
    AdGroupEntities 
where id = @id";
                selectCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // @id is the only parameter, so index 0 refers to it.
                selectCommand.Parameters[0].Value = id;
            }

            using (SQLiteDataReader reader = selectCommand.ExecuteReader())
            {
                // Column order matches the SELECT: campaignId, adGroupId, status and shape come
                // first, then each optional column in the order of its IsPasted flag. Reading out
                // of order shifts every later field.
                if (reader.Read())
                {
                    int index = 0;

                    // These four values are read with typed getters and are expected to be
                    // integers in the row.
                    srcCampaignId = reader.GetInt64(index++);
                    srcAdGroupId = reader.GetInt64(index++);
                    srcStatus = reader.GetInt32(index++);
                    srcShape = reader.GetInt32(index++);

                    // Example: with only IsPasted_userStatus and IsPasted_trackingURL set,
                    // userStatus is at index 4 and trackingUrl at index 5.
                    if (pasteDirtyInfo.IsPasted_adGroupName)
                    {
                        pasteDirtyInfo.Src_adGroupName = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_keywordMaxCpc)
                    {
                        pasteDirtyInfo.Src_keywordMaxCpc = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_userStatus)
                    {
                        pasteDirtyInfo.Src_userStatus = reader.GetValue(index++);
                    }
                    // campaignName is not selected from AdGroupEntities, so this branch takes no
                    // column and must not advance index; it only carries over the source
                    // campaignId already read.
                    if (pasteDirtyInfo.IsPasted_campaignName)
                    {
                        pasteDirtyInfo.Src_campaignId = srcCampaignId;
                    }
                    if (pasteDirtyInfo.IsPasted_bidMultiplier)
                    {
                        pasteDirtyInfo.Src_bidMultiplier = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_trackingURL)
                    {
                        pasteDirtyInfo.Src_trackingURL = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_customParameters)
                    {
                        pasteDirtyInfo.Src_customParameters = reader.GetValue(index++);
                    }
                    // This is the same normalisation as for campaigns: a non-null multiplier
                    // becomes Int64 and DBNull is kept. It reads no column, so its place between
                    // customParameters and targetAll leaves index unchanged.
                    if (pasteDirtyInfo.Src_bidMultiplier != null && pasteDirtyInfo.Src_bidMultiplier != DBNull.Value)
                    {
                        pasteDirtyInfo.Src_bidMultiplier = Convert.ToInt64(pasteDirtyInfo.Src_bidMultiplier);
                    }
                    if (pasteDirtyInfo.IsPasted_targetAllDisp)
                    {
                        // This column is gated by IsPasted_targetAllDisp, but its value is stored
                        // in Src_targetAll.
                        pasteDirtyInfo.Src_targetAll = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_tabletBidMultiplier)
                    {
                        // ToInt64 keeps null and DBNull and converts any other value.
                        pasteDirtyInfo.Src_tabletBidMultiplier = ToInt64(reader.GetValue(index++));
                    }
                    if (pasteDirtyInfo.IsPasted_desktopBidMultiplier)
                    {
                        pasteDirtyInfo.Src_desktopBidMultiplier = ToInt64(reader.GetValue(index++));
                    }
                    if (pasteDirtyInfo.IsPasted_adServingOptimizationStatus)
                    {
                        // This value is kept as SQLite returns it, with no conversion.
                        pasteDirtyInfo.Src_adServingOptimizationStatus = reader.GetValue(index++);
                    }
                    if (pasteDirtyInfo.IsPasted_labelNames)
                    {
                        pasteDirtyInfo.Src_labelNames = reader.GetValue(index++);
                    }
                }
                // The reader is closed here so the command the caller holds can run again with the
                // next id.
                reader.Close();
            }
        }
    }
}
