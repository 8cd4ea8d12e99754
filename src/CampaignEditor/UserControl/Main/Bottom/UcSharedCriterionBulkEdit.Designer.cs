namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcSharedCriterionBulkEdit
    {
        /// <summary> 必要なデザイナー変数です。 </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 使用中のリソースをすべてクリーンアップします。 </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSharedCriterionBulkEdit));
            this.tlpAdEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlMatchType = new System.Windows.Forms.Panel();
            this.txbMatchType = new System.Windows.Forms.TextBox();
            this.cmbMatchType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txbText = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.txbSharedListName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tlpAdEditTable.SuspendLayout();
            this.pnlMatchType.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdEditTable
            // 
            resources.ApplyResources(this.tlpAdEditTable, "tlpAdEditTable");
            this.tlpAdEditTable.Controls.Add(this.pnlMatchType, 2, 0);
            this.tlpAdEditTable.Controls.Add(this.label3, 0, 0);
            this.tlpAdEditTable.Controls.Add(this.label8, 1, 0);
            this.tlpAdEditTable.Name = "tlpAdEditTable";
            // 
            // pnlMatchType
            // 
            this.pnlMatchType.Controls.Add(this.txbMatchType);
            this.pnlMatchType.Controls.Add(this.cmbMatchType);
            resources.ApplyResources(this.pnlMatchType, "pnlMatchType");
            this.pnlMatchType.Name = "pnlMatchType";
            // 
            // txbMatchType
            // 
            this.txbMatchType.BackColor = System.Drawing.SystemColors.Window;
            this.txbMatchType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbMatchType, "txbMatchType");
            this.txbMatchType.Name = "txbMatchType";
            this.txbMatchType.ReadOnly = true;
            // 
            // cmbMatchType
            // 
            resources.ApplyResources(this.cmbMatchType, "cmbMatchType");
            this.cmbMatchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbMatchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatchType.FormattingEnabled = true;
            this.cmbMatchType.Name = "cmbMatchType";
            this.cmbMatchType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txbText
            // 
            resources.ApplyResources(this.txbText, "txbText");
            this.txbText.Name = "txbText";
            this.txbText.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.txbSharedListName, 2, 0);
            this.tlpEntityLabel.Controls.Add(this.label2, 1, 1);
            this.tlpEntityLabel.Controls.Add(this.label1, 0, 1);
            this.tlpEntityLabel.Controls.Add(this.label24, 0, 0);
            this.tlpEntityLabel.Controls.Add(this.label25, 1, 0);
            this.tlpEntityLabel.Controls.Add(this.txbText, 2, 1);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // txbSharedListName
            // 
            resources.ApplyResources(this.txbSharedListName, "txbSharedListName");
            this.txbSharedListName.Name = "txbSharedListName";
            this.txbSharedListName.ReadOnlyChanged += new System.EventHandler(this.TextBoxReadOnly);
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
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // UcSharedCriterionBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.tlpAdEditTable);
            this.MinimumSize = new System.Drawing.Size(305, 0);
            this.Name = "UcSharedCriterionBulkEdit";
            this.Load += new System.EventHandler(this.UcSharedCriterionBulkEdit_Load);
            this.tlpAdEditTable.ResumeLayout(false);
            this.tlpAdEditTable.PerformLayout();
            this.pnlMatchType.ResumeLayout(false);
            this.pnlMatchType.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAdEditTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlMatchType;
        private System.Windows.Forms.TextBox txbMatchType;
        private System.Windows.Forms.ComboBox cmbMatchType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txbText;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txbSharedListName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
