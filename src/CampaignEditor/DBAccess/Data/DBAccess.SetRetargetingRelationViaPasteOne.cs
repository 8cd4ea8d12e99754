/*
 * Prepares the parameterized SQLite commands for pasting rows into the retargeting association
 * grid, the retargeting list grid and the account shared list grid: inserts, partial updates, Undo
 * copies and Redo cleanup. Each setup method either builds a command and its parameters for the
 * first row or, when createNewCmd is false, only overwrites the parameter values of the command it
 * built before, so the caller must hand back the same command for every row of one paste. The
 * update builders first compare pasted values with the original row values through IsPastedChange
 * and report through isDirty whether a command should run at all.
 */
using CampaignEditor.DBAccess.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 016 の貼り付け(リターゲティング関連付け・リターゲティングリスト・アカウント除外キーワードリスト)が呼ぶ
    /// SQL コマンドの準備。並びの SetCampaignSharedSet/SetSharedCriterion の同名メソッドと同じ形:
    /// createNewCmd が true ならコマンドを作り、false なら作成済みコマンドの値だけ差し替える。
    /// </summary>
    public partial class DBAccess
    {
        #region リターゲティング関連付け

        /// <summary>
        /// 関連付けを1行追加する INSERT。広告グループが無い(キャンペーンレベル)行は componentType 1、
        /// 広告グループの行は 2(フォームからの追加 AddRetargetingRelationsViaForm と同じ)。
        /// </summary>
        public void SetRetargetingRelationViaPasteOne_SetupInsertSQLCommand(bool createNewCmd, GridDataSet.RetargetingListAssociationsViewRow row, SQLiteConnection conn, ref SQLiteCommand refInsCommand)
        {
            // Values are computed once before the branch, so the build path and the rebind path
            // bind identical keys. Every key becomes a parameter, so a key added to
            // RetargetingRelationValues also needs a placeholder in the INSERT text.
            var values = RetargetingRelationValues(row);

            if (createNewCmd)
            {
                refInsCommand = conn.CreateCommand();
                // shape, status and errorBit are literal numbers in the SQL text, and dlDate and
                // reflectedDate are NULL, so they are the same for every row inserted with this
                // command and are never rebound.
                refInsCommand.CommandText =
                    "INSERT INTO RetargetingListAssociations (accountId, campaignId, adGroupId, targetListId, componentType, excluded, bidMultiplier, targetAll, owner, shape, status, errorBit, dlDate, reflectedDate)"
                    + " VALUES (@accountId, @campaignId, @adGroupId, @targetListId, @componentType, @excluded, @bidMultiplier, @targetAll, @owner, "
                    + (int)Shape.New + ", " + (int)GridDataSet.EStatus.Add + ", " + (int)GridDataSet.ETEntityErrorBit.AUTONOMY + ", NULL, NULL)";
                // @accountId is not part of RetargetingRelationValues, so it is added here instead
                // of in the loop. The update path never binds it, so pasting never changes an
                // association's account.
                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", GetValueForSave(row, "accountId")));
                foreach (var pair in values)
                {
                    refInsCommand.Parameters.Add(new SQLiteParameter(pair.Key, pair.Value));
                }
            }
            else
            {
                refInsCommand.Parameters["@accountId"].Value = GetValueForSave(row, "accountId");
                foreach (var pair in values)
                {
                    refInsCommand.Parameters[pair.Key].Value = pair.Value;
                }
            }
        }

        /// <summary>
        /// 貼り付けた列だけを書き換える UPDATE。貼り付けに失敗した列は @SKIP_ で元の値のまま。
        /// pasteDirtyInfo があるとき、貼り付けた列がどれも元の値(GetRetargetingRelationRowByIdForPaste が読んだ値)と
        /// 同じなら isDirty は false でコマンドに触れない。
        /// </summary>
        public void SetRetargetingRelationViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, PasteDirtyInfoForRetargetingRelation pasteDirtyInfo, GridDataSet.RetargetingListAssociationsViewRow row, long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand, out bool isDirty)
        {
            // values holds the new values converted for storage. The Src_ fields of pasteDirtyInfo
            // hold the row as read before the paste, and the two are compared as text.
            var values = RetargetingRelationValues(row);

            // Returns early only when no pasted column both succeeded and changed. For example,
            // pasting bidMultiplier 1.5 over 1.5 with nothing else changed leaves isDirty false
            // and refUpdCommand untouched, so no command is created even when createNewCmd is
            // true. A null pasteDirtyInfo skips this check and always counts as dirty.
            if (pasteDirtyInfo != null
                && !IsPastedChange(pasteDirtyInfo.IsPasted_campaignName, "campaignName", values["@campaignId"], pasteDirtyInfo.Src_campaignId, pasteSuccessColList)
                && !IsPastedChange(pasteDirtyInfo.IsPasted_adGroupName, "adGroupName", values["@adGroupId"], pasteDirtyInfo.Src_adGroupId, pasteSuccessColList)
                && !IsPastedChange(pasteDirtyInfo.IsPasted_targetListName, "targetListName", values["@targetListId"], pasteDirtyInfo.Src_targetListId, pasteSuccessColList)
                && !IsPastedChange(pasteDirtyInfo.IsPasted_excludedTypeDisp, "excludedDisp", values["@excluded"], pasteDirtyInfo.Src_excludedType, pasteSuccessColList)
                && !IsPastedChange(pasteDirtyInfo.IsPasted_bidMultiplier, "bidMultiplier", values["@bidMultiplier"], pasteDirtyInfo.Src_bidMultiplier, pasteSuccessColList)
                && !IsPastedChange(pasteDirtyInfo.IsPasted_targetAllDisp, "targetAllDisp", values["@targetAll"], pasteDirtyInfo.Src_targetAll, pasteSuccessColList)
                && !IsPastedChange(pasteDirtyInfo.IsPasted_ownerDisp, "ownerDisp", values["@owner"], pasteDirtyInfo.Src_owner, pasteSuccessColList))
            {
                isDirty = false;
                return;
            }
            isDirty = true;

            // 貼り付け列 → (書き換える DB 列, その値のパラメータ)。広告グループを変えると componentType も変わる
            var columns = new List<string[]>
            {
                new[] { "campaignName", "campaignId" },
                new[] { "adGroupName", "adGroupId" },
                new[] { "adGroupName", "componentType" },
                new[] { "targetListName", "targetListId" },
                new[] { "excludedDisp", "excluded" },
                new[] { "bidMultiplier", "bidMultiplier" },
                new[] { "targetAllDisp", "targetAll" },
                new[] { "ownerDisp", "owner" },
            }.FindAll(c => dicClipOneData.ContainsKey(c[0]));

            // columns holds only keys present in dicClipOneData, so the SET list and parameters
            // depend on which columns the first clipboard row carried. The rebind branch relies on
            // later rows carrying those same columns, because a column absent on the first row has
            // no parameter to set.
            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();
                // Each entry becomes, for example, " bidMultiplier = CASE WHEN @SKIP_bidMultiplier
                // = '1' THEN bidMultiplier ELSE @bidMultiplier END ", so a skipped column writes
                // its stored value back. adGroupName yields two entries, one for adGroupId and one
                // for componentType.
                var setList = columns.ConvertAll(c => string.Format(" {0} = CASE WHEN @SKIP_{0} = '1' THEN {0} ELSE @{0} END ", c[1]));
                setList.Add(" status = @status");
                // status is set to Update and errorBit to the AUTONOMY value on every run, even
                // when only some columns are written.
                refUpdCommand.CommandText = "UPDATE RetargetingListAssociations SET " + string.Join(",", setList.ToArray())
                    + " ,errorBit = '" + (int)GridDataSet.ETEntityErrorBit.AUTONOMY + "' WHERE id = @id ";
                foreach (var c in columns)
                {
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@" + c[1], values["@" + c[1]]));
                    // A column is skipped when it is in the clipboard row but not in
                    // pasteSuccessColList. For example, if adGroupName failed, both
                    // @SKIP_adGroupId and @SKIP_componentType get '1', so the stored group and its
                    // componentType stay consistent.
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_" + c[1], !pasteSuccessColList.Contains(c[0]) ? "1" : "0"));
                }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (int)GridDataSet.EStatus.Update));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                foreach (var c in columns)
                {
                    refUpdCommand.Parameters["@" + c[1]].Value = values["@" + c[1]];
                    refUpdCommand.Parameters["@SKIP_" + c[1]].Value = !pasteSuccessColList.Contains(c[0]) ? "1" : "0";
                }
                refUpdCommand.Parameters["@status"].Value = (int)GridDataSet.EStatus.Update;
                refUpdCommand.Parameters["@id"].Value = srcId;
            }
        }

        /// <summary>
        /// 更新前の関連付け行を RetargetingListAssociationsUndo へ写す(saveId は採番)。
        /// </summary>
        public void SetRetargetingRelationViaPasteOne_SetupInsertUndoSQLCommand(bool createNewCmd, long editedRowId, SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand)
        {
            // Goes through SetupRetargetingListCommand, so the same create-or-rebind rule for @id
            // applies. SELECT NULL, * requires the Undo table to mirror
            // RetargetingListAssociations column for column after one leading column.
            SetupRetargetingListCommand(createNewCmd, editedRowId, conn, ref refInsUndoCommand,
                "INSERT INTO RetargetingListAssociationsUndo SELECT NULL, * FROM RetargetingListAssociations WHERE id = @id");
        }

        /// <summary>
        /// Removes only the Redo rows of this one association id, so Redo entries of other rows
        /// survive the paste.
        /// </summary>
        public void SetRetargetingRelationViaPasteOne_SetupDeleteRedoSQLCommand(bool createNewCmd, long srcId, SQLiteConnection conn, ref SQLiteCommand refDeleteRedoCommand)
        {
            SetupRetargetingListCommand(createNewCmd, srcId, conn, ref refDeleteRedoCommand,
                "DELETE FROM RetargetingListAssociationsRedo WHERE id = @id");
        }

        /// <summary>
        /// 行の値を保存用に(表示値はコード値に)。広告グループ未設定(キャンペーンレベル)は NULL のまま。
        /// </summary>
        private Dictionary<string, object> RetargetingRelationValues(GridDataSet.RetargetingListAssociationsViewRow row)
        {
            // A null adGroupId marks a campaign-level association and drives both @adGroupId and
            // @componentType, so the two always agree. For example, adGroupId 42 gives
            // componentType 2, and no ad group gives DBNull and 1.
            var campaignLevel = row.IsadGroupIdNull();
            // targetAll is mapped from its display text through codeMaster under the
            // AdGroupRetargetingListService.TargetAll key instead of through GetValueForSave.
            // excluded and owner are read through GetValueForSave under their display column
            // names.
            return new Dictionary<string, object>
            {
                ["@campaignId"] = GetValueForSave(row, "campaignId"),
                ["@adGroupId"] = campaignLevel ? DBNull.Value : (object)row.adGroupId,
                ["@targetListId"] = GetValueForSave(row, "targetListId"),
                ["@componentType"] = campaignLevel ? 1 : 2,
                ["@excluded"] = GetValueForSave(row, "excludedDisp"),
                ["@bidMultiplier"] = GetValueForSave(row, "bidMultiplier"),
                ["@targetAll"] = row.IstargetAllDispNull() ? DBNull.Value : (object)codeMaster.GetCodeIdValue("AdGroupRetargetingListService.TargetAll", row.targetAllDisp),
                ["@owner"] = GetValueForSave(row, "ownerDisp"),
            };
        }

        #endregion

        #region リターゲティングリスト

        /// <summary>
        /// リターゲティングリスト行の貼り付けた列だけを書き換える UPDATE(考え方は関連付けと同じ)。
        /// </summary>
        public void SetRetargetingListViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, Dictionary<string, string> dicClipOneData, List<string> pasteSuccessColList, List<string> pasteErrColList, PasteDirtyInfoForRetargetingList pasteDirtyInfo, GridDataSet.RetargetingListViewRow row, long srcId, SQLiteConnection conn, ref SQLiteCommand refUpdCommand, out bool isDirty)
        {
            // 貼り付け列 → (DB 列, 値, 元の値, 貼り付けたか)
            var columns = new List<object[]>
            {
                new object[] { "targetListName", "targetListName", GetValueForSave(row, "targetListName"), pasteDirtyInfo?.Src_targetListName, pasteDirtyInfo?.IsPasted_targetListName },
                new object[] { "targetListDescription", "targetListDescription", GetValueForSave(row, "targetListDescription"), pasteDirtyInfo?.Src_targetListDescription, pasteDirtyInfo?.IsPasted_targetListDescription },
                new object[] { "reachStorageStatusDisp", "reachStorageStatus", GetValueForSave(row, "reachStorageStatusDisp"), pasteDirtyInfo?.Src_reachStorageStatus, pasteDirtyInfo?.IsPasted_reachStorageStatus },
                new object[] { "reachStorageSpan", "reachStorageSpan", GetValueForSave(row, "reachStorageSpan"), pasteDirtyInfo?.Src_reachStorageSpan, pasteDirtyInfo?.IsPasted_reachStorageSpan },
                new object[] { "isDateSpecificDisp", "isDateSpecific", GetValueForSave(row, "isDateSpecificDisp"), pasteDirtyInfo?.Src_isDateSpecific, pasteDirtyInfo?.IsPasted_isDateSpecific },
                new object[] { "startDate", "startDate", GetValueForSave(row, "startDate"), pasteDirtyInfo?.Src_startDate, pasteDirtyInfo?.IsPasted_startDate },
                new object[] { "endDate", "endDate", GetValueForSave(row, "endDate"), pasteDirtyInfo?.Src_endDate, pasteDirtyInfo?.IsPasted_endDate },
            }.FindAll(c => dicClipOneData.ContainsKey((string)c[0]));

            // columns is filtered before this check, so only clipboard columns are compared: the
            // new value c[2] from GetValueForSave against the original c[3]. When pasteDirtyInfo
            // is null the check is skipped entirely, so the null-propagated c[3] and c[4] are
            // never unboxed.
            if (pasteDirtyInfo != null && !columns.Exists(c => IsPastedChange((bool)c[4], (string)c[0], c[2], c[3], pasteSuccessColList)))
            {
                isDirty = false;
                return;
            }
            isDirty = true;

            if (createNewCmd)
            {
                refUpdCommand = conn.CreateCommand();
                var setList = columns.ConvertAll(c => string.Format(" {0} = CASE WHEN @SKIP_{0} = '1' THEN {0} ELSE @{0} END ", c[1]));
                setList.Add(" status = @status");
                refUpdCommand.CommandText = "UPDATE RetargetingListEntities SET " + string.Join(",", setList.ToArray())
                    + " ,errorBit = '" + (int)GridDataSet.ETEntityErrorBit.AUTONOMY + "' WHERE id = @id ";
                foreach (var c in columns)
                {
                    // Only c[2] is bound; c[3] and c[4] serve the dirty check. For
                    // reachStorageStatusDisp, the SQL column and parameter use reachStorageStatus,
                    // while the success lookup uses the display name.
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@" + c[1], c[2]));
                    refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_" + c[1], !pasteSuccessColList.Contains((string)c[0]) ? "1" : "0"));
                }
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (int)GridDataSet.EStatus.Update));
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", srcId));
            }
            else
            {
                foreach (var c in columns)
                {
                    refUpdCommand.Parameters["@" + c[1]].Value = c[2];
                    refUpdCommand.Parameters["@SKIP_" + c[1]].Value = !pasteSuccessColList.Contains((string)c[0]) ? "1" : "0";
                }
                refUpdCommand.Parameters["@status"].Value = (int)GridDataSet.EStatus.Update;
                refUpdCommand.Parameters["@id"].Value = srcId;
            }
        }

        #endregion

        #region アカウント除外キーワードリスト

        /// <summary>
        /// 新しいリストを1行追加する INSERT。sharedListId は呼び出し側が振る負の仮 ID(sharedListIdMin)。
        /// </summary>
        public void SetAccountSharedViaPasteOne_SetupInsertSQLCommand(bool createNewCmd, string bizId, GridDataSet.AccountSharedViewEntitiesRow row, long sharedListIdMin, SQLiteConnection conn, ref SQLiteCommand refInsCommand)
        {
            var vaccountId = GetValueForSave(row, "accountId");
            // sharedListIdMin is bound as given and this command never allocates an id, so each
            // inserted row needs its own value from the caller.
            var vsharedListId = (object)sharedListIdMin;
            var vsharedListName = GetValueForSave(row, "sharedListName");

            if (createNewCmd)
            {
                refInsCommand = conn.CreateCommand();
                // Only accountId, sharedListId and sharedListName are parameters. Shape New,
                // status Add and errorBit AUTONOMY are fixed in the SQL text for every row.
                refInsCommand.CommandText =
                    "INSERT INTO AccountSharedEntities (accountId, sharedListId, sharedListName, dlDate, shape, status, reflectedDate, errorBit)"
                    + " VALUES (@accountId, @sharedListId, @sharedListName, NULL, " + (int)Shape.New + ", " + (int)GridDataSet.EStatus.Add
                    + ", NULL, " + (int)GridDataSet.ETEntityErrorBit.AUTONOMY + ")";
                refInsCommand.Parameters.Add(new SQLiteParameter("@accountId", vaccountId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@sharedListId", vsharedListId));
                refInsCommand.Parameters.Add(new SQLiteParameter("@sharedListName", vsharedListName));
            }
            else
            {
                refInsCommand.Parameters["@accountId"].Value = vaccountId;
                refInsCommand.Parameters["@sharedListId"].Value = vsharedListId;
                refInsCommand.Parameters["@sharedListName"].Value = vsharedListName;
            }
        }

        /// <summary>
        /// 更新前のリスト行を AccountSharedEntitiesUndo へ undoSaveId で写す。UPDATE の前に実行すること。
        /// </summary>
        public void SetAccountSharedViaPasteOne_SetupInsertUndoSQLCommand(bool createNewCmd, long undoSaveId, long editedRowId, SQLiteConnection conn, ref SQLiteCommand refInsUndoCommand)
        {
            if (createNewCmd)
            {
                refInsUndoCommand = conn.CreateCommand();
                // Unlike the other Undo copies, saveId comes from the caller and the columns are
                // listed by name. The copy therefore does not depend on column order, but must be
                // edited when AccountSharedEntities gains a column.
                refInsUndoCommand.CommandText =
                    "INSERT INTO AccountSharedEntitiesUndo SELECT @saveId, [id], [accountId], [sharedListId], [sharedListName], [dlDate], [shape], [status], [reflectedDate], [errorBit] FROM AccountSharedEntities WHERE id = @id";
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@saveId", undoSaveId));
                refInsUndoCommand.Parameters.Add(new SQLiteParameter("@id", editedRowId));
            }
            else
            {
                refInsUndoCommand.Parameters["@saveId"].Value = undoSaveId;
                refInsUndoCommand.Parameters["@id"].Value = editedRowId;
            }
        }

        #endregion

        /// <summary>
        /// 貼り付けた列が成功して元の値と違うか(型の違う数値 1 と 1L は同じ値とみなす)。
        /// </summary>
        private static bool IsPastedChange(bool isPasted, string colName, object value, object srcValue, List<string> pasteSuccessColList)
        {
            // Values are compared through Convert.ToString, with null mapped to DBNull.Value so
            // null and DBNull compare equal. For example, int 1 and long 1 both give "1" and count
            // as unchanged, while the number 1.5 and the string "1.50" count as changed.
            return isPasted && pasteSuccessColList.Contains(colName)
                && Convert.ToString(value ?? DBNull.Value) != Convert.ToString(srcValue ?? DBNull.Value);
        }
    }
}
