/*
 * Builds or refreshes two parameterized SQLite commands for saving pasted negative-keyword rows:
 * an INSERT of a new row into CampaignCriterionEntities, and an INSERT…SELECT that copies a row's
 * current state into CampaignCriterionEntitiesUndo under a save id. Both follow one pattern:
 * createNewCmd true creates the command on conn, writes its SQL and adds its parameters, while
 * createNewCmd false only sets new values on the command the caller passes back through the ref
 * argument.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using CampaignEditor.LanlaDor;


namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// Criterion (Negative Keyword) sql操作
        /// </summary>
        /// <param name="createNewCmd">
        /// createNewCmd
        /// 使用plan、do，处理很多行时，先调用 createNewCmd == true，之后的调用 createNewCmd == false
        /// </param>
        public void SetNegativeCriterionsViaPasteOne_SetupInsertSQLCommand(
            bool createNewCmd,
            string bizId,
            GridDataSet.NegativeCriterionViewEntitiesRow row,
            long criterionIdMin,
            SQLiteConnection conn, ref SQLiteCommand refInsCommand
            )
        {
            #region 进行insert时值变了的列的值
            // These values are read with GetValueForSave. The ids tie the criterion to its account
            // and campaign.
            object accountId_new = GetValueForSave(row, "accountId");
            object campaignId_new = GetValueForSave(row, "campaignId");
            // A NULL adGroupId is stored as NULL rather than passed through GetValueForSave. This
            // keeps a campaign-level negative keyword with no ad group.
            object adGroupId_new = row["adGroupId"] == DBNull.Value ? DBNull.Value : GetValueForSave(row, "adGroupId");

            // criterionIdMin is bound exactly as passed and nothing here increments it, so each
            // call needs the id wanted for that row.
            object criterionId_new = criterionIdMin;
            object text_new = GetValueForSave(row, "text");
            // matchType is read from the grid column matchTypeDisp, not from a column named
            // matchType.
            object matchType_new = GetValueForSave(row, "matchTypeDisp");
            #endregion

            if (createNewCmd == true)
            {
                refInsCommand = conn.CreateCommand();
                // criterionUse, shape, status and errorBit are inlined from
                // CriterionUse.NegativeKeyword, Shape.NEW, RowStatus.New and ErrStatus.NoError, so
                // they are the same for every row and need no parameter; text passes through
                // ConvertKeyword inside the SQL. Columns and VALUES entries pair by position.
                refInsCommand.CommandText =
                    "INSERT INTO CampaignCriterionEntities "
                    + " ( "
                    + "   accountId "					// @accountId
                    + " , campaignId "				    // @campaignId
                    + " , adGroupId "				    // @adGroupId
                    + " , criterionId "				// @criterionId
                    + " , criterionUse "				// @CriterionUse : keyword
                    + " , text "					    // @text
                    + " , matchType "					// @matchType
                    + " , shape "						// @shape
                    + " , status"			          // @status
                    + " , errorBit "					// @errorBit
                    + " ) "
                    + " VALUES "
                    + " ( "
                    + "   @accountId "				// "accountId"
                    + " , @campaignId "				// "campaignId"
                    + " , @adGroupId "				// "adGroupId"
                    + " , @criterionId "				// "criterionId"
                    + " , " + (int)CriterionUse.NegativeKeyword
                    + " , ConvertKeyword(@text) "	    // @text
                    + " , @matchType "					// "matchType"
                    + " , " + (int)Shape.NEW
                    + " , " + (int)RowStatus.New
                    + " , " + (int)ErrStatus.NoError
                    + " ) "
                    ;


                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", accountId_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@criterionId", criterionId_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@text", text_new));
                refInsCommand.Parameters.Add(new SQLiteParameter("@matchType", matchType_new));
            }
            else
            {
                // Reuse path: the same six parameters are rebound on every call, so it does not
                // depend on which columns were pasted.
                refInsCommand.Parameters["@accountId"].Value = accountId_new;
                refInsCommand.Parameters["@campaignId"].Value = campaignId_new;
                refInsCommand.Parameters["@adGroupId"].Value = adGroupId_new;
                refInsCommand.Parameters["@criterionId"].Value = criterionId_new;
                refInsCommand.Parameters["@text"].Value = text_new;
                refInsCommand.Parameters["@matchType"].Value = matchType_new;
            }
        }

        /// <summary>
        /// 该方法用于粘贴后保存。
        /// 生成目标行的undo
        /// </summary>
        public void SetNegativeCriterionsViaPasteOne_SetupInsertUndoSQLCommand(
            bool createNewCmd,
            long undoSaveId, long editedRowId,
            SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand
            )
        {
            object saveId = undoSaveId;
            object id = editedRowId;

            if (createNewCmd == true)
            {
                refInsUndoCommand = conn.CreateCommand();
                // The INSERT with no column list fills the undo table by position after @saveId,
                // so this select order must match CampaignCriterionEntitiesUndo; here criterionId
                // precedes adGroupId, unlike the insert's column list. It copies the row as it is
                // at execution time, and no matching id means no insert.
                refInsUndoCommand.CommandText =
                      "INSERT INTO CampaignCriterionEntitiesUndo "
                    + "SELECT  "
                    + "@saveId "
                    + ", [id] "
                    + ", [accountId] "
                    + ", [campaignId] "
                    + ", [criterionId] "
                    + ", [adGroupId] "
                    + ", [criterionUse] "
                    + ", [text] "
                    + ", [matchtype] "
                    + ", [dlDate] "
                    + ", [shape] "
                    + ", [status] "
                    + ", [reflectedDate] "
                    + ", [errorColumnInfo] "
                    + ", [errorBit] "
                    + "FROM CampaignCriterionEntities "
                    + "WHERE id = @id"
                    ;

                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", saveId));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", id));
            }
            else
            {
                // Only the save id and row id change per row; the SELECT text stays as built.
                refInsUndoCommand.Parameters["@saveId"].Value = saveId;
                refInsUndoCommand.Parameters["@id"].Value = id;
            }
        }
    }

}
