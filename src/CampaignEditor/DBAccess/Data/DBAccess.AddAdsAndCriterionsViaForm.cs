/*
 * Inserts ads and keyword criteria entered on a form into the per-account SQLite store, one row
 * for each target ad group, and then validates what was added. Both methods follow the same path:
 * open the connection held in the shared connection field, create a dummy campaign and ad group
 * when there is no target, read the next free negative id, and run one parameterised INSERT
 * repeatedly with per-row keys. They then commit and call ErrorCheck for campaigns, ad groups and
 * the inserted items, in that order. Inserted row ids are appended to the caller's insertedIdList,
 * and any exception caught inside the transaction is logged and returned as ResultCode.Error.
 */
#region 
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using GridDataSet = CampaignEditor.DBAccess.GridDataSet;
#endregion

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// データベースアクセスクラス
    /// </summary>
    public partial class DBAccess : Data.SSDbConnection
    { 
        /// <summary>
        /// 選択されている行を元に広告を追加する(フォームから直接検索した場合に使用)
        /// </summary>
        /// <param name="bizId">ビジネスID</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="selectedComponent"></param>
        /// <param name="dataList">複製対象情報</param>
        /// <param name="otherValue">追加する広告データ</param>
        /// <param name="insertedIdList">追加された広告ID</param>
        /// <returns>変数の成功可否</returns>
        public Common.ResultCode AddAdsViaForm(
             string bizId
            , long accountId
            , ref DTO.SimpleComponentDTO selectedComponent
            , List<GridDataSet.AdGroupViewEntitiesRow> dataList
            , DTO.Entities.AdGroupAdEntitiesDTO otherValue
            , List<long> insertedIdList
            , DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            Logger.Log.Debug("【DB start】 AddAdsViaForm()");

            // Nothing below changes this value, so the normal path returns Success. The only way
            // to return Error is the early return in the catch block.
            Common.ResultCode resultCode = Common.ResultCode.Success;

            #region 作成データ

            // A single row object is reused for every inserted ad. Each pass sets only campaignId,
            // adGroupId and adId on it before handing it to ValidTargetDTO.Make.
            GridDataSet.AdGroupAdEntitiesRow insertApplyData = new GridDataSet.AdGroupAdEntitiesDataTable().NewAdGroupAdEntitiesRow();
            // Holds the id for the next inserted ad. The MIN query below sets it, and each loop
            // pass lowers it by one.
            long minAdId = 0;
            #endregion

            // Assigns the class-level connection field rather than a local variable, and the
            // finally block below disposes that same field. If Open throws here, it happens before
            // the try block, so the exception reaches the caller instead of becoming a result
            // code.
            connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();

            // The transaction covers dummy creation and every insert, all of which run on the one
            // command created below.
            using (var sqlTrans = connection.BeginTransaction())
            {
                try
                {
                    // validTargetList gathers the inserted ads. The campaign and ad group lists
                    // stay empty unless the dummy branch replaces them through its out parameters,
                    // so in the normal case the first two ErrorCheck calls get empty lists.
                    List<DTO.ValidTargetDTO> validTargetList = new List<DTO.ValidTargetDTO>();
                    List<DTO.ValidTargetDTO> validTargetList_C = new List<DTO.ValidTargetDTO>();
                    List<DTO.ValidTargetDTO> validTargetList_AG = new List<DTO.ValidTargetDTO>();

                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        // With no selected target rows, a placeholder campaign and ad group are
                        // created so the new ad has somewhere to go.
                        if (dataList == null || dataList.Count() <= 0)
                        {
                            #region ダミー情報設定
                            // A single blank DTO is passed by ref to both Create calls. The
                            // account, campaign and ad group ids read back from its first element
                            // below are whatever those calls leave there.
                            List<DTO.Entities.AdGroupEntitiesDTO> commonDataList = new List<DTO.Entities.AdGroupEntitiesDTO>();
                            DTO.Entities.AdGroupEntitiesDTO commonData = new DTO.Entities.AdGroupEntitiesDTO();
                            // The campaign type passed next is chosen from otherValue.Type. It
                            // becomes SHOPPING when the type equals
                            // CampaignType.PRODUCT_PARTITION_AD, MOBILE_APP for AdTypes.APP_AD,
                            // DYNAMIC_ADS_FOR_SEARCH for AdTypes.DYNAMIC_SEARCH_LINKED_AD, and
                            // STANDARD for any other value.
                            commonDataList.Add(commonData);

                            // ダミーキャンペーン作成 (広告の種類のキャンペーン: アプリ広告はアプリ、動的検索連動型広告は動的検索)
                            CreateDummyCampaign(accountId, ref commonDataList, command, out validTargetList_C,
                                (otherValue.Type == (int)DTO.CampaignType.PRODUCT_PARTITION_AD) ? DTO.CampaignType.SHOPPING : otherValue.Type == (int)DTO.AdTypes.APP_AD ? DTO.CampaignType.MOBILE_APP
                                : otherValue.Type == (int)DTO.AdTypes.DYNAMIC_SEARCH_LINKED_AD ? DTO.CampaignType.DYNAMIC_ADS_FOR_SEARCH : DTO.CampaignType.STANDARD);

                            // ダミー広告グループ作成
                            CreateDummyAdGroup(ref commonDataList, command, out validTargetList_AG);

                            // The placeholder view row carries only the three keys the insert loop
                            // reads, so the loop inserts exactly one ad into the dummy ad group.
                            GridDataSet.AdGroupViewEntitiesRow insertDummyData = new GridDataSet.AdGroupViewEntitiesDataTable().NewAdGroupViewEntitiesRow();
                            var commonGroupData = commonDataList.First();
                            insertDummyData.accountId = commonGroupData.AccountId;
                            insertDummyData.campaignId = commonGroupData.CampaignId;
                            insertDummyData.adGroupId = commonGroupData.AdGroupId;

                            // dataList is not a ref parameter, so a list created here stays local
                            // and the caller's null is unchanged. If the caller passed an empty
                            // list instead, the dummy row is added to that list and the caller
                            // sees it.
                            if (dataList == null) dataList = new List<GridDataSet.AdGroupViewEntitiesRow>();
                            dataList.Add(insertDummyData);
                            #endregion
                        }

                        #region 挿入に採番が必要なものについて
                        // Produces an id below every existing adId, and never above -1. Examples:
                        // an empty table gives MIN NULL, IFNULL makes it 1, so the result is -1; a
                        // smallest adId of 7 also gives -1; a smallest adId of -3 gives -4.
                        command.CommandText = "SELECT CASE WHEN IFNULL(MIN(adId), 1) > 0 THEN -1 ELSE MIN(adId) -1 END as id " +
                                          " FROM AdGroupAdEntities";
                        using (SQLiteDataReader dr = command.ExecuteReader())
                        {
                            // An aggregate query without GROUP BY always returns exactly one row,
                            // so minAdId is set here.
                            if (dr.Read())
                            {
                                minAdId = dr.GetInt64(dr.GetOrdinal("id"));
                            }
                            // The reader is closed before the same command is given new
                            // CommandText and executed again.
                            dr.Close();
                        }
                        #endregion

                        
                        // (複数) 広告情報を追加する
                        command.CommandText = @" INSERT INTO AdGroupAdEntities ("
                            + "   accountId "
                            + " , campaignId "
                            + " , adGroupId "
                            + " , adId " 
                            + " , adTrackId " 
                            + " , adName " 
                            + " , userStatus "
                            + " , approvalStatus "
                            + " , type "
                            + " , url "
                            + " , displayUrl "
                            + " , headline "
                            + " , description1 "
                            + " , description2 "
                            + " , devicePreference "
                            + " , disapprovalReasonCodes "
                            + " , dlDate "
                            + " , shape "
                            + " , status " 
                            + " , reflectedDate "
                            + " , appStore "
                            + " , appId "
                            + " , errorBit "
                            + " , advancedUrl "
                            + " , advancedMobileUrl "
                            + " , trackingUrl "
                            + " , customParameters "
                            + " , headline1 "
                            + " , headline2 "
                            + " , description "
                            + " , path1 "
                            + " , path2) "
                            + " VALUES (" 
                            + "   @accountId "
                            + " , @campaignId " 
                            + " , @adGroupId "
                            + " , @minAdId "
                            + " , NULL "
                            + " , ConvertEntityName(@adName) "
                            + " , @userStatus "
                            + " , @approvalStatus "
                            + " , @type "
                            + " , @url "
                            + " , @displayUrl " 
                            + " , ConvertDisplayItem(@headline) "
                            + " , ConvertDisplayItem(@description1) "
                            + " , ConvertDisplayItem(@description2) "
                            + " , @devicePreference "
                            + " , NULL "
                            + " , NULL "
                            + " , @shape "
                            + " , @status "
                            + " , NULL "
                            + " , @appStore "
                            + " , @appId "
                            + " , " + (int)Common.ColumnError.COLUMN_ERROR_CHANGED_JUST_NOW
                            + " , @advancedUrl "
                            + " , @advancedMobileUrl "
                            + " , @trackingUrl "
                            + " , @customParameters "
                            + " , ConvertDisplayItem(@headline1) "
                            + " , ConvertDisplayItem(@headline2) "
                            + " , ConvertDisplayItem(@description) "
                            + " , @path1 "
                            + " , @path2)";

                        // Parameters are added once. The per-row keys start as DBNull and are
                        // overwritten on each loop pass, while every other value comes from
                        // otherValue and is shared by all inserted ads.
                        command.Parameters.Add("@accountId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@campaignId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@adGroupId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@minAdId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@adName", DbType.String).Value = otherValue.AdName;
                        command.Parameters.Add("@userStatus", DbType.Int32).Value = otherValue.UserStatus;
                        // Approval status, shape and status are fixed for a new, unapplied ad
                        // whatever otherValue holds. errorBit is likewise set in the SQL text
                        // itself, to COLUMN_ERROR_CHANGED_JUST_NOW.
                        command.Parameters.Add("@approvalStatus", DbType.Int32).Value = (int)DTO.ApprovalStatus.STD_WAIT_EDIT;
                        command.Parameters.Add("@type", DbType.Int32).Value = otherValue.Type;
                        command.Parameters.Add("@url", DbType.String).Value = otherValue.Url;
                        command.Parameters.Add("@displayUrl", DbType.String).Value = otherValue.DisplayUrl;
                        command.Parameters.Add("@headline", DbType.String).Value = otherValue.Headline;
                        command.Parameters.Add("@description1", DbType.String).Value = otherValue.Description1;
                        command.Parameters.Add("@description2", DbType.String).Value = otherValue.Description2;
                        command.Parameters.Add("@devicePreference", DbType.Int32).Value = otherValue.DevicePreference;
                        command.Parameters.Add("@shape", DbType.Int32).Value = (int)Common.Shape.SHAPE_NEW;
                        command.Parameters.Add("@status", DbType.Int32).Value = (int)Common.ColumnStatus.NEED_APPLY;
                        command.Parameters.Add("@appStore", DbType.Int32).Value = otherValue.AppStore;
                        command.Parameters.Add("@appId", DbType.String).Value = otherValue.AppId;
                        // The form's landing page, smartphone landing page and tracking values go
                        // into the advancedUrl, advancedMobileUrl and trackingUrl columns.
                        command.Parameters.Add("@advancedUrl", DbType.String).Value = otherValue.LandingPageURL;
                        command.Parameters.Add("@advancedMobileUrl", DbType.String).Value = otherValue.LandingPageURLSmartPhone;
                        command.Parameters.Add("@trackingUrl", DbType.String).Value = otherValue.TrackingURL;
                        command.Parameters.Add("@customParameters", DbType.String).Value = otherValue.CustomParameters;
                        command.Parameters.Add("@headline1", DbType.String).Value = otherValue.Headline1;
                        command.Parameters.Add("@headline2", DbType.String).Value = otherValue.Headline2;
                        command.Parameters.Add("@description", DbType.String).Value = otherValue.Description;
                        command.Parameters.Add("@path1", DbType.String).Value = otherValue.Path1;
                        command.Parameters.Add("@path2", DbType.String).Value = otherValue.Path2;

                        // One INSERT runs per target row. With three rows and a starting minAdId
                        // of -4, the new ads get adId -4, -5 and -6.
                        foreach (var data in dataList)
                        {
                            command.Parameters["@accountId"].Value = data.accountId;
                            command.Parameters["@campaignId"].Value = data.campaignId;
                            command.Parameters["@adGroupId"].Value = data.adGroupId;
                            // Only the keys and the id change between executions. The text columns
                            // keep the same otherValue content for every ad group.
                            command.Parameters["@minAdId"].Value = minAdId;

                            // After each execution, the connection's LastInsertRowId is appended
                            // to the caller's insertedIdList. Ids added before a later failure
                            // stay in that list even when Error is returned.
                            command.ExecuteNonQuery();

                            // 採番された値を取り出す
                            insertedIdList.Add(connection.LastInsertRowId);

                            // These assignments overwrite the shared row object on each pass, so
                            // Make receives the same instance with the current keys.
                            insertApplyData.campaignId = data.campaignId;
                            insertApplyData.adGroupId = data.adGroupId;
                            insertApplyData.adId = minAdId;

                            // The decrement comes after the id is used, so the next row gets the
                            // next lower id.
                            minAdId--;

                            // 検証用データを作成します
                            validTargetList.Add(ValidTargetDTO.Make(
                                DTO.ComponentType.AD, insertApplyData, DTO.ValidTargetDTO.EditType.INSERT));
                        }

                        // The commit happens before validation, so an ErrorCheck failure can no
                        // longer undo the inserted rows. The catch block then skips the Rollback,
                        // since a committed transaction cannot be rolled back.
                        sqlTrans.Commit();

                        // エラーチェック：キャンペーン
                        if (!ErrorCheck(connection, DTO.ComponentType.CAMPAIGN, accountId, validTargetList_C, refreshValidResult))
                        {
                            // A false result from any ErrorCheck becomes an exception. The catch
                            // then logs it and returns Error, and the checks after the failing one
                            // do not run.
                            throw new Exception("エラーチェックが異常終了");
                        }
                        // エラーチェック：広告グループ
                        if (!ErrorCheck(connection, DTO.ComponentType.AD_GROUP, accountId, validTargetList_AG, refreshValidResult))
                        {
                            // The ad group check runs only after the campaign check has passed.
                            throw new Exception("エラーチェックが異常終了");
                        }
                        // エラーチェック：広告
                        if (!ErrorCheck(connection, DTO.ComponentType.AD, accountId, validTargetList, refreshValidResult))
                        {
                            // The ad check covers the rows inserted in the loop above, in
                            // insertion order.
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (sqlTrans.Connection != null) sqlTrans.Rollback();
                    // The log entry has an empty message and the exception attached. The exception
                    // is not rethrown, so the caller learns of a failure only through the returned
                    // code.
                    Logger.Log.Error("", ex);
                    return Common.ResultCode.Error;
                }
                finally
                {
                    // Disposes the shared connection field before the surrounding using block
                    // disposes the transaction, and this runs on both the success path and the
                    // error path.
                    if (connection != null) connection.Dispose();
                }
            }

            // This line is reached only on success, because the catch block returns before it.
            Logger.Log.Debug("【DB   end】 AddAdsViaForm()");

            return resultCode;
        }

        /// <summary>
        /// 選択されている行を元にキーワードを追加する(フォームから直接検索した場合に使用)
        /// </summary>
        /// <param name="dataList">複製元の情報</param>
        /// <param name="otherValue">設定する値</param>
        /// <param name="insertedIdList">採番された結果inserdCriterionId</param>
        /// <returns>変数の成功可否</returns>
        public Common.ResultCode AddCriterionsViaForm(
              string bizId
            , long accountId
            , ref DTO.SimpleComponentDTO selectedComponent
            , List<DTO.Entities.AdGroupCriterionEntitiesDTO> dataList
            , DTO.Entities.AdGroupCriterionEntitiesDTO otherValue
            , List<long> insertedIdList
            , DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            Logger.Log.Debug("【DB start】 AddCriterionsViaForm()");

            // As in the ad method, this value is never changed, and Error comes only from the
            // catch block.
            Common.ResultCode resultCode = Common.ResultCode.Success;

            // Reuses the same class-level connection field, so the earlier method's connection and
            // this one are never held at the same time by one instance.
            connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();

            // A single criterion view row is reused for every inserted keyword, with only
            // campaignId, adGroupId and criterionId set per pass.
            GridDataSet.AdGroupViewCriterionRow insertApplyData = new GridDataSet.AdGroupViewCriterionDataTable().NewAdGroupViewCriterionRow();
            // Set by the MIN query below and lowered by one after each inserted keyword.
            long minCreterionId = 0;

            // The dummy campaign, the dummy ad group and all keyword inserts share this one
            // transaction.
            using (var sqlTrans = connection.BeginTransaction())
            {
                try
                {
                    // The campaign and ad group lists are replaced only in the dummy branch;
                    // otherwise ErrorCheck receives them empty.
                    List<DTO.ValidTargetDTO> validTargetList = new List<DTO.ValidTargetDTO>();
                    List<DTO.ValidTargetDTO> validTargetList_C = new List<DTO.ValidTargetDTO>();
                    List<DTO.ValidTargetDTO> validTargetList_AG = new List<DTO.ValidTargetDTO>();

                    using (SQLiteCommand command = connection.CreateCommand())
                    {
                        // Only the first element's CampaignId decides whether dummies are needed.
                        // An empty dataList makes First throw, and a null one does too; the catch
                        // turns either into Error.
                        if (dataList.First().CampaignId == 0)
                        {
                            #region ダミー情報作成
                            // As in the ad method, a single blank DTO is filled by the two Create
                            // calls below, here always with a STANDARD campaign type.
                            List<DTO.Entities.AdGroupEntitiesDTO> commonDataList = new List<DTO.Entities.AdGroupEntitiesDTO>();
                            DTO.Entities.AdGroupEntitiesDTO commonData = new DTO.Entities.AdGroupEntitiesDTO();
                            commonDataList.Add(commonData);

                            // ダミーキャンペーン作成
                            CreateDummyCampaign(accountId, ref commonDataList, command, out validTargetList_C, DTO.CampaignType.STANDARD);

                            // ダミー広告グループ作成
                            CreateDummyAdGroup(ref commonDataList, command, out validTargetList_AG);

                            // The dummy ids are read once and then copied onto every row.
                            var commonGroupData = commonDataList.First();
                            long accountIdTmp = commonGroupData.AccountId;
                            long campaignIdTmp = commonGroupData.CampaignId;
                            long adGroupIdTmp = commonGroupData.AdGroupId;
                            // Every element's keys are overwritten with the dummy ids, including
                            // rows whose CampaignId was not zero. The assignments land on the
                            // caller's own DTO objects, so the caller sees the new ids.
                            foreach (var dr in dataList)
                            {
                                dr.AccountId = accountIdTmp;
                                dr.CampaignId = campaignIdTmp;
                                dr.AdGroupId = adGroupIdTmp;
                            }
                            #endregion
                        }

                        #region 挿入に採番が必要なものについて
                        // Same scheme as for ads: an empty table or one with only positive ids
                        // gives -1, and a smallest criterionId of -10 gives -11.
                        command.CommandText = "SELECT CASE WHEN IFNULL(MIN(criterionId), 1) > 0 THEN -1 ELSE MIN(criterionId) -1 END as id " +
                                          " FROM AdGroupCriterionEntities";
                        using (SQLiteDataReader dr = command.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                // The aggregate returns one row, so this assignment always runs
                                // and replaces the initial 0.
                                minCreterionId = dr.GetInt64(dr.GetOrdinal("id"));
                            }
                            // The reader is closed before the command is reused for the INSERT.
                            dr.Close();
                        }
                        #endregion

                        // キーワードを新規に追加する
                        // 複数登録に対応
                        command.CommandText = @" INSERT INTO AdGroupCriterionEntities ("
                            + "   accountId,"
                            + "   campaignId,"
                            + "   adGroupId,"
                            + "   criterionId,"
                            + "   criterionUse,"
                            + "   text,"
                            + "   matchtype,"
                            + "   userStatus,"
                            + "   approvalStatus,"
                            + "   destinationUrl,"
                            + "   biddingStrategyType,"
                            + "   maxCpc,"
                            + "   bidSource,"
                            + "   disapprovalReasonCodes,"
                            + "   dlDate,"
                            + "   shape,"
                            + "   status,"
                            + "   reflectedDate,"
                            + "   errorBit "
                            + " , advancedUrl "
                            + " , advancedMobileUrl "
                            + " , trackingUrl "
                            + " , customParameters "
                            + " , reviewDestinationUrl "
                            + " , reviewAdvancedUrl "
                            + " , reviewAdvancedMobileUrl "
                            + " , reviewTrackingUrl "
                            + " , reviewCustomParameters) "
                            + " VALUES ("
                            + "   @accountId,"
                            + "   @campaignId,"
                            + "   @adGroupId,"
                            + "   @minId,"
                            + "   @criterionUse,"
                            + "   ConvertKeyword(@text),"
                            + "   @matchtype,"
                            + "   @userStatus,"
                            + "   @approvalStatus,"
                            + "   @destinationUrl,"
                            + "   NULL,"
                            + "   @maxCpc,"
                            + "   @bidSource,"
                            + "   NULL,"
                            + "   NULL,"
                            + "   @shape,"
                            + "   @status,"
                            + "   NULL "
                            + " , " + (int)Common.ColumnError.COLUMN_ERROR_CHANGED_JUST_NOW
                            + " , @advancedUrl "
                            + " , @advancedMobileUrl "
                            + " , @trackingUrl "
                            + " , @customParameters "
                            + " , NULL "
                            + " , NULL "
                            + " , NULL "
                            + " , NULL "
                            + " , NULL "
                            + ")";

                        // Keys, id and keyword text start as DBNull and are set on each pass.
                        // Match type, status, max CPC and URLs come from otherValue and are shared
                        // by every inserted keyword.
                        command.Parameters.Add("@accountId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@campaignId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@adGroupId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@minId", DbType.Int64).Value = DBNull.Value;
                        // criterionUse is always Keyword and bidSource always None, and approval,
                        // shape and status are fixed for a new, unapplied row.
                        command.Parameters.Add("@criterionUse", DbType.Int32).Value = (int)DTO.CriterionUse.Keyword;
                        command.Parameters.Add("@text", DbType.String).Value = DBNull.Value;
                        command.Parameters.Add("@matchtype", DbType.Int32).Value = otherValue.Matchtype;
                        command.Parameters.Add("@userStatus", DbType.Int32).Value = otherValue.UserStatus;
                        command.Parameters.Add("@approvalStatus", DbType.Int32).Value = (int)DTO.ApprovalStatus.STD_WAIT_EDIT;
                        command.Parameters.Add("@destinationUrl", DbType.String).Value = otherValue.DestinationUrl;
                        command.Parameters.Add("@maxCpc", DbType.Int64).Value = otherValue.MaxCpc;
                        command.Parameters.Add("@bidSource", DbType.Int32).Value = (int)DTO.BidSource.None;
                        command.Parameters.Add("@shape", DbType.Int32).Value = (int)Common.Shape.SHAPE_NEW;
                        command.Parameters.Add("@status", DbType.Int32).Value = (int)Common.ColumnStatus.NEED_APPLY;
                        command.Parameters.Add("@advancedUrl", DbType.String).Value = otherValue.LandingPageURL;
                        command.Parameters.Add("@advancedMobileUrl", DbType.String).Value = otherValue.LandingPageURLSmartPhone;
                        command.Parameters.Add("@trackingUrl", DbType.String).Value = otherValue.TrackingURL;
                        command.Parameters.Add("@customParameters", DbType.String).Value = otherValue.CustomParameters;

                        // One keyword is inserted per DTO, each with its own text and keys.
                        foreach (var dr in dataList)
                        {
                            command.Parameters["@accountId"].Value = dr.AccountId;
                            command.Parameters["@campaignId"].Value = dr.CampaignId;
                            command.Parameters["@adGroupId"].Value = dr.AdGroupId;
                            command.Parameters["@minId"].Value = minCreterionId;
                            // Unlike the ad method, the text varies per row and comes from
                            // dataList, not from otherValue.
                            command.Parameters["@text"].Value = dr.Text;

                            // After each execution, the connection's LastInsertRowId goes into
                            // insertedIdList, so a failure on a later row leaves the earlier ids
                            // in that list.
                            command.ExecuteNonQuery();

                            // 採番された値を取り出す
                            insertedIdList.Add(connection.LastInsertRowId);

                            // These assignments overwrite the shared row object before it is
                            // passed to Make.
                            insertApplyData.campaignId = dr.CampaignId;
                            insertApplyData.adGroupId = dr.AdGroupId;
                            insertApplyData.criterionId = minCreterionId;

                            // 検証対象のデータを積み上げていきます。
                            validTargetList.Add(ValidTargetDTO.Make(DTO.ComponentType.KEYWORD, insertApplyData, DTO.ValidTargetDTO.EditType.INSERT));


                            // With a starting id of -11 and two rows, the keywords get criterionId
                            // -11 and -12.
                            minCreterionId--;
                        }

                        // The commit comes before the three checks, in the same order as in the ad
                        // method.
                        sqlTrans.Commit();


                        // エラーチェック：キャンペーン
                        if (!ErrorCheck(connection, DTO.ComponentType.CAMPAIGN, accountId, validTargetList_C, refreshValidResult))
                        {
                            // A failed check throws, so the catch returns Error and the later
                            // checks are skipped.
                            throw new Exception("エラーチェックが異常終了");
                        }
                        // エラーチェック：広告グループ
                        if (!ErrorCheck(connection, DTO.ComponentType.AD_GROUP, accountId, validTargetList_AG, refreshValidResult))
                        {
                            // The ad group check uses the list filled only in the dummy branch.
                            throw new Exception("エラーチェックが異常終了");
                        }
                        // エラーチェック：キーワード
                        if (!ErrorCheck(connection, DTO.ComponentType.KEYWORD, accountId, validTargetList, refreshValidResult))
                        {
                            // The keyword check covers the rows inserted in the loop above.
                            throw new Exception("エラーチェックが異常終了");
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (sqlTrans.Connection != null) sqlTrans.Rollback();
                    // Logged with an empty message and the exception attached; the failure reaches
                    // the caller only as the Error code.
                    Logger.Log.Error("", ex);
                    return Common.ResultCode.Error;
                }
                finally
                {
                    // Disposes the shared connection field on both the success path and the error
                    // path.
                    if (connection != null) connection.Dispose();
                }
            }

            // This line is reached only on success, because the catch block returns before it.
            Logger.Log.Debug("【DB   end】 AddCriterionsViaForm()");

            return resultCode;
        }
    }
}
