/*
 * Prepares SQLite commands for pasting one grid row into the page feed association and label
 * tables, and adds helpers for undo save ids, id prediction for new pasted rows and bidding
 * strategy lookup. The paste setup methods receive their command by ref and build it lazily: a
 * call that finds empty CommandText writes the SQL and declares the parameters, and every call
 * then binds the current row's values, so one command can be reused across many pasted rows. The
 * SQL text and parameter set are fixed by the clipboard columns present on that first call. Update
 * setups first compare the row with the recorded source values and report isDirty false when
 * nothing effective changed. Each SET clause uses CASE WHEN @SKIP_x = '1' to keep the stored value
 * for columns whose paste failed.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// DBコネクションの実装クラス
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {
        #region 掲載面(フィード)
        /// <summary>
        /// 掲載面(フィード)
        /// 貼り付け1件
        /// 更新のSQL情報をセットアップ
        /// </summary>
        /// <param name="dicClipOneData"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteDirtyInfo"></param>
        /// <param name="row"></param>
        /// <param name="srcId"></param>
        /// <param name="refUpdCommand"></param>
        /// <param name="isDirty"></param>
        public void SetPageFeedAssociationsViaPasteOne_SetupUpdateSQLCommand(Dictionary<string, string> dicClipOneData,
                                                                             List<string> pasteSuccessColList,
                                                                             PasteDirtyInfoForPageFeedAssociations pasteDirtyInfo,
                                                                             GridDataSet.PageFeedAssociationsViewRow row,
                                                                             long srcId,
                                                                             ref SQLiteCommand refUpdCommand,
                                                                             out bool isDirty)
        {
            // 値をセット
            this.GetValueForSave(row, "accountId");
            // Each local holds one column value converted by GetValueForSave; it is used both for
            // the dirty comparison below and for binding to the update parameters.
            object objCampaignId = null;
            object objAdGroupId = null;
            object objComponentType = null;
            object objUserStatus = null;
            object objMaxCpc = null;
            object objExcluded = null;
            object objOperand1 = null;
            object objArgument1 = null;
            object objOperand2 = null;
            object objArgument2 = null;
            object objOperand3 = null;
            object objArgument3 = null;

            objCampaignId = this.GetValueForSave(row, "campaignId");
            // A null adGroupId stays DBNull instead of going through GetValueForSave, so a
            // campaign-level association binds NULL for @adGroupId.
            objAdGroupId = (row["adGroupId"] != DBNull.Value) ? this.GetValueForSave(row, "adGroupId") : DBNull.Value;
            // Short-circuit evaluation means Convert.ToInt64 runs only on a non-null adGroupId.
            // For example, NULL or 0 gives CAMPAIGN, and 12345 gives AD_GROUP; the result is bound
            // to @componentType on every call.
            objComponentType = (row["adGroupId"] == DBNull.Value 
                                || Convert.ToInt64(row["adGroupId"]) == 0
                                ) ? DTO.ComponentType.CAMPAIGN : DTO.ComponentType.AD_GROUP;
            this.GetValueForSave(row, "criterionId");
            objExcluded = this.GetValueForSave(row, "excluded");
            // userStatus is stored as a code id looked up in codeMaster under "UserStatus" from
            // the displayed text; a null cell stays DBNull.
            objUserStatus = row.IsNull("userStatus") ? DBNull.Value : (object)this.codeMaster.GetCodeIdValue("UserStatus", Convert.ToString(row["userStatus"]));
            objMaxCpc = this.GetValueForSave(row, "maxCpc");
            objOperand1 = this.GetValueForSave(row, "operand1");
            objArgument1 = this.GetValueForSave(row, "argument1");
            objOperand2 = this.GetValueForSave(row, "operand2");
            objArgument2 = this.GetValueForSave(row, "argument2");
            objOperand3 = this.GetValueForSave(row, "operand3");
            objArgument3 = this.GetValueForSave(row, "argument3");

            // srcId identifies the table row to update and is bound to @id at the end.
            var id = srcId;
            if (pasteDirtyInfo != null)
            {
                // Each column counts as unchanged if it was not pasted, if its new value equals
                // the recorded source value, or if its paste did not succeed. Only when all eleven
                // columns pass is the row clean. For example, if only maxCpc was pasted and the
                // row's maxCpc equals Src_maxCpc, nothing changed. If maxCpc differs and is in
                // pasteSuccessColList, the row is dirty.
                if (((pasteDirtyInfo.IsPasted_campaignName == false) || objCampaignId.Equals(pasteDirtyInfo.Src_campaignId) || (pasteSuccessColList.Contains("campaignName") == false))
                    && ((pasteDirtyInfo.IsPasted_adGroupName == false) || objAdGroupId.Equals(pasteDirtyInfo.Src_adGroupId) || (pasteSuccessColList.Contains("adGroupName") == false))
                    && ((pasteDirtyInfo.IsPasted_excluded == false) || objExcluded.Equals(pasteDirtyInfo.Src_excluded) || (pasteSuccessColList.Contains("excluded") == false))
                    && ((pasteDirtyInfo.IsPasted_userStatus == false) || objUserStatus.Equals(pasteDirtyInfo.Src_userStatus) || (pasteSuccessColList.Contains("userStatus") == false))
                    && ((pasteDirtyInfo.IsPasted_maxCpc == false) || objMaxCpc.Equals(pasteDirtyInfo.Src_maxCpc) || (pasteSuccessColList.Contains("maxCpc") == false))
                    && ((pasteDirtyInfo.IsPasted_operand1 == false) || objOperand1.Equals(pasteDirtyInfo.Src_operand1) || (pasteSuccessColList.Contains("operand1") == false))
                    && ((pasteDirtyInfo.IsPasted_argument1 == false) || objArgument1.Equals(pasteDirtyInfo.Src_argument1) || (pasteSuccessColList.Contains("argument1") == false))
                    && ((pasteDirtyInfo.IsPasted_operand2 == false) || objOperand2.Equals(pasteDirtyInfo.Src_operand2) || (pasteSuccessColList.Contains("operand2") == false))
                    && ((pasteDirtyInfo.IsPasted_argument2 == false) || objArgument2.Equals(pasteDirtyInfo.Src_argument2) || (pasteSuccessColList.Contains("argument2") == false))
                    && ((pasteDirtyInfo.IsPasted_operand3 == false) || objOperand3.Equals(pasteDirtyInfo.Src_operand3) || (pasteSuccessColList.Contains("operand3") == false))
                    && ((pasteDirtyInfo.IsPasted_argument3 == false) || objArgument3.Equals(pasteDirtyInfo.Src_argument3) || (pasteSuccessColList.Contains("argument3") == false))
                    )
                {
                    // The early return leaves refUpdCommand's text and parameter values exactly as
                    // the previous call left them, so nothing for this row is bound.
                    isDirty = false;
                    return;
                }
            }
            // With no pasteDirtyInfo the row is always treated as dirty.
            isDirty = true;

            // A column present in the clipboard data gets a SET clause and parameters, whether or
            // not its paste succeeded.
            bool campaignNameEnable = dicClipOneData.ContainsKey("campaignName");
            bool adGroupNameEnable = dicClipOneData.ContainsKey("adGroupName");
            bool excludedEnable = dicClipOneData.ContainsKey("excluded");
            bool userStatusEnable = dicClipOneData.ContainsKey("userStatus");
            bool maxCpcEnable = dicClipOneData.ContainsKey("maxCpc");
            bool operand1Enable = dicClipOneData.ContainsKey("operand1");
            bool argument1Enable = dicClipOneData.ContainsKey("argument1");
            bool operand2Enable = dicClipOneData.ContainsKey("operand2");
            bool argument2Enable = dicClipOneData.ContainsKey("argument2");
            bool operand3Enable = dicClipOneData.ContainsKey("operand3");
            bool argument3Enable = dicClipOneData.ContainsKey("argument3");


            // A skip flag is true for a clipboard column whose paste failed. It is bound as "1" so
            // the CASE expression writes the stored value back unchanged.
            bool skipCampaignNameFlg = !(pasteSuccessColList.Contains("campaignName"));
            bool skipAdGroupNameFlg = !(pasteSuccessColList.Contains("adGroupName"));
            bool skipExcludedFlg = !(pasteSuccessColList.Contains("excluded"));
            bool skipUserStatusFlg = !(pasteSuccessColList.Contains("userStatus"));
            bool skipMaxCpcFlg = !(pasteSuccessColList.Contains("maxCpc"));
            bool skipOperand1Flg = !(pasteSuccessColList.Contains("operand1"));
            bool skipArgument1Flg = !(pasteSuccessColList.Contains("argument1"));
            bool skipOperand2Flg = !(pasteSuccessColList.Contains("operand2"));
            bool skipArgument2Flg = !(pasteSuccessColList.Contains("argument2"));
            bool skipOperand3Flg = !(pasteSuccessColList.Contains("operand3"));
            bool skipArgument3Flg = !(pasteSuccessColList.Contains("argument3"));

            // A campaignName paste always brings an adGroupId clause with it, even when
            // adGroupName is absent from the clipboard.
            if (campaignNameEnable)
            {
                adGroupNameEnable = true;
            }
            // If the campaign paste failed, the adGroupId write is suppressed as well, so the ad
            // group is not changed on its own.
            if (dicClipOneData.ContainsKey("campaignName") && (!pasteSuccessColList.Contains("campaignName")))
            {
                skipAdGroupNameFlg = true;
            }
            // If the campaign paste succeeded but adGroupName did not, adGroupId is still written
            // with the row's current value, which may be NULL, together with the new campaignId.
            // Example: campaignName succeeded and adGroupName is missing, so @SKIP_adGroupId is
            // "0".
            if (dicClipOneData.ContainsKey("campaignName") && (pasteSuccessColList.Contains("campaignName"))
                    && !(pasteSuccessColList.Contains("adGroupName")))
            {
                skipAdGroupNameFlg = false;
            }
            // The SQL text and parameter declarations are built only once per command; later rows
            // only rebind values.
            if (string.IsNullOrEmpty(refUpdCommand.CommandText))
            {
                List<string> setUpdateQueryList = new List<string>();
                if (campaignNameEnable)
                {
                    // The CASE form keeps one fixed statement for all rows: @SKIP_campaignId "1"
                    // assigns the column to itself, and "0" assigns the bound value.
                    setUpdateQueryList.Add(" campaignId = CASE WHEN @SKIP_campaignId = '1' THEN campaignId ELSE @campaignId END ");
                }
                if (adGroupNameEnable)
                {
                    setUpdateQueryList.Add(" adGroupId = CASE WHEN @SKIP_adGroupId = '1' THEN adGroupId ELSE @adGroupId END ");
                }
                if (excludedEnable)
                {
                    setUpdateQueryList.Add(" excluded = CASE WHEN @SKIP_excluded = '1' THEN excluded ELSE @excluded END ");
                }
                if (userStatusEnable)
                {
                    setUpdateQueryList.Add(" userStatus = CASE WHEN @SKIP_userStatus = '1' THEN userStatus ELSE @userStatus END ");
                }
                if (maxCpcEnable)
                {
                    setUpdateQueryList.Add(" maxCpc = CASE WHEN @SKIP_maxCpc = '1' THEN maxCpc ELSE @maxCpc END ");
                }
                if (operand1Enable)
                {
                    setUpdateQueryList.Add(" operand1 = CASE WHEN @SKIP_operand1 = '1' THEN operand1 ELSE @operand1 END ");
                }
                if (argument1Enable)
                {
                    setUpdateQueryList.Add(" argument1 = CASE WHEN @SKIP_argument1 = '1' THEN argument1 ELSE @argument1 END ");
                }
                if (operand2Enable)
                {
                    setUpdateQueryList.Add(" operand2 = CASE WHEN @SKIP_operand2 = '1' THEN operand2 ELSE @operand2 END ");
                }
                if (argument2Enable)
                {
                    setUpdateQueryList.Add(" argument2 = CASE WHEN @SKIP_argument2 = '1' THEN argument2 ELSE @argument2 END ");
                }
                if (operand3Enable)
                {
                    setUpdateQueryList.Add(" operand3 = CASE WHEN @SKIP_operand3 = '1' THEN operand3 ELSE @operand3 END ");
                }
                if (argument3Enable)
                {
                    setUpdateQueryList.Add(" argument3 = CASE WHEN @SKIP_argument3 = '1' THEN argument3 ELSE @argument3 END ");
                }
                // componentType and status have no skip switch and are written on every dirty
                // update.
                setUpdateQueryList.Add(" componentType = @componentType");
                setUpdateQueryList.Add(" status = @status");
                // errorBit is formatted into the text as the integer value of STAT_PASTE_DIRTY,
                // and the clauses are joined by commas into the SET list.
                refUpdCommand.CommandText = string.Format(@"
UPDATE {0}
SET
    {1}
    ,  errorBit = {2}
WHERE
    id = @id;
", "PageFeedAssociations",
                                         string.Join(",", setUpdateQueryList.ToArray()),
                                         (int)CampaignEditor.Ss.pluginState.STAT_PASTE_DIRTY);
                // Each declaration mirrors a SET clause built above. The names must match the
                // later indexer lookups exactly, and those lookups assume every enabled column
                // already had its parameter declared when the command was built.
                if (campaignNameEnable)
                {
                    refUpdCommand.Parameters.Add("@campaignId", DbType.Int64);
                    refUpdCommand.Parameters.Add("@SKIP_campaignId", DbType.String);
                }
                if (adGroupNameEnable)
                {
                    refUpdCommand.Parameters.Add("@adGroupId", DbType.Int64);
                    refUpdCommand.Parameters.Add("@SKIP_adGroupId", DbType.String);
                }
                if (excludedEnable)
                {
                    refUpdCommand.Parameters.Add("@excluded", DbType.Int32);
                    refUpdCommand.Parameters.Add("@SKIP_excluded", DbType.String);
                }
                if (userStatusEnable)
                {
                    refUpdCommand.Parameters.Add("@userStatus", DbType.Int32);
                    refUpdCommand.Parameters.Add("@SKIP_userStatus", DbType.String);
                }
                if (maxCpcEnable)
                {
                    refUpdCommand.Parameters.Add("@maxCpc", DbType.Int64);
                    refUpdCommand.Parameters.Add("@SKIP_maxCpc", DbType.String);
                }
                if (operand1Enable)
                {
                    refUpdCommand.Parameters.Add("@operand1", DbType.Int32);
                    refUpdCommand.Parameters.Add("@SKIP_operand1", DbType.String);
                }
                if (argument1Enable)
                {
                    refUpdCommand.Parameters.Add("@argument1", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_argument1", DbType.String);
                }
                if (operand2Enable)
                {
                    refUpdCommand.Parameters.Add("@operand2", DbType.Int32);
                    refUpdCommand.Parameters.Add("@SKIP_operand2", DbType.String);
                }
                if (argument2Enable)
                {
                    refUpdCommand.Parameters.Add("@argument2", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_argument2", DbType.String);
                }
                if (operand3Enable)
                {
                    refUpdCommand.Parameters.Add("@operand3", DbType.Int32);
                    refUpdCommand.Parameters.Add("@SKIP_operand3", DbType.String);
                }
                if (argument3Enable)
                {
                    refUpdCommand.Parameters.Add("@argument3", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_argument3", DbType.String);
                }

                // @id is added as a SQLiteParameter object, while the others use the name and type
                // overload; either way a lookup by name works.
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", DbType.Int64));
                refUpdCommand.Parameters.Add("@componentType", DbType.Int32);
                // The status value is assigned only at creation and is never rebound, so every
                // execution writes STAT_PASTE_DIRTY.
                refUpdCommand.Parameters.Add("@" + "status", DbType.Int32).Value = (int)CampaignEditor.Ss.pluginState.STAT_PASTE_DIRTY;
            }

            // Values are rebound on every dirty call, including the call that built the command.
            // The skip strings are "1" or "0", matching the '1' literal in the CASE expressions.
            if (campaignNameEnable)
            {
                refUpdCommand.Parameters["@campaignId"].Value = objCampaignId;
                refUpdCommand.Parameters["@SKIP_campaignId"].Value = skipCampaignNameFlg ? "1" : "0";
            }
            if (adGroupNameEnable)
            {
                refUpdCommand.Parameters["@adGroupId"].Value = objAdGroupId;
                refUpdCommand.Parameters["@SKIP_adGroupId"].Value = skipAdGroupNameFlg ? "1" : "0";
            }
            if (excludedEnable)
            {
                refUpdCommand.Parameters["@excluded"].Value = objExcluded;
                refUpdCommand.Parameters["@SKIP_excluded"].Value = skipExcludedFlg ? "1" : "0";
            }
            if (userStatusEnable)
            {
                refUpdCommand.Parameters["@userStatus"].Value = objUserStatus;
                refUpdCommand.Parameters["@SKIP_userStatus"].Value = skipUserStatusFlg ? "1" : "0";
            }
            if (maxCpcEnable)
            {
                refUpdCommand.Parameters["@maxCpc"].Value = objMaxCpc;
                refUpdCommand.Parameters["@SKIP_maxCpc"].Value = skipMaxCpcFlg ? "1" : "0";
            }
            if (operand1Enable)
            {
                refUpdCommand.Parameters["@operand1"].Value = objOperand1;
                refUpdCommand.Parameters["@SKIP_operand1"].Value = skipOperand1Flg ? "1" : "0";
            }
            if (argument1Enable)
            {
                refUpdCommand.Parameters["@argument1"].Value = objArgument1;
                refUpdCommand.Parameters["@SKIP_argument1"].Value = skipArgument1Flg ? "1" : "0";
            }
            if (operand2Enable)
            {
                refUpdCommand.Parameters["@operand2"].Value = objOperand2;
                refUpdCommand.Parameters["@SKIP_operand2"].Value = skipOperand2Flg ? "1" : "0";
            }
            if (argument2Enable)
            {
                refUpdCommand.Parameters["@argument2"].Value = objArgument2;
                refUpdCommand.Parameters["@SKIP_argument2"].Value = skipArgument2Flg ? "1" : "0";
            }
            if (operand3Enable)
            {
                refUpdCommand.Parameters["@operand3"].Value = objOperand3;
                refUpdCommand.Parameters["@SKIP_operand3"].Value = skipOperand3Flg ? "1" : "0";
            }
            if (argument3Enable)
            {
                refUpdCommand.Parameters["@argument3"].Value = objArgument3;
                refUpdCommand.Parameters["@SKIP_argument3"].Value = skipArgument3Flg ? "1" : "0";
            }
            // id and componentType are rebound on every call, because each pasted row targets its
            // own record.
            refUpdCommand.Parameters["@id"].Value = id;
            refUpdCommand.Parameters["@componentType"].Value = objComponentType;
        }
        #endregion

        #region ラベル
        /// <summary>
        /// ラベル
        /// 貼り付け1件
        /// 新規のSQL情報をセットアップ
        /// </summary>
        /// <param name="row"></param>
        /// <param name="refInsCommand"></param>
        public void SetLabelViaPasteOne_SetupInsertSQLCommand(GridDataSet.LabelViewEntitiesRow row,
                                                          ref SQLiteCommand refInsCommand)
        {
            // 値をセット
            object accountId;

            // The INSERT is built once. Label names and descriptions pass through the
            // ConvertLabelEntity SQL function and colors through ConvertColorCode, so both
            // functions must be available on the connection when the command runs. The four
            // labeled counters are written as 0, shape as ADD, status as STAT_UNEDIT and errorBit
            // as ERR_UNEDIT, all as formatted literals.
            if (string.IsNullOrEmpty(refInsCommand.CommandText))
            {
                refInsCommand.CommandText = string.Format(@"
INSERT INTO {0}
(
	accountId
	, labelId
	, labelName
	, labelColor
	, labelDescription
    , labeledCampaign
    , labeledAdGroup
    , labeledAdGroupAd
    , labeledAdGroupCriterion
	, shape
	, status
	, errorBit
)
VALUES
(
    @accountId
    , @labelId
    , ConvertLabelEntity(@labelName)
    , ConvertColorCode(@labelColor)
    , ConvertLabelEntity(@labelDescription)
    , {1}
    , {2}
    , {3}
    , {4}
    , {5}
    , {6}
    , {7}
)",
                        "LabelEntities",
                        0L,
                        0L,
                        0L,
                        0L,
                        (int)Ss.Enums.SsShapeType.ADD,
                        (int)Ss.pluginState.STAT_UNEDIT,
                        (int)Ss.errorBit.ERR_UNEDIT);

                // Only these five values vary per row; all other inserted columns are constants in
                // the text.
                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", DbType.Int64));
                refInsCommand.Parameters.Add(new SQLiteParameter("@labelId", DbType.Int64));
                refInsCommand.Parameters.Add(new SQLiteParameter("@labelName", DbType.String));
                refInsCommand.Parameters.Add(new SQLiteParameter("@labelColor", DbType.String));
                refInsCommand.Parameters.Add(new SQLiteParameter("@labelDescription", DbType.String));
            }

            // Every row value goes through GetValueForSave before binding, and the bindings happen
            // on every call.
            accountId = this.GetValueForSave(row, "accountId");

            refInsCommand.Parameters["@accountId"].Value = accountId;
            refInsCommand.Parameters["@labelId"].Value = this.GetValueForSave(row, "labelId");
            refInsCommand.Parameters["@labelName"].Value = this.GetValueForSave(row, "labelName");

            // A null color becomes "#ffffff" before ConvertColorCode runs in SQL; any other color
            // is bound as GetValueForSave returns it.
            refInsCommand.Parameters["@labelColor"].Value = row.IslabelColorNull() ? "#ffffff" : this.GetValueForSave(row, "labelColor");
            refInsCommand.Parameters["@labelDescription"].Value = this.GetValueForSave(row, "labelDescription");

        }

        /// <summary>
        /// 貼り付け1件
        /// 登録Undoのラベル情報のSQL情報をセットアップ
        /// </summary>
        /// <param name="undoSaveId"></param>
        /// <param name="editedRowId"></param>
        /// <param name="refInsUndoCommand"></param>
        public void SetLabelViaPasteOne_SetupInsertUndoSQLCommand(long undoSaveId,
                                                          long editedRowId,
                                                          ref SQLiteCommand refInsUndoCommand)
        {
            // Copies the LabelEntities row with the given id into LabelEntitiesUndo under @saveId.
            // It records the row as it is when the command executes, so running it before or after
            // the paste decides which state the undo keeps. If no row matches the id, nothing is
            // inserted.
            if (string.IsNullOrEmpty(refInsUndoCommand.CommandText))
            {
                refInsUndoCommand.CommandText = @"
INSERT INTO LabelEntitiesUndo(
    saveId
	, id
	, accountId
    , labelId
    , labelName
    , labelColor
    , labelDescription
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
)
SELECT
    @saveId
	, id
	, accountId
    , labelId
    , labelName
    , labelColor
    , labelDescription
    , shape
    , status
    , errorBit
    , dlDate
    , reflectedDate
FROM
    LabelEntities
WHERE
    id = @id
";
                // Both parameters are declared once with the text; only their values change
                // between calls.
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", DbType.Int64));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", DbType.Int64));

            }
            // undoSaveId groups all rows saved in one paste operation; editedRowId selects which
            // row is copied.
            refInsUndoCommand.Parameters["@saveId"].Value = undoSaveId;
            refInsUndoCommand.Parameters["@id"].Value = editedRowId;
        }

        /// <summary>
        /// 貼り付け1件
        /// Redoのラベル情報の削除のSQL情報をセットアップ
        /// </summary>
        /// <param name="srcId"></param>
        /// <param name="refDeleteRedoCommand"></param>
        public void SetLabelViaPasteOne_SetupDeleteRedoSQLCommand(long srcId,
                                                    ref SQLiteCommand refDeleteRedoCommand)
        {

            // Deletes every LabelEntitiesRedo entry for the row id, so after this paste the row
            // has no redo history.
            if (string.IsNullOrEmpty(refDeleteRedoCommand.CommandText))
            {
                refDeleteRedoCommand.CommandText = @"
DELETE FROM LabelEntitiesRedo
WHERE
    id = @id
";
                refDeleteRedoCommand.Parameters.Add(new SQLiteParameter("@id", DbType.Int64));
            }

            // srcId is rebound on every call because the text and the parameter are created only
            // once.
            refDeleteRedoCommand.Parameters["@id"].Value = srcId;
        }

        /// <summary>
        /// ラベル
        /// 貼り付け1件
        /// 更新のSQL情報をセットアップ
        /// </summary>
        /// <param name="dicClipOneData"></param>
        /// <param name="pasteSuccessColList"></param>
        /// <param name="pasteDirtyInfo"></param>
        /// <param name="row"></param>
        /// <param name="srcId"></param>
        /// <param name="refUpdCommand"></param>
        /// <param name="isDirty"></param>
        public void SetLabelViaPasteOne_SetupUpdateSQLCommand(Dictionary<string, string> dicClipOneData,
                                                          List<string> pasteSuccessColList,
                                                          PasteDirtyInfoForLabel pasteDirtyInfo,
                                                          GridDataSet.LabelViewEntitiesRow row,
                                                          long srcId,
                                                          ref SQLiteCommand refUpdCommand,
                                                          out bool isDirty)
        {
            // 値をセット
            this.GetValueForSave(row, "accountId");
            // Same flow as the page feed association update, but with three label columns and no
            // extra coupling between columns.
            object objLabelName = null;
            object objLabelColor = null;
            object objLabelDescription = null;

            this.GetValueForSave(row, "labelId");
            objLabelName = this.GetValueForSave(row, "labelName");
            objLabelColor = this.GetValueForSave(row, "labelColor");
            objLabelDescription = this.GetValueForSave(row, "labelDescription");

            // srcId is the LabelEntities row key bound to @id.
            var id = srcId;
            if (pasteDirtyInfo != null)
            {
                // The row is clean when, for every label column, it was not pasted, or matches the
                // recorded source value, or its paste failed. Only then does the method return
                // early with isDirty false.
                if (((pasteDirtyInfo.IsPasted_labelName == false) || objLabelName.Equals(pasteDirtyInfo.Src_labelName) || (pasteSuccessColList.Contains("labelName") == false))
                    && ((pasteDirtyInfo.IsPasted_labelColor == false) || objLabelColor.Equals(pasteDirtyInfo.Src_labelColor) || (pasteSuccessColList.Contains("labelColor") == false))
                    && ((pasteDirtyInfo.IsPasted_labelDescription == false) || objLabelDescription.Equals(pasteDirtyInfo.Src_labelDescription) || (pasteSuccessColList.Contains("labelDescription") == false))
                    )
                {
                    isDirty = false;
                    return;
                }
            }
            // Without pasteDirtyInfo the row is always dirty.
            isDirty = true;

            // Clipboard columns get SET clauses; failed pastes among them are neutralised through
            // their skip flags.
            bool labelNameEnable = dicClipOneData.ContainsKey("labelName");
            bool labelColorEnable = dicClipOneData.ContainsKey("labelColor");
            bool labelDescriptionEnable = dicClipOneData.ContainsKey("labelDescription");

            bool skipLabelNameFlg = !(pasteSuccessColList.Contains("labelName"));
            bool skipLabelColorFlg = !(pasteSuccessColList.Contains("labelColor"));
            bool skipLabelDescriptionFlg = !(pasteSuccessColList.Contains("labelDescription"));

            // The UPDATE is built only once; later calls only bind values.
            if (string.IsNullOrEmpty(refUpdCommand.CommandText))
            {
                List<string> setUpdateQueryList = new List<string>();
                if (labelNameEnable)
                {
                    // The conversion function runs only in the ELSE branch, so a skipped column
                    // keeps its stored text and is not converted again.
                    setUpdateQueryList.Add(" labelName = CASE WHEN @SKIP_labelName = '1' THEN labelName ELSE ConvertLabelEntity(@labelName) END ");
                }
                if (labelColorEnable)
                {
                    setUpdateQueryList.Add(" labelColor = CASE WHEN @SKIP_labelColor = '1' THEN labelColor ELSE ConvertColorCode(@labelColor) END ");
                }
                if (labelDescriptionEnable)
                {
                    setUpdateQueryList.Add(" labelDescription = CASE WHEN @SKIP_labelDescription = '1' THEN labelDescription ELSE ConvertLabelEntity(@labelDescription) END ");
                }
                // status is always set, to the value bound once at creation.
                setUpdateQueryList.Add(" status = @status");
                // errorBit is written as the literal integer value of STAT_PASTE_DIRTY on every
                // dirty update.
                refUpdCommand.CommandText = string.Format(@"
UPDATE {0}
SET
    {1}
    ,  errorBit = {2}
WHERE
    id = @id;
", "LabelEntities",
                                         string.Join(",", setUpdateQueryList.ToArray()),
                                         (int)CampaignEditor.Ss.pluginState.STAT_PASTE_DIRTY);
                // The declarations mirror the SET clauses. Lookups by name below assume the same
                // columns were enabled when the command was built.
                if (labelNameEnable)
                {
                    refUpdCommand.Parameters.Add("@labelName", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_labelName", DbType.String);
                }
                if (labelColorEnable)
                {
                    refUpdCommand.Parameters.Add("@labelColor", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_labelColor", DbType.String);
                }
                if (labelDescriptionEnable)
                {
                    refUpdCommand.Parameters.Add("@labelDescription", DbType.String);
                    refUpdCommand.Parameters.Add("@SKIP_labelDescription", DbType.String);
                }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", DbType.Int64));
                // The status value is fixed at creation and never rebound.
                refUpdCommand.Parameters.Add("@" + "status", DbType.Int32).Value = (int)CampaignEditor.Ss.pluginState.STAT_PASTE_DIRTY;
            }

            // Each enabled column gets its value and its "1" or "0" skip flag on every dirty call.
            if (labelNameEnable)
            {
                refUpdCommand.Parameters["@labelName"].Value = objLabelName;
                refUpdCommand.Parameters["@SKIP_labelName"].Value = skipLabelNameFlg ? "1" : "0";
            }
            if (labelColorEnable)
            {
                refUpdCommand.Parameters["@labelColor"].Value = objLabelColor;
                refUpdCommand.Parameters["@SKIP_labelColor"].Value = skipLabelColorFlg ? "1" : "0";
            }
            if (labelDescriptionEnable)
            {
                refUpdCommand.Parameters["@labelDescription"].Value = objLabelDescription;
                refUpdCommand.Parameters["@SKIP_labelDescription"].Value = skipLabelDescriptionFlg ? "1" : "0";
            }
            // The target row id is bound last; it is rebound on every dirty call.
            refUpdCommand.Parameters["@id"].Value = id;
        }

        /// <summary>
        /// ラベル
        /// 貼り付け1件
        /// ラベルの関連付け情報のSQL情報をセットアップ(Insert)
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="row"></param>
        /// <param name="componentType"></param>
        public void SetLabelAssociationsViaPasteOne_SetupInsert(SQLiteConnection conn,
                                                          DataRow row,
                                                          DTO.ComponentType componentType)
        {

            // Picks the id column for the component type: CAMPAIGN uses campaignId, AD_GROUP uses
            // adGroupId, AD uses adId and KEYWORD uses criterionId.
            object EntityId()
            {
                switch (componentType)
                {
                    case DTO.ComponentType.CAMPAIGN:
                        Convert.ChangeType(row, typeof(GridDataSet.CampaignViewEntitiesRow));
                        return this.GetValueForSave(row, "campaignId");
                    case DTO.ComponentType.AD_GROUP:
                        Convert.ChangeType(row, typeof(GridDataSet.AdGroupViewEntitiesRow));
                        return this.GetValueForSave(row, "adGroupId");
                    case DTO.ComponentType.AD:
                        Convert.ChangeType(row, typeof(GridDataSet.AdGroupAdEntitiesRow));
                        return this.GetValueForSave(row, "adId");
                    case DTO.ComponentType.KEYWORD:
                        Convert.ChangeType(row, typeof(GridDataSet.AdGroupViewCriterionRow));
                        return this.GetValueForSave(row, "criterionId");
                }
                // Any other component type yields null, which Convert.ToInt64 turns into 0 as the
                // entity id.
                return null;
            }
            // The labelNames cell is read raw with ToString and converted to label ids for the
            // row's account.
            List<long> labelIds = ConvertLabelIds(Convert.ToInt64(row["accountId"]), row["labelNames"].ToString());
            // Unlike the other paste setups, this method takes a connection instead of a reusable
            // ref command. It passes the entity id, the label ids and the type straight to
            // InsertLabelAssociations.
            InsertLabelAssociations(conn, Convert.ToInt64(EntityId()), labelIds, componentType);
        }

        /// <summary>
        /// 貼り付け1件
        /// ラベルの関連付け情報のSQL情報をセットアップ(Undo)
        /// </summary>
        /// <param name="refInsUndoCommand"></param>
        /// <param name="entityId"></param>
        /// <param name="componentType"></param>
        /// <param name="rowId"></param>
        public void SetLabelAssociationsViaPasteOne_SetupInsertUndo(ref SQLiteCommand refInsUndoCommand,
                                                          long entityId,
                                                          DTO.ComponentType componentType,
                                                          long rowId)
        {
            // Passes the command, entity, type and row id unchanged to UndoLabelAssociations.
            UndoLabelAssociations(refInsUndoCommand, entityId, componentType, rowId);
        }
        /// <summary>
        /// 貼り付け1件
        /// ラベルの関連付け情報のSQL情報をセットアップ(Redo削除)
        /// </summary>
        /// <param name="refDeleteRedoCommand"></param>
        /// <param name="entityId"></param>
        /// <param name="componentType"></param>
        public void SetLabelAssociationsViaPasteOne_SetupDeleteRedo(ref SQLiteCommand refDeleteRedoCommand,
                                                          long entityId,
                                                          DTO.ComponentType componentType)
        {
            // Passes the command, entity and type unchanged to RedoLabelAssociations.
            RedoLabelAssociations(refDeleteRedoCommand, entityId, componentType);
        }

        /// <summary>
        /// ラベル
        /// 貼り付け1件
        /// ラベルの関連付け情報のSQL情報をセットアップ(Update)
        /// </summary>
        /// <param name="refUpdCommand"></param>
        /// <param name="row"></param>
        /// <param name="entityId"></param>
        /// <param name="componentType"></param>
        public void SetLabelAssociationsViaPasteOne_SetupUpdate(ref SQLiteCommand refUpdCommand,
                                                          DataRow row,
                                                          long entityId,
                                                          DTO.ComponentType componentType)
        {
            // Unlike the insert path, labelNames is read through GetValueForSave here before being
            // converted to label ids for the row's account.
            UpdateLabelAssociations(refUpdCommand, entityId
                                  , ConvertLabelIds(Convert.ToInt64(row["accountId"]), this.GetValueForSave(row, "labelNames").ToString())
                                  , componentType);
        }
        #endregion

        /// <summary>
        /// undo fileから直前のsaveIdを取得します.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public long getMaxUndoSaveId(SQLiteConnection conn, string tableName)
        {
            // Returns the largest saveId in the given undo table. The table name is concatenated
            // into the SQL, so it must be an existing table name.
            using (SQLiteCommand command = conn.CreateCommand())
            {
                string query = "SELECT MAX(saveId) FROM " + tableName;
                command.CommandText = query;
                SQLiteDataReader reader = command.ExecuteReader();
                // MAX is an aggregate, so the query yields one row. An empty table gives NULL,
                // which leaves i at 0; a table whose largest saveId is 7 returns 7.
                if (reader.HasRows)
                {
                    reader.Read();
                    long i = 0;
                    if (reader.GetValue(0) != DBNull.Value)
                    { i = (long)(reader.GetValue(0)); }

                    reader.Close();
                    return (int)i;
                }
                else
                {
                    reader.Close();
                    return -1;
                }
            }
        }

        #region 新規貼り付け時のidを予測するメソッド群
        /// <summary>
        /// 最小idを取得します.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public long getMinId(SQLiteConnection conn, string table, int subflg = 0)
        {
            // Maps each table name to its id column. For FeedFolder, subflg 0 selects feedFolderId
            // and any other value selects feedAttributeId.
            string idName = null;
            if (table.Equals("CampaignEntities"))
            {
                idName = "campaignId";
            }
            if (table.Equals("AdGroupCriterionEntities"))
            {
                idName = "criterionId";
            }
            if (table.Equals("AdGroupAdEntities"))
            {
                idName = "adId";
            }
            if (table.Equals("AdGroupEntities"))
            {
                idName = "adGroupId";
            }
            if (table.Equals("FeedItemEntities"))
            {
                idName = "feedItemId";
            }
            if (table.Equals("CampaignTargetEntities"))
            {
                idName = "targetId";
            }
            if (table.Equals("CampaignCriterionEntities"))
            {
                idName = "criterionId";
            }
            if (table.Equals("FeedItemEntities"))
            {
                idName = "feedItemId";
            }
            if (table.Equals("RetargetingListEntities"))
            {
                idName = "targetListId";
            }
            if (table.Equals("FeedFolder"))
            {
                if (subflg == 0)
                    idName = "feedFolderId";
                else idName = "feedAttributeId";

            }
            if (table.Equals("FeedItemAdCustomizer"))
            {
                idName = "feedItemId";
            }
            if (table.Equals("AccountSharedEntities"))
            {
                idName = "sharedListId";
            }
            if (table.Equals("SharedCriterionEntities"))
            {
                idName = "criterionId";
            }
            if (table.Equals("PageFeedEntities"))
            {
                idName = "pageFeedId";
            }
            if (table.Equals("PageFeedAssociations"))
            {
                idName = "criterionId";
            }
            if (table.Equals("LabelEntities"))
            {
                idName = "labelId";
            }
            // 2016/10/31 コピペでマイナス値になってしまう対応
            CampaignEditor.DBAccess.Common.Logger.Log.Debug("コピーペースト追加処理 クエリ実行");
            // result stays 0 unless the table's minimum id is negative, so the method returns 0 or
            // a negative number. COALESCE turns an empty table into 0. Example: ids {-3, 5, 9}
            // give -3, and ids {5, 9} give 0.
            long result = 0;
            using (SQLiteCommand command = conn.CreateCommand())
            {
                command.CommandText = "SELECT COALESCE(MIN(" + idName + "),0) FROM " + table + ";";
                if ((long)(command.ExecuteScalar()) < 0)
                {
                    result = (long)(command.ExecuteScalar());
                }
            }
            return result;
        }

        /// <summary>
        /// 最大idを取得します.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="table"></param>
        /// <returns></returns>
        public long getMaxId(SQLiteConnection conn, string table)
        {
            // Reads the AUTOINCREMENT counter that SQLite keeps in sqlite_sequence for this table.
            long result = 0;

            using (SQLiteCommand command = conn.CreateCommand())
            {
                command.CommandText = "SELECT COALESCE(seq, 0) FROM sqlite_sequence WHERE name = @name;";
                command.Parameters.AddWithValue("@name", table);
                // When the table has no sqlite_sequence row, ExecuteScalar returns null and result
                // stays 0. Example: seq 42 returns 42.
                if (command.ExecuteScalar() != null)
                {
                    result = (long)(command.ExecuteScalar());
                }
            }
            return result;
        }
        #endregion

        #region 入札戦略
        /// <summary>
        /// 入札戦略名から入札戦略IDを取得します.
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public string GetBiddingStrategyNameKey(long accountId, string val)
        {
            // Looks up the id for a bidding strategy name on a connection opened for the given
            // account. An empty string means there was no match or an error occurred.
            string result = "";
            StringBuilder selectSQL = new StringBuilder();

            try
            {
                using (SQLiteConnection connection = SSDbConnection.CreateConnection(accountId))
                {
                connection.Open();
                //SQLをビルドします.
                selectSQL.Append(" SELECT ");
                selectSQL.Append(" " + "biddingStrategyId, biddingStrategyName");
                selectSQL.Append(" FROM ");
                selectSQL.Append(" " + "BiddingStrategy ");
                selectSQL.Append(" WHERE ");
                selectSQL.Append(" " + "biddingStrategyName = @biddingStrategyName");
                
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = selectSQL.ToString();
                    // The name is trimmed before the exact-match comparison, so " Target " matches
                    // "Target".
                    command.Parameters.AddWithValue("@biddingStrategyName", val.Trim());
                    SQLiteDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // If several strategies share the name, the loop leaves the id from the
                        // last row read.
                        result = reader["biddingStrategyId"].ToString();
                    }
                    reader.Close();
                }
                }

            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so callers see "" instead of an exception.
                CampaignEditor.DBAccess.Common.Logger.Log.Error("", e);
            }

            return result;
        }
        #endregion 



    }
}
