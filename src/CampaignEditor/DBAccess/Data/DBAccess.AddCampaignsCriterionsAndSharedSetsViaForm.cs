/*
 * Inserts rows entered on editing forms into the local SQLite store as keywords, negative campaign
 * keywords, campaign–shared-set links and campaigns. Each method opens a connection for the first
 * row's account into the shared connection field and inserts every row inside one transaction.
 * After each insert it reads the stored id back into the row, along with the provisional negative
 * criterionId or campaignId where one is generated. It then records one ValidTargetDTO of edit
 * type INSERT per row. Keyword and campaign inserts also attach labels through
 * InsertLabelAssociations on the same connection, so the links commit or roll back with their row.
 * Any exception rolls the whole batch back, disposes the connection and returns ResultCode.Error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using Dapper;
using ResultCode = CampaignEditor.DBAccess.Common.ResultCode;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// IDの採番、他テーブルとの紐づけを行います。
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode AddCriterionsViaForm(ref GridDataSet.AdGroupViewCriterionRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            // Adds each grid row as a biddable keyword in AdGroupCriterionEntities. Display values
            // (match type, user status) are turned into code ids through codeMaster. The stored id
            // and criterionId are written back into the row objects, which the caller holds as
            // well. Success is returned only when every row and its label links were inserted and
            // committed.
            Logger.Log.Debug("【DB start】 AddCriterionsViaForm()");
            // The list is created before anything can fail, so the out parameter is always
            // assigned. On Error it still holds the entries added for rows handled before the
            // exception, although their inserts were rolled back.
            validTargetList = new List<ValidTargetDTO>();
            //処理正常終了
            var result = ResultCode.Success;
            // The connection is chosen by the first row's account id and kept in the class field,
            // so every row is treated as belonging to that account. An empty array throws here,
            // before the try block, so the caller gets the exception rather than ResultCode.Error.
            connection = CreateConnection(rows[0].accountId);
            connection.Open();

            // One transaction spans the whole batch: either every row and its label links are
            // committed, or none are.
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (GridDataSet.AdGroupViewCriterionRow row in rows)
                    {
                        //初期値はint.MinValueとする
                        Int32 matchTypeId = Int32.MinValue;
                        // This sentinel is always replaced below, either by the looked-up code id
                        // or by 1.
                        Int32 userStatus = Int32.MinValue;
                        // Used only as the TryParse output further down; long.MinValue is never
                        // bound as a parameter.
                        long maxCpcVal = long.MinValue;
                        #region 値の取得、変換
                        // Without a match type the sentinel stays in place and the keyword is
                        // stored with a NULL matchtype.
                        if (!row.IsmatchTypeDispNull())
                        {
                            matchTypeId = codeMaster.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", row.matchTypeDisp);
                        }
                        if (!row.IsuserStatusNull())
                        {
                            userStatus = codeMaster.GetCodeIdValue("UserStatus", row.userStatus);
                        }
                        else
                        {
                            //未指定ならば一旦有効にする
                            userStatus = 1;
                        }
                        #endregion

                        using (var command = connection.CreateCommand())
                        {
                            // The criterionId is computed inside the INSERT. If the table is empty
                            // or its smallest criterionId is positive, -1 is used; otherwise it is
                            // the smallest minus one. Example: empty table gives IFNULL(NULL,1)=1
                            // and so -1, and a minimum of -3 gives -4. The subquery runs in the
                            // same transaction, so rows of one batch get -1, -2, -3 and so on. The
                            // minimum is taken over the whole table, not per account or ad group.
                            // errorBit is always 1, and the review, disapproval and date columns
                            // start NULL.
                            command.CommandText = $@" INSERT INTO AdGroupCriterionEntities ( 
  accountId
, campaignId
, adGroupId
, criterionId
, criterionUse
, text
, matchtype
, userStatus
, approvalStatus
, destinationUrl
, biddingStrategyType
, maxCpc
, bidSource
, disapprovalReasonCodes
, dlDate
, shape
, status
, reflectedDate
, errorBit
, advancedUrl
, advancedMobileUrl
, trackingUrl
, customParameters
, reviewDestinationUrl
, reviewAdvancedUrl
, reviewAdvancedMobileUrl
, reviewTrackingUrl
, reviewCustomParameters
) SELECT
  @accountId
, @campaignId
, @adGroupId
, (
    SELECT
      CASE WHEN IFNULL(MIN(criterionId), 1) > 0 THEN -1 ELSE MIN(criterionId) -1 END
    FROM AdGroupCriterionEntities
  )
, @criterionUse
, ConvertKeyword(@text)
, @matchtype
, @userStatus
, @approvalStatus
, @destinationUrl
, NULL
, @maxCpc
, @bidSource
, NULL
, NULL
, @shape
, @status
, NULL
, 1 
, @advancedUrl
, @advancedMobileUrl
, @trackingUrl
, @customParameters
, NULL
, NULL
, NULL
, NULL
, NULL;";
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));
                            command.Parameters.Add(new SQLiteParameter("@adGroupId", row.adGroupId));
                            // Form-created keywords are always BIDDABLE; the negative-keyword
                            // method binds the literal 1 instead.
                            command.Parameters.Add(new SQLiteParameter("@criterionUse", CriterionUse.BIDDABLE));
                            if (!row.IstextNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@text", row.text));
                            }
                            else
                            {
                                // A missing keyword text binds SQL NULL, and that NULL is what
                                // ConvertKeyword receives.
                                command.Parameters.Add(new SQLiteParameter("@text", null));
                            }

                            if (matchTypeId == Int32.MinValue)
                            {
                                command.Parameters.Add(new SQLiteParameter("@matchtype", null));
                            }
                            else
                            {
                                // The code id is bound as a KeywordMatchTypes value here, whereas
                                // the negative-keyword path binds the raw int.
                                command.Parameters.Add(new SQLiteParameter("@matchtype", (KeywordMatchTypes)matchTypeId));
                            }
                            command.Parameters.Add(new SQLiteParameter("@userStatus", userStatus));
                            // Every keyword added through this form starts with approval status
                            // ADDED.
                            command.Parameters.Add(new SQLiteParameter("@approvalStatus", ApprovalStatuses.ADDED));
                            if (!row.IsdestinationUrlNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@destinationUrl", row.destinationUrl));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@destinationUrl", null));
                            }
                            // maxCpc is parsed from its text form. A value whose text isn't a
                            // plain integer, such as "120.5", fails TryParse and is stored as
                            // NULL, the same as a missing bid.
                            if (!row.IsmaxCpcNull() && long.TryParse(row.maxCpc.ToString(), out maxCpcVal))
                            {
                                command.Parameters.Add(new SQLiteParameter("@maxCpc", maxCpcVal));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@maxCpc", null));
                            }
                            //Entity生成画面から色々過程を省いて作ったものに値を上書きして登録したとき、まれに登録できないキーワードがある。
                            //たまたま?初期値がADGROUPだと上手くいったので、デフォルト値入れてみる。
                            command.Parameters.Add(new SQLiteParameter("@bidSource", BidSource.ADGROUP));
                            // shape and status are bound without a null check, unlike the optional
                            // columns around them.
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            // Each ternary reads the typed accessor only when the column holds a
                            // value, and binds NULL otherwise.
                            command.Parameters.Add(new SQLiteParameter("@advancedUrl", row.IsadvancedUrlNull() ? null : row.advancedUrl));
                            command.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", row.IsadvancedMobileUrlNull() ? null : row.advancedMobileUrl));
                            command.Parameters.Add(new SQLiteParameter("@trackingUrl", row.IstrackingUrlNull() ? null : row.trackingUrl));
                            command.Parameters.Add(new SQLiteParameter("@customParameters", row.IscustomParametersNull() ? null : row.customParameters));
                            // The INSERT must run before the read-back below, since
                            // last_insert_rowid() refers to the most recent insert on this
                            // connection.
                            command.ExecuteNonQuery();
                            // The same command is reused for the read-back. The row is found only
                            // if its id equals the value SQLite reports as last_insert_rowid() for
                            // this connection.
                            command.CommandText = $" SELECT id, criterionId FROM AdGroupCriterionEntities WHERE id = last_insert_rowid();";
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                try
                                {
                                    while (reader.Read())
                                    {
                                        // The criterionId chosen by the SQL replaces the grid
                                        // value, so the label links and the ValidTargetDTO both
                                        // use the stored negative id.
                                        row.id = reader.GetInt64(0);
                                        row.criterionId = reader.GetInt64(1);
                                    }
                                }
                                finally
                                {
                                    reader.Close();
                                }
                            }
                            //ラベル処理
                            InsertLabelAssociations(connection
                            , row.criterionId
                            , ConvertLabelIds(rows[0].accountId, row.IslabelNamesNull() ? null : row.labelNames)
                            , ComponentType.KEYWORD);
                        }
                        // Just above, labels were linked with the new criterionId and with label
                        // ids resolved for the first row's account; a null labelNames is passed on
                        // as null. One KEYWORD validation target is then built per row, after the
                        // id write-back.
                        validTargetList.Add(ValidTargetDTO.Make(ComponentType.KEYWORD, row, ValidTargetDTO.EditType.INSERT));
                    }
                    // Commit is reached only after every row, including its label links, went
                    // through without an exception.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback undoes every insert and label link of this call. Ids already
                    // copied into earlier rows keep their now-discarded values.
                    transaction.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    // Disposal runs on both success and failure, so each call works on a freshly
                    // created connection.
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }
            // result is never changed from Success; every failure leaves through the early return
            // in the catch block.
            Logger.Log.Debug("【DB   end】 AddCriterionsViaForm()");
            return result;
        }

        /// <summary>
        /// 除外キーワードを追加する処理を行います。
        /// 追加のSQLを流した後にidとcriterionIdを取得して、更新を行います。
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public ResultCode AddNegativeCriterionsViaForm(ref GridDataSet.NegativeCriterionViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            // Adds negative keywords to CampaignCriterionEntities with the same batch, read-back
            // and rollback pattern as AddCriterionsViaForm. There is no user status, bid, URL or
            // label handling, and the ad group id may be null.
            Logger.Log.Debug("【DB start】 AddNegativeCriterionsViaForm()");
            validTargetList = new List<ValidTargetDTO>();
            //処理正常終了
            var result = ResultCode.Success;
            // The same first-row account rule applies, and an empty array throws here, outside the
            // try block.
            connection = CreateConnection(rows[0].accountId);
            connection.Open();

            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (GridDataSet.NegativeCriterionViewEntitiesRow row in rows)
                    {

                        //初期値はint.MinValueとする
                        Int32 matchTypeId = Int32.MinValue;
                        #region 値の取得、変換
                        // Match type is the only value looked up in codeMaster; a missing one
                        // leaves the sentinel and becomes NULL.
                        if (!row.IsmatchTypeDispNull())
                        {
                            matchTypeId = codeMaster.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", row.matchTypeDisp);
                        }
                        #endregion

                        using (var command = connection.CreateCommand())
                        {

                            // The provisional criterionId is taken from CampaignCriterionEntities
                            // alone. Empty or all-positive gives -1, and a minimum of -2 gives -3.
                            // This sequence is independent of the keyword table, so a keyword and
                            // a negative keyword can both hold -1.
                            command.CommandText = $@" INSERT INTO CampaignCriterionEntities ( 
  accountId
, campaignId
, adGroupId
, criterionId
, criterionUse
, text
, matchtype
, dlDate
, shape
, status
, reflectedDate
, errorBit
) SELECT
  @accountId
, @campaignId
, @adGroupId
, (
    SELECT
      CASE WHEN IFNULL(MIN(criterionId), 1) > 0 THEN -1 ELSE MIN(criterionId) -1 END
    FROM CampaignCriterionEntities
  )
, @criterionUse
, ConvertKeyword(@text)
, @matchtype
, NULL
, @shape
, @status
, NULL
, 1";
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));
                            if (row.IsadGroupIdNull())
                            {
                                // A negative keyword without an ad group is stored with a NULL
                                // adGroupId.
                                command.Parameters.Add(new SQLiteParameter("@adGroupId", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@adGroupId", row.adGroupId));
                            }
                            // criterionUse is the fixed value 1 for every row inserted here.
                            command.Parameters.Add(new SQLiteParameter("@criterionUse", 1));

                            if (!row.IstextNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@text", row.text));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@text", null));
                            }

                            if (matchTypeId == Int32.MinValue)
                            {
                                command.Parameters.Add(new SQLiteParameter("@matchtype", null));
                            }
                            else
                            {
                                // The raw code id is bound here, not an enum value as in the
                                // keyword method.
                                command.Parameters.Add(new SQLiteParameter("@matchtype", matchTypeId));
                            }
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            command.ExecuteNonQuery();

                            // The read-back works as in the keyword method and depends on id
                            // matching last_insert_rowid().
                            command.CommandText = $" SELECT id, criterionId FROM CampaignCriterionEntities WHERE id = last_insert_rowid();";
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                try
                                {
                                    while (reader.Read())
                                    {
                                        row.id = reader.GetInt64(0);
                                        row.criterionId = reader.GetInt64(1);
                                    }
                                }
                                finally
                                {
                                    reader.Close();
                                }
                            }

                        }
                        // Each inserted row is reported as a NEGATIVE_CAMPAIGN_KEYWORD insert.
                        validTargetList.Add(ValidTargetDTO.Make(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, row, ValidTargetDTO.EditType.INSERT));

                    }
                    transaction.Commit();

                }
                catch (Exception ex)
                {
                    // On failure nothing from this batch stays in the database, while rows already
                    // updated keep their read-back ids.
                    transaction.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    // Same disposal as the null-checked form in the other methods, run on both
                    // paths.
                    connection?.Dispose();
                }



            }

            Logger.Log.Debug("【DB   end】 AddNegativeCriterionsViaForm()");
            return result;
        }

        /// <summary>
        /// キャンペーンと共有リストの紐づけを追加する処理を行います。
        /// 追加のSQLを流した後にid、sharedListId、campaignIdを取得して、更新を行います。
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public ResultCode AddCampaignSharedSetViaForm(ref GridDataSet.CampaignSharedSetViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            // Inserts links between campaigns and shared lists into CampaignSharedSetEntities. No
            // provisional id is computed here; the stored id is read back together with both link
            // ids.
            Logger.Log.Debug("【DB start】 AddCampaignSharedSetViaForm()");
            validTargetList = new List<ValidTargetDTO>();
            //処理正常終了
            var result = ResultCode.Success;
            // The connection follows the first row's account, and an empty array throws before the
            // try block.
            connection = CreateConnection(rows[0].accountId);
            connection.Open();

            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (GridDataSet.CampaignSharedSetViewEntitiesRow row in rows)
                    {

                        using (var command = connection.CreateCommand())
                        {

                            // New links start with errorBit 1 and NULL dlDate and reflectedDate,
                            // like the other inserts in this class.
                            command.CommandText = $@" INSERT INTO CampaignSharedSetEntities ( 
  accountId 
, sharedListId 
, campaignId 
, dlDate 
, shape 
, status 
, reflectedDate 
, errorBit) SELECT
  @accountId 
, @sharedListId 
, @campaignId 
, NULL 
, @shape 
, @status 
, NULL 
, 1;";

                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            if (!row.IssharedListIdNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@sharedListId", row.sharedListId));
                            }
                            else
                            {
                                // A missing sharedListId or campaignId binds the string "0" rather
                                // than NULL.
                                command.Parameters.Add(new SQLiteParameter("@sharedListId", "0"));
                            }
                            if (!row.IscampaignIdNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@campaignId", "0"));
                            }

                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));

                            command.ExecuteNonQuery();

                            // All three columns are read back with GetInt64, so the row ends up
                            // holding the values as the table stored them.
                            command.CommandText = $" SELECT id, sharedListId, campaignId FROM CampaignSharedSetEntities WHERE id = last_insert_rowid();";
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {
                                try
                                {
                                    while (reader.Read())
                                    {
                                        row.id = reader.GetInt64(0);
                                        row.sharedListId = reader.GetInt64(1);
                                        row.campaignId = reader.GetInt64(2);
                                    }
                                }
                                finally
                                {
                                    reader.Close();
                                }
                            }

                        }
                        // Each link is reported as a CAMPAIGN_SHARED_SET insert.
                        validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN_SHARED_SET, row, ValidTargetDTO.EditType.INSERT));

                    }
                    transaction.Commit();

                }
                catch (Exception ex)
                {
                    // The rollback discards every link of this call.
                    transaction.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }



            }

            Logger.Log.Debug("【DB   end】 AddCampaignSharedSetViaForm()");
            return result;
        }

        /// <summary>
        /// Add a campaign via a form.
        /// </summary>
        /// <param name="rows"> entity array.</param>
        /// <returns>result code</returns>
        public ResultCode AddCampaignsViaForm(ref GridDataSet.CampaignViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            // Inserts campaigns into CampaignEntities, each with a provisional negative
            // campaignId. Display texts for status, bidding strategy, delivery method, network
            // coverage, geo target types, campaign type, app store and target-all are turned into
            // code ids. Labels are attached after each insert.
            Logger.Log.Debug("【DB start】 AddCampaignsViaForm()");
            validTargetList = new List<ValidTargetDTO>();
            //処理正常終了
            var result = ResultCode.Success;
            connection = CreateConnection(rows[0].accountId);
            connection.Open();

            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (GridDataSet.CampaignViewEntitiesRow row in rows)
                    {
                        //初期値はint.MinValueとする。
                        Int32 userStatus = Int32.MinValue;
                        #region 値の取得、変換
                        // A campaign without a user status is stored with status id 1.
                        if (!row.IsuserStatusNull())
                        {
                            userStatus = codeMaster.GetCodeIdValue("UserStatus", row.userStatus);
                        }
                        else
                        {
                            //未指定ならば一旦有効にする
                            userStatus = 1;
                        }

                        if (!row.IsbiddingStrategyTypeNull())
                        {
                            // The row itself is overwritten with the code id as text, so after
                            // this call biddingStrategyType holds the id (for example "3"), not
                            // the display name. A missing value becomes "0".
                            row.biddingStrategyType = codeMaster.GetCodeIdValue("BiddingStrategyType", row.biddingStrategyType).ToString();
                        }
                        else
                        {
                            row.biddingStrategyType = 0.ToString();
                        }
                        #endregion

                        using (var command = connection.CreateCommand())
                        {
                            // These nullable locals stay null when the row lacks the value, and a
                            // null binds as SQL NULL.
                            int? biddingStrategyTypeId = null;
                            int? deliveryMethodId = null;
                            decimal? bidMultiplier = null;
                            long? tabletBidMultiplier = null;
                            long? desktopBidMultiplier = null;
                            int? networkCoverageType = null;

                            // This parses the text written into the row above, which is always the
                            // string of a code id or "0".
                            biddingStrategyTypeId = Convert.ToInt32(row.biddingStrategyType);
                            //指定が無ければ'null'がInsert
                            if (!row.IsdeliveryMethodNull())
                            {
                                deliveryMethodId = codeMaster.GetCodeIdValue("CampaignService.BudgetDeliveryMethod", row.deliveryMethod);
                            }
                            if (!row.IsbidMultiplierNull())
                            {
                                bidMultiplier = row.bidMultiplier;
                            }
                            if (!row.IstabletBidMultiplierNull())
                            {
                                // The cast to long drops any fractional part of the tablet and
                                // desktop multipliers, while bidMultiplier keeps its decimal
                                // value.
                                tabletBidMultiplier = (long)row.tabletBidMultiplier;
                            }
                            if (!row.IsdesktopBidMultiplierNull())
                            {
                                desktopBidMultiplier = (long)row.desktopBidMultiplier;
                            }
                            if (!row.IsnetworkCoverageTypeNull())
                            {
                                networkCoverageType = codeMaster.GetCodeIdValue("CampaignTargetService.NetworkCoverageType", row.networkCoverageType);
                            }

                            // campaignId follows the same rule as criterionId, but over
                            // CampaignEntities: -1 when the table is empty or all positive,
                            // otherwise the smallest minus one. Example: a minimum of -5 gives -6.
                            // The name passes through ConvertEntityName, errorBit starts at 1, and
                            // dlDate and reflectedDate start NULL.
                            command.CommandText = $@" INSERT INTO CampaignEntities ( 
  accountId
, campaignId
, campaignName
, userStatus
, startDate
, endDate
, period
, amount
, deliveryMethod
, biddingStrategyType
, bidCeiling
, settings
, positiveGeoTargetType
, negativeGeoTargetType
, optInBool
, dlDate
, shape
, status
, reflectedDate
, bidMultiplier
, networkCoverageType
, campaignType
, appStore
, appId
, errorBit
, trackingUrl
, customParameters
, tabletBidMultiplier
, desktopBidMultiplier
, targetAll
, pageFeedIds
, standardBidCeiling
, targetCpa 
, targetRoas ) SELECT
  @accountId
, (
    SELECT
      CASE WHEN IFNULL(MIN(campaignId), 1) > 0 THEN -1 ELSE MIN(campaignId) -1 END
    FROM CampaignEntities
  )
, ConvertEntityName(@campaignName)
, @userStatus
, @startDate
, @endDate
, @period
, @amount
, @deliveryMethod
, @biddingStrategyType
, @bidCeiling
, @settings
, @positiveGeoTargetType
, @negativeGeoTargetType
, @optInBool
, NULL
, @shape
, @status
, NULL
, @bidMultiplier
, @networkCoverageType
, @campaignType
, @appStore
, @appId
, 1 
, @trackingUrl 
, @customParameters
, @tabletBidMultiplier
, @desktopBidMultiplier 
, @targetAll  
, @pageFeedIds 
, @standardBidCeiling 
, @targetCpa 
, @targetRoas;";

                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            if (!row.IscampaignNameNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@campaignName", row.campaignName));
                            }
                            else
                            {
                                // A missing name binds an empty string, not NULL.
                                command.Parameters.Add(new SQLiteParameter("@campaignName", string.Empty));
                            }

                            command.Parameters.Add(new SQLiteParameter("@userStatus", userStatus));
                            if (!row.IsstartDateNull())
                            {
                                // The start date is stored as eight-digit year-month-day text.
                                command.Parameters.Add(new SQLiteParameter("@startDate", row.startDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@startDate", null));
                            }
                            if (!row.IsendDateNull())
                            {
                                // The end date first goes through tools.getChangeDateTime and is
                                // then formatted the same way as the start date.
                                command.Parameters.Add(new SQLiteParameter("@endDate", tools.getChangeDateTime(row.endDate).ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@endDate", null));
                            }
                            if (!row.IsamountNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@amount", row.amount));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@amount", null));
                            }

                            command.Parameters.Add(new SQLiteParameter("@biddingStrategyType", biddingStrategyTypeId));
                            if (!row.IsincludedProvincesTypeNull())
                            {
                                // The geo, campaign type, app store and target-all parameters are
                                // typed as Int32 and hold code ids looked up by display text.
                                command.Parameters.Add("@positiveGeoTargetType", DbType.Int32).Value = codeMaster.GetCodeIdValue("CampaignService.GeoTargetType", row.includedProvincesType);
                            }
                            else
                            {
                                // A missing included-provinces type is stored as 0.
                                command.Parameters.Add("@positiveGeoTargetType", DbType.Int32).Value = 0;
                            }
                            if (!row.IsexcludedProvincesTypeNull())
                            {
                                command.Parameters.Add("@negativeGeoTargetType", DbType.Int32).Value = codeMaster.GetCodeIdValue("CampaignService.NegativeGeoTargetType", row.excludedProvincesType);
                            }
                            else
                            {
                                command.Parameters.Add("@negativeGeoTargetType", DbType.Int32).Value = 2; // 変更を行わない場合、追加行為となるので必ず「除外しない」にしておく。
                            }
                            if (row.IsbidCeilingNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidCeiling", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidCeiling", row.bidCeiling));
                            }

                            if (!row.IscampaignTypeDispNull())
                            {
                                command.Parameters.Add("@campaignType", DbType.Int32).Value = codeMaster.GetCodeIdValue("CampaignService.CampaignType", row.campaignTypeDisp);
                            }
                            else
                            {
                                // Missing campaign type and app store bind DBNull.Value, which
                                // stores NULL.
                                command.Parameters.Add("@campaignType", DbType.Int32).Value = DBNull.Value;
                            }

                            if (!row.IsappStoreDispNull())
                            {
                                command.Parameters.Add("@appStore", DbType.Int32).Value = codeMaster.GetCodeIdValue("AdGroupAdService.AppStore", row.appStoreDisp);
                            }
                            else
                            {
                                command.Parameters.Add("@appStore", DbType.Int32).Value = DBNull.Value;
                            }
                            // An empty appId is treated like a missing one and stored as NULL.
                            if (!row.IsappIdNull() && !string.IsNullOrEmpty(row.appId))
                            {
                                command.Parameters.Add("@appId", DbType.String).Value = row.appId;
                            }
                            else
                            {
                                command.Parameters.Add("@appId", DbType.String).Value = DBNull.Value;
                            }

                            if (!row.IstargetAllDispNull())
                            {
                                command.Parameters.Add("@targetAll", DbType.Int32).Value = codeMaster.GetCodeIdValue("CampaignService.TargetAll", row.targetAllDisp);
                            }
                            else
                            {
                                // A missing target-all value is stored as 0.
                                command.Parameters.Add("@targetAll", DbType.Int32).Value = 0;
                            }

                            if (!row.IspageFeedIdsNull())
                            {
                                // Page feed names are converted for the row's own account through
                                // a separate DBAccess instance, and the result is bound as text.
                                var tempPageFeedIds = new DBAccess().ConvertPageFeedIds(row.accountId, row.pageFeedIds);
                                command.Parameters.Add("@pageFeedIds", DbType.String).Value = tempPageFeedIds;
                            }
                            else
                            {
                                command.Parameters.Add("@pageFeedIds", DbType.String).Value = DBNull.Value;
                            }


                            // These three optional values are stored as NULL when missing,
                            // otherwise cast to int.
                            command.Parameters.Add("@standardBidCeiling", DbType.Int32).Value = row.IsstandardBidCeilingNull() ? (int?)null : (int)row.standardBidCeiling;
                            command.Parameters.Add("@targetCpa", DbType.Int32).Value = row.IstargetCpaNull() ? (int?)null : (int)row.targetCpa;
                            command.Parameters.Add("@targetRoas", DbType.Int32).Value = row.IstargetRoasNull() ? (int?)null : (int)row.targetRoas;

                            // deliveryMethodId stays null when the row has no delivery method,
                            // which stores NULL.
                            command.Parameters.Add(new SQLiteParameter("@deliveryMethod", deliveryMethodId));
                            // settings, period and optInBool are always NULL for campaigns added
                            // here.
                            command.Parameters.Add(new SQLiteParameter("@settings", null));
                            command.Parameters.Add(new SQLiteParameter("@period", null));
                            command.Parameters.Add(new SQLiteParameter("@optInBool", null));
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            command.Parameters.Add(new SQLiteParameter("@bidMultiplier", bidMultiplier));
                            command.Parameters.Add(new SQLiteParameter("@networkCoverageType", networkCoverageType));
                            // The DataRow indexer returns DBNull.Value for an empty column, so
                            // these two need no null check.
                            command.Parameters.Add(new SQLiteParameter("@trackingUrl", row["trackingUrl"]));
                            command.Parameters.Add(new SQLiteParameter("@customParameters", row["customParameters"]));
                            command.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier", tabletBidMultiplier));
                            command.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier", desktopBidMultiplier));


                            command.ExecuteNonQuery();

                            // The read-back returns the store's id and the campaignId chosen by
                            // the SQL; the labels below use that negative campaignId.
                            command.CommandText = $" SELECT id, campaignId FROM CampaignEntities WHERE id = last_insert_rowid();";
                            using (SQLiteDataReader reader = command.ExecuteReader())
                            {

                                try
                                {
                                    while (reader.Read())
                                    {
                                        row.id = reader.GetInt64(0);
                                        row.campaignId = reader.GetInt64(1);
                                    }

                                }
                                finally
                                {
                                    reader.Close();
                                }
                            }

                            //ラベル処理
                            InsertLabelAssociations(connection
                            , row.campaignId
                            , ConvertLabelIds(rows[0].accountId, row.IslabelNamesNull() ? null : row.labelNames)
                            , ComponentType.CAMPAIGN);
                        }
                        // Each campaign is reported as a CAMPAIGN insert, built after its ids were
                        // written back.
                        validTargetList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN, row, ValidTargetDTO.EditType.INSERT));
                    }

                    transaction.Commit();

                }
                catch (Exception ex)
                {
                    // The rollback undoes the campaigns and their label links. Rows handled
                    // earlier keep their read-back ids, and their biddingStrategyType keeps the
                    // code id text.
                    transaction.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }
            // Reaching this line means the batch was committed, so the Success set at the start is
            // returned.
            Logger.Log.Debug("【DB   end】 AddCampaignsViaForm()");
            return result;
        }
    }
}
