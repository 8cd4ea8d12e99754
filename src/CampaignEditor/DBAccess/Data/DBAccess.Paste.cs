/*
 * Prepares, without executing, the SQLite commands used when clipboard rows are pasted into three
 * grids: negative criteria, campaign shared sets and geographic targets. Every method takes
 * createNewCmd: when true it creates a command on conn, writes the SQL text and adds the
 * parameters; when false it reuses the command the caller passes by ref and only rebinds parameter
 * values. A caller therefore builds each command once, for the first row, and passes the same
 * command back for later rows. Undo commands copy a row's current state into an Undo table, redo
 * commands delete the row's Redo entries, inserts mark new rows Add and updates mark rows Update.
 * Both update builders first decide isDirty and return early when the paste changed nothing.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using static CampaignEditor.DBAccess.GridDataSet;


namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        #region YCE9.12対応

        /// <summary>
        /// Prepares the statement that removes the entry with id srcId from
        /// CampaignCriterionEntitiesRedo. Both branches fill a local command and write it back
        /// through refDeleteRedoCommand at the end, so on return the ref always holds the command
        /// to execute.
        /// </summary>
        public void SetNegativeCriterionsViaPasteOne_SetupDeleteRedoSQLCommand(
            bool createNewCmd
          , long srcId
          , SQLiteConnection conn
          , ref SQLiteCommand refDeleteRedoCommand)
        {
            SQLiteCommand deleteRedoCommand;

            if (createNewCmd)
            {
              deleteRedoCommand = conn.CreateCommand();
              deleteRedoCommand.CommandText = "DELETE FROM CampaignCriterionEntitiesRedo WHERE id = @id";

              deleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                deleteRedoCommand = refDeleteRedoCommand;

                // The reuse branch expects refDeleteRedoCommand to be a command built by an
                // earlier call with createNewCmd true, because only that command has an @id
                // parameter to rebind.
                deleteRedoCommand.Parameters["@id"].Value = srcId;
            }
            refDeleteRedoCommand = deleteRedoCommand;
        }

        /// <summary>
        /// Prepares the UPDATE of one negative criterion row with id srcId. It first decides
        /// isDirty and returns early when the paste changed nothing. Otherwise it builds a SET
        /// clause that covers only the columns present in the clipboard, with each column guarded
        /// by a skip flag for a failed paste. The same column set has to hold for every row that
        /// reuses the command.
        /// </summary>
        public void SetNegativeCriterionsViaPasteOne_SetupUpdateSQLCommand(
            bool createNewCmd
          , Dictionary<string, string> dicClipOneData
          , List<string> pasteSuccessColList , List<string> pasteErrColList
          , PasteDirtyInfoForNegativeCriterion pasteDirtyInfo
          , GridDataSet.NegativeCriterionViewEntitiesRow row
          , long srcId
          , SQLiteConnection conn
          , ref SQLiteCommand refUpdCommand
          , out bool isDirty)
        {
            object accountId, campaignId, adGroupId, text, matchType;

            // The values come from the grid row, which already holds the pasted values, not from
            // dicClipOneData; the clipboard dictionary is only checked for which keys it has.
            accountId = GetValueForSave(row, "accountId");
            campaignId = GetValueForSave(row, "campaignId");

            // adgroupId列を NULL に更新する場合があるので、DBNull を保存する行を用意する
            adGroupId = row["adGroupId"] == DBNull.Value ? DBNull.Value : GetValueForSave(row, "adGroupId");

            text = GetValueForSave(row, "text");
            matchType = GetValueForSave(row, "matchTypeDisp");
            long id = srcId;

          #region "Dirty判定"
            // A row is clean only when each of the four columns passes one of three tests: it was
            // not pasted, its value equals the source value, or its paste is missing from
            // pasteSuccessColList. For example, if only text was pasted and it equals Src_text,
            // all four tests pass and isDirty is false. When pasteDirtyInfo is null the row is
            // always treated as dirty.
            if (pasteDirtyInfo != null)
            {
                if ((pasteDirtyInfo.IsPasted_campaignName == false
                      || ( campaignId.Equals(pasteDirtyInfo.Src_campaignId)
                            || !pasteSuccessColList.Contains("campaignName") ))
                    && (pasteDirtyInfo.IsPasted_adGroupName == false
                          || (adGroupId.Equals(pasteDirtyInfo.Src_adGroupId)
                              || !pasteSuccessColList.Contains("adGroupName")))
                    && (pasteDirtyInfo.IsPasted_text == false
                          || (text.Equals(pasteDirtyInfo.Src_text)
                              || !pasteSuccessColList.Contains("text")))
                    && (pasteDirtyInfo.IsPasted_matchTypeDisp == false
                          || (matchType.Equals(pasteDirtyInfo.Src_matchType)
                              || !pasteSuccessColList.Contains("matchTypeDisp"))))
                {
                    // This return happens before any command work, so with createNewCmd true
                    // refUpdCommand is left as the caller passed it and no command is created for
                    // a clean row.
                    isDirty = false;
                    return;
                }
            }
            isDirty = true;
          #endregion

            // クリップボードデータに含まれるかをチェック
            bool setAccountId, setCampaignName, setAdGroupName, setText, setMatchTypeDisp;

            // Clipboard keys are grid column names, and each maps to a table column: campaignName
            // to campaignId, adGroupName to adGroupId, and matchTypeDisp to matchType.
            setAccountId = dicClipOneData.ContainsKey("accountId");
            setCampaignName = dicClipOneData.ContainsKey("campaignName");
            setAdGroupName = dicClipOneData.ContainsKey("adGroupName");
            setText = dicClipOneData.ContainsKey("text");
            setMatchTypeDisp = dicClipOneData.ContainsKey("matchTypeDisp");

            // When campaignName was pasted, adGroupId is always written, even if adGroupName was
            // not in the clipboard. The value written is the row's current adGroupId, which can be
            // DBNull.
            if (setCampaignName == true)
                setAdGroupName = true;

            // 貼付に失敗したかをチェック
            bool skipAccountId, skipCampaignName, skipAdGroupName, skipText, skipMatchTypeDisp;

            // A true skip flag makes the CASE in the SET clause keep the stored value. With the
            // two adjustments below, whenever campaignName is in the clipboard skipAdGroupName
            // ends up equal to skipCampaignName.
            skipAccountId = !pasteSuccessColList.Contains("accountId");
            skipCampaignName = !pasteSuccessColList.Contains("campaignName");
            skipAdGroupName = !pasteSuccessColList.Contains("adGroupName");
            skipText = !pasteSuccessColList.Contains("text");
            skipMatchTypeDisp = !pasteSuccessColList.Contains("matchTypeDisp");

            //キャンペーン名がコピーされていて貼付に失敗した場合、
            //広告グループ名を上書きしない
            if (dicClipOneData.ContainsKey("campaignName") == true &&
                skipCampaignName == true)
                skipAdGroupName = true;

            //キャンペーン名のセルに値がコピーされていて、
            //貼り付けに成功していて、
            //広告グループ名の貼り付けに失敗しているとき
            //広告グループ名は貼り付けにスキップしない
            if (dicClipOneData.ContainsKey("campaignName") == true &&
                skipCampaignName == false &&
                skipAdGroupName == true)
                skipAdGroupName = false;

            // The set flags come from this row's clipboard keys. The reuse branch indexes
            // parameters by name, so it relies on the same keys being present that were present
            // when the command was created.
            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();

                // Each entry has the form column = CASE WHEN @SKIP_column = '1' THEN column ELSE
                // @column END. For example, when the text paste failed, @SKIP_text is '1' and the
                // text column is written back with its own value.
                List<string> setList = new List<string>();

                if (setAccountId == true)
                    setList.Add(" accountId      = CASE WHEN @SKIP_accountId      = '1' THEN accountId      ELSE @accountId       END ");
                if (setCampaignName == true)
                    setList.Add(" campaignId     = CASE WHEN @SKIP_campaignId     = '1' THEN campaignId     ELSE @campaignId      END ");
                if (setAdGroupName == true)
                    setList.Add(" adGroupId      = CASE WHEN @SKIP_adGroupId      = '1' THEN adGroupId      ELSE @adGroupId       END ");
                // ConvertKeyword is not a built-in SQLite function, so it has to be available on
                // conn when the command runs. In the skip branch the stored text is kept and
                // ConvertKeyword is not applied.
                if (setText == true)
                    setList.Add(" text           = CASE WHEN @SKIP_text           = '1' THEN text           ELSE ConvertKeyword(@text) END ");
                if (setMatchTypeDisp == true)
                    setList.Add(" matchType      = CASE WHEN @SKIP_matchType      = '1' THEN matchType      ELSE @matchType       END ");

                // status is always added, so the SET clause is never empty even when the clipboard
                // has none of the five keys.
                setList.Add(" status = @status");

                // errorBit is written into the SQL text as the quoted AUTONOMY number instead of
                // being bound, so it is the same for every row that reuses this command.
                refUpdCommand.CommandText =
                 "UPDATE CampaignCriterionEntities " +
                 "SET " + String.Join(",", setList.ToArray()) +
                 " ,errorBit = '" + (int)ETEntityErrorBit.AUTONOMY/*1*/ + "' " +
                 "WHERE id = @id ";

                // A value parameter is added only for a column that appears in setList, so every
                // placeholder in the text has exactly one binding.
                if (setAccountId == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                if (setCampaignName == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                if (setAdGroupName == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@adGroupId", adGroupId));
                if (setText == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@text", text));
                if (setMatchTypeDisp == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@matchType", matchType));

                // status is bound as the integer Update value, which marks the row as edited.
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (int)EStatus.Update));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id));

                // The skip flags are bound as the strings "1" or "0" to match the '1' comparison
                // in each CASE.
                if (setAccountId == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_accountId", skipAccountId ? "1" : "0"));
                if (setCampaignName == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_campaignId", skipCampaignName ? "1" : "0"));
                if (setAdGroupName == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_adGroupId", skipAdGroupName ? "1" : "0"));
                if (setText == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_text", skipText ? "1" : "0"));
                if (setMatchTypeDisp == true)
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_matchType", skipMatchTypeDisp ? "1" : "0"));
            }
            else
            {
                // Rebinding follows the same set flags as creation. A key that was absent when the
                // command was created has no parameter here.
                if (setAccountId == true)
                    refUpdCommand.Parameters["@accountId"].Value = accountId;
                if (setCampaignName == true)
                    refUpdCommand.Parameters["@campaignId"].Value = campaignId;
                if (setAdGroupName == true)
                    refUpdCommand.Parameters["@adGroupId"].Value = adGroupId;
                if (setText == true)
                    refUpdCommand.Parameters["@text"].Value = text;
                if (setMatchTypeDisp == true)
                    refUpdCommand.Parameters["@matchType"].Value = matchType;

                refUpdCommand.Parameters["@status"].Value = (int)EStatus.Update;
                refUpdCommand.Parameters["@id"].Value = id;

                if (setAccountId == true)
                    refUpdCommand.Parameters["@SKIP_accountId"].Value = skipAccountId ? "1" : "0";
                if (setCampaignName == true)
                    refUpdCommand.Parameters["@SKIP_campaignId"].Value = skipCampaignName ? "1" : "0";
                if (setAdGroupName == true)
                    refUpdCommand.Parameters["@SKIP_adGroupId"].Value = skipAdGroupName ? "1" : "0";
                if (setText == true)
                    refUpdCommand.Parameters["@SKIP_text"].Value = skipText ? "1" : "0";
                if (setMatchTypeDisp == true)
                    refUpdCommand.Parameters["@SKIP_matchType"].Value = skipMatchTypeDisp ? "1" : "0";
            }
        }
        #endregion

        #region YCE9.13対応

        /// <summary>
        /// Prepares the INSERT of a new campaign shared set row from a grid row. The id column is
        /// not listed, and dlDate and reflectedDate are inserted as NULL.
        /// </summary>
        public void SetCampaignSharedSetViaPasteOne_SetupInsertSQLCommand(
            bool createNewCmd
          , string bizId
          , GridDataSet.CampaignSharedSetViewEntitiesRow row
          , SQLiteConnection conn
          , ref SQLiteCommand refInsCommand)
        {
            object accountId, campaignId, sharedListId, shape, status;

            accountId = GetValueForSave(row, "accountId");
            campaignId = GetValueForSave(row, "campaignId");
            sharedListId = GetValueForSave(row, "sharedListId");
            // shape and status are fixed for every pasted new row: an icon shape and the Add
            // status.
            shape = (int)GridDataSet.EShape.SHAPE_ICON;
            status = (int)GridDataSet.EStatus.Add;

            if (createNewCmd)
            { 
            // errorBit is part of the SQL text as the AUTONOMY number, so only the five named
            // values are rebound when the command is reused.
            refInsCommand = conn.CreateCommand();
            refInsCommand.CommandText =
            " INSERT INTO CampaignSharedSetEntities ( " +
            "   accountId , sharedListId , campaignId , " +
            "   dlDate , shape , status , reflectedDate , errorBit) VALUES  ( " +
            "   @accountId , @sharedListId , @campaignId , " +
            "   NULL , @shape , @status , NULL , " + (int)GridDataSet.ETEntityErrorBit.AUTONOMY + " ) ";

            refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", accountId));
            refInsCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
            refInsCommand.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListId));
            refInsCommand.Parameters.Add(new SQLiteParameter("@shape", shape));
            refInsCommand.Parameters.Add(new SQLiteParameter("@status", status));
            }
            else
            {
                // The reuse branch rebinds all five parameters, so no value from the previous row
                // carries over.
                refInsCommand.Parameters["@accountId"].Value = accountId;
                refInsCommand.Parameters["@campaignId"].Value = campaignId;
                refInsCommand.Parameters["@sharedListId"].Value = sharedListId;
                refInsCommand.Parameters["@shape"].Value = shape;
                refInsCommand.Parameters["@status"].Value = status;
            }
        }

        /// <summary>
        /// Prepares a copy of the current CampaignSharedSetEntities row with id editedRowId into
        /// CampaignSharedSetEntitiesUndo. To hold the row as it was before the edit, this command
        /// has to run before the row is updated.
        /// </summary>
        public void SetCampaignSharedSetViaPasteOne_SetupInsertUndoSQLCommand(
            bool createNewCmd
          , long editedRowId
          , SQLiteConnection conn
          , ref SQLiteCommand refInsUndoCommand)
        {
            object editedId = editedRowId;

            if (createNewCmd)
            {
                refInsUndoCommand = conn.CreateCommand();
                // INSERT ... SELECT has no column list, so values are matched by position. The
                // leading NULL fills the Undo table's first column, and the selected columns have
                // to follow the Undo table's column order.
                refInsUndoCommand.CommandText =
                "INSERT INTO CampaignSharedSetEntitiesUndo" +
                " SELECT" +
                "  NULL " +
                ", [id] , [accountId] , [sharedListId] , [campaignId] , [dlDate] , [shape] , [status] , [reflectedDate] " +
                 " , [errorBit] " +
                "FROM CampaignSharedSetEntities " +
                "WHERE id = @id";

                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", editedId));
            }
            else
            {
                refInsUndoCommand.Parameters["@id"].Value = editedId;
            }
        }

        public void SetCampaignSharedSetViaPasteOne_SetupDeleteRedoSQLCommand(
            bool createNewCmd
          , long srcId
          , SQLiteConnection conn
          , ref SQLiteCommand refDeleteRedoCommand)
        {
            if (createNewCmd)
            {
                refDeleteRedoCommand = conn.CreateCommand();
                refDeleteRedoCommand.CommandText = "DELETE FROM CampaignSharedSetEntitiesRedo WHERE id = @id";

                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }

        /// <summary>
        /// Prepares the UPDATE of one campaign shared set row with id srcId, following the same
        /// pattern as the negative criterion update with two columns. campaignName maps to
        /// campaignId and sharedListName maps to sharedListId. The skip flags are computed inline
        /// from pasteSuccessColList and are not stored in locals.
        /// </summary>
        public void SetCampaignSharedSetViaPasteOne_SetupUpdateSQLCommand(
            bool createNewCmd
          , Dictionary<string, string> dicClipOneData
          , List<string> pasteSuccessColList , List<string> pasteErrColList
          , PasteDirtyInfoForCampaignSharedSet pasteDirtyInfo
          , GridDataSet.CampaignSharedSetViewEntitiesRow row
          , long srcId
          , SQLiteConnection conn
          , ref SQLiteCommand refUpdCommand
          , out bool isDirty)
        {
            object campaignId, sharedListId;

            campaignId = GetValueForSave(row, "campaignId");
            sharedListId = GetValueForSave(row, "sharedListId");
            long id = srcId;

            #region "Dirty判定"
            // For example, if only sharedListName was pasted but it is missing from
            // pasteSuccessColList, both tests pass, isDirty is false and the command is left
            // untouched.
            if (pasteDirtyInfo != null)
            {
                if ((pasteDirtyInfo.IsPasted_sharedListName == false
                      || (sharedListId.Equals(pasteDirtyInfo.Src_sharedListId)
                          || !pasteSuccessColList.Contains("sharedListName")))
                    && (pasteDirtyInfo.IsPasted_campaignName == false
                          || (campaignId.Equals(pasteDirtyInfo.Src_campaignId)
                              || !pasteSuccessColList.Contains("campaignName"))))
                {
                    isDirty = false;
                    return;
                }
            }
            isDirty = true;
            #endregion

            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();

                List<string> setList = new List<string>();

                // A column enters the SET clause only when its grid column is a clipboard key. A
                // failed paste still includes the column, but its skip flag keeps the stored
                // value.
                if (dicClipOneData.ContainsKey("campaignName"))
                    setList.Add(" campaignId    = CASE WHEN @SKIP_campaignId    = '1' THEN campaignId    ELSE @campaignId    END ");
                if (dicClipOneData.ContainsKey("sharedListName"))
                    setList.Add(" sharedListId    = CASE WHEN @SKIP_sharedListId    = '1' THEN sharedListId    ELSE @sharedListId    END ");

                // status is always present, so the SET clause is valid even when neither key was
                // pasted.
                setList.Add(" status = @status");

                refUpdCommand.CommandText =
                 "UPDATE CampaignSharedSetEntities " +
                 "SET " + String.Join(",", setList.ToArray()) +
                 " ,errorBit = '" + (int)ETEntityErrorBit.AUTONOMY + "' " +
                 "WHERE id = @id ";

                if (dicClipOneData.ContainsKey("campaignName"))
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                if (dicClipOneData.ContainsKey("sharedListName"))
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@sharedListId", sharedListId));

                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (int)EStatus.Update));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", id));

                // "1" means the paste of that column failed, so the CASE keeps the existing value.
                if (dicClipOneData.ContainsKey("campaignName"))
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_campaignId", !pasteSuccessColList.Contains("campaignName") ? "1" : "0"));
                if (dicClipOneData.ContainsKey("sharedListName"))
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_sharedListId", !pasteSuccessColList.Contains("sharedListName") ? "1" : "0"));
            }
            else
            {
                // The reuse branch checks the same clipboard keys as the creation branch, so each
                // parameter it sets has to have been added when the command was created.
                if (dicClipOneData.ContainsKey("campaignName"))
                    refUpdCommand.Parameters["@campaignId"].Value = campaignId;
                if (dicClipOneData.ContainsKey("sharedListName"))
                    refUpdCommand.Parameters["@sharedListId"].Value = sharedListId;

                refUpdCommand.Parameters["@status"].Value = (int)EStatus.Update;
                refUpdCommand.Parameters["@id"].Value = id;

                if (dicClipOneData.ContainsKey("campaignName"))
                    refUpdCommand.Parameters["@SKIP_campaignId"].Value = !pasteSuccessColList.Contains("campaignName") ? "1" : "0";
                if (dicClipOneData.ContainsKey("sharedListName"))
                    refUpdCommand.Parameters["@SKIP_sharedListId"].Value = !pasteSuccessColList.Contains("sharedListName") ? "1" : "0";
            }
        }
        #endregion

        #region YCE9.15対応

        /// <summary>
        /// Prepares the INSERT of a new geographic target row. targetId is taken from
        /// TargetGeoIdMin as supplied by the caller, and targetType is fixed to
        /// GEOGRAPHIC_LOCATION. A new geographic location lookup object is created on every call.
        /// </summary>
        public void SetTargetGeosViaPasteOne_SetupInsertSQLCommand(
            bool createNewCmd
          , string bizId
          , GridDataSet.TargetGeoViewEntitiesRow row
          , long TargetGeoIdMin
          , SQLiteConnection conn
          , ref SQLiteCommand refInsCommand)
        {
            DBConnectForGeographicLocationDataAccess geographicLocationDA = new DBConnectForGeographicLocationDataAccess();

            object accountId, campaignId, targetType, targetId, provinceCode, excluded, targetingStatus, bidMultiplier, shape, status;

            accountId = GetValueForSave(row, "accountId");
            campaignId = GetValueForSave(row, "campaignId");
            targetType = (int)Common.CampaignCriterionEnum.TargetType.GEOGRAPHIC_LOCATION;
            targetId = TargetGeoIdMin;
            // When AllPrefectures is null, both provinceCode and targetingStatus are stored as
            // DBNull. Otherwise the prefecture is looked up to get a code, and that code, as a
            // string, is used to look up the targeting status.
            provinceCode = row.IsAllPrefecturesNull() ? (object)DBNull.Value : geographicLocationDA.GetGeographicLocationCode(row.AllPrefectures);
            targetingStatus = row.IsAllPrefecturesNull() ? (object)DBNull.Value : geographicLocationDA.GetGeographicLocationStatus(provinceCode.ToString());
            // The grid's distribution column is saved as excluded, and bidAdjustment is saved as
            // bidMultiplier.
            excluded = GetValueForSave(row, "distribution");
            bidMultiplier = GetValueForSave(row, "bidAdjustment");
            shape = (int)GridDataSet.EShape.SHAPE_ICON;
            status = (int)GridDataSet.EStatus.Add;

            if (createNewCmd == true)
            {
                refInsCommand = conn.CreateCommand();
                // mutateFlg, dlDate and reflectedDate are inserted as NULL, and errorBit is
                // written into the SQL text as AUTONOMY.
                refInsCommand.CommandText =
                " INSERT INTO CampaignTargetEntities ( " +
                "   accountId , campaignId , targetType , targetId , " +
                "   provinceCode , excluded , targetingStatus , bidMultiplier , " +
                "   mutateFlg , dlDate , shape , status , reflectedDate , errorBit) VALUES  ( " +
                "   @accountId , @campaignId , @targetType , @targetId , " +
                "   @provinceCode , @excluded , @targetingStatus , @bidMultiplier , " +
                "   NULL , NULL , @shape , @status , NULL , " + (int)GridDataSet.ETEntityErrorBit.AUTONOMY + " ) ";

                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", accountId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@campaignId", campaignId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@targetType", targetType));
                refInsCommand.Parameters.Add(new SQLiteParameter("@targetId", targetId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@provinceCode", provinceCode));
                refInsCommand.Parameters.Add(new SQLiteParameter("@excluded", excluded));
                refInsCommand.Parameters.Add(new SQLiteParameter("@targetingStatus", targetingStatus));
                refInsCommand.Parameters.Add(new SQLiteParameter("@bidMultiplier", bidMultiplier));
                refInsCommand.Parameters.Add(new SQLiteParameter("@shape", shape));
                refInsCommand.Parameters.Add(new SQLiteParameter("@status", status));
            }
            else
            {
                // Rebinding covers every parameter, including the looked-up province code and
                // status, which are recomputed for each row above.
                refInsCommand.Parameters["@accountId"].Value = accountId;
                refInsCommand.Parameters["@campaignId"].Value = campaignId;
                refInsCommand.Parameters["@targetType"].Value = targetType;
                refInsCommand.Parameters["@targetId"].Value = targetId;
                refInsCommand.Parameters["@provinceCode"].Value = provinceCode;
                refInsCommand.Parameters["@excluded"].Value = excluded;
                refInsCommand.Parameters["@targetingStatus"].Value = targetingStatus;
                refInsCommand.Parameters["@bidMultiplier"].Value = bidMultiplier;
                refInsCommand.Parameters["@shape"].Value = shape;
                refInsCommand.Parameters["@status"].Value = status;
            }
        }

        /// <summary>
        /// Prepares a copy of the current CampaignTargetEntities row with id editedRowId into
        /// CampaignTargetEntitiesUndo. The first column is filled with undoSaveId rather than NULL,
        /// so rows copied under the same save id can be grouped together.
        /// </summary>
        public void SetTargetGeosViaPasteOne_SetupInsertUndoSQLCommand(
            bool createNewCmd
          , long undoSaveId
          , long editedRowId
          , SQLiteConnection conn
          , ref SQLiteCommand refInsUndoCommand)
        {    
            object saveId = undoSaveId;
            object editedId = editedRowId;

            if (createNewCmd)
            {
                refInsUndoCommand = conn.CreateCommand();
                // Values are matched by position with no column list, so this select order has to
                // match the Undo table's column order exactly, including the later columns
                // errorColumnInfo, targetingStatus, mutateFlg, responseTargetId and errorBit.
                refInsUndoCommand.CommandText =
                "INSERT INTO CampaignTargetEntitiesUndo" +
                " SELECT" +
                "  @saveId "  +
                ", [id] , [accountId] , [campaignId] , [targetType] , [targetId] , [dayOfWeek] , [startHour] , [startMinute] " +
                   ", [endHour] , [endMinute] , [excluded] , [provinceCode] , [networkCoverageType] , [platformName] , [bidMultiplier] " +
                   ", [dlDate] , [shape] , [status] , [reflectedDate] " +
                   " , [errorColumnInfo] " +
                   " , [targetingStatus] , [mutateFlg] " +
                   ", [responseTargetId] " +
                   ", [errorBit] " +
                "FROM CampaignTargetEntities " +
                "WHERE id = @id";

                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", saveId));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", editedId));
            }
            else
            {
                // Both parameters are rebound for each edited row; the save id can stay the same
                // across rows while the id changes.
                refInsUndoCommand.Parameters["@saveId"].Value = saveId;
                refInsUndoCommand.Parameters["@id"].Value = editedId;
            }
        }

        public void SetTargetGeosViaPasteOne_SetupDeleteRedoSQLCommand(
            bool createNewCmd
          , long srcId
          , SQLiteConnection conn
          , ref SQLiteCommand refDeleteRedoCommand)
        {
            if (createNewCmd)
            {
                refDeleteRedoCommand = conn.CreateCommand();
                refDeleteRedoCommand.CommandText = "DELETE FROM CampaignTargetEntitiesRedo WHERE id = @id";

                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }
        #endregion
    }
}
