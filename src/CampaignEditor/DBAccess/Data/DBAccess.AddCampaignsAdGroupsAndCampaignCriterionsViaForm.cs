/*
 * Inserts negative keyword criteria, ad groups and campaigns entered through a form into one
 * account's SQLite database. Each method opens its own connection and transaction. Each new entity
 * gets a negative id one below the table's lowest id, or -1 when the table is empty or holds only
 * positive ids. Rows are stored with shape ADDED, status EDITED and errorbit at the ERROR rank.
 * When incoming rows carry campaign id 0, a dummy campaign (and, for criteria, possibly a dummy ad
 * group) is created first and the rows are pointed at it. After commit, the new and dummy entities
 * go to ErrorCheck as ValidTargetDTO lists together with the caller's refreshValidResult delegate.
 * All methods share the class-level connection field, overwriting it on entry and disposing it in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using static CampaignEditor.DBAccess.GridDataSet;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {

        /// <summary>
        /// Inserts every dataList item as a NEGATIVE_KEYWORD criterion, using otherValue.Matchtype
        /// for all of them, and appends each new rowid to insertedIdList. bizId and
        /// selectedComponent are not read in the body. An empty dataList makes First() throw inside
        /// the try, so the method logs the error and returns Error.
        /// </summary>
        public ResultCode AddCampaignCriterionsViaForm(string bizId, long accountId, ref SimpleComponentDTO selectedComponent,
            List<CampaignCriterionEntitiesDTO> dataList, CampaignCriterionEntitiesDTO otherValue, List<long> insertedIdList, RefreshValidResultDlgt refreshValidResult)
        {
            Logger.Log.Debug("【DB start】 AddCampaignCriterionsViaForm()");
            ResultCode result = ResultCode.Success;

            // Replaces the shared connection field; the finally block below disposes it on both
            // the normal path and the early return from catch.
            connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();
            // A single row object is reused for every item; only campaignId, adGroupId and
            // criterionId are reset on it before each ValidTargetDTO.Make call.
            NegativeCriterionViewEntitiesRow targetRow = new NegativeCriterionViewEntitiesDataTable().NewNegativeCriterionViewEntitiesRow();

            // Next criterion id to assign. The query below sets it, and it is decremented after
            // each insert.
            long minId = 0;
            using (var trans = connection.BeginTransaction())
            {
                try
                {
                    // criterionList receives every inserted criterion. campaignList and
                    // adGroupList stay empty unless dummy parents are created, in which case the
                    // out parameters below replace them.
                    List<ValidTargetDTO> criterionList = new List<ValidTargetDTO>();
                    List<ValidTargetDTO> campaignList = new List<ValidTargetDTO>();
                    List<ValidTargetDTO> adGroupList = new List<ValidTargetDTO>();


                    using (SQLiteCommand command = connection.CreateCommand())
                    {


                        // 配信設定フォーム起動の為の情報を調査用のダミーキャンペーン配置
                        // ノットマッチをキャンペーン配下に作ろうとしたときの起動の場合
                        if (dataList.First().CampaignId == 0)
                        {
                            // targetList holds one placeholder DTO that is passed to the
                            // dummy-creation calls by ref; the ids of the dummy parents are read
                            // back from its first element.
                            List<AdGroupEntitiesDTO> targetList = new List<AdGroupEntitiesDTO>();
                            AdGroupEntitiesDTO tempDTO = new AdGroupEntitiesDTO();

                            targetList.Add(tempDTO);



                            long accountIdTemp = 0;
                            long campaignIdTemp = 0;
                            long? adGroupIdTemp = null;

                            // The dummy campaign is created with the same command inside the open
                            // transaction, so it is rolled back together with the criteria if
                            // anything throws before commit.
                            CreateDummyCampaign(accountId, ref targetList, command, out campaignList, CampaignType.STANDARD);
                            accountIdTemp = targetList.First().AccountId;
                            campaignIdTemp = targetList.First().CampaignId;
                            // Only the first item decides the level. A null AdGroupId keeps the
                            // criteria at campaign level with no dummy ad group; otherwise a dummy
                            // ad group is created under the dummy campaign.
                            if (dataList.First().AdGroupId == null)
                            {
                                adGroupIdTemp = null;
                            }
                            else
                            {
                                CreateDummyAdGroup(ref targetList, command, out adGroupList);
                                adGroupIdTemp = targetList.First().AdGroupId;
                            }
                            // datalistの中身をダミーキャンペーンの中身に書き換え
                            foreach (var dr in dataList)
                            {
                                // Every item is overwritten with the dummy ids, including items
                                // whose own ids differed from the first item's.
                                dr.AccountId = accountIdTemp;
                                dr.CampaignId = campaignIdTemp;
                                dr.AdGroupId = adGroupIdTemp;
                            }
                        }


                        // IDの最小値を調査。ユニークなマイナスIDの為（MAXINTだとapproval時などフラグが立っている場合に限界が来る。仕様的に対象が空の場合フラグを立てたくない）
                        command.CommandText = @"SELECT CASE WHEN IFNULL(MIN(criterionId), 1) > 0 THEN -1 ELSE MIN(criterionId) -1 END as id " +
                            " FROM CampaignCriterionEntities";
                        // Worked values: on an empty table MIN is NULL, IFNULL gives 1, so the id
                        // is -1. A lowest id of 7 also gives -1, and a lowest id of -3 gives -4.
                        // The query yields one row, so a single Read suffices.
                        using (SQLiteDataReader dr = command.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                minId = dr.GetInt64(dr.GetOrdinal("id"));
                            }
                            dr.Close();
                        }

                        // The errorBit value is spliced into the SQL as a literal ERROR rank
                        // rather than bound. dlDate and reflectedDate start as NULL.
                        command.CommandText = " INSERT INTO CampaignCriterionEntities " +
                               " (   accountId, " +
                               "   campaignId, " +
                               "   criterionId, " +
                               "   adGroupId, " +
                               "   criterionUse, " +
                               "   text, " +
                               "   matchtype, " +
                               "   dlDate, " +
                               "   shape, " +
                               "   status, " +
                               "   reflectedDate, " +
                               "   errorBit " +
                               " ) VALUES " +
                               " (   @accountId, " +
                               "   @campaignId, " +
                               "   @minId, " +
                               "   @adGroupId, " +
                               "   @criterionUse, " +
                               "   ConvertKeyword(@text), " +
                               "   @matchtype, " +
                               "   NULL, " +
                               "   @shape, " +
                               "   @status, " +
                               "   NULL , " +
                               ((int)ValidTargetDTO.ErrorRank.ERROR).ToString() +
                               ")";
                        // Parameters are added once with their DbType and placeholder values; the
                        // loop only swaps their Value. criterionUse, matchtype, shape and status
                        // are the same for every item.
                        command.Parameters.Add("@accountId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@campaignId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@adGroupId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@minId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@criterionUse", DbType.Int32).Value = (int)CriterionUseType.NEGATIVE_KEYWORD;
                        command.Parameters.Add("@text", DbType.String).Value = DBNull.Value;
                        command.Parameters.Add("@matchtype", DbType.Int32).Value = otherValue.Matchtype;
                        command.Parameters.Add("@shape", DbType.Int32).Value = (int)ComponentShape.ADDED;
                        command.Parameters.Add("@status", DbType.Int32).Value = (int)ComponentStatus.EDITED;


                        foreach (var dr in dataList)
                        {
                            command.Parameters["@accountId"].Value = dr.AccountId;
                            command.Parameters["@campaignId"].Value = dr.CampaignId;
                            command.Parameters["@adGroupId"].Value = dr.AdGroupId;
                            command.Parameters["@minId"].Value = minId;
                            command.Parameters["@text"].Value = dr.Text;
                            // After ExecuteNonQuery, LastInsertRowId is SQLite's rowid of the row
                            // just inserted. That rowid, not the negative criterionId, is what
                            // insertedIdList receives.
                            command.ExecuteNonQuery();

                            // ID更新後のテーブルオブジェクト更新
                            insertedIdList.Add(connection.LastInsertRowId);
                            targetRow.campaignId = dr.CampaignId;

                            // A campaign-level criterion with a null AdGroupId is recorded as ad
                            // group 0 on the validation row.
                            targetRow.adGroupId = (dr.AdGroupId == null) ? 0 : (long)dr.AdGroupId;
                            targetRow.criterionId = minId;

                            // Every item is registered as NEGATIVE_CAMPAIGN_KEYWORD with
                            // EditType.INSERT, whether or not it sits under an ad group.
                            criterionList.Add(ValidTargetDTO.Make(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, targetRow, ValidTargetDTO.EditType.INSERT));
                            // Trace: with minId at -4 and three items, the criteria are stored as
                            // -4, -5 and -6.
                            minId--;
                        }
                    }

                    // Commit comes before validation, so ErrorCheck runs outside the transaction.
                    // If a check fails and the method returns Error, the inserted rows remain
                    // stored.
                    trans.Commit();
                    // Checks run in the order campaign, ad group, criterion. Without dummy
                    // parents, the first two receive empty lists. A false result is turned into an
                    // exception so that the catch block logs it and returns Error.
                    if (!ErrorCheck(connection, ComponentType.CAMPAIGN, accountId,
                                campaignList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                    if (!ErrorCheck(connection, ComponentType.AD_GROUP, accountId,
                            adGroupList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                    if (!ErrorCheck(connection, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId,
                            criterionList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }




                }
                catch (Exception ex)
                {
                    // If this runs after the commit, the rollback is skipped, since a committed
                    // transaction cannot be rolled back.
                    if (trans.Connection != null) trans.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    connection.Dispose();
                }
            }
             Logger.Log.Debug("【DB   end】 AddNegativeCriterionsViaForm()");
            return result;
        }


        /// <summary>
        /// 広告グループを追加する
        /// </summary>
        /// <param name="accountId">ログイン中のDBA番号</param>
        /// <returns>処理結果のCodeクラス</returns>
        public ResultCode AddAdGroupsViaForm(string bizId, long accountId, ref SimpleComponentDTO selectedComponent, List<AdGroupEntitiesDTO> dataList, List<long> insertedIdList,   RefreshValidResultDlgt refreshValidResult)
        {

            // Inserts each AdGroupEntitiesDTO under a new negative adGroupId, writes that id back
            // into the caller's DTO and appends the rowid to insertedIdList. bizId and
            // selectedComponent are not read in the body.
            Logger.Log.Debug("【DB start】 AddAdGroupsViaForm()");

            ResultCode result = ResultCode.Success;
            
            // Same shared connection field as in the other methods, replaced here and disposed in
            // the finally block.
            connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();

            long minId = 0;
            // One row object is reused for all items and refilled before each ValidTargetDTO.Make
            // call.
            AddFormAdGroupViewEntitiesRow row = new AddFormAdGroupViewEntitiesDataTable().NewAddFormAdGroupViewEntitiesRow();

            using (var trans = connection.BeginTransaction())
            {
                try
                {
                    List<ValidTargetDTO> adGroupList = new List<ValidTargetDTO>();
                    // campaignList stays empty unless CreateDummyCampaign supplies it through its
                    // out parameter.
                    List<ValidTargetDTO> campaignList = new List<ValidTargetDTO>();

                    using (SQLiteCommand command = connection.CreateCommand())
                    {



                        // 配信設定フォーム起動の為の情報を調査用のダミーキャンペーン配置
                        if (dataList.Any(x => x.CampaignId == 0))
                        {
                            // The whole list is handed over by ref, not only the items whose
                            // CampaignId is 0; campaignList then feeds the campaign ErrorCheck.
                            CreateDummyCampaign(accountId, ref dataList, command, out campaignList, CampaignType.STANDARD);
                        }

                        // IDの最小値を調査。ユニークなマイナスIDの為（MAXINTだとapproval時などフラグが立っている場合に限界が来る。仕様的に対象が空の場合フラグを立てたくない）
                        command.CommandText = @"SELECT CASE WHEN IFNULL(MIN(adGroupId), 1) > 0 THEN -1 ELSE MIN(adGroupId) -1 END as id " +
                             " FROM AdGroupEntities";
                        // Same min-minus-one rule as for criteria: a lowest existing adGroupId of
                        // -10 yields -11. The while loop reads the single result row.
                        using (SQLiteDataReader dr = command.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                minId = dr.GetInt64(dr.GetOrdinal("id"));
                            }
                            dr.Close();
                        }

                        // errorbit is a literal ERROR rank. dlDate, reflectedDate,
                        // reviewTrackingUrl and reviewCustomParameters are NULL for every new ad
                        // group.
                        command.CommandText = " INSERT INTO AdGroupEntities " +
                                              " (   accountId " +
                                              " , campaignId " +
                                              " , adGroupId " +
                                              " , adGroupName " +
                                              " , userStatus " +
                                              " , keywordMaxCpc " +
                                              " , dlDate " +
                                              " , shape " +
                                              " , status " +
                                              " , reflectedDate " +
                                              " , bidMultiplier " +
                                              " , errorbit " +
                                              " , trackingUrl " +
                                              " , customParameters " +
                                              " , reviewTrackingUrl " +
                                              " , reviewCustomParameters " +
                                              " , targetAll " +
                                              " , tabletBidMultiplier " +
                                              " , desktopBidMultiplier" +
                                              ") " +
                                              "values(" +
                                              "   @accountId " +
                                              " , @campaignId " +
                                              " , @minId " +
                                              " , ConvertEntityName(@adGroupName) " +
                                              " , @userStatus " +
                                              " , @keywordMaxCpc " +
                                              " , NULL " +
                                              " , @shape " +
                                              " , @status " +
                                              " , NULL " +
                                              " , @bidMultiplier " +
                                              " , " + ((int)ValidTargetDTO.ErrorRank.ERROR).ToString() +
                                              " , @trackingUrl " +
                                              " , @customParameters " +
                                              " , NULL " +
                                              " , NULL " +
                                              " , @targetAll " +
                                              " , @tabletBidMultiplier " +
                                              " , @desktopBidMultiplier)";

                        // Declared once with types; each loop pass replaces only the values. shape
                        // and status stay fixed at ADDED and EDITED.
                        command.Parameters.Add("@accountId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@campaignId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@minId", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@userStatus", DbType.Int32).Value = DBNull.Value;
                        command.Parameters.Add("@adGroupName", DbType.String).Value = DBNull.Value;
                        command.Parameters.Add("@keywordMaxCpc", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@shape", DbType.Int32).Value = (int)ComponentShape.ADDED;
                        command.Parameters.Add("@status", DbType.Int32).Value = (int)ComponentStatus.EDITED;
                        command.Parameters.Add("@bidMultiplier", DbType.Double).Value = DBNull.Value;
                        command.Parameters.Add("@trackingUrl", DbType.String).Value = DBNull.Value;
                        command.Parameters.Add("@customParameters", DbType.String).Value = DBNull.Value;
                        command.Parameters.Add("@targetAll", DbType.Int32).Value = DBNull.Value;
                        command.Parameters.Add("@tabletBidMultiplier", DbType.Int64).Value = DBNull.Value;
                        command.Parameters.Add("@desktopBidMultiplier", DbType.Int64).Value = DBNull.Value;

                        foreach (AdGroupEntitiesDTO dr in dataList)
                        {
                            command.Parameters["@accountId"].Value = dr.AccountId;
                            command.Parameters["@campaignId"].Value = dr.CampaignId;
                            command.Parameters["@minId"].Value = minId;
                            command.Parameters["@userStatus"].Value = dr.UserStatus;
                            command.Parameters["@adGroupName"].Value = dr.AdGroupName;
                            command.Parameters["@keywordMaxCpc"].Value = dr.KeywordMaxCpc;
                            command.Parameters["@bidMultiplier"].Value = dr.BidMultiplier;
                            command.Parameters["@trackingUrl"].Value = dr.TrackingURL;
                            command.Parameters["@customParameters"].Value = dr.CustomParameters;
                            command.Parameters["@targetAll"].Value = dr.TargetAll;
                            command.Parameters["@tabletBidMultiplier"].Value = dr.TabletBidMultiplier;
                            command.Parameters["@desktopBidMultiplier"].Value = dr.DesktopBidMultiplier;

                            command.ExecuteNonQuery();

                            // Rowid of the row just inserted, as distinct from the negative
                            // adGroupId stored in it.
                            long tmpId = connection.LastInsertRowId;
                            insertedIdList.Add(tmpId);

                            // The negative id is written back into the DTO, so the caller's list
                            // shows the id each ad group was stored under.
                            dr.AdGroupId = minId;

                            // Trace: starting at -11 with two items, the ad groups get -11 and
                            // -12.
                            minId--;

                            row.accountId = tmpId;
                            row.campaignId = dr.CampaignId;
                            row.adGroupId = (long)dr.AdGroupId;

                            // Each inserted item is queued for AD_GROUP validation as an INSERT.
                            adGroupList.Add(ValidTargetDTO.Make(ComponentType.AD_GROUP, row, ValidTargetDTO.EditType.INSERT));

                        }

                    }

                    // Commit first, then the campaign check (empty unless a dummy campaign was
                    // made), then the ad group check. A failure still returns Error with the rows
                    // already stored.
                    trans.Commit();


                    if (!ErrorCheck(connection, ComponentType.CAMPAIGN, accountId,
                                campaignList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                    if (!ErrorCheck(connection, ComponentType.AD_GROUP, accountId,
                                adGroupList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                }
                catch (Exception ex)
                {
                    if (trans.Connection != null) trans.Rollback();
                    Logger.Log.Error("", ex);
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null) connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 AddAdGroupsViaForm()");
            return result;
        }


        /// <summary>
        /// キャンペーンを追加する
        /// </summary>
        /// <param name="accountId">ログイン中のDBA番号</param>
        /// <param name="dataTable">追加するキャンペーン内容</param>
        /// <param name="updateDate">CE立ち上げ時間</param>
        /// <returns>処理結果のCodeクラス</returns>
        public ResultCode AddCampaignsViaForm(string bizId, long accountId,
              ref SimpleComponentDTO selectedComponent, ref DataTable dataTable, string updateDate, List<long> insertedIdList,
              RefreshValidResultDlgt refreshValidResult)
        {

            // Inserts each DataRow of dataTable as a campaign after checking its required columns.
            // Rows that fail the check are skipped and set the result to ValidationError, while
            // valid rows are still inserted, committed and validated. bizId, selectedComponent and
            // updateDate are not read in the body.
            Logger.Log.Debug("【DB start】 AddCampaignsViaForm()");


            ResultCode result = ResultCode.Success;

            connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();

            // Reset before each row and set by the tools checks when a required column is missing
            // or invalid.
            bool errorFlg = false; // 本処理全体の正常異常を格納
            List<string> int200List = new List<string>();
            List<string> boolList = new List<string>();
            List<string> stringList = new List<string>();
            // Positions 0, 1 and 2 hold int200List, boolList and stringList, and they are reached
            // through CheckColType casts.
            List<string>[] errorLists = new List<string>[3] { int200List, boolList, stringList };

            using (var trans = connection.BeginTransaction())
            {
                try
                {
                    List<ValidTargetDTO> campaignList = new List<ValidTargetDTO>();

                    foreach (DataRow dr in dataTable.Rows)
                    {

                        // エラーチェック起動時に使用したリストの初期化
                        errorLists[(int)CheckColType.INT200].Clear();
                        // All three lists are cleared for every row, so errors collected for one
                        // row do not carry into the next.
                        errorLists[(int)CheckColType.BOOL].Clear();
                        errorLists[(int)CheckColType.STRING].Clear();
                        errorFlg = false;


                        // 必須項目の事前チェック
                        bool userStatus;
                        tools.checkRequiredStringCol(dr, "campaignName", ref errorFlg, ref errorLists);
                        // Besides flagging errors, this yields the parsed userStatus, which
                        // decides ENABLED or PAUSED below.
                        tools.checkRequiredBoolCol(dr, "userStatus", ref errorFlg, out userStatus, ref errorLists);

                        if (!errorFlg)
                        {
                            // A new command is created for each row, so parameters are added fresh
                            // for every campaign rather than reused.
                            using (SQLiteCommand command = connection.CreateCommand())
                            {
                                // campaignId is computed inside the INSERT … SELECT from the table
                                // as it stands at that moment. Earlier inserts in this transaction
                                // are visible, so on a table with only positive ids successive
                                // rows get -1, -2 and so on.
                                command.CommandText = " INSERT INTO CampaignEntities " +
                              " (   accountId " +
                              " , campaignId " +
                              " , campaignName " +
                              " , userStatus " +
                              " , startDate " +
                              " , endDate " +
                              " , period " +
                              " , amount " +
                              " , deliveryMethod " +
                              " , biddingStrategyType " +
                              " , biddingStrategyId " +
                              " , bidCeiling " +
                              " , settings " +
                              " , positiveGeoTargetType " +
                              " , negativeGeoTargetType " +
                              " , optInBool " +
                              " , dlDate " +
                              " , shape " +
                              " , status " +
                              " , reflectedDate " +
                              " , bidMultiplier " +
                              " , networkCoverageType " +
                              " , errorbit " +
                              " , campaignType " +
                              " , trackingUrl " +
                              " , customParameters " +
                              " , reviewTrackingUrl " +
                              " , reviewCustomParameters" +
                              " , tabletBidMultiplier " +
                              " , desktopBidMultiplier " + 
                              " , targetAll " +
                              " , pageFeedIds" +
                              ") " +
                              " SELECT " +
                              "   @accountId" +
                              " , (" +
                              "     SELECT " +
                              "       CASE WHEN IFNULL(MIN(campaignId), 1) > 0 THEN -1 ELSE MIN(campaignId) -1 END " +
                              "     FROM CampaignEntities" +
                              "   ) " +
                              " , ConvertEntityName(@campaignName) " +
                              " , @userStatus " +
                              " , @startDate " +
                              " , @endDate " +
                              " , @period " +
                              " , @amount " +
                              " , @deliveryMethod " +
                              " , @biddingStrategyType" +
                              " , @biddingStrategyId" +
                              " , @bidCeiling" +
                              " , @settings " +
                              " , " + ((int)AreaTypes.EXCLUSION).ToString() +
                              " , " + ((int)AreaTypes.TARGET).ToString() +
                              " , @optInBool " +
                              " , NULL" +
                              " , @shape " +
                              " , @status " +
                              " , NULL " +
                              " , @bidMultiplier" +
                              " , @networkCoverageType" +
                              " , " + ((int)ValidTargetDTO.ErrorRank.ERROR).ToString() +
                              " , @campaignType" +
                              " , @trackingUrl " +
                              " , @customParameters " +
                              " , NULL " +
                              " , NULL " +
                              " , @tabletBidMultiplier " +
                              " , @desktopBidMultiplier " +
                              " , @targetAll" +
                              " , @pageFeedIds;";

                                command.Parameters.Add(new SQLiteParameter("@accountId", dr["accountId"]));
                                command.Parameters.Add(new SQLiteParameter("@campaignName", dr["campaignName"]));
                                // true maps to UserStatuses.ENABLED and false to PAUSED.
                                command.Parameters.Add(new SQLiteParameter("@userStatus", userStatus ? UserStatuses.ENABLED : UserStatuses.PAUSED));
                                command.Parameters.Add(new SQLiteParameter("@startDate", dr["startDate"]));
                                // A DBNull endDate turns into an empty string, so it takes the
                                // null branch as well.
                                if (!string.IsNullOrEmpty(dr["endDate"].ToString()))
                                {
                                    DateTime tempDatetime;
                                    // Without a slash, the value is read as yyyyMMdd: Insert(4)
                                    // and then Insert(7) turn it into yyyy/MM/dd before parsing. A
                                    // value shorter than six characters makes Insert throw, and
                                    // the method returns Error.
                                    if (dr["endDate"].ToString().IndexOf("/") < 0)
                                    {
                                        tempDatetime = DateTime.Parse(dr["endDate"].ToString().Insert(4, "/").Insert(7, "/"));
                                    }
                                    else
                                    {
                                        tempDatetime = DateTime.Parse(dr["endDate"].ToString());
                                    }
                                    // The parsed date passes through tools.getChangeDateTime and
                                    // is stored as yyyyMMdd text.
                                    command.Parameters.Add(new SQLiteParameter("@endDate", tools.getChangeDateTime(tempDatetime).ToString("yyyyMMdd")));
                                }
                                else
                                {
                                    command.Parameters.Add(new SQLiteParameter("@endDate", null));
                                }

                                command.Parameters.Add(new SQLiteParameter("@amount", dr["amount"]));

                                command.Parameters.Add(new SQLiteParameter("@biddingStrategyType", dr["biddingStrategyType"]));
                                command.Parameters.Add(new SQLiteParameter("@biddingStrategyId", dr["biddingStrategyId"]));

                                // An empty biddingStrategyType forces deliveryMethod to "0";
                                // otherwise the row's deliveryMethod is used. bidCeiling is null
                                // in both branches.
                                if (dr["biddingStrategyType"].ToString().Equals(string.Empty))
                                {
                                    command.Parameters.Add(new SQLiteParameter("@bidCeiling", null));
                                    command.Parameters.Add(new SQLiteParameter("@deliveryMethod", "0"));
                                }
                                else
                                {
                                    command.Parameters.Add(new SQLiteParameter("@bidCeiling", null));
                                    command.Parameters.Add(new SQLiteParameter("@deliveryMethod", dr["deliveryMethod"]));
                                }

                                // settings, period and optInBool get the same fixed values for
                                // every new campaign.
                                command.Parameters.Add(new SQLiteParameter("@settings", "1"));
                                command.Parameters.Add(new SQLiteParameter("@period", "0"));
                                command.Parameters.Add(new SQLiteParameter("@optInBool", "0"));
                                command.Parameters.Add(new SQLiteParameter("@shape", ComponentShape.ADDED));
                                command.Parameters.Add(new SQLiteParameter("@status", ComponentStatus.EDITED));
                                command.Parameters.Add(new SQLiteParameter("@networkCoverageType", dr["networkCoverageType"]));

                                command.Parameters.Add(new SQLiteParameter("@bidMultiplier", Convert.ToDouble(dr["bidMultiplier"])));
                                command.Parameters.Add(new SQLiteParameter("@trackingUrl", dr["trackingUrl"]));
                                command.Parameters.Add(new SQLiteParameter("@customParameters", dr["customParameters"]));

                                command.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier", Convert.ToInt64(dr["tabletBidMultiplier"])));
                                command.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier", Convert.ToInt64(dr["desktopBidMultiplier"])));
                                command.Parameters.Add(new SQLiteParameter("@targetAll", dr["targetAll"]));
                                // An empty pageFeedIds is stored as NULL. Otherwise the value is
                                // converted by ConvertPageFeedIds on a separate DBAccess instance,
                                // using this row's accountId.
                                if (dr["pageFeedIds"].ToString().Equals(string.Empty))
                                {
                                    command.Parameters.Add(new SQLiteParameter("@pageFeedIds", null));
                                }
                                else
                                {
                                    command.Parameters.Add(new SQLiteParameter("@pageFeedIds", new DBAccess().ConvertPageFeedIds(Convert.ToInt64(dr["accountId"]), dr["pageFeedIds"].ToString())));

                                }

                                command.Parameters.Add(new SQLiteParameter("@campaignType", dr["campaignType"]));

                                command.ExecuteNonQuery();

                                // The same command is reused with new text. The parameters still
                                // attached are ignored, and LAST_INSERT_ROWID() selects the
                                // campaign just inserted.
                                command.CommandText = " SELECT id, campaignId FROM CampaignEntities WHERE id = LAST_INSERT_ROWID();";

                                using (SQLiteDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        if (!reader.IsDBNull(0))
                                        {
                                            // The rowid goes to insertedIdList, and the generated
                                            // negative campaignId is written back into the
                                            // DataRow, which the caller sees through the ref
                                            // DataTable.
                                            insertedIdList.Add(reader.GetInt64(0));
                                            dr["CampaignId"] = reader.GetInt64(1);
                                        }

                                    }
                                    reader.Close();
                                }
                            }

                            // The DataRow itself, now carrying its new campaignId, is queued for
                            // CAMPAIGN validation.
                            campaignList.Add(ValidTargetDTO.Make(ComponentType.CAMPAIGN, dr, ValidTargetDTO.EditType.INSERT));

                        }
                        else
                        {
                            // The loop continues with later rows, and the result stays
                            // ValidationError even when they insert successfully.
                            result = ResultCode.ValidationError;
                        }
                    }

                    // Only the CAMPAIGN check runs here. Rows skipped by validation never reach
                    // campaignList.
                    trans.Commit();


                    if (!ErrorCheck(connection, ComponentType.CAMPAIGN, accountId,
                                campaignList, refreshValidResult))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }

                }
                catch (Exception ex)
                {
                    if (trans.Connection != null) trans.Rollback();
                    Logger.Log.Error("", ex);
                    // An exception replaces any earlier ValidationError with Error.
                    return ResultCode.Error;
                }
                finally
                {
                    if (connection != null) connection.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 AddCampaignsViaForm()");
            return result;
        }
    }
}
