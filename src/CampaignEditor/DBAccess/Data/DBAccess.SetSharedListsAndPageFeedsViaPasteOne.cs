/*
 * Prepares reusable parameterized SQLite commands that apply one pasted grid row to the
 * AccountSharedEntities, SharedCriterionEntities, PageFeedEntities and PageFeedAssociations
 * tables. It also prepares statements that copy a row into an Undo table or delete it from a Redo
 * table. The caller keeps each command across rows and passes it back by ref, so the statement
 * text is built once and later calls only reassign parameter values. The shared-list and criterion
 * methods detect first use from a createNewCmd flag and create the command from the given
 * connection, while the page feed methods expect an already created command and treat an empty
 * CommandText as first use. When an update setup method returns isDirty false, the command is
 * neither created nor given new values.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        #region SetAccountSharedViaPasteOne_SetupDeleteRedoSQLCommand

        public void SetAccountSharedViaPasteOne_SetupDeleteRedoSQLCommand(bool createNewCmd, long srcId, SQLiteConnection conn, ref SQLiteCommand refDeleteRedoCommand)
        {
            if (createNewCmd)
            {
                // conn is used only here, so a reused command stays bound to the connection it was
                // first created on.
                refDeleteRedoCommand = conn.CreateCommand();
                refDeleteRedoCommand.CommandText = (@"DELETE FROM AccountSharedEntitiesRedo WHERE id = @id");
                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                // Looking up "@id" by name assumes the command came from the first branch; a
                // command without that parameter makes the indexer fail.
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }

        #endregion

        #region SetAccountSharedViaPasteOne_SetupUpdateSQLCommand

        /// <summary>
        /// Decides whether pasting into this row changes sharedListName and, if so, builds or
        /// refreshes an UPDATE that writes the row's current value back to AccountSharedEntities
        /// for srcId. isDirty is assigned on every path.
        /// </summary>
        public void SetAccountSharedViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, PasteDirtyInfoForAccountShared pasteDirtyInfo, GridDataSet.AccountSharedViewEntitiesRow row, long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand, out bool isDirty)
        {
            // A null cell becomes DBNull.Value so it binds as SQL NULL and still gives a non-null
            // object for the Equals comparison in the dirty check.
            var vsharedListName = row.IssharedListNameNull() ? (object)DBNull.Value : (object)row.sharedListName;

            var vRow_id = (object)srcId;

            // ﾀｰｹﾞｯﾄ行のdirty判定
            if (pasteDirtyInfo != null && (!pasteDirtyInfo.IsPasted_sharedListName || vsharedListName.Equals(pasteDirtyInfo.Src_sharedListName) || !pasteSuccessColList.Contains("sharedListName")))
            {
                // Reached only when pasteDirtyInfo is present and the column was not pasted, the
                // row already equals the pasted source value, or the paste into sharedListName did
                // not succeed. For example, a row holding "A" pasted from a source "A" counts as
                // unchanged. A null pasteDirtyInfo always falls through to isDirty = true.
                isDirty = false;
                return;
            }
            isDirty = true;

            // The SET list depends on whether dicClipOneData has a sharedListName key at first
            // build. Later calls fill only the parameters for that same key set, so every row fed
            // through one command needs the same clipboard columns.
            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();
                var updateList = new List<string>();
                if (dicClipOneData.ContainsKey("sharedListName"))
                {
                    // The CASE keeps the stored value when the skip flag is '1', so one prepared
                    // statement serves both rows whose paste into this column failed and rows
                    // where it succeeded, without changing the SQL text.
                    updateList.Add(" sharedListName = CASE WHEN @SKIP_sharedListName = '1' THEN sharedListName ELSE @sharedListName END ");
                }
                updateList.Add(" status = @status");
                // With the sharedListName key present the text becomes "UPDATE
                // AccountSharedEntities SET  sharedListName = CASE ... END , status = @status
                // ,errorBit = '1' WHERE id = @id ". Without the key, only status and errorBit are
                // set. The errorBit value is concatenated in as the quoted string '1'.
                refUpdCommand.CommandText = (@"UPDATE AccountSharedEntities SET " + string.Join(",", updateList.ToArray()) + " ,errorBit = '" + 1 + "' WHERE id = @id ");
                if (dicClipOneData.ContainsKey("sharedListName"))
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@sharedListName", vsharedListName));
                }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (object)1));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", vRow_id));
                if (dicClipOneData.ContainsKey("sharedListName"))
                {
                    // The flag is "1" when sharedListName is in pasteErrColList, so a column whose
                    // paste failed keeps its stored value.
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_sharedListName", pasteErrColList.Contains("sharedListName") ? "1" : "0"));
                }
            }
            else
            {
                if (dicClipOneData.ContainsKey("sharedListName"))
                {
                    refUpdCommand.Parameters["@sharedListName"].Value = vsharedListName;
                }
                // status is reassigned on reuse, and both branches bind the same value 1.
                refUpdCommand.Parameters["@status"].Value = 1;
                refUpdCommand.Parameters["@id"].Value = vRow_id;
                if (dicClipOneData.ContainsKey("sharedListName"))
                {
                    refUpdCommand.Parameters["@SKIP_sharedListName"].Value = pasteErrColList.Contains("sharedListName") ? "1" : "0";
                }
            }
        }

        #endregion

        #region SetSharedCriterionViaPasteOne_SetupInsertSQLCommand

        /// <summary>
        /// Builds or refreshes an INSERT that adds one SharedCriterionEntities row from the grid
        /// row. criterionId is taken from criterionIdMin rather than from the row.
        /// </summary>
        public void SetSharedCriterionViaPasteOne_SetupInsertSQLCommand(bool createNewCmd, string bizId, GridDataSet.SharedCriterionViewEntitiesRow row, long criterionIdMin, SQLiteConnection conn, ref SQLiteCommand refInsCommand)
        {
            var vaccountId = GetValueForSave(row, "accountId");
            var vsharedListId = GetValueForSave(row, "sharedListId");
            var vcriterionId = (object)criterionIdMin;
            var vtext = GetValueForSave(row, "text");
            // matchType is read from the matchTypeDisp column, the same column the update method
            // reads and compares in its dirty check.
            var vmatchType = GetValueForSave(row, "matchTypeDisp");

            if (createNewCmd)
            {
                refInsCommand = conn.CreateCommand();
                // ConvertKeyword is not a built-in SQLite function, so this statement only runs on
                // a connection where a function of that name has been registered. shape is fixed
                // to the integer value of Shape.New, and status and errorBit are fixed to 1.
                refInsCommand.CommandText = (
                  @"INSERT INTO SharedCriterionEntities (
   accountId 
 , sharedListId 
 , criterionId 
 , text 
 , matchType 
 , shape 
 , status 
 , errorBit 
)
VALUES
(
   @accountId 
 , @sharedListId 
 , @criterionId 
 , ConvertKeyword(@text) 
 , @matchType 
 , " + (int)Shape.New + @" 
 , 1 
 , 1 
)
");

                // Parameters are created once here, and the else branch relies on these exact
                // names when the command is reused.
                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", vaccountId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@sharedListId", vsharedListId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@criterionId", vcriterionId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@text", vtext));
                refInsCommand.Parameters.Add(new SQLiteParameter("@matchType", vmatchType));
            }
            else
            {
                refInsCommand.Parameters["@accountId"].Value = vaccountId;
                refInsCommand.Parameters["@sharedListId"].Value = vsharedListId;
                refInsCommand.Parameters["@criterionId"].Value = vcriterionId;
                refInsCommand.Parameters["@text"].Value = vtext;
                refInsCommand.Parameters["@matchType"].Value = vmatchType;
            }
        }

        #endregion

        #region SetSharedCriterionViaPasteOne_SetupInsertUndoSQLCommand


        /// <summary>
        /// Builds or refreshes an INSERT ... SELECT that copies the current SharedCriterionEntities
        /// row with id editedRowId into SharedCriterionEntitiesUndo, with undoSaveId as its first
        /// column. If no row has that id, nothing is inserted.
        /// </summary>
        public void SetSharedCriterionViaPasteOne_SetupInsertUndoSQLCommand(bool createNewCmd, long undoSaveId, long editedRowId, SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand)
        {
            var vUndoSaveId = (object)undoSaveId;
            var vEditedRowId = (object)editedRowId;

            if (createNewCmd)
            {
                refInsUndoCommand = conn.CreateCommand();
                // The INSERT has no column list, so the selected values map to
                // SharedCriterionEntitiesUndo columns by position. The undo table must therefore
                // have the save id followed by exactly these eleven columns, in this order.
                refInsUndoCommand.CommandText = (
                  @"INSERT INTO SharedCriterionEntitiesUndo SELECT  @saveId , [id] , [accountId] , [sharedListId] , [criterionId] , [text] , [matchtype] , [dlDate] , [shape]  , [status]  , [reflectedDate]  , [errorBit] FROM SharedCriterionEntities WHERE id = @id");
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", vUndoSaveId));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", vEditedRowId));
            }
            else
            {
                refInsUndoCommand.Parameters["@saveId"].Value = vUndoSaveId;
                refInsUndoCommand.Parameters["@id"].Value = vEditedRowId;
            }
        }
        #endregion

        #region SetSharedCriterionViaPasteOne_SetupDeleteRedoSQLCommand

        public void SetSharedCriterionViaPasteOne_SetupDeleteRedoSQLCommand(bool createNewCmd, long srcId, SQLiteConnection conn, ref SQLiteCommand refDeleteRedoCommand)
        {
            if (createNewCmd)
            {
                refDeleteRedoCommand = conn.CreateCommand();
                refDeleteRedoCommand.CommandText = (@"DELETE FROM SharedCriterionEntitiesRedo WHERE id = @id");
                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }

        #endregion

        #region SetSharedCriterionViaPasteOne_SetupUpdateSQLCommand

        /// <summary>
        /// Decides whether any pasted criterion column changes the row and, if so, builds or
        /// refreshes an UPDATE of SharedCriterionEntities for srcId. Here each column's skip flag
        /// is derived from its absence in pasteSuccessColList.
        /// </summary>
        public void SetSharedCriterionViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, PasteDirtyInfoForSharedCriterion pasteDirtyInfo, GridDataSet.SharedCriterionViewEntitiesRow row, long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand, out bool isDirty)
        {
            // linkageKeyは編集禁止なので触らない。 2018/01/17

            var vaccountId = GetValueForSave(row, "accountId");
            // The list column is compared and written through sharedListId, while the paste is
            // tracked under the sharedListName column key.
            var vsharedListId = GetValueForSave(row, "sharedListId");
            var vtext = GetValueForSave(row, "text");
            var vmatchType = GetValueForSave(row, "matchTypeDisp");

            var vRow_id = (object)srcId;

            // ﾀｰｹﾞｯﾄ行のdirty判定
            if (pasteDirtyInfo != null &&
                 (!pasteDirtyInfo.IsPasted_sharedListName || vsharedListId.Equals(pasteDirtyInfo.Src_sharedListId) || !pasteSuccessColList.Contains("sharedListName")) &&
                 (!pasteDirtyInfo.IsPasted_text || vtext.Equals(pasteDirtyInfo.Src_text) || !pasteSuccessColList.Contains("text")) &&
                 (!pasteDirtyInfo.IsPasted_matchTypeDisp || vmatchType.Equals(pasteDirtyInfo.Src_matchType) || !pasteSuccessColList.Contains("matchTypeDisp")))
            {
                // The row counts as unchanged only when each of sharedListName, text and
                // matchTypeDisp is not pasted, equals its source value, or was not pasted
                // successfully. A single changed column makes the row dirty: an identical list and
                // text with a new match type gives isDirty = true. accountId plays no part in this
                // test.
                isDirty = false;
                return;
            }
            isDirty = true;

            // The clipboard keys decide which columns appear in the SET list, and a sharedListName
            // key drives the sharedListId column.
            var haveAccountId = dicClipOneData.ContainsKey("accountId");
            var haveSharedListId = dicClipOneData.ContainsKey("sharedListName");
            var haveText = dicClipOneData.ContainsKey("text");
            var haveMatchType = dicClipOneData.ContainsKey("matchTypeDisp");

            // "1" means the column's paste did not succeed, so its CASE keeps the stored value.
            // For example, with pasteSuccessColList = {"text"}, only text is rewritten and every
            // other present column keeps its value.
            var skipAccountId = !pasteSuccessColList.Contains("accountId") ? "1" : "0";
            var skipSharedListId = !pasteSuccessColList.Contains("sharedListName") ? "1" : "0";
            var skipText = !pasteSuccessColList.Contains("text") ? "1" : "0";
            var skipMatchType = !pasteSuccessColList.Contains("matchTypeDisp") ? "1" : "0";

            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();
                var updateList = new List<string>();
                if (haveAccountId)
                {
                    // Each CASE falls back to the stored column when its skip flag is '1'. text
                    // passes through ConvertKeyword as in the insert, so that SQL function must be
                    // registered.
                    updateList.Add(" accountId      = CASE WHEN @SKIP_accountId      = '1' THEN accountId      ELSE @accountId       END ");
                }
                if (haveSharedListId)
                {
                    updateList.Add(" sharedListId     = CASE WHEN @SKIP_sharedListId     = '1' THEN sharedListId     ELSE @sharedListId      END ");
                }
                if (haveText)
                {
                    updateList.Add(" text           = CASE WHEN @SKIP_text           = '1' THEN text           ELSE ConvertKeyword(@text)  END ");
                }
                if (haveMatchType)
                {
                    updateList.Add(" matchType      = CASE WHEN @SKIP_matchType      = '1' THEN matchType      ELSE @matchType       END ");
                }
                updateList.Add(" status = @status");
                // With all four keys present, the SET list holds four CASE clauses plus status,
                // followed by errorBit = '1'. With none present, only status and errorBit change
                // for the row.
                refUpdCommand.CommandText = (@"UPDATE SharedCriterionEntities SET " + string.Join(",", updateList.ToArray()) + " ,errorBit = '" + 1 + "' WHERE id = @id ");

                if (haveAccountId)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@accountId", vaccountId));
                }
                if (haveSharedListId)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@sharedListId", vsharedListId));
                }
                if (haveText)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@text", vtext));
                }
                if (haveMatchType)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@matchType", vmatchType));
                }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (object)1));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", vRow_id));
                if (haveAccountId)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_accountId", skipAccountId));
                }
                if (haveSharedListId)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_sharedListId", skipSharedListId));
                }
                if (haveText)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_text", skipText));
                }
                if (haveMatchType)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_matchType", skipMatchType));
                }
            }
            else
            {
                // Reuse assumes the same clipboard key set as the first build, because a parameter
                // is assigned only when its key is present and the SQL text is not rebuilt.
                if (haveAccountId)
                {
                    refUpdCommand.Parameters["@accountId"].Value = vaccountId;
                }
                if (haveSharedListId)
                {
                    refUpdCommand.Parameters["@sharedListId"].Value = vsharedListId;
                }
                if (haveText)
                {
                    refUpdCommand.Parameters["@text"].Value = vtext;
                }
                if (haveMatchType)
                {
                    refUpdCommand.Parameters["@matchType"].Value = vmatchType;
                }
                refUpdCommand.Parameters["@status"].Value = 1;
                refUpdCommand.Parameters["@id"].Value = vRow_id;
                if (haveAccountId)
                {
                    refUpdCommand.Parameters["@SKIP_accountId"].Value = skipAccountId;
                }
                if (haveSharedListId)
                {
                    refUpdCommand.Parameters["@SKIP_sharedListId"].Value = skipSharedListId;
                }
                if (haveText)
                {
                    refUpdCommand.Parameters["@SKIP_text"].Value = skipText;
                }
                if (haveMatchType)
                {
                    refUpdCommand.Parameters["@SKIP_matchType"].Value = skipMatchType;
                }
            }
        }

        #endregion

        #region SetPageFeedViaPasteOne_SetupInsertSQLCommand

        /// <summary>
        /// Builds on first use, then refreshes, an INSERT of one PageFeedEntities row.
        /// refInsCommand must be non-null, and an empty CommandText marks it as not yet prepared,
        /// so text and typed parameters are added exactly once. pageFeedName passes through the
        /// ConvertEntityName SQL function, which must be registered on the connection.
        /// approvalStatus gets the integer of ApprovalStatus.Pending and shape gets Shape.New,
        /// while status and errorBit are interpolated as 1.
        /// </summary>
        public void SetPageFeedViaPasteOne_SetupInsertSQLCommand(GridDataSet.PageFeedViewEntitiesRow row, ref SQLiteCommand refInsCommand)
        {
            // バインド変数を使う新規Command、または既存Commandに設定

            // 新規Command
            if (string.IsNullOrEmpty(refInsCommand.CommandText))
            {
                // Command text (遅延実行可)
                refInsCommand.CommandText =
$@"
INSERT INTO PageFeedEntities
(
	accountId
	, pageFeedId
	, pageFeedName
	, representativeUrl
	, approvalStatus
	, shape
	, status
	, errorBit
)
VALUES
(
    @accountId,
    @pageFeedId,
    ConvertEntityName(@pageFeedName),
    @representativeUrl,
    {(int)ApprovalStatus.Pending},
    {(int)Shape.New},
    {1},
    {1}
)
";

                // Bind variables
                refInsCommand.Parameters.Add("@accountId", DbType.Int64);
                refInsCommand.Parameters.Add("@pageFeedId", DbType.Int64);
                refInsCommand.Parameters.Add("@pageFeedName", DbType.String);
                refInsCommand.Parameters.Add("@representativeUrl", DbType.String);
            }

            // 既存/新規Command共通
            // - 振る舞いを複数コントロールする場合はブール変数を設けること。
            {
                // Setting Params
                refInsCommand.Parameters["@accountId"].Value = GetValueForSave(row, "accountId");
                // This block runs on both the first and later calls, so each call binds the
                // current row's four values.
                refInsCommand.Parameters["@pageFeedId"].Value = GetValueForSave(row, "pageFeedId");
                refInsCommand.Parameters["@pageFeedName"].Value = GetValueForSave(row, "pageFeedName");
                refInsCommand.Parameters["@representativeUrl"].Value = GetValueForSave(row, "representativeUrl");
            }
        }

        #endregion

        #region SetPageFeedViaPasteOne_SetupInsertUndoSQLCommand

        /// <summary>
        /// Same first-use pattern: copies the PageFeedEntities row with id editedRowId into
        /// PageFeedEntitiesUndo, prefixed by undoSaveId. With no column list the values map by
        /// position, so the undo table must have the save id followed by these twenty columns, in
        /// this order.
        /// </summary>
        public void SetPageFeedViaPasteOne_SetupInsertUndoSQLCommand(long undoSaveId, long editedRowId, ref SQLiteCommand refInsUndoCommand)
        {
            // バインド変数を使う新規Command、または既存Commandに設定

            // 新規Command
            if (string.IsNullOrEmpty(refInsUndoCommand.CommandText))
            {
                // Command text (遅延実行可)
                refInsUndoCommand.CommandText =
@"
INSERT INTO PageFeedEntitiesUndo
SELECT
    @saveId
	, id
	, accountId
	, pageFeedId
	, pageFeedName
	, representativeUrl
	, approvalStatus
	, disapprovalReasonCodes
	, entityCount
	, approvedCount
    , approvedWithReviewCount
    , reviewCount
	, preDisapprovedCount
	, postDisapprovedCount
	, pageFeedTrackId
	, dlDate
	, shape
	, status
	, reflectedDate
	, errorBit
	, errorColumnInfo
FROM
    PageFeedEntities
WHERE
    id = @id
";

                // Bind variables
                refInsUndoCommand.Parameters.Add("@saveId", DbType.Int64);
                refInsUndoCommand.Parameters.Add("@id", DbType.Int64);
            }

            // 既存/新規Command共通
            // - 振る舞いを複数コントロールする場合はブール変数を設けること。
            {
                // Setting Params
                refInsUndoCommand.Parameters["@saveId"].Value = undoSaveId;
                // Both values are set on every call, so the same prepared command can snapshot one
                // row after another.
                refInsUndoCommand.Parameters["@id"].Value = editedRowId;
            }
        }

        #endregion

        #region SetPageFeedViaPasteOne_SetupDeleteRedoSQLCommand

        public void SetPageFeedViaPasteOne_SetupDeleteRedoSQLCommand(long srcId, ref SQLiteCommand refDeleteRedoCommand)
        {
            // バインド変数を使う新規Command、または既存Commandに設定

            // 新規Command
            if (string.IsNullOrEmpty(refDeleteRedoCommand.CommandText))
            {
                // Command text (遅延実行可)
                refDeleteRedoCommand.CommandText =
@"
DELETE FROM PageFeedEntitiesRedo
WHERE
    id = @id
";

                // Bind variables
                refDeleteRedoCommand.Parameters.Add("@id", DbType.Int64);
            }

            // 既存/新規Command共通
            // - 振る舞いを複数コントロールする場合はブール変数を設けること。
            {
                // Setting Params
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }

        #endregion

        #region SetPageFeedViaPasteOne_SetupUpdateSQLCommand

        /// <summary>
        /// Decides whether the paste changes pageFeedName or representativeUrl on row srcId and,
        /// when it does, prepares or refreshes an UPDATE of PageFeedEntities. First use is detected
        /// by an empty CommandText rather than a flag, so the SET list is fixed by the clipboard
        /// keys seen on the first dirty call.
        /// </summary>
        public void SetPageFeedViaPasteOne_SetupUpdateSQLCommand(
            Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, PasteDirtyInfoForPageFeed pasteDirtyInfo,
            GridDataSet.PageFeedViewEntitiesRow row, long srcId, ref SQLiteCommand refUpdCommand, out bool isDirty)
        {
            // linkageKeyは編集禁止なので触らない。 2018/01/17

            // dirty判定変数
            var vaccountId = GetValueForSave(row, "accountId");
            var vpageFeedId = GetValueForSave(row, "pageFeedId");
            var vpageFeedName = GetValueForSave(row, "pageFeedName");
            var vrepresentativeUrl = GetValueForSave(row, "representativeUrl");
            var vsrcId = srcId;

            // ﾀｰｹﾞｯﾄ行のdirty判定
            if (pasteDirtyInfo != null &&
                (!pasteDirtyInfo.IsPasted_pageFeedName || vpageFeedName.Equals(pasteDirtyInfo.Src_pageFeedName) || !pasteSuccessColList.Contains("pageFeedName")) &&
                (!pasteDirtyInfo.IsPasted_representativeUrl || vrepresentativeUrl.Equals(pasteDirtyInfo.Src_representativeUrl) || !pasteSuccessColList.Contains("representativeUrl")))
            {
                // Paste引数に存在 and （同値 or 貼付成功なし）→不変

                isDirty = false;
                // The row counts as unchanged when, for both pageFeedName and representativeUrl,
                // the column was not pasted, already equals the source value, or its paste did not
                // succeed. A null pasteDirtyInfo always counts as dirty. Returning here on the
                // first row leaves CommandText empty, so the next dirty row builds the statement.
                return;
            }

            // dirty判定の結果
            isDirty = true;

            // 振る舞い拡張用Bool
            var haveColPageFeedName = dicClipOneData.ContainsKey("pageFeedName");
            var haveColRepresentativeUrl = dicClipOneData.ContainsKey("representativeUrl");

            // 貼付成功・非成功擬似Bool
            var succPageFeedName = !pasteSuccessColList.Contains("pageFeedName");
            // Each is true when the column is absent from pasteSuccessColList. True is bound as
            // SKIP = "1", which keeps the stored value.
            var succRepresentativeUrl = !pasteSuccessColList.Contains("representativeUrl");

            // バインド変数を使う新規Command、または既存Commandに設定

            // 新規Command
            if (string.IsNullOrEmpty(refUpdCommand.CommandText))
            {
                // Update対象列
                var updateList = new List<string>();
                if (haveColPageFeedName)
                {
                    // pageFeedName is written through ConvertEntityName, as in the insert, while
                    // representativeUrl is bound as given.
                    updateList.Add(" pageFeedName = CASE WHEN @SKIP_pageFeedName = '1' THEN pageFeedName ELSE ConvertEntityName(@pageFeedName)  END ");
                }
                if (haveColRepresentativeUrl)
                {
                    updateList.Add(" representativeUrl = CASE WHEN @SKIP_representativeUrl = '1' THEN representativeUrl ELSE @representativeUrl END ");
                }
                updateList.Add(" status = @status");
                
                // Command text (遅延実行可)
                refUpdCommand.CommandText =
$@"
UPDATE PageFeedEntities
SET
    {(string.Join(",", updateList.ToArray()))}
    ,  errorBit = {1}
WHERE
    id = @id;
";
                // Bind variables
                if (haveColPageFeedName)
                {
                    // Each value parameter is declared together with its skip flag, so the pair
                    // exists exactly when the matching CASE clause was added to the text.
                    refUpdCommand.Parameters.Add("@pageFeedName", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_pageFeedName", DbType.String);
                }
                if (haveColRepresentativeUrl)
                {
                    refUpdCommand.Parameters.Add("@representativeUrl", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_representativeUrl", DbType.String);
                }
                refUpdCommand.Parameters.Add("@id", DbType.Int64);
                // status receives its value 1 only here and is never reassigned, so reused
                // commands keep binding 1.
                refUpdCommand.Parameters.Add("@status", DbType.Int32).Value = 1;
            }

            // 既存/新規Command共通
            // - 振る舞いを複数コントロールする場合はブール変数を設けること。
            {
                // Setting Params
                if (haveColPageFeedName)
                {
                    // These assignments run on first and later calls alike. A later call whose
                    // clipboard lacks a key present at first build would leave that pair holding
                    // the previous row's values.
                    refUpdCommand.Parameters["@pageFeedName"].Value = vpageFeedName;
                    refUpdCommand.Parameters["@SKIP_pageFeedName"].Value = succPageFeedName ? "1" : "0";
                }
                if (haveColRepresentativeUrl)
                {
                    refUpdCommand.Parameters["@representativeUrl"].Value = vrepresentativeUrl;
                    refUpdCommand.Parameters["@SKIP_representativeUrl"].Value = succRepresentativeUrl ? "1" : "0";
                }
                // The WHERE clause targets srcId. accountId and pageFeedId are not in the SET
                // list, so the row's keys stay as stored.
                refUpdCommand.Parameters["@id"].Value = vsrcId;
            }
        }

        #endregion

        #region SetPageFeedAssociationsViaPasteOne_SetupInsertSQLCommand

        /// <summary>
        /// Builds on first use, then refreshes, an INSERT of one PageFeedAssociations row, with
        /// shape Shape.New and status and errorBit fixed at 1. Fourteen typed parameters are
        /// declared once and all of them are assigned on every call.
        /// </summary>
        public void SetPageFeedAssociationsViaPasteOne_SetupInsertSQLCommand(GridDataSet.PageFeedAssociationsViewRow row, ref SQLiteCommand refInsCommand)
        {
            // バインド変数を使う新規Command、または既存Commandに設定

            // 新規Command
            if (string.IsNullOrEmpty(refInsCommand.CommandText))
            {
                // Command text (遅延実行可)
                refInsCommand.CommandText =
$@"
INSERT INTO PageFeedAssociations
(
    accountId
    , campaignId
    , adGroupId
    , criterionId
    , componentType
    , excluded
    , userStatus
    , maxCpc
    , operand1
    , argument1
    , operand2
    , argument2
    , operand3
    , argument3
    , shape
    , status
    , errorBit
)
VALUES
(
    @accountId
    , @campaignId
    , @adGroupId
    , @criterionId
    , @componentType
    , @excluded
    , @userStatus
    , @maxCpc
    , @operand1
    , @argument1
    , @operand2
    , @argument2
    , @operand3
    , @argument3
    , {(int)Shape.New}
    , {1}
    , {1}
)
";

                // Bind variables
                refInsCommand.Parameters.Add("@accountId", DbType.Int64);
                refInsCommand.Parameters.Add("@campaignId", DbType.Int64);
                refInsCommand.Parameters.Add("@adGroupId", DbType.Int64);
                refInsCommand.Parameters.Add("@criterionId", DbType.Int64);
                refInsCommand.Parameters.Add("@componentType", DbType.Int32);
                refInsCommand.Parameters.Add("@excluded", DbType.Int32);
                refInsCommand.Parameters.Add("@userStatus", DbType.Int32);
                refInsCommand.Parameters.Add("@maxCpc", DbType.Int32);
                refInsCommand.Parameters.Add("@operand1", DbType.Int32);
                refInsCommand.Parameters.Add("@argument1", DbType.String);
                refInsCommand.Parameters.Add("@operand2", DbType.Int32);
                refInsCommand.Parameters.Add("@argument2", DbType.String);
                refInsCommand.Parameters.Add("@operand3", DbType.Int32);
                refInsCommand.Parameters.Add("@argument3", DbType.String);
            }

            // 既存/新規Command共通
            // - 振る舞いを複数コントロールする場合はブール変数を設けること。
            {
                // Setting Params
                refInsCommand.Parameters["@accountId"].Value = GetValueForSave(row, "accountId");
                refInsCommand.Parameters["@campaignId"].Value = GetValueForSave(row, "campaignId");
                // A null adGroupId stays NULL instead of going through GetValueForSave.
                refInsCommand.Parameters["@adGroupId"].Value = row["adGroupId"] == DBNull.Value ? DBNull.Value : GetValueForSave(row, "adGroupId");
                refInsCommand.Parameters["@criterionId"].Value = GetValueForSave(row, "criterionId");
                // componentType is derived from adGroupId: NULL or 0 gives a campaign-level
                // association and any other value an ad group one. For example, adGroupId 0 gives
                // ComponentType.Campaign and 42 gives ComponentType.AdGroup. The DBNull test runs
                // first, so Convert.ToInt64 never sees a null cell.
                refInsCommand.Parameters["@componentType"].Value = (row["adGroupId"] == DBNull.Value || Convert.ToInt64(row["adGroupId"]) == 0L) ? ComponentType.Campaign : ComponentType.AdGroup;
                refInsCommand.Parameters["@excluded"].Value = GetValueForSave(row, "excluded");
                // A null userStatus stays NULL. Otherwise the cell's text is looked up through
                // codeMaster.GetCodeIdValue under the "UserStatus" category, and that result is
                // bound.
                refInsCommand.Parameters["@userStatus"].Value = row.IsNull("userStatus") ? (object)DBNull.Value : codeMaster.GetCodeIdValue("UserStatus", Convert.ToString(row["userStatus"]));
                refInsCommand.Parameters["@maxCpc"].Value = GetValueForSave(row, "maxCpc");
                refInsCommand.Parameters["@operand1"].Value = GetValueForSave(row, "operand1");
                refInsCommand.Parameters["@argument1"].Value = GetValueForSave(row, "argument1");
                refInsCommand.Parameters["@operand2"].Value = GetValueForSave(row, "operand2");
                refInsCommand.Parameters["@argument2"].Value = GetValueForSave(row, "argument2");
                refInsCommand.Parameters["@operand3"].Value = GetValueForSave(row, "operand3");
                refInsCommand.Parameters["@argument3"].Value = GetValueForSave(row, "argument3");
            }
        }

        #endregion

        #region SetPageFeedAssociationsViaPasteOne_SetupInsertUndoSQLCommand

        /// <summary>
        /// Copies the PageFeedAssociations row with id editedRowId into PageFeedAssociationsUndo
        /// under undoSaveId, using the same first-use pattern. With no column list the values map
        /// by position, so the undo table must have the save id followed by these twenty-two
        /// columns, in this order; here errorBit comes before dlDate.
        /// </summary>
        public void SetPageFeedAssociationsViaPasteOne_SetupInsertUndoSQLCommand(long undoSaveId, long editedRowId, ref SQLiteCommand refInsUndoCommand)
        {
            // バインド変数を使う新規Command、または既存Commandに設定

            // 新規Command
            if (string.IsNullOrEmpty(refInsUndoCommand.CommandText))
            {
                // Command text (遅延実行可)
                refInsUndoCommand.CommandText =
@"
INSERT INTO PageFeedAssociationsUndo
SELECT
    @saveId
    , id
    , accountId
    , campaignId
    , adGroupId
    , criterionId
    , componentType
    , excluded
    , userStatus
    , maxCpc
    , operand1
    , argument1
    , operand2
    , argument2
    , operand3
    , argument3
    , criterionTrackId
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
    , errorColumnInfo
FROM
    PageFeedAssociations
WHERE
    id = @id
";

                // Bind variables
                refInsUndoCommand.Parameters.Add("@saveId", DbType.Int64);
                refInsUndoCommand.Parameters.Add("@id", DbType.Int64);
            }

            // 既存/新規Command共通
            // - 振る舞いを複数コントロールする場合はブール変数を設けること。
            {
                // Setting Params
                refInsUndoCommand.Parameters["@saveId"].Value = undoSaveId;
                // Reassigned on every call, so one command can copy successive rows, each tagged
                // with the caller's undoSaveId.
                refInsUndoCommand.Parameters["@id"].Value = editedRowId;
            }
        }

        #endregion

        #region SetPageFeedAssociationsViaPasteOne_SetupDeleteRedoSQLCommand

        public void SetPageFeedAssociationsViaPasteOne_SetupDeleteRedoSQLCommand(long srcId, ref SQLiteCommand refDeleteRedoCommand)
        {
            // バインド変数を使う新規Command、または既存Commandに設定

            // 新規Command
            if (string.IsNullOrEmpty(refDeleteRedoCommand.CommandText))
            {
                // Command text (遅延実行可)
                refDeleteRedoCommand.CommandText =
@"
DELETE FROM PageFeedAssociationsRedo
WHERE
    id = @id
";

                // Bind variables
                refDeleteRedoCommand.Parameters.Add("@id", DbType.Int64);
            }

            // 既存/新規Command共通
            // - 振る舞いを複数コントロールする場合はブール変数を設けること。
            {
                // Setting Params
                refDeleteRedoCommand.Parameters["@id"].Value = srcId;
            }
        }

        #endregion
    }
}
