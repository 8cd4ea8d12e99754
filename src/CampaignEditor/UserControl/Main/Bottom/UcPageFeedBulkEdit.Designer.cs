namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcPageFeedBulkEdit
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPageFeedBulkEdit));
            this.tlpPageFeedEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRepresentativeUrl = new System.Windows.Forms.TextBox();
            this.txtFeedName = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpPageFeedEditTable.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPageFeedEditTable
            // 
            resources.ApplyResources(this.tlpPageFeedEditTable, "tlpPageFeedEditTable");
            this.tlpPageFeedEditTable.Controls.Add(this.label3, 1, 0);
            this.tlpPageFeedEditTable.Controls.Add(this.label4, 0, 0);
            this.tlpPageFeedEditTable.Controls.Add(this.txtRepresentativeUrl, 2, 0);
            this.tlpPageFeedEditTable.Name = "tlpPageFeedEditTable";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtRepresentativeUrl
            // 
            resources.ApplyResources(this.txtRepresentativeUrl, "txtRepresentativeUrl");
            this.txtRepresentativeUrl.Name = "txtRepresentativeUrl";
            this.txtRepresentativeUrl.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // txtFeedName
            // 
            resources.ApplyResources(this.txtFeedName, "txtFeedName");
            this.txtFeedName.Name = "txtFeedName";
            this.txtFeedName.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.txtFeedName);
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.label2, 1, 0);
            this.tlpEntityLabel.Controls.Add(this.label1, 0, 0);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // UcPageFeedBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.tlpPageFeedEditTable);
            this.MinimumSize = new System.Drawing.Size(338, 0);
            this.Name = "UcPageFeedBulkEdit";
            this.tlpPageFeedEditTable.ResumeLayout(false);
            this.tlpPageFeedEditTable.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPageFeedEditTable;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFeedName;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRepresentativeUrl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }

}
