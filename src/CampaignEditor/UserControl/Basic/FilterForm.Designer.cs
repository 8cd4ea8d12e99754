namespace CampaignEditor.UserControl.Basic
{
    partial class FilterForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterForm));
            this.btnTFOK = new System.Windows.Forms.Button();
            this.btnTFCancel = new System.Windows.Forms.Button();
            this.btnTFReset = new System.Windows.Forms.Button();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPageTF = new System.Windows.Forms.TabPage();
            this.pnlTFOperator = new System.Windows.Forms.FlowLayoutPanel();
            this.radTFAnd = new System.Windows.Forms.RadioButton();
            this.radTFOr = new System.Windows.Forms.RadioButton();
            this.cmbTFOperator2 = new System.Windows.Forms.ComboBox();
            this.cmbTFOperator1 = new System.Windows.Forms.ComboBox();
            this.txtTFstr2 = new System.Windows.Forms.TextBox();
            this.txtTFstr1 = new System.Windows.Forms.TextBox();
            this.tabPageNF = new System.Windows.Forms.TabPage();
            this.pnlNFOperator = new System.Windows.Forms.FlowLayoutPanel();
            this.radNFAnd = new System.Windows.Forms.RadioButton();
            this.radNFOr = new System.Windows.Forms.RadioButton();
            this.cmbNFOperator2 = new System.Windows.Forms.ComboBox();
            this.cmbNFOperator1 = new System.Windows.Forms.ComboBox();
            this.txtNFstr2 = new System.Windows.Forms.TextBox();
            this.txtNFstr1 = new System.Windows.Forms.TextBox();
            this.btnNFCancel = new System.Windows.Forms.Button();
            this.btnNFReset = new System.Windows.Forms.Button();
            this.btnNFOK = new System.Windows.Forms.Button();
            this.tabPageSF = new System.Windows.Forms.TabPage();
            this.label500over = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSFReset = new System.Windows.Forms.Button();
            this.btnSFCancel = new System.Windows.Forms.Button();
            this.btnSFOK = new System.Windows.Forms.Button();
            this.chkListSFSelected = new System.Windows.Forms.CheckedListBox();
            this.tabMain.SuspendLayout();
            this.tabPageTF.SuspendLayout();
            this.pnlTFOperator.SuspendLayout();
            this.tabPageNF.SuspendLayout();
            this.pnlNFOperator.SuspendLayout();
            this.tabPageSF.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTFOK
            // 
            resources.ApplyResources(this.btnTFOK, "btnTFOK");
            this.btnTFOK.Name = "btnTFOK";
            this.btnTFOK.UseVisualStyleBackColor = true;
            this.btnTFOK.Click += new System.EventHandler(this.btnTFOK_Click);
            // 
            // btnTFCancel
            // 
            resources.ApplyResources(this.btnTFCancel, "btnTFCancel");
            this.btnTFCancel.Name = "btnTFCancel";
            this.btnTFCancel.UseVisualStyleBackColor = true;
            this.btnTFCancel.Click += new System.EventHandler(this.btnTFCancel_Click);
            // 
            // btnTFReset
            // 
            resources.ApplyResources(this.btnTFReset, "btnTFReset");
            this.btnTFReset.Name = "btnTFReset";
            this.btnTFReset.UseVisualStyleBackColor = true;
            this.btnTFReset.Click += new System.EventHandler(this.btnTFReset_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPageTF);
            this.tabMain.Controls.Add(this.tabPageNF);
            this.tabMain.Controls.Add(this.tabPageSF);
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPageTF
            // 
            this.tabPageTF.Controls.Add(this.pnlTFOperator);
            this.tabPageTF.Controls.Add(this.cmbTFOperator2);
            this.tabPageTF.Controls.Add(this.cmbTFOperator1);
            this.tabPageTF.Controls.Add(this.txtTFstr2);
            this.tabPageTF.Controls.Add(this.txtTFstr1);
            this.tabPageTF.Controls.Add(this.btnTFCancel);
            this.tabPageTF.Controls.Add(this.btnTFReset);
            this.tabPageTF.Controls.Add(this.btnTFOK);
            resources.ApplyResources(this.tabPageTF, "tabPageTF");
            this.tabPageTF.Name = "tabPageTF";
            this.tabPageTF.UseVisualStyleBackColor = true;
            // 
            // pnlTFOperator
            // 
            this.pnlTFOperator.Controls.Add(this.radTFAnd);
            this.pnlTFOperator.Controls.Add(this.radTFOr);
            resources.ApplyResources(this.pnlTFOperator, "pnlTFOperator");
            this.pnlTFOperator.Name = "pnlTFOperator";
            // 
            // radTFAnd
            // 
            resources.ApplyResources(this.radTFAnd, "radTFAnd");
            this.radTFAnd.Checked = true;
            this.radTFAnd.Name = "radTFAnd";
            this.radTFAnd.TabStop = true;
            this.radTFAnd.UseVisualStyleBackColor = true;
            // 
            // radTFOr
            // 
            resources.ApplyResources(this.radTFOr, "radTFOr");
            this.radTFOr.Name = "radTFOr";
            this.radTFOr.TabStop = true;
            this.radTFOr.UseVisualStyleBackColor = true;
            // 
            // cmbTFOperator2
            // 
            resources.ApplyResources(this.cmbTFOperator2, "cmbTFOperator2");
            this.cmbTFOperator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTFOperator2.FormattingEnabled = true;
            this.cmbTFOperator2.Items.AddRange(new object[] {
            resources.GetString("cmbTFOperator2.Items"),
            resources.GetString("cmbTFOperator2.Items1"),
            resources.GetString("cmbTFOperator2.Items2"),
            resources.GetString("cmbTFOperator2.Items3"),
            resources.GetString("cmbTFOperator2.Items4")});
            this.cmbTFOperator2.Name = "cmbTFOperator2";
            // 
            // cmbTFOperator1
            // 
            resources.ApplyResources(this.cmbTFOperator1, "cmbTFOperator1");
            this.cmbTFOperator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTFOperator1.FormattingEnabled = true;
            this.cmbTFOperator1.Items.AddRange(new object[] {
            resources.GetString("cmbTFOperator1.Items"),
            resources.GetString("cmbTFOperator1.Items1"),
            resources.GetString("cmbTFOperator1.Items2"),
            resources.GetString("cmbTFOperator1.Items3"),
            resources.GetString("cmbTFOperator1.Items4")});
            this.cmbTFOperator1.Name = "cmbTFOperator1";
            // 
            // txtTFstr2
            // 
            resources.ApplyResources(this.txtTFstr2, "txtTFstr2");
            this.txtTFstr2.Name = "txtTFstr2";
            // 
            // txtTFstr1
            // 
            resources.ApplyResources(this.txtTFstr1, "txtTFstr1");
            this.txtTFstr1.Name = "txtTFstr1";
            // 
            // tabPageNF
            // 
            this.tabPageNF.Controls.Add(this.pnlNFOperator);
            this.tabPageNF.Controls.Add(this.cmbNFOperator2);
            this.tabPageNF.Controls.Add(this.cmbNFOperator1);
            this.tabPageNF.Controls.Add(this.txtNFstr2);
            this.tabPageNF.Controls.Add(this.txtNFstr1);
            this.tabPageNF.Controls.Add(this.btnNFCancel);
            this.tabPageNF.Controls.Add(this.btnNFReset);
            this.tabPageNF.Controls.Add(this.btnNFOK);
            resources.ApplyResources(this.tabPageNF, "tabPageNF");
            this.tabPageNF.Name = "tabPageNF";
            this.tabPageNF.UseVisualStyleBackColor = true;
            // 
            // pnlNFOperator
            // 
            this.pnlNFOperator.Controls.Add(this.radNFAnd);
            this.pnlNFOperator.Controls.Add(this.radNFOr);
            resources.ApplyResources(this.pnlNFOperator, "pnlNFOperator");
            this.pnlNFOperator.Name = "pnlNFOperator";
            // 
            // radNFAnd
            // 
            resources.ApplyResources(this.radNFAnd, "radNFAnd");
            this.radNFAnd.Checked = true;
            this.radNFAnd.Name = "radNFAnd";
            this.radNFAnd.TabStop = true;
            this.radNFAnd.UseVisualStyleBackColor = true;
            // 
            // radNFOr
            // 
            resources.ApplyResources(this.radNFOr, "radNFOr");
            this.radNFOr.Name = "radNFOr";
            this.radNFOr.TabStop = true;
            this.radNFOr.UseVisualStyleBackColor = true;
            // 
            // cmbNFOperator2
            // 
            resources.ApplyResources(this.cmbNFOperator2, "cmbNFOperator2");
            this.cmbNFOperator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNFOperator2.FormattingEnabled = true;
            this.cmbNFOperator2.Items.AddRange(new object[] {
            resources.GetString("cmbNFOperator2.Items"),
            resources.GetString("cmbNFOperator2.Items1"),
            resources.GetString("cmbNFOperator2.Items2"),
            resources.GetString("cmbNFOperator2.Items3"),
            resources.GetString("cmbNFOperator2.Items4")});
            this.cmbNFOperator2.Name = "cmbNFOperator2";
            // 
            // cmbNFOperator1
            // 
            resources.ApplyResources(this.cmbNFOperator1, "cmbNFOperator1");
            this.cmbNFOperator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNFOperator1.FormattingEnabled = true;
            this.cmbNFOperator1.Items.AddRange(new object[] {
            resources.GetString("cmbNFOperator1.Items"),
            resources.GetString("cmbNFOperator1.Items1"),
            resources.GetString("cmbNFOperator1.Items2"),
            resources.GetString("cmbNFOperator1.Items3"),
            resources.GetString("cmbNFOperator1.Items4")});
            this.cmbNFOperator1.Name = "cmbNFOperator1";
            // 
            // txtNFstr2
            // 
            resources.ApplyResources(this.txtNFstr2, "txtNFstr2");
            this.txtNFstr2.Name = "txtNFstr2";
            // 
            // txtNFstr1
            // 
            resources.ApplyResources(this.txtNFstr1, "txtNFstr1");
            this.txtNFstr1.Name = "txtNFstr1";
            // 
            // btnNFCancel
            // 
            resources.ApplyResources(this.btnNFCancel, "btnNFCancel");
            this.btnNFCancel.Name = "btnNFCancel";
            this.btnNFCancel.UseVisualStyleBackColor = true;
            this.btnNFCancel.Click += new System.EventHandler(this.btnNFCancel_Click);
            // 
            // btnNFReset
            // 
            resources.ApplyResources(this.btnNFReset, "btnNFReset");
            this.btnNFReset.Name = "btnNFReset";
            this.btnNFReset.UseVisualStyleBackColor = true;
            this.btnNFReset.Click += new System.EventHandler(this.btnNFReset_Click);
            // 
            // btnNFOK
            // 
            resources.ApplyResources(this.btnNFOK, "btnNFOK");
            this.btnNFOK.Name = "btnNFOK";
            this.btnNFOK.UseVisualStyleBackColor = true;
            this.btnNFOK.Click += new System.EventHandler(this.btnNFOK_Click);
            // 
            // tabPageSF
            // 
            this.tabPageSF.Controls.Add(this.label500over);
            this.tabPageSF.Controls.Add(this.panel1);
            this.tabPageSF.Controls.Add(this.chkListSFSelected);
            resources.ApplyResources(this.tabPageSF, "tabPageSF");
            this.tabPageSF.Name = "tabPageSF";
            this.tabPageSF.UseVisualStyleBackColor = true;
            // 
            // label500over
            // 
            resources.ApplyResources(this.label500over, "label500over");
            this.label500over.Name = "label500over";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnSFReset);
            this.panel1.Controls.Add(this.btnSFCancel);
            this.panel1.Controls.Add(this.btnSFOK);
            this.panel1.Name = "panel1";
            // 
            // btnSFReset
            // 
            resources.ApplyResources(this.btnSFReset, "btnSFReset");
            this.btnSFReset.Name = "btnSFReset";
            this.btnSFReset.UseVisualStyleBackColor = true;
            this.btnSFReset.Click += new System.EventHandler(this.btnSFReset_Click);
            // 
            // btnSFCancel
            // 
            resources.ApplyResources(this.btnSFCancel, "btnSFCancel");
            this.btnSFCancel.Name = "btnSFCancel";
            this.btnSFCancel.UseVisualStyleBackColor = true;
            this.btnSFCancel.Click += new System.EventHandler(this.btnSFCancel_Click);
            // 
            // btnSFOK
            // 
            resources.ApplyResources(this.btnSFOK, "btnSFOK");
            this.btnSFOK.Name = "btnSFOK";
            this.btnSFOK.UseVisualStyleBackColor = true;
            this.btnSFOK.Click += new System.EventHandler(this.btnSFOK_Click);
            // 
            // chkListSFSelected
            // 
            resources.ApplyResources(this.chkListSFSelected, "chkListSFSelected");
            this.chkListSFSelected.CheckOnClick = true;
            this.chkListSFSelected.FormattingEnabled = true;
            this.chkListSFSelected.Items.AddRange(new object[] {
            resources.GetString("chkListSFSelected.Items"),
            resources.GetString("chkListSFSelected.Items1"),
            resources.GetString("chkListSFSelected.Items2"),
            resources.GetString("chkListSFSelected.Items3"),
            resources.GetString("chkListSFSelected.Items4"),
            resources.GetString("chkListSFSelected.Items5"),
            resources.GetString("chkListSFSelected.Items6"),
            resources.GetString("chkListSFSelected.Items7"),
            resources.GetString("chkListSFSelected.Items8"),
            resources.GetString("chkListSFSelected.Items9"),
            resources.GetString("chkListSFSelected.Items10"),
            resources.GetString("chkListSFSelected.Items11"),
            resources.GetString("chkListSFSelected.Items12"),
            resources.GetString("chkListSFSelected.Items13")});
            this.chkListSFSelected.Name = "chkListSFSelected";
            this.chkListSFSelected.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListBoxValueFilter_ItemCheck);
            // 
            // FilterForm
            // 
            this.AcceptButton = this.btnTFOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ControlBox = false;
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FilterForm";
            this.Activated += new System.EventHandler(this.FilterForm_Activated);
            this.VisibleChanged += new System.EventHandler(this.FilterForm_VisibleChanged);
            this.tabMain.ResumeLayout(false);
            this.tabPageTF.ResumeLayout(false);
            this.tabPageTF.PerformLayout();
            this.pnlTFOperator.ResumeLayout(false);
            this.pnlTFOperator.PerformLayout();
            this.tabPageNF.ResumeLayout(false);
            this.tabPageNF.PerformLayout();
            this.pnlNFOperator.ResumeLayout(false);
            this.pnlNFOperator.PerformLayout();
            this.tabPageSF.ResumeLayout(false);
            this.tabPageSF.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button btnTFOK;
        private System.Windows.Forms.Button btnTFCancel;
        private System.Windows.Forms.Button btnTFReset;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPageTF;
        private System.Windows.Forms.FlowLayoutPanel pnlTFOperator;
        private System.Windows.Forms.RadioButton radTFAnd;
        private System.Windows.Forms.RadioButton radTFOr;
        private System.Windows.Forms.ComboBox cmbTFOperator2;
        private System.Windows.Forms.ComboBox cmbTFOperator1;
        private System.Windows.Forms.TextBox txtTFstr2;
        private System.Windows.Forms.TextBox txtTFstr1;
        private System.Windows.Forms.TabPage tabPageSF;
        private System.Windows.Forms.Button btnSFCancel;
        private System.Windows.Forms.Button btnSFReset;
        public System.Windows.Forms.Button btnSFOK;
        public System.Windows.Forms.CheckedListBox chkListSFSelected;
        private System.Windows.Forms.TabPage tabPageNF;
        private System.Windows.Forms.FlowLayoutPanel pnlNFOperator;
        private System.Windows.Forms.RadioButton radNFAnd;
        private System.Windows.Forms.RadioButton radNFOr;
        private System.Windows.Forms.ComboBox cmbNFOperator2;
        private System.Windows.Forms.ComboBox cmbNFOperator1;
        private System.Windows.Forms.TextBox txtNFstr2;
        private System.Windows.Forms.TextBox txtNFstr1;
        private System.Windows.Forms.Button btnNFCancel;
        private System.Windows.Forms.Button btnNFReset;
        public System.Windows.Forms.Button btnNFOK;
        private System.Windows.Forms.Label label500over;
        private System.Windows.Forms.Panel panel1;
    }
}
