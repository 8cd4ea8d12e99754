namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcRetargetingListRelationsBulkEdit
    {
        #region Component Designer generated code 

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcRetargetingListRelationsBulkEdit));
            this.tlpRetargetingListRelationsEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.bidMultiplier = new CampaignEditor.UserControl.UcNumericTextBox();
            this.pnlTargetAll = new System.Windows.Forms.Panel();
            this.txbTargetAll = new System.Windows.Forms.TextBox();
            this.cmbTargetAll = new System.Windows.Forms.ComboBox();
            this.pnlExcluded = new System.Windows.Forms.Panel();
            this.txbExcluded = new System.Windows.Forms.TextBox();
            this.cmbExcluded = new System.Windows.Forms.ComboBox();
            this.lblExcludedType = new System.Windows.Forms.Label();
            this.lblBidMultiplier = new System.Windows.Forms.Label();
            this.lblTargetAll = new System.Windows.Forms.Label();
            this.lblSeparator3 = new System.Windows.Forms.Label();
            this.lblSeparator2 = new System.Windows.Forms.Label();
            this.lblSeparator1 = new System.Windows.Forms.Label();
            this.pnlTargetListOwner = new System.Windows.Forms.Panel();
            this.txbTargetListOwner = new System.Windows.Forms.TextBox();
            this.cmbTargetListOwner = new System.Windows.Forms.ComboBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.txbTargetListName = new System.Windows.Forms.TextBox();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.lblTargetListName = new System.Windows.Forms.Label();
            this.lblSeparator0 = new System.Windows.Forms.Label();
            this.pnlTargetListOwnerLable = new System.Windows.Forms.Panel();
            this.tlpTargetListOwner = new System.Windows.Forms.TableLayoutPanel();
            this.lblTargetListOwner = new System.Windows.Forms.Label();
            this.lblTargetListOwnerSeparator = new System.Windows.Forms.Label();
            this.tlpRetargetingListRelationsEditTable.SuspendLayout();
            this.pnlTargetAll.SuspendLayout();
            this.pnlExcluded.SuspendLayout();
            this.pnlTargetListOwner.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.pnlTargetListOwnerLable.SuspendLayout();
            this.tlpTargetListOwner.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpRetargetingListRelationsEditTable
            // 
            resources.ApplyResources(this.tlpRetargetingListRelationsEditTable, "tlpRetargetingListRelationsEditTable");
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.bidMultiplier, 2, 0);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.pnlTargetAll, 2, 2);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.pnlExcluded, 2, 1);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.lblExcludedType, 0, 1);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.lblBidMultiplier, 0, 0);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.lblTargetAll, 0, 2);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.lblSeparator3, 1, 2);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.lblSeparator2, 1, 1);
            this.tlpRetargetingListRelationsEditTable.Controls.Add(this.lblSeparator1, 1, 0);
            this.tlpRetargetingListRelationsEditTable.Name = "tlpRetargetingListRelationsEditTable";
            // 
            // bidMultiplier
            // 
            resources.ApplyResources(this.bidMultiplier, "bidMultiplier");
            this.bidMultiplier.InputNegativeNumber = true;
            this.bidMultiplier.Name = "bidMultiplier";
            // 
            // pnlTargetAll
            // 
            this.pnlTargetAll.Controls.Add(this.txbTargetAll);
            this.pnlTargetAll.Controls.Add(this.cmbTargetAll);
            resources.ApplyResources(this.pnlTargetAll, "pnlTargetAll");
            this.pnlTargetAll.Name = "pnlTargetAll";
            // 
            // txbTargetAll
            // 
            this.txbTargetAll.BackColor = System.Drawing.SystemColors.Window;
            this.txbTargetAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbTargetAll, "txbTargetAll");
            this.txbTargetAll.Name = "txbTargetAll";
            this.txbTargetAll.ReadOnly = true;
            this.txbTargetAll.TabStop = false;
            // 
            // cmbTargetAll
            // 
            resources.ApplyResources(this.cmbTargetAll, "cmbTargetAll");
            this.cmbTargetAll.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbTargetAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTargetAll.Name = "cmbTargetAll";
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
            // lblExcludedType
            // 
            resources.ApplyResources(this.lblExcludedType, "lblExcludedType");
            this.lblExcludedType.Name = "lblExcludedType";
            // 
            // lblBidMultiplier
            // 
            resources.ApplyResources(this.lblBidMultiplier, "lblBidMultiplier");
            this.lblBidMultiplier.Name = "lblBidMultiplier";
            // 
            // lblTargetAll
            // 
            resources.ApplyResources(this.lblTargetAll, "lblTargetAll");
            this.lblTargetAll.Name = "lblTargetAll";
            // 
            // lblSeparator3
            // 
            resources.ApplyResources(this.lblSeparator3, "lblSeparator3");
            this.lblSeparator3.Name = "lblSeparator3";
            // 
            // lblSeparator2
            // 
            resources.ApplyResources(this.lblSeparator2, "lblSeparator2");
            this.lblSeparator2.Name = "lblSeparator2";
            // 
            // lblSeparator1
            // 
            resources.ApplyResources(this.lblSeparator1, "lblSeparator1");
            this.lblSeparator1.Name = "lblSeparator1";
            // 
            // pnlTargetListOwner
            // 
            this.pnlTargetListOwner.Controls.Add(this.txbTargetListOwner);
            this.pnlTargetListOwner.Controls.Add(this.cmbTargetListOwner);
            resources.ApplyResources(this.pnlTargetListOwner, "pnlTargetListOwner");
            this.pnlTargetListOwner.Name = "pnlTargetListOwner";
            // 
            // txbTargetListOwner
            // 
            this.txbTargetListOwner.BackColor = System.Drawing.SystemColors.Window;
            this.txbTargetListOwner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbTargetListOwner, "txbTargetListOwner");
            this.txbTargetListOwner.Name = "txbTargetListOwner";
            this.txbTargetListOwner.ReadOnly = true;
            this.txbTargetListOwner.TabStop = false;
            // 
            // cmbTargetListOwner
            // 
            resources.ApplyResources(this.cmbTargetListOwner, "cmbTargetListOwner");
            this.cmbTargetListOwner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbTargetListOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTargetListOwner.Name = "cmbTargetListOwner";
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.txbTargetListName);
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // txbTargetListName
            // 
            resources.ApplyResources(this.txbTargetListName, "txbTargetListName");
            this.txbTargetListName.Name = "txbTargetListName";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.lblTargetListName, 0, 0);
            this.tlpEntityLabel.Controls.Add(this.lblSeparator0, 1, 0);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // lblTargetListName
            // 
            resources.ApplyResources(this.lblTargetListName, "lblTargetListName");
            this.lblTargetListName.Name = "lblTargetListName";
            // 
            // lblSeparator0
            // 
            resources.ApplyResources(this.lblSeparator0, "lblSeparator0");
            this.lblSeparator0.Name = "lblSeparator0";
            // 
            // pnlTargetListOwnerLable
            // 
            this.pnlTargetListOwnerLable.Controls.Add(this.pnlTargetListOwner);
            this.pnlTargetListOwnerLable.Controls.Add(this.tlpTargetListOwner);
            resources.ApplyResources(this.pnlTargetListOwnerLable, "pnlTargetListOwnerLable");
            this.pnlTargetListOwnerLable.Name = "pnlTargetListOwnerLable";
            // 
            // tlpTargetListOwner
            // 
            resources.ApplyResources(this.tlpTargetListOwner, "tlpTargetListOwner");
            this.tlpTargetListOwner.Controls.Add(this.lblTargetListOwner, 0, 0);
            this.tlpTargetListOwner.Controls.Add(this.lblTargetListOwnerSeparator, 1, 0);
            this.tlpTargetListOwner.Name = "tlpTargetListOwner";
            // 
            // lblTargetListOwner
            // 
            resources.ApplyResources(this.lblTargetListOwner, "lblTargetListOwner");
            this.lblTargetListOwner.Name = "lblTargetListOwner";
            // 
            // lblTargetListOwnerSeparator
            // 
            resources.ApplyResources(this.lblTargetListOwnerSeparator, "lblTargetListOwnerSeparator");
            this.lblTargetListOwnerSeparator.Name = "lblTargetListOwnerSeparator";
            // 
            // UcRetargetingListRelationsBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.pnlEntityHeader);
            this.Controls.Add(this.pnlTargetListOwnerLable);
            this.Controls.Add(this.tlpRetargetingListRelationsEditTable);
            this.MinimumSize = new System.Drawing.Size(338, 0);
            this.Name = "UcRetargetingListRelationsBulkEdit";
            this.Load += new System.EventHandler(this.UcRetargetingListRelationsBulkEdit_Load);
            this.tlpRetargetingListRelationsEditTable.ResumeLayout(false);
            this.tlpRetargetingListRelationsEditTable.PerformLayout();
            this.pnlTargetAll.ResumeLayout(false);
            this.pnlTargetAll.PerformLayout();
            this.pnlExcluded.ResumeLayout(false);
            this.pnlExcluded.PerformLayout();
            this.pnlTargetListOwner.ResumeLayout(false);
            this.pnlTargetListOwner.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.pnlTargetListOwnerLable.ResumeLayout(false);
            this.tlpTargetListOwner.ResumeLayout(false);
            this.tlpTargetListOwner.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpRetargetingListRelationsEditTable;
        private System.Windows.Forms.Label lblTargetAll;
        private System.Windows.Forms.Label lblSeparator1;
        private System.Windows.Forms.Label lblSeparator2;
        private System.Windows.Forms.Label lblSeparator3;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.Label lblBidMultiplier;
        private System.Windows.Forms.Label lblExcludedType;
        private System.Windows.Forms.Panel pnlExcluded;
        private System.Windows.Forms.TextBox txbExcluded;
        private System.Windows.Forms.ComboBox cmbExcluded;
        private UcNumericTextBox bidMultiplier;
        private System.Windows.Forms.Panel pnlTargetAll;
        private System.Windows.Forms.TextBox txbTargetAll;
        private System.Windows.Forms.ComboBox cmbTargetAll;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label lblTargetListName;
        private System.Windows.Forms.Label lblSeparator0;
        private System.Windows.Forms.TextBox txbTargetListName;
        private System.Windows.Forms.Panel pnlTargetListOwner;
        private System.Windows.Forms.TextBox txbTargetListOwner;
        private System.Windows.Forms.ComboBox cmbTargetListOwner;
        private System.Windows.Forms.Panel pnlTargetListOwnerLable;
        private System.Windows.Forms.TableLayoutPanel tlpTargetListOwner;
        private System.Windows.Forms.Label lblTargetListOwner;
        private System.Windows.Forms.Label lblTargetListOwnerSeparator;
    }
}
