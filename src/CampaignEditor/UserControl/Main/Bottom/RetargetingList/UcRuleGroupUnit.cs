/*
 * Holds one group of rule rows, each a UcRuleUnit stacked in pnlView, under a header marking them
 * AND-joined and an optional OR band above it. Each add, update and remove first asks the parent
 * edit control for its database change, then changes the group's controls, then calls the parent's
 * FinishDataChange. Control changes are bracketed by ChangeControlUpdate(this, true) and (this,
 * false). A rule's index is its position in pnlView.Controls, so index-based calls rely on that
 * panel holding only rule units.
 */
using CampaignEditor.DBAccess.DTO.RetargetingList;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList {
    /// <summary>
    /// The UC rule group.
    /// </summary>
    public class UcRuleGroupUnit : UcBulkEdit {
        /// <summary>
        /// The parentuc.
        /// </summary>
        private UcRetargetingListRuleEdit parentUc;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblGroup;
        internal System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnRemoveGroup;
        private System.Windows.Forms.LinkLabel lnkAddRule;
        private System.Windows.Forms.Panel pnlGroupJoin;
        private System.Windows.Forms.Label lblJoin;

        /// <summary>
        /// The setting rule count.
        /// </summary>
        /// <value>The setting rule count.</value>
        public int SettingRuleCount => this.pnlView.Controls.OfType<UcRuleUnit>().Count();

        /// <summary>
        /// Gets the parent uc.
        /// </summary>
        /// <value>The parent uc.</value>
        public UcRetargetingListRuleEdit ParentUc => this.parentUc;

        /// <summary>
        /// Gets the index of the group unit.
        /// </summary>
        /// <value>The index of the group unit.</value>
        public int GroupUnitIndex => this.parentUc.GetGroupUnitIndex(this);

        /// <summary>
        /// Gets or sets the group id.
        /// </summary>
        /// <value>The group id.</value>
        public long GroupId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UcRuleGroupUnit"/> class.
        /// </summary>
        public UcRuleGroupUnit(long _ruleGroupId, UcRetargetingListRuleEdit _parentUc, bool isAddNew) {
            // Group ids below 1 are only written to the console, tagged by whether the group is
            // new; construction goes on either way.
            if (_ruleGroupId < 1 && isAddNew)
            {
                System.Console.WriteLine("isAddNew[" + _ruleGroupId + "]");
            } else if (_ruleGroupId < 1)
            {
                System.Console.WriteLine("NotAddNew[" + _ruleGroupId + "]");
            }

            this.InitializeComponent();
            this.parentUc = _parentUc;
            this.GroupId = _ruleGroupId;

            // A new group starts with one rule, created through AddRuleUnit(null), which also
            // inserts its record through the parent.
            if (isAddNew)
            {
                this.AddRuleUnit(null);
            }
        }

        #region メソッド
        /// <summary>
        /// Adds the rule unit.
        /// </summary>
        internal void AddRuleUnit(RuleGroupDTO dto) {
            // When dto is null the row is built without one; the dto returned by the parent is
            // assigned before the row is added to pnlView.
            UcRuleUnit ruleUnit = new UcRuleUnit(this, dto);
            bool isAddNew = false;

            // Add new
            if (dto == null)
            {
                isAddNew = true;
                // Inserts the rule's database record for this GroupId and returns the dto the new
                // row edits.
                dto = this.parentUc.DBUpdateBySubTabAdd(this.GroupId);
                ruleUnit.dto = dto;
            }

            AddRuleControls(ruleUnit);
            // isAddNew stays false when an existing dto is only being displayed, and is true only
            // after a database insert.
            this.parentUc.FinishDataChange(isAddNew);
        }

        /// <summary>
        /// Adds the rule controls.
        /// </summary>
        private void AddRuleControls(UcRuleUnit ruleUnit) {
            try {
                this.ChangeControlUpdate(this, true);
                this.pnlView.Controls.Add(ruleUnit);

                // The row just added is the last control in pnlView, and it is docked to the
                // bottom edge.
                this.pnlView.Controls[pnlView.Controls.Count - 1].Dock = System.Windows.Forms.DockStyle.Bottom;
            }
            finally {
                // The finally block runs even if adding throws, so the parent's count is refreshed
                // and ChangeControlUpdate(this, false) always follows the earlier true.
                this.parentUc.UpdateSettingCount();
                this.parentUc.EnabledAddRuleOff();

                // From two rules up every row's remove link is enabled; a lone rule keeps the
                // state its own Load handler set, which is disabled.
                if (this.SettingRuleCount > 1)
                {
                    this.EnabledRemoveRuleInGroup(true);
                }

                this.ChangeControlUpdate(this, false);
                this.Refresh();
            }
        }

        /// <summary>
        /// Remove the rule in group Enabled.
        /// </summary>
        /// <param name="enabled"></param>
        private void EnabledRemoveRuleInGroup(bool enabled) {
            foreach (var ruleUnit in this.pnlView.Controls.OfType<UcRuleUnit>())
            {
                ruleUnit.EnabledRemoveRule(enabled);
            }
        }

        /// <summary>
        /// Removes the rule unit.
        /// </summary>
        internal void RemoveRuleUnit(int targetIndex) {
            // An index at or past the number of rows is ignored before any database call.
            if (this.pnlView.Controls.Count <= targetIndex) return;
            
            var ruleUnit = (UcRuleUnit)this.pnlView.Controls[targetIndex];

            // The record is removed first, using the row's dto, and only then is the control taken
            // out of pnlView.
            this.parentUc.DBUpdateBySubTabRemove(ruleUnit.dto);

            RemoveRuleControls(targetIndex);

            this.parentUc.FinishDataChange(true);
        }

        /// <summary>
        /// Removes the rule controls.
        /// </summary>
        private void RemoveRuleControls(int targetIndex) {
            try {
                this.ChangeControlUpdate(this, true);
                this.pnlView.Controls.Remove(this.pnlView.Controls[targetIndex]);
            }
            finally {
                this.parentUc.UpdateSettingCount();
                this.parentUc.EnabledAddRuleOn();

                // When one rule is left its remove link is turned off, so the links alone cannot
                // empty a group; removing the whole group goes through btnRemoveGroup.
                if (this.SettingRuleCount == 1)
                {
                    this.EnabledRemoveRuleInGroup(false);
                }

                this.ChangeControlUpdate(this, false);
                this.Refresh();
            }
        }

        /// <summary>
        /// Updates the rule unit.
        /// </summary>
        internal void UpdateRuleUnit(int targetIndex) {
            if (this.pnlView.Controls.Count <= targetIndex) return;

            var ruleUnit = (UcRuleUnit)this.pnlView.Controls[targetIndex];
            // UcRuleUnit.Control_Validated copies its control values into the dto before calling
            // this, so the dto alone is sent to the parent.
            this.parentUc.DBUpdateBySubTabUpdate(ruleUnit.dto);

            this.parentUc.FinishDataChange(true);
        }

        /// <summary>
        /// Removes the all rule unit.
        /// </summary>
        internal void RemoveAllRuleUnit() {
            // Only the controls are cleared: no database call, count update or FinishDataChange
            // follows.
            this.pnlView.Controls.Clear();
        }

        /// <summary>
        /// Enableds the add rule.
        /// </summary>
        /// <param name="enabled"></param>
        internal void EnabledAddRule(bool enabled) {
            this.lnkAddRule.Enabled = enabled;
        }
        #endregion

        #region イベント
        /// <summary>
        /// Adds the rule link label click.
        /// </summary>
        private void lnkAddRule_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            this.AddRuleUnit(null);
        }

        /// <summary>
        /// Removes the group click.
        /// </summary>
        private void btnRemoveGroup_Click(object sender, EventArgs e) {
            // GroupUnitIndex asks the parent for this group's position, and the parent removes the
            // group by that position.
            this.parentUc.RemoveGroupUnit(GroupUnitIndex);
        }
        #endregion

        /// <summary>
        /// Returns the row's position in pnlView, or -1 when it is not there.
        /// </summary>
        internal int GetRuleUnitIndex(UcRuleUnit uc) {
            return this.pnlView.Controls.IndexOf(uc);
        }

        /// <summary>
        /// Enableds the Panel of Group Join(OR).
        /// </summary>
        /// <param name="enabled"></param>
        internal void EnabledPnlGroupJoin(bool enabled) {
            this.pnlGroupJoin.Visible = enabled;
        }

        /// <summary>
        /// Releases the resources used by this control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four panels dock to the top and are added bottom-first, so from the top they read:
        /// OR band, header with remove button, rule rows in the auto-sized pnlView, then the
        /// add-rule link.
        /// </summary>
        private void InitializeComponent() {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRemoveGroup = new System.Windows.Forms.Button();
            this.lblGroup = new System.Windows.Forms.Label();
            this.pnlView = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lnkAddRule = new System.Windows.Forms.LinkLabel();
            this.pnlGroupJoin = new System.Windows.Forms.Panel();
            this.lblJoin = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlGroupJoin.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnRemoveGroup);
            this.pnlTop.Controls.Add(this.lblGroup);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 36);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(442, 35);
            this.pnlTop.TabIndex = 0;
            // 
            // btnRemoveGroup
            // 
            this.btnRemoveGroup.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRemoveGroup.Location = new System.Drawing.Point(383, 6);
            this.btnRemoveGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRemoveGroup.Name = "btnRemoveGroup";
            this.btnRemoveGroup.Size = new System.Drawing.Size(26, 26);
            this.btnRemoveGroup.TabIndex = 1;
            this.btnRemoveGroup.Text = "×";
            this.btnRemoveGroup.UseVisualStyleBackColor = true;
            this.btnRemoveGroup.Click += new System.EventHandler(this.btnRemoveGroup_Click);
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGroup.Location = new System.Drawing.Point(16, 9);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(226, 18);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "以下のそれぞれの条件に一致（AND）：";
            // 
            // pnlView
            // 
            this.pnlView.AutoSize = true;
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlView.Location = new System.Drawing.Point(0, 71);
            this.pnlView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(442, 0);
            this.pnlView.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lnkAddRule);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 71);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(442, 36);
            this.pnlBottom.TabIndex = 2;
            // 
            // lnkAddRule
            // 
            this.lnkAddRule.AutoSize = true;
            this.lnkAddRule.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkAddRule.Location = new System.Drawing.Point(16, 10);
            this.lnkAddRule.Name = "lnkAddRule";
            this.lnkAddRule.Size = new System.Drawing.Size(76, 18);
            this.lnkAddRule.TabIndex = 0;
            this.lnkAddRule.TabStop = true;
            this.lnkAddRule.Text = "[+条件追加]";
            this.lnkAddRule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddRule_LinkClicked);
            // 
            // pnlGroupJoin
            // 
            this.pnlGroupJoin.Controls.Add(this.lblJoin);
            this.pnlGroupJoin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroupJoin.Location = new System.Drawing.Point(0, 0);
            this.pnlGroupJoin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlGroupJoin.Name = "pnlGroupJoin";
            this.pnlGroupJoin.Size = new System.Drawing.Size(442, 36);
            this.pnlGroupJoin.TabIndex = 3;
            // 
            // lblJoin
            // 
            this.lblJoin.AutoSize = true;
            this.lblJoin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJoin.Location = new System.Drawing.Point(16, 9);
            this.lblJoin.Name = "lblJoin";
            this.lblJoin.Size = new System.Drawing.Size(27, 18);
            this.lblJoin.TabIndex = 1;
            this.lblJoin.Text = "OR";
            // 
            // UcRuleGroupUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlGroupJoin);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcGroupUnit";
            this.Size = new System.Drawing.Size(442, 213);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlGroupJoin.ResumeLayout(false);
            this.pnlGroupJoin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
