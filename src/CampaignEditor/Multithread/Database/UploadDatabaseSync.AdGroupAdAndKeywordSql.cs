/*
 * Builds the SQLite command text and parameter sets that write sync results back into the local ad
 * group, ad and keyword tables of UploadDatabaseSync. For each entity kind, a GetSQL method
 * returns parameterized UPDATE text. That text finds the row by its previous ID and rewrites it
 * with the new ID and field values. An Init method adds every named parameter to a SQLiteCommand
 * as DBNull, and for ad groups and ads a SetParamValue method copies one typed DataSet row into
 * those parameters by name, so Init must run first. For ad groups the text also refreshes
 * DefaultAdGroup, and an ADD-only statement keeps the pre-adjustment bid multiplier.
 */
using CampaignEditor.DBAccess;
using System;
using System.Data.SQLite;
using System.Data;
using DL = CampaignEditor.DBAccess;

namespace CampaignEditor.Multithread.Database
{
    public partial class UploadDatabaseSync :IDisposable
    {
        #region 広告グループSQL作成
        /// <summary>
        /// 広告グループのSQLを返す
        /// </summary>
        /// <param name="shape">表示形式</param>
        /// <returns></returns>
        private string GetSQLForAdGroups(EntityShape shape)
        {
            // The UPDATE assigns adGroupId from @adGroupId but finds the row by @beforeAdGroupId,
            // so one statement both moves the row to its new ID and refreshes the fields. For
            // example, with beforeAdGroupId 1001 and a new ID of 2002, the row stored under 1001
            // ends up under 2002. If no row has the old ID, nothing is updated.
            string sql = @"
UPDATE AdGroupEntities SET 
    adGroupId = @adGroupId 
    , adGroupName = @adGroupName 
    , userStatus = @userStatus 
    , biddingStrategyType = @biddingStrategyType 
    , keywordMaxCpc = @keywordMaxCpc 
    , dlDate = @dlDate   
    , shape = @shape";

            // The status clause depends on shape. NORMAL assigns status to itself, which keeps the
            // stored value, and ADD may replace it. Any other shape appends no status clause, so
            // status is also left as stored and the bound @status is not read.
            switch (shape)
            {
                //1表示形式が「正常」の場合
                case EntityShape.NORMAL:

                    // * 表示形式を「正常」　に設定する
                    sql += @"
    , status = status";
                    break;
                // coalesce returns the first non-NULL of the three multipliers, or '' if all are
                // NULL. So @status is written only when all three are NULL or the first non-NULL
                // one is empty. For instance NULL, '', '5' yields '' and takes @status, while
                // NULL, '5', '' yields '5' and keeps the stored status.
                case EntityShape.ADD:

                    // * 「入札価格調整率」「input_tablet_bid_adjustment」「input_desktop_bid_adjustment」
                    //    の何れかが空白の場合  
                    //     - 表示形式を「変更済み」　に設定する
                    // * いずれの値も空白以外の場合
                    //     - 表示形式を「新規」　に設定する
                    //     
                    //     →　表示形式が新規の場合は表示形式を変更して保存
                    sql += @"
    , status = CASE WHEN coalesce(bidMultiplier, tabletBidMultiplier, desktopBidMultiplier, '') = '' THEN @status ELSE status END";
                    break;
            }

            // errorBit is cleared for every shape, so a row written back by this statement loses
            // any earlier error mark.
            sql += @"
    , errorBit = 0
    , reflectedDate = @reflectedDate";
            // プラットフォーム
            sql += @"
    , platformType = @platformType";

            // 広告グループ情報
            sql += @"
    , type = @type 
    , adGroupTrackId = @adGroupTrackId";

            // アドオン情報
            sql += @"
    , trackingUrl = @trackingUrl 
    , customParameters = @customParameters
    , urlApprovalStatus = @urlApprovalStatus 
    , disapprovalReasonCodes = @disapprovalReasonCodes";

            // ポートフォリオ入札単価情報
            sql += @"
    , biddingStrategyId = @biddingStrategyId 
    , dlBiddingStrategyType = @dlBiddingStrategyType ";

            // 審査対応情報
            sql += @"
    , reviewTrackingUrl = @reviewTrackingUrl
    , reviewCustomParameters = @reviewCustomParameters";

            // 言語ターゲティング情報
            sql += @"
    , targetAll = @targetAll ";   //ADADDSQL

            // 広告配信最適化状況(とりあえず、必更新で作る。adServingOptimizationStatus)
            sql += @"
    , adServingOptimizationStatus = @adServingOptimizationStatus";

            // The WHERE clause is appended only after every SET fragment, including the
            // shape-dependent status clause, so all of them stay inside one UPDATE. The semicolon
            // separates it from the REPLACE that follows.
            sql += @"
WHERE adGroupId = @beforeAdGroupId
;";

            // REPLACE INTO is SQLite's INSERT OR REPLACE. When the new row conflicts with a unique
            // constraint of DefaultAdGroup, the existing row is deleted and this one inserted;
            // otherwise it is simply inserted. It keys on @adGroupId, the new ID, and carries no
            // shape, status or errorBit columns, so it records the synced values alone.
            sql += @"
REPLACE INTO DefaultAdGroup( 
    accountId
    , campaignId
    , adGroupId
	, adGroupName
	, userStatus
	, biddingStrategyType
	, keywordMaxCpc
	, dlDate
	, reflectedDate
	, platformType
	, type
	, adGroupTrackId
	, trackingUrl
	, customParameters
	, urlApprovalStatus
	, disapprovalReasonCodes
    , biddingStrategyId
	, dlBiddingStrategyType
	, reviewTrackingUrl
	, reviewCustomParameters
	, targetAll
    , adServingOptimizationStatus
)
VALUES (
    @accountId
    , @campaignId
    , @adGroupId
	, @adGroupName
	, @userStatus
	, @biddingStrategyType
	, @keywordMaxCpc
	, @dlDate
	, @reflectedDate
	, @platformType
	, @type
	, @adGroupTrackId
	, @trackingUrl
	, @customParameters
	, @urlApprovalStatus
	, @disapprovalReasonCodes
    , @biddingStrategyId
	, @dlBiddingStrategyType
	, @reviewTrackingUrl
	, @reviewCustomParameters
	, @targetAll
    , @adServingOptimizationStatus
);";

            // The returned text holds two statements, the UPDATE and then the REPLACE. Both read
            // the one parameter set built by InitSQLCommandParameterForAdGroup and filled by
            // SetParamValueForAdGroup.
            return sql;
        }

