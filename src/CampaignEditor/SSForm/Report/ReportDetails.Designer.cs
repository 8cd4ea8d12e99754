namespace CampaignEditor.SSForm.Report
{
    partial class ReportDetails
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDetails));
            this.grpSwitch = new System.Windows.Forms.GroupBox();
            this.rcpSwitch = new ReportChkLayoutPanel();
            this.lblSwitchSelect = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlDisplayItem = new System.Windows.Forms.Panel();
            this.grpOption = new System.Windows.Forms.GroupBox();
            this.chkOptionAll = new System.Windows.Forms.CheckBox();
            this.rcpOption = new ReportChkLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.grpCommon = new System.Windows.Forms.GroupBox();
            this.chkCommonAll = new System.Windows.Forms.CheckBox();
            this.rcpCommon = new ReportChkLayoutPanel();
            this.lblReportsMessage = new System.Windows.Forms.Label();
            this.tipKwMsg = new System.Windows.Forms.ToolTip(this.components);
            this.grpFilterSettings = new System.Windows.Forms.GroupBox();
            this.btnFilterSettings = new System.Windows.Forms.Button();
            this.btnFilterClear = new System.Windows.Forms.Button();
            this.lblFilterSettings = new System.Windows.Forms.Label();
            this.grpSwitch.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlDisplayItem.SuspendLayout();
            this.grpOption.SuspendLayout();
            this.grpCommon.SuspendLayout();
            this.grpFilterSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSwitch
            // 
            resources.ApplyResources(this.grpSwitch, "grpSwitch");
            this.grpSwitch.Controls.Add(this.rcpSwitch);
            this.grpSwitch.Controls.Add(this.lblSwitchSelect);
            this.grpSwitch.Controls.Add(this.label2);
            this.grpSwitch.Name = "grpSwitch";
            this.grpSwitch.TabStop = false;
            this.tipKwMsg.SetToolTip(this.grpSwitch, resources.GetString("grpSwitch.ToolTip"));
            // 
            // rcpSwitch
            // 
            resources.ApplyResources(this.rcpSwitch, "rcpSwitch");
            this.rcpSwitch.BackColor = System.Drawing.SystemColors.Control;
            this.rcpSwitch.Name = "rcpSwitch";
            this.tipKwMsg.SetToolTip(this.rcpSwitch, resources.GetString("rcpSwitch.ToolTip"));
            // 
            // lblSwitchSelect
            // 
            resources.ApplyResources(this.lblSwitchSelect, "lblSwitchSelect");
            this.lblSwitchSelect.Name = "lblSwitchSelect";
            this.tipKwMsg.SetToolTip(this.lblSwitchSelect, resources.GetString("lblSwitchSelect.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.tipKwMsg.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.tipKwMsg.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.lblMessage);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Name = "pnlButtons";
            this.tipKwMsg.SetToolTip(this.pnlButtons, resources.GetString("pnlButtons.ToolTip"));
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Name = "lblMessage";
            this.tipKwMsg.SetToolTip(this.lblMessage, resources.GetString("lblMessage.ToolTip"));
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.tipKwMsg.SetToolTip(this.btnOK, resources.GetString("btnOK.ToolTip"));
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.tipKwMsg.SetToolTip(this.btnCancel, resources.GetString("btnCancel.ToolTip"));
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlDisplayItem
            // 
            resources.ApplyResources(this.pnlDisplayItem, "pnlDisplayItem");
            this.pnlDisplayItem.Controls.Add(this.grpOption);
            this.pnlDisplayItem.Controls.Add(this.label5);
            this.pnlDisplayItem.Controls.Add(this.grpCommon);
            this.pnlDisplayItem.Name = "pnlDisplayItem";
            this.tipKwMsg.SetToolTip(this.pnlDisplayItem, resources.GetString("pnlDisplayItem.ToolTip"));
            // 
            // grpOption
            // 
            resources.ApplyResources(this.grpOption, "grpOption");
            this.grpOption.Controls.Add(this.chkOptionAll);
            this.grpOption.Controls.Add(this.rcpOption);
            this.grpOption.Name = "grpOption";
            this.grpOption.TabStop = false;
            this.tipKwMsg.SetToolTip(this.grpOption, resources.GetString("grpOption.ToolTip"));
            // 
            // chkOptionAll
            // 
            resources.ApplyResources(this.chkOptionAll, "chkOptionAll");
            this.chkOptionAll.Name = "chkOptionAll";
            this.tipKwMsg.SetToolTip(this.chkOptionAll, resources.GetString("chkOptionAll.ToolTip"));
            this.chkOptionAll.UseVisualStyleBackColor = true;
            // 
            // rcpOption
            // 
            resources.ApplyResources(this.rcpOption, "rcpOption");
            this.rcpOption.BackColor = System.Drawing.SystemColors.Control;
            this.rcpOption.Name = "rcpOption";
            this.tipKwMsg.SetToolTip(this.rcpOption, resources.GetString("rcpOption.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.tipKwMsg.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // grpCommon
            // 
            resources.ApplyResources(this.grpCommon, "grpCommon");
            this.grpCommon.Controls.Add(this.chkCommonAll);
            this.grpCommon.Controls.Add(this.rcpCommon);
            this.grpCommon.Name = "grpCommon";
            this.grpCommon.TabStop = false;
            this.tipKwMsg.SetToolTip(this.grpCommon, resources.GetString("grpCommon.ToolTip"));
            // 
            // chkCommonAll
            // 
            resources.ApplyResources(this.chkCommonAll, "chkCommonAll");
            this.chkCommonAll.Name = "chkCommonAll";
            this.tipKwMsg.SetToolTip(this.chkCommonAll, resources.GetString("chkCommonAll.ToolTip"));
            this.chkCommonAll.UseVisualStyleBackColor = true;
            // 
            // rcpCommon
            // 
            resources.ApplyResources(this.rcpCommon, "rcpCommon");
            this.rcpCommon.BackColor = System.Drawing.SystemColors.Control;
            this.rcpCommon.Name = "rcpCommon";
            this.tipKwMsg.SetToolTip(this.rcpCommon, resources.GetString("rcpCommon.ToolTip"));
            // 
            // lblReportsMessage
            // 
            resources.ApplyResources(this.lblReportsMessage, "lblReportsMessage");
            this.lblReportsMessage.ForeColor = System.Drawing.Color.Red;
            this.lblReportsMessage.Name = "lblReportsMessage";
            this.tipKwMsg.SetToolTip(this.lblReportsMessage, resources.GetString("lblReportsMessage.ToolTip"));
            // 
            // grpFilterSettings
            // 
            resources.ApplyResources(this.grpFilterSettings, "grpFilterSettings");
            this.grpFilterSettings.Controls.Add(this.btnFilterSettings);
            this.grpFilterSettings.Controls.Add(this.btnFilterClear);
            this.grpFilterSettings.Controls.Add(this.lblFilterSettings);
            this.grpFilterSettings.Name = "grpFilterSettings";
            this.grpFilterSettings.TabStop = false;
            this.tipKwMsg.SetToolTip(this.grpFilterSettings, resources.GetString("grpFilterSettings.ToolTip"));
            // 
            // btnFilterSettings
            // 
            resources.ApplyResources(this.btnFilterSettings, "btnFilterSettings");
            this.btnFilterSettings.Name = "btnFilterSettings";
            this.tipKwMsg.SetToolTip(this.btnFilterSettings, resources.GetString("btnFilterSettings.ToolTip"));
            this.btnFilterSettings.UseVisualStyleBackColor = true;
            this.btnFilterSettings.Click += new System.EventHandler(this.btnFilterSettings_Click);
            // 
            // btnFilterClear
            // 
            resources.ApplyResources(this.btnFilterClear, "btnFilterClear");
            this.btnFilterClear.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            this.btnFilterClear.Name = "btnFilterClear";
            this.tipKwMsg.SetToolTip(this.btnFilterClear, resources.GetString("btnFilterClear.ToolTip"));
            this.btnFilterClear.UseVisualStyleBackColor = true;
            this.btnFilterClear.Click += new System.EventHandler(this.btnFilterClear_Click);
            // 
            // lblFilterSettings
            // 
            resources.ApplyResources(this.lblFilterSettings, "lblFilterSettings");
            this.lblFilterSettings.Name = "lblFilterSettings";
            this.tipKwMsg.SetToolTip(this.lblFilterSettings, resources.GetString("lblFilterSettings.ToolTip"));
            // 
            // ReportDetails
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpFilterSettings);
            this.Controls.Add(this.lblReportsMessage);
            this.Controls.Add(this.pnlDisplayItem);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grpSwitch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportDetails";
            this.tipKwMsg.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Shown += new System.EventHandler(this.ReportDetails_Shown);
            this.grpSwitch.ResumeLayout(false);
            this.grpSwitch.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlDisplayItem.ResumeLayout(false);
            this.pnlDisplayItem.PerformLayout();
            this.grpOption.ResumeLayout(false);
            this.grpOption.PerformLayout();
            this.grpCommon.ResumeLayout(false);
            this.grpCommon.PerformLayout();
            this.grpFilterSettings.ResumeLayout(false);
            this.grpFilterSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpSwitch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private ReportChkLayoutPanel rcpSwitch;
        private System.Windows.Forms.Label lblSwitchSelect;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel pnlDisplayItem;
        private System.Windows.Forms.GroupBox grpOption;
        private System.Windows.Forms.CheckBox chkOptionAll;
        private ReportChkLayoutPanel rcpOption;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grpCommon;
        private System.Windows.Forms.CheckBox chkCommonAll;
        private ReportChkLayoutPanel rcpCommon;
        private System.Windows.Forms.Label lblReportsMessage;
        private System.Windows.Forms.ToolTip tipKwMsg;
        private System.Windows.Forms.GroupBox grpFilterSettings;
        private System.Windows.Forms.Label lblFilterSettings;
        private System.Windows.Forms.Button btnFilterClear;
        private System.Windows.Forms.Button btnFilterSettings;
    }
}
