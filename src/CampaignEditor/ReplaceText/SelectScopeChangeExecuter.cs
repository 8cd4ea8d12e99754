/*
 * Replaces text in the chosen rows of one SQLite entity table, with the table picked by the
 * component type taken from Editor when the object is built. The constructor opens a connection
 * and starts a transaction. CreateTargetInfo then fills a temp table, replacework, with the ids
 * whose values would change. ReplaceExecute saves undo rows, clears redo rows, runs the UPDATE,
 * commits, and passes every replacework row to DBAccess.ErrorCheck. Subclasses supply the SQL
 * function and its argument text that compute each new value, and the base splices them into both
 * the change test and the UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.ReplaceText {
  abstract class SelectScopeChangeExecuter :IDisposable {
    internal long AccountId;
    internal SQLiteConnection Conn;
    internal SQLiteTransaction tran;
    internal ComponentType targetComponet;
    /// <summary>
    /// Each key is a column name put straight into SQL text. Its bool goes through Convert.ToInt32
    /// and is passed as the third argument (0 or 1) of the function named by FunctionName.
    /// </summary>
    internal List<KeyValuePair<string , bool>> columnNameList;
    public ReplaceCommon.ReplaceType replaceType;

    /// <summary>
    /// The order of these ids sets the seq numbers given in insertWorkTable.
    /// </summary>
    private List<long> allIdList;
    bool _disposed;

    /// <summary>
    /// The name returned here is called in SQL as name(column, shape, flag, parameters).
    /// ParameterSelect and ParameterUpdate return the trailing parameter text, and they receive the
    /// command they may add parameters to.
    /// </summary>
    public abstract string FunctionName ();
    public abstract string ParameterSelect (SQLiteCommand command);
    public abstract string ParameterUpdate (SQLiteCommand command);
    /// <summary>
    /// The account and component are read from Editor once, here, so each later query uses these
    /// stored values. The transaction begun here stays open until ReplaceExecute commits it.
    /// </summary>
    public SelectScopeChangeExecuter (List<long> idList ,List<KeyValuePair<string , bool>> columnNameList) {
      allIdList = idList;
      this.columnNameList = columnNameList;
      AccountId = Editor.CurrentAccountId;
      targetComponet = Editor.CurrentComponent;
      Conn = SSDbConnection.CreateConnection( AccountId );
      Conn.Open();
      tran = Conn.BeginTransaction();
    }


    public void CreateTargetInfo () {
        using (var cmd = Conn.CreateCommand()) {
        cmd.CommandText = createReplaceWorkQuery();
        cmd.ExecuteNonQuery();
        insertWorkTable(cmd, allIdList, workSelectInsertQuery(cmd));
      }
    }

    /// <summary>
    /// This needs CreateTargetInfo to have run first, since replacework only exists after it. The
    /// count is the number of ids that passed every filter, not the size of the id list.
    /// </summary>
    public long GetTargetCount () {
      using (var cmd = Conn.CreateCommand()) {
        cmd.CommandText = "select count(*) from replacework ;";
        var retValue = (long)cmd.ExecuteScalar();
        return retValue;
      }
    }


    /// <summary>
    /// The step order matters. The undo copy must run before the label step, which looks up the
    /// newest saveId per id, and both must run before the UPDATE changes the rows. Everything up to
    /// the commit runs in the constructor's transaction.
    /// </summary>
    public void ReplaceExecute () {
      List<ValidTargetDTO> validTargets;
      using (var cmd = Conn.CreateCommand()) {
                string replaceDiffQuery = "";
                replaceDiffQuery = @"
INSERT INTO {0}Undo
SELECT 
    NULL AS saveId
    {1}
FROM
    {0} t INNER JOIN replacework w ON w.id = t.id
;";

        // The column list starts with a comma, so it follows NULL AS saveId directly. The INSERT
        // names no target columns, so the values map to the Undo table's columns by position.
        cmd.CommandText = string.Format(replaceDiffQuery, getTableName( ) , getColumnList( ));
        cmd.ExecuteNonQuery();

        //Redo

        replaceDiffQuery = @"
DELETE FROM {0}Redo
WHERE
    EXISTS (SELECT * FROM replacework w WHERE w.id = {0}Redo.id)
;";
        // Removes the redo rows of every id being replaced, so a redo cannot reapply values from
        // before this change.
        cmd.CommandText = string.Format(replaceDiffQuery ,getTableName( ) );
        cmd.ExecuteNonQuery();

        // Only these four types get label work, and these are exactly the types GetEntityId
        // accepts. For other types the label tables are left alone.
        switch (targetComponet) {
                    case ComponentType.Campaign:
                    case ComponentType.AdGroup:
                    case ComponentType.AdGroupAd:
                    case ComponentType.AdGroupCriterion:
          cmd.CommandText = @"
INSERT INTO LabelAssociationsUndo 
SELECT
  ( SELECT MAX(saveId) FROM " + this.getTableName() + @"Undo WHERE id = w.id) 
  " + this.GetColumnLabelAssociations() + @" 
FROM
  " + this.getTableName() + @" t
    INNER JOIN replacework w ON w.id = t.id
    INNER JOIN LabelAssociations l ON l.componentType = @componentType AND l.entityId = t." + this.GetEntityId() + @" 
	  
;
DELETE FROM LabelAssociationsRedo
WHERE
    EXISTS (
        SELECT * 
        FROM
          " + this.getTableName() + @" t
            INNER JOIN replacework w ON w.id = t.id
        WHERE
            LabelAssociationsRedo.componentType = @componentType
        AND
            LabelAssociationsRedo.entityId = t." + this.GetEntityId() + @" 
            )
";
          // The one @componentType parameter serves both statements in the command text. It stays
          // on cmd for the later UPDATE as well.
          cmd.Parameters.Add("componentType", System.Data.DbType.Int32).Value = (int)targetComponet;
          cmd.ExecuteNonQuery();
          break;
        }

        replaceDiffQuery = @"
UPDATE 
    {0}
SET
    status = 1
    ,errorBit = 1
    {1}
WHERE
    EXISTS (SELECT * FROM replacework w WHERE w.id = {0}.id)
;";
        // The first Format fills {1} with the SET list and writes the literal text "{0}" back in
        // place of {0}. The second Format then puts in the table name. Example for Campaign:
        // "UPDATE CampaignEntities SET status = 1 ,errorBit = 1 ,campaignName = ... WHERE EXISTS
        // (...)".
        replaceDiffQuery = string.Format(replaceDiffQuery,"{0}",GetUpdateColumnQuery(cmd));
        cmd.CommandText = string.Format(replaceDiffQuery, getTableName( ));
        cmd.ExecuteNonQuery();
        // The commit comes before the error check. If ErrorCheck returns false and the exception
        // below is thrown, the replaced values are already committed.
        tran.Commit();
      }
      // The list is built from replacework after the commit. Every replaced row is checked, one
      // DTO per row.
      validTargets = new List<ValidTargetDTO>();

      using( var cmd = Conn.CreateCommand() ) {
        cmd.CommandText = @"SELECT * FROM replacework;";
  
        using(var reader = cmd.ExecuteReader() ) {
          while(reader.Read()){
            validTargets.Add(getValidDto( reader ));
          }
        }

      }
    
      if(! CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(Conn ,targetComponet ,AccountId ,validTargets ,null)){
        throw new Exception("エラーチェックが異常終了");
      }
    }
    
    /// <summary>
    /// The reader columns follow the replacework layout: id at index 0, then the key columns from
    /// getColumnName in order, then seq. For AdGroupAd that gives 1 = campaignId, 2 = adGroupId, 3
    /// = adId.
    /// </summary>
    private ValidTargetDTO getValidDto (SQLiteDataReader reader) {
      var dto = new ValidTargetDTO();
      dto.RowEditType = ValidTargetDTO.EditType.Update;
      dto.ComponentType = this.targetComponet;
      switch (targetComponet) {
            case ComponentType.Campaign:
          dto.CampaignId = reader.GetInt64(1);
          break;
            case ComponentType.AdGroup:
          dto.CampaignId = reader.GetInt64(1);
          dto.AdGroupId = reader.GetInt64(2);
          break;
            case ComponentType.AdGroupAd:
          dto.CampaignId = reader.GetInt64(1);
          dto.AdGroupId = reader.GetInt64(2);
          dto.AdId = reader.GetInt64(3);
          break;
            case ComponentType.AdGroupCriterion:
            case ComponentType.NegativeAdGroupCriteria:
            case ComponentType.CampaignCriterion:
          dto.CampaignId = reader.GetInt64(1);
          // For the criterion types, index 2 is adGroupId and index 3 is criterionId, because
          // getColumnName lists campaignId, adGroupId, criterionId for all three.
          dto.CriterionId = reader.GetInt64(3);
          // Keywords keep their type; a negative keyword with an ad group is an ad group
          // negative, one without is a campaign negative (as ValidTargetDTO.ChoiceKeywordComponentType).
          if (reader.GetValue(2) != DBNull.Value) {
            dto.AdGroupId = reader.GetInt64(2);
            // An AdGroupCriterion row with an ad group keeps its type. A NegativeAdGroupCriteria
            // or CampaignCriterion row with an ad group becomes NegativeAdGroupCriteria.
            dto.ComponentType = targetComponet == ComponentType.AdGroupCriterion ? targetComponet : ComponentType.NegativeAdGroupCriteria;
          }
          else {
            dto.AdGroupId = null;
            // A null ad group makes the row CampaignCriterion whatever the target type was,
            // AdGroupCriterion included.
            dto.ComponentType = ComponentType.CampaignCriterion;
          }
          break;
            case ComponentType.CampaignSiteLink:
            case ComponentType.CampaignCallOut:
            case ComponentType.CampaignStructuredSnippet:
            case ComponentType.AccountSiteLink:
            case ComponentType.AccountPriceAsset:
          dto.FeedItemId = reader.GetInt64(1);
          break;
            case ComponentType.AccountKeyWordList:
          dto.SharedListId = reader.GetInt64(1);
          break;
            case ComponentType.AccountKeyWordListCriterion:
          dto.SharedListId = reader.GetInt64(1);
          dto.CriterionId = reader.GetInt64(2);
          break;
            case ComponentType.AccountLabel:
          dto.LabelId = reader.GetInt64(1);
          break;
        default:
        throw new ArgumentException("対象のコンポーネントが不正");
      }
      return dto;
    }

    string getSelectQuery () {
      var retValue = string.Format(@"
SELECT
{0}
FROM
{1}
WHERE
id = @id
",
 "",getTableName()
);

      return retValue;
    }

    /// <summary>
    /// The name is also the prefix of the Undo and Redo tables, for example CampaignEntitiesUndo.
    /// The five feed item types share FeedItemEntities, and both negative criterion types share
    /// CampaignCriterionEntities.
    /// </summary>
    private string getTableName () {
      switch (targetComponet) {
            case ComponentType.Campaign:
                    return "CampaignEntities";
            case ComponentType.AdGroup:
                    return "AdGroupEntities";
            case ComponentType.AdGroupAd:
                    return "AdGroupAdEntities";
            case ComponentType.AdGroupCriterion:
                    return "AdGroupCriterionEntities";
            case ComponentType.NegativeAdGroupCriteria:
            case ComponentType.CampaignCriterion:
                    return "CampaignCriterionEntities";
            case ComponentType.CampaignSiteLink:
            case ComponentType.CampaignCallOut:
            case ComponentType.CampaignStructuredSnippet:
            case ComponentType.AccountSiteLink:
            case ComponentType.AccountPriceAsset:
                    return "FeedItemEntities";
            case ComponentType.AccountKeyWordList:
                    return "AccountSharedEntities";
            case ComponentType.AccountKeyWordListCriterion:
                    return "SharedCriterionEntities";
            case ComponentType.AccountLabel:
                    return "LabelEntities";
        default:
        throw new ArgumentException("対象のコンポーネントが不正");
      }
    }

    /// <summary>
    /// Each list starts with a comma and is used only for the undo copy. Its order must match the
    /// column order of the matching Undo table, because that INSERT has no column list.
    /// </summary>
    private string getColumnList () {
      switch (targetComponet) {
            case ComponentType.Campaign:
          return @"
  , t.id
  , t.accountId
  , t.campaignId
  , t.campaignName
  , t.userStatus
  , t.startDate
  , t.endDate
  , t.period
  , t.amount
  , t.deliveryMethod
  , t.biddingStrategyType
  , t.bidCeiling
  , t.adServingOptimizationStatus
  , t.settings
  , t.positiveGeoTargetType
  , t.negativeGeoTargetType
  , t.optInBool
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.dlStartDate
  , t.servingStatus
  , t.dlEndDate
  , t.errorColumnInfo
  , t.platformTargetId
  , t.bidMultiplier
  , t.networkTargetId
  , t.networkCoverageType
  , t.errorBit
  , t.campaignType
  , t.appStore
  , t.appId
  , t.campaignTrackId
  , t.trackingUrl
  , t.customParameters
  , t.urlApprovalStatus
  , t.disapprovalReasonCodes
  , t.biddingStrategyId
  , t.dlBiddingStrategyType
  , t.reviewTrackingUrl
  , t.reviewCustomParameters
  , t.tabletBidMultiplier
  , t.desktopBidMultiplier
  , t.targetAll
  , t.pageFeedIds
  , t.standardBidCeiling
  , t.targetCpa
  , t.targetRoas
";
        case ComponentType.AdGroup:
          return @"
  , t.id
  , t.accountId
  , t.campaignId
  , t.adGroupId
  , t.adGroupName
  , t.userStatus
  , t.biddingStrategyType
  , t.keywordMaxCpc
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.platformType
  , t.bidMultiplier
  , t.type
  , t.errorColumnInfo
  , t.errorBit
  , t.adGroupTrackId
  , t.trackingUrl
  , t.customParameters
  , t.urlApprovalStatus
  , t.disapprovalReasonCodes
  , t.biddingStrategyId
  , t.dlBiddingStrategyType
  , t.reviewTrackingUrl
  , t.reviewCustomParameters
  , t.targetAll
  , t.tabletBidMultiplier
  , t.desktopBidMultiplier
  , t.adServingOptimizationStatus
";
        case ComponentType.AdGroupAd:
          return @"
  , t.id
  , t.accountId
  , t.campaignId
  , t.adGroupId
  , t.adId
  , t.adTrackId
  , t.adName
  , t.userStatus
  , t.approvalStatus
  , t.type
  , t.url
  , t.displayUrl
  , t.headline
  , t.description1
  , t.description2
  , t.markupLanguages
  , t.mobileCarriers
  , t.devicePreference
  , t.disapprovalReasonCodes
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.appStore
  , t.appId
  , t.errorColumnInfo
  , t.errorBit
  , t.advancedUrl
  , t.advancedMobileUrl
  , t.trackingUrl
  , t.customParameters
  , t.advanced
  , t.headline1
  , t.headline2
  , t.description
  , t.path1
  , t.path2
  , t.trademarkStatus
  , t.invalidedTrademarks
";
        case ComponentType.AdGroupCriterion:
          return @"
  , t.id
  , t.accountId
  , t.campaignId
  , t.adGroupId
  , t.criterionId
  , t.criterionUse
  , t.text
  , t.matchtype
  , t.userStatus
  , t.approvalStatus
  , t.destinationUrl
  , t.biddingStrategyType
  , t.maxCpc
  , t.bidSource
  , t.disapprovalReasonCodes
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.errorColumnInfo
  , t.errorBit
  , t.criterionTrackId
  , t.advancedUrl
  , t.advancedMobileUrl
  , t.trackingUrl
  , t.customParameters
  , t.advanced
  , t.reviewDestinationUrl
  , t.reviewAdvancedUrl
  , t.reviewAdvancedMobileUrl
  , t.reviewTrackingUrl
  , t.reviewCustomParameters
  , t.dlAdvanced
";
            case ComponentType.NegativeAdGroupCriteria:
            case ComponentType.CampaignCriterion:
          return @"
  , t.id
  , t.accountId
  , t.campaignId
  , t.criterionId
  , t.adGroupId
  , t.criterionUse
  , t.text
  , t.matchtype
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.errorColumnInfo
  , t.errorBit
";
            case ComponentType.CampaignSiteLink:
            case ComponentType.CampaignCallOut:
            case ComponentType.CampaignStructuredSnippet:
            case ComponentType.AccountSiteLink:
            case ComponentType.AccountPriceAsset:
          return @"
  , t.id
  , t.feedItemId
  , t.accountId
  , t.approvalStatus
  , t.disapprovalReasonCodes
  , t.placeholderType
  , t.feedAttributeTextValue
  , t.feedAttributeUrlValue
  , t.feedAttributePhoneValue
  , t.devicePreference
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.errorColumnInfo
  , t.startDate
  , t.endDate
  , t.scheduling
  , t.dlStartDate
  , t.dlEndDate
  , t.errorBit
  , t.feedItemTrackId
  , t.feedAttributeAdvancedUrlValue
  , t.feedAttributeAdvancedMobileUrlValue
  , t.feedAttributeTrackingUrlValue
  , t.customParameters
  , t.advanced
  , t.reviewFeedAttributeTextValue
  , t.reviewFeedAttributeUrlValue
  , t.reviewFeedAttributeAdvancedUrlValue
  , t.reviewFeedAttributeAdvancedMobileUrlValue
  , t.reviewFeedAttributeTrackingUrlValue
  , t.reviewCustomParameters
  , t.reviewFeedAttributePhoneValue
  , t.feedAttributeStructuredSnippetHeader
  , t.feedAttributeStructuredSnippetValues
  , t.reviewFeedAttributeStructuredSnippetHeader
  , t.reviewFeedAttributeStructuredSnippetValues
  , t.trademarkStatus
  , t.invalidedTrademarks
";
            case ComponentType.AccountKeyWordList:
          return @"
  , t.id
  , t.accountId
  , t.sharedListId
  , t.sharedListName
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.errorBit
";
            case ComponentType.AccountKeyWordListCriterion:
          return @"
  , t.id
  , t.accountId
  , t.sharedListId
  , t.criterionId
  , t.text
  , t.matchtype
  , t.dlDate
  , t.shape
  , t.status
  , t.reflectedDate
  , t.errorBit
";
            case ComponentType.AccountLabel:
          return @"
  , t.id
  , t.accountId
  , t.labelId
  , t.labelName
  , t.labelColor
  , t.labelDescription
  , t.shape
  , t.status
  , t.errorBit
  , t.dlDate
  , t.reflectedDate
";
        default:
        throw new ArgumentException("対象のコンポーネントが不正");
      }
    }
    /// <summary>
    /// These are placed after the MAX(saveId) subquery, so they need the same leading comma and
    /// must keep the column order of LabelAssociationsUndo.
    /// </summary>
    private string GetColumnLabelAssociations () {
      return @"
  , l.id
  , l.componentType
  , l.entityId
  , l.labelId
  , l.shape
  , l.status
  , l.errorBit
  , l.dlDate
  , l.reflectedDate
";
    }

    /// <summary>
    /// The key columns, each with a leading comma, are used three ways: as the extra columns of the
    /// temp table (declared with no type), as the INSERT column list and as the SELECT list. Their
    /// order fixes the reader indexes in getValidDto.
    /// </summary>
    private string getColumnName () {
      var retValue = new StringBuilder();
      switch (targetComponet) {
            case ComponentType.Campaign:
          retValue.Append( ",campaignId ");
          break;
            case ComponentType.AdGroup:
          retValue.Append( ",campaignId ");
          retValue.Append( ",adGroupId ");
          break;
            case ComponentType.AdGroupAd:
          retValue.Append( ",campaignId ");
          retValue.Append( ",adGroupId ");
          retValue.Append( ",adId ");
          break;
            case ComponentType.AdGroupCriterion:
          retValue.Append( ",campaignId ");
          retValue.Append( ",adGroupId ");
          retValue.Append( ",criterionId ");
          break;
            case ComponentType.NegativeAdGroupCriteria:
            case ComponentType.CampaignCriterion:
          retValue.Append( ",campaignId ");
          retValue.Append( ",adGroupId ");          
          retValue.Append( ",criterionId ");
          break;
            case ComponentType.CampaignSiteLink:
            case ComponentType.CampaignCallOut:
            case ComponentType.CampaignStructuredSnippet:
            case ComponentType.AccountSiteLink:
            case ComponentType.AccountPriceAsset:
          retValue.Append( ",feedItemId ");
          break;
            case ComponentType.AccountKeyWordList:
          retValue.Append( ",sharedListId ");
          break;
            case ComponentType.AccountKeyWordListCriterion:
          retValue.Append( ",sharedListId ");
          retValue.Append( ",criterionId ");
          break;
            case ComponentType.AccountLabel:
          retValue.Append( ",labelId ");
          break;
        default:
        throw new ArgumentException("対象のコンポーネントが不正");
      }
      return retValue.ToString();
    }

    /// <summary>
    /// This names the entity column whose value is matched against LabelAssociations.entityId. Any
    /// other component type throws ArgumentException.
    /// </summary>
    private string GetEntityId () {
      switch (targetComponet) {
            case ComponentType.Campaign:
          return "campaignId";
            case ComponentType.AdGroup:
          return "adGroupId";
            case ComponentType.AdGroupAd:
          return "adId";
            case ComponentType.AdGroupCriterion:
          return "criterionId";
        default:
        throw new ArgumentException("対象のコンポーネントが不正");
      }
    }
    /// <summary>
    /// An empty list returns early and leaves replacework empty. The two parameter objects are
    /// added once and only their values change on each pass.
    /// </summary>
    void insertWorkTable (SQLiteCommand cmd ,List<long> idList ,string query) {
      if ( idList.Count == 0 ) {
        return;
      }
      var seqParam = new SQLiteParameter("@seq");
      var id = new SQLiteParameter("@id");

      cmd.Parameters.Add(seqParam);
      cmd.Parameters.Add(id);


      cmd.CommandText = query;

      int seq = 1;

      foreach (var v in idList) {
        seqParam.Value = seq;
        id.Value = v;
        // ExecuteNonQuery returns 0 when the SELECT filtered the id out, so seq stays dense.
        // Example: ids 5, 7, 9 with 7 filtered out give seq 1 for 5 and seq 2 for 9. A repeated id
        // that passes the filter hits the primary key and throws.
        if (cmd.ExecuteNonQuery( ) == 1)
          seq++;
      }
    }

        /// <summary>
        /// A SQLite temp table belongs only to this connection and is dropped when Conn closes.
        /// Because id is the primary key, each entity row can appear once at most.
        /// </summary>
        private string createReplaceWorkQuery() {
      return string.Format(@"
create temp table replacework (
  id LONG PRIMARY KEY not null 
  {0}
  ,seq LONG not null 

);
" ,getColumnName());
    }

    /// <summary>
    /// {0} appears twice, so the key columns are both inserted and selected. {2} holds the whole
    /// filter, and it starts with " AND (" from GetSelectColumnQuery, so it can follow the id test.
    /// For AdGroupAd the filter also drops rows whose campaign or ad group has shape 2.
    /// </summary>
    private string workSelectInsertQuery (SQLiteCommand cmd) {
      string query = @"
INSERT INTO replacework ( 
    id
    {0}
    ,seq)
SELECT 
    id
    {0}
    ,@seq
FROM
    {1} t
WHERE t.id = @id
{2}
;";
            
      var notTrgertCondition = new StringBuilder();

      notTrgertCondition.Append(GetSelectColumnQuery(cmd));

      //対象外shapeはスキップ

      notTrgertCondition.Append("AND t.shape <> 2 ");

      // There is no default branch, so types not listed here get only their own shape test, with
      // no parent test.
      switch (targetComponet) {
                case ComponentType.AdGroup:
          notTrgertCondition.Append("AND NOT EXISTS (SELECT * FROM CampaignEntities c WHERE c.campaignId = t.campaignId AND c.shape = 2) ");
          break;
                case ComponentType.AdGroupAd:
                case ComponentType.AdGroupCriterion:
                case ComponentType.NegativeAdGroupCriteria:
                case ComponentType.CampaignCriterion:
          notTrgertCondition.Append("AND NOT EXISTS (SELECT * FROM CampaignEntities c WHERE c.campaignId = t.campaignId AND c.shape = 2) ");
          notTrgertCondition.Append("AND NOT EXISTS (SELECT * FROM AdGroupEntities a WHERE a.adGroupId = t.adGroupId AND a.shape = 2) ");
          break;
                case ComponentType.AccountKeyWordListCriterion:
          notTrgertCondition.Append("AND NOT EXISTS (SELECT * FROM AccountSharedEntities ase WHERE ase.sharedListId = t.sharedListId AND ase.shape = 2) ");
          break;
      }

      string retValue = string.Format(query ,getColumnName() ,getTableName() ,notTrgertCondition.ToString());
      return retValue;
    }
    
    /// <summary>
    /// This builds the SET list, each entry starting with a comma so it follows errorBit = 1.
    /// Example: adName with true gives ",adName = ConvertEntityName(F(adName,shape,1,P))", where F
    /// is FunctionName and P is the ParameterUpdate text. The wrapper names must exist as SQL
    /// functions on Conn, or the UPDATE fails. ParameterUpdate runs once for each column, always on
    /// the same command.
    /// </summary>
    private string GetUpdateColumnQuery (SQLiteCommand command) {
      string retValue = "";

      foreach (var col in columnNameList) {
        switch (col.Key) {
                    // 確認が必要な項目は個別に処理
                    case "campaignName":
                    case "adGroupName":
                    case "adName":
            retValue += string.Format( ",{0} = ConvertEntityName({1}({0},shape,{2},{3}))"
              , col.Key ,FunctionName() ,Convert.ToInt32(col.Value) ,ParameterUpdate( command ));
            break;
                    case "text":
            retValue += string.Format( ",{0} = ConvertKeyword({1}({0},shape,{2},{3}))"
              , col.Key ,FunctionName() ,Convert.ToInt32(col.Value) ,ParameterUpdate( command ));
            break;
                    case "feedAttributeStructuredSnippetValues":
            retValue += string.Format( ",{0} = ConvertMultilineDisplayItem({1}({0},shape,{2},{3}))"
              , col.Key ,FunctionName() ,Convert.ToInt32(col.Value) ,ParameterUpdate( command ));
            break;
                    case "headline":
                    case "headline1":
                    case "headline2":
                    case "description1":
                    case "description2":
                    case "description":
            retValue += string.Format( ",{0} = ConvertDisplayItem({1}({0},shape,{2},{3}))"
              , col.Key ,FunctionName() ,Convert.ToInt32(col.Value) ,ParameterUpdate( command ));
            break;
                    case "labelName":
                    case "labelDescription":
            retValue += string.Format( ",{0} = ConvertLabelEntity({1}({0},shape,{2},{3}))"
              , col.Key ,FunctionName() ,Convert.ToInt32(col.Value) ,ParameterUpdate( command ));
            break;
                    default:
            retValue += string.Format( ",{0} = {1}({0},shape,{2},{3})"
              , col.Key ,FunctionName() ,Convert.ToInt32(col.Value) ,ParameterUpdate( command ));
            break;
        }
      }

      return retValue;
    }
    /// <summary>
    /// The columns are joined with OR, so a row qualifies when any one column would change. ifnull
    /// treats NULL and the empty string as equal, so a NULL column whose result is NULL or empty
    /// does not qualify. Example with two columns: " AND ( ifnull(a,'') &lt;&gt;
    /// ifnull(F(a,shape,0,P),'') OR  ifnull(b,'') &lt;&gt; ...)".
    /// </summary>
    private string GetSelectColumnQuery (SQLiteCommand command) {
      string retValue = "";
      foreach (var col in columnNameList) {
        if (retValue == string.Empty) {
          retValue += " AND (";
        }
        else {
          retValue += " OR ";
        }
        retValue += string.Format( " ifnull({0},'') <> ifnull({1}({0},shape,{2},{3}),'')"
          , col.Key ,FunctionName() ,Convert.ToInt32(col.Value) ,ParameterSelect( command ));
      }
      retValue += ")";
      return retValue;
    }

    public void Dispose () {
      Dispose( true );
      GC.SuppressFinalize( this );
    }

    ~SelectScopeChangeExecuter () {
      Dispose( false );
    }
    /// <summary>
    /// Only Conn is disposed, and _disposed makes repeat calls do nothing. If ReplaceExecute never
    /// committed, closing the connection ends the open transaction without saving its changes.
    /// </summary>
    protected virtual void Dispose (bool disposing) {
      if (!_disposed) {
        Conn.Dispose();
        _disposed = true;
      }
    }

  }
}
