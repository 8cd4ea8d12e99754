/*
 * Reads and rebuilds the rolled-up status values behind the campaign tree and its tab icons, using
 * a shared common SQLite database and a per-account database. CheckDownloaded looks up the
 * selected account, campaign or ad group in the common database. GetTabIcon and
 * IsAccountDeliveryStatus read the account database, and GetTabIcon attaches the common database
 * so it can join both. ReConstructionTreeStatus recomputes the status tables bottom-up in one
 * transaction: ad groups first, then campaigns from them, then the account row in the common
 * database from the campaigns. The query builders only return SQL text; the caller binds
 * @accountId and attaches commonDB before running it.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
   /// <summary>
   /// DB情報にアクセスする
   /// </summary>
   public partial class DBAccess : SSDbConnection
   {
      /// <summary>
      /// 指定されたコンポーネントがダウンロード済みかどうかを確認する
      /// </summary>
      /// <param name="paramDTO">コンポーネントDTO</param>
      /// <param name="exist">ダウンロード済みの場合はtrue</param>
      /// <returns>処理結果</returns>
      public ResultCode CheckDownloaded(SimpleComponentDTO paramDTO, out bool exist)
      {
         // The most specific level with an ID is checked. An ad group ID wins over a campaign ID,
         // and the account is checked only when neither is set. With both unset and accountId 0,
         // no query runs and exist stays false. Every path that returns reports Success.
         Logger.Log.Debug("【DB start】 CheckDownloaded()");
         long accountId = paramDTO.AccountID;
         long? campaignId = paramDTO.CampaignID;
         long? adGroupId = paramDTO.AdGroupID;
         // Looks in the common database rather than the per-account database that the other
         // methods open by account ID.
         SQLiteConnection commonConnection = SSDbConnection.CreateCommonDatabaseConnection();
         commonConnection.Open();
         exist = false;
         if (adGroupId.HasValue)
         {
            using (SQLiteCommand command = commonConnection.CreateCommand())
            {
               string query = "SELECT * FROM AdGroups  WHERE accountId = @accountId  AND campaignId = @campaignId  AND adGroupId = @adGroupId;";
               command.CommandText = query;
               command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
               command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
               command.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
               // ExecuteScalar yields null when the query returns no row, so any matching row
               // marks the component as downloaded.
               if (command.ExecuteScalar() != null)
               {
                  exist = true;
               }
            }
         }
         else if (campaignId.HasValue)
         {
            using (SQLiteCommand command = commonConnection.CreateCommand())
            {
               string query = "SELECT campaignId FROM Campaigns WHERE accountId = @accountId AND campaignId = @campaignId;";
               command.CommandText = query;
               command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
               command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
               if (command.ExecuteScalar() != null)
               {
                  exist = true;
               }
            }
         }
         else if (accountId != 0)
         {
            using (SQLiteCommand command = commonConnection.CreateCommand())
            {
               string query = "SELECT accountId FROM Accounts WHERE accountId = @accountId;";
               command.CommandText = query;
               command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
               if (command.ExecuteScalar() != null)
               {
                  exist = true;
               }
            }
         }
         Logger.Log.Debug("【DB   end】 CheckDownloaded()");
         return ResultCode.Success;
      }

      /// <summary>
      /// タブアイコンに表示するステータスを取得する
      /// </summary>
      /// <param name="selectTreeStatus">選択中のツリーノードのコンポーネントDTO</param>
      /// <param name="tabIcon">タブアイコンDTO</param>
      /// <returns>処理結果</returns>
      public ResultCode GetTabIcon(SimpleComponentDTO selectTreeStatus, out TabIconDTO tabIcon)
      {
         // Set first so that the out parameter holds a default DTO when the query throws and Error
         // is returned.
         tabIcon = new TabIconDTO();
         try
         {
            // Assigns the inherited connection field, and the using disposes it when this block
            // ends.
            using (connection = SSDbConnection.CreateConnection(selectTreeStatus.AccountID))
            using (SQLiteCommand command = connection.CreateCommand())
            {
               // Zero and false mean "not selected". The flags, not the zero values, decide which
               // filters and parameters are added below.
               long campaignId = 0;
               long adGroupId = 0;
               bool hasCampaign = false;
               bool hasAdGroup = false;
               if (selectTreeStatus.CampaignID.HasValue)
               {
                  campaignId = selectTreeStatus.CampaignID.Value;
                  hasCampaign = true;
               }
               if (selectTreeStatus.AdGroupID.HasValue)
               {
                  adGroupId = selectTreeStatus.AdGroupID.Value;
                  hasAdGroup = true;
               }

               StringBuilder query = new StringBuilder();
               // The common database is attached as c because AccountEntitiesStatus is read from
               // it, while the campaign and ad-group status tables come from the account database.
               // The DETACH appended at the end of the same batch releases it.
               query.Append("ATTACH @commonDatabaseFilePath AS c;").Append(@"
SELECT
    cs.campaignStatus");
               // With an ad group selected, criterionStatus comes from that ad group alone.
               // Otherwise it is the higher of the campaign-level and ad-group-level values: for
               // example, campaign 2 and ad groups 3 give 3.
               if (hasAdGroup)
               {
                  query.Append(@"
    , ags.criterionStatus criterionStatus");
               }
               else
               {
                  query.Append(@"
    , MAX(cs.campaignCriterionStatus, ags.criterionStatus) criterionStatus");
               }
               // MAX with two or more arguments is SQLite's scalar maximum, while single-argument
               // MAX is an aggregate. The aggregate MAX over aes turns the outer SELECT into an
               // aggregate query that yields one row.
               query.Append(@"
    , MAX(cs.campaignTargetStatus, ags.adGroupAdTargetStatus) campaignTargetStatus 
    , IFNULL(MAX(aes.belongsAdOptionStatus), 0) adOptionStatus
    , ags.adGroupStatus
    , ags.adStatus");
               if (hasAdGroup)
               {
                  query.Append(@"
    , ags.adGroupAdOptionStatus adOptionRelationStatus");
               }
               else
               {
                  query.Append(@"
    , MAX(cs.campaignAdOptionStatus, ags.adGroupAdOptionStatus) adOptionRelationStatus");
               }
               // Each derived table aggregates without GROUP BY, so it yields one row even when no
               // status rows match, and IFNULL turns those empty aggregates into 0. The cross join
               // with aes therefore depends only on the account's status row.
               query.Append(@"

FROM
c.AccountEntitiesStatus aes
, (SELECT
    IFNULL(MAX(c.status), 0) campaignStatus
    , IFNULL(MAX(cs.belongsCampaignCriterionStatus), 0) campaignCriterionStatus
    , IFNULL(MAX(cs.belongsCampaignTargetStatus), 0) campaignTargetStatus
    , IFNULL(MAX(cs.belongsCampaignAdOptionStatus), 0) campaignAdOptionStatus
FROM
    CampaignEntitiesStatus cs LEFT JOIN CampaignEntities c USING(campaignId)");
               // Without a selected campaign, no WHERE is added and the values cover every
               // campaign in the account database.
               if (hasCampaign)
               {
                  query.Append(@"
WHERE
    c.campaignId = @campaignId");
               }
               query.Append(@"
) cs
, (SELECT
    IFNULL(MAX (ag.status), 0) adGroupStatus
    , IFNULL(MAX(ags.belongsAdStatus), 0) adStatus
    , IFNULL(MAX(ags.belongsCriterionStatus), 0) criterionStatus
    , IFNULL(MAX(ags.belongsAdGroupAdOptionStatus), 0) adGroupAdOptionStatus
    , IFNULL(MAX(ags.belongsAdGroupAdTargetStatus), 0) adGroupAdTargetStatus
FROM
    AdGroupEntitiesStatus ags LEFT JOIN AdGroupEntities ag  USING (adGroupId)");
               // The ad-group subquery is narrowed to the selected campaign. The ad-group filter
               // is appended as an AND clause to that campaign WHERE.
               if (hasCampaign)
               {
                  query.Append(@"
WHERE
    ags.campaignId = @campaignId");
               }
               if (hasAdGroup)
               {
                  query.Append(@"
    AND ags.adGroupId = @adGroupId");
               }
               query.Append(@"
) ags
WHERE
    aes.accountId = @accountId;");
               query.Append("DETACH c;");

               command.CommandText = query.ToString();
               // ATTACH accepts an expression, so the file path is bound as a parameter rather
               // than written into the SQL.
               command.Parameters.AddWithValue("@commonDatabaseFilePath", SSDbConnection.CommonDatabaseFilePath);
               command.Parameters.Add(new SQLiteParameter("@accountId", selectTreeStatus.AccountID));
               // @campaignId and @adGroupId are added only under the same flags that put them into
               // the SQL text.
               if (hasCampaign)
               {
                  command.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
               }
               if (hasAdGroup)
               {
                  command.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
               }

               connection.Open();
               using (SQLiteDataReader reader = command.ExecuteReader())
               {
                  // Read moves to the single result row. Columns are looked up by alias, so every
                  // alias in the SELECT above must keep matching these names.
                  reader.Read();
                  tabIcon = new TabIconDTO()
                  {
                     campaignStatus         = reader.GetInt32(reader.GetOrdinal("campaignStatus"))
                   , adGroupStatus          = reader.GetInt32(reader.GetOrdinal("adGroupStatus"))
                   , adStatus               = reader.GetInt32(reader.GetOrdinal("adStatus"))
                   , criterionStatus        = reader.GetInt32(reader.GetOrdinal("criterionStatus"))
                   , adOptionStatus         = reader.GetInt32(reader.GetOrdinal("adOptionStatus"))
                   , campaignTargetStatus   = reader.GetInt32(reader.GetOrdinal("campaignTargetStatus"))
                   , adOptionRelationStatus = reader.GetInt32(reader.GetOrdinal("adOptionRelationStatus"))
                  };
               }
            }
         }
         catch (Exception e)
         {
            // Any exception is logged at debug level and reported as Error, leaving tabIcon as the
            // default DTO created at the start.
            Logger.Log.Debug("", e);
            return ResultCode.Error;
         }
         return ResultCode.Success;
      }

      /// <summary>
      /// アカウントが配信状態かどうかを取得する
      /// </summary>
      /// <param name="accountId">アカウントID</param>
      /// <returns>配信状態の場合はtrue</returns>
      public bool IsAccountDeliveryStatus(long accountId)
      {
         // Only a deliveryStatus of exactly 1 counts as delivering, and any other value returns
         // false. There is no catch, so exceptions from opening or querying reach the caller.
         bool isDelivery = false;
         connection = SSDbConnection.CreateConnection(accountId);
         connection.Open();
         int deliveryStatus;
         using (SQLiteCommand command = connection.CreateCommand())
         {
            command.CommandText = "SELECT deliveryStatus FROM AccountEntities WHERE accountId = @accountId";
            command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            deliveryStatus = (int)command.ExecuteScalar();
         }
         connection.Close();
         if (deliveryStatus == 1)
         {
            isDelivery = true;
         }
         return isDelivery;
      }

      /// <summary>
      /// ツリーステータスの再構築
      /// </summary>
      /// <param name="accountId">アカウントID</param>
      public void ReConstructionTreeStatus(long accountId)
      {
         // Exceptions are logged and swallowed here, so a failed rebuild is visible only in the
         // log and leaves the previous status rows in place.
         Logger.Log.Debug("【DB   start】 ReConstructionTreeStatus()");
         try
         {
            // An unknown account returns before any database is opened; the finally block still
            // runs and logs the end.
            if ( false == SSDbConnection.ContainsAccount(accountId))
            {
               return;
            }
            connection = SSDbConnection.CreateConnection(accountId);
            connection.Open();
            using (SQLiteCommand command = connection.CreateCommand())
            {
               // ATTACH is issued before the transaction begins, because SQLite rejects ATTACH
               // while a transaction is open.
               command.CommandText
                  = " ATTACH @commonDatabaseFilePath AS commonDB;";
               command.Parameters.AddWithValue("@commonDatabaseFilePath", SSDbConnection.CommonDatabaseFilePath);
               command.ExecuteNonQuery();

               using (SQLiteTransaction transaction = connection.BeginTransaction())
               {
                  try
                  {
                     // AdGroupEntitiesStatusの更新（下位ステータス）
                     command.CommandText = this.MakeAdGroupEntitiesLowerAllStatusUpdateQuery();
                     // The three steps must run in this order. Each status query aggregates the
                     // maxStatus values written by the step before, so campaigns see refreshed ad
                     // groups and the account sees refreshed campaigns.
                     command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                     command.ExecuteNonQuery();

                     // CampaignEntitiesStatusの更新(下位ステータス)
                     command.CommandText = this.MakeCampaignEntitiesLowerAllStatusUpdateQuery();
                     // Reuses the same command, so the parameters added earlier stay bound while
                     // this query runs.
                     command.ExecuteNonQuery();

                     // AccountEntitiesStatusの更新(下位ステータス)
                     command.CommandText = this.MakeAccountEntitiesLowerAllStatusUpdateQuery(accountId);
                     command.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                     command.ExecuteNonQuery();

                     // Commit makes all three rebuilds visible together. On any failure the
                     // rollback keeps the previous status rows, and the DETACH below still runs.
                     transaction.Commit();
                  }
                  catch (Exception e)
                  {
                     Logger.Log.Error("", e);
                     transaction.Rollback();
                  }
               }

               // Runs only after the transaction has ended, which releases the common database
               // before the connection is disposed.
               command.CommandText = "   DETACH commonDB;";
               command.ExecuteNonQuery();
            }
         }
         catch (Exception e)
         {
            Logger.Log.Error("", e);
         }
         finally
         {
            // Disposing in finally releases the connection even when an exception skipped the
            // DETACH or the early return left it unset.
            if (null != connection)
            {
               connection.Dispose();
            }
            Logger.Log.Debug("【DB   end】 ReConstructionTreeStatus()");
         }
      }

      /// <summary>
      /// AccountEntitiesのStatusの更新クエリを作成する
      /// </summary>
      /// <param name="accountId">アカウントID</param>
      /// <returns>クエリ</returns>
      private string MakeAccountEntitiesLowerAllStatusUpdateQuery(long accountId)
      {
         // Replaces the account's row in the common database. The DELETE is limited by @accountId,
         // which the caller binds. The INSERT takes AccountEntities joined to commonDB.Accounts
         // for id. maxStatus is the highest of the account's own status and each child group's
         // highest status. belongsCampaignStatus includes the campaignId 0 row of
         // CampaignEntitiesStatus, while lowerCampaignCount skips it. For example, account status
         // 1, campaign maxStatus 3 and feed item status 2 give maxStatus 3 and
         // belongsAdOptionStatus 2.
         string query = @" DELETE FROM commonDB.AccountEntitiesStatus WHERE accountId = @accountId;

  INSERT INTO commonDB.AccountEntitiesStatus (
      id
    , accountId
    , maxStatus
    , belongsCampaignStatus
    , lowerCampaignCount
    , belongsAdOptionStatus
    , lowerAdOptionCount
  )
  SELECT 
       commonDB.Accounts.id
    , AccountEntities.accountId
    , MAX(AccountEntities.status
      , ifnull(CEStatus.lowerStatus, 0)
      , ifnull(FeedItem.lowerStatus, 0)
      , ifnull(DynamicAdsList.lowerStatus, 0)
      , ifnull(DynamicAds.lowerStatus, 0)
      , ifnull(RetargetingList.lowerStatus, 0)
      , ifnull(AccountShared.lowerStatus, 0)
      , ifnull(SharedCriterion.lowerStatus, 0)
      , ifnull(PageFeed.lowerStatus, 0)
      , ifnull(Label.lowerStatus, 0))
    , COALESCE(CEStatus.lowerStatus, 0)
    , COALESCE(CECount.lowerCount, 0)
    , MAX(ifnull(FeedItem.lowerStatus, 0),
      ifnull(DynamicAds.lowerStatus, 0),
      ifnull(DynamicAdsList.lowerStatus, 0),
      ifnull(RetargetingList.lowerStatus, 0),
      ifnull(AccountShared.lowerStatus, 0),
      ifnull(SharedCriterion.lowerStatus, 0),
      ifnull(PageFeed.lowerStatus, 0), 
      ifnull(label.lowerStatus, 0)
     )
    , ifnull(FeedItem.lowerCount, 0)
      + ifnull(DynamicAds.lowerCount, 0)
      + ifnull(RetargetingList.lowerCount, 0)
      + ifnull(AccountShared.lowerCount, 0)
      + ifnull(SharedCriterion.lowerCount, 0)
      + ifnull(PageFeed.lowerCount, 0)
      + ifnull(Label.lowerCount, 0)
  FROM AccountEntities 
  INNER JOIN commonDB.Accounts 
     ON AccountEntities.accountId = commonDB.Accounts.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(maxStatus), 0) AS lowerStatus 
      FROM campaignEntitiesStatus 
      GROUP BY accountId 
      ) AS CEStatus 
     ON AccountEntities.accountId = CEStatus.accountId
  LEFT OUTER JOIN (
      SELECT accountId, ifnull(COUNT(*), 0) AS lowerCount 
      FROM campaignEntitiesStatus
      WHERE campaignId <> 0
      GROUP BY accountId 
      ) AS CECount 
     ON AccountEntities.accountId = CEStatus.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM FeedItemEntities
      GROUP BY accountId 
      ) AS FeedItem 
     ON AccountEntities.accountId = FeedItem.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM FeedItemAdCustomizer
      GROUP BY accountId 
      ) AS DynamicAds 
     ON AccountEntities.accountId = DynamicAds.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM FeedFolder
      GROUP BY accountId 
      ) AS DynamicAdsList 
     ON AccountEntities.accountId = DynamicAdsList.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM RetargetingListEntities
      GROUP BY accountId 
      ) AS RetargetingList 
     ON AccountEntities.accountId = RetargetingList.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM AccountSharedEntities
      GROUP BY accountId 
      ) AS AccountShared 
     ON AccountEntities.accountId = AccountShared.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM SharedCriterionEntities
      GROUP BY accountId 
      ) AS SharedCriterion 
     ON AccountEntities.accountId = SharedCriterion.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM PageFeedEntities
      GROUP BY accountId 
      ) AS PageFeed 
     ON AccountEntities.accountId = PageFeed.accountId
  LEFT OUTER JOIN (
      SELECT accountId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM LabelEntities
      GROUP BY accountId 
      ) AS Label 
     ON AccountEntities.accountId = Label.accountId
  ; ";
         // Only the text is returned. Running it needs commonDB attached and
         // CampaignEntitiesStatus already rebuilt.
         return query;
      }

      /// <summary>
      /// CampaignEntitiesのStatusの更新クエリを作成する
      /// </summary>
      /// <returns>クエリ</returns>
      private string MakeCampaignEntitiesLowerAllStatusUpdateQuery()
      {
         // Clears all of CampaignEntitiesStatus and refills it with one row per CampaignEntities
         // row, plus one row with campaignId 0 for items stored under campaign 0. Each child group
         // is aggregated per campaign and left-joined, and COALESCE turns a missing group into 0.
         // Campaign-level criteria are those with a NULL adGroupId. Feed, retargeting and
         // page-feed associations count only when componentType is 1. lowerAdGroupCount skips
         // AdGroupEntitiesStatus rows whose adgroupId is 0.
         string query = @"DELETE FROM CampaignEntitiesStatus;

  INSERT INTO CampaignEntitiesStatus (
      accountId
    , campaignId
    , maxStatus
    , belongsAdGroupStatus
    , lowerAdGroupCount
    , belongsCampaignCriterionStatus
    , lowerCampaignCriterionCount
    , belongsCampaignTargetStatus
    , lowerCampaignTargetCount
    , belongsCampaignAdOptionStatus
    , lowerCampaignAdOptionCount
  )
  SELECT 
       CampaignEntities.accountId
    , CampaignEntities.campaignId
    , MAX(CampaignEntities.status
        , COALESCE(AGEStatus.lowerStatus, 0)
        , COALESCE(CCriterion.lowerStatus, 0)
        , COALESCE(CTarget.lowerStatus, 0)
        , COALESCE(CFeed.lowerStatus, 0)
        , COALESCE(CRetargeting.lowerStatus, 0)
        , COALESCE(CPageFeed.lowerStatus, 0))
    , COALESCE(AGEStatus.lowerStatus, 0)
    , COALESCE(AGECount.lowerCount, 0)
    , MAX(ifnull(CCriterion.lowerStatus, 0), ifnull(CSharedSet.lowerStatus, 0)) 
    , ifnull(CCriterion.lowerCount, 0) + ifnull(CSharedSet.lowerCount, 0)
    , MAX(COALESCE(CTarget.lowerStatus, 0)
        , COALESCE(CRetargeting.lowerStatus, 0)
        , COALESCE(CPageFeed.lowerStatus, 0))
    , COALESCE(CTarget.lowerCount, 0)
      + COALESCE(CRetargeting.lowerCount, 0)
      + COALESCE(CPageFeed.lowerCount, 0)
    , COALESCE(CFeed.lowerStatus, 0)
    , COALESCE(CFeed.lowerCount, 0)
  FROM CampaignEntities
  LEFT OUTER JOIN (
      SELECT campaignId, COALESCE(MAX(maxStatus), 0) AS lowerStatus
      FROM AdGroupEntitiesStatus  
      GROUP BY campaignId
      ) AS AGEStatus
      ON CampaignEntities.campaignId = AGEStatus.campaignId
  LEFT OUTER JOIN (
      SELECT campaignId, ifnull(COUNT(*), 0) AS lowerCount 
      FROM AdGroupEntitiesStatus  
      WHERE adgroupId <> 0
      GROUP BY campaignId
      ) AS AGECount
      ON CampaignEntities.campaignId = AGECount.campaignId
  LEFT OUTER JOIN (
      SELECT campaignId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM CampaignCriterionEntities
      WHERE CampaignCriterionEntities.adGroupId IS NULL
      GROUP BY campaignId 
      ) AS CCriterion
      ON CampaignEntities.campaignId = CCriterion.campaignId
  LEFT OUTER JOIN (
      SELECT campaignId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount
      FROM CampaignTargetEntities  
      GROUP BY campaignId 
      ) AS CTarget 
      ON CampaignEntities.campaignId = CTarget.campaignId
  LEFT OUTER JOIN (
      SELECT campaignId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM FeedAssociations  
      WHERE componentType = 1
      GROUP BY campaignId 
      ) AS CFeed 
       ON CampaignEntities.campaignId = CFeed.campaignId
  LEFT OUTER JOIN (
      SELECT campaignId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM RetargetingListAssociations  
      WHERE componentType = 1
      GROUP BY campaignId 
      ) AS CRetargeting 
       ON CampaignEntities.campaignId = CRetargeting.campaignId
  LEFT OUTER JOIN (
      SELECT campaignId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM CampaignSharedSetEntities  
      GROUP BY campaignId 
      ) AS CSharedSet 
       ON CampaignEntities.campaignId = CSharedSet.campaignId
  LEFT OUTER JOIN (
      SELECT campaignId, COALESCE(MAX(status), 0) AS lowerStatus, COALESCE(COUNT(*), 0) AS lowerCount 
      FROM PageFeedAssociations  
      WHERE componentType = 1
      GROUP BY campaignId 
      ) AS CPageFeed 
       ON CampaignEntities.campaignId = CPageFeed.campaignId
UNION ALL
  SELECT 
       (SELECT accountId FROM AccountEntities )
    , 0
    , MAX(ifnull(AGEStatus.lowerStatus, 0)
        , ifnull(CCriterion.lowerStatus, 0)
        , ifnull(CTarget.lowerStatus, 0)
        , ifnull(CFeed.lowerStatus, 0)
        , ifnull(CRetargeting.lowerStatus, 0)
        , ifnull(CPageFeed.lowerStatus, 0))
    , ifnull(AGEStatus.lowerStatus, 0)
    , ifnull(AGEStatus.lowerCount, 0)
    , MAX(ifnull(CCriterion.lowerStatus, 0), ifnull(CSharedSet.lowerStatus, 0)) 
    , ifnull(CCriterion.lowerCount, 0) + ifnull(CSharedSet.lowerCount, 0)
    , MAX(ifnull(CTarget.lowerStatus, 0)
        , ifnull(CRetargeting.lowerStatus, 0)
        , ifnull(CPageFeed.lowerStatus, 0))
    , ifnull(CTarget.lowerCount, 0)
      + ifnull(CRetargeting.lowerCount, 0)
      + ifnull(CPageFeed.lowerCount, 0)
    , ifnull(CFeed.lowerStatus, 0)
    , ifnull(CFeed.lowerCount, 0)
  FROM 
      (SELECT 0)
  left join (SELECT ifnull(MAX(maxStatus), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount FROM AdGroupEntitiesStatus WHERE campaignId = 0 GROUP BY campaignId) AS AGEStatus on 1=1
  left join (SELECT ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount FROM CampaignCriterionEntities WHERE campaignId = 0 GROUP BY campaignId) AS CCriterion on 1=1
  left join (SELECT ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount FROM CampaignTargetEntities WHERE campaignId = 0 GROUP BY campaignId) AS CTarget on 1=1
  left join (SELECT ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount FROM FeedAssociations WHERE campaignId = 0 GROUP BY campaignId) AS CFeed on 1=1
  left join (SELECT ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount FROM RetargetingListAssociations WHERE campaignId = 0 GROUP BY campaignId) AS CRetargeting on 1=1
  left join (SELECT ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount FROM CampaignSharedSetEntities WHERE campaignId = 0 GROUP BY campaignId) AS CSharedSet on 1=1
  left join (SELECT ifnull(MAX(status), 0) AS lowerStatus, ifnull(COUNT(*), 0) AS lowerCount FROM PageFeedAssociations WHERE campaignId = 0 GROUP BY campaignId) AS CPageFeed on 1=1
  ; ";
         // In the UNION ALL part, FROM (SELECT 0) supplies exactly one row. The ON 1=1 left joins
         // attach each subquery, which returns at most one row because it filters on campaignId 0,
         // and an empty one leaves NULLs that ifnull turns into 0. accountId comes from the scalar
         // subquery on AccountEntities. For a normal campaign, status 1 with ad group maxStatus 2
         // and criterion status 4 gives maxStatus 4, belongsAdGroupStatus 2 and
         // belongsCampaignCriterionStatus 4.
         return query;
      }
   }
}
