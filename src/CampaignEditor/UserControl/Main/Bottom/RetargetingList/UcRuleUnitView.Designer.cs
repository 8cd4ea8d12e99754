namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    partial class UcRuleUnitView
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
            this.pnlRule = new System.Windows.Forms.Panel();
            this.lblRuleInfo = new System.Windows.Forms.Label();
            this.pnlRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRule
            // 
            this.pnlRule.Controls.Add(this.lblRuleInfo);
            this.pnlRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRule.Location = new System.Drawing.Point(0, 0);
            this.pnlRule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlRule.Name = "pnlRule";
            this.pnlRule.Size = new System.Drawing.Size(582, 29);
            this.pnlRule.TabIndex = 1;
            // 
            // lblRuleInfo
            // 
            this.lblRuleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRuleInfo.AutoSize = true;
            this.lblRuleInfo.Location = new System.Drawing.Point(6, 6);
            this.lblRuleInfo.Name = "lblRuleInfo";
            this.lblRuleInfo.Size = new System.Drawing.Size(42, 18);
            this.lblRuleInfo.TabIndex = 0;
            this.lblRuleInfo.Text = "label1";
            // 
            // UcRuleUnitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlRule);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcRuleUnitView";
            this.Size = new System.Drawing.Size(582, 29);
            this.Load += new System.EventHandler(this.UcRuleUnitView_Load);
            this.pnlRule.ResumeLayout(false);
            this.pnlRule.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlRule;
        private System.Windows.Forms.Label lblRuleInfo;
    }
}
