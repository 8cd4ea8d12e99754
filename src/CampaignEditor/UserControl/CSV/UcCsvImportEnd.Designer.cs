namespace CampaignEditor.UserControl.CSV {
    partial class UcCsvImportEnd {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCsvImportEnd));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblEnd = new System.Windows.Forms.Label();
            this.pnlErrorInfo = new System.Windows.Forms.Panel();
            this.llblOpenErrorFileFolder = new System.Windows.Forms.LinkLabel();
            this.lblErrorFileName = new System.Windows.Forms.Label();
            this.lblErrorFileInfo = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.pnlErrorInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.lblEnd);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblEnd
            // 
            resources.ApplyResources(this.lblEnd, "lblEnd");
            this.lblEnd.Name = "lblEnd";
            // 
            // pnlErrorInfo
            // 
            resources.ApplyResources(this.pnlErrorInfo, "pnlErrorInfo");
            this.pnlErrorInfo.Controls.Add(this.llblOpenErrorFileFolder);
            this.pnlErrorInfo.Controls.Add(this.lblErrorFileName);
            this.pnlErrorInfo.Controls.Add(this.lblErrorFileInfo);
            this.pnlErrorInfo.Name = "pnlErrorInfo";
            // 
            // llblOpenErrorFileFolder
            // 
            resources.ApplyResources(this.llblOpenErrorFileFolder, "llblOpenErrorFileFolder");
            this.llblOpenErrorFileFolder.Name = "llblOpenErrorFileFolder";
            this.llblOpenErrorFileFolder.TabStop = true;
            this.llblOpenErrorFileFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblOpenErrorFileFolder_LinkClicked);
            // 
            // lblErrorFileName
            // 
            resources.ApplyResources(this.lblErrorFileName, "lblErrorFileName");
            this.lblErrorFileName.Name = "lblErrorFileName";
            // 
            // lblErrorFileInfo
            // 
            resources.ApplyResources(this.lblErrorFileInfo, "lblErrorFileInfo");
            this.lblErrorFileInfo.Name = "lblErrorFileInfo";
            // 
            // UcCsvImportEnd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlErrorInfo);
            this.Controls.Add(this.pnlTop);
            this.Name = "UcCsvImportEnd";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlErrorInfo.ResumeLayout(false);
            this.pnlErrorInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlErrorInfo;
        private System.Windows.Forms.Label lblErrorFileInfo;
        private System.Windows.Forms.LinkLabel llblOpenErrorFileFolder;
        private System.Windows.Forms.Label lblErrorFileName;
        private System.Windows.Forms.Label lblEnd;
    }
}
