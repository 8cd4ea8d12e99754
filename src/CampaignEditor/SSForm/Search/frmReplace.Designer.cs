namespace CampaignEditor.SSForm.Search {
    partial class frmReplace {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTaisyoSelect;
        private System.Windows.Forms.Label lblTaisyoSelect;
        private System.Windows.Forms.ComboBox cmbTaisyoSelect;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExecute;
        private C1.Win.C1Command.C1DockingTab tbSearchType;
        private C1.Win.C1Command.C1DockingTabPage tabReplace;
        private System.Windows.Forms.Panel pnlReplace;
        private System.Windows.Forms.TextBox txtSakiText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkKanzen;
        private System.Windows.Forms.CheckBox chkDaiSyoKubetu;
        private System.Windows.Forms.ComboBox cmbSearchText;
        private System.Windows.Forms.Label label1;
        private C1.Win.C1Command.C1DockingTabPage tabAdd;
        private System.Windows.Forms.Panel pnlAdd;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rdoAddAfterText;
        private System.Windows.Forms.RadioButton rdoAddBeforeText;
        private System.Windows.Forms.TextBox txtAddText;
        private System.Windows.Forms.CheckBox chkAddRenban;
        private System.Windows.Forms.Label label4;
        private C1.Win.C1Command.C1DockingTabPage tabCpc;
        private System.Windows.Forms.Panel pnlCpc;
        private System.Windows.Forms.CheckBox chkMaxCpc;
        private UserControl.UcNumericTextBox txtMaxCpc;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblCpc;
        private UserControl.UcNumericTextBox txtCpcInput;
        private System.Windows.Forms.ComboBox cnbTaisyoCpc;
        private System.Windows.Forms.RadioButton rdoUseDefault;
        private System.Windows.Forms.RadioButton rdoChangeCpc;
        private C1.Win.C1Command.C1DockingTabPage tabBidMulti;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label7;
        private UserControl.UcNumericTextBox txtMultiBids;
        private System.Windows.Forms.ComboBox cmbMultiType;
        private System.Windows.Forms.Label label6;
        private C1.Win.C1Command.C1DockingTabPage tabStandardBid;
        private System.Windows.Forms.Panel pnlStandardBid;
        private System.Windows.Forms.Label lblStandardBid;
        private UserControl.UcNumericTextBox txtStandardBid;
        private System.Windows.Forms.ComboBox cmbStandardBid;
        #region コード エディターで生成されたコード

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReplace));
            this.pnlTaisyoSelect = new System.Windows.Forms.Panel();
            this.lblTaisyoSelect = new System.Windows.Forms.Label();
            this.cmbTaisyoSelect = new System.Windows.Forms.ComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExecute = new System.Windows.Forms.Button();
            this.tbSearchType = new C1.Win.C1Command.C1DockingTab();
            this.tabReplace = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlReplace = new System.Windows.Forms.Panel();
            this.txtSakiText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkKanzen = new System.Windows.Forms.CheckBox();
            this.chkDaiSyoKubetu = new System.Windows.Forms.CheckBox();
            this.cmbSearchText = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabAdd = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoAddAfterText = new System.Windows.Forms.RadioButton();
            this.rdoAddBeforeText = new System.Windows.Forms.RadioButton();
            this.txtAddText = new System.Windows.Forms.TextBox();
            this.chkAddRenban = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabCpc = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlCpc = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkMaxCpc = new System.Windows.Forms.CheckBox();
            this.txtMaxCpc = new CampaignEditor.UserControl.UcNumericTextBox();
            this.lblCpc = new System.Windows.Forms.Label();
            this.txtCpcInput = new CampaignEditor.UserControl.UcNumericTextBox();
            this.cnbTaisyoCpc = new System.Windows.Forms.ComboBox();
            this.rdoUseDefault = new System.Windows.Forms.RadioButton();
            this.rdoChangeCpc = new System.Windows.Forms.RadioButton();
            this.tabStandardBid = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlStandardBid = new System.Windows.Forms.Panel();
            this.lblStandardBid = new System.Windows.Forms.Label();
            this.txtStandardBid = new CampaignEditor.UserControl.UcNumericTextBox();
            this.cmbStandardBid = new System.Windows.Forms.ComboBox();
            this.tabBidMulti = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMultiBids = new CampaignEditor.UserControl.UcNumericTextBox();
            this.cmbMultiType = new System.Windows.Forms.ComboBox();
            this.pnlTaisyoSelect.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchType)).BeginInit();
            this.tbSearchType.SuspendLayout();
            this.tabReplace.SuspendLayout();
            this.pnlReplace.SuspendLayout();
            this.tabAdd.SuspendLayout();
            this.pnlAdd.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabCpc.SuspendLayout();
            this.pnlCpc.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabStandardBid.SuspendLayout();
            this.pnlStandardBid.SuspendLayout();
            this.tabBidMulti.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTaisyoSelect
            // 
            this.pnlTaisyoSelect.Controls.Add(this.lblTaisyoSelect);
            this.pnlTaisyoSelect.Controls.Add(this.cmbTaisyoSelect);
            resources.ApplyResources(this.pnlTaisyoSelect, "pnlTaisyoSelect");
            this.pnlTaisyoSelect.Name = "pnlTaisyoSelect";
            // 
            // lblTaisyoSelect
            // 
            resources.ApplyResources(this.lblTaisyoSelect, "lblTaisyoSelect");
            this.lblTaisyoSelect.Name = "lblTaisyoSelect";
            // 
            // cmbTaisyoSelect
            // 
            this.cmbTaisyoSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaisyoSelect.FormattingEnabled = true;
            this.cmbTaisyoSelect.Items.AddRange(new object[] {
            resources.GetString("cmbTaisyoSelect.Items"),
            resources.GetString("cmbTaisyoSelect.Items1"),
            resources.GetString("cmbTaisyoSelect.Items2"),
            resources.GetString("cmbTaisyoSelect.Items3"),
            resources.GetString("cmbTaisyoSelect.Items4"),
            resources.GetString("cmbTaisyoSelect.Items5"),
            resources.GetString("cmbTaisyoSelect.Items6"),
            resources.GetString("cmbTaisyoSelect.Items7")});
            resources.ApplyResources(this.cmbTaisyoSelect, "cmbTaisyoSelect");
            this.cmbTaisyoSelect.Name = "cmbTaisyoSelect";
            this.cmbTaisyoSelect.SelectedIndexChanged += new System.EventHandler(this.cmbTaisyoSelect_SelectedIndexChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnCancel);
            this.panel6.Controls.Add(this.btnExecute);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExecute
            // 
            resources.ApplyResources(this.btnExecute, "btnExecute");
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // tbSearchType
            // 
            resources.ApplyResources(this.tbSearchType, "tbSearchType");
            this.tbSearchType.Controls.Add(this.tabReplace);
            this.tbSearchType.Controls.Add(this.tabAdd);
            this.tbSearchType.Controls.Add(this.tabCpc);
            this.tbSearchType.Controls.Add(this.tabStandardBid);
            this.tbSearchType.Controls.Add(this.tabBidMulti);
            this.tbSearchType.Name = "tbSearchType";
            this.tbSearchType.SelectedIndex = 4;
            this.tbSearchType.SelectedTabBold = true;
            this.tbSearchType.TabsSpacing = 0;
            this.tbSearchType.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.tbSearchType.VisualStyle = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.tbSearchType.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2010Blue;
            this.tbSearchType.SelectedTabChanged += new System.EventHandler(this.tbSearchType_SelectedTabChanged);
            // 
            // tabReplace
            // 
            this.tabReplace.BackColor = System.Drawing.SystemColors.Control;
            this.tabReplace.Controls.Add(this.pnlReplace);
            resources.ApplyResources(this.tabReplace, "tabReplace");
            this.tabReplace.Name = "tabReplace";
            this.tabReplace.TabForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // pnlReplace
            // 
            this.pnlReplace.Controls.Add(this.txtSakiText);
            this.pnlReplace.Controls.Add(this.label2);
            this.pnlReplace.Controls.Add(this.chkKanzen);
            this.pnlReplace.Controls.Add(this.chkDaiSyoKubetu);
            this.pnlReplace.Controls.Add(this.cmbSearchText);
            this.pnlReplace.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlReplace, "pnlReplace");
            this.pnlReplace.Name = "pnlReplace";
            // 
            // txtSakiText
            // 
            resources.ApplyResources(this.txtSakiText, "txtSakiText");
            this.txtSakiText.Name = "txtSakiText";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkKanzen
            // 
            resources.ApplyResources(this.chkKanzen, "chkKanzen");
            this.chkKanzen.Name = "chkKanzen";
            this.chkKanzen.UseVisualStyleBackColor = true;
            // 
            // chkDaiSyoKubetu
            // 
            resources.ApplyResources(this.chkDaiSyoKubetu, "chkDaiSyoKubetu");
            this.chkDaiSyoKubetu.Name = "chkDaiSyoKubetu";
            this.chkDaiSyoKubetu.UseVisualStyleBackColor = true;
            // 
            // cmbSearchText
            // 
            resources.ApplyResources(this.cmbSearchText, "cmbSearchText");
            this.cmbSearchText.FormattingEnabled = true;
            this.cmbSearchText.Items.AddRange(new object[] {
            resources.GetString("cmbSearchText.Items"),
            resources.GetString("cmbSearchText.Items1")});
            this.cmbSearchText.Name = "cmbSearchText";
            this.cmbSearchText.TextChanged += new System.EventHandler(this.Control_Changed);
            this.cmbSearchText.Enter += new System.EventHandler(this.cmbSearchText_Enter);
            this.cmbSearchText.Leave += new System.EventHandler(this.cmbSearchText_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabAdd
            // 
            this.tabAdd.Controls.Add(this.pnlAdd);
            resources.ApplyResources(this.tabAdd, "tabAdd");
            this.tabAdd.Name = "tabAdd";
            this.tabAdd.TabForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // pnlAdd
            // 
            this.pnlAdd.Controls.Add(this.label6);
            this.pnlAdd.Controls.Add(this.panel2);
            this.pnlAdd.Controls.Add(this.txtAddText);
            this.pnlAdd.Controls.Add(this.chkAddRenban);
            this.pnlAdd.Controls.Add(this.label4);
            resources.ApplyResources(this.pnlAdd, "pnlAdd");
            this.pnlAdd.Name = "pnlAdd";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoAddAfterText);
            this.panel2.Controls.Add(this.rdoAddBeforeText);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rdoAddAfterText
            // 
            resources.ApplyResources(this.rdoAddAfterText, "rdoAddAfterText");
            this.rdoAddAfterText.Name = "rdoAddAfterText";
            this.rdoAddAfterText.TabStop = true;
            this.rdoAddAfterText.UseVisualStyleBackColor = true;
            // 
            // rdoAddBeforeText
            // 
            resources.ApplyResources(this.rdoAddBeforeText, "rdoAddBeforeText");
            this.rdoAddBeforeText.Name = "rdoAddBeforeText";
            this.rdoAddBeforeText.TabStop = true;
            this.rdoAddBeforeText.UseVisualStyleBackColor = true;
            // 
            // txtAddText
            // 
            resources.ApplyResources(this.txtAddText, "txtAddText");
            this.txtAddText.Name = "txtAddText";
            this.txtAddText.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // chkAddRenban
            // 
            resources.ApplyResources(this.chkAddRenban, "chkAddRenban");
            this.chkAddRenban.Name = "chkAddRenban";
            this.chkAddRenban.UseVisualStyleBackColor = true;
            this.chkAddRenban.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tabCpc
            // 
            this.tabCpc.Controls.Add(this.pnlCpc);
            resources.ApplyResources(this.tabCpc, "tabCpc");
            this.tabCpc.Name = "tabCpc";
            this.tabCpc.TabForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // pnlCpc
            // 
            this.pnlCpc.Controls.Add(this.panel4);
            resources.ApplyResources(this.pnlCpc, "pnlCpc");
            this.pnlCpc.Name = "pnlCpc";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkMaxCpc);
            this.panel4.Controls.Add(this.txtMaxCpc);
            this.panel4.Controls.Add(this.lblCpc);
            this.panel4.Controls.Add(this.txtCpcInput);
            this.panel4.Controls.Add(this.cnbTaisyoCpc);
            this.panel4.Controls.Add(this.rdoUseDefault);
            this.panel4.Controls.Add(this.rdoChangeCpc);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // chkMaxCpc
            // 
            resources.ApplyResources(this.chkMaxCpc, "chkMaxCpc");
            this.chkMaxCpc.Name = "chkMaxCpc";
            this.chkMaxCpc.UseVisualStyleBackColor = true;
            this.chkMaxCpc.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // txtMaxCpc
            // 
            resources.ApplyResources(this.txtMaxCpc, "txtMaxCpc");
            this.txtMaxCpc.InputNegativeNumber = false;
            this.txtMaxCpc.Name = "txtMaxCpc";
            this.txtMaxCpc.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // lblCpc
            // 
            resources.ApplyResources(this.lblCpc, "lblCpc");
            this.lblCpc.Name = "lblCpc";
            // 
            // txtCpcInput
            // 
            resources.ApplyResources(this.txtCpcInput, "txtCpcInput");
            this.txtCpcInput.InputNegativeNumber = false;
            this.txtCpcInput.Name = "txtCpcInput";
            this.txtCpcInput.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // cnbTaisyoCpc
            // 
            this.cnbTaisyoCpc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cnbTaisyoCpc, "cnbTaisyoCpc");
            this.cnbTaisyoCpc.FormattingEnabled = true;
            this.cnbTaisyoCpc.Name = "cnbTaisyoCpc";
            this.cnbTaisyoCpc.SelectedIndexChanged += new System.EventHandler(this.cnbTaisyoCpc_SelectedIndexChanged);
            // 
            // rdoUseDefault
            // 
            resources.ApplyResources(this.rdoUseDefault, "rdoUseDefault");
            this.rdoUseDefault.Name = "rdoUseDefault";
            this.rdoUseDefault.UseVisualStyleBackColor = true;
            this.rdoUseDefault.CheckedChanged += new System.EventHandler(this.rdoChangeCpc_CheckedChanged);
            // 
            // rdoChangeCpc
            // 
            this.rdoChangeCpc.Checked = true;
            resources.ApplyResources(this.rdoChangeCpc, "rdoChangeCpc");
            this.rdoChangeCpc.Name = "rdoChangeCpc";
            this.rdoChangeCpc.TabStop = true;
            this.rdoChangeCpc.UseVisualStyleBackColor = true;
            this.rdoChangeCpc.CheckedChanged += new System.EventHandler(this.rdoChangeCpc_CheckedChanged);
            // 
            // tabStandardBid
            // 
            this.tabStandardBid.Controls.Add(this.pnlStandardBid);
            resources.ApplyResources(this.tabStandardBid, "tabStandardBid");
            this.tabStandardBid.Name = "tabStandardBid";
            this.tabStandardBid.TabForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // pnlStandardBid
            // 
            this.pnlStandardBid.Controls.Add(this.lblStandardBid);
            this.pnlStandardBid.Controls.Add(this.txtStandardBid);
            this.pnlStandardBid.Controls.Add(this.cmbStandardBid);
            resources.ApplyResources(this.pnlStandardBid, "pnlStandardBid");
            this.pnlStandardBid.Name = "pnlStandardBid";
            // 
            // lblStandardBid
            // 
            resources.ApplyResources(this.lblStandardBid, "lblStandardBid");
            this.lblStandardBid.Name = "lblStandardBid";
            // 
            // txtStandardBid
            // 
            resources.ApplyResources(this.txtStandardBid, "txtStandardBid");
            this.txtStandardBid.InputNegativeNumber = false;
            this.txtStandardBid.Name = "txtStandardBid";
            this.txtStandardBid.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // cmbStandardBid
            // 
            this.cmbStandardBid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbStandardBid, "cmbStandardBid");
            this.cmbStandardBid.FormattingEnabled = true;
            this.cmbStandardBid.Name = "cmbStandardBid";
            this.cmbStandardBid.SelectedIndexChanged += new System.EventHandler(this.cmbStandardBid_SelectedIndexChanged);
            // 
            // tabBidMulti
            // 
            this.tabBidMulti.Controls.Add(this.panel1);
            resources.ApplyResources(this.tabBidMulti, "tabBidMulti");
            this.tabBidMulti.Name = "tabBidMulti";
            this.tabBidMulti.TabForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.txtMultiBids);
            this.panel3.Controls.Add(this.cmbMultiType);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtMultiBids
            // 
            resources.ApplyResources(this.txtMultiBids, "txtMultiBids");
            this.txtMultiBids.InputNegativeNumber = false;
            this.txtMultiBids.Name = "txtMultiBids";
            this.txtMultiBids.TextChanged += new System.EventHandler(this.Control_Changed);
            // 
            // cmbMultiType
            // 
            this.cmbMultiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbMultiType, "cmbMultiType");
            this.cmbMultiType.FormattingEnabled = true;
            this.cmbMultiType.Name = "cmbMultiType";
            this.cmbMultiType.SelectedIndexChanged += new System.EventHandler(this.cmbMultiType_SelectedIndexChanged);
            // 
            // frmReplace
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tbSearchType);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.pnlTaisyoSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReplace";
            this.Load += new System.EventHandler(this.frmReplace_Load);
            this.pnlTaisyoSelect.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbSearchType)).EndInit();
            this.tbSearchType.ResumeLayout(false);
            this.tabReplace.ResumeLayout(false);
            this.pnlReplace.ResumeLayout(false);
            this.pnlReplace.PerformLayout();
            this.tabAdd.ResumeLayout(false);
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabCpc.ResumeLayout(false);
            this.pnlCpc.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabStandardBid.ResumeLayout(false);
            this.pnlStandardBid.ResumeLayout(false);
            this.pnlStandardBid.PerformLayout();
            this.tabBidMulti.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
