namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    partial class UcRetargetingListLogicalEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlIsNotAllVisitor = new System.Windows.Forms.Panel();
            this.lblRuleMaxCount = new System.Windows.Forms.Label();
            this.lblSettingInfo = new System.Windows.Forms.Label();
            this.lblSettingCount = new System.Windows.Forms.Label();
            this.pnlView = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlAddGroup = new System.Windows.Forms.Panel();
            this.lnkAddGroup = new System.Windows.Forms.LinkLabel();
            this.pnlTop.SuspendLayout();
            this.pnlIsNotAllVisitor.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlAddGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.Add(this.pnlIsNotAllVisitor);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(579, 34);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlIsNotAllVisitor
            // 
            this.pnlIsNotAllVisitor.Controls.Add(this.lblRuleMaxCount);
            this.pnlIsNotAllVisitor.Controls.Add(this.lblSettingInfo);
            this.pnlIsNotAllVisitor.Controls.Add(this.lblSettingCount);
            this.pnlIsNotAllVisitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIsNotAllVisitor.Location = new System.Drawing.Point(0, 0);
            this.pnlIsNotAllVisitor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlIsNotAllVisitor.Name = "pnlIsNotAllVisitor";
            this.pnlIsNotAllVisitor.Size = new System.Drawing.Size(579, 34);
            this.pnlIsNotAllVisitor.TabIndex = 16;
            // 
            // lblRuleMaxCount
            // 
            this.lblRuleMaxCount.AutoSize = true;
            this.lblRuleMaxCount.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRuleMaxCount.Location = new System.Drawing.Point(3, 11);
            this.lblRuleMaxCount.Name = "lblRuleMaxCount";
            this.lblRuleMaxCount.Size = new System.Drawing.Size(329, 18);
            this.lblRuleMaxCount.TabIndex = 12;
            this.lblRuleMaxCount.Text = "ターゲットリストは最大{0}個まで組み合わせが可能です。";
            // 
            // lblSettingInfo
            // 
            this.lblSettingInfo.AutoSize = true;
            this.lblSettingInfo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettingInfo.Location = new System.Drawing.Point(373, 11);
            this.lblSettingInfo.Name = "lblSettingInfo";
            this.lblSettingInfo.Size = new System.Drawing.Size(92, 18);
            this.lblSettingInfo.TabIndex = 13;
            this.lblSettingInfo.Text = "現在の設定数：";
            // 
            // lblSettingCount
            // 
            this.lblSettingCount.AutoSize = true;
            this.lblSettingCount.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSettingCount.Location = new System.Drawing.Point(472, 11);
            this.lblSettingCount.Name = "lblSettingCount";
            this.lblSettingCount.Size = new System.Drawing.Size(31, 18);
            this.lblSettingCount.TabIndex = 14;
            this.lblSettingCount.Text = "- / -";
            // 
            // pnlView
            // 
            this.pnlView.AutoSize = true;
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlView.Location = new System.Drawing.Point(0, 34);
            this.pnlView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(579, 0);
            this.pnlView.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlAddGroup);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 34);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(579, 125);
            this.pnlBottom.TabIndex = 2;
            // 
            // pnlAddGroup
            // 
            this.pnlAddGroup.Controls.Add(this.lnkAddGroup);
            this.pnlAddGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlAddGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlAddGroup.Name = "pnlAddGroup";
            this.pnlAddGroup.Size = new System.Drawing.Size(579, 26);
            this.pnlAddGroup.TabIndex = 14;
            // 
            // lnkAddGroup
            // 
            this.lnkAddGroup.AutoSize = true;
            this.lnkAddGroup.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lnkAddGroup.Location = new System.Drawing.Point(3, 4);
            this.lnkAddGroup.Name = "lnkAddGroup";
            this.lnkAddGroup.Size = new System.Drawing.Size(124, 18);
            this.lnkAddGroup.TabIndex = 0;
            this.lnkAddGroup.TabStop = true;
            this.lnkAddGroup.Text = "[+組み合わせを追加]";
            this.lnkAddGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddGroup_LinkClicked);
            // 
            // UcRetargetingListLogicalEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcRetargetingListLogicalEdit";
            this.Size = new System.Drawing.Size(579, 269);
            this.pnlTop.ResumeLayout(false);
            this.pnlIsNotAllVisitor.ResumeLayout(false);
            this.pnlIsNotAllVisitor.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlAddGroup.ResumeLayout(false);
            this.pnlAddGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlIsNotAllVisitor;
        private System.Windows.Forms.Label lblRuleMaxCount;
        private System.Windows.Forms.Label lblSettingInfo;
        private System.Windows.Forms.Label lblSettingCount;
        private System.Windows.Forms.Panel pnlAddGroup;
        private System.Windows.Forms.LinkLabel lnkAddGroup;
    }
}
