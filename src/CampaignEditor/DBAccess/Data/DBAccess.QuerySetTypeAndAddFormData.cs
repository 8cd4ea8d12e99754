/*
 * Builds SQL select-list fragments and runs SQLite reads that fill grid data tables, a location
 * map and an account list. addQuerySetType reads a bit-flag setType and appends the matching
 * column names to a caller's StringBuilder. GetLocations and both GetAddFormViewData overloads
 * open a connection in the shared connection field, read rows, and dispose that field in finally.
 * Each Get method returns ResultCode.Success, or logs the exception and returns ResultCode.Error,
 * so overlapping calls on one instance would replace and dispose each other's connection.
 * Validated is a static event raised through OnValidated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Xml.Serialization;
using System.IO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Common;

using CampaignEditor.DBAccess;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// Internal 用のDBアクセスクラス
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// Static, so a handler attached here receives events raised for every DBAccess instance,
        /// not just one.
        /// </summary>
        public static event ValidatedEventHander Validated;

        /// <summary>
        /// 不正データ読み込み時に発生するイベント
        /// </summary>
        /// <param name="e"></param>
        private static void OnValidated(ValidatedEventArgs e)
        {
            // Raising an event that has no subscribers would throw NullReferenceException, so an
            // event with no handlers is skipped.
            if (Validated != null)
            {
                // OnValidated is static and has no instance, so the sender passed to handlers is
                // the DBAccess type object.
                Validated(typeof(DBAccess), e);
            }
        }

        /// <summary>
        /// クエリに取得項目を追加する
        /// </summary>
        /// <param name="query"></param>
        /// <param name="setType"></param>
        private StringBuilder addQuerySetType(StringBuilder query, int setType)
        {
            // setType is read as bit flags. Each block appends its columns when setType shares any
            // bit with the block's mask, so one value can pull in columns for several bits. Every
            // fragment begins with a comma, so the caller must already have written at least one
            // select item before passing the builder in. 63 covers the six lowest bits, so a value
            // made only of bits 64 and higher gets no campaignId from this block.
            if ((setType & 63) != 0)
            {
                query.Append(" , [campaignId] ");
            }

            // Bit 16 is spread over many later blocks (budget-like columns, settings,
            // servingStatus, pageFeedIds). The column order follows the order of the blocks, not
            // the order of the bits.
            if ((setType & 16) != 0)
            {
                query.Append(" , [campaignName] ");
            }

            // 14 is bits 2, 4 and 8. Bit 1 is left out here because it gets adGroupId from a later
            // block instead.
            if ((setType & 14) != 0)
            {
                query.Append(" , [adGroupId] ");
            }

            if ((setType & 2) != 0)
            {
                query.Append(" , [adGroupName] ");
            }

            // Mask 5 is bits 1 and 4, the same pair that adds criterionUse, text and matchtype a
            // few blocks below.
            if ((setType & 5) != 0)
            {
                query.Append(" , [criterionId] ");
            }

            // Bit 64 alone skips mask 63, so a select for setType 64 starts with feedItemId. It
            // then gets approvalStatus, startDate/endDate, devicePreference, the feed attribute
            // and review groups, and the trademark pair from the switch.
            if ((setType & 64) != 0)
            {
                query.Append(" , [feedItemId] ");
            }

            // For setType 1 this is the only source of adGroupId, because 1 & 14 is 0, so the
            // column lands after criterionId. Worked example: setType 1 yields campaignId,
            // criterionId, adGroupId, criterionUse, text, matchtype, then the fixed columns.
            if ((setType & 1) != 0)
            {
                //GrID
                query.Append(" , [adGroupId] ");
            }

            if ((setType & 5) != 0)
            {
                //条件
                query.Append(" , [criterionUse] ");
                //文字列
                query.Append(" , [text] ");
                //MatchType
                query.Append(" , [matchtype] ");
            }

            // Bit 8 adds more columns in several later blocks (type, url, headline group,
            // appStore/appId, headline1 to path2). Each group sits at its block's position in the
            // select order.
            if ((setType & 8) != 0)
            {
                query.Append(" , [adId] ");
                query.Append(" , [adTrackId] ");
                query.Append(" , [adName] ");
            }

            // 30 is bits 2, 4, 8 and 16. Worked example for setType 4: 4 & 30 is 4, so userStatus
            // is added. So are approvalStatus (76), destinationUrl, biddingStrategyType (22),
            // maxCpc and bidSource. Blocks that need bit 2 or bit 16 only, such as keywordMaxCpc
            // or period/amount, are skipped.
            if ((setType & 30) != 0)
            {
                query.Append(" , [userStatus] ");
            }

            // 76 is bits 4, 8 and 64. The same mask is used again for disapprovalReasonCodes
            // further down.
            if ((setType & 76) != 0)
            {
                query.Append(" , [approvalStatus] ");
            }

            if ((setType & 4) != 0)
            {
                query.Append(" , [destinationUrl] ");
            }

            // 80 is bits 16 and 64. The matching dlStartDate and dlEndDate come later under the
            // same mask, with other columns between them.
            if ((setType & 80) != 0)
            {
                query.Append(" , [startDate] ");
                query.Append(" , [endDate] ");
            }

            if ((setType & 16) != 0)
            {
                query.Append(" , [period] ");
                query.Append(" , [amount] ");
                query.Append(" , [deliveryMethod] ");
            }

            // 22 is bits 2, 4 and 16. The mask reappears for reviewTrackingUrl and
            // reviewCustomParameters.
            if ((setType & 22) != 0)
            {
                query.Append(" , [biddingStrategyType] ");
            }

            if ((setType & 4) != 0)
            {
                query.Append(" , [maxCpc] ");
            }

            if ((setType & 2) != 0)
            {
                query.Append(" , [keywordMaxCpc] ");
            }

            if ((setType & 4) != 0)
            {
                query.Append(" , [bidSource] ");
            }

            if ((setType & 8) != 0)
            {
                query.Append(" , [type] ");
                query.Append(" , [url] ");
                query.Append(" , [displayUrl] ");
                query.Append(" , [headline] ");
                query.Append(" , [description1] ");
                query.Append(" , [description2] ");
                query.Append(" , [markupLanguages] ");
                query.Append(" , [mobileCarriers] ");
            }

            if ((setType & 72) != 0)
            {
                query.Append(" , [devicePreference] ");
            }

            if ((setType & 76) != 0)
            {
                query.Append(" , [disapprovalReasonCodes] ");
            }

            if ((setType & 16) != 0)
            {
                query.Append(" , [bidCeiling] ");
            }

            // 18 is bits 2 and 16. The same mask adds biddingStrategyId a few blocks later.
            if ((setType & 18) != 0)
            {
                query.Append(" , [adServingOptimizationStatus] ");
            }

            if ((setType & 16) != 0)
            {
                query.Append(" , [settings] ");
                query.Append(" , [positiveGeoTargetType] ");
                query.Append(" , [negativeGeoTargetType] ");
                query.Append(" , [optInBool] ");
                query.Append(" , [campaignType] ");
                query.Append(" , [appStore] ");
                query.Append(" , [appId] ");
            }

            if ((setType & 18) != 0)
            {
                query.Append(" , [biddingStrategyId] ");
            }

            // Bit 32 shares only mask 63 among the earlier blocks, since 14, 5, 30, 76, 80, 22 and
            // 18 all lack it. Worked example: setType 32 yields campaignId, this targeting group,
            // the four fixed columns and errorBit.
            if ((setType & 32) != 0)
            {
                query.Append(" , [targetType] ");
                query.Append(" , [targetId] ");
                query.Append(" , [dayOfWeek] ");
                query.Append(" , [startHour] ");
                query.Append(" , [startMinute] ");
                query.Append(" , [endHour] ");
                query.Append(" , [endMinute] ");
                query.Append(" , [excluded] ");
                query.Append(" , [provinceCode] ");
                query.Append(" , [networkCoverageType] ");
                query.Append(" , [platformName] ");
                query.Append(" , [bidMultiplier] ");
                query.Append(" , [targetingStatus] ");
                query.Append(" , [mutateFlg] ");
                query.Append(" , [responseTargetId] ");
            }

            if ((setType & 64) != 0)
            {
                query.Append(" , [placeholderType] ");
                query.Append(" , [feedAttributeTextValue] ");
                query.Append(" , [feedAttributeUrlValue] ");
                query.Append(" , [feedAttributePhoneValue] ");
                query.Append(" , [feedAttributeStructuredSnippetHeader] ");
                query.Append(" , [feedAttributeStructuredSnippetValues] ");
                query.Append(" , [scheduling] ");
            }

            // These four columns are appended for every setType, including 0 and values no mask or
            // case matches. The shortest possible result is these four plus errorBit.
            query.Append(" , [dlDate] ");
            query.Append(" , [shape] ");
            query.Append(" , [status] ");
            query.Append(" , [reflectedDate] ");

            // appStore and appId are also appended under bit 16 earlier. Here they follow the
            // fixed columns for bit 8.
            if ((setType & 8) != 0)
            {
                query.Append(" , [appStore] ");
                query.Append(" , [appId] ");
            }

            if ((setType & 80) != 0)
            {
                query.Append(" , [dlStartDate] ");
            }

            if ((setType & 16) != 0)
            {
                query.Append(" , [servingStatus] ");
            }

            if ((setType & 2) != 0)
            {
                query.Append(" , [platformType] ");
                query.Append(" , [bidMultiplier] ");
            }

            if ((setType & 80) != 0)
            {
                query.Append(" , [dlEndDate] ");
            }

            if ((setType & 2) != 0)
            {
                query.Append(" , [type] ");
                query.Append(" , [targetAll] ");
                query.Append(" , [tabletBidMultiplier] ");
                query.Append(" , [desktopBidMultiplier] ");
            }

            if ((setType & 16) != 0)
            {
                query.Append(" , [platformTargetId] ");
                query.Append(" , [bidMultiplier] ");
                query.Append(" , [networkTargetId] ");
                query.Append(" , [networkCoverageType] ");
                query.Append(" , [tabletBidMultiplier] ");
                query.Append(" , [desktopBidMultiplier] ");
                query.Append(" , [targetAll] ");
            }

            // 12 is bits 4 and 8.
            if ((setType & 12) != 0)
            {
                query.Append(" , [advancedUrl] ");
                query.Append(" , [advancedMobileUrl] ");
            }

            if ((setType & 30) != 0)
            {
                query.Append(" , [trackingUrl] ");
                query.Append(" , [customParameters] ");
            }

            // customParameters is also appended under mask 30. Bit 64 is not in 30, so setType 64
            // gets it only from this block.
            if ((setType & 64) != 0)
            {
                query.Append(" , [feedAttributeAdvancedUrlValue] ");
                query.Append(" , [feedAttributeAdvancedMobileUrlValue] ");
                query.Append(" , [feedAttributeTrackingUrlValue] ");
                query.Append(" , [customParameters] ");
            }

            if ((setType & 4) != 0)
            {
                query.Append(" , [reviewDestinationUrl] ");
                query.Append(" , [reviewAdvancedUrl] ");
                query.Append(" , [reviewAdvancedMobileUrl] ");
            }

            if ((setType & 22) != 0)
            {
                query.Append(" , [reviewTrackingUrl] ");
                query.Append(" , [reviewCustomParameters] ");
            }

            if ((setType & 64) != 0)
            {
                query.Append(" , [reviewFeedAttributeTextValue] ");
                query.Append(" , [reviewFeedAttributeUrlValue] ");
                query.Append(" , [reviewFeedAttributeAdvancedUrlValue] ");
                query.Append(" , [reviewFeedAttributeAdvancedMobileUrlValue] ");
                query.Append(" , [reviewFeedAttributeTrackingUrlValue] ");
                query.Append(" , [reviewCustomParameters] ");

                query.Append(" , [reviewFeedAttributePhoneValue] ");
                query.Append(" , [reviewFeedAttributeStructuredSnippetHeader] ");
                query.Append(" , [reviewFeedAttributeStructuredSnippetValues] ");
            }

            if ((setType & 8) != 0)
            {
                query.Append(" , [headline1] ");
                query.Append(" , [headline2] ");
                query.Append(" , [description] ");
                query.Append(" , [path1] ");
                query.Append(" , [path2] ");
            }

            if ((setType & 16) != 0)
            {
                query.Append(" , [pageFeedIds] ");
            }

            // 個別select追加
            switch (setType)
            {
                // This switch, unlike the masks above, matches exact values only. setType 8 adds
                // the trademark pair, but 24 (8 plus 16) gets neither the 8 nor the 16 extras. No
                // mask above reaches 128, so cases 128 and higher get only the four fixed columns,
                // their own case columns and errorBit. These fragments also start with a comma,
                // like the rest.
                case 8:
                    query.Append(",[trademarkStatus]");
                    query.Append(",[invalidedTrademarks]");
                    break;

                // Exact value 16 adds standardBidCeiling, targetCpa and targetRoas after
                // pageFeedIds.
                case 16:
                    query.Append(",[standardBidCeiling]");
                    query.Append(",[targetCpa]");
                    query.Append(",[targetRoas]");
                    break;

                case 64:
                    query.Append(",[trademarkStatus]");
                    query.Append(",[invalidedTrademarks]");
                    break;

                // ターゲットリスト情報
                case 128:
                    // For 128 almost the whole select list comes from this case, since none of the
                    // masks above match it.
                    query.Append(",[agreeDate]");
                    query.Append(",[reviewStatus]");
                    query.Append(",[reviewRequestDate]");
                    query.Append(",[targetListId]");
                    query.Append(",[targetListType]");
                    query.Append(",[targetListName]");
                    query.Append(",[targetListDescription]");
                    query.Append(",[reachStorageStatus]");
                    query.Append(",[reachStorageSpan]");
                    query.Append(",[targetListOwnerStatus]");
                    query.Append(",[targetListSharedStatus]");
                    query.Append(",[reach]");
                    query.Append(",[snippet]");
                    query.Append(",[isAllVisitor]");
                    query.Append(",[isDateSpecific]");
                    query.Append(",[startDate]");
                    query.Append(",[endDate]");
                    query.Append(",[shape]");
                    query.Append(",[status]");
                    query.Append(",[dlDate]");
                    query.Append(",[reflectedDate]");
                    break;

                // These high values list their own campaignId, adGroupId and similar ids, because
                // masks 63 and 14 cannot match them.
                case 256:
                    query.Append(",[campaignId]");
                    query.Append(",[adGroupId]");
                    query.Append(",[targetListId]");
                    query.Append(",[componentType]");
                    query.Append(",[excluded]");
                    query.Append(",[bidMultiplier]");
                    query.Append(",[targetAll]");
                    query.Append(",[shape]");
                    query.Append(",[status]");
                    query.Append(",[dlDate]");
                    query.Append(",[reflectedDate]");
                    query.Append(",[owner]");
                    break;

                case 512:
                    query.Append(",[campaignId]");
                    query.Append(",[adGroupId]");
                    query.Append(",[feedItemId]");
                    query.Append(",[componentType]");
                    query.Append(",[placeholderType]");
                    query.Append(",[devicePlatform]");
                    break;

                // 共有リスト情報
                case 1024:
                    query.Append(",[sharedListId]");
                    query.Append(",[sharedListName]");
                    break;

                // キーワードリスト・キーワード情報
                case 2048:
                    query.Append(",[sharedListId]");
                    query.Append(",[criterionId]");
                    query.Append(",[text]");
                    query.Append(",[matchtype]");
                    break;

                // 共有リスト効果条件情報
                case 4096:
                    query.Append(",[sharedListId]");
                    query.Append(",[campaignId]");
                    break;

                case 32768:
                    query.Append(",[pageFeedId]");
                    query.Append(",[pageFeedName]");
                    query.Append(",[representativeUrl]");
                    break;

                case 65536:
                    query.Append(",[campaignId]");
                    query.Append(",[adGroupId]");
                    query.Append(",[criterionId]");
                    query.Append(",[componentType]");
                    query.Append(",[excluded]");
                    query.Append(",[userStatus]");
                    query.Append(",[maxCpc]");
                    query.Append(",[operand1]");
                    query.Append(",[argument1]");
                    query.Append(",[operand2]");
                    query.Append(",[argument2]");
                    query.Append(",[operand3]");
                    query.Append(",[argument3]");
                    break;

                case 131072:
                    query.Append(",[labelId]");
                    query.Append(",[labelName]");
                    query.Append(",[labelColor]");
                    query.Append(",[labelDescription]");
                    break;
            }

            // errorBit is the final column for every setType, after whatever the masks and the
            // switch added.
            query.Append(" , [errorBit] ");

            // The caller's builder is modified in place; the same instance is returned only so
            // calls can be chained.
            return query;
        }



        /// <summary>
        /// Maps each accountId to its locationURL, joining Locations to Accounts in the common
        /// database and keeping only accounts whose bizId matches. dicLocations is created before
        /// the try. On failure the caller therefore receives whatever entries were read before the
        /// exception, possibly none, along with ResultCode.Error.
        /// </summary>
        public ResultCode GetLocations(string bizId, out Dictionary<long, string> dicLocations)
        {
            Logger.Log.Debug("【DB start】 UpdateAccountStatusAsDownloaded()");
            dicLocations = new Dictionary<long, string>();
            try
            {
                /* 接続する */
                connection = CreateCommonDatabaseConnection();
                connection.Open();
                // The accounts adapter only carries the connection here; none of its own fill
                // methods run.
                CommonDbDataSetTableAdapters.AccountsTableAdapter locali = new CommonDbDataSetTableAdapters.AccountsTableAdapter();
                locali.Connection = connection;

                using (SQLiteCommand cmd2 = locali.Connection.CreateCommand())
                {
                    // bizId is bound as the @bizId parameter, not spliced into the SQL text.
                    cmd2.CommandText =
                        @" SELECT L.accountId, L.locationURL FROM Locations AS L INNER JOIN Accounts AS A ON L.accountId=A.accountId AND A.bizId=@bizId";
                    cmd2.Parameters.Add(new SQLiteParameter("@bizId", bizId));
                    using (SQLiteDataReader reader2 = cmd2.ExecuteReader())
                    {
                        while (reader2.Read())
                        {
                            // Dictionary.Add throws ArgumentException if accountId repeats across
                            // rows. The catch then turns that into ResultCode.Error with a partly
                            // filled dictionary.
                            dicLocations.Add(reader2.GetInt64(0), reader2.GetString(1));
                        }
                        reader2.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                // connection is the shared field, so it is disposed even when Open or the query
                // failed partway.
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 UpdateAccountStatusAsDownloaded()");
            return ResultCode.Success;
        }



        /// <summary>
        /// 広告表示オプションリスト表示用情報を取得する
        /// 広告オプションの一括登録画面用
        /// </summary>
        /// <param name="paramDTO"></param>
        /// <param name="gridSelectViewDT"></param>
        /// <returns></returns>
        public ResultCode GetAddFormViewData(SimpleComponentDTO paramDTO, ref GridDataSet.AddFormAdGroupViewEntitiesDataTable gridSelectViewDT)
        {
            // Fills the ad-group-shaped grid table. Rows are appended to gridSelectViewDT without
            // clearing it. A Type other than AD_GROUP or CAMPAIGN adds nothing and still returns
            // Success.
            Logger.Log.Debug("【DB start】 GetAddFormViewData()");

            try
            {
                long accountId = paramDTO.AccountID;
                // The SELECTs below have no accountId filter. Which rows they see depends on the
                // connection CreateConnection returns for this account id.
                connection = CreateConnection(accountId);
                connection.Open();

                if (paramDTO.Type == ComponentType.AD_GROUP)
                {
                    using (SQLiteCommand cmd1 = connection.CreateCommand())
                    {
                        //更新系processに使用する情報用のSELECT文
                        cmd1.CommandText =
                            @"SELECT " +
                            "AdGroupEntities.accountId , " +
                            "CampaignEntities.campaignName , " +
                            "AdGroupEntities.campaignId , " +
                            "CampaignEntities.userStatus AS userStatusCmp, " +
                            "CampaignEntities.servingStatus , " +
                            "AdGroupEntities.adGroupId , " +
                            "AdGroupEntities.adGroupName , " +
                            "AdGroupEntities.userStatus AS userStatusAdg " +
                        "FROM AdGroupEntities " +
                        "INNER JOIN CampaignEntities " +
                        " ON AdGroupEntities.accountId = CampaignEntities.accountId " +
                        " AND AdGroupEntities.campaignId = CampaignEntities.campaignId " +
                        "ORDER BY " +
                        "  AdGroupEntities.campaignId , " +
                        "AdGroupEntities.adGroupId ";

                        // The inner join on both accountId and campaignId keeps only ad groups
                        // whose campaign exists for the same account. Rows come ordered by
                        // campaignId, then adGroupId.
                        SQLiteDataReader reader = cmd1.ExecuteReader();

                        // With no rows the loop is skipped and the table stays as it was.
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                GridDataSet.AddFormAdGroupViewEntitiesRow newRow = gridSelectViewDT.NewAddFormAdGroupViewEntitiesRow();

                                // Each new row starts with selector false.
                                newRow.selector = false;

                                newRow.accountId = reader.GetInt32(reader.GetOrdinal("accountId"));

                                //キャンペーン名
                                newRow.campaignName = reader.IsDBNull(reader.GetOrdinal("campaignName")) ? string.Empty : reader.GetString(reader.GetOrdinal("campaignName"));
                                // キャンペーンID
                                newRow.campaignId = reader.GetInt64(reader.GetOrdinal("campaignId"));

                                // 状態（キャンペーン）
                                newRow.userStatusCmp = codeMaster.GetDisplayValue("UserStatus", reader.GetInt32(reader.GetOrdinal("userStatusCmp")));

                                // A NULL servingStatus leaves the row's servingStatus unset
                                // instead of passing a value to codeMaster.
                                if (!reader.IsDBNull(reader.GetOrdinal("servingStatus")))
                                {
                                    // 配信状態
                                    newRow.servingStatus = codeMaster.GetDisplayValue("CampaignService.CampaignServingStatus", reader.GetInt32(reader.GetOrdinal("servingStatus")));
                                }

                                //広告グループ名
                                newRow.adGroupName = reader.GetString(reader.GetOrdinal("adGroupName"));

                                newRow.adGroupId = reader.GetInt32(reader.GetOrdinal("adGroupId"));
                                // 状態（広告グループ）
                                newRow.userStatus = codeMaster.GetDisplayValue("UserStatus", reader.GetInt32(reader.GetOrdinal("userStatusAdg")));

                                // Each row is added as soon as it is filled. An exception on a
                                // later row leaves the earlier rows in the table while the method
                                // returns Error.
                                gridSelectViewDT.Rows.Add(newRow);
                            }

                            reader.Close();
                        }
                    }
                }
                else if (paramDTO.Type == ComponentType.CAMPAIGN)
                {

                    // Campaign rows go into the ad group table here, using the same query and
                    // mapping as the campaign-table overload below, plus fixed values for the ad
                    // group columns.
                    using (SQLiteCommand cmd1 = connection.CreateCommand())
                    {
                        //更新系processに使用する情報用のSELECT文
                        cmd1.CommandText =
                            @"SELECT " +
                            "CampaignEntities.accountId , " +
                            "CampaignEntities.campaignName , " +
                            "CampaignEntities.campaignId , " +
                            "CampaignEntities.userStatus , " +
                            "CampaignEntities.servingStatus , " +
                            "CampaignEntities.startDate , " +
                            "CASE WHEN CampaignEntities.endDate >= '20371230' THEN NULL ELSE CampaignEntities.endDate END AS endDate , " +
                            "CampaignEntities.amount " +
                        " FROM CampaignEntities " +
                        "ORDER BY " +
                        "  CASE WHEN CampaignEntities.campaignId < 0 THEN CampaignEntities.id ELSE 0 END, " +
                        "CampaignEntities.campaignId ";

                        // The CASE in the select turns end dates at or past a fixed cutoff into
                        // NULL; yyyyMMdd strings compare in date order. The ORDER BY gives every
                        // non-negative campaignId the key 0 and orders those by campaignId.
                        // Negative campaignIds use their id column as the key, so with positive
                        // ids they come after. Example: campaignIds 5, 3, -1 (id 7) and -2 (id 4)
                        // come out as 3, 5, -2, -1.
                        SQLiteDataReader reader = cmd1.ExecuteReader();

                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                GridDataSet.AddFormAdGroupViewEntitiesRow newRow = gridSelectViewDT.NewAddFormAdGroupViewEntitiesRow();

                                newRow.selector = false;
                                //固定
                                newRow.adGroupId = 0;
                                // adGroupId 0 and the literal string "0" fill the ad group
                                // columns, which a campaign has no value for. Unlike
                                // userStatusCmp, this userStatus does not come from codeMaster.
                                newRow.userStatus = "0";

                                newRow.accountId = reader.GetInt32(reader.GetOrdinal("accountId"));

                                // A NULL campaignName becomes an empty string, not an unset field.
                                if (!reader.IsDBNull(reader.GetOrdinal("campaignName")))
                                {//キャンペーン名
                                    newRow.campaignName = reader.GetString(reader.GetOrdinal("campaignName"));
                                }
                                else
                                {
                                    newRow.campaignName = string.Empty;
                                }

                                // キャンペーンID
                                newRow.campaignId = reader.GetInt64(reader.GetOrdinal("campaignId"));

                                // 状態（キャンペーン）
                                newRow.userStatusCmp = codeMaster.GetDisplayValue("UserStatus", reader.GetInt32(reader.GetOrdinal("userStatus")));

                                if (!reader.IsDBNull(reader.GetOrdinal("servingStatus")))
                                {
                                    // 配信状態
                                    newRow.servingStatus = codeMaster.GetDisplayValue("CampaignService.CampaignServingStatus", reader.GetInt32(reader.GetOrdinal("servingStatus")));
                                }
                                // startDate is parsed only when present and non-empty, and must be
                                // exactly eight digits as year, month and day. Otherwise
                                // ParseExact throws FormatException, and the whole call returns
                                // Error with earlier rows kept. The null provider means the
                                // current culture is used.
                                if (!reader.IsDBNull(reader.GetOrdinal("startDate")) && !string.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("startDate"))))
                                {
                                    newRow.startDate = DateTime.ParseExact(reader.GetString(reader.GetOrdinal("startDate")), "yyyyMMdd", null);
                                }
                                // Campaigns past the cutoff reach here with NULL from the query's
                                // CASE, so their endDate stays unset.
                                if (!reader.IsDBNull(reader.GetOrdinal("endDate")) && !string.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("endDate"))))
                                {
                                    newRow.endDate = DateTime.ParseExact(reader.GetString(reader.GetOrdinal("endDate")), "yyyyMMdd", null);
                                }
                                // A NULL amount leaves the field unset; otherwise it is read as a
                                // 32-bit integer.
                                if (!reader.IsDBNull(reader.GetOrdinal("amount")))
                                {
                                    newRow.amount = reader.GetInt32(reader.GetOrdinal("amount"));
                                }
                                gridSelectViewDT.Rows.Add(newRow);
                            }
                        }
                        // In this branch Close runs whether or not any rows were found.
                        reader.Close();
                    }
                }


            }
            catch (Exception ex)
            {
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

            Logger.Log.Debug("【DB   end】 GetAddFormViewData()");
            return ResultCode.Success;
        }

        /// <summary>
        /// 広告表示オプションリスト表示用情報を取得する
        /// 広告オプションの一括登録画面用
        /// </summary>
        /// <param name="paramDTO"></param>
        /// <param name="gridSelectViewDT"></param>
        /// <returns></returns>
        public ResultCode GetAddFormViewData(SimpleComponentDTO paramDTO, ref GridDataSet.AddFormCampaignViewEntitiesDataTable gridSelectViewDT)
        {
            // Same campaign query and column mapping as the CAMPAIGN branch of the other overload,
            // but into the campaign table. There the campaign status goes to userStatus and no ad
            // group placeholders are set. Any Type other than CAMPAIGN adds nothing and returns
            // Success.
            Logger.Log.Debug("【DB start】 GetAddFormViewData()");

            try
            {
                long accountId = paramDTO.AccountID;
                connection = CreateConnection(accountId);
                connection.Open();

                if (paramDTO.Type == ComponentType.CAMPAIGN)
                {
                    using (SQLiteCommand cmd1 = connection.CreateCommand())
                    {
                        //更新系processに使用する情報用のSELECT文
                        cmd1.CommandText =
                            @"SELECT " +
                            "CampaignEntities.accountId , " +
                            "CampaignEntities.campaignName , " +
                            "CampaignEntities.campaignId , " +
                            "CampaignEntities.userStatus , " +
                            "CampaignEntities.servingStatus , " +
                            "CampaignEntities.startDate , " +
                            "CASE WHEN CampaignEntities.endDate >= '20371230' THEN NULL ELSE CampaignEntities.endDate END AS endDate , " +
                            "CampaignEntities.amount " +
                        " FROM CampaignEntities " +
                        "ORDER BY " +
                        "  CASE WHEN CampaignEntities.campaignId < 0 THEN CampaignEntities.id ELSE 0 END, " +
                        "CampaignEntities.campaignId ";

                        // Rows with non-negative campaignIds come first in campaignId order, then
                        // negative ones by their id column, as in the other overload.
                        SQLiteDataReader reader = cmd1.ExecuteReader();

                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                GridDataSet.AddFormCampaignViewEntitiesRow newRow = gridSelectViewDT.NewAddFormCampaignViewEntitiesRow();

                                newRow.selector = false;

                                newRow.accountId = reader.GetInt32(reader.GetOrdinal("accountId"));

                                if (!reader.IsDBNull(reader.GetOrdinal("campaignName")))
                                {//キャンペーン名
                                    newRow.campaignName = reader.GetString(reader.GetOrdinal("campaignName"));
                                }
                                else
                                {
                                    newRow.campaignName = string.Empty;
                                }

                                // キャンペーンID
                                newRow.campaignId = reader.GetInt64(reader.GetOrdinal("campaignId"));

                                // 状態（キャンペーン）
                                newRow.userStatus = codeMaster.GetDisplayValue("UserStatus", reader.GetInt32(reader.GetOrdinal("userStatus")));

                                // A NULL servingStatus leaves the field unset.
                                if (!reader.IsDBNull(reader.GetOrdinal("servingStatus")))
                                {
                                    // 配信状態
                                    newRow.servingStatus = codeMaster.GetDisplayValue("CampaignService.CampaignServingStatus", reader.GetInt32(reader.GetOrdinal("servingStatus")));
                                }
                                // Both dates parse only as eight-digit yyyyMMdd strings. End dates
                                // past the cutoff arrive as NULL and are skipped.
                                if (!reader.IsDBNull(reader.GetOrdinal("startDate")) && !string.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("startDate"))))
                                {
                                    newRow.startDate = DateTime.ParseExact(reader.GetString(reader.GetOrdinal("startDate")), "yyyyMMdd", null);
                                }
                                if (!reader.IsDBNull(reader.GetOrdinal("endDate")) && !string.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("endDate"))))
                                {
                                    newRow.endDate = DateTime.ParseExact(reader.GetString(reader.GetOrdinal("endDate")), "yyyyMMdd", null);
                                }
                                if (!reader.IsDBNull(reader.GetOrdinal("amount")))
                                {
                                    newRow.amount = reader.GetInt32(reader.GetOrdinal("amount"));
                                }
                                // Rows are appended to whatever the table already holds.
                                gridSelectViewDT.Rows.Add(newRow);
                            }
                        }
                        reader.Close();
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure is logged and mapped to Error, whether in Open, the query, date
                // parsing or a codeMaster lookup. Rows added before it stay in the table.
                Logger.Log.Error("", ex);
                return ResultCode.Error;
            }
            finally
            {
                // The shared connection field is disposed on success and on failure alike.
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 GetAddFormViewData()");
            return ResultCode.Success;
        }


        /// <summary>
        /// アカウント情報を取得する
        /// </summary>
        /// <param name="bizId"></param>
        /// <param name="accountNameFilter"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public ResultCode GetAccountsList(string bizId, string accountNameFilter, ref CommonDbDataSet.AccountsDataTable dataTable)
        {
            // Reads accounts for bizId, filtered by accountNameFilter, through the adapter's
            // FillDataByBizIdLiveAccount. The caller's table reference is replaced by the returned
            // table rather than filled in place. On an exception dataTable keeps its previous
            // reference and Error is returned.
            try
            {
                Logger.Log.Debug("【DB start】 GetAccountsList()");

                // 共通DBからアカウント情報を取得
                CommonDbDataSetTableAdapters.AccountsTableAdapter taDtAccount = new CommonDbDataSetTableAdapters.AccountsTableAdapter();
                // The common-database connection is handed straight to the adapter and is not
                // stored in the connection field.
                taDtAccount.Connection = CreateCommonDatabaseConnection();
                dataTable = taDtAccount.FillDataByBizIdLiveAccount(bizId, accountNameFilter);
            }
            catch (Exception ex)
            {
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

            Logger.Log.Debug("【DB   end】 GetAccountsList()");
            return ResultCode.Success;
        }
    }
}
