namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    partial class UcRetargetingListRuleEdit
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlIsAllVisitor = new System.Windows.Forms.Panel();
            this.lblAllVisitorInfo = new System.Windows.Forms.Label();
            this.pnlIsNotAllVisitor = new System.Windows.Forms.Panel();
            this.lblRuleMaxCount = new System.Windows.Forms.Label();
            this.lblSettingInfo = new System.Windows.Forms.Label();
            this.lblSettingCount = new System.Windows.Forms.Label();
            this.pnlAllVisitor = new System.Windows.Forms.Panel();
            this.rdoIsAllVisitor = new System.Windows.Forms.RadioButton();
            this.rdoIsNotAllVisitor = new System.Windows.Forms.RadioButton();
            this.lblAllVisitorTitle = new System.Windows.Forms.Label();
            this.pnlView = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlDateSpecific = new System.Windows.Forms.Panel();
            this.lblDateSeprator = new System.Windows.Forms.Label();
            this.ucEndDate = new UcDateInput();
            this.ucStartDate = new UcDateInput();
            this.rdoIsDateSpecific = new System.Windows.Forms.RadioButton();
            this.rdoIsNotDateSpecific = new System.Windows.Forms.RadioButton();
            this.lblDateSpecific = new System.Windows.Forms.Label();
            this.pnlAddGroup = new System.Windows.Forms.Panel();
            this.lnkAddGroup = new System.Windows.Forms.LinkLabel();
            this.pnlTop.SuspendLayout();
            this.pnlIsAllVisitor.SuspendLayout();
            this.pnlIsNotAllVisitor.SuspendLayout();
            this.pnlAllVisitor.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlDateSpecific.SuspendLayout();
            this.pnlAddGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.Add(this.pnlIsAllVisitor);
            this.pnlTop.Controls.Add(this.pnlIsNotAllVisitor);
            this.pnlTop.Controls.Add(this.pnlAllVisitor);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(579, 122);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlIsAllVisitor
            // 
            this.pnlIsAllVisitor.Controls.Add(this.lblAllVisitorInfo);
            this.pnlIsAllVisitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIsAllVisitor.Location = new System.Drawing.Point(0, 88);
            this.pnlIsAllVisitor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlIsAllVisitor.Name = "pnlIsAllVisitor";
            this.pnlIsAllVisitor.Size = new System.Drawing.Size(579, 34);
            this.pnlIsAllVisitor.TabIndex = 16;
            // 
            // lblAllVisitorInfo
            // 
            this.lblAllVisitorInfo.AutoSize = true;
            this.lblAllVisitorInfo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAllVisitorInfo.Location = new System.Drawing.Point(3, 11);
            this.lblAllVisitorInfo.Name = "lblAllVisitorInfo";
            this.lblAllVisitorInfo.Size = new System.Drawing.Size(464, 18);
            this.lblAllVisitorInfo.TabIndex = 12;
            this.lblAllVisitorInfo.Text = "サイトリターゲティング用タグを設置したページのすべての訪問者に配信されます。";
            // 
            // pnlIsNotAllVisitor
            // 
            this.pnlIsNotAllVisitor.Controls.Add(this.lblRuleMaxCount);
            this.pnlIsNotAllVisitor.Controls.Add(this.lblSettingInfo);
            this.pnlIsNotAllVisitor.Controls.Add(this.lblSettingCount);
            this.pnlIsNotAllVisitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIsNotAllVisitor.Location = new System.Drawing.Point(0, 54);
            this.pnlIsNotAllVisitor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlIsNotAllVisitor.Name = "pnlIsNotAllVisitor";
            this.pnlIsNotAllVisitor.Size = new System.Drawing.Size(579, 34);
            this.pnlIsNotAllVisitor.TabIndex = 15;
            // 
            // lblRuleMaxCount
            // 
            this.lblRuleMaxCount.AutoSize = true;
            this.lblRuleMaxCount.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRuleMaxCount.Location = new System.Drawing.Point(3, 11);
            this.lblRuleMaxCount.Name = "lblRuleMaxCount";
            this.lblRuleMaxCount.Size = new System.Drawing.Size(257, 18);
            this.lblRuleMaxCount.TabIndex = 12;
            this.lblRuleMaxCount.Text = "条件は最大{0}個まで組み合わせが可能です。";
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
            // pnlAllVisitor
            // 
            this.pnlAllVisitor.Controls.Add(this.rdoIsAllVisitor);
            this.pnlAllVisitor.Controls.Add(this.rdoIsNotAllVisitor);
            this.pnlAllVisitor.Controls.Add(this.lblAllVisitorTitle);
            this.pnlAllVisitor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllVisitor.Location = new System.Drawing.Point(0, 0);
            this.pnlAllVisitor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlAllVisitor.Name = "pnlAllVisitor";
            this.pnlAllVisitor.Size = new System.Drawing.Size(579, 54);
            this.pnlAllVisitor.TabIndex = 11;
            // 
            // rdoIsAllVisitor
            // 
            this.rdoIsAllVisitor.AutoSize = true;
            this.rdoIsAllVisitor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoIsAllVisitor.Location = new System.Drawing.Point(144, 25);
            this.rdoIsAllVisitor.Name = "rdoIsAllVisitor";
            this.rdoIsAllVisitor.Size = new System.Drawing.Size(122, 22);
            this.rdoIsAllVisitor.TabIndex = 10;
            this.rdoIsAllVisitor.Text = "条件を設定しない";
            this.rdoIsAllVisitor.UseVisualStyleBackColor = true;
            this.rdoIsAllVisitor.CheckedChanged += new System.EventHandler(this.rdoIsAllVisitor_CheckedChanged);
            // 
            // rdoIsNotAllVisitor
            // 
            this.rdoIsNotAllVisitor.AutoSize = true;
            this.rdoIsNotAllVisitor.Checked = true;
            this.rdoIsNotAllVisitor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoIsNotAllVisitor.Location = new System.Drawing.Point(16, 25);
            this.rdoIsNotAllVisitor.Name = "rdoIsNotAllVisitor";
            this.rdoIsNotAllVisitor.Size = new System.Drawing.Size(110, 22);
            this.rdoIsNotAllVisitor.TabIndex = 9;
            this.rdoIsNotAllVisitor.TabStop = true;
            this.rdoIsNotAllVisitor.Text = "条件を設定する";
            this.rdoIsNotAllVisitor.UseVisualStyleBackColor = true;
            this.rdoIsNotAllVisitor.CheckedChanged += new System.EventHandler(this.rdoIsNotAllVisitor_CheckedChanged);
            // 
            // lblAllVisitorTitle
            // 
            this.lblAllVisitorTitle.AutoSize = true;
            this.lblAllVisitorTitle.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAllVisitorTitle.Location = new System.Drawing.Point(16, 5);
            this.lblAllVisitorTitle.Name = "lblAllVisitorTitle";
            this.lblAllVisitorTitle.Size = new System.Drawing.Size(32, 18);
            this.lblAllVisitorTitle.TabIndex = 0;
            this.lblAllVisitorTitle.Text = "条件";
            // 
            // pnlView
            // 
            this.pnlView.AutoSize = true;
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlView.Location = new System.Drawing.Point(0, 122);
            this.pnlView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(579, 0);
            this.pnlView.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlDateSpecific);
            this.pnlBottom.Controls.Add(this.pnlAddGroup);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 122);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(579, 125);
            this.pnlBottom.TabIndex = 2;
            // 
            // pnlDateSpecific
            // 
            this.pnlDateSpecific.Controls.Add(this.lblDateSeprator);
            this.pnlDateSpecific.Controls.Add(this.ucEndDate);
            this.pnlDateSpecific.Controls.Add(this.ucStartDate);
            this.pnlDateSpecific.Controls.Add(this.rdoIsDateSpecific);
            this.pnlDateSpecific.Controls.Add(this.rdoIsNotDateSpecific);
            this.pnlDateSpecific.Controls.Add(this.lblDateSpecific);
            this.pnlDateSpecific.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateSpecific.Location = new System.Drawing.Point(0, 26);
            this.pnlDateSpecific.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDateSpecific.Name = "pnlDateSpecific";
            this.pnlDateSpecific.Size = new System.Drawing.Size(579, 97);
            this.pnlDateSpecific.TabIndex = 12;
            // 
            // lblDateSeprator
            // 
            this.lblDateSeprator.AutoSize = true;
            this.lblDateSeprator.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDateSeprator.Location = new System.Drawing.Point(253, 64);
            this.lblDateSeprator.Name = "lblDateSeprator";
            this.lblDateSeprator.Size = new System.Drawing.Size(20, 18);
            this.lblDateSeprator.TabIndex = 13;
            this.lblDateSeprator.Text = "～";
            // 
            // ucEndDate
            // 
            this.ucEndDate.AutoSize = true;
            this.ucEndDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucEndDate.Location = new System.Drawing.Point(279, 62);
            this.ucEndDate.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.ucEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucEndDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucEndDate.Name = "ucEndDate";
            this.ucEndDate.Size = new System.Drawing.Size(233, 25);
            this.ucEndDate.TabIndex = 12;
            // 
            // ucStartDate
            // 
            this.ucStartDate.AutoSize = true;
            this.ucStartDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucStartDate.Location = new System.Drawing.Point(10, 62);
            this.ucStartDate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.ucStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucStartDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucStartDate.Name = "ucStartDate";
            this.ucStartDate.Size = new System.Drawing.Size(233, 25);
            this.ucStartDate.TabIndex = 11;
            // 
            // rdoIsDateSpecific
            // 
            this.rdoIsDateSpecific.AutoSize = true;
            this.rdoIsDateSpecific.Checked = true;
            this.rdoIsDateSpecific.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoIsDateSpecific.Location = new System.Drawing.Point(8, 30);
            this.rdoIsDateSpecific.Name = "rdoIsDateSpecific";
            this.rdoIsDateSpecific.Size = new System.Drawing.Size(74, 22);
            this.rdoIsDateSpecific.TabIndex = 10;
            this.rdoIsDateSpecific.TabStop = true;
            this.rdoIsDateSpecific.Text = "設定あり";
            this.rdoIsDateSpecific.UseVisualStyleBackColor = true;
            this.rdoIsDateSpecific.CheckedChanged += new System.EventHandler(this.rdoIsDateSpecific_CheckedChanged);
            // 
            // rdoIsNotDateSpecific
            // 
            this.rdoIsNotDateSpecific.AutoSize = true;
            this.rdoIsNotDateSpecific.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rdoIsNotDateSpecific.Location = new System.Drawing.Point(136, 30);
            this.rdoIsNotDateSpecific.Name = "rdoIsNotDateSpecific";
            this.rdoIsNotDateSpecific.Size = new System.Drawing.Size(74, 22);
            this.rdoIsNotDateSpecific.TabIndex = 9;
            this.rdoIsNotDateSpecific.Text = "設定なし";
            this.rdoIsNotDateSpecific.UseVisualStyleBackColor = true;
            this.rdoIsNotDateSpecific.CheckedChanged += new System.EventHandler(this.rdoIsNotDateSpecific_CheckedChanged);
            // 
            // lblDateSpecific
            // 
            this.lblDateSpecific.AutoSize = true;
            this.lblDateSpecific.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDateSpecific.Location = new System.Drawing.Point(16, 9);
            this.lblDateSpecific.Name = "lblDateSpecific";
            this.lblDateSpecific.Size = new System.Drawing.Size(56, 18);
            this.lblDateSpecific.TabIndex = 0;
            this.lblDateSpecific.Text = "訪問期間";
            // 
            // pnlAddGroup
            // 
            this.pnlAddGroup.Controls.Add(this.lnkAddGroup);
            this.pnlAddGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlAddGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlAddGroup.Name = "pnlAddGroup";
            this.pnlAddGroup.Size = new System.Drawing.Size(579, 26);
            this.pnlAddGroup.TabIndex = 13;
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
            // UcRetargetingListRuleEdit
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
            this.Name = "UcRetargetingListRuleEdit";
            this.Size = new System.Drawing.Size(579, 269);
            this.pnlTop.ResumeLayout(false);
            this.pnlIsAllVisitor.ResumeLayout(false);
            this.pnlIsAllVisitor.PerformLayout();
            this.pnlIsNotAllVisitor.ResumeLayout(false);
            this.pnlIsNotAllVisitor.PerformLayout();
            this.pnlAllVisitor.ResumeLayout(false);
            this.pnlAllVisitor.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlDateSpecific.ResumeLayout(false);
            this.pnlDateSpecific.PerformLayout();
            this.pnlAddGroup.ResumeLayout(false);
            this.pnlAddGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.LinkLabel lnkAddGroup;
        private System.Windows.Forms.Panel pnlAllVisitor;
        internal System.Windows.Forms.RadioButton rdoIsAllVisitor;
        protected internal System.Windows.Forms.RadioButton rdoIsNotAllVisitor;
        private System.Windows.Forms.Label lblAllVisitorTitle;
        private System.Windows.Forms.Panel pnlDateSpecific;
        internal System.Windows.Forms.RadioButton rdoIsDateSpecific;
        protected internal System.Windows.Forms.RadioButton rdoIsNotDateSpecific;
        private System.Windows.Forms.Label lblDateSpecific;
        private UcDateInput ucEndDate;
        private UcDateInput ucStartDate;
        private System.Windows.Forms.Label lblDateSeprator;
        private System.Windows.Forms.Label lblRuleMaxCount;
        private System.Windows.Forms.Label lblSettingInfo;
        private System.Windows.Forms.Label lblSettingCount;
        private System.Windows.Forms.Panel pnlIsNotAllVisitor;
        private System.Windows.Forms.Panel pnlIsAllVisitor;
        private System.Windows.Forms.Label lblAllVisitorInfo;
        private System.Windows.Forms.Panel pnlAddGroup;
    }
}
