namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcPageFeedAssociationsBulkEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPageFeedAssociationsBulkEdit));
            this.tlpPageFeedAssociationsEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.lblSeparatorMaxCpc = new System.Windows.Forms.Label();
            this.lblMaxCpc = new System.Windows.Forms.Label();
            this.pnlExcluded = new System.Windows.Forms.Panel();
            this.txbExcluded = new System.Windows.Forms.TextBox();
            this.cmbExcluded = new System.Windows.Forms.ComboBox();
            this.pnlUserStatus = new System.Windows.Forms.Panel();
            this.txbUserStatus = new System.Windows.Forms.TextBox();
            this.cmbUserStatus = new System.Windows.Forms.ComboBox();
            this.lblExcludedType = new System.Windows.Forms.Label();
            this.lblUserStatus = new System.Windows.Forms.Label();
            this.lblSeparator1 = new System.Windows.Forms.Label();
            this.lblSeparator2 = new System.Windows.Forms.Label();
            this.numericMaxCpc = new UcNumericTextBox();
            this.txbArgument3 = new System.Windows.Forms.TextBox();
            this.txbArgument2 = new System.Windows.Forms.TextBox();
            this.lblSeparator5 = new System.Windows.Forms.Label();
            this.lblSeparator4 = new System.Windows.Forms.Label();
            this.lblTarget3 = new System.Windows.Forms.Label();
            this.lblTarget2 = new System.Windows.Forms.Label();
            this.lblSeparator3 = new System.Windows.Forms.Label();
            this.lblTarget1 = new System.Windows.Forms.Label();
            this.pnlOperand3 = new System.Windows.Forms.Panel();
            this.txbOperand3 = new System.Windows.Forms.TextBox();
            this.cmbOperand3 = new System.Windows.Forms.ComboBox();
            this.pnlOperand2 = new System.Windows.Forms.Panel();
            this.txbOperand2 = new System.Windows.Forms.TextBox();
            this.cmbOperand2 = new System.Windows.Forms.ComboBox();
            this.pnlOperand1 = new System.Windows.Forms.Panel();
            this.txbOperand1 = new System.Windows.Forms.TextBox();
            this.cmbOperand1 = new System.Windows.Forms.ComboBox();
            this.tlpOperandEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.txbArgument1 = new System.Windows.Forms.TextBox();
            this.tlpPageFeedAssociationsEditTable.SuspendLayout();
            this.pnlExcluded.SuspendLayout();
            this.pnlUserStatus.SuspendLayout();
            this.pnlOperand3.SuspendLayout();
            this.pnlOperand2.SuspendLayout();
            this.pnlOperand1.SuspendLayout();
            this.tlpOperandEditTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpPageFeedAssociationsEditTable
            // 
            resources.ApplyResources(this.tlpPageFeedAssociationsEditTable, "tlpPageFeedAssociationsEditTable");
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.lblSeparatorMaxCpc, 1, 2);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.lblMaxCpc, 0, 2);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.pnlExcluded, 2, 0);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.pnlUserStatus, 2, 1);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.lblExcludedType, 0, 0);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.lblUserStatus, 0, 1);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.lblSeparator1, 1, 0);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.lblSeparator2, 1, 1);
            this.tlpPageFeedAssociationsEditTable.Controls.Add(this.numericMaxCpc, 2, 2);
            this.tlpPageFeedAssociationsEditTable.Name = "tlpPageFeedAssociationsEditTable";
            // 
            // lblSeparatorMaxCpc
            // 
            resources.ApplyResources(this.lblSeparatorMaxCpc, "lblSeparatorMaxCpc");
            this.lblSeparatorMaxCpc.Name = "lblSeparatorMaxCpc";
            // 
            // lblMaxCpc
            // 
            resources.ApplyResources(this.lblMaxCpc, "lblMaxCpc");
            this.lblMaxCpc.Name = "lblMaxCpc";
            // 
            // pnlExcluded
            // 
            this.pnlExcluded.Controls.Add(this.txbExcluded);
            this.pnlExcluded.Controls.Add(this.cmbExcluded);
            resources.ApplyResources(this.pnlExcluded, "pnlExcluded");
            this.pnlExcluded.Name = "pnlExcluded";
            // 
            // txbExcluded
            // 
            this.txbExcluded.BackColor = System.Drawing.SystemColors.Window;
            this.txbExcluded.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbExcluded, "txbExcluded");
            this.txbExcluded.Name = "txbExcluded";
            this.txbExcluded.ReadOnly = true;
            this.txbExcluded.TabStop = false;
            // 
            // cmbExcluded
            // 
            resources.ApplyResources(this.cmbExcluded, "cmbExcluded");
            this.cmbExcluded.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbExcluded.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExcluded.Name = "cmbExcluded";
            // 
            // pnlUserStatus
            // 
            this.pnlUserStatus.Controls.Add(this.txbUserStatus);
            this.pnlUserStatus.Controls.Add(this.cmbUserStatus);
            resources.ApplyResources(this.pnlUserStatus, "pnlUserStatus");
            this.pnlUserStatus.Name = "pnlUserStatus";
            // 
            // txbUserStatus
            // 
            this.txbUserStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txbUserStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbUserStatus, "txbUserStatus");
            this.txbUserStatus.Name = "txbUserStatus";
            this.txbUserStatus.ReadOnly = true;
            this.txbUserStatus.TabStop = false;
            // 
            // cmbUserStatus
            // 
            resources.ApplyResources(this.cmbUserStatus, "cmbUserStatus");
            this.cmbUserStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbUserStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserStatus.Name = "cmbUserStatus";
            // 
            // lblExcludedType
            // 
            resources.ApplyResources(this.lblExcludedType, "lblExcludedType");
            this.lblExcludedType.Name = "lblExcludedType";
            // 
            // lblUserStatus
            // 
            resources.ApplyResources(this.lblUserStatus, "lblUserStatus");
            this.lblUserStatus.Name = "lblUserStatus";
            // 
            // lblSeparator1
            // 
            resources.ApplyResources(this.lblSeparator1, "lblSeparator1");
            this.lblSeparator1.Name = "lblSeparator1";
            // 
            // lblSeparator2
            // 
            resources.ApplyResources(this.lblSeparator2, "lblSeparator2");
            this.lblSeparator2.Name = "lblSeparator2";
            // 
            // numericMaxCpc
            // 
            resources.ApplyResources(this.numericMaxCpc, "numericMaxCpc");
            this.numericMaxCpc.InputNegativeNumber = false;
            this.numericMaxCpc.Name = "numericMaxCpc";
            // 
            // txbArgument3
            // 
            resources.ApplyResources(this.txbArgument3, "txbArgument3");
            this.txbArgument3.Name = "txbArgument3";
            // 
            // txbArgument2
            // 
            resources.ApplyResources(this.txbArgument2, "txbArgument2");
            this.txbArgument2.Name = "txbArgument2";
            // 
            // lblSeparator5
            // 
            resources.ApplyResources(this.lblSeparator5, "lblSeparator5");
            this.lblSeparator5.Name = "lblSeparator5";
            // 
            // lblSeparator4
            // 
            resources.ApplyResources(this.lblSeparator4, "lblSeparator4");
            this.lblSeparator4.Name = "lblSeparator4";
            // 
            // lblTarget3
            // 
            resources.ApplyResources(this.lblTarget3, "lblTarget3");
            this.lblTarget3.Name = "lblTarget3";
            // 
            // lblTarget2
            // 
            resources.ApplyResources(this.lblTarget2, "lblTarget2");
            this.lblTarget2.Name = "lblTarget2";
            // 
            // lblSeparator3
            // 
            resources.ApplyResources(this.lblSeparator3, "lblSeparator3");
            this.lblSeparator3.Name = "lblSeparator3";
            // 
            // lblTarget1
            // 
            resources.ApplyResources(this.lblTarget1, "lblTarget1");
            this.lblTarget1.Name = "lblTarget1";
            // 
            // pnlOperand3
            // 
            this.pnlOperand3.Controls.Add(this.txbOperand3);
            this.pnlOperand3.Controls.Add(this.cmbOperand3);
            resources.ApplyResources(this.pnlOperand3, "pnlOperand3");
            this.pnlOperand3.Name = "pnlOperand3";
            // 
            // txbOperand3
            // 
            this.txbOperand3.BackColor = System.Drawing.SystemColors.Window;
            this.txbOperand3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbOperand3, "txbOperand3");
            this.txbOperand3.Name = "txbOperand3";
            this.txbOperand3.ReadOnly = true;
            this.txbOperand3.TabStop = false;
            // 
            // cmbOperand3
            // 
            resources.ApplyResources(this.cmbOperand3, "cmbOperand3");
            this.cmbOperand3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbOperand3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperand3.Name = "cmbOperand3";
            // 
            // pnlOperand2
            // 
            this.pnlOperand2.Controls.Add(this.txbOperand2);
            this.pnlOperand2.Controls.Add(this.cmbOperand2);
            resources.ApplyResources(this.pnlOperand2, "pnlOperand2");
            this.pnlOperand2.Name = "pnlOperand2";
            // 
            // txbOperand2
            // 
            this.txbOperand2.BackColor = System.Drawing.SystemColors.Window;
            this.txbOperand2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbOperand2, "txbOperand2");
            this.txbOperand2.Name = "txbOperand2";
            this.txbOperand2.ReadOnly = true;
            this.txbOperand2.TabStop = false;
            // 
            // cmbOperand2
            // 
            resources.ApplyResources(this.cmbOperand2, "cmbOperand2");
            this.cmbOperand2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbOperand2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperand2.Name = "cmbOperand2";
            // 
            // pnlOperand1
            // 
            this.pnlOperand1.Controls.Add(this.txbOperand1);
            this.pnlOperand1.Controls.Add(this.cmbOperand1);
            resources.ApplyResources(this.pnlOperand1, "pnlOperand1");
            this.pnlOperand1.Name = "pnlOperand1";
            // 
            // txbOperand1
            // 
            this.txbOperand1.BackColor = System.Drawing.SystemColors.Window;
            this.txbOperand1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbOperand1, "txbOperand1");
            this.txbOperand1.Name = "txbOperand1";
            this.txbOperand1.ReadOnly = true;
            this.txbOperand1.TabStop = false;
            // 
            // cmbOperand1
            // 
            resources.ApplyResources(this.cmbOperand1, "cmbOperand1");
            this.cmbOperand1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbOperand1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperand1.Name = "cmbOperand1";
            // 
            // tlpOperandEditTable
            // 
            resources.ApplyResources(this.tlpOperandEditTable, "tlpOperandEditTable");
            this.tlpOperandEditTable.Controls.Add(this.pnlOperand1, 1, 0);
            this.tlpOperandEditTable.Controls.Add(this.pnlOperand2, 2, 1);
            this.tlpOperandEditTable.Controls.Add(this.pnlOperand3, 2, 2);
            this.tlpOperandEditTable.Controls.Add(this.lblTarget1, 0, 0);
            this.tlpOperandEditTable.Controls.Add(this.lblTarget2, 0, 1);
            this.tlpOperandEditTable.Controls.Add(this.lblSeparator3, 1, 0);
            this.tlpOperandEditTable.Controls.Add(this.lblTarget3, 0, 2);
            this.tlpOperandEditTable.Controls.Add(this.lblSeparator4, 1, 1);
            this.tlpOperandEditTable.Controls.Add(this.lblSeparator5, 1, 2);
            this.tlpOperandEditTable.Controls.Add(this.txbArgument1, 2, 0);
            this.tlpOperandEditTable.Controls.Add(this.txbArgument2, 3, 1);
            this.tlpOperandEditTable.Controls.Add(this.txbArgument3, 3, 2);
            this.tlpOperandEditTable.Name = "tlpOperandEditTable";
            // 
            // txbArgument1
            // 
            resources.ApplyResources(this.txbArgument1, "txbArgument1");
            this.txbArgument1.Name = "txbArgument1";
            // 
            // UcPageFeedAssociationsBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpPageFeedAssociationsEditTable);
            this.Controls.Add(this.tlpOperandEditTable);
            this.Name = "UcPageFeedAssociationsBulkEdit";
            this.Load += new System.EventHandler(this.UcPageFeedAssociationsBulkEdit_Load);
            this.tlpPageFeedAssociationsEditTable.ResumeLayout(false);
            this.tlpPageFeedAssociationsEditTable.PerformLayout();
            this.pnlExcluded.ResumeLayout(false);
            this.pnlExcluded.PerformLayout();
            this.pnlUserStatus.ResumeLayout(false);
            this.pnlUserStatus.PerformLayout();
            this.pnlOperand3.ResumeLayout(false);
            this.pnlOperand3.PerformLayout();
            this.pnlOperand2.ResumeLayout(false);
            this.pnlOperand2.PerformLayout();
            this.pnlOperand1.ResumeLayout(false);
            this.pnlOperand1.PerformLayout();
            this.tlpOperandEditTable.ResumeLayout(false);
            this.tlpOperandEditTable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tlpPageFeedAssociationsEditTable;
        private System.Windows.Forms.Panel pnlExcluded;
        private System.Windows.Forms.TextBox txbExcluded;
        private System.Windows.Forms.ComboBox cmbExcluded;
        private System.Windows.Forms.Label lblExcludedType;
        private System.Windows.Forms.Label lblSeparator1;
        private System.Windows.Forms.Panel pnlUserStatus;
        private System.Windows.Forms.TextBox txbUserStatus;
        private System.Windows.Forms.ComboBox cmbUserStatus;
        private System.Windows.Forms.Label lblUserStatus;
        private System.Windows.Forms.Label lblSeparator2;
        private System.Windows.Forms.TextBox txbArgument3;
        private System.Windows.Forms.TextBox txbArgument2;
        private System.Windows.Forms.Label lblSeparator5;
        private System.Windows.Forms.Label lblSeparator4;
        private System.Windows.Forms.Label lblTarget3;
        private System.Windows.Forms.Label lblTarget2;
        private System.Windows.Forms.Label lblSeparator3;
        private System.Windows.Forms.Label lblTarget1;
        private System.Windows.Forms.Panel pnlOperand3;
        private System.Windows.Forms.TextBox txbOperand3;
        private System.Windows.Forms.ComboBox cmbOperand3;
        private System.Windows.Forms.Panel pnlOperand2;
        private System.Windows.Forms.TextBox txbOperand2;
        private System.Windows.Forms.ComboBox cmbOperand2;
        private System.Windows.Forms.Panel pnlOperand1;
        private System.Windows.Forms.TextBox txbOperand1;
        private System.Windows.Forms.ComboBox cmbOperand1;
        private System.Windows.Forms.TableLayoutPanel tlpOperandEditTable;
        private System.Windows.Forms.TextBox txbArgument1;
        private System.Windows.Forms.Label lblSeparatorMaxCpc;
        private System.Windows.Forms.Label lblMaxCpc;
        private UcNumericTextBox numericMaxCpc;
    }
}
