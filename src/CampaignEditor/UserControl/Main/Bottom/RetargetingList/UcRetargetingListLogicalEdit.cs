/*
 * Edits the logical combinations of one target list. Each combination group is shown as a
 * UcLogicalGroupUnit stacked in pnlView, and this control loads, adds and removes those units and
 * writes their changes to the SQLite database. UpdatePanel reads the rows for the current target
 * list, builds one unit per group id, and then refreshes the add link and the setting counter.
 * Each unit is constructed with a reference to this control. Edits, condition updates and removals
 * each run in their own transaction through DBUpdateBySubTab. The summed rule count of all units
 * is checked against SettingCountMax, and the add link is disabled once that maximum is reached.
 */
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO.RetargetingList;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Main.Bottom;
using CampaignEditor.UserControl.Main.Bottom.RetargetingList.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    public partial class UcRetargetingListLogicalEdit : UcRetargetingListEditBase
    {
        public UcRetargetingListLogicalEdit()
        {
            this.InitializeComponent();
            // The designer text holds a {0} placeholder that is filled once here with the maximum,
            // so a maximum of 10 puts 10 into the sentence.
            this.lblRuleMaxCount.Text = string.Format(this.lblRuleMaxCount.Text, this.SettingCountMax);
        }

        protected override int SettingCountNow
        {
            get
            {
                // Sums SettingRuleCount over the units in pnlView, so a unit with 3 rules and one
                // with 2 rules give 5.
                return GetSettingTotalCount(this.pnlView);
            }
        }

        /// <summary>
        /// Exposes the panel that holds the group units, which is the same panel whose child order
        /// GetGroupUnitIndex reads.
        /// </summary>
        public System.Windows.Forms.Panel GetPanelView
        {
            get
            {
                return this.pnlView;
            }
        }

        /// <summary>
        /// Rows loaded by UpdatePanel. Rows of one group must sit next to each other, because
        /// UpdatePanel starts a new unit whenever the group id changes.
        /// </summary>
        public List<LogicalGroupDTO> LogicalGroupList { get; set; }

        #region コントロール操作

        private int GetSettingTotalCount(System.Windows.Forms.Panel pnlView)
        {
            var cnt = 0;
            // The loop casts every child, so pnlView must hold only UcLogicalGroupUnit controls or
            // this throws InvalidCastException.
            foreach (UcLogicalGroupUnit ctl in pnlView.Controls)
            {
                cnt += ctl.SettingRuleCount;
            }

            return cnt;
        }

        /// <summary>
        /// Returns one more than the highest GroupId shown, or 1 when there is no unit. For
        /// example, ids 1 and 3 give 4, and the gap at 2 is not filled.
        /// </summary>
        private long GetNextGroupId()
        {
            long nextGroupId = 0;

            var ControlList = this.pnlView.Controls.OfType<UcLogicalGroupUnit>();

            if (ControlList.Count() > 0)
            {
                nextGroupId = ControlList.Select(s => s.GroupId).Max();
            }

            nextGroupId++;

            return nextGroupId;
        }

        /// <summary>
        /// Turns the join panel off only for the unit whose GroupUnitIndex equals the smallest
        /// index present, and turns it on for every other unit.
        /// </summary>
        private void EnabledPnlGroupJoin(UcLogicalGroupUnit groupUnit)
        {
            if (groupUnit.GroupUnitIndex == GetMixGroupUnitIndex())
            {
                groupUnit.EnabledPnlGroupJoin(false);
            }
            else
            {
                groupUnit.EnabledPnlGroupJoin(true);
            }
        }

        /// <summary>
        /// Returns the smallest GroupUnitIndex among the units, or 0 when pnlView holds none.
        /// </summary>
        private int GetMixGroupUnitIndex()
        {
            var minGroupUnitIndex = 0;

            var ControlList = this.pnlView.Controls.OfType<UcLogicalGroupUnit>();

            if (ControlList.Count() > 0)
            {
                minGroupUnitIndex = ControlList.Select(s => s.GroupUnitIndex).Min();
            }

            return minGroupUnitIndex;
        }

        #endregion

        #region 外部公開用

        internal override void ClearPanel()
        {
            this.RemoveAllGroupUnit();
        }

        /// <summary>
        /// Rebuilds the view from the database. It loads the rows, clears the units, then walks the
        /// rows, creating a unit at each change of GroupId and adding each row to the current unit.
        /// Rows with group ids 1, 1, 2 yield two units holding two rows and one row. Units created
        /// here pass IsAddNew as false.
        /// </summary>
        internal override void UpdatePanel()
        {
            this.GetViewDataFromDB();

            this.RemoveAllGroupUnit();

            long groupIdOld = 0;

            UcLogicalGroupUnit uc = null;

            foreach (var dto in this.LogicalGroupList)
            {
                if (groupIdOld != dto.GroupId)
                {
                    uc = this.AddGroupUnit(dto, false);
                }

                uc.AddLogicalUnit(dto);
                groupIdOld = dto.GroupId;
            }

            // The add link and counter are refreshed only after every unit exists, so they reflect
            // the whole rebuilt set.
            this.CheckEnabledAddGroup();
            this.UpdateSettingCount();
        }

        /// <summary>
        /// Parses TargetListId from the main tab model, which throws on non-numeric text, and loads
        /// the rows with 0 as the group id. The using block closes the connection.
        /// </summary>
        private void GetViewDataFromDB()
        {
            var targetListId = long.Parse(this.MainTabDataModel.TargetListId);

            using (var conn = SSDbConnection.CreateConnection(Editor.CurrentAccountId))
            {
                conn.Open();
                this.LogicalGroupList = DBConnectForRetargetingListSub.GetLogicalGroupList(conn, targetListId, 0);
            }
        }

        /// <summary>
        /// Clearing under ChangeControlUpdate keeps the control from redrawing step by step. The
        /// finally block resets the counter and restores drawing even if clearing throws.
        /// </summary>
        private void RemoveAllGroupUnit()
        {
            try
            {
                //メッセージを行わないようにする
                this.ChangeControlUpdate(this, true);

                this.pnlView.Controls.Clear();
            }
            finally
            {
                this.UpdateSettingCount();
                
                this.ChangeControlUpdate(this, false);
                this.Refresh();
            }
        }

        /// <summary>
        /// Position of the unit among the panel's children, or -1 when it is not a child.
        /// </summary>
        internal int GetGroupUnitIndex(UcLogicalGroupUnit uc, System.Windows.Forms.Panel pnlView)
        {
            return pnlView.Controls.IndexOf(uc);
        }

        /// <summary>
        /// Builds a DTO that carries only the keys needed to delete the group's rows, and sends it
        /// down the removeGroup path.
        /// </summary>
        internal void DBUpdateBySubTabRemoveGroup(long parentRowId, long targetListId, long groupId)
        {
            var dto = new LogicalGroupDTO();
            dto.ParentRowId = parentRowId;
            dto.TargetListId = targetListId;
            dto.GroupId = groupId;

            this.DBUpdateBySubTab("removeGroup", dto);
        }

        /// <summary>
        /// Writes the group's condition and then calls FinishDataChange itself, whereas the edit
        /// and remove paths leave that call to their callers.
        /// </summary>
        internal void DBUpdateBySubTabUpdate(LogicalGroupDTO dto)
        {
            this.DBUpdateBySubTab("updateGroup", dto);

            this.FinishDataChange(true);
        }

        internal void DBUpdateBySubTabEdit(LogicalGroupDTO dto, List<long> combinedIdList)
        {
            this.DBUpdateBySubTab("edit", dto, combinedIdList);
        }

        /// <summary>
        /// Opens the RuleList dialog modally, centred on this control, with the group's current
        /// ids, the total rule count and the maximum. Only an OK result hands the returned id list
        /// to the unit and refreshes the add link, counter and change state. Any other result
        /// changes nothing.
        /// </summary>
        internal void OpenRuleList(UcLogicalGroupUnit groupUnit, List<long> combinedTargetListIdList)
        {
            var dr = DialogResult.No;
            var newCombinedTargetListIdList = new List<long>();

            using (var ruleList = new RuleList(combinedTargetListIdList, this.SettingCountNow, this.SettingCountMax, this.CoreLogic))
            {
                ruleList.StartPosition = FormStartPosition.CenterParent;
                ruleList.InitList();
                ruleList.ShowDialog(this);
                dr = ruleList.DialogResult;
                newCombinedTargetListIdList = ruleList.TargetListIdList;
            }
            if ( dr == DialogResult.OK )
            {
                groupUnit.ExecuteEditGroup(newCombinedTargetListIdList);
                this.CheckEnabledAddGroup();
                this.UpdateSettingCount();
                this.FinishDataChange(true);
            }
        }

        /// <summary>
        /// Does the same load as GetViewDataFromDB, but passes the given group id instead of 0 and
        /// returns the rows instead of storing them in LogicalGroupList.
        /// </summary>
        internal List<LogicalGroupDTO> GetViewDataForOneGroupUnit(long targetListId, long groupId)
        {
            var logicalGroupList = new List<LogicalGroupDTO>();

            using (var conn = SSDbConnection.CreateConnection(Editor.CurrentAccountId))
            {
                conn.Open();
                logicalGroupList = DBConnectForRetargetingListSub.GetLogicalGroupList(conn, targetListId, groupId);
            }

            return logicalGroupList;
        }

        /// <summary>
        /// Disables the add link once the current count reaches the maximum. With a maximum of 5, a
        /// count of 5 disables it and a count of 4 enables it.
        /// </summary>
        internal void CheckEnabledAddGroup()
        {
            if ((this.SettingCountMax <= SettingCountNow))
            {
                EnabledAddGroup(false);
            }
            else
            {
                EnabledAddGroup(true);
            }
        }

        private void EnabledAddGroup(bool enabled)
        {
            this.lnkAddGroup.Enabled = enabled;
        }
        #endregion

        #region サブ版新規登録用DB更新処理

        /// <summary>
        /// Runs one change inside a transaction on a new connection for the current account, with
        /// the mode string choosing the operation. An unmatched mode runs nothing and still
        /// commits. Any exception is rolled back, logged and shown as message E0001, and is not
        /// rethrown, so callers such as RemoveGroupUnit carry on with their screen steps either
        /// way.
        /// </summary>
        private void DBUpdateBySubTab(string executeMode, LogicalGroupDTO dto, List<long> combinedIdList = null)
        {
            var dbConnectionId = Editor.CurrentAccountId;

            using (var conn = SSDbConnection.CreateConnection(dbConnectionId))
            {
                conn.Open();

                using (var tran = conn.BeginTransaction())
                {
                    try
                    {
                        switch (executeMode)
                        {
                            case "edit":
                                this.ExecuteEditByGroupId(conn, dto, combinedIdList);
                                break;
                            case "updateGroup":
                                this.ExecuteUpdateByGroupId(conn, dto);
                                break;
                            case "removeGroup":
                                this.ExecuteRemoveByGroupId(conn, dto);
                                break;
                        }
                        // Both paths return from inside the using blocks, which dispose the
                        // transaction and the connection.
                        tran.Commit();
                        return;
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        Log.Error("", ex);
                        //ロジックでエラーが発生しました。
                        this.CoreLogic.Message("E0001", this.CoreLogic.ss03_1);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a group's contents. ExecuteDBUpdate runs on the parent row first, then every
        /// logical row of the group is deleted, and one row is inserted per combined id. An empty
        /// id list leaves the group with no rows.
        /// </summary>
        private void ExecuteEditByGroupId(System.Data.SQLite.SQLiteConnection conn, LogicalGroupDTO dto, List<long> combinedIdList)
        {
            var parentRowId = dto.ParentRowId;
            var targetListId = dto.TargetListId;
            var groupId = dto.GroupId;

            this.ExecuteDBUpdate(conn, parentRowId, true);

            this.RemoveRetargetingListSubByGroupId(conn, targetListId, groupId, TargetListType.LOGICAL);

            this.InsertRetargetingListSub(conn, dto, combinedIdList);
        }

        /// <summary>
        /// Takes the same first two steps as an edit but does not reinsert, so the group's rows are
        /// simply deleted.
        /// </summary>
        private void ExecuteRemoveByGroupId(System.Data.SQLite.SQLiteConnection conn, LogicalGroupDTO dto)
        {
            var parentRowId = dto.ParentRowId;
            var targetListId = dto.TargetListId;
            var groupId = dto.GroupId;

            this.ExecuteDBUpdate(conn, parentRowId, true);

            this.RemoveRetargetingListSubByGroupId(conn, targetListId, groupId, TargetListType.LOGICAL);
        }

        private void ExecuteUpdateByGroupId(System.Data.SQLite.SQLiteConnection conn, LogicalGroupDTO dto)
        {
            this.ExecuteDBUpdate(conn, dto.ParentRowId, true);
            this.UpdateRetargetingListLogicalGroupByGroupId(conn, dto);
        }

        /// <summary>
        /// Sets logicalCondition on every row that matches the group, the parent row and the target
        /// list. The condition value goes through SetParamNullable.
        /// </summary>
        private void UpdateRetargetingListLogicalGroupByGroupId(System.Data.SQLite.SQLiteConnection conn, LogicalGroupDTO dto)
        {
            var command = conn.CreateCommand();
            command.CommandText = this.GetUpdateRetargetingListLogicalGroupByGroupIdSQL();

            //組み合わせ条件
            command.Parameters.Add(this.SetParamNullable("@logicalCondition", dto.LogicalCondition));
            //ロジカルグループId
            command.Parameters.Add("@logicalGroupId", System.Data.DbType.Int32).Value = dto.GroupId;
            //親親リストId
            command.Parameters.Add("@parentRowId", System.Data.DbType.Int64).Value = dto.ParentRowId;
            //リストId(w_ターゲットリスト)
            command.Parameters.Add("@targetListId", System.Data.DbType.Int64).Value = dto.TargetListId;

            command.ExecuteNonQuery();
        }

        private string GetUpdateRetargetingListLogicalGroupByGroupIdSQL()
        {
            return @"
UPDATE RetargetingListLogicalGroup
SET 
      logicalCondition = @logicalCondition
WHERE logicalGroupId = @logicalGroupId
  AND parentRowId = @parentRowId
  AND targetListId = @targetListId
;";
        }

        private void InsertRetargetingListSub(System.Data.SQLite.SQLiteConnection conn, LogicalGroupDTO dto, List<long> combinedIdList)
        {
            var parentRowId = dto.ParentRowId;
            var targetListId = dto.TargetListId;
            var groupId = dto.GroupId;

            var command = conn.CreateCommand();
            command.CommandText = this.GetInsertRetargetingListLogicalGroupSQL();
            //親親リストId
            command.Parameters.Add("@parentRowId", System.Data.DbType.Int64).Value = parentRowId;
            //リストId(w_ターゲットリスト)
            command.Parameters.Add("@targetListId", System.Data.DbType.Int64).Value = targetListId;
            //ロジカルグループId
            command.Parameters.Add("@logicalGroupId", System.Data.DbType.Int32).Value = groupId;
            //組み合わせ条件
            command.Parameters.Add(this.SetParamNullable("@logicalCondition", dto.LogicalCondition));

            //組み合わせリストId
            var param2 = new System.Data.SQLite.SQLiteParameter("@combinedTargetListId", System.Data.DbType.Int64);
            command.Parameters.Add(param2);

            foreach (long combinedId in combinedIdList)
            {
                param2.Value = combinedId;
                command.ExecuteNonQuery();
            }
        }

        private string GetInsertRetargetingListLogicalGroupSQL()
        {
            return @"
INSERT INTO RetargetingListLogicalGroup
(
    id
    , parentRowId
    , targetListId
    , logicalGroupId
    , logicalCondition
    , combinedTargetListId
)
VALUES(
    NULL
    , @parentRowId
    , @targetListId
    , @logicalGroupId
    , @logicalCondition
    , @combinedTargetListId
);";
        }
        #endregion


        /// <summary>
        /// Adds a unit for a new group on screen only, and this handler writes nothing to the
        /// database. The parent row is the first selected row, and the group id comes from
        /// GetNextGroupId.
        /// </summary>
        private void lnkAddGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var dto = new LogicalGroupDTO();
            dto.ParentRowId = this.MainTabDataModel.SelectedRowId[0];
            dto.TargetListId = long.Parse(this.MainTabDataModel.TargetListId);

            dto.GroupId = this.GetNextGroupId();

            //新規グループの追加
            this.AddGroupUnit(dto, true);

            this.UpdateSettingCount();
        }

        /// <summary>
        /// Passes straight through to DBUpdateBySubTabEdit and does no screen refresh of its own.
        /// </summary>
        internal void EditGroupUnit(LogicalGroupDTO dto, List<long> combinedIdList)
        {
            //改めてロジカルグループを更新するとき!
            this.DBUpdateBySubTabEdit(dto, combinedIdList);
        }

        /// <summary>
        /// Creates the unit with IsAddNew and a reference to this control, appends it to pnlView
        /// and docks it to the bottom. WinForms docks later children first, so each new unit lands
        /// below the earlier ones. The finally block sets the unit's join panel and restores
        /// drawing.
        /// </summary>
        internal UcLogicalGroupUnit AddGroupUnit(LogicalGroupDTO dto, bool IsAddNew)
        {
            var uc = new UcLogicalGroupUnit(dto, this, IsAddNew);
            try
            {
                //メッセージを行わないようにする
                this.ChangeControlUpdate(this, true);

                this.pnlView.Controls.Add(uc);
                this.pnlView.Controls[this.pnlView.Controls.Count - 1].Dock = System.Windows.Forms.DockStyle.Bottom;
            }
            finally
            {
                this.EnabledPnlGroupJoin(uc);
                this.ChangeControlUpdate(this, false);
                this.Refresh();
            }

            return uc;
        }

        /// <summary>
        /// Indexes at or past the end are ignored. The group's rows are deleted from the database
        /// before its control is removed, and then the add link, counter and change state are
        /// refreshed.
        /// </summary>
        internal void RemoveGroupUnit(int targetIndex)
        {
            if (this.pnlView.Controls.Count <= targetIndex)
            {
                return;
            }

            var groupUnit = (UcLogicalGroupUnit)this.pnlView.Controls[targetIndex];
            var parentRowId = this.MainTabDataModel.SelectedRowId[0];
            var targetListId = long.Parse(this.MainTabDataModel.TargetListId);
            var groupId = groupUnit.GroupId;

            this.DBUpdateBySubTabRemoveGroup(parentRowId, targetListId, groupId);

            this.RemoveGroupControls(targetIndex);

            this.CheckEnabledAddGroup();
            this.UpdateSettingCount();

            this.FinishDataChange(true);
        }

        private void RemoveGroupControls(int targetIndex)
        {
            try
            {
                this.pnlView.Controls.Remove(this.pnlView.Controls[targetIndex]);
                // After Remove, the units behind the removed one shift down by one, so the removed
                // index now holds the unit that followed it. The post-increment gives
                // nextTargetIndex that old index. That unit's join panel is then re-evaluated, for
                // example disabled if its GroupUnitIndex is now the smallest.
                var nextTargetIndex = targetIndex++;
                if (nextTargetIndex < this.pnlView.Controls.Count)
                {
                    var groupUnit = (UcLogicalGroupUnit)this.pnlView.Controls[nextTargetIndex];
                    this.EnabledPnlGroupJoin(groupUnit);
                }
            }
            finally
            {
                this.UpdateSettingCount();
                this.Refresh();
            }           
        }       

        /// <summary>
        /// Refreshes the counter label, which starts as "- / -", through the base class overload
        /// after any change to the units.
        /// </summary>
        private void UpdateSettingCount()
        {
            this.UpdateSettingCount(this.lblSettingCount);
        }
    }
}
