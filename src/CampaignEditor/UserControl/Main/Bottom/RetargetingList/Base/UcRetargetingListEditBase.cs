/*
 * Base panel for editing a retargeting list, built on UcBulkEdit. It holds the state that derived
 * panels share: two flags, the data model handed down from the parent tab, and the CoreLogic
 * instance. It also provides the SQLite steps those panels need: ExecuteDBUpdate writes undo/redo
 * records for a parent row and can mark that row as edited, and RemoveRetargetingListSubByGroupId
 * deletes the rows of one rule or logical group. FinishDataChange ends an edit by running an error
 * check on a fresh connection, refreshing the grid and setting IsChildUpdate. CoreLogic and
 * MainTabDataModel must be assigned before the database helpers are called.
 */
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList.Base
{
    /// <summary>
    /// リターゲティングリスト編集エリアの基底クラス
    /// </summary>
    public partial class UcRetargetingListEditBase : UcBulkEdit
    {
        /// <summary>
        /// 親のタブの表示内容が書き換わったかどうか
        /// </summary>
        public bool IsAddRuleOK { get; set; }

        /// <summary>
        /// 子供の情報が書き換わったかどうか.
        /// 検証モードで編集を行ったあと、適用前に検証を行うと、編集前状態で検証が行われてしまうため必要
        /// </summary>
        public bool IsChildUpdate { get; set; }

        /// <summary>
        /// 親コントロールのUcRetargetingListBulkTabeditで管理しているDataModel
        /// </summary>
        public RetargetingListBulkEditDataModel MainTabDataModel { get; set; }

        /// <summary>
        /// ExecuteDBUpdate reads dbAccess from this, DoErrorCheck passes its
        /// refreshValidResultDlgt, and FinishDataChange calls its grid refresh, so it must be set
        /// before any of those run.
        /// </summary>
        internal CoreLogic CoreLogic { get; set; }

        /// <summary>
        /// 設定可能数の最大値
        /// </summary>
        protected int SettingCountMax
        {
            get
            {
                // Fixed cap used only as the denominator of the count label; nothing in this class
                // enforces it.
                return 20;
            }
        }

        /// <summary>
        /// 現在の設定数
        /// </summary>
        protected virtual int SettingCountNow
        {
            get
            {
                // With this base value of 0, the label reads "0/20" unless a derived panel
                // overrides the current count.
                return 0;
            }
        }

        #region OVERRIDE

        /// <summary>
        /// constructor
        /// </summary>
        public UcRetargetingListEditBase()
        {
            // Creates the components container that Dispose releases.
            this.InitializeComponent();
        }

        /// <summary>
        /// 表示内容をクリアする
        /// </summary>
        internal virtual void ClearPanel()
        { }

        /// <summary>
        /// 表示内容を更新する
        /// </summary>
        internal virtual void UpdatePanel()
        { }
        #endregion // OVERRIDE

        #region PROTECTED

        /// <summary>
        /// 現在の設定数と最大値をラベルに表示する
        /// </summary>
        /// <param name="lblSettingCount">設定数表示用ラベル</param>
        protected void UpdateSettingCount(Label lblSettingCount)
        {
            // 設定数を更新
            lblSettingCount.Text = this.SettingCountNow.ToString() + "/" + this.SettingCountMax.ToString();
        }

        /// <summary>
        /// bool値を文字列に変換する
        /// </summary>
        /// <param name="value">変換元の値</param>
        /// <returns>"1"/"0"</returns>
        protected string GetStringValueFromBoolean(bool value)
        {
            // A true value yields "1" and a false value yields "0".
            return value ? "1" : "0";
        }

        /// <summary>
        /// 親子登録を実行する
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="parentRowId"></param>
        protected void ExecuteDBUpdate(SQLiteConnection conn, long parentRowId, bool withParentUdate = true)
        {
            var daccess = this.CoreLogic.dbAccess;
            // The same flag value is passed to all three setup calls below.
            var isOneRunMode = true;

            // Each setup method receives the command by ref and assigns it on conn, so
            // ExecuteNonQuery runs whatever the data access layer built. The order is fixed:
            // insert undo rows, insert undo relation rows, then delete redo rows.
            var insertCommand = default(SQLiteCommand);
            daccess.SetRetargetingListViaPasteOne_SetupInsertUndoSQLCommand(
                        isOneRunMode, parentRowId, conn, ref insertCommand);
            insertCommand.ExecuteNonQuery();

            var insertCommandForUndoRelation = default(SQLiteCommand);
            daccess.SetRetargetingListViaPasteOne_SetupInsertUndoRelationSQLCommand(
                        isOneRunMode, parentRowId, conn, ref insertCommandForUndoRelation);
            insertCommandForUndoRelation.ExecuteNonQuery();

            var deleteCommandForRedo = default(SQLiteCommand);
            daccess.SetRetargetingListViaPasteOne_SetupDeleteRedoSQLCommand(
                        isOneRunMode, parentRowId, conn, ref deleteCommandForRedo);
            deleteCommandForRedo.ExecuteNonQuery();

            // Defaults to true; callers pass false to write only the undo/redo records and leave
            // the parent row unchanged.
            if (withParentUdate)
            {
                this.UpdateParentStatus(conn, parentRowId);
            }
        }

        private void UpdateParentStatus(SQLiteConnection conn, long parentRowId)
        {
            // Marks the RetargetingListEntities row whose id is parentRowId: its status becomes
            // the EDITED value and its errorBit becomes 1.
            var command = conn.CreateCommand();
            command.CommandText = this.UpdateParentStatusSQL();
            command.Parameters.Add("@rowId", DbType.Int32).Value = parentRowId;
            command.ExecuteNonQuery();
        }

        private string UpdateParentStatusSQL()
        {
            var stringBuilder = string.Empty;
            // The status and errorBit values are interpolated into the text, so @rowId is the only
            // bound parameter.
            stringBuilder += $@"
                        UPDATE RetargetingListEntities 
                        SET status = {(int)ComponentStatus.EDITED}
                            , errorBit = {1}
                            WHERE id = @rowId
;";
            return stringBuilder;
        }

        /// <summary>
        /// 条件か除外リストの行を削除する
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="targetListId"></param>
        /// <param name="groupId"></param>
        /// <param name="targetListType"></param>
        protected void RemoveRetargetingListSubByGroupId(SQLiteConnection conn,
                                                                        long targetListId,
                                                                        long groupId,
                                                                        TargetListType targetListType)
        {
            var command = conn.CreateCommand();

            var groupIdColName = string.Empty;
            // Only RULE and LOGICAL are mapped. Any other type leaves the column and
            // table names empty, and the statement can't execute.
            switch (targetListType)
            {
                case TargetListType.RULE:
                    groupIdColName = nameof(RetargetingListRuleSubDTO.ruleGroupId);
                    break;
                case TargetListType.LOGICAL:
                    groupIdColName = nameof(RetargetingListExclusionSubDTO.logicalGroupId);
                    break;
            }
            // The parameter name is built from the column name so it matches the placeholder in
            // the SQL. For RULE this deletes from RetargetingListRuleGroup where targetListId
            // = @targetListId and ruleGroupId = @ruleGroupId.
            command.CommandText = this.GetRemoveRetargetingListSuByGroupIdSQL(targetListType, groupIdColName);
            command.Parameters.Add("@targetListId", DbType.Int64).Value = targetListId;
            var groupIdColParamName = "@" + groupIdColName;
            command.Parameters.Add(groupIdColParamName, DbType.Int64).Value = groupId;

            command.ExecuteNonQuery();
        }

        private string GetRemoveRetargetingListSuByGroupIdSQL(TargetListType targetListType, string groupIdColName)
        {
            // The table is chosen by list type, while the targetListId column name comes from the
            // rule DTO for both tables. For LOGICAL the result is DELETE FROM
            // RetargetingListLogicalGroup WHERE targetListId = @targetListId AND logicalGroupId =
            // @logicalGroupId.
            var result = string.Empty;

            var tblName = string.Empty;
            switch (targetListType)
            {
                case TargetListType.RULE:
                    tblName = "RetargetingListRuleGroup";
                    break;
                case TargetListType.LOGICAL:
                    tblName = "RetargetingListLogicalGroup";
                    break;
            }
            result = $@"DELETE FROM {tblName}
WHERE {nameof(RetargetingListRuleSubDTO.targetListId)} = @targetListId
AND {groupIdColName} = @{groupIdColName}
;";
            return result;
        }

        /// <summary>
        /// パラメータにNullを許容する
        /// </summary>
        /// <param name="paramName">パラメータ名</param>
        /// <param name="setValue">設定する値</param>
        /// <returns></returns>
        protected SQLiteParameter SetParamNullable(string paramName, string setValue)
        {
            // A null or empty string becomes DBNull, so the column is written as SQL NULL. For
            // example, "" stores NULL, while "5" is passed on unchanged as the string "5".
            var param = new SQLiteParameter(paramName, DbType.Int32);
            if (string.IsNullOrEmpty(setValue))
            {
                param.Value = DBNull.Value;
            }
            else
            {
                param.Value = setValue;
            }
            return param;
        }

        /// <summary>
        /// エラーチェックを行い、エラーの場合は例外を投げる
        /// </summary>
        /// <param name="targetListId"></param>
        protected void DoErrorCheck(long targetListId)
        {
            var accountId = Editor.CurrentAccountId;
            // Opens a separate connection for the current account and disposes it after the check,
            // so the check does not use any connection a caller is holding.
            using (var conn = SSDbConnection.CreateConnection(accountId))
            {
                conn.Open();
                this.DoErrorCheck(conn, accountId, targetListId);
            }
        }

        private void DoErrorCheck(SQLiteConnection conn, long accountId, long targetListId)
        {
            var componentType = ComponentType.RETARGETING_LIST;
            // A single target describes an Update of the list identified by targetListId.
            var validTarget = new ValidTargetDTO
            {
                ComponentType = componentType,
                RowEditType = ValidTargetDTO.EditType.Update,
                TargetListId = targetListId,
            };
            var validTargets = new List<ValidTargetDTO> { validTarget };

            // エラーチェック実行、結果がエラーになっていたら例外
            if (CampaignEditor.DBAccess.Data.DBAccess.ErrorCheck(conn,
                                                            componentType,
                                                            accountId,
                                                            validTargets,
                                                            CoreLogic.refreshValidResultDlgt) == false)
            {
                throw new Exception("エラーチェックが異常終了");
            }
        }

        /// <summary>
        /// データ変更が確定したときの処理
        /// </summary>
        /// <param name="doErrorCheck"></param>
        internal void FinishDataChange(bool doErrorCheck = true)
        {
            if (doErrorCheck)
            {
                // TargetListId is stored as a string; long.Parse throws if it is null or not
                // numeric, and in that case the grid is not refreshed and IsChildUpdate is not
                // set.
                var targetListId = long.Parse(this.MainTabDataModel.TargetListId);
                this.DoErrorCheck(targetListId);
            }
            // These two steps run only if the error check did not throw. With doErrorCheck set to
            // false, they run without any validation.
            this.CoreLogic.GridViewRefleshForRetargetingList();
            this.IsChildUpdate = true;
        }

        #endregion // PROTECTED
    }
}
