/*
 * One editable rule row bound to a RuleGroupDTO: a URL key combo, a value text box, an operator
 * combo and a remove link. The combos show display strings while the dto stores keys, converted
 * through ValueConverter both ways. On Load the combos are filled, the dto is shown and oldValues
 * takes a snapshot. When an editable control is validated with a value unlike its snapshot, the
 * dto is refreshed from all three controls, the group writes it by this row's index, and the
 * snapshot is retaken.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO.RetargetingList;

namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    /// <summary>
    /// The UC rule unit.
    /// </summary>
    public class UcRuleUnit : UcBulkEdit
    {
        /// <summary>
        /// The parentuc.
        /// </summary>
        private UcRuleGroupUnit parentUc;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlRule;
        internal System.Windows.Forms.ComboBox cmbUrlKey;
        internal System.Windows.Forms.ComboBox cmbRuleOperator;
        internal System.Windows.Forms.TextBox txbRuleValue;
        private System.Windows.Forms.LinkLabel lnkRemoveRule;

        /// <summary>
        /// Gets the index of the rule unit.
        /// </summary>
        public int RuleUnitIndex => this.parentUc.GetRuleUnitIndex(this);

        /// <summary>
        /// Gets the parent uc.
        /// </summary>
        public UcRuleGroupUnit ParentUc => this.parentUc;

        /// <summary>
        /// Gets or sets the dto.
        /// </summary>
        public RuleGroupDTO dto { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UcRuleUnit"/> class.
        /// </summary>
        /// <param name="_parentUc">The parent uc.</param>
        public UcRuleUnit(UcRuleGroupUnit _parentUc, RuleGroupDTO _dto)
        {
            this.InitializeComponent();

            // editableControls and oldValues are filled before AddControlValidatedEvent is called;
            // Control_Validated ignores any control missing from editableControls.
            this.SetEditableControls();
            this.InitOldValues();
            this.AddControlValidatedEvent();

            // Both combos use DrawMode.OwnerDrawVariable, so their items are drawn only through a
            // DrawItem handler.
            this.cmbUrlKey.DrawItem += new DrawItemEventHandler(OnComboBox_DrawItem);
            this.cmbRuleOperator.DrawItem += new DrawItemEventHandler(OnComboBox_DrawItem);

            this.parentUc = _parentUc;
            // dto may be null here; for a new rule the group assigns it after inserting the
            // record, before adding the row to its panel.
            this.dto = _dto;
        }

        #region メソッド
        /// <summary>
        /// Sets the dto by current value.
        /// </summary>
        private void SetDtoByCurrentValue()
        {
            // A combo box with no selection keeps the stored value.
            this.dto.RuleValue = this.txbRuleValue.Text;
            // The selected display text is mapped back to its stored key, while the value text is
            // copied as is, empty included.
            this.dto.UrlKey = this.cmbUrlKey.SelectedItem != null ? UrlKeyForDB(this.cmbUrlKey.SelectedItem.ToString()) : this.dto.UrlKey;
            this.dto.RuleOperator = this.cmbRuleOperator.SelectedItem != null ? RuleOperatorForDB(this.cmbRuleOperator.SelectedItem.ToString()) : this.dto.RuleOperator;
        }

        /// <summary>
        /// Sets the rule item.
        /// </summary>
        private void SetRuleItem()
        {
            this.txbRuleValue.Text = this.dto.RuleValue;
            this.cmbUrlKey.SelectedItem = FormatText(UrlKeyDisp(this.dto.UrlKey));
            this.cmbRuleOperator.SelectedItem = FormatText(RuleOperatorDisp(this.dto.RuleOperator));
        }

        /// <summary>
        /// Saves the old values.
        /// </summary>
        private void SaveOldValues()
        {
            // The snapshot holds the same FormatText strings that SetRuleItem selects, so an
            // untouched combo compares equal in Control_Validated.
            this.oldValues[this.cmbUrlKey] = FormatText(UrlKeyDisp(this.dto.UrlKey));
            this.oldValues[this.txbRuleValue] = this.dto.RuleValue;
            this.oldValues[this.cmbRuleOperator] = FormatText(RuleOperatorDisp(this.dto.RuleOperator));
        }

        /// <summary>
        /// Inits the rule item.
        /// </summary>
        private void InitRuleItem()
        {
            InitializeComboBox(this.cmbUrlKey, ValueConverter.GetUrlKeyValueList(), true);
            InitializeComboBox(this.cmbRuleOperator, ValueConverter.GetRuleOperatorValueList(), true);
        }
        #endregion

        #region イベント
        /// <summary>
        /// Removes the rule click.
        /// </summary>
        private void lnkRemoveRule_Click(object sender, EventArgs e)
        {
            this.ParentUc.RemoveRuleUnit(RuleUnitIndex);
        }

        /// <summary>
        /// Ucs the rule unit_ load.
        /// </summary>
        private void UcRuleUnit_Load(object sender, EventArgs e)
        {
            // The lists are filled only at runtime, not in the designer.
            if (!this.DesignMode)
            {
                InitRuleItem();
            }

            // Without a dto the fields stay blank and oldValues keeps the empty strings from
            // InitOldValues.
            if (this.dto != null)
            {
                SetRuleItem();
                SaveOldValues();
            }

            // At Load the remove link is enabled only if the group already holds more than one
            // rule, this row included; later changes come from the group through
            // EnabledRemoveRule.
            if (this.parentUc.SettingRuleCount > 1)
            {
                this.lnkRemoveRule.Enabled = true;

            } else
            {
                this.lnkRemoveRule.Enabled = false;
            }
        }

        #endregion
        /// <summary>
        /// Urls the key disp.
        /// </summary>
        private string UrlKeyDisp(string urlKey)
        {
            string returnUrlKeyDisp = string.Empty;

            // A null or empty key gives string.Empty without asking ValueConverter, for example
            // UrlKeyDisp(null) returns ""; the other three converters follow the same rule.
            if (!string.IsNullOrEmpty(urlKey))
            {
                returnUrlKeyDisp = ValueConverter.GetUrlKeyValue(urlKey);
            }
            return returnUrlKeyDisp;
        }


        /// <summary>
        /// Rules the operator disp.
        /// </summary>
        private string RuleOperatorDisp(string ruleOperator)
        {
            string retRuleOperatorDisp = string.Empty;

            if (!string.IsNullOrEmpty(ruleOperator))
            {
                retRuleOperatorDisp = ValueConverter.GetRuleOperatorValue(ruleOperator);
            }
            return retRuleOperatorDisp;
        }


        /// <summary>
        /// Gets for URLkey DB.
        /// </summary>
        private string UrlKeyForDB(string urlKeyDisp)
        {
            string retForDbUrlKey = string.Empty;

            if (!string.IsNullOrEmpty(urlKeyDisp))
            {
                retForDbUrlKey = ValueConverter.GetUrlKeyKey(urlKeyDisp);
            }

            return retForDbUrlKey;
        }

        /// <summary>
        /// Rules the operator for db.
        /// </summary>
        private string RuleOperatorForDB(string ruleOperatorDisp)
        {
            string retForDbRuleOperator = string.Empty;

            if (!string.IsNullOrEmpty(ruleOperatorDisp))
            {
                retForDbRuleOperator = ValueConverter.GetRuleOperatorKey(ruleOperatorDisp);
            }

            return retForDbRuleOperator;
        }

        /// <summary>
        /// Sets the editable controls.
        /// </summary>
        protected override void SetEditableControls()
        {
            // These three controls are the only ones Control_Validated reacts to; each value is
            // the control's name.
            this.editableControls = new Dictionary<System.Windows.Forms.Control, string>()
            {
              {this.cmbUrlKey, "cmbUrlKey"},
              {this.txbRuleValue, "txbRuleValue"},
              {this.cmbRuleOperator, "cmbRuleOperator"}
            };
        }

        /// <summary>
        /// Inits the old values.
        /// </summary>
        protected override void InitOldValues()
        {
            // The snapshot starts empty, so for a row without a dto any non-empty entry counts as
            // a change.
            this.oldValues = new Dictionary<Control, string>()
            {
              { cmbUrlKey , string.Empty},
              { txbRuleValue, string.Empty},
              { cmbRuleOperator , string.Empty}
            };
        }

        /// <summary>
        /// Handles the control_ Validated event.
        /// </summary>
        public override void Control_Validated(object sender, EventArgs e)
        {
            var uc = sender as Control;
            // Validated events from controls outside editableControls are ignored.
            if (!this.editableControls.ContainsKey(uc)) return;

            // 値に変更があるとき処理を実行する
            string currentItem;
            var cmb = uc as ComboBox;
            if (cmb != null)
            {
                // Combo boxes are compared by selected item and the text box by its text; a combo
                // box with no selection reads as unchanged.
                currentItem = cmb.SelectedItem != null ? cmb.SelectedItem.ToString() : this.oldValues[uc];
            }
            else
            {
                currentItem = uc.Text;
            }
            if (currentItem != this.oldValues[uc])
            {
                // All three control values are copied into the dto, not only the one validated,
                // and the group then writes the whole dto by this row's index.
                this.SetDtoByCurrentValue();
                this.ParentUc.UpdateRuleUnit(RuleUnitIndex);
                // Retaking the snapshot from the dto makes the next validation compare against
                // what was just written.
                this.SaveOldValues();
            }
        }

        /// <summary>
        /// Enableds the remove rule.
        /// </summary>
        /// <param name="enabled"></param>
        internal void EnabledRemoveRule(bool enabled)
        {
            this.lnkRemoveRule.Enabled = enabled;
        }

        /// <summary>
        /// Releases the resources used by this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combos are DropDownList, so only listed items can be chosen; the value text box is
        /// left out of tab navigation.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlRule = new System.Windows.Forms.Panel();
            this.lnkRemoveRule = new System.Windows.Forms.LinkLabel();
            this.cmbRuleOperator = new System.Windows.Forms.ComboBox();
            this.txbRuleValue = new System.Windows.Forms.TextBox();
            this.cmbUrlKey = new System.Windows.Forms.ComboBox();
            this.pnlRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRule
            // 
            this.pnlRule.Controls.Add(this.lnkRemoveRule);
            this.pnlRule.Controls.Add(this.cmbRuleOperator);
            this.pnlRule.Controls.Add(this.txbRuleValue);
            this.pnlRule.Controls.Add(this.cmbUrlKey);
            this.pnlRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRule.Location = new System.Drawing.Point(0, 0);
            this.pnlRule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlRule.Name = "pnlRule";
            this.pnlRule.Size = new System.Drawing.Size(582, 29);
            this.pnlRule.TabIndex = 1;
            // 
            // lnkRemoveRule
            // 
            this.lnkRemoveRule.AutoSize = true;
            this.lnkRemoveRule.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkRemoveRule.Location = new System.Drawing.Point(526, 5);
            this.lnkRemoveRule.Name = "lnkRemoveRule";
            this.lnkRemoveRule.Size = new System.Drawing.Size(56, 18);
            this.lnkRemoveRule.TabIndex = 4;
            this.lnkRemoveRule.TabStop = true;
            this.lnkRemoveRule.Text = "[+ 削除]";
            this.lnkRemoveRule.Click += new System.EventHandler(this.lnkRemoveRule_Click);
            // 
            // cmbRuleOperator
            // 
            this.cmbRuleOperator.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbRuleOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRuleOperator.Location = new System.Drawing.Point(391, 2);
            this.cmbRuleOperator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbRuleOperator.MaxLength = 100;
            this.cmbRuleOperator.Name = "cmbRuleOperator";
            this.cmbRuleOperator.Size = new System.Drawing.Size(129, 26);
            this.cmbRuleOperator.TabIndex = 3;
            // 
            // txbRuleValue
            // 
            this.txbRuleValue.BackColor = System.Drawing.SystemColors.Window;
            this.txbRuleValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRuleValue.Location = new System.Drawing.Point(121, 2);
            this.txbRuleValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txbRuleValue.Name = "txbRuleValue";
            this.txbRuleValue.Size = new System.Drawing.Size(264, 25);
            this.txbRuleValue.TabIndex = 2;
            this.txbRuleValue.TabStop = false;
            // 
            // cmbUrlKey
            // 
            this.cmbUrlKey.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUrlKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUrlKey.Location = new System.Drawing.Point(8, 1);
            this.cmbUrlKey.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbUrlKey.MaxLength = 100;
            this.cmbUrlKey.Name = "cmbUrlKey";
            this.cmbUrlKey.Size = new System.Drawing.Size(111, 26);
            this.cmbUrlKey.TabIndex = 1;
            // 
            // UcRuleUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlRule);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcRuleUnit";
            this.Size = new System.Drawing.Size(582, 29);
            this.Load += new System.EventHandler(this.UcRuleUnit_Load);
            this.pnlRule.ResumeLayout(false);
            this.pnlRule.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
