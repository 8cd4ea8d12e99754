/*
 * Builds and rebinds the parameterized SQLite commands used when clipboard data is pasted into one
 * ad group criterion row. There are four commands: an insert for a new row, an undo snapshot copy,
 * a redo-table delete, and a conditional update of an existing row. Every builder follows the same
 * pattern. When createNewCmd is true it creates the command on the given connection, writes the
 * SQL and adds the parameters; otherwise it only reassigns the values of parameters added earlier,
 * so one command can be prepared once and executed for many pasted rows. Values come from the grid
 * row through GetValueForSave, and each command is handed back through a ref argument for the
 * caller to execute. The update builder also reports through isDirty whether the paste changed
 * anything, and when nothing changed it leaves its command untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Yahoo.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /* 広告グループ オートPaste */
        public void SetCriterionsViaPasteOne_SetupInsertSQLCommand(bool createNewCmd, string bizId, GridDataSet.AdGroupViewCriterionRow row, long criterionIdMin, System.Data.SQLite.SQLiteConnection conn, ref System.Data.SQLite.SQLiteCommand refInsCommand) {
            // Prepares the insert for a pasted criterion. Every value is read from the grid row
            // before the branch, so the first call and later rebinding calls both use the current
            // row.
            var accountIdValue = this.GetValueForSave(row, "accountId");
            var campaignIdValue = this.GetValueForSave(row, "campaignId");
            var adGroupIdValue = this.GetValueForSave(row, "adGroupId");
            // The new row's criterionId is the caller's criterionIdMin rather than a grid value,
            // so the caller decides which id each inserted row receives.
            var criterionIdValue = criterionIdMin;
            var textValue = this.GetValueForSave(row, "text");
            // The display column matchTypeDisp is what gets bound to @matchType and stored in the
            // matchType column.
            var matchTypeDispValue = this.GetValueForSave(row, "matchTypeDisp");
            var userStatusValue = this.GetValueForSave(row, "userStatus");
            var destinationUrlValue = this.GetValueForSave(row, "destinationUrl");
            var maxCpcValue = this.GetValueForSave(row, "maxCpc");
            var criterionTrackIdValue = this.GetValueForSave(row, "criterionTrackId");
            var advancedUrlValue = this.GetValueForSave(row, "advancedUrl");
            var advancedMobileUrlValue = this.GetValueForSave(row, "advancedMobileUrl");
            var trackingUrlValue = this.GetValueForSave(row, "trackingUrl");
            var customParametersValue = this.GetValueForSave(row, "customParameters");
            // Only the first call builds the SQL. Later calls take the else branch, which indexes
            // parameters by name, so refInsCommand must already hold a command created here with
            // createNewCmd true.
            if (createNewCmd) {
                refInsCommand = conn.CreateCommand();
                // Only the fourteen row-derived columns are parameters; the rest are fixed per
                // insert: criterionUse and bidSource 0, approvalStatus 32, shape 1, status and
                // errorBit from the two enum values, and the remaining columns NULL. The enum
                // values are concatenated into the SQL text once, so they cannot change between
                // executions of a reused command. ConvertKeyword is not a built-in SQLite
                // function, so it must be registered on the connection before this command runs.
                refInsCommand.CommandText = "INSERT INTO AdGroupCriterionEntities ( " +
                    "  accountId , campaignId , adGroupId , criterionId , criterionUse , text , matchType , userStatus , approvalStatus , destinationUrl , biddingStrategyType , maxCpc , bidSource , disapprovalReasonCodes , dlDate , shape , status , reflectedDate , criterionTrackId , advancedUrl , advancedMobileUrl , trackingUrl , customParameters , advanced , errorBit , reviewDestinationUrl , reviewAdvancedUrl , reviewAdvancedMobileUrl , reviewTrackingUrl , reviewCustomParameters , dlAdvanced ) " +
                    " VALUES " +
                    " (   @accountId , @campaignId , @adGroupId , @criterionId , 0 , ConvertKeyword(@text) , @matchType , @userStatus , 32 , @destinationUrl , NULL , @maxCpc , 0 , NULL , NULL , 1 , " + (int)StatusReflectFlg.状態_変更あり + " , NULL , @criterionTrackId , @advancedUrl , @advancedMobileUrl , @trackingUrl , @customParameters , NULL , " + (int)ErrorBitStatus.クリップボード貼り付けエラー状態 + " , NULL , NULL , NULL , NULL , NULL , NULL ) ";
                // Parameter names must match the placeholders exactly, because the else branch
                // uses these same names to rebind values.
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountId", accountIdValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@campaignId", campaignIdValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@adGroupId", adGroupIdValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@criterionId", criterionIdValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@text", textValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@matchType", matchTypeDispValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@userStatus", userStatusValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@destinationUrl", destinationUrlValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@maxCpc", maxCpcValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@criterionTrackId", criterionTrackIdValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@advancedUrl", advancedUrlValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@advancedMobileUrl", advancedMobileUrlValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@trackingUrl", trackingUrlValue));
                refInsCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@customParameters", customParametersValue));
            } else {
                // Reuse path: CommandText and the parameter set stay as first built, and only the
                // fourteen values are replaced for the current row.
                refInsCommand.Parameters["@accountId"].Value = accountIdValue;
                refInsCommand.Parameters["@campaignId"].Value = campaignIdValue;
                refInsCommand.Parameters["@adGroupId"].Value = adGroupIdValue;
                refInsCommand.Parameters["@criterionId"].Value = criterionIdValue;
                refInsCommand.Parameters["@text"].Value = textValue;
                refInsCommand.Parameters["@matchType"].Value = matchTypeDispValue;
                refInsCommand.Parameters["@userStatus"].Value = userStatusValue;
                refInsCommand.Parameters["@destinationUrl"].Value = destinationUrlValue;
                refInsCommand.Parameters["@maxCpc"].Value = maxCpcValue;
                refInsCommand.Parameters["@criterionTrackId"].Value = criterionTrackIdValue;
                refInsCommand.Parameters["@advancedUrl"].Value = advancedUrlValue;
                refInsCommand.Parameters["@advancedMobileUrl"].Value = advancedMobileUrlValue;
                refInsCommand.Parameters["@trackingUrl"].Value = trackingUrlValue;
                refInsCommand.Parameters["@customParameters"].Value = customParametersValue;
            }
        }
        /// <summary>
        /// Prepares a copy of one criterion row into the undo table, tagged with undoSaveId so rows
        /// saved under one save id share that tag. The SELECT reads the row as it is at execution
        /// time, so it captures the pre-paste values only if it runs before the matching update.
        /// </summary>
        public void SetCriterionsViaPasteOne_SetupInsertUndoSQLCommand(bool createNewCmd, long undoSaveId, long editedRowId, System.Data.SQLite.SQLiteConnection conn, ref System.Data.SQLite.SQLiteCommand refInsUndoCommand) {
            var undoSaveIdValue = undoSaveId;
            var editedRowIdValue = editedRowId;
            if (createNewCmd) {
                refInsUndoCommand = conn.CreateCommand();
                // INSERT ... SELECT has no column list, so the undo table's columns must be in
                // exactly this order: the save id first, then id and the listed columns. That list
                // includes errorColumnInfo, which the insert above never sets. The fragments are
                // joined with single spaces into one statement.
                refInsUndoCommand.CommandText = (new[] {
                    "INSERT INTO AdGroupCriterionEntitiesUndo",
                    "SELECT " +
                        " @saveId " +
                        ", [id] " +
                        ", [accountId] " +
                        ", [campaignId] " +
                        ", [adGroupId] " +
                        ", [criterionId] " +
                        ", [criterionUse] " +
                        ", [text] " +
                        ", [matchtype] " +
                        ", [userStatus] " +
                        ", [approvalStatus] " +
                        ", [destinationUrl] " +
                        ", [biddingStrategyType] " +
                        ", [maxCpc] " +
                        ", [bidSource] " +
                        ", [disapprovalReasonCodes] " +
                        ", [dlDate] " +
                        ", [shape] " +
                        " , [status] " +
                        " , [reflectedDate] " +
                        " , [errorColumnInfo]" +
                        " , [errorbit] " +
                        " , [criterionTrackId] " +
                        " , [advancedUrl] " +
                        " , [advancedMobileUrl] " +
                        " , [trackingUrl] " +
                        " , [customParameters] " +
                        " , [advanced] " +
                        " , [reviewDestinationUrl] " +
                        " , [reviewAdvancedUrl] " +
                        " , [reviewAdvancedMobileUrl] " +
                        " , [reviewTrackingUrl] " +
                        " , [reviewCustomParameters] " +
                        " , [dlAdvanced] " +
                        " FROM AdGroupCriterionEntities",
                        "WHERE id = @id",
                }).JoinStrings(" ");
                // @saveId is selected as a constant for every copied row, while @id picks the
                // source row; when no row has that id the statement inserts nothing.
                refInsUndoCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@saveId", undoSaveIdValue));
                refInsUndoCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@id", editedRowIdValue));
            } else {
                // Rebinding both values is enough for the next row, so one prepared command can
                // serve a whole paste.
                refInsUndoCommand.Parameters["@saveId"].Value = undoSaveIdValue;
                refInsUndoCommand.Parameters["@id"].Value = editedRowIdValue;
            }
        }
        /// <summary>
        /// Prepares a delete from the redo table by id. Every redo row with that id is removed, and
        /// an id with no redo rows deletes nothing.
        /// </summary>
        public void SetCriterionsViaPasteOne_SetupDeleteRedoSQLCommand(bool createNewCmd, long srcId, System.Data.SQLite.SQLiteConnection conn, ref System.Data.SQLite.SQLiteCommand refDeleteRedoCommand) {
            if (createNewCmd) {
                refDeleteRedoCommand = conn.CreateCommand();
                refDeleteRedoCommand.CommandText = "DELETE FROM AdGroupCriterionEntitiesRedo WHERE id = @id";
                refDeleteRedoCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@id", srcId));
            } else {
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }

        /// <summary>
        /// Decides whether pasting into an existing row changed anything and, when it did, prepares
        /// an UPDATE that writes only the columns present in the clipboard data. A column whose
        /// paste failed keeps its stored value. The work happens in two stages: the dirty check may
        /// return early with isDirty false, leaving refUpdCommand as it was; otherwise isDirty is
        /// true and the command is built or rebound. The has flags decide which columns the SQL
        /// mentions, and the skip flags decide, per row, whether each mentioned column is actually
        /// overwritten.
        /// </summary>
        public void SetCriterionsViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, DBAccess.PasteDirtyInfoForCriterion pasteDirtyInfo, GridDataSet.AdGroupViewCriterionRow row, long srcId, System.Data.SQLite.SQLiteConnection conn, ref System.Data.SQLite.SQLiteCommand refUpdCommand, out bool isDirty) {
            var accountIdValue = this.GetValueForSave(row, "accountId");
            var campaignIdValue = this.GetValueForSave(row, "campaignId");
            var adGroupIdValue = this.GetValueForSave(row, "adGroupId");
            var textValue = this.GetValueForSave(row, "text");
            var matchTypeDispValue = this.GetValueForSave(row, "matchTypeDisp");
            var userStatusValue = this.GetValueForSave(row, "userStatus");
            var destinationUrlValue = this.GetValueForSave(row, "destinationUrl");
            var maxCpcValue = this.GetValueForSave(row, "maxCpc");
            var advancedUrlValue = this.GetValueForSave(row, "advancedUrl");
            var advancedMobileUrlValue = this.GetValueForSave(row, "advancedMobileUrl");
            var trackingUrlValue = this.GetValueForSave(row, "trackingUrl");
            var customParametersValue = this.GetValueForSave(row, "customParameters");
            // labelNames is read only for the dirty check; the update never writes it.
            var labelNamesValue = this.GetValueForSave(row, "labelNames");
            var srcIdValue = srcId;
            // With no pasteDirtyInfo the whole check is skipped and the row is always treated as
            // dirty.
            if (pasteDirtyInfo != null) {
                // Each nested level passes when its column is unchanged in effect: it was not
                // pasted, the new value equals the source value, or its paste did not succeed.
                // isDirty becomes false only if all twelve levels pass. The campaign and ad group
                // levels compare ids but look up success under the name columns. Example: only
                // text and maxCpc are pasted, and text equals Src_text; maxCpc pasted successfully
                // as 50 where Src_maxCpc was 40. The maxCpc level then fails, so control falls
                // through to isDirty = true.
                if (((!pasteDirtyInfo.IsPasted_campaignName) || (campaignIdValue.Equals(pasteDirtyInfo.Src_campaignId)) || (!pasteSuccessColList.Contains("campaignName")))) {
                    if ((!pasteDirtyInfo.IsPasted_adGroupName) || (adGroupIdValue.Equals(pasteDirtyInfo.Src_adGroupId)) || (!pasteSuccessColList.Contains("adGroupName"))) {
                        if ((!pasteDirtyInfo.IsPasted_userStatus) || (userStatusValue.Equals(pasteDirtyInfo.Src_userStatus)) || (!pasteSuccessColList.Contains("userStatus"))) {
                            if ((!pasteDirtyInfo.IsPasted_text) || (textValue.Equals(pasteDirtyInfo.Src_text)) || (!pasteSuccessColList.Contains("text"))) {
                                if ((!pasteDirtyInfo.IsPasted_destinationUrl) || (destinationUrlValue.Equals(pasteDirtyInfo.Src_destinationUrl)) || (!pasteSuccessColList.Contains("destinationUrl"))) {
                                    if ((!pasteDirtyInfo.IsPasted_maxCpc) || (maxCpcValue.Equals(pasteDirtyInfo.Src_maxCpc)) || (!pasteSuccessColList.Contains("maxCpc"))) {
                                        if ((!pasteDirtyInfo.IsPasted_matchTypeDisp) || (matchTypeDispValue.Equals(pasteDirtyInfo.Src_matchType)) || (!pasteSuccessColList.Contains("matchTypeDisp"))) {
                                            // The landingPageURL flags and source values pair with
                                            // the advancedUrl column, and the SmartPhone ones with
                                            // advancedMobileUrl.
                                            if ((!pasteDirtyInfo.IsPasted_landingPageURL) || (advancedUrlValue.Equals(pasteDirtyInfo.Src_landingPageURL)) || (!pasteSuccessColList.Contains("advancedUrl"))) {
                                                if ((!pasteDirtyInfo.IsPasted_landingPageURLSmartPhone) || (advancedMobileUrlValue.Equals(pasteDirtyInfo.Src_landingPageURLSmartPhone)) || (!pasteSuccessColList.Contains("advancedMobileUrl"))) {
                                                    if ((!pasteDirtyInfo.IsPasted_trackingURL) || (trackingUrlValue.Equals(pasteDirtyInfo.Src_trackingURL)) || (!pasteSuccessColList.Contains("trackingUrl"))) {
                                                        if ((!pasteDirtyInfo.IsPasted_customParameters) || (customParametersValue.Equals(pasteDirtyInfo.Src_customParameters)) || (!pasteSuccessColList.Contains("customParameters"))) {
                                                            if ((!pasteDirtyInfo.IsPasted_labelNames) || (labelNamesValue.Equals(pasteDirtyInfo.Src_labelNames)) || (!pasteSuccessColList.Contains("labelNames"))) {
                                                                // Returning here skips all command work, so a call
                                                                // with createNewCmd true creates no command on this
                                                                // call.
                                                                isDirty = false;
                                                                return;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // From here on the row counts as changed. The has flags follow clipboard keys, not
            // paste success, and they decide which assignments appear in the SET list.
            isDirty = true;
            // A column can be present here yet fail to paste; the skip flags below handle that
            // case by keeping the stored value through the CASE expression.
            var hasAccountId = dicClipOneData.ContainsKey("accountId");
            var hasCampaignName = dicClipOneData.ContainsKey("campaignName");
            var hasAdGroupName = dicClipOneData.ContainsKey("adGroupName");
            var hasText = dicClipOneData.ContainsKey("text");
            var hasMatchTypeDisp = dicClipOneData.ContainsKey("matchTypeDisp");
            var hasUserStatus = dicClipOneData.ContainsKey("userStatus");
            var hasDestinationUrl = dicClipOneData.ContainsKey("destinationUrl");
            var hasMaxCpc = dicClipOneData.ContainsKey("maxCpc");
            var hasAdvancedUrl = dicClipOneData.ContainsKey("advancedUrl");
            var hasAdvancedMobileUrl = dicClipOneData.ContainsKey("advancedMobileUrl");
            var hasTrackingUrl = dicClipOneData.ContainsKey("trackingUrl");
            var hasCustomParameters = dicClipOneData.ContainsKey("customParameters");
            // Forcing hasAdGroupName puts adGroupId in the SET list and parameters whenever
            // campaignName is in the clipboard, even if there is no adGroupName key.
            if (hasCampaignName) {
                hasAdGroupName = true; // キャンペーン名がある場合、広告グループ名は使用しない（としたほうが仕様がシンプルになるため。）
            }
            // Each skip flag is the string '1' when its column did not paste successfully and '0'
            // when it did. The SQL compares the flag with the literal '1', so '1' keeps the stored
            // column value and '0' writes the new one. Flags are computed for every column but
            // bound only for columns in the SET list.
            var skipAccountIdValue = ((!pasteSuccessColList.Contains("accountId")) ? "1" : "0");
            var skipCampaignIdValue = ((!pasteSuccessColList.Contains("campaignName")) ? "1" : "0");
            var skipAdGroupIdValue = ((!pasteSuccessColList.Contains("adGroupName")) ? "1" : "0");
            var skipTextValue = ((!pasteSuccessColList.Contains("text")) ? "1" : "0");
            var skipMatchTypeValue = ((!pasteSuccessColList.Contains("matchTypeDisp")) ? "1" : "0");
            var skipUserStatusValue = ((!pasteSuccessColList.Contains("userStatus")) ? "1" : "0");
            var skipDestinationUrlValue = ((!pasteSuccessColList.Contains("destinationUrl")) ? "1" : "0");
            var skipMaxCpcValue = ((!pasteSuccessColList.Contains("maxCpc")) ? "1" : "0");
            var skipAdvancedUrlValue = ((!pasteSuccessColList.Contains("advancedUrl")) ? "1" : "0");
            var skipAdvancedMobileUrlValue = ((!pasteSuccessColList.Contains("advancedMobileUrl")) ? "1" : "0");
            var skipTrackingUrlValue = ((!pasteSuccessColList.Contains("trackingUrl")) ? "1" : "0");
            var skipCustomParametersValue = ((!pasteSuccessColList.Contains("customParameters")) ? "1" : "0");
            // CSVに含んでいるがエラーで貼付けが失敗していたらSkipする。
            if (dicClipOneData.ContainsKey("campaignName")) {
                // A failed campaignName paste forces adGroupId to be kept as well, overriding a
                // successful adGroupName paste.
                if (!pasteSuccessColList.Contains("campaignName")) {
                    skipAdGroupIdValue = "1";
                }
            }
            // CSVに含んでいて、貼付けが成功した場合は広告グループIDも更新する。
            if (dicClipOneData.ContainsKey("campaignName")) {
                // A successful campaignName paste has the opposite effect: adGroupId is written
                // from the row even when adGroupName was absent or failed. Example: the clipboard
                // has both names, campaignName succeeds and adGroupName fails. The flag starts as
                // '1', is reset to '0' here, and adGroupId is updated to the row's value.
                if (pasteSuccessColList.Contains("campaignName")) {
                    if (!pasteSuccessColList.Contains("adGroupName")) {
                        skipAdGroupIdValue = "0";
                    }
                }
            }
            // Only the first call builds the SQL, and later calls reuse it. Those calls must
            // therefore see the same set of clipboard keys, because the else branch assigns values
            // by name for whichever has flags are set, and those parameters must already exist.
            if (createNewCmd) {
                refUpdCommand = conn.CreateCommand();
                // Each entry is one "column = CASE ..." assignment. The list is joined with
                // commas, and status is always appended last, so the SET list is never empty.
                var sbSelectSQL = new List<string>();
                if (hasAccountId) {
                    sbSelectSQL.Add(" accountId      = CASE WHEN @SKIP_accountId      = '1' THEN accountId      ELSE @accountId       END ");
                }
                if (hasCampaignName) {
                    sbSelectSQL.Add(" campaignId     = CASE WHEN @SKIP_campaignId     = '1' THEN campaignId     ELSE @campaignId      END ");
                }
                if (hasAdGroupName) {
                    sbSelectSQL.Add(" adGroupId      = CASE WHEN @SKIP_adGroupId      = '1' THEN adGroupId      ELSE @adGroupId       END ");
                }
                if (hasText) {
                    // As in the insert, text goes through ConvertKeyword, but only when it is not
                    // skipped; a skipped text keeps its stored form.
                    sbSelectSQL.Add(" text           = CASE WHEN @SKIP_text           = '1' THEN text           ELSE ConvertKeyword(@text) END ");
                }
                if (hasMatchTypeDisp) {
                    sbSelectSQL.Add(" matchType      = CASE WHEN @SKIP_matchType      = '1' THEN matchType      ELSE @matchType       END ");
                }
                if (hasUserStatus) {
                    sbSelectSQL.Add(" userStatus     = CASE WHEN @SKIP_userStatus     = '1' THEN userStatus     ELSE @userStatus      END ");
                }
                if (hasDestinationUrl) {
                    sbSelectSQL.Add(" destinationUrl = CASE WHEN @SKIP_destinationUrl = '1' THEN destinationUrl ELSE @destinationUrl  END ");
                }
                if (hasMaxCpc) {
                    sbSelectSQL.Add(" maxCpc         = CASE WHEN @SKIP_maxCpc         = '1' THEN maxCpc         ELSE @maxCpc          END ");
                }
                if (hasAdvancedUrl) {
                    // The skip parameter names for advancedUrl, advancedMobileUrl and trackingUrl
                    // differ from their column names, so the SQL here and the parameter lists
                    // below must use the same spelling.
                    sbSelectSQL.Add(" advancedUrl = CASE WHEN @SKIP_landingPageURL = '1' THEN advancedUrl ELSE @advancedUrl  END ");
                }
                if (hasAdvancedMobileUrl) {
                    sbSelectSQL.Add(" advancedMobileUrl = CASE WHEN @SKIP_landingPageURLSmartPhone = '1' THEN advancedMobileUrl ELSE @advancedMobileUrl END ");
                }
                if (hasTrackingUrl) {
                    sbSelectSQL.Add(" trackingUrl    = CASE WHEN @SKIP_trackingURL    = '1' THEN trackingUrl    ELSE @trackingUrl     END ");
                }
                if (hasCustomParameters) {
                    sbSelectSQL.Add(" customParameters = CASE WHEN @SKIP_customParameters = '1' THEN customParameters ELSE @customParameters END ");
                }
                // status is set unconditionally to the change value, even when every listed column
                // is skipped.
                sbSelectSQL.Add(" status = @status");
                // errorBit is concatenated into the text, so it is fixed for the life of the
                // command, while status is a parameter.
                refUpdCommand.CommandText = "UPDATE AdGroupCriterionEntities SET " +
                "" + String.Join(",", sbSelectSQL.ToArray()) + "" +
                    " ,errorBit = '" + (int)ErrorBitStatus.クリップボード貼り付けエラー状態 + "' " + 
                    "WHERE id = @id " +
                    "";
                // Value parameters are added under the same has conditions as their SET entries,
                // so every placeholder in the SQL gets exactly one parameter.
                if (hasAccountId) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@accountId", accountIdValue));
                }
                if (hasCampaignName) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@campaignId", campaignIdValue));
                }
                if (hasAdGroupName) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@adGroupId", adGroupIdValue));
                }
                if (hasText) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@text", textValue));
                }
                if (hasMatchTypeDisp) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@matchType", matchTypeDispValue));
                }
                if (hasUserStatus) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@userStatus", userStatusValue));
                }
                if (hasDestinationUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@destinationUrl", destinationUrlValue));
                }
                if (hasMaxCpc) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@maxCpc", maxCpcValue));
                }
                if (hasAdvancedUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@advancedUrl", advancedUrlValue));
                }
                if (hasAdvancedMobileUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@advancedMobileUrl", advancedMobileUrlValue));
                }
                if (hasTrackingUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@trackingUrl", trackingUrlValue));
                }
                if (hasCustomParameters) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@customParameters", customParametersValue));
                }
                // @status and @id are always added, matching the unconditional status assignment
                // and the WHERE clause.
                refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@status", (int)StatusReflectFlg.状態_変更あり));
                refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@id", srcIdValue));
                // Skip flags are added under the same conditions; here hasAdGroupName may be true
                // only because campaignName was pasted.
                if (hasAccountId) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_accountId", skipAccountIdValue));
                }
                if (hasCampaignName) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_campaignId", skipCampaignIdValue));
                }
                if (hasAdGroupName) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_adGroupId", skipAdGroupIdValue));
                }
                if (hasText) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_text", skipTextValue));
                }
                if (hasMatchTypeDisp) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_matchType", skipMatchTypeValue));
                }
                if (hasUserStatus) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_userStatus", skipUserStatusValue));
                }
                if (hasDestinationUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_destinationUrl", skipDestinationUrlValue));
                }
                if (hasMaxCpc) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_maxCpc", skipMaxCpcValue));
                }
                if (hasAdvancedUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_landingPageURL", skipAdvancedUrlValue));
                }
                if (hasAdvancedMobileUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_landingPageURLSmartPhone", skipAdvancedMobileUrlValue));
                }
                if (hasTrackingUrl) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_trackingURL", skipTrackingUrlValue));
                }
                if (hasCustomParameters) {
                    refUpdCommand.Parameters.Add(new System.Data.SQLite.SQLiteParameter("@SKIP_customParameters", skipCustomParametersValue));
                }
            } else {
                // Reuse path: CommandText and the parameter set stay as first built, and only
                // values are reassigned, for the same columns as when the command was created.
                if (hasAccountId) {
                    refUpdCommand.Parameters["@accountId"].Value = accountIdValue;
                }
                if (hasCampaignName) {
                    refUpdCommand.Parameters["@campaignId"].Value = campaignIdValue;
                }
                if (hasAdGroupName) {
                    refUpdCommand.Parameters["@adGroupId"].Value = adGroupIdValue;
                }
                if (hasText) {
                    refUpdCommand.Parameters["@text"].Value = textValue;
                }
                if (hasMatchTypeDisp) {
                    refUpdCommand.Parameters["@matchType"].Value = matchTypeDispValue;
                }
                if (hasUserStatus) {
                    refUpdCommand.Parameters["@userStatus"].Value = userStatusValue;
                }
                if (hasDestinationUrl) {
                    refUpdCommand.Parameters["@destinationUrl"].Value = destinationUrlValue;
                }
                if (hasMaxCpc) {
                    refUpdCommand.Parameters["@maxCpc"].Value = maxCpcValue;
                }
                if (hasAdvancedUrl) {
                    refUpdCommand.Parameters["@advancedUrl"].Value = advancedUrlValue;
                }
                if (hasAdvancedMobileUrl) {
                    refUpdCommand.Parameters["@advancedMobileUrl"].Value = advancedMobileUrlValue;
                }
                if (hasTrackingUrl) {
                    refUpdCommand.Parameters["@trackingUrl"].Value = trackingUrlValue;
                }
                if (hasCustomParameters) {
                    refUpdCommand.Parameters["@customParameters"].Value = customParametersValue;
                }
                // status gets the same constant again, and @id retargets the command at this
                // call's row.
                refUpdCommand.Parameters["@status"].Value = (int)StatusReflectFlg.状態_変更あり;
                refUpdCommand.Parameters["@id"].Value = srcIdValue;
                // The skip flags are rebound for every row, because paste success can differ from
                // one row to the next.
                if (hasAccountId) {
                    refUpdCommand.Parameters["@SKIP_accountId"].Value = skipAccountIdValue;
                }
                if (hasCampaignName) {
                    refUpdCommand.Parameters["@SKIP_campaignId"].Value = skipCampaignIdValue;
                }
                if (hasAdGroupName) {
                    refUpdCommand.Parameters["@SKIP_adGroupId"].Value = skipAdGroupIdValue;
                }
                if (hasText) {
                    refUpdCommand.Parameters["@SKIP_text"].Value = skipTextValue;
                }
                if (hasMatchTypeDisp) {
                    refUpdCommand.Parameters["@SKIP_matchType"].Value = skipMatchTypeValue;
                }
                if (hasUserStatus) {
                    refUpdCommand.Parameters["@SKIP_userStatus"].Value = skipUserStatusValue;
                }
                if (hasDestinationUrl) {
                    refUpdCommand.Parameters["@SKIP_destinationUrl"].Value = skipDestinationUrlValue;
                }
                if (hasMaxCpc) {
                    refUpdCommand.Parameters["@SKIP_maxCpc"].Value = skipMaxCpcValue;
                }
                if (hasAdvancedUrl) {
                    refUpdCommand.Parameters["@SKIP_landingPageURL"].Value = skipAdvancedUrlValue;
                }
                if (hasAdvancedMobileUrl) {
                    refUpdCommand.Parameters["@SKIP_landingPageURLSmartPhone"].Value = skipAdvancedMobileUrlValue;
                }
                if (hasTrackingUrl) {
                    refUpdCommand.Parameters["@SKIP_trackingURL"].Value = skipTrackingUrlValue;
                }
                if (hasCustomParameters) {
                    refUpdCommand.Parameters["@SKIP_customParameters"].Value = skipCustomParametersValue;
                }
            }
        }
    }
}
