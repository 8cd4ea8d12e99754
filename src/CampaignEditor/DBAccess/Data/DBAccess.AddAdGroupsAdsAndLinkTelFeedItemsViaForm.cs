/*
 * Writes rows entered on the add forms for ad groups, ads, sitelinks and call extensions into the
 * account's SQLite tables. Display text from the form is turned into stored codes through
 * codeMaster. Each row becomes one INSERT ... SELECT that also computes a temporary negative ID,
 * and the generated IDs flow back into the caller's row objects, which then feed
 * InsertLabelAssociations and ValidTargetDTO.Make. All four methods keep their connection in the
 * shared this.connection field and dispose it when their transaction ends, so calls on one
 * instance must not overlap.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using Dapper;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
#region 名前空間を追加(ご自身の環境に合わせて編集してください)
#endregion

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>広告グループ追加(フォームから入力)</summary>
        public CampaignEditor.DBAccess.Common.ResultCode AddAdGroupsViaForm(ref GridDataSet.AdGroupViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            // The methods share one pattern: open a connection for the first row's account, insert
            // every row in one transaction, write the generated IDs back, and dispose the
            // connection at the end.
            Logger.Log.Debug("【DB start】 AddAdGroupsViaForm()");

            // The list is created before the try block, so the caller always gets one. On Error it
            // can still hold entries for rows whose inserts were rolled back.
            validTargetList = new List<ValidTargetDTO>();

            // returnCode is never changed after this line. The failure path returns
            // ResultCode.Error straight from the catch, so reaching the end means the batch
            // committed.
            var returnCode = ResultCode.Success;

            // rows must hold at least one row, because rows[0] selects the database. An empty
            // array throws here, before the try block, so nothing is logged or rolled back. Every
            // row is written to this account's database, whatever its own accountId.
            this.connection = CreateConnection(rows[0].accountId);
            // Open also runs outside the try block, so a failure to open reaches the caller as an
            // exception and not as ResultCode.Error.
            this.connection.Open();
            // All rows are written in one transaction, so each temporary ID subquery sees the rows
            // inserted earlier in the batch, and a failure on any row undoes the whole batch.
            using (var transaction = this.connection.BeginTransaction())
            {
                try
                {
                    // Rows are inserted in array order, so the first row gets the temporary ID
                    // closest to zero. The written-back IDs follow the same order.
                    foreach (var row in rows)
                    {
                        // A null status on the form defaults to code 1. Otherwise the display text
                        // is mapped through the code master.
                        int userStatus = int.MinValue;
                        if (row.IsuserStatusNull() == false)
                        {
                            userStatus = this.codeMaster.GetCodeIdValue(
                                "UserStatus", row.userStatus);
                        }
                        else
                        {
                            userStatus = 1; // "有効"
                        }

                        // targetAll is bound as text, the code ID turned into a string, and "0"
                        // when the form leaves it empty.
                        string targetAll = "NULL";
                        if (row.IstargetAllDispNull() == false)
                        {
                            targetAll = this.codeMaster.GetCodeIdValue(
                                "AdGroupService.TargetAll", row.targetAllDisp).ToString();
                        }
                        else
                        {
                            targetAll = 0.ToString();
                        }

                        var adServingOptimizationStatus = default(int?);
                        // A missing value is stored as 0, not as NULL.
                        adServingOptimizationStatus = row.IsadServingOptimizationStatusForAdGroupNull()
                                ? 0
                                : this.codeMaster.GetCodeIdValue(
                                  "AdGroupService.AdServingOptimizationStatus", row.adServingOptimizationStatusForAdGroup);

                        // A new command for each row means its parameter list starts empty every
                        // time. ErrorBit.Edited is pasted into the SQL as an integer literal, so
                        // every inserted row starts with that bit set. An INSERT ... SELECT with
                        // no FROM clause yields one row, so each execution inserts exactly one ad
                        // group.
                        using (var command = this.connection.CreateCommand())
                        {
                            // The temporary adGroupId is computed inside the INSERT: -1 when the
                            // table is empty or its smallest adGroupId is positive, otherwise one
                            // below the current minimum. For example, a minimum of -3 gives -4,
                            // and three new rows on an empty table get -1, -2 and -3. Negative
                            // values keep new rows apart from positive IDs already in the table.
                            command.CommandText = @" INSERT INTO AdGroupEntities (
    accountId
  , campaignId
  , adGroupId
  , adGroupName
  , userStatus
  , keywordMaxCpc
  , dlDate
  , shape
  , status
  , reflectedDate
  , platformType
  , bidMultiplier
  , errorBit
  , trackingUrl
  , customParameters
  , targetAll
  , tabletBidMultiplier
  , desktopBidMultiplier
  , adServingOptimizationStatus
) SELECT
    @accountId
  , @campaignId
  , (
    SELECT
      CASE WHEN IFNULL(MIN(adGroupId), 1) > 0 THEN -1 ELSE MIN(adGroupId) -1 END
    FROM AdGroupEntities
  )
  , ConvertEntityName(@adGroupName)
  , @userStatus
  , @keywordMaxCpc
  , NULL
  , @shape
  , @status
  , NULL
  , @platformType
  , @bidMultiplier
  , " + (int)ErrorBit.Edited + @"
  , @trackingUrl
  , @customParameters
  , @targetAll
  , @tabletBidMultiplier
  , @desktopBidMultiplier
  , @adServingOptimizationStatus;";
                            // The parameter names must match the placeholders in the SQL above.
                            // Dataset nulls are bound as null, so the columns get SQL NULL.
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            // accountId and campaignId are read without a null check. Reading a
                            // null column of a typed DataSet row throws StrongTypingException,
                            // which the catch turns into a rollback of the whole batch and
                            // ResultCode.Error.
                            command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));

                            if (row.IsadGroupNameNull() == false)
                            {
                                command.Parameters.Add(new SQLiteParameter("@adGroupName", row.adGroupName));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@adGroupName", null));
                            }

                            command.Parameters.Add(new SQLiteParameter("@userStatus", userStatus));

                            if (row.IskeywordMaxCpcNull() == false)
                            {
                                command.Parameters.Add(new SQLiteParameter("@keywordMaxCpc", row.keywordMaxCpc));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@keywordMaxCpc", null));
                            }

                            // shape and status also skip the null check, so the form must always
                            // fill them. They are stored as given, with no code master lookup.
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));

                            if (row.IsplatformTypeNull() == false)
                            {
                                command.Parameters.Add(new SQLiteParameter("@platformType", row.platformType));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@platformType", null));
                            }

                            // Bid multipliers keep SQL NULL when empty, unlike
                            // adServingOptimizationStatus, which becomes 0.
                            if (row.IsbidMultiplierNull() == false)
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", row.bidMultiplier));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", null));
                            }

                            command.Parameters.Add(new SQLiteParameter("@trackingUrl", row.IstrackingUrlNull() ? null : row.trackingUrl));
                            command.Parameters.Add(new SQLiteParameter("@customParameters", row.IscustomParametersNull() ? null : row.customParameters));
                            // The column receives the code ID as text, for example "0" when the
                            // form left the field empty.
                            command.Parameters.Add(new SQLiteParameter("@targetAll", targetAll));
                            if (row.IstabletBidMultiplierNull() == false)
                            {
                                command.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier", row.tabletBidMultiplier));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier", null));
                            }
                            if (row.IsdesktopBidMultiplierNull() == false)
                            {
                                command.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier", row.desktopBidMultiplier));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier", null));
                            }
                            command.Parameters.Add(new SQLiteParameter("@adServingOptimizationStatus", adServingOptimizationStatus));

                            // If the INSERT fails, for example on a table constraint, the
                            // write-back, the labels and the ValidTargetDTO for this row are
                            // skipped and control goes straight to the rollback.
                            command.ExecuteNonQuery();

                            // This must run right after the INSERT and before
                            // InsertLabelAssociations. last_insert_rowid() belongs to this
                            // connection and moves with any later insert. The parameters from the
                            // INSERT stay on the command, and this SELECT does not use them.
                            command.CommandText = " SELECT id, adGroupId FROM AdGroupEntities WHERE id = last_insert_rowid();";
                            // The loop copies whatever rows match. When none match, the caller's
                            // row keeps its previous id and adGroupId.
                            using (var dataReader = command.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    // id is the table's own row ID, and adGroupId is the temporary
                                    // negative ID. Both are written back into the caller's row,
                                    // which is passed by ref.
                                    row.id = dataReader.GetInt64(0);
                                    row.adGroupId = dataReader.GetInt64(1);
                                }
                                dataReader.Close();
                            }

                            // This needs the adGroupId just read back. Labels are resolved against
                            // the first row's account, the same account the connection was opened
                            // for.
                            InsertLabelAssociations(connection, row.adGroupId,
                                ConvertLabelIds(rows[0].accountId, row.IslabelNamesNull() ? null : row.labelNames), ComponentType.AD_GROUP);

                            // 有効なターゲットのリストを返す
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD_GROUP, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }

                    // Commit runs only after every row, its label links and its ValidTargetDTO are
                    // done. A throw anywhere before it, including inside ValidTargetDTO.Make,
                    // rolls back the whole batch.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback also undoes the label associations, because they were written
                    // through the same connection while the transaction was open. The caller's
                    // rows keep the id and adGroupId written back before the failure, although
                    // those rows are no longer in the table.
                    transaction.Rollback();
                    // The log message is empty, so the detail comes only from the exception
                    // object.
                    Logger.Log.Error("", ex);
                    // On this path the end-of-method debug line below is never written.
                    return ResultCode.Error;
                }
                finally
                {
                    // This runs on success and on failure, so the connection is closed before the
                    // method returns either way.
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                }
            }

            Logger.Log.Debug("【DB   end】 AddAdGroupsViaForm()");
            return returnCode;
        }

        /// <summary>広告追加(フォームから入力)</summary>
        public CampaignEditor.DBAccess.Common.ResultCode AddAdsViaForm(ref GridDataSet.AdGroupAdEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddAdsViaForm()");

            validTargetList = new List<ValidTargetDTO>();

            var returnCode = ResultCode.Success;

            this.connection = CreateConnection(rows[0].accountId);
            this.connection.Open();
            using (var transaction = this.connection.BeginTransaction())
            {
                try
                {
                    foreach (var row in rows)
                    {
                        // Both branches below overwrite this, so int.MinValue is never bound for
                        // userStatus.
                        int userStatus = int.MinValue;
                        // int.MinValue marks "no carrier chosen" and is turned into NULL when
                        // binding, so a real code ID must never equal it.
                        int mobileCarriers = int.MinValue;
                        // type stays 0 when the form gives no ad type. In that case the code
                        // master is not asked.
                        int type = 0;

                        if (row.IsuserStatusNull() == false)
                        {
                            userStatus = this.codeMaster.GetCodeIdValue(
                                "UserStatus", row.userStatus);
                        }
                        else
                        {
                            userStatus = 1; // "有効"
                        }
                        if (row.IsmobileCarriersDispNull() == false)
                        {
                            mobileCarriers = this.codeMaster.GetCodeIdValue(
                                "AdGroupAdService.CarrierName", row.mobileCarriersDisp);
                        }

                        if (row.IstypeNull() == false)
                        {
                            type = this.codeMaster.GetCodeIdValue(
                                "AdGroupAdService.AdType", row.type);
                        }

                        // The SQL is built in three pieces joined with +=. INSERT ... SELECT
                        // matches columns and values by position, 34 of each, so a column added to
                        // one list needs its value at the same position in the other.
                        using (var command = this.connection.CreateCommand())
                        {
                            // The temporary adId follows the same rule as ad groups: -1 on an
                            // empty table or when every adId is positive, else the minimum minus
                            // one. adTrackId starts as NULL.
                            command.CommandText = @" INSERT INTO AdGroupAdEntities (
    accountId
  , campaignId
  , adGroupId
  , adId
  , adTrackId
  , adName
  , userStatus
  , approvalStatus
  , type";
                            // adTrackId, disapprovalReasonCodes, dlDate, reflectedDate,
                            // trademarkStatus and invalidedTrademarks are written as literal NULL
                            // in the values below, so a new ad starts with none of them set.
                            command.CommandText += @"
  , url
  , displayUrl
  , headline
  , description1
  , description2
  , markupLanguages
  , mobileCarriers
  , devicePreference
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
  , headline1
  , headline2
  , description
  , path1
  , path2
  , trademarkStatus
  , invalidedTrademarks
) SELECT
    @accountId
  , @campaignId
  , @adGroupId
  , (
    SELECT
      CASE WHEN IFNULL(MIN(adId), 1) > 0 THEN -1 ELSE MIN(adId) -1 END
    FROM AdGroupAdEntities
  )
  , NULL
  , ConvertEntityName(@adName)
  , @userStatus
  , @approvalStatus
  , @type";
                            // The text fields go through ConvertDisplayItem inside SQL, so the
                            // stored value is the converted text, not the raw form input. The URLs
                            // and paths are stored as given.
                            command.CommandText += @"
  , @url
  , @displayUrl
  , ConvertDisplayItem(@headline)
  , ConvertDisplayItem(@description1)
  , ConvertDisplayItem(@description2)
  , @markupLanguages
  , @mobileCarriers
  , @devicePreference
  , NULL
  , NULL
  , @shape
  , @status
  , NULL
  , " + (int)ErrorBit.Edited + @"
  , @advancedUrl
  , @advancedMobileUrl
  , @trackingUrl
  , @customParameters
  , ConvertDisplayItem(@headline1)
  , ConvertDisplayItem(@headline2)
  , ConvertDisplayItem(@description)
  , @path1
  , @path2
  , NULL
  , NULL;";
                            // accountId, campaignId and adGroupId are read without null checks. A
                            // null in any of them throws from the typed row and rolls back every
                            // ad in the batch.
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            command.Parameters.Add(new SQLiteParameter("@campaignId", row.campaignId));
                            command.Parameters.Add(new SQLiteParameter("@adGroupId", row.adGroupId));
                            if (row.IsadNameNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@adName", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@adName", row.adName));
                            }

                            command.Parameters.Add(new SQLiteParameter("@userStatus", userStatus));
                            // Every new ad starts with the ADDED approval status, whatever the
                            // form holds.
                            command.Parameters.Add(new SQLiteParameter("@approvalStatus", ApprovalStatuses.ADDED));

                            // With no ad type, the parameter is built from a DbType alone and
                            // given no value, so the local type variable is not bound.
                            if (row.IstypeNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@type", DbType.AnsiString));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@type", type));
                            }

                            if (row.IsurlNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@url", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@url", row.url));
                            }

                            if (row.IsdisplayUrlNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@displayUrl", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@displayUrl", row.displayUrl));
                            }

                            if (row.IsheadlineNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@headline", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@headline", row.headline));
                            }

                            if (row.Isdescription1Null())
                            {
                                command.Parameters.Add(new SQLiteParameter("@description1", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@description1", row.description1));
                            }

                            if (row.Isdescription2Null())
                            {
                                command.Parameters.Add(new SQLiteParameter("@description2", null));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@description2", row.description2));
                            }

                            // markupLanguages is always stored as NULL for ads entered on the
                            // form.
                            command.Parameters.Add(new SQLiteParameter("@markupLanguages", null));      //マークアップ言語

                            if (mobileCarriers != int.MinValue)
                            {
                                command.Parameters.Add(new SQLiteParameter("@mobileCarriers", mobileCarriers));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@mobileCarriers", null));   //携帯キャリア
                            }

                            if (row.IsdevicePreferenceDispNull() == false)
                            {
                                // The device preference text is mapped through the code master
                                // only when the form supplies one.
                                int devicePreference = codeMaster.GetCodeIdValue("AdGroupAdService.DevicePreference", row.devicePreferenceDisp);
                                command.Parameters.Add(new SQLiteParameter("@devicePreference", devicePreference)); // デバイス限定配信
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@devicePreference", null));
                            }

                            // shape and status come straight from the row, with no mapping and no
                            // null check.
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            command.Parameters.Add(new SQLiteParameter("@advancedUrl", row.IsadvancedUrlNull() ? null : row.advancedUrl));
                            command.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", row.IsadvancedMobileUrlNull() ? null : row.advancedMobileUrl));
                            command.Parameters.Add(new SQLiteParameter("@trackingUrl", row.IstrackingUrlNull() ? null : row.trackingUrl));
                            command.Parameters.Add(new SQLiteParameter("@customParameters", row.IscustomParametersNull() ? null : row.customParameters));

                            command.Parameters.Add(new SQLiteParameter("@headline1", row.Isheadline1Null() ? null : row.headline1));
                            command.Parameters.Add(new SQLiteParameter("@headline2", row.Isheadline2Null() ? null : row.headline2));
                            command.Parameters.Add(new SQLiteParameter("@description", row.IsdescriptionNull() ? null : row.description));
                            command.Parameters.Add(new SQLiteParameter("@path1", row.Ispath1Null() ? null : row.path1));
                            command.Parameters.Add(new SQLiteParameter("@path2", row.Ispath2Null() ? null : row.path2));

                            // A failure here skips this ad's write-back, labels and
                            // ValidTargetDTO, and rolls back every ad inserted earlier in the
                            // batch.
                            command.ExecuteNonQuery();

                            // 自動割り振りされたIDを取得します
                            command.CommandText = " SELECT id, adId FROM AdGroupAdEntities WHERE id = last_insert_rowid();";
                            // The write-back has to come before the label insert below, which is
                            // keyed by the adId read here.
                            using (var dataReader = command.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    // row.id takes the table's row ID and row.adId the temporary
                                    // negative ID. Both go into the caller's array element.
                                    row.id = dataReader.GetInt64(0);
                                    row.adId = dataReader.GetInt64(1);
                                }
                                dataReader.Close();
                            }

                            // The ad's labels are linked through its temporary adId. They are
                            // resolved against the first row's account.
                            InsertLabelAssociations(connection, row.adId,
                                ConvertLabelIds(rows[0].accountId, row.IslabelNamesNull() ? null : row.labelNames), ComponentType.AD);

                            // 有効なターゲットのリストを返す
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }
                    // Ads and their label links are committed together, once, after the last row.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rows written back before the error keep their id and adId, although their
                    // inserts are undone.
                    transaction.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                }
            }

            // Only reached after a successful commit.
            Logger.Log.Debug("【DB   end】 AddCriterionsViaForm()");
            return returnCode;
        }

        /// <summary>クイックリンク追加(フォームから入力)</summary>
        public CampaignEditor.DBAccess.Common.ResultCode AddFeedItemLinkViaForm(ref GridDataSet.FeedItemLinkViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddFeedItemLinkViaForm()");

            validTargetList = new List<ValidTargetDTO>();

            var returnCode = ResultCode.Success;

            // Every sitelink goes into rows[0].accountId's database, and each row still stores its
            // own accountId value in that database.
            this.connection = CreateConnection(rows[0].accountId);
            this.connection.Open();
            using (var transaction = this.connection.BeginTransaction())
            {
                try
                {
                    // Sitelinks get no label associations. Each row yields only the insert, the ID
                    // write-back and a ValidTargetDTO.
                    foreach (var row in rows)
                    {
                        using (var command = this.connection.CreateCommand())
                        {
                            // The sitelink's temporary feedItemId comes from the same
                            // minimum-minus-one rule. Sitelinks and call extensions share
                            // FeedItemEntities, so they also share one sequence of negative IDs.
                            command.CommandText = @" INSERT INTO FeedItemEntities (
    accountId
  , feedItemId
  , approvalStatus
  , disapprovalReasonCodes
  , placeholderType
  , feedAttributeTextValue
  , feedAttributeUrlValue
  , devicePreference
  , dlDate
  , shape
  , status
  , reflectedDate
  , startDate
  , endDate
  , scheduling
  , errorBit
  , feedAttributeAdvancedUrlValue
  , feedAttributeAdvancedMobileUrlValue
  , feedAttributeTrackingUrlValue
  , customParameters
  , reviewFeedAttributeTextValue
  , reviewFeedAttributeUrlValue
  , reviewFeedAttributeAdvancedUrlValue
  , reviewFeedAttributeAdvancedMobileUrlValue
  , reviewFeedAttributeTrackingUrlValue
  , reviewCustomParameters
  , trademarkStatus
  , invalidedTrademarks
) SELECT
    @accountId
  , (
    SELECT
      CASE WHEN IFNULL(MIN(feedItemId), 1) > 0 THEN -1 ELSE MIN(feedItemId) -1 END
    FROM FeedItemEntities
  )
  , @approvalStatus
  , NULL
  , @placeholderType
  , @feedAttributeTextValue
  , @feedAttributeUrlValue
  , @devicePreference
  , NULL
  , @shape
  , @status
  , NULL
  , @startDate
  , @endDate
  , @scheduling
  , " + (int)ErrorBit.Edited + @"
  , @feedAttributeAdvancedUrlValue
  , @feedAttributeAdvancedMobileUrlValue
  , @feedAttributeTrackingUrlValue
  , @customParameters
  , NULL
  , NULL
  , NULL
  , NULL
  , NULL
  , NULL
  , NULL
  , NULL;";
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            // approvalStatus and placeholderType are bound as the enum's integer
                            // written as a string. The placeholder type is what marks this feed
                            // item as a sitelink.
                            command.Parameters.Add(new SQLiteParameter("@approvalStatus", ((int)ApprovalStatuses.ADDED).ToString()));
                            command.Parameters.Add(new SQLiteParameter("@placeholderType", ((int)PlaceholderType.SitelinkExtension).ToString()));
                            // The form's quickLinkText and quickLinkUrl become the feed item's
                            // text and URL attributes.
                            if (!row.IsquickLinkTextNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", row.quickLinkText));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeTextValue", null));
                            }
                            if (!row.IsquickLinkUrlNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeUrlValue", row.quickLinkUrl));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributeUrlValue", null));
                            }
                            // devicePreference has three outcomes: NULL when the form is empty,
                            // the mapped code ID for known text, and -1 for text the code master
                            // does not hold.
                            if (!row.IsdevicePreferenceNull())
                            {
                                int id;
                                // 正常なコード値か判定
                                if (codeMaster.IsExists("FeedItemService.DevicePreference", row.devicePreference, out id) == true)
                                {
                                    // IsExists has already confirmed the text, so GetCodeIdValue
                                    // only ever receives known text on this path.
                                    int devicePreference = codeMaster.GetCodeIdValue("FeedItemService.DevicePreference", row.devicePreference);
                                    command.Parameters.Add(new SQLiteParameter("@devicePreference", devicePreference));
                                }
                                else // "" の場合は、不正なパターン
                                {
                                    // Unknown text is stored as -1 and never reaches
                                    // GetCodeIdValue, and the row is still inserted.
                                    command.Parameters.Add(new SQLiteParameter("@devicePreference", -1));
                                }
                            }
                            else // null の場合は、空白値をセット
                            {
                                command.Parameters.Add(new SQLiteParameter("@devicePreference", null));
                            }
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            if (!row.IsstartDateNull())
                            {
                                // Dates are stored as eight-digit text, year first, so that text
                                // order matches date order.
                                command.Parameters.Add(new SQLiteParameter("@startDate", row.startDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@startDate", null));
                            }
                            if (!row.IsendDateNull())
                            {
                                // Only the end date is passed through tools.getChangeDateTime
                                // before it is formatted.
                                command.Parameters.Add(new SQLiteParameter("@endDate", tools.getChangeDateTime(row.endDate).ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@endDate", null));
                            }

                            // scheduling is stored as the form's text, unchanged.
                            if (!row.IsschedulingNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", row.scheduling));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", null));
                            }
                            // The advanced URL, mobile URL and tracking URL attributes are stored
                            // as given. Their review columns start as NULL in the SQL.
                            command.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedUrlValue", row.IsfeedAttributeAdvancedUrlValueNull() ? null : row.feedAttributeAdvancedUrlValue));
                            command.Parameters.Add(new SQLiteParameter("@feedAttributeAdvancedMobileUrlValue", row.IsfeedAttributeAdvancedMobileUrlValueNull() ? null : row.feedAttributeAdvancedMobileUrlValue));
                            command.Parameters.Add(new SQLiteParameter("@feedAttributeTrackingUrlValue", row.IsfeedAttributeTrackingUrlValueNull() ? null : row.feedAttributeTrackingUrlValue));
                            command.Parameters.Add(new SQLiteParameter("@customParameters", row.IscustomParametersNull() ? null : row.customParameters));

                            command.ExecuteNonQuery();

                            // 自動割り振りされたIDを取得します
                            command.CommandText = " SELECT id, feedItemId FROM FeedItemEntities WHERE id = last_insert_rowid();";
                            // This runs right after the INSERT, while last_insert_rowid() still
                            // points at this sitelink.
                            using (var dataReader = command.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    row.id = dataReader.GetInt64(0);
                                    // Call extensions share this table, so a later
                                    // AddFeedItemTelViaForm continues the sequence below this
                                    // value. For example, after sitelinks -1 and -2 the next call
                                    // extension gets -3.
                                    row.feedItemId = dataReader.GetInt64(1);
                                }
                                dataReader.Close();
                            }

                            // 有効なターゲットのリストを返す
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_QUICKLINK, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }
                    // The commit happens once, after the last sitelink.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // After the rollback the table's smallest feedItemId is back where it was, so
                    // the next batch is given the same temporary IDs again.
                    transaction.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                }
            }

            // Written only when the batch committed. The Error path returns from the catch before
            // it gets here.
            Logger.Log.Debug("【DB   end】 AddFeedItemTelViaForm()");
            return returnCode;
        }

        /// <summary>電話番号追加(フォームから入力)</summary>
        public CampaignEditor.DBAccess.Common.ResultCode AddFeedItemTelViaForm(ref GridDataSet.FeedItemTelViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 AddFeedItemTelViaForm()");

            validTargetList = new List<ValidTargetDTO>();

            var returnCode = ResultCode.Success;

            // The connection is again chosen by rows[0]. An empty array throws before the try
            // block, so nothing is rolled back or logged as an error.
            this.connection = CreateConnection(rows[0].accountId);
            this.connection.Open();
            using (var transaction = this.connection.BeginTransaction())
            {
                try
                {
                    // Call extensions get no label associations. Each row yields the insert, the
                    // ID write-back and a ValidTargetDTO.
                    foreach (var row in rows)
                    {
                        using (var command = this.connection.CreateCommand())
                        {
                            // A call extension uses the same table and the same negative ID rule
                            // as sitelinks. devicePreference is always NULL here, and the review
                            // phone value starts as NULL.
                            command.CommandText = @" INSERT INTO FeedItemEntities (
    accountId
  , feedItemId
  , approvalStatus
  , disapprovalReasonCodes
  , placeholderType
  , feedAttributePhoneValue
  , devicePreference
  , dlDate
  , shape
  , status
  , reflectedDate
  , startDate
  , endDate
  , scheduling
  , errorBit
  , reviewFeedAttributePhoneValue
) SELECT
    @accountId
  , (
    SELECT
      CASE WHEN IFNULL(MIN(feedItemId), 1) > 0 THEN -1 ELSE MIN(feedItemId) -1 END
    FROM FeedItemEntities
  )
  , @approvalStatus
  , NULL
  , @placeholderType
  , @feedAttributePhoneValue
  , NULL
  , NULL
  , @shape
  , @status
  , NULL
  , @startDate
  , @endDate
  , @scheduling
  , " + (int)ErrorBit.Edited + @"
  , NULL;";
                            // Only the 16 columns named in the SQL are set. The text, URL and
                            // other attribute columns of FeedItemEntities get whatever default the
                            // table defines.
                            command.Parameters.Add(new SQLiteParameter("@accountId", row.accountId));
                            command.Parameters.Add(new SQLiteParameter("@approvalStatus", ((int)ApprovalStatuses.ADDED).ToString()));
                            // The CallClickToCall placeholder type is what marks this feed item as
                            // a phone extension.
                            command.Parameters.Add(new SQLiteParameter("@placeholderType", ((int)PlaceholderType.CallClickToCall).ToString()));
                            // phoneNumber is stored exactly as entered, with no formatting and no
                            // code master lookup.
                            if (!row.IsphoneNumberNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributePhoneValue", row.phoneNumber));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@feedAttributePhoneValue", null));
                            }
                            // shape and status are read without a null check, so the form must
                            // supply them.
                            command.Parameters.Add(new SQLiteParameter("@shape", row.shape));
                            command.Parameters.Add(new SQLiteParameter("@status", row.status));
                            // The start date is formatted the same way as for sitelinks.
                            if (!row.IsstartDateNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@startDate", row.startDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@startDate", null));
                            }
                            if (!row.IsendDateNull())
                            {
                                // Unlike the sitelink insert, the end date is formatted as it is,
                                // with no conversion first.
                                command.Parameters.Add(new SQLiteParameter("@endDate", row.endDate.ToString("yyyyMMdd")));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@endDate", null));
                            }
                            if (!row.IsschedulingNull())
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", row.scheduling));
                            }
                            else
                            {
                                command.Parameters.Add(new SQLiteParameter("@scheduling", null));
                            }

                            // The INSERT ... SELECT adds one row. A failure here rolls back every
                            // call extension inserted earlier in this batch.
                            command.ExecuteNonQuery();

                            // 自動割り振りされたIDを取得します
                            command.CommandText = " SELECT id, feedItemId FROM FeedItemEntities WHERE id = last_insert_rowid();";
                            // This is read back at once, before the next row's INSERT moves
                            // last_insert_rowid().
                            using (var dataReader = command.ExecuteReader())
                            {
                                while (dataReader.Read())
                                {
                                    // The temporary feedItemId written back here continues the
                                    // sequence shared with sitelinks.
                                    row.id = dataReader.GetInt64(0);
                                    row.feedItemId = dataReader.GetInt64(1);
                                }
                                dataReader.Close();
                            }

                            // 有効なターゲットのリストを返す
                            validTargetList.Add(ValidTargetDTO.Make(ComponentType.FEEDITEM_PHONE, row, ValidTargetDTO.EditType.INSERT));
                        }
                    }
                    // All call extensions in the batch are committed together.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback restores the table's smallest feedItemId, so the next batch
                    // reissues the same temporary IDs.
                    transaction.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    if (this.connection != null)
                    {
                        this.connection.Dispose();
                    }
                }
            }

            // Reached only after the commit. The Error path skips this log line.
            Logger.Log.Debug("【DB   end】 AddFeedItemTelViaForm()");
            return returnCode;
        }
    }
}
