namespace CampaignEditor.UserControl.CSV
{
    partial class UcAdCustomizerCsvImportFileSelect
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( UcAdCustomizerCsvImportFileSelect ) );
            this.pnlFileSettings = new System.Windows.Forms.Panel();
            this.pnlList = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtListName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlImportSetting = new System.Windows.Forms.Panel();
            this.linkSampleDownLoad = new System.Windows.Forms.LinkLabel();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbEncode = new System.Windows.Forms.ComboBox();
            this.chkFirstLineHeader = new System.Windows.Forms.CheckBox();
            this.btnOpenFileDialog = new System.Windows.Forms.Button();
            this.txtCSVFile = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlFileSettings.SuspendLayout();
            this.pnlList.SuspendLayout();
            this.pnlImportSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFileSettings
            // 
            resources.ApplyResources( this.pnlFileSettings, "pnlFileSettings" );
            this.pnlFileSettings.Controls.Add( this.pnlList );
            this.pnlFileSettings.Controls.Add( this.pnlImportSetting );
            this.pnlFileSettings.Name = "pnlFileSettings";
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add( this.label5 );
            this.pnlList.Controls.Add( this.txtListName );
            this.pnlList.Controls.Add( this.label4 );
            resources.ApplyResources( this.pnlList, "pnlList" );
            this.pnlList.Name = "pnlList";
            // 
            // label5
            // 
            resources.ApplyResources( this.label5, "label5" );
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Name = "label5";
            // 
            // txtListName
            // 
            resources.ApplyResources( this.txtListName, "txtListName" );
            this.txtListName.Name = "txtListName";
            // 
            // label4
            // 
            resources.ApplyResources( this.label4, "label4" );
            this.label4.Name = "label4";
            // 
            // pnlImportSetting
            // 
            this.pnlImportSetting.Controls.Add( this.linkSampleDownLoad );
            this.pnlImportSetting.Controls.Add( this.lblAccountName );
            this.pnlImportSetting.Controls.Add( this.label2 );
            this.pnlImportSetting.Controls.Add( this.label1 );
            this.pnlImportSetting.Controls.Add( this.cmbEncode );
            this.pnlImportSetting.Controls.Add( this.chkFirstLineHeader );
            this.pnlImportSetting.Controls.Add( this.btnOpenFileDialog );
            this.pnlImportSetting.Controls.Add( this.txtCSVFile );
            this.pnlImportSetting.Controls.Add( this.label3 );
            resources.ApplyResources( this.pnlImportSetting, "pnlImportSetting" );
            this.pnlImportSetting.Name = "pnlImportSetting";
            // 
            // linkSampleDownLoad
            // 
            resources.ApplyResources( this.linkSampleDownLoad, "linkSampleDownLoad" );
            this.linkSampleDownLoad.Name = "linkSampleDownLoad";
            this.linkSampleDownLoad.TabStop = true;
            this.linkSampleDownLoad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkSampleDownLoad_LinkClicked );
            // 
            // lblAccountName
            // 
            resources.ApplyResources( this.lblAccountName, "lblAccountName" );
            this.lblAccountName.Name = "lblAccountName";
            // 
            // label2
            // 
            resources.ApplyResources( this.label2, "label2" );
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources( this.label1, "label1" );
            this.label1.Name = "label1";
            // 
            // cmbEncode
            // 
            this.cmbEncode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources( this.cmbEncode, "cmbEncode" );
            this.cmbEncode.FormattingEnabled = true;
            this.cmbEncode.Items.AddRange( new object[] {
            resources.GetString("cmbEncode.Items"),
            resources.GetString("cmbEncode.Items1")} );
            this.cmbEncode.Name = "cmbEncode";
            // 
            // chkFirstLineHeader
            // 
            resources.ApplyResources( this.chkFirstLineHeader, "chkFirstLineHeader" );
            this.chkFirstLineHeader.Checked = true;
            this.chkFirstLineHeader.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFirstLineHeader.Name = "chkFirstLineHeader";
            this.chkFirstLineHeader.UseVisualStyleBackColor = true;
            // 
            // btnOpenFileDialog
            // 
            resources.ApplyResources( this.btnOpenFileDialog, "btnOpenFileDialog" );
            this.btnOpenFileDialog.Name = "btnOpenFileDialog";
            this.btnOpenFileDialog.UseVisualStyleBackColor = true;
            this.btnOpenFileDialog.Click += new System.EventHandler( this.btnOpenFileDialog_Click );
            // 
            // txtCSVFile
            // 
            resources.ApplyResources( this.txtCSVFile, "txtCSVFile" );
            this.txtCSVFile.Name = "txtCSVFile";
            this.txtCSVFile.Leave += new System.EventHandler( this.txtCSVFile_Leave );
            // 
            // label3
            // 
            resources.ApplyResources( this.label3, "label3" );
            this.label3.Name = "label3";
            // 
            // UcAdCustomizerCsvImportFileSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.pnlFileSettings );
            resources.ApplyResources( this, "$this" );
            this.Name = "UcAdCustomizerCsvImportFileSelect";
            this.pnlFileSettings.ResumeLayout( false );
            this.pnlList.ResumeLayout( false );
            this.pnlList.PerformLayout();
            this.pnlImportSetting.ResumeLayout( false );
            this.pnlImportSetting.PerformLayout();
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel pnlFileSettings;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.TextBox txtListName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlImportSetting;
        private System.Windows.Forms.Label lblAccountName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbEncode;
        private System.Windows.Forms.CheckBox chkFirstLineHeader;
        private System.Windows.Forms.Button btnOpenFileDialog;
        private System.Windows.Forms.TextBox txtCSVFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel linkSampleDownLoad;
    }
}
