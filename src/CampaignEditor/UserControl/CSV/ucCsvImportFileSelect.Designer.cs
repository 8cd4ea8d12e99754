namespace CampaignEditor.UserControl.CSV
{
    partial class UcCsvImportFileSelect
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCsvImportFileSelect));
            this.lblAccount = new System.Windows.Forms.Label();
            this.btnAccountSearch = new System.Windows.Forms.Button();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lstAccount = new System.Windows.Forms.ListBox();
            this.pnlFileSettings = new System.Windows.Forms.Panel();
            this.pnlAccountSelect = new System.Windows.Forms.Panel();
            this.pnlFile = new System.Windows.Forms.Panel();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.cmbEncode = new System.Windows.Forms.ComboBox();
            this.chkFirstLineHeader = new System.Windows.Forms.CheckBox();
            this.btnOpenFileDialog = new System.Windows.Forms.Button();
            this.txtCSVFile = new System.Windows.Forms.TextBox();
            this.lblFileSelect = new System.Windows.Forms.Label();
            this.pnlAccountFix = new System.Windows.Forms.Panel();
            this.lblAccountNameFix = new System.Windows.Forms.Label();
            this.lblAccountFix = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.lnkTemplateFile = new System.Windows.Forms.LinkLabel();
            this.pnlFileSettings.SuspendLayout();
            this.pnlAccountSelect.SuspendLayout();
            this.pnlFile.SuspendLayout();
            this.pnlAccountFix.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAccount
            // 
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // btnAccountSearch
            // 
            resources.ApplyResources(this.btnAccountSearch, "btnAccountSearch");
            this.btnAccountSearch.Name = "btnAccountSearch";
            this.btnAccountSearch.UseVisualStyleBackColor = true;
            this.btnAccountSearch.Click += new System.EventHandler(this.btnAccountSearch_Click);
            // 
            // txtAccountName
            // 
            resources.ApplyResources(this.txtAccountName, "txtAccountName");
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccountName_KeyDown);
            // 
            // lstAccount
            // 
            resources.ApplyResources(this.lstAccount, "lstAccount");
            this.lstAccount.FormattingEnabled = true;
            this.lstAccount.Name = "lstAccount";
            // 
            // pnlFileSettings
            // 
            resources.ApplyResources(this.pnlFileSettings, "pnlFileSettings");
            this.pnlFileSettings.Controls.Add(this.pnlAccountSelect);
            this.pnlFileSettings.Controls.Add(this.pnlFile);
            this.pnlFileSettings.Controls.Add(this.pnlAccountFix);
            this.pnlFileSettings.Name = "pnlFileSettings";
            // 
            // pnlAccountSelect
            // 
            this.pnlAccountSelect.Controls.Add(this.lblAccount);
            this.pnlAccountSelect.Controls.Add(this.txtAccountName);
            this.pnlAccountSelect.Controls.Add(this.btnAccountSearch);
            this.pnlAccountSelect.Controls.Add(this.lstAccount);
            resources.ApplyResources(this.pnlAccountSelect, "pnlAccountSelect");
            this.pnlAccountSelect.Name = "pnlAccountSelect";
            // 
            // pnlFile
            // 
            this.pnlFile.Controls.Add(this.lnkTemplateFile);
            this.pnlFile.Controls.Add(this.lblEncoding);
            this.pnlFile.Controls.Add(this.cmbEncode);
            this.pnlFile.Controls.Add(this.chkFirstLineHeader);
            this.pnlFile.Controls.Add(this.btnOpenFileDialog);
            this.pnlFile.Controls.Add(this.txtCSVFile);
            this.pnlFile.Controls.Add(this.lblFileSelect);
            resources.ApplyResources(this.pnlFile, "pnlFile");
            this.pnlFile.Name = "pnlFile";
            // 
            // lblEncoding
            // 
            resources.ApplyResources(this.lblEncoding, "lblEncoding");
            this.lblEncoding.Name = "lblEncoding";
            // 
            // cmbEncode
            // 
            this.cmbEncode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEncode, "cmbEncode");
            this.cmbEncode.FormattingEnabled = true;
            this.cmbEncode.Items.AddRange(new object[] {
            resources.GetString("cmbEncode.Items"),
            resources.GetString("cmbEncode.Items1")});
            this.cmbEncode.Name = "cmbEncode";
            // 
            // chkFirstLineHeader
            // 
            resources.ApplyResources(this.chkFirstLineHeader, "chkFirstLineHeader");
            this.chkFirstLineHeader.Checked = true;
            this.chkFirstLineHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFirstLineHeader.Name = "chkFirstLineHeader";
            this.chkFirstLineHeader.UseVisualStyleBackColor = true;
            // 
            // btnOpenFileDialog
            // 
            resources.ApplyResources(this.btnOpenFileDialog, "btnOpenFileDialog");
            this.btnOpenFileDialog.Name = "btnOpenFileDialog";
            this.btnOpenFileDialog.UseVisualStyleBackColor = true;
            this.btnOpenFileDialog.Click += new System.EventHandler(this.btnOpenFileDialog_Click);
            // 
            // txtCSVFile
            // 
            resources.ApplyResources(this.txtCSVFile, "txtCSVFile");
            this.txtCSVFile.Name = "txtCSVFile";
            this.txtCSVFile.Leave += new System.EventHandler(this.txtCSVFile_Leave);
            // 
            // lblFileSelect
            // 
            resources.ApplyResources(this.lblFileSelect, "lblFileSelect");
            this.lblFileSelect.Name = "lblFileSelect";
            // 
            // pnlAccountFix
            // 
            this.pnlAccountFix.Controls.Add(this.lblAccountNameFix);
            this.pnlAccountFix.Controls.Add(this.lblAccountFix);
            resources.ApplyResources(this.pnlAccountFix, "pnlAccountFix");
            this.pnlAccountFix.Name = "pnlAccountFix";
            // 
            // lblAccountNameFix
            // 
            resources.ApplyResources(this.lblAccountNameFix, "lblAccountNameFix");
            this.lblAccountNameFix.Name = "lblAccountNameFix";
            // 
            // lblAccountFix
            // 
            resources.ApplyResources(this.lblAccountFix, "lblAccountFix");
            this.lblAccountFix.Name = "lblAccountFix";
            // 
            // lnkTemplateFile
            // 
            resources.ApplyResources(this.lnkTemplateFile, "lnkTemplateFile");
            this.lnkTemplateFile.Name = "lnkTemplateFile";
            this.lnkTemplateFile.TabStop = true;
            this.lnkTemplateFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTemplateFile_LinkClicked);
            // 
            // UcCsvImportFileSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlFileSettings);
            resources.ApplyResources(this, "$this");
            this.Name = "UcCsvImportFileSelect";
            this.pnlFileSettings.ResumeLayout(false);
            this.pnlAccountSelect.ResumeLayout(false);
            this.pnlAccountSelect.PerformLayout();
            this.pnlFile.ResumeLayout(false);
            this.pnlFile.PerformLayout();
            this.pnlAccountFix.ResumeLayout(false);
            this.pnlAccountFix.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Button btnAccountSearch;
        private System.Windows.Forms.TextBox txtAccountName;
        internal System.Windows.Forms.ListBox lstAccount;
        private System.Windows.Forms.Panel pnlFileSettings;
        private System.Windows.Forms.CheckBox chkFirstLineHeader;
        private System.Windows.Forms.Button btnOpenFileDialog;
        private System.Windows.Forms.TextBox txtCSVFile;
        private System.Windows.Forms.Label lblFileSelect;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ComboBox cmbEncode;
        private System.Windows.Forms.Label lblEncoding;
        private System.Windows.Forms.Panel pnlAccountSelect;
        private System.Windows.Forms.Panel pnlAccountFix;
        private System.Windows.Forms.Label lblAccountNameFix;
        private System.Windows.Forms.Label lblAccountFix;
        private System.Windows.Forms.Panel pnlFile;
        private System.Windows.Forms.LinkLabel lnkTemplateFile;
    }
}
