namespace CampaignEditor.UserControl.Main.Bottom.RetargetingList
{
    partial class UcLogicalGroupUnit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcLogicalGroupUnit));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnEditGroup = new System.Windows.Forms.Button();
            this.cmbLogicalCondition = new System.Windows.Forms.ComboBox();
            this.btnRemoveGroup = new System.Windows.Forms.Button();
            this.pnlView = new System.Windows.Forms.Panel();
            this.gridList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlGroupJoin = new System.Windows.Forms.Panel();
            this.lblJoin = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.pnlView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            this.pnlGroupJoin.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnEditGroup);
            this.pnlTop.Controls.Add(this.cmbLogicalCondition);
            this.pnlTop.Controls.Add(this.btnRemoveGroup);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 36);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(624, 35);
            this.pnlTop.TabIndex = 0;
            // 
            // btnEditGroup
            // 
            this.btnEditGroup.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEditGroup.Location = new System.Drawing.Point(309, 4);
            this.btnEditGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditGroup.Name = "btnEditGroup";
            this.btnEditGroup.Size = new System.Drawing.Size(128, 26);
            this.btnEditGroup.TabIndex = 5;
            this.btnEditGroup.Text = "リストの追加・編集";
            this.btnEditGroup.UseVisualStyleBackColor = true;
            this.btnEditGroup.Click += new System.EventHandler(this.btnEditGroup_Click);
            // 
            // cmbLogicalCondition
            // 
            this.cmbLogicalCondition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbLogicalCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogicalCondition.Location = new System.Drawing.Point(3, 4);
            this.cmbLogicalCondition.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLogicalCondition.MaxLength = 100;
            this.cmbLogicalCondition.Name = "cmbLogicalCondition";
            this.cmbLogicalCondition.Size = new System.Drawing.Size(300, 26);
            this.cmbLogicalCondition.TabIndex = 4;
            // 
            // btnRemoveGroup
            // 
            this.btnRemoveGroup.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRemoveGroup.Location = new System.Drawing.Point(586, 5);
            this.btnRemoveGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRemoveGroup.Name = "btnRemoveGroup";
            this.btnRemoveGroup.Size = new System.Drawing.Size(26, 26);
            this.btnRemoveGroup.TabIndex = 1;
            this.btnRemoveGroup.Text = "×";
            this.btnRemoveGroup.UseVisualStyleBackColor = true;
            this.btnRemoveGroup.Click += new System.EventHandler(this.btnRemoveGroup_Click);
            // 
            // pnlView
            // 
            this.pnlView.AutoSize = true;
            this.pnlView.Controls.Add(this.gridList);
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlView.Location = new System.Drawing.Point(0, 71);
            this.pnlView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(624, 108);
            this.pnlView.TabIndex = 1;
            // 
            // gridList
            // 
            this.gridList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridList.AllowEditing = false;
            this.gridList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridList.ColumnInfo = resources.GetString("gridList.ColumnInfo");
            this.gridList.ExtendLastCol = true;
            this.gridList.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.gridList.Location = new System.Drawing.Point(0, 0);
            this.gridList.Name = "gridList";
            this.gridList.Rows.Count = 1;
            this.gridList.Rows.DefaultSize = 24;
            this.gridList.Size = new System.Drawing.Size(624, 105);
            this.gridList.StyleInfo = resources.GetString("gridList.StyleInfo");
            this.gridList.TabIndex = 3;
            this.gridList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 179);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(624, 10);
            this.pnlBottom.TabIndex = 2;
            // 
            // pnlGroupJoin
            // 
            this.pnlGroupJoin.Controls.Add(this.lblJoin);
            this.pnlGroupJoin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGroupJoin.Location = new System.Drawing.Point(0, 0);
            this.pnlGroupJoin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlGroupJoin.Name = "pnlGroupJoin";
            this.pnlGroupJoin.Size = new System.Drawing.Size(624, 36);
            this.pnlGroupJoin.TabIndex = 3;
            // 
            // lblJoin
            // 
            this.lblJoin.AutoSize = true;
            this.lblJoin.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblJoin.Location = new System.Drawing.Point(16, 9);
            this.lblJoin.Name = "lblJoin";
            this.lblJoin.Size = new System.Drawing.Size(36, 18);
            this.lblJoin.TabIndex = 1;
            this.lblJoin.Text = "AND";
            // 
            // UcLogicalGroupUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlGroupJoin);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UcLogicalGroupUnit";
            this.Size = new System.Drawing.Size(624, 223);
            this.Load += new System.EventHandler(this.UcLogicalGroupUnit_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            this.pnlGroupJoin.ResumeLayout(false);
            this.pnlGroupJoin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        internal System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnRemoveGroup;
        private System.Windows.Forms.Panel pnlGroupJoin;
        private System.Windows.Forms.Label lblJoin;
        internal System.Windows.Forms.ComboBox cmbLogicalCondition;
        private System.Windows.Forms.Button btnEditGroup;
        private C1.Win.C1FlexGrid.C1FlexGrid gridList;
    }
}