        /// <summary>
        /// アクション用の入札価格調整適用前広告グループ情報保存用SQLを返す
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        private string GetSQLForAdGroupBidMultiplierBeforeEntities(EntityShape shape)
        {
            string sql = string.Empty;

            // Only ADD produces a statement; every other shape returns the empty string, leaving
            // the caller nothing to run.
            switch (shape)
            {
                case EntityShape.ADD:
                    // Copies campaignId, adGroupId and bidMultiplier into
                    // AdGroupBidMultiplierBeforeEntities, but only when bidMultiplier is NULL or
                    // empty, since ifnull maps NULL to '' before the comparison. It filters on
                    // @adGroupId, which SetParamValueForAdGroup fills with the new ID. So it
                    // matches only once the AdGroupEntities row already carries that ID.
                    sql += @"
                            REPLACE INTO AdGroupBidMultiplierBeforeEntities(
                            campaignId,adGroupId,bidMultiplier)
                            SELECT campaignId,adGroupId,bidMultiplier FROM AdGroupEntities
                            WHERE
                                adGroupId = @adGroupId
                                AND ifnull(bidMultiplier,'') = ''
                            ;
    ";
                    break;
            }
            return sql;
        }


        /// <summary>
        /// 広告グループ用SQLパラメタを初期化
        /// </summary>
        /// <param name="cmd"></param>
        private void InitSQLCommandParameterForAdGroup(SQLiteCommand cmd)
        {
            // Each parameter is added once with DBNull as a placeholder, and calling this twice on
            // one command would add the names twice. The names must match the placeholders in
            // GetSQLForAdGroups and GetSQLForAdGroupBidMultiplierBeforeEntities, because
            // SetParamValueForAdGroup later replaces the values by name.
            cmd.Parameters.Add("@accountId", DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@campaignId", DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@adGroupName", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@userStatus", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@biddingStrategyType", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@keywordMaxCpc", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@dlDate", DbType.String).Value = DBNull.Value;
            // Unlike status, @shape is written by the UPDATE for every shape, so the stored shape
            // always becomes the row's shape value.
            cmd.Parameters.Add("@shape", DbType.Int32).Value = DBNull.Value;
            // @status is read only by the ADD branch of the ad group UPDATE. For NORMAL the bound
            // value has no effect.
            cmd.Parameters.Add("@status", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@reflectedDate", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@platformType", DbType.Int32).Value = DBNull.Value;

            // 広告グループ情報
            cmd.Parameters.Add("@type", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@adGroupTrackId", DbType.Int64).Value = DBNull.Value;

            // アドオン情報
            cmd.Parameters.Add("@trackingUrl", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@customParameters", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@urlApprovalStatus", DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@disapprovalReasonCodes", DbType.String).Value = DBNull.Value;

            // ポートフォリオ入札単価情報
            cmd.Parameters.Add("@biddingStrategyId", DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@dlBiddingStrategyType", DbType.Int32).Value = DBNull.Value;

            // 審査対応情報
            cmd.Parameters.Add("@reviewTrackingUrl", DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@reviewCustomParameters", DbType.String).Value = DBNull.Value;

            // 言語ターゲティング情報
            cmd.Parameters.Add("@targetAll", DbType.Int32).Value = DBNull.Value;  //ADADDSQL

            // 広告配信最適化状況
            cmd.Parameters.Add("@adServingOptimizationStatus", DbType.Int32).Value = DBNull.Value;  //ADADDSQL

            // 変更前広告グループID
            cmd.Parameters.Add("@beforeCampaignId", DbType.Int64).Value = DBNull.Value;
            // @beforeAdGroupId carries the ID the row is currently stored under and appears only
            // in the UPDATE's WHERE clause.
            cmd.Parameters.Add("@beforeAdGroupId", DbType.Int64).Value = DBNull.Value;
        }

        /// <summary>
        /// 広告グループ用SQLパラメタに取得したデータをセット
        /// </summary>
        /// <param name="lynksResRow"></param>
        /// <param name="cmd"></param>
        /// <param name="beforeAdGroupId"></param>
        /// <param name="newAdGroupId"></param>
        private void SetParamValueForAdGroup(DL.AccountDbDataSet.AdGroupEntitiesRow lynksResRow, SQLiteCommand cmd, Int64 beforeAdGroupId, Int64 newAdGroupId)
        {
            // accountId and campaignId are read straight from the typed properties. They feed only
            // the DefaultAdGroup REPLACE, because the UPDATE does not set them.
            cmd.Parameters["@accountId"].Value = lynksResRow.accountId;
            cmd.Parameters["@campaignId"].Value = lynksResRow.campaignId;
            // The new ID comes from the argument, not from the row, so the caller decides which ID
            // the UPDATE writes and the REPLACE inserts.
            cmd.Parameters["@adGroupId"].Value = newAdGroupId;
            cmd.Parameters["@adGroupName"].Value = lynksResRow.adGroupName;
            cmd.Parameters["@userStatus"].Value = lynksResRow.userStatus;

            // Nullable columns go through GetStringParamValue with their Is...Null flag and column
            // name instead of the typed property, because a typed DataSet property throws when its
            // column holds DBNull. Whatever the helper returns is bound as the parameter value.
            string tmpBiddingStrategyType = GetStringParamValue(lynksResRow.IsbiddingStrategyTypeNull(), lynksResRow, "biddingStrategyType");
            cmd.Parameters["@biddingStrategyType"].Value = tmpBiddingStrategyType;

            string tmpKeywordMaxCpc = GetStringParamValue(lynksResRow.IskeywordMaxCpcNull(), lynksResRow, "keywordMaxCpc");
            cmd.Parameters["@keywordMaxCpc"].Value = tmpKeywordMaxCpc;

            // dlDate and reflectedDate come from separate DateTime.Now calls, each formatted as a
            // four-digit year, zero-padded month and day, and 24-hour time to the second. The two
            // can differ by a second if the clock ticks between the calls.
            cmd.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            cmd.Parameters["@shape"].Value = lynksResRow.shape;

            // 仕様【不具合ID:5355】表示形式を更新しない
            cmd.Parameters["@status"].Value = lynksResRow.status;

            cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

            // プラットフォーム
            string tmpPlatformTypeVal = GetStringParamValue(lynksResRow.IsplatformTypeNull(), lynksResRow, "platformType");
            cmd.Parameters["@platformType"].Value = tmpPlatformTypeVal;

            // 広告グループ情報
            string tmptype = GetStringParamValue(lynksResRow.IstypeNull(), lynksResRow, "type");
            cmd.Parameters["@type"].Value = tmptype;

            // adGroupTrackId and biddingStrategyId go through GetLongParamValue, which returns a
            // nullable long, matching their Int64 parameters.
            long? tmpadGroupTrackId = GetLongParamValue(lynksResRow.IsadGroupTrackIdNull(), lynksResRow, "adGroupTrackId");
            cmd.Parameters["@adGroupTrackId"].Value = tmpadGroupTrackId;

            // アドオン情報
            string tmptrackingUrl = GetStringParamValue(lynksResRow.IstrackingUrlNull(), lynksResRow, "trackingUrl");
            cmd.Parameters["@trackingUrl"].Value = tmptrackingUrl;

            string tmpcustomParameters = GetStringParamValue(lynksResRow.IscustomParametersNull(), lynksResRow, "customParameters");
            cmd.Parameters["@customParameters"].Value = tmpcustomParameters;

            string tmpurlApprovalStatus = GetStringParamValue(lynksResRow.IsurlApprovalStatusNull(), lynksResRow, "urlApprovalStatus");
            cmd.Parameters["@urlApprovalStatus"].Value = tmpurlApprovalStatus;

            string tmpdisapprovalReasonCodes = GetStringParamValue(lynksResRow.IsdisapprovalReasonCodesNull(), lynksResRow, "disapprovalReasonCodes");
            cmd.Parameters["@disapprovalReasonCodes"].Value = tmpdisapprovalReasonCodes;

            // ポートフォリオ入札単価情報
            long? tmpbiddingStrategyId = GetLongParamValue(lynksResRow.IsbiddingStrategyIdNull(), lynksResRow, "biddingStrategyId");
            cmd.Parameters["@biddingStrategyId"].Value = tmpbiddingStrategyId;

            string tmpdlBiddingStrategyType = GetStringParamValue(lynksResRow.IsdlBiddingStrategyTypeNull(), lynksResRow, "dlBiddingStrategyType");
            cmd.Parameters["@dlBiddingStrategyType"].Value = tmpdlBiddingStrategyType;

            // 審査対応情報
            string tmpreviewTrackingUrl = GetStringParamValue(lynksResRow.IsreviewTrackingUrlNull(), lynksResRow, "reviewTrackingUrl");
            cmd.Parameters["@reviewTrackingUrl"].Value = tmpreviewTrackingUrl;

            string tmpreviewCustomParameters = GetStringParamValue(lynksResRow.IsreviewCustomParametersNull(), lynksResRow, "reviewCustomParameters");
            cmd.Parameters["@reviewCustomParameters"].Value = tmpreviewCustomParameters;

            // 言語ターゲティング情報
            string tmptargetAll = GetStringParamValue(lynksResRow.IstargetAllNull(), lynksResRow, "targetAll");
            cmd.Parameters["@targetAll"].Value = tmptargetAll;

            // 広告配信最適化状況
            string tmpadServingOptimizationStatus = GetStringParamValue(lynksResRow.IsadServingOptimizationStatusNull(), lynksResRow, "adServingOptimizationStatus");
            cmd.Parameters["@adServingOptimizationStatus"].Value = tmpadServingOptimizationStatus;   //ADADDSQL

            // 変更前広告グループID
            cmd.Parameters["@beforeAdGroupId"].Value = beforeAdGroupId;
        }
        #endregion

        #region 広告SQL作成

        private string GetSQLForAdsWithLynksAPISyncResult()
        {
            return @" UPDATE AdGroupAdEntities SET " 
        + " adId = @adId , adTrackId = @adTrackId , adName = @adName , userStatus = @userStatus , approvalStatus = @approvalStatus , type = @type , url = @url , displayUrl = @displayUrl , headline = @headline , description1 = @description1 , description2 = @description2 , markupLanguages = @markupLanguages , mobileCarriers = @mobileCarriers , devicePreference = @devicePreference , disapprovalReasonCodes = @disapprovalReasonCodes , dlDate = @dlDate , shape = @shape , status = @status , reflectedDate = @reflectedDate , errorBit = 0 , appId = @appId , appStore = @appStore , advancedUrl = @advancedUrl , advancedMobileUrl = @advancedMobileUrl , trackingUrl = @trackingUrl , customParameters = @customParameters , advanced = @advanced , headline1 = @headline1 , headline2 = @headline2 , description = @description , path1 = @path1 , path2 = @path2 " 
        + " WHERE adId = @beforeAdId";
        }
        /// <summary>
        /// 広告用SQLパラメタを初期化
        /// </summary>
        /// <param name="cmd"></param>
        private void InitSQLCommandParameterForAd(SQLiteCommand cmd)
        {
            // Adds each placeholder of GetSQLForAdsWithLynksAPISyncResult with DBNull as its
            // initial value. SetParamValueForAd later assigns them by name, so this must run
            // first, once per command.
            cmd.Parameters.Add("@adId", System.Data.DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@adTrackId", System.Data.DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@adName", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@userStatus", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@approvalStatus", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@type", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@url", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@displayUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@headline", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@description1", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@description2", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@markupLanguages", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@mobileCarriers", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@devicePreference", System.Data.DbType.Int32).Value = DBNull.Value;
            // 仕様不明 飛んでくるか？
            cmd.Parameters.Add("@disapprovalReasonCodes", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@dlDate", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@shape", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@status", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@reflectedDate", System.Data.DbType.String).Value = DBNull.Value;

            // モバイルアプリID
            cmd.Parameters.Add("@appStore", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@appId", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@advancedUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@advancedMobileUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@trackingUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@customParameters", System.Data.DbType.String).Value = DBNull.Value;

            cmd.Parameters.Add("@advanced", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@headline1", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@headline2", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@description", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@path1", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@path2", System.Data.DbType.String).Value = DBNull.Value;
            // @beforeAdId is the lookup key of the ad UPDATE. It stays DBNull until
            // SetParamValueForAd assigns it, and a comparison with NULL matches no row.
            cmd.Parameters.Add("@beforeAdId", System.Data.DbType.Int64).Value = DBNull.Value;
        }
        /// <summary>
        /// 広告用SQLパラメタに取得したデータをセット
        /// </summary>
        /// <param name="lynksResRow"></param>
        /// <param name="cmd"></param>
        /// <param name="beforeAdId"></param>
        /// <param name="newAdId"></param>
        private void SetParamValueForAd(DL.AccountDbDataSet.AdGroupAdEntitiesRow lynksResRow, SQLiteCommand cmd, Int64 beforeAdId, Int64 newAdId)
        {
            // @adId receives the new ID from the caller, and @beforeAdId, set at the end, receives
            // the ID used to find the row. One call therefore moves an existing ad row to its new
            // ID.
            cmd.Parameters["@adId"].Value = newAdId;

            // Columns that may be NULL are read through GetStringParamValue with their null flag,
            // so the typed property is never read for a DBNull column.
            string adTrackIdVal = GetStringParamValue(lynksResRow.IsadTrackIdNull(), lynksResRow, "adTrackId");
            cmd.Parameters["@adTrackId"].Value = adTrackIdVal;

            cmd.Parameters["@adName"].Value = lynksResRow.adName;
            cmd.Parameters["@userStatus"].Value = lynksResRow.userStatus;

            cmd.Parameters["@approvalStatus"].Value = lynksResRow.approvalStatus;
            cmd.Parameters["@type"].Value = lynksResRow.type;

            string urlVal = GetStringParamValue(lynksResRow.IsurlNull(), lynksResRow, "url");
            cmd.Parameters["@url"].Value = urlVal;

            string displayUrlVal = GetStringParamValue(lynksResRow.IsdisplayUrlNull(), lynksResRow, "displayUrl");
            cmd.Parameters["@displayUrl"].Value = displayUrlVal;

            string headlineVal = GetStringParamValue(lynksResRow.IsheadlineNull(), lynksResRow, "headline");
            cmd.Parameters["@headline"].Value = headlineVal;

            string description1Val = GetStringParamValue(lynksResRow.Isdescription1Null(), lynksResRow, "description1");
            cmd.Parameters["@description1"].Value = description1Val;

            string description2Val = GetStringParamValue(lynksResRow.Isdescription2Null(), lynksResRow, "description2");
            cmd.Parameters["@description2"].Value = description2Val;

            cmd.Parameters["@markupLanguages"].Value = lynksResRow.markupLanguages;
            cmd.Parameters["@mobileCarriers"].Value = lynksResRow.mobileCarriers;

            // devicePreference handles its null case inline: DBNull when the column is null,
            // otherwise the value cast to object so that both branches of the conditional share
            // one type.
            cmd.Parameters["@devicePreference"].Value = lynksResRow.IsdevicePreferenceNull() ? DBNull.Value : (object)lynksResRow.devicePreference;

            // 仕様不明  飛んでくるか？
            string disapprovalReasonCodesVal = GetStringParamValue(lynksResRow.IsdisapprovalReasonCodesNull(), lynksResRow, "disapprovalReasonCodes");
            cmd.Parameters["@disapprovalReasonCodes"].Value = disapprovalReasonCodesVal;

            // dlDate and reflectedDate again come from two separate DateTime.Now calls in the same
            // format as for ad groups.
            cmd.Parameters["@dlDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            // shape and status are copied straight from the row. Because the ad UPDATE always
            // writes @status, the stored status becomes the row's own value.
            cmd.Parameters["@shape"].Value = lynksResRow.shape;

            // 仕様【不具合ID:5355】表示形式を更新しない
            cmd.Parameters["@status"].Value = lynksResRow.status;

            cmd.Parameters["@reflectedDate"].Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");

            // モバイルアプリID
            // 9.12対応 START
            string appIdVal = GetStringParamValue(lynksResRow.IsappIdNull(), lynksResRow, "appId");
            cmd.Parameters["@appId"].Value = appIdVal;

            string appStoreVal = GetStringParamValue(lynksResRow.IsappStoreNull(), lynksResRow, "appStore");
            cmd.Parameters["@appStore"].Value = appStoreVal;

            string advancedUrlVal = GetStringParamValue(lynksResRow.IsadvancedUrlNull(), lynksResRow, "advancedUrl");
            cmd.Parameters["@advancedUrl"].Value = advancedUrlVal;

            string advancedMobileUrlVal = GetStringParamValue(lynksResRow.IsadvancedMobileUrlNull(), lynksResRow, "advancedMobileUrl");
            cmd.Parameters["@advancedMobileUrl"].Value = advancedMobileUrlVal;

            string trackingUrlVal = GetStringParamValue(lynksResRow.IstrackingUrlNull(), lynksResRow, "trackingUrl");
            cmd.Parameters["@trackingUrl"].Value = trackingUrlVal;

            string customParametersVal = GetStringParamValue(lynksResRow.IscustomParametersNull(), lynksResRow, "customParameters");
            cmd.Parameters["@customParameters"].Value = customParametersVal;
            // 9.12対応 END

            string advancedVal = GetStringParamValue(lynksResRow.IsadvancedNull(), lynksResRow, "advanced");
            cmd.Parameters["@advanced"].Value = advancedVal;

            string headline1Val = GetStringParamValue(lynksResRow.Isheadline1Null(), lynksResRow, "headline1");
            cmd.Parameters["@headline1"].Value = headline1Val;

            string headline2Val = GetStringParamValue(lynksResRow.Isheadline2Null(), lynksResRow, "headline2");
            cmd.Parameters["@headline2"].Value = headline2Val;

            string descriptionVal = GetStringParamValue(lynksResRow.IsdescriptionNull(), lynksResRow, "description");
            cmd.Parameters["@description"].Value = descriptionVal;

            string path1Val = GetStringParamValue(lynksResRow.Ispath1Null(), lynksResRow, "path1");
            cmd.Parameters["@path1"].Value = path1Val;

            string path2Val = GetStringParamValue(lynksResRow.Ispath2Null(), lynksResRow, "path2");
            cmd.Parameters["@path2"].Value = path2Val;

            // 変更前広告ID
            cmd.Parameters["@beforeAdId"].Value = beforeAdId;
        }
        #endregion
        #region キーワードSQL作成
        private string GetSQLForCriterionsWithLynksAPISyncResult()
        {
            // dlAdvanced is assigned from @advanced, so after the update both columns hold the
            // same value.
            return @" UPDATE AdGroupCriterionEntities SET " 
        + " criterionId = @criterionId , criterionUse = @criterionUse , text = @text , matchtype = @matchtype , userStatus = @userStatus , approvalStatus = @approvalStatus , biddingStrategyType = @biddingStrategyType , maxCpc = @maxCpc , bidSource = @bidSource , disapprovalReasonCodes = @disapprovalReasonCodes , dlDate = @dlDate , shape = @shape , status = @status , errorBit = 0 , reflectedDate = @reflectedDate , destinationUrl = @destinationUrl , criterionTrackId = @criterionTrackId , advancedUrl = @advancedUrl , advancedMobileUrl = @advancedMobileUrl , trackingUrl = @trackingUrl , customParameters = @customParameters , advanced = @advanced , reviewDestinationUrl = @reviewDestinationUrl , reviewAdvancedUrl = @reviewAdvancedUrl , reviewAdvancedMobileUrl = @reviewAdvancedMobileUrl , reviewTrackingUrl = @reviewTrackingUrl , reviewCustomParameters = @reviewCustomParameters , dlAdvanced = @advanced " 
        + " WHERE criterionId = @beforeCriterionId";
        }
        /// <summary>
        /// キーワード用SQLパラメタを初期化
        /// </summary>
        /// <param name="cmd"></param>
        private void InitSQLCommandParameterForKeyWord(SQLiteCommand cmd)
        {
            // Adds each keyword placeholder with DBNull, so any parameter the caller does not
            // assign is written as NULL by the UPDATE. The values are assigned later by name, so
            // this must run once per command before they are set.
            cmd.Parameters.Add("@criterionId", System.Data.DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@criterionUse", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@text", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@matchtype", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@userStatus", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@approvalStatus", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@biddingStrategyType", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@maxCpc", System.Data.DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@bidSource", System.Data.DbType.Int32).Value = DBNull.Value;
            // 仕様不明 飛んでくるか？
            cmd.Parameters.Add("@disapprovalReasonCodes", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@dlDate", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@shape", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@status", System.Data.DbType.Int32).Value = DBNull.Value;
            cmd.Parameters.Add("@reflectedDate", System.Data.DbType.String).Value = DBNull.Value;

            // 広告配信用URLテンプレート情報
            cmd.Parameters.Add("@destinationUrl", System.Data.DbType.String).Value = DBNull.Value;
            // 9.12対応 START
            // 掲載URLオプション情報
            cmd.Parameters.Add("@criterionTrackId", System.Data.DbType.Int64).Value = DBNull.Value;
            cmd.Parameters.Add("@advancedUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@advancedMobileUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@trackingUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@customParameters", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@advanced", System.Data.DbType.Int32).Value = DBNull.Value;

            // 審査対応情報
            cmd.Parameters.Add("@reviewDestinationUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@reviewAdvancedUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@reviewAdvancedMobileUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@reviewTrackingUrl", System.Data.DbType.String).Value = DBNull.Value;
            cmd.Parameters.Add("@reviewCustomParameters", System.Data.DbType.String).Value = DBNull.Value;
            // 9.12対応 END

            // 高機能パラメータ情報
            cmd.Parameters.Add("@dlAdvanced", System.Data.DbType.Int32).Value = DBNull.Value;

            // 変更前キーワードID
            cmd.Parameters.Add("@beforeCriterionId", System.Data.DbType.Int64).Value = DBNull.Value;
        }
        #endregion
    }
}
