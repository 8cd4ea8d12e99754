/*
 * Builds parameterized SQLite commands that write upload results back into the local database. It
 * covers ad group bid multipliers, page feed associations and entities, labels and their
 * associations, marking rows as failed, and inserting error records. Each factory creates a
 * command on the given connection, puts together its SQL text (often several statements), and
 * declares typed parameters. Apart from the label association ADD case, no parameter is given a
 * value, so the caller sets every value before executing. Most mutate commands also delete the
 * undo and redo rows that share the same id, whatever the shape. SetErrorInformationParameter
 * fills the parameter names shared by both error insert commands.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.Common;
using CampaignEditor.Multithread.Common;
using C1.Win.C1FlexGrid;
using CampaignEditor.UI.Common;

namespace CampaignEditor.Multithread.Database {
   public partial class UploadDatabaseSync : IDisposable {

      private SQLiteCommand CreateCommandMutateAdGroupBidMultiplier(SQLiteConnection connection) {
         SQLiteCommand command = connection.CreateCommand();

         List<string> tables = new List<string>();
         tables.Add("AdGroupEntities");
         tables.Add("DefaultAdGroup");

         string query = string.Empty;
         foreach(var table in tables) {
            query += string.Format(@"
UPDATE {0} SET
    bidMultiplier = CASE WHEN @platFormType = {1} THEN @bidMultiplier ELSE bidMultiplier END
    , tabletBidMultiplier = CASE WHEN @platFormType = {2} THEN @bidMultiplier ELSE tabletBidMultiplier END
    , desktopBidMultiplier = CASE WHEN @platFormType = {3} THEN @bidMultiplier ELSE desktopBidMultiplier END",
           table, (int)CampaignEditor.LanlaDor.AdGroupBidMultiplierService.PlatformType.ALL, (int)CampaignEditor.LanlaDor.AdGroupBidMultiplierService.PlatformType.TABLET, (int)CampaignEditor.LanlaDor.AdGroupBidMultiplierService.PlatformType.DESKTOP);

            // Only AdGroupEntities gets status and errorBit. Status keeps its current value when
            // that value equals @errorStatus; otherwise it becomes @status. This means a row
            // already marked with the error status stays marked, while errorBit is cleared either
            // way.
            if(table.Equals("AdGroupEntities")) {
               query += @"
    , status = CASE WHEN status = @errorStatus THEN status ELSE @status END
    , errorBit = 0";
            }

            query += @"
    , dlDate = @dlDate
    , reflectedDate = @reflectedDate
WHERE
    adGroupId = @adGroupId
;";
         }

         command.CommandText += query;

         // Seven parameters are declared without values, and both statements read them.
         // @errorStatus and @status are used only by the AdGroupEntities statement.
         command.Parameters.Add("@adGroupId", DbType.Int64);
         command.Parameters.Add("@bidMultiplier", DbType.Int32);
         command.Parameters.Add("@platFormType", DbType.Int32);
         command.Parameters.Add("@status", DbType.Int32);
         command.Parameters.Add("@errorStatus", DbType.Int32);
         command.Parameters.Add("@dlDate", DbType.String);
         command.Parameters.Add("@reflectedDate", DbType.String);

         return command;
      }

      /// <summary>
      /// ADD and UPDATE take the same path. Both overwrite an existing row chosen by id with an
      /// UPDATE, so ADD does not insert, and nothing changes if no row has that id. REMOVE deletes
      /// the row. Both UPDATE branches reset errorBit to 0 and store errorColumnInfo from the
      /// caller.
      /// </summary>
      private SQLiteCommand CreateCommandMutatePageFeedAssociations(SQLiteConnection connection, EntityShape shape) {
         SQLiteCommand command = connection.CreateCommand();
         switch(shape) {
            case EntityShape.UPDATE:
            case EntityShape.ADD: {
                  command.CommandText += @"
UPDATE PageFeedAssociations SET
    accountId = @accountId
  , campaignId = @campaignId
  , adGroupId = @adGroupId
  , criterionId = @criterionId
  , componentType = @componentType
  , excluded = @excluded
  , userStatus = @userStatus
  , maxCpc = @maxCpc
  , operand1 = @operand1
  , argument1 = @argument1
  , operand2 = @operand2
  , argument2 = @argument2
  , operand3 = @operand3
  , argument3 = @argument3
  , criterionTrackId = @criterionTrackId
  , shape = @shape
  , status = @status
  , errorBit = 0
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
  , errorColumnInfo = @errorColumnInfo
WHERE
    id = @id
;";

                  // These parameters exist only for ADD and UPDATE. For REMOVE, the caller sets
                  // just @id.
                  command.Parameters.Add("@accountId", DbType.Int64);
                  command.Parameters.Add("@campaignId", DbType.Int64);
                  command.Parameters.Add("@adGroupId", DbType.Int64);
                  command.Parameters.Add("@criterionId", DbType.Int64);
                  command.Parameters.Add("@componentType", DbType.Int32);
                  command.Parameters.Add("@excluded", DbType.Int32);
                  command.Parameters.Add("@userStatus", DbType.Int32);
                  command.Parameters.Add("@maxCpc", DbType.Int64);
                  command.Parameters.Add("@operand1", DbType.Int32);
                  command.Parameters.Add("@argument1", DbType.String);
                  command.Parameters.Add("@operand2", DbType.Int32);
                  command.Parameters.Add("@argument2", DbType.String);
                  command.Parameters.Add("@operand3", DbType.Int32);
                  command.Parameters.Add("@argument3", DbType.String);
                  command.Parameters.Add("@criterionTrackId", DbType.Int64);
                  command.Parameters.Add("@shape", DbType.Int32);
                  command.Parameters.Add("@status", DbType.Int32);
                  command.Parameters.Add("@dlDate", DbType.String);
                  command.Parameters.Add("@reflectedDate", DbType.String);
                  command.Parameters.Add("@errorColumnInfo", DbType.Int32);

                  break;
               }
            case EntityShape.REMOVE: {
                  command.CommandText += @"
DELETE FROM PageFeedAssociations WHERE id = @id;";
                  break;
               }
         }

         // This is appended after the switch, so the undo and redo rows for @id are deleted for
         // every shape, including shapes with no case above. In those shapes the command holds
         // only these two deletes. @id is added once here, which covers every branch without
         // declaring it twice.
         command.CommandText += @"
DELETE FROM PageFeedAssociationsUndo WHERE id = @id;
DELETE FROM PageFeedAssociationsRedo WHERE id = @id;
";
         command.Parameters.Add("@id", DbType.Int64);

         return command;
      }

      /// <summary>
      /// Follows the same pattern as the page feed association factory, but for PageFeedEntities.
      /// ADD and UPDATE rewrite the row selected by id and clear errorBit. REMOVE deletes it. In
      /// every shape the matching undo and redo rows are then deleted.
      /// </summary>
      private SQLiteCommand CreateCommandMutatePageFeedEntities(SQLiteConnection connection, EntityShape shape) {
         SQLiteCommand command = connection.CreateCommand();
         switch(shape) {
            case EntityShape.UPDATE:
            case EntityShape.ADD: {
                  command.CommandText += @"
UPDATE PageFeedEntities SET
    accountId = @accountId
  , pageFeedId = @pageFeedId
  , pageFeedName = @pageFeedName
  , representativeUrl = @representativeUrl
  , approvalStatus = @approvalStatus
  , disapprovalReasonCodes = @disapprovalReasonCodes
  , pageFeedTrackId = @pageFeedTrackId
  , dlDate = @dlDate  
  , shape = @shape
  , status = @status
  , reflectedDate = @reflectedDate
  , errorBit = 0  
  , errorColumnInfo = @errorColumnInfo
WHERE
    id = @id
;";

                  command.Parameters.Add("@accountId", DbType.Int64);
                  command.Parameters.Add("@pageFeedId", DbType.Int64);
                  command.Parameters.Add("@pageFeedName", DbType.String);
                  command.Parameters.Add("@representativeUrl", DbType.String);
                  command.Parameters.Add("@approvalStatus", DbType.Int32);
                  command.Parameters.Add("@disapprovalReasonCodes", DbType.String);
                  command.Parameters.Add("@pageFeedTrackId", DbType.Int64);
                  command.Parameters.Add("@dlDate", DbType.String);
                  command.Parameters.Add("@shape", DbType.Int32);
                  command.Parameters.Add("@status", DbType.Int32);
                  command.Parameters.Add("@reflectedDate", DbType.String);
                  command.Parameters.Add("@errorColumnInfo", DbType.Int32);

                  break;
               }
            case EntityShape.REMOVE: {
                  command.CommandText += @"
DELETE FROM PageFeedEntities WHERE id = @id;";
                  break;
               }
         }

         command.CommandText += @"
DELETE FROM PageFeedEntitiesUndo WHERE id = @id;
DELETE FROM PageFeedEntitiesRedo WHERE id = @id;
";
         command.Parameters.Add("@id", DbType.Int64);

         return command;
      }


      /// <summary>
      /// Marks rows as failed by their primary id column. It delegates to
      /// CreateCommandFailedWithColumn with "id".
      /// </summary>
      private SQLiteCommand CreateCommandFailed(SQLiteConnection connection, string tableName) {
         return CreateCommandFailedWithColumn(connection, tableName, "id");
      }

      private SQLiteCommand CreateCommandFailedWithColumn(SQLiteConnection connection, string tableName, string columnName) {
         SQLiteCommand command = connection.CreateCommand();

         command.CommandText = string.Format(@"
UPDATE {0} SET
    status = {1}
WHERE
  {2} = @{2}
;",
            tableName, (int)EntityStatus.SYNCED_ERROR, columnName);

         command.Parameters.Add("@" + columnName, DbType.Int64);

         return command;
      }

      /// <summary>
      /// For ADD or UPDATE, rewrites the LabelEntities row chosen by id and clears errorBit. For
      /// REMOVE, deletes the row. In every shape it then deletes the label's undo and redo rows.
      /// </summary>
      private SQLiteCommand CreateCommandMutateLabelEntities(SQLiteConnection connection, EntityShape shape) {
         SQLiteCommand command = connection.CreateCommand();
         switch(shape) {
            case EntityShape.ADD:
            case EntityShape.UPDATE: {
                  command.CommandText += @"
UPDATE LabelEntities SET
    accountId = @accountId
  , labelId = @labelId
  , labelName = @labelName
  , labelColor = @labelColor
  , labelDescription = @labelDescription
  , labeledCampaign = @labeledCampaign
  , labeledAdGroup = @labeledAdGroup
  , labeledAdGroupAd = @labeledAdGroupAd
  , labeledAdGroupCriterion = @labeledAdGroupCriterion
  , shape = @shape
  , status = @status
  , errorBit = 0  
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
WHERE
    id = @id
;";

                  // The labeled* values are bound as Int64, and labelColor is bound as a string.
                  command.Parameters.Add("@accountId", DbType.Int64);
                  command.Parameters.Add("@labelId", DbType.Int64);
                  command.Parameters.Add("@labelName", DbType.String);
                  command.Parameters.Add("@labelColor", DbType.String);
                  command.Parameters.Add("@labelDescription", DbType.String);
                  command.Parameters.Add("@labeledCampaign", DbType.Int64);
                  command.Parameters.Add("@labeledAdGroup", DbType.Int64);
                  command.Parameters.Add("@labeledAdGroupAd", DbType.Int64);
                  command.Parameters.Add("@labeledAdGroupCriterion", DbType.Int64);
                  command.Parameters.Add("@shape", DbType.Int32);
                  command.Parameters.Add("@status", DbType.Int32);
                  command.Parameters.Add("@dlDate", DbType.String);
                  command.Parameters.Add("@reflectedDate", DbType.String);

                  break;
               }
            case EntityShape.REMOVE:
               {
                  command.CommandText += @"
DELETE FROM LabelEntities WHERE id = @id;";
                  break;
               }
         }

         command.CommandText += @"
DELETE FROM LabelEntitiesUndo WHERE id = @id;
DELETE FROM LabelEntitiesRedo WHERE id = @id;
";
         command.Parameters.Add("@id", DbType.Int64);

         return command;
      }

      private SQLiteCommand CreateCommandLabelEntitiesLower(SQLiteConnection connection, EntityShape shape) {
         SQLiteCommand command = connection.CreateCommand();
         switch(shape) {
            case EntityShape.ADD:
               command.CommandText += @"
UPDATE LabelAssociations SET
    labelId = @labelId
WHERE
    labelId = @beforeLabelId
;

UPDATE LabelAssociationsUndo SET
    labelId = @labelId
WHERE
    labelId = @beforeLabelId
;

UPDATE LabelAssociationsRedo SET
    labelId = @labelId
WHERE
    labelId = @beforeLabelId
;";
               command.Parameters.Add("@labelId", DbType.Int64);
               command.Parameters.Add("@beforeLabelId", DbType.Int64);

               break;
            // This case adds only @labelId, because the deletes do not need a previous id.
            case EntityShape.REMOVE:
               command.CommandText += @"
DELETE FROM LabelAssociations WHERE labelId = @labelId;
DELETE FROM LabelAssociationsUndo WHERE labelId = @labelId;
DELETE FROM LabelAssociationsRedo WHERE labelId = @labelId;
";
               command.Parameters.Add("@labelId", DbType.Int64);

               break;
         }

         return command;
      }

      private SQLiteCommand CreateCommandMutateLabelAssociatinosEntities(SQLiteConnection connection, EntityShape shape) {
         SQLiteCommand command = connection.CreateCommand();
         switch(shape) {
            case EntityShape.ADD:
               command.CommandText += @"
UPDATE LabelAssociations SET
  shape = @shape
  , status = @status
  , dlDate = @dlDate
  , reflectedDate = @reflectedDate
  , errorBit = 0  
WHERE
    id = @id
;";
               // The ADD values are fixed when the command is built, so the caller sets only @id.
               // Both timestamps come from DateTime.Now at build time, not at execution time, so
               // if the command runs several times they all get the same dates. In a .NET custom
               // format string, "/" is replaced by the current culture's date separator.
               command.Parameters.Add("@shape", DbType.Int32).Value = (int)EntityShape.NONE;
               command.Parameters.Add("@status", DbType.Int32).Value = (int)EntityStatus.NONE;
               command.Parameters.Add("@dlDate", DbType.String).Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
               command.Parameters.Add("@reflectedDate", DbType.String).Value = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"); 
               break;
            case EntityShape.REMOVE:
               command.CommandText += @"
DELETE FROM LabelAssociations WHERE id = @id;";
               break;
         }

         command.CommandText += @"
DELETE FROM LabelAssociationsUndo WHERE id = @id;
DELETE FROM LabelAssociationsRedo WHERE id = @id;
";
         command.Parameters.Add("@id", DbType.Int64);

         return command;
      }

      /// <summary>
      /// Inserts one row into ErrorInfomation and passes NULL for id. The SQL fixes operationNo and
      /// errorBit at 0. Every other column comes from a parameter whose name matches one set by
      /// SetErrorInformationParameter, so that method can fill the command for each error.
      /// </summary>
      private SQLiteCommand CreateCommandErrorInformation(SQLiteConnection connection) {
         SQLiteCommand command = connection.CreateCommand();

         command.CommandText = @"
INSERT INTO ErrorInfomation (
  id
  , component
  , accountId
  , campaignId
  , adGroupId
  , adId
  , criterionId
  , colName
  , errorText
  , feedItemId
  , targetType
  , targetId
  , operationNo
  , componentRowId
  , errorBit
  , targetListId
  , feedFolderId
  , sharedListId
  , labelId
)
VALUES(
  NULL
  , @component
  , @accountId
  , @campaignId
  , @adGroupId
  , @adId
  , @criterionId
  , @colName
  , @errorText
  , @feedItemId
  , @targetType
  , @targetId
  , 0
  , @componentRowId
  , 0
  , @targetListId
  , @feedFolderId
  , @sharedListId
  , @labelId
)
;";

         command.Parameters.Add("@component", DbType.Int32);
         command.Parameters.Add("@accountId", DbType.Int64);
         command.Parameters.Add("@campaignId", DbType.Int64);
         command.Parameters.Add("@adGroupId", DbType.Int64);
         command.Parameters.Add("@adId", DbType.Int64);
         command.Parameters.Add("@criterionId", DbType.Int64);
         command.Parameters.Add("@colName", DbType.String);
         command.Parameters.Add("@errorText", DbType.String);
         command.Parameters.Add("@feedItemId", DbType.Int64);
         command.Parameters.Add("@targetType", DbType.Int32);
         command.Parameters.Add("@targetId", DbType.Int64);
         command.Parameters.Add("@componentRowId", DbType.Int64);
         command.Parameters.Add("@targetListId", DbType.Int64);
         command.Parameters.Add("@feedFolderId", DbType.Int64);
         command.Parameters.Add("@sharedListId", DbType.Int64);
         command.Parameters.Add("@labelId", DbType.Int64);

         return command;
      }

      /// <summary>
      /// Same insert as CreateCommandErrorInformation, except componentRowId is looked up with a
      /// subquery on the given table, matching the column named by entityId. That column's
      /// parameter is not declared here, so the caller must add and set it. If no row matches, the
      /// subquery gives NULL. If several match, SQLite uses the first row it returns.
      /// </summary>
      private SQLiteCommand CreateCommandLabelAssociationErrorInformation(SQLiteConnection connection, String table, String entityId) {
         SQLiteCommand command = connection.CreateCommand();

         command.CommandText = string.Format(@"
INSERT INTO ErrorInfomation (
  id
  , component
  , accountId
  , campaignId
  , adGroupId
  , adId
  , criterionId
  , colName
  , errorText
  , feedItemId
  , targetType
  , targetId
  , operationNo
  , componentRowId
  , errorBit
  , targetListId
  , feedFolderId
  , sharedListId
  , labelId
)
VALUES(
  NULL
  , @component
  , @accountId
  , @campaignId
  , @adGroupId
  , @adId
  , @criterionId
  , @colName
  , @errorText
  , @feedItemId
  , @targetType
  , @targetId
  , 0
  , (SELECT id FROM {0} WHERE {1} = @{1} )
  , 0
  , @targetListId
  , @feedFolderId
  , @sharedListId
  , @labelId
)
;", table, entityId);

         // This declares the same parameter names as the plain error command, including
         // @componentRowId, so SetErrorInformationParameter can be used on both.
         command.Parameters.Add("@component", DbType.Int32);
         command.Parameters.Add("@accountId", DbType.Int64);
         command.Parameters.Add("@campaignId", DbType.Int64);
         command.Parameters.Add("@adGroupId", DbType.Int64);
         command.Parameters.Add("@adId", DbType.Int64);
         command.Parameters.Add("@criterionId", DbType.Int64);
         command.Parameters.Add("@colName", DbType.String);
         command.Parameters.Add("@errorText", DbType.String);
         command.Parameters.Add("@feedItemId", DbType.Int64);
         command.Parameters.Add("@targetType", DbType.Int32);
         command.Parameters.Add("@targetId", DbType.Int64);
         command.Parameters.Add("@targetListId", DbType.Int64);
         command.Parameters.Add("@componentRowId", DbType.Int64);
         command.Parameters.Add("@feedFolderId", DbType.Int64);
         command.Parameters.Add("@sharedListId", DbType.Int64);
         command.Parameters.Add("@labelId", DbType.Int64);

         return command;
      }

      /// <summary>
      /// Copies one entity's identifiers into the error insert parameters. accountId comes from
      /// this instance's field, not from the entity. The collection must already contain every name
      /// assigned here, which both error factories provide. The caller supplies the component,
      /// column name and error text for each error.
      /// </summary>
      private void SetErrorInformationParameter(SQLiteParameterCollection parameters, EntityIDData entity, ComponentType component, String colName, String errorText) {
         parameters["@component"].Value = (int)component;
         parameters["@accountId"].Value = this.accountId;             
         parameters["@campaignId"].Value = entity.CampaignID;
         parameters["@adGroupId"].Value = entity.AdGroupID;
         parameters["@adId"].Value = entity.AdID;
         parameters["@criterionId"].Value = entity.CriterionID;
         parameters["@colName"].Value = colName;         
         parameters["@errorText"].Value = errorText;
         parameters["@feedItemId"].Value = entity.FeedItemID;
         parameters["@targetType"].Value = entity.TargetType;
         parameters["@targetId"].Value = entity.TargetID;
         parameters["@targetListId"].Value = entity.TargetListID;
         parameters["@feedFolderId"].Value = entity.FeedFolderID;
         parameters["@sharedListId"].Value = entity.SharedListId;
         parameters["@labelId"].Value = entity.LabelID;
         parameters["@componentRowId"].Value = entity.RowID;
      }
   }
}
