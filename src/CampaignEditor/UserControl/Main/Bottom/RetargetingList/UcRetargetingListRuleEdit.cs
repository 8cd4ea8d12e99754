/*
 * Edits the rule conditions of one retargeting list and keeps them in step with a SQLite database.
 * GetViewDataFromDB loads the rule rows and the parent settings, UpdatePanel turns each run of
 * rows that share a GroupId into a UcRuleGroupUnit inside pnlView, and every edit is written back
 * through DBUpdateBySubTab, which runs one operation per transaction. Two radio-button pairs (all
 * visitors or not, date range or not) and the start/end date inputs are compared against snapshots
 * in oldRadioButtonValues and oldValues. A parent update happens only when a value really changed.
 * The rule count summed over all units is checked against SettingCountMax to enable or disable
 * adding groups and rules.
 */
using static CampaignEditor.Common.RetargetingList;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.RetargetingList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    public partial class UcRetargetingListRuleEdit : Base.UcRetargetingListEditBase
    {
        /// <summary>
        /// Recomputed on every read by summing SettingRuleCount over the units now in pnlView. It
        /// follows the controls on screen, not RuleGroupList, so it changes as soon as a unit is
        /// added or removed.
        /// </summary>
        protected override int SettingCountNow => GetSettingTotalCount();

        /// <summary>
        /// Filled by GetViewDataFromDB. UpdatePanel walks it in order and opens a new unit each
        /// time GroupId changes, so rows with the same GroupId must be adjacent to land in one
        /// unit; ids 1,2,1 would produce three units.
        /// </summary>
        public List<RuleGroupDTO> RuleGroupList { get; set; }

        /// <summary>
        /// AllVisitor系チェックボックス管理用
        /// </summary>
        private Dictionary<RadioButton, string> oldRadioButtonValues;

        #region 初期化
        /// <summary>
        /// The order matters: InitializeComponent creates the controls that key the dictionaries,
        /// SetEditableControls and InitOldValues then build those dictionaries, and only after that
        /// are Validated handlers hooked and InitUc run. The designer sets Checked on the default
        /// radio buttons before wiring their CheckedChanged handlers, so no handler runs inside
        /// InitializeComponent.
        /// </summary>
        public UcRetargetingListRuleEdit() : base()
        {
            this.InitializeComponent();
            this.SetEditableControls();
            // InitOldValues assigns a new oldRadioButtonValues dictionary, so the name strings put
            // there by SetEditableControls are replaced and all four radio entries start as
            // string.Empty.
            this.InitOldValues();
            this.AddControlValidatedEvent();
            // Must come last because it reads SettingCountMax and calls RemoveAllGroupUnit, which
            // touches the label, the link and the panels created above.
            this.InitUc();
        }

        private void InitUc()
        {
            // Any exception during runtime setup is caught and discarded, so construction always
            // finishes even if the label text or the base values are not ready.
            try
            {
                // In the designer none of this runs, so the "{0}" placeholder stays visible there
                // and no list is created.
                if (this.DesignMode == false)
                {
                    // The designer text holds a "{0}" placeholder that is filled once with the
                    // maximum; with SettingCountMax 10 the label reads 条件は最大10個まで組み合わせが可能です。 A
                    // second format call would find no placeholder left and change nothing.
                    this.lblRuleMaxCount.Text = string.Format(this.lblRuleMaxCount.Text, this.SettingCountMax);

                    this.RuleGroupList = new List<RuleGroupDTO>();

                    // Starts in the conditions-on layout, which matches the designer default where
                    // rdoIsNotAllVisitor is checked.
                    this.ChangeViewByAllVisitor(false);
                    // Even with an empty pnlView this runs the finally block of
                    // RemoveAllGroupUnit, so the count label starts as "0/max" and adding is
                    // enabled.
                    this.RemoveAllGroupUnit();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the group units on screen are removed. The radio buttons, the date inputs, their
        /// snapshots and the database stay as they are.
        /// </summary>
        internal override void ClearPanel()
        {
            this.RemoveAllGroupUnit();
        }

        /// <summary>
        /// Rebuilds the whole control from the database for the list in MainTabDataModel. Units are
        /// recreated first, then the radio and date values are set, and the snapshot is taken last.
        /// </summary>
        internal override void UpdatePanel()
        {
            // Must run before the loop and before the Set calls, because it replaces RuleGroupList
            // and the MainTabDataModel fields that they read.
            this.GetViewDataFromDB();

            this.RemoveAllGroupUnit();
            // 0 means "no group yet". Ids made by GetNextGroupId start at 1, so the first row
            // normally opens a unit.
            long oldgroupId = 0;
            UcRuleGroupUnit uc = null;

            foreach (var dto in this.RuleGroupList)
            {
                // Example: GroupIds 1,1,2 give a unit for 1 holding two rules, then a unit for 2
                // holding one rule.
                if (oldgroupId != dto.GroupId)
                {
                    // IsAddNew is false because these rows already exist in the database; only the
                    // link handler passes true.
                    uc = this.AddGroupUnit(dto.GroupId, false);
                }
                uc.AddRuleUnit(dto);
                oldgroupId = dto.GroupId;
            }

            // SetAllVisitor and SetDateSpecific write the snapshot before setting Checked. The
            // CheckedChanged handlers therefore see no difference and do not write a loaded value
            // back to the database. A loaded all-visitor value still switches the layout through
            // ChangeViewByAllVisitor.
            this.SetAllVisitor(MainTabDataModel.IsAllVisitor);
            this.SetDateSpecific(MainTabDataModel.IsDateSpecific);
            this.FormatTextDate(this.ucStartDate, MainTabDataModel.StartDate);
            this.FormatTextDate(this.ucEndDate, MainTabDataModel.EndDate);
            // Takes the snapshot after every loaded value is on screen, so later Validated and
            // CheckedChanged events compare against the database state and not against defaults.
            this.SaveOldValues();

            this.UpdateSettingCount();
        }

        /// <summary>
        /// Position of the unit among pnlView's children; ControlCollection.IndexOf gives -1 when
        /// the unit is not a child there.
        /// </summary>
        internal int GetGroupUnitIndex(UcRuleGroupUnit uc)
        {
            return this.pnlView.Controls.IndexOf(uc);
        }
        #endregion

        #region 制御
        /// <summary>
        /// ユーザコントロールの表示を条件指定の有無で切り替える
        /// </summary>
        /// <param name="isAllVisitor"></param>
        private void ChangeViewByAllVisitor(bool isAllVisitor)
        {
            // Only the top info panels, the group list and the add-group link are toggled. The
            // date-range panel in pnlBottom stays visible in both modes.
            if (isAllVisitor)
            {
                this.pnlIsAllVisitor.Visible = true;
                this.pnlIsNotAllVisitor.Visible = false;
                this.pnlView.Visible = false;
                this.pnlAddGroup.Visible = false;
            }
            else
            {
                this.pnlIsAllVisitor.Visible = false;
                this.pnlIsNotAllVisitor.Visible = true;
                this.pnlView.Visible = true;
                this.pnlAddGroup.Visible = true;
            }
        }

        #region グループ制御
        /// <summary>
        /// グループ追加
        /// </summary>
        /// <param name="ruleGroupId"></param>
        internal UcRuleGroupUnit AddGroupUnit(long ruleGroupId, bool IsAddNew)
        {
            // The unit receives this control as its owner, together with the group id. IsAddNew
            // tells it whether the group is being created now (true, from the link) or rebuilt
            // from stored rows (false).
            var uc = new UcRuleGroupUnit(ruleGroupId, this, IsAddNew);

            try
            {
                // Paired with the false call in the finally block, so the pause on control updates
                // is always lifted even if adding the unit throws.
                this.ChangeControlUpdate(this, true);

                this.pnlView.Controls.Add(uc);

                // The last child is the unit just added. Docking it Bottom stacks the units inside
                // the auto-sized pnlView.
                this.pnlView.Controls[this.pnlView.Controls.Count - 1].Dock = DockStyle.Bottom;
            }
            finally
            {
                // Disables adding only if the count has reached the maximum. EnabledPnlGroupJoin
                // then hides AND/OR/NOT when the new unit holds the smallest GroupUnitIndex, which
                // is the case for the first unit.
                this.EnabledAddRuleOff();
                this.EnabledPnlGroupJoin(uc);
                this.ChangeControlUpdate(this, false);
                // The new unit is drawn at once rather than on the next paint.
                this.Refresh();
            }
            return uc;
        }

        /// <summary>
        /// グループ削除
        /// 2つ目以降、一行目もインデックス指定で削除可能
        /// </summary>
        /// <param name="targetIndex">削除したい行のインデックス</param>
        internal void RemoveGroupUnit(int targetIndex)
        {
            // An index at or beyond the current count returns without touching the database or the
            // controls.
            if (this.pnlView.Controls.Count <= targetIndex)
            {
                // 削除対象が存在しなければreturn
                return;
            }

            // グループ(行)削除時
            var dto = (UcRuleGroupUnit)this.pnlView.Controls[targetIndex];

            // 親となるデータ(id)
            var parentRowId = MainTabDataModel.SelectedRowId[0];

            // 記事タグ情報ID
            var targetListId = long.Parse(MainTabDataModel.TargetListId);

            // 該当する条件グループID
            var ruleGroupId = dto.GroupId;


            // The database delete comes before any UI change. If it fails, DBUpdateBySubTab rolls
            // back and rethrows, so this method stops and the unit stays on screen, still matching
            // the database.
            this.DBUpdateBySubTabRemoveGroup(parentRowId, targetListId, ruleGroupId);

            // Only after the rows are gone are the unit's rules and the unit itself removed, and
            // the join panel of the following unit is re-evaluated.
            this.RemoveGroupControls(targetIndex);
            // Passes true to the base FinishDataChange after a successful delete.
            this.FinishDataChange(true);
        }

        /// <summary>
        /// グループ全削除
        /// </summary>
        internal void RemoveAllGroupUnit()
        {
            // The finally block always refreshes the count and lifts the update pause, even if
            // removing a unit's rules throws.
            try
            {
                /* ルール削除前にイベント起こると不整合出る可能性あり
                 * 抑止対応について */
                this.ChangeControlUpdate(this, true);

                // Each child is cast to UcRuleGroupUnit, so pnlView is expected to hold only
                // units. Rules are removed unit by unit before the units themselves are cleared
                // away.
                foreach (UcRuleGroupUnit uc in this.pnlView.Controls)
                {
                    // ルール全削除
                    uc.RemoveAllRuleUnit();
                }
                // Removes all units at once after their rules are gone; only the controls change
                // here, no database rows are deleted.
                this.pnlView.Controls.Clear();
            }
            finally
            {
                // With pnlView empty the label becomes "0/max", and EnabledAddRuleOn can turn
                // adding back on.
                this.UpdateSettingCount();

                // 可能なら許可
                this.EnabledAddRuleOn();

                // ドロップダウンイベントを再稼働させる
                this.ChangeControlUpdate(this, false);
                this.Refresh();
            }
        }
        #endregion

        #region 行結合制御
        /// <summary>
        /// 行結合を許可するかどうか
        /// </summary>
        /// <param name="groupUnit"></param>
        private void EnabledPnlGroupJoin(UcRuleGroupUnit groupUnit)
        {
            // 最小のグループユニットのインデックスの場合
            if (groupUnit.GroupUnitIndex == this.GetMinGroupUnitIndex())
            {
                // [AND|OR|NOT]の項目を許可しない
                groupUnit.EnabledPnlGroupJoin(false);
            }
            else
            {
                // [AND|OR|NOT]の項目を許可する
                groupUnit.EnabledPnlGroupJoin(true);
            }
        }

        #endregion

        /// <summary>
        /// 指定した行削除
        /// 最初の一行はグループ分けされていない判定用ボックスが表示されておりRemoveGroupUnitの
        /// 引数対象を0とすると意図しない行が削除されるため、存在チェック
        /// </summary>
        /// <param name="targetIndex"></param>
        private void RemoveGroupControls(int targetIndex)
        {
            // The finally block lifts the update pause and refreshes the count even if a step in
            // between throws.
            try
            {
                // ルール削除前にイベント起こると不整合出る可能性あり
                // 抑止対応について
                this.ChangeControlUpdate(this, true);

                ((UcRuleGroupUnit)this.pnlView.Controls[targetIndex]).RemoveAllRuleUnit();

                // グループ削除
                this.pnlView.Controls.Remove(this.pnlView.Controls[targetIndex]);

                #region 削除対象のひとつ下の行の結合フラグ表示切替処理
                // Postfix ++ gives nextNumber the value targetIndex had before incrementing, i.e.
                // the removed index. Example: removing index 1 of three units shifts the old index
                // 2 to index 1, and nextNumber 1 now points at it.
                var nextNumber = targetIndex++;
                // 行が削除されているので、削除対象と同じインデックスが次の行
                if (nextNumber < this.pnlView.Controls.Count)
                {
                    // After a removal the following unit may now hold the smallest GroupUnitIndex,
                    // so its AND/OR/NOT panel is re-evaluated.
                    var target = (UcRuleGroupUnit)this.pnlView.Controls[nextNumber];

                    this.EnabledPnlGroupJoin(target);
                }
                #endregion

                // グループ追加許可
                this.EnabledAddRuleOn();
            }
            finally
            {
                // Runs after the removal whether or not it succeeded, so the label matches the
                // units still on screen.
                this.UpdateSettingCount();

                // ドロップダウンイベントを再稼働させる
                this.ChangeControlUpdate(this, false);

                this.Refresh();
            }
        }

        #region 表示制御
        internal void UpdateSettingCount()
        {
            // Example: 3 rules with a maximum of 10 show "3/10", replacing the designer's
            // placeholder "- / -".
            this.lblSettingCount.Text = this.SettingCountNow.ToString() + "/" + this.SettingCountMax.ToString();
        }

        /// <summary>
        /// Sums SettingRuleCount over every unit in pnlView. With no units the result is 0.
        /// </summary>
        private int GetSettingTotalCount()
        {
            var retSum = 0;
            foreach (UcRuleGroupUnit uc in this.pnlView.Controls)
            {
                retSum += uc.SettingRuleCount;
            }
            return retSum;
        }

        /// <summary>
        /// Only the add-group link; rule-level buttons are handled by EnabledAddRuleForAllGroup.
        /// </summary>
        private void EnabledAddGroup(bool enabled)
        {
            this.lnkAddGroup.Enabled = enabled;
        }

        private void EnabledAddRuleForAllGroup(bool enabled)
        {
            // Applies the same state to each unit's add-rule control, so no single group can go
            // past the shared maximum.
            foreach (UcRuleGroupUnit uc in this.pnlView.Controls)
            {
                uc.EnabledAddRule(enabled);
            }
        }

        #endregion

        #region 条件を追加ボタンの抑止制御
        /// <summary>
        /// 指定グループに条件を追加するか、指定グループを追加の行為を抑止/抑止解除
        /// </summary>
        /// <param name="enabled"></param>
        internal void EnabledAddRule(bool enabled)
        {
            // The add-group link and every unit's add-rule control are switched together.
            this.EnabledAddGroup(enabled);
            this.EnabledAddRuleForAllGroup(enabled);

            // Records the state so EnabledAddRuleOn can skip work when adding is already allowed.
            this.IsAddRuleOK = enabled;
        }

        #endregion

        #region グループ関連共有メソッド
        private long GetNextGroupId()
        {
            // Starts at 0, so an empty pnlView yields 1.
            long ret = 0;

            var ucs = from uc in this.pnlView.Controls.OfType<UcRuleGroupUnit>() select uc;
            // Count() enumerates the units. The Max call below runs only when at least one unit
            // exists, since Max on an empty sequence would throw.
            if (ucs.Count() > 0)
            {
                // Uses the largest id on screen, not the number of units. Ids 1 and 3 give 4, so
                // ids freed by deleting a group are not reused.
                ret = ucs.Select(s => s.GroupId).Max();
            }
            ret++;
            return ret;
        }

        /// <summary>
        /// 現在のグループ結合で。
        /// 　□枠の行よりも下の△ AND|NOT ...といった項目を非表示にするための最小のインデックスを取得
        /// （□枠の行（判定方法行）は条件が空白のグループユニットのため判定方法を選択しても条件とみなされることはない。）
        /// </summary>
        /// <returns></returns>
        private int GetMinGroupUnitIndex()
        {
            // Stays 0 when pnlView holds no units.
            int ret = 0;

            var ucs = from uc in this.pnlView.Controls.OfType<UcRuleGroupUnit>() select uc;
            if (ucs.Count() > 0)
            {
                // The smallest GroupUnitIndex among the units. EnabledPnlGroupJoin compares
                // against it to decide which unit hides its join choice.
                ret = ucs.Select(s => s.GroupUnitIndex).Min();
            }
            return ret;
        }

        #endregion

        #region 条件を追加ボタンの抑止制御
        /// <summary>
        /// 指定グループに条件を追加するか、指定グループを追加の行為を抑止解除
        /// </summary>
        internal void EnabledAddRuleOn()
        {
            // Enables only when adding is currently off and room is left. With maximum 10, a count
            // of 9 enables adding, while a count of 10 leaves it off.
            if (this.IsAddRuleOK == false
                && this.SettingCountNow < this.SettingCountMax)
            {
                this.EnabledAddRule(true);
            }
        }

        /// <summary>
        /// 指定グループに条件を追加するか、指定グループを追加の行為を抑止
        /// </summary>
        internal void EnabledAddRuleOff()
        {
            // Disables once the count reaches or exceeds the maximum. Below the maximum it does
            // nothing, so re-enabling is always left to EnabledAddRuleOn.
            if (this.SettingCountMax <= this.SettingCountNow)
            {
                this.EnabledAddRule(false);
            }
        }
        #endregion
        #endregion

        #region 動作

        #region all条件系
        /// <summary>
        /// CheckedChanged fires for both the button that gains the check and the one that loses it,
        /// so each handler acts only when its own button is checked.
        /// </summary>
        private void rdoIsAllVisitor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoIsAllVisitor.Checked)
            {
                this.ChangeViewByAllVisitor(true);
                // A real switch to "no conditions" differs from the snapshot. A value pushed in by
                // SetAllVisitor matches it, because the snapshot was written first.
                if (this.GetStringValueFromBoolean(this.rdoIsAllVisitor.Checked) != this.oldRadioButtonValues[this.rdoIsAllVisitor])
                {
                    // Deletes every rule row of the list, updates the parent record and clears all
                    // units on screen.
                    this.ExecuteUpdateParentWithAllChildRemove();
                }
            }
        }

        /// <summary>
        /// Switching back to "conditions on" shows the empty group area and updates only the parent
        /// record; rules deleted by the earlier switch are not restored.
        /// </summary>
        private void rdoIsNotAllVisitor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoIsNotAllVisitor.Checked)
            {
                this.ChangeViewByAllVisitor(false);
                if (this.GetStringValueFromBoolean(this.rdoIsNotAllVisitor.Checked) != this.oldRadioButtonValues[this.rdoIsNotAllVisitor])
                {
                    this.ExecuteUpdateParent();
                }
            }
        }

        /// <summary>
        /// The date radios only update the parent record. The date inputs are not enabled or
        /// disabled here.
        /// </summary>
        private void rdoIsDateSpecific_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoIsDateSpecific.Checked)
            {
                if (this.GetStringValueFromBoolean(this.rdoIsDateSpecific.Checked) != this.oldRadioButtonValues[this.rdoIsDateSpecific])
                {
                    this.ExecuteUpdateParent();
                }
            }

        }

        /// <summary>
        /// Same as the handler above, for the "設定なし" choice.
        /// </summary>
        private void rdoIsNotDateSpecific_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoIsNotDateSpecific.Checked)
            {
                if (this.GetStringValueFromBoolean(this.rdoIsNotDateSpecific.Checked) != this.oldRadioButtonValues[this.rdoIsNotDateSpecific])
                {
                    this.ExecuteUpdateParent();
                }
            }
        }
        #endregion

        /// <summary>
        /// The new group takes the largest id on screen plus one. IsAddNew true marks it as created
        /// now rather than loaded.
        /// </summary>
        private void lnkAddGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.AddGroupUnit(this.GetNextGroupId(), true);
            // AddGroupUnit does not refresh the label, so it is done here.
            this.UpdateSettingCount();
        }



        #region 編集項目で共有
        /// <summary>
        /// A value equal to neither constant leaves both the radio buttons and their snapshot
        /// unchanged.
        /// </summary>
        private void SetAllVisitor(string value)
        {
            if (value == CampaignEditor.Common.RetargetingList.Const.NAME.IsAllVisitorRule)
            {
                // 配信先：Cookieを保持したすべての訪問者
                this.oldRadioButtonValues[rdoIsAllVisitor] = this.GetStringValueFromBoolean(true);
                this.oldRadioButtonValues[rdoIsNotAllVisitor] = this.GetStringValueFromBoolean(false);
                // Setting Checked raises CheckedChanged only if the state actually changes; the
                // handler then finds the snapshot equal and skips the database.
                rdoIsAllVisitor.Checked = true;
            }
            else if (value == CampaignEditor.Common.RetargetingList.Const.NAME.IsNotAllVisitorRule)
            {
                // 配信先：Cookieを保持した前項に該当しない訪問者
                this.oldRadioButtonValues[rdoIsAllVisitor] = this.GetStringValueFromBoolean(false);
                // Mirror of the branch above for the "not all visitors" case.
                this.oldRadioButtonValues[rdoIsNotAllVisitor] = this.GetStringValueFromBoolean(true);
                rdoIsNotAllVisitor.Checked = true;
            }
        }

        private string GetAllVisitor()
        {
            // Returns string.Empty when neither button is checked.
            var ret = string.Empty;
            if (rdoIsAllVisitor.Checked)
            {
                // 配信先：Cookieを保持したすべての訪問者
                ret = CampaignEditor.Common.ValueConverter.GetIsAllVisitorKey(CampaignEditor.Common.RetargetingList.Const.NAME.IsAllVisitorRule);
            }
            else if (rdoIsNotAllVisitor.Checked)
            {
                // 配信先：Cookieを保持した前項に該当しない訪問者
                ret = CampaignEditor.Common.ValueConverter.GetIsAllVisitorKey(CampaignEditor.Common.RetargetingList.Const.NAME.IsNotAllVisitorRule);
            }
            return ret;
        }

        private void SetDateSpecific(string value)
        {
            // Same pattern as SetAllVisitor: the snapshot is written before Checked, so loading
            // does not trigger a write.
            if (value == CampaignEditor.Common.RetargetingList.Const.NAME.IsDateSpecificRule)
            {
                // 配信先：対象訪問日(Cookieの蓄積時期)を指定
                this.oldRadioButtonValues[rdoIsDateSpecific] = this.GetStringValueFromBoolean(true);
                this.oldRadioButtonValues[rdoIsNotDateSpecific] = this.GetStringValueFromBoolean(false);
                rdoIsDateSpecific.Checked = true;
            }
            else if (value == CampaignEditor.Common.RetargetingList.Const.NAME.IsNotDateSpecificRule)
            {
                // 配信先：対象訪問日(Cookieの蓄積時期)を指定しない
                this.oldRadioButtonValues[rdoIsDateSpecific] = this.GetStringValueFromBoolean(false);
                this.oldRadioButtonValues[rdoIsNotDateSpecific] = this.GetStringValueFromBoolean(true);
                rdoIsNotDateSpecific.Checked = true;
            }
        }

        private string GetDateSpecific()
        {
            // Returns string.Empty when neither date radio is checked.
            var ret = string.Empty;
            if (rdoIsDateSpecific.Checked)
            {
                // 配信先：対象訪問日(Cookieの蓄積時期)を指定
                ret = CampaignEditor.Common.ValueConverter.GetIsDateSpecificKey(CampaignEditor.Common.RetargetingList.Const.NAME.IsDateSpecificRule);
            }
            else if (rdoIsNotDateSpecific.Checked)
            {
                // 配信先：対象訪問日(Cookieの蓄積時期)を指定しない
                ret = CampaignEditor.Common.ValueConverter.GetIsDateSpecificKey(CampaignEditor.Common.RetargetingList.Const.NAME.IsNotDateSpecificRule);
            }
            return ret;
        }

        #endregion

        /// <summary>
        /// コンボボックスに対応したKeyの文字列を返す
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetUrlKey(string value)
        {
            var ret = string.Empty;
            // Null or empty input returns string.Empty without calling the converter;
            // GetRuleOperator and GetRuleType below follow the same rule.
            if (string.IsNullOrEmpty(value) == false)
            {
                ret = CampaignEditor.Common.ValueConverter.GetUrlKeyKey(value);
            }
            return ret;
        }

        /// <summary>
        /// コンボボックスに対応したKeyの文字列を返す
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetRuleOperator(string value)
        {
            var ret = string.Empty;
            if (string.IsNullOrEmpty(value) == false)
            {
                ret = CampaignEditor.Common.ValueConverter.GetRuleOperatorKey(value);
            }
            return ret;
        }

        /// <summary>
        /// コンボボックスに対応したKeyの文字列を返す
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string GetRuleType(string value)
        {
            var ret = string.Empty;
            if (string.IsNullOrEmpty(value) == false)
            {
                ret = CampaignEditor.Common.ValueConverter.GetRuleTypeKey(value);
            }
            return ret;
        }

        #region データベース操作
        /// <summary>
        /// subデータベースにレコードを追加
        /// </summary>
        /// <param name="ruleGroupId"></param>
        /// <returns></returns>
        internal RuleGroupDTO DBUpdateBySubTabAdd(long ruleGroupId)
        {
            // The returned dto carries the RowId that InsertRetargetingListSub assigns after the
            // insert, so the caller can target that row with later updates or removals.
            var dto = this.CreateDto(ruleGroupId);

            this.DBUpdateBySubTab("add", dto);
            return dto;
        }

        private RuleGroupDTO CreateDto(long ruleGroupId)
        {
            // The parent id is the first selected row of the main tab, and TargetListId is parsed
            // with long.Parse, which throws if the text is not a number. The URL key, rule type
            // and operator come from the default constants, mapped to keys.
            return new RuleGroupDTO()
            {
                ParentRowId = MainTabDataModel.SelectedRowId[0],
                TargetListId = long.Parse(MainTabDataModel.TargetListId),
                GroupId = ruleGroupId,
                UrlKey = this.GetUrlKey(CampaignEditor.Common.MultipleLowerRetargetingListHead.Const.VALUE.UrlKeyDefault),
                RuleType = this.GetRuleType(CampaignEditor.Common.MultipleLowerRetargetingListHead.Const.VALUE.RuleTypeDefault),
                RuleOperator = this.GetRuleOperator(CampaignEditor.Common.MultipleLowerRetargetingListHead.Const.VALUE.RuleOperatorDefault),
                RuleValue = "/",// 空文字をDBに入れられなかったので・・・
            };
        }

        /// <summary>
        /// subデータベースのレコードを削除
        /// </summary>
        /// <param name="dto"></param>
        internal void DBUpdateBySubTabRemove(RuleGroupDTO dto)
        {
            // Runs ExecuteRemove inside DBUpdateBySubTab's transaction; the row is matched by
            // dto.RowId alone.
            this.DBUpdateBySubTab("remove", dto);
        }

        /// <summary>
        /// subデータベースのレコードを更新
        /// </summary>
        /// <param name="dto"></param>
        internal void DBUpdateBySubTabUpdate(RuleGroupDTO dto)
        {
            // Runs ExecuteUpdate; only urlKey, ruleOperator and ruleValue of the row with
            // dto.RowId are written.
            this.DBUpdateBySubTab("update", dto);
        }

        /// <summary>
        /// subデータベースのレコードのうち親レコードのみ更新
        /// </summary>
        /// <param name="parentRowId"></param>
        internal void DBUpdateBySubTabUpdateParentOnly(long parentRowId)
        {
            // Only ParentRowId is set; the other fields keep their defaults because
            // ExecuteUpdateParentOnly reads nothing else.
            var dto = new RuleGroupDTO()
            {
                ParentRowId = parentRowId,
            };
            // Writes the current radio and date values to the parent record without touching any
            // rule row.
            this.DBUpdateBySubTab("updateParentOnly", dto);
        }

        /// <summary>
        /// subデータベースの指定した行グループのレコードを削除
        /// </summary>
        /// <param name="parentRowId"></param>
        /// <param name="targetListId"></param>
        /// <param name="ruleGroupId"></param>
        internal void DBUpdateBySubTabRemoveGroup(long parentRowId, long targetListId, long ruleGroupId)
        {
            // ParentRowId is used for the ExecuteDBUpdate call, while TargetListId and GroupId
            // select the rows to delete.
            var dto = new RuleGroupDTO()
            {
                ParentRowId = parentRowId,
                TargetListId = targetListId,
                GroupId = ruleGroupId,
            };

            // A group's rows are selected by targetListId and ruleGroupId, not by row id.
            this.DBUpdateBySubTab("removeGroup", dto);
        }

        /// <summary>
        /// subデータベースの指定した記事タグ情報IDのレコードを削除
        /// </summary>
        /// <param name="parentRowId"></param>
        /// <param name="targetListId"></param>
        internal void DBUpdateBySubTabRemoveAllChild(long parentRowId, long targetListId)
        {

            // Without a GroupId, every rule row of the target list is selected.
            var dto = new RuleGroupDTO()
            {
                ParentRowId = parentRowId,
                TargetListId = targetListId,
            };

            // Also rewrites the parent record from the current controls before the rows are
            // deleted.
            this.DBUpdateBySubTab("removeAllChild", dto);

        }

        #region 読込
        /// <summary>
        /// subテーブルのデータをdtoに格納
        /// </summary>
        private void GetViewDataFromDB()
        {
            // Kept as the raw string from MainTabDataModel; both reads below receive it as is.
            var targetListId = MainTabDataModel.TargetListId;
            // Despite the variable name, this is the connection object for the current account,
            // and the using block disposes it.
            var connectionString = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(Editor.CurrentAccountId);
            using (var conn = connectionString)
            {
                conn.Open();
                // Both reads share one open connection; the list replaces any previous
                // RuleGroupList.
                this.RuleGroupList = CampaignEditor.DBAccess.Data.DBConnectForRetargetingListSub.GetRuleGroupList(conn, targetListId);
                // The dictionary must contain all four keys read below, or the indexer throws
                // KeyNotFoundException.
                var dic = CampaignEditor.DBAccess.Data.DBConnectForRetargetingListSub.GetRetargetingListEntitiesForRule(conn, targetListId);
                MainTabDataModel.IsAllVisitor = dic["IsAllVisitor"];
                MainTabDataModel.IsDateSpecific = dic["IsDateSpecific"];
                MainTabDataModel.StartDate = dic["StartDate"];
                MainTabDataModel.EndDate = dic["EndDate"];
            }
        }
        #endregion
        #region 更新系

        /// <summary>
        /// executeMode selects one of six operations. All statements for that mode run on one
        /// connection and are committed together.
        /// </summary>
        private void DBUpdateBySubTab(string executeMode, RuleGroupDTO dto)
        {
            var accountId = Editor.CurrentAccountId;

            var connectionString = CampaignEditor.DBAccess.Data.SSDbConnection.CreateConnection(accountId);
            using (var conn = connectionString)
            {
                conn.Open();
                using (var transaction = conn.BeginTransaction())
                {
                    try
                    {
                        // A mode matching no case runs nothing and still commits.
                        switch (executeMode)
                        {
                            case "add":
                                this.ExecuteAdd(conn, dto);
                                break;
                            case "remove":
                                this.ExecuteRemove(conn, dto);
                                break;
                            case "update":
                                this.ExecuteUpdate(conn, dto);
                                break;
                            case "removeGroup":
                                this.ExecuteRemoveByGroupId(conn, dto);
                                break;
                            case "removeAllChild":
                                this.ExecuteRemoveByTargetListId(conn, dto);
                                break;
                            case "updateParentOnly":
                                this.ExecuteUpdateParentOnly(conn, dto);
                                break;
                        }

                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the chosen operation rolls back the whole transaction,
                        // logs, and shows a message. The exception is then rethrown to the caller.
                        transaction.Rollback();
                        CampaignEditor.Common.Logger.Log.Error(string.Empty, ex);
                        // 登録に失敗しました。
                        CoreLogic.Message("E0001", CoreLogic.ss03_1);
                        // throw; keeps the original stack trace. Callers such as RemoveGroupUnit
                        // therefore stop before changing any controls.
                        throw;
                    }
                }
            }
        }
        #region 追加
        /// <summary>
        /// ExecuteDBUpdate with the parent id runs first, then the new row is inserted, both inside
        /// the caller's transaction.
        /// </summary>
        private void ExecuteAdd(SQLiteConnection conn, RuleGroupDTO dto)
        {
            // ex処理
            this.ExecuteDBUpdate(conn, dto.ParentRowId, true);

            // リターゲティングリスト設定テーブルへIDの被っていない新規データとして登録
            this.InsertRetargetingListSub(conn, dto);
        }

        #endregion

        #region 更新
        /// <summary>
        /// ExecuteDBUpdate with the parent id runs first, then the rule row is rewritten.
        /// </summary>
        private void ExecuteUpdate(SQLiteConnection conn, RuleGroupDTO dto)
        {
            // ex処理
            this.ExecuteDBUpdate(conn, dto.ParentRowId, true);

            // リターゲティングリスト設定テーブルのレコードを更新
            this.UpdateRetargetingListSub(conn, dto);
        }
        #endregion

        #region 更新(Parentのみ)
        /// <summary>
        /// リターゲティングリスト設定テーブルへの更新(Parentのみ)処理を実行
        /// 主に「条件指定なし」->「条件指定あり」で使用
        /// </summary>
        private void ExecuteUpdateParentOnly(SQLiteConnection conn, RuleGroupDTO dto)
        {
            // ex処理
            this.ExecuteDBUpdate(conn, dto.ParentRowId, false);

            // 親レコードのみ更新
            this.UpdateParentData(conn, dto.ParentRowId);
        }
        #endregion

        #region 削除
        /// <summary>
        /// リターゲティングリスト設定テーブルのレコード削除処理を実行
        /// </summary>
        private void ExecuteRemove(SQLiteConnection conn, RuleGroupDTO dto)
        {
            // ex処理
            this.ExecuteDBUpdate(conn, dto.ParentRowId, true);
            // リターゲティングリスト設定テーブルのレコードを削除
            this.RemoveRetargetingListSub(conn, dto);
        }

        /// <summary>
        /// 指定した条件グループのレコードの削除処理を実行
        /// </summary>
        private void ExecuteRemoveByGroupId(SQLiteConnection conn, RuleGroupDTO dto)
        {
            // All three values come from the dto built in DBUpdateBySubTabRemoveGroup.
            var parentRowId = dto.ParentRowId;
            var targetListId = dto.TargetListId;
            var ruleGroupId = dto.GroupId;

            // ex処理
            this.ExecuteDBUpdate(conn, parentRowId, true);

            // Deletes only the rows of this group in the RULE table; other groups of the same list
            // remain.
            this.RemoveRetargetingListSubByGroupId(conn, targetListId, ruleGroupId, TargetListType.RULE);
        }

        /// <summary>
        /// 指定した記事タグ情報のレコードをすべて削除
        /// </summary>
        private void ExecuteRemoveByTargetListId(SQLiteConnection conn, RuleGroupDTO dto)
        {
            // No GroupId is read here; removal covers every group of the list.
            var parentRowId = dto.ParentRowId;
            var targetListId = dto.TargetListId;


            // ex処理
            this.ExecuteDBUpdate(conn, parentRowId, true);

            // 親レコードも更新
            this.UpdateParentData(conn, parentRowId);

            // Runs last, after the parent record already holds the values now on screen.
            this.RemoveRetargetingListSubByTargetListId(conn, targetListId);
        }

        #endregion

        /// <summary>
        /// Writes the parent first and takes the snapshot only after that. If the write throws, the
        /// old snapshot remains and the next change is still compared against the database values.
        /// </summary>
        private void ExecuteUpdateParent()
        {
            // 正常に動作しており親だけ条件の変更を不要なので
            var parentRowId = MainTabDataModel.SelectedRowId[0];

            // The selected parent id is the only value passed; UpdateParentData reads the rest
            // from the controls.
            this.DBUpdateBySubTabUpdateParentOnly(parentRowId);

            // 変更した状態のデータから情報を持っていたデータへ更新する
            this.SaveOldValues();

            //　同時に情報が破棄されていること
            this.FinishDataChange(true);
        }

        /// <summary>
        /// Database first, then the snapshot, then the UI. If the delete fails, the units stay on
        /// screen and the snapshot is not moved.
        /// </summary>
        private void ExecuteUpdateParentWithAllChildRemove()
        {
            var parentRowId = MainTabDataModel.SelectedRowId[0];

            var targetListId = long.Parse(MainTabDataModel.TargetListId);

            this.DBUpdateBySubTabRemoveAllChild(parentRowId, targetListId);

            // 変更した状態のデータから情報を持っていたデータへ更新する
            this.SaveOldValues();

            // Clears the units after the database rows are gone, so the screen and the database
            // both hold no rules.
            this.RemoveAllGroupUnit();

            //　同時に情報が破棄されていること
            this.FinishDataChange(true);
        }

        #region SQL
        #region 削除
        private void RemoveRetargetingListSub(SQLiteConnection conn, RuleGroupDTO dto)
        {
            // The command runs on the connection of the caller's transaction.
            var command = conn.CreateCommand();
            // The table is always the rule-group table for this control.
            command.CommandText = this.GetRemoveRetargetingListSubSQL(TargetListType.RULE);

            // Deletes a single row by its id.
            command.Parameters.Add("@rowId", System.Data.DbType.Int64).Value = dto.RowId;

            command.ExecuteNonQuery();
        }

        private string GetRemoveRetargetingListSubSQL(TargetListType targetListType)
        {
            var sql = string.Empty;
            var tableName = string.Empty;
            // Only RULE and LOGICAL are mapped to a table name.
            switch (targetListType)
            {
                case TargetListType.RULE:
                    tableName = "RetargetingListRuleGroup";
                    break;
                case TargetListType.LOGICAL:
                    tableName = "RetargetingListLogicalGroup";
                    break;
            }
            // The table name is joined into the text because a SQL parameter cannot stand for a
            // table; only the row id is bound as a parameter.
            sql = ""
            + "DELETE FROM " + tableName + ""
            + " WHERE id = @rowId;";
            return sql;

        }

        private void RemoveRetargetingListSubByTargetListId(SQLiteConnection conn, long targetListId)
        {
            var command = conn.CreateCommand();
            // Builds the DELETE for the rule-group table by target list.
            command.CommandText = this.GetRemoveRetargetingListSuTargetListIdSQL(TargetListType.RULE);

            // Every row with this targetListId is deleted, whatever its group.
            command.Parameters.Add("@targetListId", System.Data.DbType.Int64).Value = targetListId;

            command.ExecuteNonQuery();
        }

        private string GetRemoveRetargetingListSuTargetListIdSQL(TargetListType targetListType)
        {
            var sql = string.Empty;
            var tableName = string.Empty;
            // Same RULE/LOGICAL table mapping as GetRemoveRetargetingListSubSQL.
            switch (targetListType)
            {
                case TargetListType.RULE:
                    tableName = "RetargetingListRuleGroup";
                    break;
                case TargetListType.LOGICAL:
                    tableName = "RetargetingListLogicalGroup";
                    break;
            }
            // The table name is concatenated as above; only targetListId is a parameter.
            sql = ""
            + "DELETE FROM " + tableName + ""
            + "\r\nWHERE targetListId = @targetListId"
            + "\r\n;";
            return sql;

        }

        #endregion

        #region 追加
        private void InsertRetargetingListSub(SQLiteConnection conn, RuleGroupDTO dto)
        {
            var parentRowId = dto.ParentRowId;
            var targetListId = dto.TargetListId;
            var ruleGroupId = dto.GroupId;
            var command = conn.CreateCommand();
            // Columns and parameters are listed in the same order in the SQL built below.
            command.CommandText = this.GetInsertRetargetingListRuleGroupSQL();
            command.Parameters.Add("@parentRowId", System.Data.DbType.Int64).Value = parentRowId;
            command.Parameters.Add("@targetListId", System.Data.DbType.Int64).Value = targetListId;
            command.Parameters.Add("@ruleGroupId", System.Data.DbType.Int32).Value = ruleGroupId;
            command.Parameters.Add("@urlKey", System.Data.DbType.Int32).Value = dto.UrlKey;
            command.Parameters.Add("@ruleType", System.Data.DbType.Int32).Value = dto.RuleType;
            command.Parameters.Add("@ruleOperator", System.Data.DbType.Int32).Value = dto.RuleOperator;
            command.Parameters.Add("@ruleValue", System.Data.DbType.String).Value = dto.RuleValue;
            // Runs on the caller's connection inside its transaction; a failure propagates to
            // DBUpdateBySubTab's catch.
            command.ExecuteNonQuery();

            // LastInsertRowId returns the rowid of the insert just made on this connection;
            // storing it in the dto lets later updates and removals address the row.
            dto.RowId = conn.LastInsertRowId;
        }

        private string GetInsertRetargetingListRuleGroupSQL()
        {
            var sql = string.Empty;
            // id is given as NULL so that SQLite picks the row's key itself; the real id is read
            // back with LastInsertRowId.
            sql = ""
            + "\r\nINSERT INTO RetargetingListRuleGroup"
            + "\r\n("
            + "\r\n    id"
            + "\r\n    , parentRowId"
            + "\r\n    , targetListId"
            + "\r\n    , ruleGroupId"
            + "\r\n    , urlKey"
            + "\r\n    , ruleType"
            + "\r\n    , ruleOperator"
            + "\r\n    , ruleValue"
            + "\r\n)"
            + "\r\nVALUES("
            + "\r\n    NULL"
            + "\r\n    , @parentRowId"
            + "\r\n    , @targetListId"
            + "\r\n    , @ruleGroupId"
            + "\r\n    , @urlKey"
            + "\r\n    , @ruleType"
            + "\r\n    , @ruleOperator"
            + "\r\n    , @ruleValue"
            + "\r\n);";
            return sql;
        }

        #endregion

        #region 更新
        /// <summary>
        /// ruleType, ruleGroupId and the parent and list ids are left unchanged; only the three
        /// editable fields are rewritten.
        /// </summary>
        private void UpdateRetargetingListSub(SQLiteConnection conn, RuleGroupDTO dto)
        {
            var command = conn.CreateCommand();
            command.CommandText = this.GetUpdateRetargetingListRuleGroupSQL();
            // The URL key and operator go through SetParamNullable, while ruleValue and rowId are
            // added as plain typed parameters.
            command.Parameters.Add(this.SetParamNullable("@urlKey", dto.UrlKey));
            command.Parameters.Add(this.SetParamNullable("@ruleOperator", dto.RuleOperator));
            command.Parameters.Add("@ruleValue", System.Data.DbType.String).Value = dto.RuleValue;
            command.Parameters.Add("@rowId", System.Data.DbType.Int32).Value = dto.RowId;

            command.ExecuteNonQuery();
        }

        private string GetUpdateRetargetingListRuleGroupSQL()
        {
            var sql = string.Empty;
            // Sets only urlKey, ruleOperator and ruleValue, matched by id.
            sql = ""
            + "" // 起動時に更新してしまうので対策
            + "\r\nUPDATE RetargetingListRuleGroup"
            + "\r\nSET " // 起動時に更新してしまう為
            + "\r\n      urlKey = @urlKey"
            + "\r\n    , ruleOperator = @ruleOperator"
            + "\r\n    , ruleValue = @ruleValue"
            + "\r\nWHERE id = @rowId"
            + "\r\n;";
            return sql;
        }

        /// <summary>
        /// Every value is read from the controls at call time, so the record receives what is on
        /// screen, including date text that has not yet passed validation.
        /// </summary>
        private void UpdateParentData(SQLiteConnection conn, long parentRowId)
        {
            var command = conn.CreateCommand();
            command.CommandText = this.UpdateParentDataSQL();
            // Empty when neither all-visitor radio is checked, see GetAllVisitor.
            command.Parameters.Add("@isAllVisitor", System.Data.DbType.Int32).Value = this.GetAllVisitor();
            command.Parameters.Add("@isDateSpecific", System.Data.DbType.Int32).Value = this.GetDateSpecific();
            // Both dates pass through the base FormatDateValueForSaveDB before being written as
            // strings.
            command.Parameters.Add("@startDate", System.Data.DbType.String).Value = this.FormatDateValueForSaveDB(this.ucStartDate.TextValue);
            command.Parameters.Add("@endDate", System.Data.DbType.String).Value = this.FormatDateValueForSaveDB(this.ucEndDate.TextValue);
            command.Parameters.Add("@rowId", System.Data.DbType.Int32).Value = parentRowId;

            command.ExecuteNonQuery();
        }

        private string UpdateParentDataSQL()
        {
            var sql = string.Empty;
            // Besides the four edited fields, status and errorBit are set to the fixed value 1 on
            // every parent update.
            sql += "\r\n                        UPDATE RetargetingListEntities "
                + "\r\n                        SET"
                + "\r\n                            isAllVisitor = @isAllVisitor"
                + "\r\n                            , isDateSpecific = @isDateSpecific"
                + "\r\n                            , startDate = @startDate"
                + "\r\n                            , endDate = @endDate"
                + "\r\n                            , status = 1"
                + "\r\n                            , errorBit = 1"
                + "\r\n                            WHERE id = @rowId"
                + "\r\n;";
            return sql;
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region 汎用系
        private void SaveOldValues()
        {
            // The date snapshots live in the base oldValues dictionary, which Control_Validated
            // compares against.
            this.oldValues[this.ucStartDate] = this.ucStartDate.TextValue;
            this.oldValues[this.ucEndDate] = this.ucEndDate.TextValue;

            // All four radio snapshots are taken from the current Checked states.
            this.oldRadioButtonValues[this.rdoIsDateSpecific] = this.GetStringValueFromBoolean(this.rdoIsDateSpecific.Checked);
            this.oldRadioButtonValues[this.rdoIsNotDateSpecific] = this.GetStringValueFromBoolean(this.rdoIsNotDateSpecific.Checked);

            // The all-visitor pair is stored the same way; its CheckedChanged handlers compare
            // against these entries.
            this.oldRadioButtonValues[this.rdoIsAllVisitor] = this.GetStringValueFromBoolean(this.rdoIsAllVisitor.Checked);
            this.oldRadioButtonValues[this.rdoIsNotAllVisitor] = this.GetStringValueFromBoolean(this.rdoIsNotAllVisitor.Checked);
        }

        protected override void SetEditableControls()
        {
            //====================================================
            // 値の履歴が必要なコントロールをDictionaryに登録する
            //====================================================
            this.editableControls = new Dictionary<Control, string>()
            {
                // メインタブ
                { this.ucStartDate, "ucStartDate" },
                { this.ucEndDate, "ucEndDate" },
            };

            // This dictionary is replaced by InitOldValues in the constructor.
            this.oldRadioButtonValues = new Dictionary<RadioButton, string>()
            {
                { this.rdoIsDateSpecific, "rdoIsDateSpecific" }, // 配信先：対象訪問日(Cookieの蓄積時期)を指定
                { this.rdoIsNotDateSpecific, "rdoIsNotDateSpecific" }, // 配信先：対象訪問日(Cookieの蓄積時期)を指定しない
                { this.rdoIsAllVisitor, "rdoIsAllVisitor" }, // 配信先：Cookieを保持したすべての訪問者
                { this.rdoIsNotAllVisitor, "rdoIsNotAllVisitor" }, // 配信先：Cookieを保持した前項に該当しない訪問者
            };
        }

        protected override void InitOldValues()
        {
            //===========================
            // Old値の初期化
            //===========================
            this.oldValues = new Dictionary<Control, string>()
            {
                // メインタブ
                { this.ucStartDate, string.Empty },
                { this.ucEndDate, string.Empty },
            };

            // Every radio button needs an entry here before its handler can run, because the
            // handlers index this dictionary directly.
            this.oldRadioButtonValues = new Dictionary<RadioButton, string>()
            {
                { this.rdoIsDateSpecific, string.Empty }, // 配信先：対象訪問日(Cookieの蓄積時期)を指定
                { this.rdoIsNotDateSpecific, string.Empty }, // 配信先：対象訪問日(Cookieの蓄積時期)を指定しない
                { this.rdoIsAllVisitor, string.Empty }, // 配信先：Cookieを保持したすべての訪問者
                { this.rdoIsNotAllVisitor, string.Empty }, // 配信先：Cookieを保持した前項に該当しない訪問者
            };
        }

        /// <summary>
        /// Validatedイベント
        /// </summary>
        public override void Control_Validated(object sender, EventArgs e)
        {
            var targetControl = sender as Control;
            // Controls not registered in SetEditableControls are ignored.
            if (this.editableControls.ContainsKey(targetControl))
            {
                string nowValue;

                var cmb = targetControl as ComboBox;
                // A ComboBox is compared by its selected item's text.
                if (cmb != null)
                {
                    nowValue = cmb.SelectedItem.ToString();
                }
                else
                {
                    var uc = targetControl as UcDateInput;
                    if (uc != null)
                    {
                        // An invalid date is warned about, except when the text equals the
                        // multiple-value marker. In either case it is reset to the last saved text
                        // and nothing is written.
                        if (uc.IsError)
                        {
                            if (uc.TextValue != CampaignEditor.Common.ValueConverter.GetIsMultipleValue())
                            {
                                // 入力された日付が不正です。ご確認下さい。
                                MessageBox.Show(string.Format(CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0160"), uc.TextValue), CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("AppProductType", "AppProductName"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // Restores the snapshot, so the input shows the last saved value
                            // again.
                            uc.TextValue = this.oldValues[targetControl];
                            return;
                        }
                        nowValue = uc.TextValue;
                    }
                    else
                    {
                        // Any other registered control is compared by its Text.
                        nowValue = targetControl.Text;
                    }
                }

                // Only a real change reaches the database. Example: the start date changes from A
                // to B, ExecuteUpdateParent writes B and refreshes the snapshot; retyping B later
                // writes nothing.
                if (nowValue != this.oldValues[targetControl])
                {
                    this.ExecuteUpdateParent();
                }
            }
        }

        #endregion
        #endregion
    }
}
