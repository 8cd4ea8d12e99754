namespace CampaignEditor.SSForm.JobManagement
{
    partial class CreatePageFeedJob
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreatePageFeedJob));
            this.rboDownload = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rboUpload = new System.Windows.Forms.RadioButton();
            this.btnCreateJob = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tlpSelectJob = new System.Windows.Forms.TableLayoutPanel();
            this.lPageFeedName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpContents = new System.Windows.Forms.TableLayoutPanel();
            this.tlpDownloadJob = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.cbCompression = new System.Windows.Forms.CheckBox();
            this.cbDownloadFormat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbDownloadEncoding = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tlpUploadJob = new System.Windows.Forms.TableLayoutPanel();
            this.tbUploadFilePath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnReference = new System.Windows.Forms.Button();
            this.cbUploadType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.linkSampleDownLoad = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlpSelectJob.SuspendLayout();
            this.tlpContents.SuspendLayout();
            this.tlpDownloadJob.SuspendLayout();
            this.tlpUploadJob.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rboDownload
            // 
            resources.ApplyResources(this.rboDownload, "rboDownload");
            this.rboDownload.Name = "rboDownload";
            this.rboDownload.TabStop = true;
            this.rboDownload.UseVisualStyleBackColor = true;
            this.rboDownload.CheckedChanged += new System.EventHandler(this.rboDownload_CheckedChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // rboUpload
            // 
            resources.ApplyResources(this.rboUpload, "rboUpload");
            this.rboUpload.Name = "rboUpload";
            this.rboUpload.TabStop = true;
            this.rboUpload.UseVisualStyleBackColor = true;
            this.rboUpload.CheckedChanged += new System.EventHandler(this.rboUpload_CheckedChanged);
            // 
            // btnCreateJob
            // 
            resources.ApplyResources(this.btnCreateJob, "btnCreateJob");
            this.btnCreateJob.Name = "btnCreateJob";
            this.btnCreateJob.UseVisualStyleBackColor = true;
            this.btnCreateJob.Click += new System.EventHandler(this.btnCreateJob_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tlpSelectJob
            // 
            resources.ApplyResources(this.tlpSelectJob, "tlpSelectJob");
            this.tlpSelectJob.Controls.Add(this.lPageFeedName, 1, 0);
            this.tlpSelectJob.Controls.Add(this.label2, 0, 0);
            this.tlpSelectJob.Controls.Add(this.rboDownload, 2, 1);
            this.tlpSelectJob.Controls.Add(this.label1, 0, 1);
            this.tlpSelectJob.Controls.Add(this.rboUpload, 1, 1);
            this.tlpSelectJob.Name = "tlpSelectJob";
            // 
            // lPageFeedName
            // 
            resources.ApplyResources(this.lPageFeedName, "lPageFeedName");
            this.tlpSelectJob.SetColumnSpan(this.lPageFeedName, 2);
            this.lPageFeedName.Name = "lPageFeedName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tlpContents
            // 
            resources.ApplyResources(this.tlpContents, "tlpContents");
            this.tlpContents.Controls.Add(this.tlpDownloadJob, 0, 2);
            this.tlpContents.Controls.Add(this.tlpSelectJob, 0, 0);
            this.tlpContents.Controls.Add(this.tlpUploadJob, 0, 1);
            this.tlpContents.Controls.Add(this.panel1, 0, 3);
            this.tlpContents.Name = "tlpContents";
            // 
            // tlpDownloadJob
            // 
            resources.ApplyResources(this.tlpDownloadJob, "tlpDownloadJob");
            this.tlpDownloadJob.Controls.Add(this.label7, 0, 2);
            this.tlpDownloadJob.Controls.Add(this.cbCompression, 1, 0);
            this.tlpDownloadJob.Controls.Add(this.cbDownloadFormat, 1, 1);
            this.tlpDownloadJob.Controls.Add(this.label6, 0, 0);
            this.tlpDownloadJob.Controls.Add(this.cbDownloadEncoding, 1, 2);
            this.tlpDownloadJob.Controls.Add(this.label3, 0, 1);
            this.tlpDownloadJob.Name = "tlpDownloadJob";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cbCompression
            // 
            resources.ApplyResources(this.cbCompression, "cbCompression");
            this.cbCompression.Checked = true;
            this.cbCompression.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCompression.Name = "cbCompression";
            this.cbCompression.UseVisualStyleBackColor = true;
            // 
            // cbDownloadFormat
            // 
            resources.ApplyResources(this.cbDownloadFormat, "cbDownloadFormat");
            this.cbDownloadFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDownloadFormat.FormattingEnabled = true;
            this.cbDownloadFormat.Items.AddRange(new object[] {
            resources.GetString("cbDownloadFormat.Items"),
            resources.GetString("cbDownloadFormat.Items1")});
            this.cbDownloadFormat.Name = "cbDownloadFormat";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cbDownloadEncoding
            // 
            resources.ApplyResources(this.cbDownloadEncoding, "cbDownloadEncoding");
            this.cbDownloadEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDownloadEncoding.FormattingEnabled = true;
            this.cbDownloadEncoding.Items.AddRange(new object[] {
            resources.GetString("cbDownloadEncoding.Items"),
            resources.GetString("cbDownloadEncoding.Items1")});
            this.cbDownloadEncoding.Name = "cbDownloadEncoding";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tlpUploadJob
            // 
            resources.ApplyResources(this.tlpUploadJob, "tlpUploadJob");
            this.tlpUploadJob.Controls.Add(this.tbUploadFilePath, 1, 1);
            this.tlpUploadJob.Controls.Add(this.label4, 0, 1);
            this.tlpUploadJob.Controls.Add(this.btnReference, 3, 1);
            this.tlpUploadJob.Controls.Add(this.cbUploadType, 1, 0);
            this.tlpUploadJob.Controls.Add(this.label5, 0, 0);
            this.tlpUploadJob.Controls.Add(this.linkSampleDownLoad, 2, 0);
            this.tlpUploadJob.Name = "tlpUploadJob";
            // 
            // tbUploadFilePath
            // 
            resources.ApplyResources(this.tbUploadFilePath, "tbUploadFilePath");
            this.tlpUploadJob.SetColumnSpan(this.tbUploadFilePath, 2);
            this.tbUploadFilePath.Name = "tbUploadFilePath";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btnReference
            // 
            resources.ApplyResources(this.btnReference, "btnReference");
            this.btnReference.Name = "btnReference";
            this.btnReference.UseVisualStyleBackColor = true;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // cbUploadType
            // 
            resources.ApplyResources(this.cbUploadType, "cbUploadType");
            this.cbUploadType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUploadType.FormattingEnabled = true;
            this.cbUploadType.Items.AddRange(new object[] {
            resources.GetString("cbUploadType.Items"),
            resources.GetString("cbUploadType.Items1")});
            this.cbUploadType.Name = "cbUploadType";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // linkSampleDownLoad
            // 
            resources.ApplyResources(this.linkSampleDownLoad, "linkSampleDownLoad");
            this.tlpUploadJob.SetColumnSpan(this.linkSampleDownLoad, 2);
            this.linkSampleDownLoad.Name = "linkSampleDownLoad";
            this.linkSampleDownLoad.TabStop = true;
            this.linkSampleDownLoad.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSampleDownLoad_LinkClicked);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnCreateJob);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Name = "panel1";
            // 
            // CreatePageFeedJob
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContents);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CreatePageFeedJob";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreatePageFeedJob_FormClosed);
            this.tlpSelectJob.ResumeLayout(false);
            this.tlpSelectJob.PerformLayout();
            this.tlpContents.ResumeLayout(false);
            this.tlpDownloadJob.ResumeLayout(false);
            this.tlpDownloadJob.PerformLayout();
            this.tlpUploadJob.ResumeLayout(false);
            this.tlpUploadJob.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rboDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rboUpload;
        private System.Windows.Forms.Button btnCreateJob;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tlpSelectJob;
        private System.Windows.Forms.Label lPageFeedName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tlpContents;
        private System.Windows.Forms.TableLayoutPanel tlpDownloadJob;
        private System.Windows.Forms.CheckBox cbCompression;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbDownloadFormat;
        private System.Windows.Forms.TableLayoutPanel tlpUploadJob;
        private System.Windows.Forms.TextBox tbUploadFilePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnReference;
        private System.Windows.Forms.ComboBox cbUploadType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbDownloadEncoding;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkSampleDownLoad;
    }
}
