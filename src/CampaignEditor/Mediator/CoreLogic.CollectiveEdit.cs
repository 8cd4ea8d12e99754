/*
 * Applies a collective edit to the ad groups, ads or keywords selected in a grid view.
 * CoolectiveEdit_Grid turns the selected grid rows into entity ids through GetRowMin, GetRowMax
 * and GetCoolectiveEditTargetIdList, and reads the edit settings from the ss03_4 form into a
 * CollectiveEditDTO. It then uses the checked target radio button to choose SetAdGroupsViaForm,
 * SetAdGroupAdsViaForm or SetCriterionsViaForm. Each of these opens the account's SQLite database
 * and runs one transaction in which a per-row helper reads the current values, computes the new
 * value and, only when it differs, writes an undo entry, clears redo entries and updates the row.
 * It then commits and runs an error check over the changed rows. SQL commands and the undo save id
 * are passed by ref through the per-row calls, so they are built on the first changed row and
 * reused after that; the StringReplace overloads and getFreeItemOperatorName are standalone
 * helpers.
 */
#region usings
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.SSForm.Main;
using CampaignEditor.UserControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static CampaignEditor.DBAccess.DTO.CollectiveEditDTO;
using static CampaignEditor.DBAccess.DTO.ValidTargetDTO;
#endregion

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// corelogicクラス
    /// </summary>
    internal partial class CoreLogic
    {
        #region private member
        #region メドッド
        /// <summary>
        /// 演算子名取得メソッド
        /// </summary>
        /// <param name="operatorn">演算子</param>
        /// <param name="numFlg">true:数値条件なら</param>
        /// <returns>演算子名</returns>
        internal string getFreeItemOperatorName(ComparingOperator operatorn, bool numFlg)
        {
            // Stays empty when the operator matches no case below, so an unlisted operator gets an
            // empty name back.
            string operatorName = string.Empty;

            // Text-match operators always map to character-condition names, and ordering operators
            // and NOT_EQUAL always map to numeric-condition names; only EQUAL depends on numFlg.
            switch (operatorn)
            {
                // The three containment operators have only character-condition labels, so numFlg
                // is ignored for them.
                case ComparingOperator.CONTAINS_PART:
                    operatorName = Common.ComboCollectiveSearchCharWhere.Const.NAME.PART_LIKE;
                    break;
                case ComparingOperator.CONTAINS_ALL:
                    operatorName = Common.ComboCollectiveSearchCharWhere.Const.NAME.ALL_LIKE;
                    break;
                case ComparingOperator.NOT_CONTAINS:
                    operatorName = Common.ComboCollectiveSearchCharWhere.Const.NAME.NOT_LIKE;
                    break;
                case ComparingOperator.EQUAL:
                    // EQUAL appears in both the character and the numeric condition combos, so
                    // numFlg picks which combo's label is returned.
                    if (numFlg)
                    {
                        operatorName = CampaignEditor.Common.ComboCollectiveSearchNumWhere.Const.NAME.EQUAL;
                    }
                    else
                    {
                        operatorName = Common.ComboCollectiveSearchCharWhere.Const.NAME.EQUAL;
                    }
                    break;
                // The ordering operators only make sense for numbers and always take the numeric
                // combo's labels.
                case ComparingOperator.GREATER_THAN_EQUAL:
                    operatorName = CampaignEditor.Common.ComboCollectiveSearchNumWhere.Const.NAME.GRATER_EQUAL;
                    break;
                case ComparingOperator.GREATER_THAN:
                    operatorName = CampaignEditor.Common.ComboCollectiveSearchNumWhere.Const.NAME.GRATER;
                    break;
                case ComparingOperator.LESS_THAN_EQUAL:
                    operatorName = CampaignEditor.Common.ComboCollectiveSearchNumWhere.Const.NAME.LESS_EQUAL;
                    break;
                case ComparingOperator.LESS_THAN:
                    operatorName = CampaignEditor.Common.ComboCollectiveSearchNumWhere.Const.NAME.LESS;
                    break;
                // NOT_EQUAL also takes the numeric label whatever numFlg says, unlike EQUAL.
                case ComparingOperator.NOT_EQUAL:
                    operatorName = CampaignEditor.Common.ComboCollectiveSearchNumWhere.Const.NAME.NOT_EQUAL;
                    break;
            }

            return operatorName;
        }

        /// <summary>
        /// StringReplace
        /// </summary>
        ///<param name="input">対象文字列</param>
        ///<param name="oldValue">置換前の文字列</param>
        ///<param name="newValue">置換後の文字列</param>
        ///<param name="compInfo">比較方法（カルチャ依存）</param>
        ///<param name="compOptions">比較方法（比較オプション）</param>
        ///<param name="count">置換回数（先頭から）</param>
        ///<returns>置換後の文字列</returns>
        public static string StringReplace(string input,
                                          string oldValue,
                                          string newValue,
                                          int count,
                                          CompareInfo compInfo,
                                          CompareOptions compOptions)
        {
            // Null or empty input, null or empty oldValue, or a count of zero returns input
            // unchanged. An empty oldValue has to be excluded because IndexOf would match it at
            // indx every time and the loop would never advance. A negative count never equals
            // replaceCnt, so it replaces every occurrence.
            if (input == null || input.Length == 0 || oldValue == null || oldValue.Length == 0 || count == 0)
            {
                return input;
            }

            // A null CompareInfo falls back to an ordinal, case-sensitive comparison and overrides
            // any compOptions passed in.
            if (compInfo == null)
            {
                compInfo = CultureInfo.InvariantCulture.CompareInfo;
                compOptions = CompareOptions.Ordinal;
            }

            System.Int32 inputLen = input.Length;
            System.Int32 oldValueLen = oldValue.Length;
            // The input length is only the starting capacity; the builder grows when newValue is
            // longer than oldValue.
            StringBuilder buffer = new System.Text.StringBuilder(inputLen);
            // indx is where the next search starts and is also the first character not yet copied
            // into buffer.
            Int32 indx = 0;
            Int32 findHitIndx = -1;
            Int32 replaceCnt = 0;

            // The loop also ends when a match finishes exactly at the end of input (indx equals
            // inputLen); nothing is left to copy then, so no tail needs appending.
            do
            {
                // The search runs from indx to the end with the given options, so under
                // OrdinalIgnoreCase "ABC" matches "abc".
                findHitIndx = compInfo.IndexOf(input, oldValue, indx, compOptions);

                if (findHitIndx < 0)
                { //no more replacement
                    // With no further match, the remaining tail from indx is copied unchanged and
                    // the loop stops.
                    buffer.Append(input.Substring(indx));
                    break;
                }

                // The text between the previous match end and this match is copied, then the
                // replacement. Example: input "a-b-c", oldValue "-", newValue "+", count 1. The
                // first hit is at 1, buffer becomes "a+", indx 2, replaceCnt 1 equals count, the
                // tail "b-c" is appended, and the result is "a+b-c".
                buffer.Append(input.Substring(indx, findHitIndx - indx));
                buffer.Append(newValue);
                // Searching resumes after the matched text, so replaced text is never rescanned
                // and overlapping occurrences are not matched: "aaaa" with oldValue "aa" matches
                // at 0 and 2 only.
                indx = findHitIndx + oldValueLen;
                replaceCnt++;

                // Once count replacements are done, the rest of input is copied as is and
                // searching stops.
                if (replaceCnt == count)
                {
                    buffer.Append(input.Substring(indx));
                    break;
                }
            } while (indx < inputLen);

            // If nothing matched, the buffer holds a copy of the whole input.
            return buffer.ToString();
        }

        /// <summary>
        /// StringReplace
        /// </summary>
        ///<param name="input">対象文字列</param>
        ///<param name="oldValue">置換前の文字列</param>
        ///<param name="newValue">置換後の文字列</param>
        ///<param name="ignoreCase">大文字小文字を無視する</param>
        ///<param name="count">置換回数（先頭から）</param>
        ///<returns>置換後の文字列</returns>
        public static string StringReplace(string input,
                                            string oldValue,
                                            string newValue,
                                            int count,
                                            bool ignoreCase)
        {

            // ignoreCase picks OrdinalIgnoreCase, otherwise Ordinal. Both use the invariant
            // culture's CompareInfo, so culture-specific comparison rules never apply through this
            // overload.
            if (ignoreCase)
            {
                return
                  StringReplace(input,
                                oldValue,
                                newValue,
                                count,
                                CultureInfo.InvariantCulture.CompareInfo,
                                CompareOptions.OrdinalIgnoreCase);
            }
            else
            {
                return
                  StringReplace(input,
                                oldValue,
                                newValue,
                                count,
                                CultureInfo.InvariantCulture.CompareInfo,
                                CompareOptions.Ordinal);
            }
        }

        /// <summary>
        /// StringReplace
        /// </summary>
        ///<param name="input">対象文字列</param>
        ///<param name="oldValue">置換前の文字列</param>
        ///<param name="newValue">置換後の文字列</param>
        ///<param name="count">置換回数（先頭から）</param>
        ///<returns>置換後の文字列</returns>
        public static string StringReplace(string input,
                                           string oldValue,
                                           string newValue,
                                           int count)
        {
            // Case-sensitive ordinal replacement of the first count occurrences, the same as the
            // bool overload with ignoreCase false.
            return
              StringReplace(input,
                            oldValue,
                            newValue,
                            count,
                            CultureInfo.InvariantCulture.CompareInfo,
                            CompareOptions.Ordinal);
        }
        #endregion
        #endregion

        #region public member
        #region メソッド
        /// <summary>
        /// カンプラデータ一括編集（GridView）より受領したコールバック通知を元に
        /// 一括編集処理の呼び出し
        /// </summary>
        internal void CoolectiveEdit_Grid(CampaignEditor.Common.ActiveGridTab.GridTabType activeGridTab, CampaignEditor.UserControl.UcCampaignTab_GridView ucCampaignTab_GridView, CampaignEditor.UserControl.UcAdGroupTab_GridView ucAdGroupTab_GridView, CampaignEditor.UserControl.UcAdTab_GridView ucAdTab_GridView, CampaignEditor.UserControl.UcCriterionTab_GridView ucCriterionTab_GridView)
        {
            // Fields not assigned below keep whatever the DTO initialises them to.
            CollectiveEditDTO settingProperties = new CollectiveEditDTO();

            // Only the AdGroup, Ad and Criterion tabs assign an id list here; for any other tab
            // EditTargetIdList is not touched.
            C1FlexGrid grid = null;
            if (activeGridTab == CampaignEditor.Common.ActiveGridTab.GridTabType.TabAdGroup)
            {
                grid = ucAdGroupTab_GridView.gridAdGroup;
                // Selected grid rows become zero-based indexes into the tab's cached id list, so
                // the grid's data rows must be in the same order as that list.
                settingProperties.EditTargetIdList = this.GetCoolectiveEditTargetIdList(grid, this.GetRowMin(grid), this.GetRowMax(grid), activeGridTab, adGroupCacheList.IdList);
            }
            else if (activeGridTab == CampaignEditor.Common.ActiveGridTab.GridTabType.TabAd)
            {
                grid = ucAdTab_GridView.gridAd;
                settingProperties.EditTargetIdList = this.GetCoolectiveEditTargetIdList(grid, this.GetRowMin(grid), this.GetRowMax(grid), activeGridTab, adGroupAdCacheList.IdList);
            }
            else if (activeGridTab == CampaignEditor.Common.ActiveGridTab.GridTabType.TabCriterion)
            {
                grid = ucCriterionTab_GridView.gridKeyword;
                settingProperties.EditTargetIdList = this.GetCoolectiveEditTargetIdList(grid, this.GetRowMin(grid), this.GetRowMax(grid), activeGridTab, adGroupCriterionCacheList.IdList);
            }

            // The account id selects the per-account database that every update below runs
            // against.
            long selectedAccountId;
            GetSelectTreeAccount(out selectedAccountId);

            // EditType is matched by comparing the combo item's Id with the enum member's name. An
            // item with any other Id, or no selection, leaves EditType unset.
            CampaignEditor.Common.ComboBoxItem item1 = this.ss03_4.cmbMaxCpc_EditType.SelectedItem as CampaignEditor.Common.ComboBoxItem;
            if (item1 != null)
            {
                if (item1.Id == MacCpcEditType.Ratio.ToString())
                {
                    settingProperties.EditType = MacCpcEditType.Ratio;
                }
                else if (item1.Id == MacCpcEditType.Fixed.ToString())
                {
                    settingProperties.EditType = MacCpcEditType.Fixed;
                }
            }

            // Thousands separators are removed before parsing, so "1,200" becomes 1200. Text that
            // does not parse as Int32 sets MaxCpcConditionValue to 0, because TryParse writes 0 on
            // failure.
            if (!string.IsNullOrEmpty(this.ss03_4.txtMaxCpc_Value.Text.Replace(",", "")))
            {
                Int32.TryParse(this.ss03_4.txtMaxCpc_Value.Text.Replace(",", ""), out settingProperties.MaxCpcConditionValue);
            }

            // The condition direction is chosen the same way: down, up or fix, matched by Id
            // against the enum name.
            CampaignEditor.Common.ComboBoxItem item2 = this.ss03_4.cmbMaxCpc_Condition.SelectedItem as CampaignEditor.Common.ComboBoxItem;
            if (item2 != null)
            {
                if (item2.Id == MaxCpcCondition.down.ToString())
                {
                    settingProperties.Condition = MaxCpcCondition.down;
                }
                else if (item2.Id == MaxCpcCondition.up.ToString())
                {
                    settingProperties.Condition = MaxCpcCondition.up;
                }
                else if (item2.Id == MaxCpcCondition.fix.ToString())
                {
                    settingProperties.Condition = MaxCpcCondition.fix;
                }
            }

            // The bid multiplier comes from a string held on the form and is parsed as Int32; text
            // that does not parse sets BidMultiplierValue to 0.
            if (!string.IsNullOrEmpty(this.ss03_4.strBidMultiplier))
            {
                Int32.TryParse(this.ss03_4.strBidMultiplier, out settingProperties.BidMultiplierValue);
            }

            // "on" maps to ACTIVE and "off" to PAUSED; any other Id leaves UserStatusCondition
            // unset.
            CampaignEditor.Common.ComboBoxItem item3 = this.ss03_4.cmbUserStatus_Condition.SelectedItem as CampaignEditor.Common.ComboBoxItem;
            if (item3 != null)
            {
                if (item3.Id == "on")
                {
                    settingProperties.UserStatusCondition = UserStatuses.ACTIVE;
                }
                else if (item3.Id == "off")
                {
                    settingProperties.UserStatusCondition = UserStatuses.PAUSED;
                }
            }

            // The checked radio button sets both EditTarget and the update method that runs. The
            // id list gathered above is used whichever tab it came from, and if no target button
            // is checked nothing is written.
            if (this.ss03_4.radioTarget_AdGroup_UserStatus.Checked == true)
            {
                settingProperties.EditTarget = CollectiveEditTarget.AdGroup_UserStatus;

                this.SetAdGroupsViaForm(BizID, selectedAccountId, settingProperties);
            }
            else if (this.ss03_4.radioTarget_AdGrooup_MaxCpc.Checked == true)
            {
                settingProperties.EditTarget = CollectiveEditTarget.AdGroup_MaxCpc;

                this.SetAdGroupsViaForm(BizID, selectedAccountId, settingProperties);
            }
            else if (this.ss03_4.radioTarget_AdGrooup_BidMultiplier.Checked == true)
            {
                settingProperties.EditTarget = CollectiveEditTarget.AdGroup_BidMultiplier;

                this.SetAdGroupsViaForm(BizID, selectedAccountId, settingProperties);
            }
            else if (this.ss03_4.radioTarget_Ad_UserStatus.Checked == true)
            {
                settingProperties.EditTarget = CollectiveEditTarget.Ad_UserStatus;

                // Ad status edits are the only ad target and go through the ad table path.
                this.SetAdGroupAdsViaForm(BizID, selectedAccountId, settingProperties);
            }
            else if (this.ss03_4.radioTarget_Criterion_UserStatus.Checked == true)
            {
                // Both keyword targets go to SetCriterionsViaForm; EditTarget tells the per-row
                // code which value to change.
                settingProperties.EditTarget = CollectiveEditTarget.Criterion_UserStatus;

                this.SetCriterionsViaForm(BizID, selectedAccountId, settingProperties);
            }
            else if (this.ss03_4.radioTarget_Criterion_MaxCpc.Checked == true)
            {
                settingProperties.EditTarget = CollectiveEditTarget.Criterion_MaxCpc;

                this.SetCriterionsViaForm(BizID, selectedAccountId, settingProperties);
            }
        }

        /// <summary>
        /// 一括編集対象IDリスト取得メソッド
        /// </summary>
        /// <param name="flexGrid">対象グリッド</param>
        /// <param name="rowMin">対象とする選択行の最小値</param>
        /// <param name="rowMax">対象とする選択行の最大値</param>
        /// <param name="activeGridTab">対象グリッドが詳細グリッドかGridViewか</param>
        /// <param name="idList">GridViewで操作しているTabのIDリスト</param>
        /// <returns>一括編集対象IDリスト</returns>
        private List<long> GetCoolectiveEditTargetIdList(
            C1FlexGrid flexGrid,
            int rowMin,
            int rowMax,
            CampaignEditor.Common.ActiveGridTab.GridTabType activeGridTab,
            IList<long> idList)
        {
            // Walks every grid index from rowMin to rowMax inclusive and takes the id at the same
            // position in idList.
            List<long> current_Ids = new List<long>();
            for (int i = rowMin; i <= rowMax; i++)
            {
                // When RowSel is 0 nothing is added for any index, so an empty list comes back.
                if (flexGrid.RowSel != 0)
                {
                    // An index equal to idList.Count is skipped instead of being read.
                    if (idList.Count == i)
                    {
                        continue;
                    }

                    long gridTargetId = idList[i];
                    current_Ids.Add(gridTargetId);
                }
            }
            return current_Ids;
        }
        
        /// <summary>
        /// 選択行の最小値取得
        /// </summary>
        /// <param name="flexGrid">C1対象のグリッド</param>
        /// <returns>選択行の最小値</returns>
        private int GetRowMin(C1FlexGrid flexGrid)
        {
            // Row and RowSel are the two ends of the selection and can come in either order. The
            // smaller one is taken and the fixed header rows are subtracted to give an id-list
            // index. Example: with one fixed row, Row 5 and RowSel 3 give 2.
            if (flexGrid.Row <= flexGrid.RowSel)
            {
                return flexGrid.Row - flexGrid.Rows.Fixed;
            }

            return flexGrid.RowSel - flexGrid.Rows.Fixed;
        }

        /// <summary>
        /// 選択行の最大値取得
        /// </summary>
        /// <param name="flexGrid">C1対象のグリッド</param>
        /// <returns>選択行の最大値</returns>
        private int GetRowMax(C1FlexGrid flexGrid)
        {
            // The same mapping for the larger end: with one fixed row, Row 5 and RowSel 3 give 4,
            // so indexes 2 to 4 are collected.
            if (flexGrid.Row <= flexGrid.RowSel)
            {
                return flexGrid.RowSel - flexGrid.Rows.Fixed;
            }

            return flexGrid.Row - flexGrid.Rows.Fixed;
        }

        #region 一括編集(Grid Adgroup)
        /// <summary>
        /// サービスを利用してのアドグループ上書き更新
        /// </summary>
        /// <param name="bizId">ビズID</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="settingProperties">一括編集条件</param>
        public void SetAdGroupsViaForm(string bizId, long accountId, CampaignEditor.DBAccess.DTO.CollectiveEditDTO settingProperties)
        {
            Common.Logger.Log.Debug("【DB start】 SetAdGroupsViaForm()");

            // The commands start as null. The per-row helper builds each one on first use and
            // reuses it for later ids, and a null updCommand means no row has been written yet.
            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            // committed separates a failure before the commit, which is rolled back, from a
            // failing error check after the commit, which leaves the written rows in place.
            bool committed = false;

            // Each account has its own database. The connection is opened here and closed in the
            // finally block whether the edit succeeds or not.
            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            // All ids share one transaction, so an exception on any row rolls back every change
            // made in this run.
            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    // One scratch row from a fresh table is reused for every id to carry the keys
                    // and the new value.
                    var storeRow = new AccountDbDataSet.AdGroupEntitiesDataTable().NewAdGroupEntitiesRow();
                    // A placeholder; the first changed row replaces it with the current maximum
                    // undo save id.
                    long undoSaveIdMax = long.MinValue;
                    // The column name derived from the settings is passed to the select and update
                    // builders.
                    string targetColumn = GetUpdateTargetColumnName(settingProperties);
                    // Collects only the rows actually updated, for the error check after the
                    // commit.
                    List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                    foreach (long srcId in settingProperties.EditTargetIdList)
                    {
                        SetAdGroupsViaFormOne(
                            accountId,
                            srcId,
                            targetColumn,
                            settingProperties,
                            storeRow,
                            conn,
                            ref selectCommand,
                            ref updCommand,
                            ref insUndoCommand,
                            ref delRedoCommand,
                            ref undoSaveIdMax,
                            validTargetList);
                    }

                    // The commit happens before ErrorCheck, which is then called on the same
                    // connection with the list of changed rows.
                    transaction.Commit();
                    committed = true;
                    Common.Logger.Log.Debug("トランザクション コミット");

                    // A false result is turned into an exception so the catch logs it. Because
                    // committed is already true there, the updates are kept.
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.AdGroup, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
                catch (Exception ex)
                {
                    // Rollback is only valid before the commit; after it, the transaction has
                    // completed.
                    if (!committed)
                    {
                        transaction.Rollback();
                    }
                    Common.Logger.Log.Error("", ex);
                    // The error is logged and the method returns without rethrowing, so the caller
                    // gets no failure signal and the end debug line is not written.
                    return;
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            Common.Logger.Log.Debug("【DB   end】 SetAdGroupsViaForm()");
        }

        /// <summary>
        /// アドグループ1件分の一括編集更新
        /// </summary>
        private void SetAdGroupsViaFormOne(
            long accountId,
            long srcId,
            string targetColumn,
            CampaignEditor.DBAccess.DTO.CollectiveEditDTO settingProperties,
            AccountDbDataSet.AdGroupEntitiesRow storeRow,
            SQLiteConnection conn,
            ref SQLiteCommand selectCommand,
            ref SQLiteCommand updCommand,
            ref SQLiteCommand insUndoCommand,
            ref SQLiteCommand delRedoCommand,
            ref long undoSaveIdMax,
            List<ValidTargetDTO> validTargetList)
        {
            long? campaignId;
            long? adGroupId;
            int srcUserStatus;
            long? srcKeywordMaxCpc;
            double? srcBidMultiplier;
            // selectCommand == null tells the reader to build the select command on this first
            // call; later calls reuse it through the ref parameter.
            bool found = dbAccess.GetAdGroupRowByIdForBatch(
                    selectCommand == null,
                    srcId,
                    targetColumn,
                    conn,
                    ref selectCommand,
                    out campaignId,
                    out adGroupId,
                    out srcUserStatus,
                    out srcKeywordMaxCpc,
                    out srcBidMultiplier);

            // Keys are written to storeRow before the found check, so they are set for this id
            // even when the row is then skipped.
            storeRow["campaignId"] = campaignId;
            storeRow["adGroupId"] = adGroupId;

            // An id with no row in the table is skipped and the batch goes on.
            if (!found)
            {
                return;
            }

            {
                var colCnt = storeRow.Table.Columns.Count;
                for (var i = 0; i < colCnt; i++)
                {
                    storeRow.ItemArray[i] = DBNull.Value;
                }
            }

            // When the new value equals the current one, this id gets no undo entry and no update.
            if (!StoreAdGroupsViaFormOne(
                    storeRow,
                    settingProperties,
                    srcUserStatus,
                    srcKeywordMaxCpc,
                    srcBidMultiplier))
            {
                return;
            }

            // updCommand is null only until the first changed row is written, so this flag marks
            // the first write of the batch and tells each builder to create its command.
            bool isFirstForBatch = (updCommand == null);
            if (isFirstForBatch)
            {
                // The maximum undo save id is read once per batch, and each changed row takes the
                // next number: a maximum of 40 gives 41, 42 and 43 to three changed rows.
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "AdGroupEntitiesUndo");
            }
            undoSaveIdMax += 1;

            // The undo command is set up with this row's save id and srcId; later rows reuse the
            // same command object.
            dbAccess.SetAdGroupsViaPasteOne_SetupInsertUndoSQLCommand(
                    isFirstForBatch,
                    undoSaveIdMax,
                    srcId,
                    conn,
                    ref insUndoCommand);

            dbAccess.SetAdGroupsViaPasteOne_SetupDeleteRedoSQLCommand(
                    isFirstForBatch,
                    srcId,
                    conn,
                    ref delRedoCommand);

            dbAccess.SetAdGroupsViaFormOne_SetupBatchUpdateSQLCommand(
                    isFirstForBatch,
                    settingProperties,
                    targetColumn,
                    storeRow,
                    srcId,
                    conn,
                    ref updCommand);

            // Runs in this order for every changed row: the undo insert first, then the redo
            // delete, then the update, so the undo insert runs before this update changes the row.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // Only rows that were actually updated are queued for the error check.
            validTargetList.Add(ValidTargetDTO.Make(
                                    ComponentType.AdGroup,
                                    storeRow,
                                    EditType.UPDATE));
        }

        /// <summary>
        /// アドグループ更新値の設定
        /// </summary>
        /// <param name="storeRow">更新値を格納する行</param>
        /// <param name="settingProperties">一括編集条件</param>
        /// <param name="srcUserStatus">更新前の配信設定</param>
        /// <param name="srcKeywordMaxCpc">更新前の入札価格</param>
        /// <param name="srcBidMultiplier">更新前の入札価格調整率</param>
        /// <returns>true:更新あり</returns>
        private bool StoreAdGroupsViaFormOne(
            AccountDbDataSet.AdGroupEntitiesRow storeRow,
            CampaignEditor.DBAccess.DTO.CollectiveEditDTO settingProperties,
            int srcUserStatus,
            long? srcKeywordMaxCpc,
            double? srcBidMultiplier)
        {
            // Each case compares the requested value with the current one and returns false when
            // they are equal, so unchanged rows are not rewritten; only the column for EditTarget
            // is set.
            switch (settingProperties.EditTarget)
            {
                case CollectiveEditTarget.AdGroup_UserStatus:
                {
                    // The enum is compared through its int value, which is the value stored in
                    // userStatus.
                    if (srcUserStatus == (int) settingProperties.UserStatusCondition) return false;

                    storeRow.userStatus = (int)settingProperties.UserStatusCondition;
                    return true;
                }
                case CollectiveEditTarget.AdGroup_MaxCpc:
                {
                    // CalcMaxCpc works out a new bid from the current bid, the edit type, the
                    // direction and the form value, and AdjustMaxCpc then adjusts it for this
                    // target.
                    long? newMaxCpc = CalcMaxCpc(
                        srcKeywordMaxCpc,
                        settingProperties.EditType,
                        settingProperties.Condition,
                        settingProperties.MaxCpcConditionValue
                    );
                    newMaxCpc = AdjustMaxCpc(settingProperties.EditTarget, newMaxCpc);
                    // Equality is judged on the final adjusted value, so a result equal to the
                    // current bid counts as no change.
                    if (srcKeywordMaxCpc == newMaxCpc) return false;

                    // If the result is null but differs from the current bid, .Value throws, and
                    // the caller rolls back the whole batch.
                    storeRow.keywordMaxCpc = newMaxCpc.Value;
                    return true;
                }
                case CollectiveEditTarget.AdGroup_BidMultiplier:
                {
                    // The integer form value is compared with the stored double, so a stored 1.0
                    // and a value of 1 count as equal and nothing is written. A null current value
                    // never compares equal, so it is always written.
                    double? srcDoubleForm = srcBidMultiplier;
                    double destDoubleForm = settingProperties.BidMultiplierValue;
                    if (srcDoubleForm == destDoubleForm) return false;
                    
                    storeRow.bidMultiplier = (double) settingProperties.BidMultiplierValue;
                    return true;
                }
                // Any other EditTarget throws; the caller rolls back the batch and logs it.
                default:
                {
                    throw new Exception("未実装のEditTargetです。");
                }
            }
        }
        #endregion

        #region 一括編集(Grid Ad)
        /// <summary>
        /// サービスを利用してのアドグループ広告上書き更新
        /// </summary>
        /// <param name="bizId">ビズID</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="settingProperties">一括編集条件</param>
        public void SetAdGroupAdsViaForm(string bizId, long accountId, CampaignEditor.DBAccess.DTO.CollectiveEditDTO settingProperties)
        {
            // Same transaction, commit, error-check and logging flow as SetAdGroupsViaForm, but on
            // the ad table and checked with ComponentType.AD.
            Common.Logger.Log.Debug("【DB start】 SetAdGroupAdsViaForm()");

            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            bool committed = false;

            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    // The scratch row comes from the ad table and is reused for every id.
                    var storeRow = new AccountDbDataSet.AdGroupAdEntitiesDataTable().NewAdGroupAdEntitiesRow();
                    // Replaced by the current maximum of the ad undo table on the first changed
                    // row.
                    long undoSaveIdMax = long.MinValue;
                    string targetColumn = GetUpdateTargetColumnName(settingProperties);
                    List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                    foreach (long srcId in settingProperties.EditTargetIdList)
                    {
                        SetAdGroupAdsViaFormOne(
                            accountId,
                            srcId,
                            targetColumn,
                            settingProperties,
                            storeRow,
                            conn,
                            ref selectCommand,
                            ref updCommand,
                            ref insUndoCommand,
                            ref delRedoCommand,
                            ref undoSaveIdMax,
                            validTargetList);
                    }

                    transaction.Commit();
                    committed = true;
                    Common.Logger.Log.Debug("トランザクション コミット");

                    // A false result after the commit raises an exception that is only logged; the
                    // committed ad updates stay.
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.AD, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                    {
                        transaction.Rollback();
                    }
                    Common.Logger.Log.Error("", ex);
                    return;
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            Common.Logger.Log.Debug("【DB   end】 SetAdGroupAdsViaForm()");
        }

        /// <summary>
        /// アドグループ広告1件分の一括編集更新
        /// </summary>
        private void SetAdGroupAdsViaFormOne(
            long accountId, 
            long srcId, 
            string targetColumn,
            CampaignEditor.DBAccess.DTO.CollectiveEditDTO settingProperties, 
            AccountDbDataSet.AdGroupAdEntitiesRow storeRow,
            SQLiteConnection conn,
            ref SQLiteCommand selectCommand,
            ref SQLiteCommand updCommand,
            ref SQLiteCommand insUndoCommand,
            ref SQLiteCommand delRedoCommand,
            ref long undoSaveIdMax,
            List<ValidTargetDTO> validTargetList)
        {
            // Ads carry an ad id as well as campaign and ad group ids; only the user status is
            // read for comparison.
            long? campaignId;
            long? adGroupId;
            long? adId;
            int srcUserStatus;
            bool found = dbAccess.GetAdGroupAdRowByIdForBatch(
                    selectCommand == null,
                    srcId,
                    targetColumn,
                    conn,
                    ref selectCommand,
                    out campaignId,
                    out adGroupId,
                    out adId,
                    out srcUserStatus);

            // All three keys are copied onto the scratch row before the found check.
            storeRow["campaignId"] = campaignId;
            storeRow["adGroupId"] = adGroupId;
            storeRow["adId"] = adId;

            if (!found)
            {
                return;
            }

            {
                var colCnt = storeRow.Table.Columns.Count;
                for (var i = 0; i < colCnt; i++)
                {
                    storeRow.ItemArray[i] = DBNull.Value;
                }
            }

            // Returns false when the ad already has the requested status, so no undo entry or
            // update is made.
            if (!StoreAdGroupAdsViaFormOne(
                    storeRow,
                    settingProperties,
                    srcUserStatus))
            {
                return;
            }

            // As for ad groups, the first changed row builds the commands and loads the undo
            // maximum, here from the ad undo table.
            bool isFirstForBatch = (updCommand == null);
            if (isFirstForBatch)
            {
                undoSaveIdMax = dbAccess.getMaxUndoSaveId(conn, "AdGroupAdEntitiesUndo");
            }
            undoSaveIdMax += 1;

            dbAccess.SetAdGroupAdsViaPasteOne_SetupInsertUndoSQLCommand(
                    isFirstForBatch,
                    undoSaveIdMax,
                    srcId,
                    conn,
                    ref insUndoCommand);

            dbAccess.SetAdGroupAdsViaPasteOne_SetupDeleteRedoSQLCommand(
                    isFirstForBatch,
                    srcId,
                    conn,
                    ref delRedoCommand);

            dbAccess.SetAdGroupAdsViaFormOne_SetupBatchUpdateSQLCommand(
                    isFirstForBatch,
                    settingProperties,
                    targetColumn,
                    storeRow,
                    srcId,
                    conn,
                    ref updCommand);

            // Undo insert, redo delete, then update, the same order as the ad group path.
            insUndoCommand.ExecuteNonQuery();
            delRedoCommand.ExecuteNonQuery();
            updCommand.ExecuteNonQuery();

            // Queued under ComponentType.AD for the error check after the commit.
            validTargetList.Add(ValidTargetDTO.Make(
                                    ComponentType.AD,
                                    storeRow,
                                    EditType.UPDATE));
        }

        /// <summary>
        /// アドグループ広告更新値の設定
        /// </summary>
        /// <param name="storeRow">更新値を格納する行</param>
        /// <param name="settingProperties">一括編集条件</param>
        /// <param name="srcUserStatus">更新前の配信設定</param>
        /// <returns>true:更新あり</returns>
        private bool StoreAdGroupAdsViaFormOne(
            AccountDbDataSet.AdGroupAdEntitiesRow storeRow,
            CampaignEditor.DBAccess.DTO.CollectiveEditDTO settingProperties,
            int srcUserStatus)
        {
            // Only Ad_UserStatus is handled for ads; any other target throws and rolls back the
            // batch.
            switch (settingProperties.EditTarget)
            {
                case CollectiveEditTarget.Ad_UserStatus:
                {
                    if (srcUserStatus == (int) settingProperties.UserStatusCondition) return false;

                    storeRow.userStatus = (int)settingProperties.UserStatusCondition;
                    return true;
                }
                default:
                {
                    throw new Exception("未実装のEditTargetです。");
                }
            }
        }
        #endregion

        #region 一括編集(Grid Criterion)
        /// <summary>
        /// サービスを利用してのキーワード上書き更新
        /// </summary>
        /// <param name="bizId">ビズID</param>
        /// <param name="accountId">アカウントID</param>
        /// <param name="settingProperties">一括編集条件</param>
        public void SetCriterionsViaForm(string bizId, long accountId, CampaignEditor.DBAccess.DTO.CollectiveEditDTO settingProperties)
        {
            // Keyword version of the same flow. Each id goes to SetCriterionsViaFormOne with the
            // same shared commands, undo counter and changed-row list, and the check runs with
            // ComponentType.KEYWORD.
            Common.Logger.Log.Debug("【DB start】 SetCriterionsViaForm()");

            SQLiteCommand selectCommand = null;
            SQLiteCommand updCommand = null;
            SQLiteCommand insUndoCommand = null;
            SQLiteCommand delRedoCommand = null;
            bool committed = false;

            SQLiteConnection conn = SSDbConnection.CreateConnection(accountId);
            conn.Open();

            using (SQLiteTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    // The scratch row comes from the keyword table and is reused for every id.
                    var storeRow = new AccountDbDataSet.AdGroupCriterionEntitiesDataTable().NewAdGroupCriterionEntitiesRow();
                    long undoSaveIdMax = long.MinValue;
                    string targetColumn = GetUpdateTargetColumnName(settingProperties);
                    List<ValidTargetDTO> validTargetList = new List<ValidTargetDTO>();
                    foreach (long srcId in settingProperties.EditTargetIdList)
                    {
                        SetCriterionsViaFormOne(
                            accountId,
                            srcId,
                            targetColumn,
                            settingProperties,
                            storeRow,
                            conn,
                            ref selectCommand,
                            ref updCommand,
                            ref insUndoCommand,
                            ref delRedoCommand,
                            ref undoSaveIdMax,
                            validTargetList);
                    }

                    // The commit covers every keyword update of this run at once.
                    transaction.Commit();
                    committed = true;
                    Common.Logger.Log.Debug("トランザクション コミット");

                    // A false result after the commit is only logged; the committed keyword
                    // updates stay.
                    if (!DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.KEYWORD, accountId, validTargetList, refreshValidResultDlgt))
                    {
                        throw new Exception("エラーチェックが異常終了");
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                    {
                        transaction.Rollback();
                    }
                    Common.Logger.Log.Error("", ex);
                    return;
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }

            Common.Logger.Log.Debug("【DB   end】 SetCriterionsViaForm()");
        }
        #endregion
        #endregion
        #endregion
    }
}
