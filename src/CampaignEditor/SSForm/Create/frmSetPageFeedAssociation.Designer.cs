namespace CampaignEditor.SSForm.Create
{
    partial class frmSetPageFeedAssociation
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetPageFeedAssociation));
            this.pnlSelectReports = new System.Windows.Forms.Panel();
            this.chkAllCheck = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fgPageFeed = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.pnlSetPageFeedAssociation = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlSelectReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgPageFeed)).BeginInit();
            this.pnlSetPageFeedAssociation.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelectReports
            // 
            resources.ApplyResources(this.pnlSelectReports, "pnlSelectReports");
            this.pnlSelectReports.Controls.Add(this.chkAllCheck);
            this.pnlSelectReports.Controls.Add(this.label2);
            this.pnlSelectReports.Controls.Add(this.fgPageFeed);
            this.pnlSelectReports.Name = "pnlSelectReports";
            // 
            // chkAllCheck
            // 
            this.chkAllCheck.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            resources.ApplyResources(this.chkAllCheck, "chkAllCheck");
            this.chkAllCheck.Name = "chkAllCheck";
            this.chkAllCheck.UseVisualStyleBackColor = false;
            this.chkAllCheck.Click += new System.EventHandler(this.chkAllCheck_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // fgPageFeed
            // 
            this.fgPageFeed.AllowFiltering = true;
            resources.ApplyResources(this.fgPageFeed, "fgPageFeed");
            this.fgPageFeed.AutoResize = true;
            this.fgPageFeed.Name = "fgPageFeed";
            this.fgPageFeed.Rows.Count = 1;
            this.fgPageFeed.Rows.DefaultSize = 24;
            this.fgPageFeed.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.fgPageFeed.StyleInfo = resources.GetString("fgPageFeed.StyleInfo");
            this.fgPageFeed.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.fgPageFeed.AfterFilter += new System.EventHandler(this.fgPageFeed_AfterFilter);
            this.fgPageFeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fgPageFeed_KeyDown);
            this.fgPageFeed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fgPageFeed_MouseClick);
            // 
            // pnlSetPageFeedAssociation
            // 
            resources.ApplyResources(this.pnlSetPageFeedAssociation, "pnlSetPageFeedAssociation");
            this.pnlSetPageFeedAssociation.Controls.Add(this.pnlSelectReports, 0, 0);
            this.pnlSetPageFeedAssociation.Controls.Add(this.pnlButtons, 0, 1);
            this.pnlSetPageFeedAssociation.Name = "pnlSetPageFeedAssociation";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmSetPageFeedAssociation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSetPageFeedAssociation);
            this.MaximizeBox = false;
            this.Name = "frmSetPageFeedAssociation";
            this.pnlSelectReports.ResumeLayout(false);
            this.pnlSelectReports.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgPageFeed)).EndInit();
            this.pnlSetPageFeedAssociation.ResumeLayout(false);
            this.pnlSetPageFeedAssociation.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlSelectReports;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1FlexGrid.C1FlexGrid fgPageFeed;
        private System.Windows.Forms.CheckBox chkAllCheck;
        private System.Windows.Forms.TableLayoutPanel pnlSetPageFeedAssociation;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOk;
    }
}
