namespace CampaignEditor.SSForm.Create
{
    partial class frmRelatedKeywords
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatedKeywords));
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpAccountTree = new System.Windows.Forms.GroupBox();
            this.ucSelect = new CampaignEditor.UserControl.Create.UcSelectTree();
            this.chkNewCampaign = new System.Windows.Forms.CheckBox();
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridSelectKeyWord2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gridSelectedList2 = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.scGrid = new System.Windows.Forms.SplitContainer();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.pnlSelBtn = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAllRemove = new System.Windows.Forms.Button();
            this.btnAllAdd = new System.Windows.Forms.Button();
            this.btnAllNegative = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSelectedRemove = new System.Windows.Forms.Button();
            this.btnSelectedAdd = new System.Windows.Forms.Button();
            this.btnSelectedNegative = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.lblKwListNegaCnt = new System.Windows.Forms.Label();
            this.lblKwListBiddCnt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gridSelectKeyWord = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnExport = new System.Windows.Forms.Button();
            this.gridSelectedList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSelListNegaCnt = new System.Windows.Forms.Label();
            this.lblSelListBiddCnt = new System.Windows.Forms.Label();
            this.btnAllDelete = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExtract = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txbKeywords = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.optMatchPhrase = new System.Windows.Forms.RadioButton();
            this.optMatchExact = new System.Windows.Forms.RadioButton();
            this.optMatchBroad = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBids = new CampaignEditor.UserControl.UcNumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txbUrl = new System.Windows.Forms.TextBox();
            this.chkUrlRelated = new System.Windows.Forms.CheckBox();
            this.chkBroadMatchQuery = new System.Windows.Forms.CheckBox();
            this.chkRelated = new System.Windows.Forms.CheckBox();
            this.cmsAllSet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAllAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAllNegative = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAllRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSelectedAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSelectedNegativev = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSelectedRemove = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.grpAccountTree.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectKeyWord2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectedList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scGrid)).BeginInit();
            this.scGrid.Panel1.SuspendLayout();
            this.scGrid.Panel2.SuspendLayout();
            this.scGrid.SuspendLayout();
            this.pnlSelBtn.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectKeyWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectedList)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.cmsAllSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // scMain
            // 
            resources.ApplyResources(this.scMain, "scMain");
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            resources.ApplyResources(this.scMain.Panel1, "scMain.Panel1");
            this.scMain.Panel1.Controls.Add(this.pnlButton);
            this.scMain.Panel1.Controls.Add(this.grpAccountTree);
            // 
            // scMain.Panel2
            // 
            resources.ApplyResources(this.scMain.Panel2, "scMain.Panel2");
            this.scMain.Panel2.Controls.Add(this.lblErrorMsg);
            this.scMain.Panel2.Controls.Add(this.tabControl1);
            this.scMain.Panel2.Controls.Add(this.scGrid);
            this.scMain.Panel2.Controls.Add(this.groupBox1);
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnOK);
            this.pnlButton.Name = "pnlButton";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grpAccountTree
            // 
            resources.ApplyResources(this.grpAccountTree, "grpAccountTree");
            this.grpAccountTree.Controls.Add(this.ucSelect);
            this.grpAccountTree.Controls.Add(this.chkNewCampaign);
            this.grpAccountTree.Name = "grpAccountTree";
            this.grpAccountTree.TabStop = false;
            // 
            // ucSelect
            // 
            resources.ApplyResources(this.ucSelect, "ucSelect");
            this.ucSelect.BackColor = System.Drawing.SystemColors.Control;
            this.ucSelect.Name = "ucSelect";
            // 
            // chkNewCampaign
            // 
            resources.ApplyResources(this.chkNewCampaign, "chkNewCampaign");
            this.chkNewCampaign.Name = "chkNewCampaign";
            this.chkNewCampaign.UseVisualStyleBackColor = true;
            this.chkNewCampaign.CheckedChanged += new System.EventHandler(this.chkNewCampaign_CheckedChanged);
            // 
            // lblErrorMsg
            // 
            resources.ApplyResources(this.lblErrorMsg, "lblErrorMsg");
            this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lblErrorMsg.Name = "lblErrorMsg";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.gridSelectKeyWord2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gridSelectKeyWord2
            // 
            resources.ApplyResources(this.gridSelectKeyWord2, "gridSelectKeyWord2");
            this.gridSelectKeyWord2.AllowAddNew = true;
            this.gridSelectKeyWord2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridSelectKeyWord2.AllowFiltering = true;
            this.gridSelectKeyWord2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectKeyWord2.Name = "gridSelectKeyWord2";
            this.gridSelectKeyWord2.Rows.Count = 1;
            this.gridSelectKeyWord2.Rows.DefaultSize = 24;
            this.gridSelectKeyWord2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectKeyWord2.StyleInfo = resources.GetString("gridSelectKeyWord2.StyleInfo");
            this.gridSelectKeyWord2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.gridSelectedList2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gridSelectedList2
            // 
            resources.ApplyResources(this.gridSelectedList2, "gridSelectedList2");
            this.gridSelectedList2.AllowAddNew = true;
            this.gridSelectedList2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridSelectedList2.AllowFiltering = true;
            this.gridSelectedList2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectedList2.Name = "gridSelectedList2";
            this.gridSelectedList2.Rows.Count = 1;
            this.gridSelectedList2.Rows.DefaultSize = 24;
            this.gridSelectedList2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectedList2.StyleInfo = resources.GetString("gridSelectedList2.StyleInfo");
            this.gridSelectedList2.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // scGrid
            // 
            resources.ApplyResources(this.scGrid, "scGrid");
            this.scGrid.Name = "scGrid";
            // 
            // scGrid.Panel1
            // 
            resources.ApplyResources(this.scGrid.Panel1, "scGrid.Panel1");
            this.scGrid.Panel1.Controls.Add(this.btnExportAll);
            this.scGrid.Panel1.Controls.Add(this.pnlSelBtn);
            this.scGrid.Panel1.Controls.Add(this.label2);
            this.scGrid.Panel1.Controls.Add(this.gridSelectKeyWord);
            // 
            // scGrid.Panel2
            // 
            resources.ApplyResources(this.scGrid.Panel2, "scGrid.Panel2");
            this.scGrid.Panel2.Controls.Add(this.btnExport);
            this.scGrid.Panel2.Controls.Add(this.gridSelectedList);
            this.scGrid.Panel2.Controls.Add(this.label3);
            this.scGrid.Panel2.Controls.Add(this.panel3);
            // 
            // btnExportAll
            // 
            resources.ApplyResources(this.btnExportAll, "btnExportAll");
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // pnlSelBtn
            // 
            resources.ApplyResources(this.pnlSelBtn, "pnlSelBtn");
            this.pnlSelBtn.Controls.Add(this.panel1);
            this.pnlSelBtn.Controls.Add(this.panel2);
            this.pnlSelBtn.Controls.Add(this.lblKwListNegaCnt);
            this.pnlSelBtn.Controls.Add(this.lblKwListBiddCnt);
            this.pnlSelBtn.Name = "pnlSelBtn";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.btnAllRemove);
            this.panel1.Controls.Add(this.btnAllAdd);
            this.panel1.Controls.Add(this.btnAllNegative);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Name = "panel1";
            // 
            // btnAllRemove
            // 
            resources.ApplyResources(this.btnAllRemove, "btnAllRemove");
            this.btnAllRemove.Name = "btnAllRemove";
            this.btnAllRemove.UseVisualStyleBackColor = true;
            this.btnAllRemove.Click += new System.EventHandler(this.btnAllRemove_Click);
            // 
            // btnAllAdd
            // 
            resources.ApplyResources(this.btnAllAdd, "btnAllAdd");
            this.btnAllAdd.Name = "btnAllAdd";
            this.btnAllAdd.UseVisualStyleBackColor = true;
            this.btnAllAdd.Click += new System.EventHandler(this.btnAllAdd_Click);
            // 
            // btnAllNegative
            // 
            resources.ApplyResources(this.btnAllNegative, "btnAllNegative");
            this.btnAllNegative.Name = "btnAllNegative";
            this.btnAllNegative.UseVisualStyleBackColor = true;
            this.btnAllNegative.Click += new System.EventHandler(this.btnAllNegative_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.btnSelectedRemove);
            this.panel2.Controls.Add(this.btnSelectedAdd);
            this.panel2.Controls.Add(this.btnSelectedNegative);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Name = "panel2";
            // 
            // btnSelectedRemove
            // 
            resources.ApplyResources(this.btnSelectedRemove, "btnSelectedRemove");
            this.btnSelectedRemove.Name = "btnSelectedRemove";
            this.btnSelectedRemove.UseVisualStyleBackColor = true;
            this.btnSelectedRemove.Click += new System.EventHandler(this.btnSelectedRemove_Click);
            // 
            // btnSelectedAdd
            // 
            resources.ApplyResources(this.btnSelectedAdd, "btnSelectedAdd");
            this.btnSelectedAdd.Name = "btnSelectedAdd";
            this.btnSelectedAdd.UseVisualStyleBackColor = true;
            this.btnSelectedAdd.Click += new System.EventHandler(this.btnSelectedAdd_Click);
            // 
            // btnSelectedNegative
            // 
            resources.ApplyResources(this.btnSelectedNegative, "btnSelectedNegative");
            this.btnSelectedNegative.Name = "btnSelectedNegative";
            this.btnSelectedNegative.UseVisualStyleBackColor = true;
            this.btnSelectedNegative.Click += new System.EventHandler(this.btnSelectedNegative_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblKwListNegaCnt
            // 
            resources.ApplyResources(this.lblKwListNegaCnt, "lblKwListNegaCnt");
            this.lblKwListNegaCnt.Name = "lblKwListNegaCnt";
            // 
            // lblKwListBiddCnt
            // 
            resources.ApplyResources(this.lblKwListBiddCnt, "lblKwListBiddCnt");
            this.lblKwListBiddCnt.Name = "lblKwListBiddCnt";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // gridSelectKeyWord
            // 
            resources.ApplyResources(this.gridSelectKeyWord, "gridSelectKeyWord");
            this.gridSelectKeyWord.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridSelectKeyWord.AllowFiltering = true;
            this.gridSelectKeyWord.AutoClipboard = true;
            this.gridSelectKeyWord.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridSelectKeyWord.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectKeyWord.Name = "gridSelectKeyWord";
            this.gridSelectKeyWord.Rows.Count = 1;
            this.gridSelectKeyWord.Rows.DefaultSize = 24;
            this.gridSelectKeyWord.StyleInfo = resources.GetString("gridSelectKeyWord.StyleInfo");
            this.gridSelectKeyWord.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridSelectKeyWord.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridSelectKeyWord_CellChecked);
            this.gridSelectKeyWord.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.gridSelectKeyWord_OwnerDrawCell);
            this.gridSelectKeyWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSelectKeyWord_KeyDown);
            this.gridSelectKeyWord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridSelectKeyWord_MouseDown);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // gridSelectedList
            // 
            resources.ApplyResources(this.gridSelectedList, "gridSelectedList");
            this.gridSelectedList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridSelectedList.AllowEditing = false;
            this.gridSelectedList.AutoClipboard = true;
            this.gridSelectedList.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.gridSelectedList.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectedList.Name = "gridSelectedList";
            this.gridSelectedList.Rows.Count = 1;
            this.gridSelectedList.Rows.DefaultSize = 24;
            this.gridSelectedList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.DelayedScroll;
            this.gridSelectedList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectedList.StyleInfo = resources.GetString("gridSelectedList.StyleInfo");
            this.gridSelectedList.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridSelectedList.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.gridSelectedList_BeforeSort);
            this.gridSelectedList.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.gridSelectedList_OwnerDrawCell);
            this.gridSelectedList.Paint += new System.Windows.Forms.PaintEventHandler(this.gridSelectedList_Paint);
            this.gridSelectedList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridSelectedList_KeyDown);
            this.gridSelectedList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridSelectedList_MouseDown);
            this.gridSelectedList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridSelectedList_MouseMove);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.lblSelListNegaCnt);
            this.panel3.Controls.Add(this.lblSelListBiddCnt);
            this.panel3.Controls.Add(this.btnAllDelete);
            this.panel3.Name = "panel3";
            // 
            // lblSelListNegaCnt
            // 
            resources.ApplyResources(this.lblSelListNegaCnt, "lblSelListNegaCnt");
            this.lblSelListNegaCnt.Name = "lblSelListNegaCnt";
            // 
            // lblSelListBiddCnt
            // 
            resources.ApplyResources(this.lblSelListBiddCnt, "lblSelListBiddCnt");
            this.lblSelListBiddCnt.Name = "lblSelListBiddCnt";
            // 
            // btnAllDelete
            // 
            resources.ApplyResources(this.btnAllDelete, "btnAllDelete");
            this.btnAllDelete.Name = "btnAllDelete";
            this.btnAllDelete.UseVisualStyleBackColor = true;
            this.btnAllDelete.Click += new System.EventHandler(this.btnAllDelete_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnExtract);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnExtract
            // 
            resources.ApplyResources(this.btnExtract, "btnExtract");
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.UseVisualStyleBackColor = true;
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.txbKeywords);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // txbKeywords
            // 
            resources.ApplyResources(this.txbKeywords, "txbKeywords");
            this.txbKeywords.Name = "txbKeywords";
            this.txbKeywords.TextChanged += new System.EventHandler(this.txbKeywords_TextChanged);
            this.txbKeywords.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeywords_KeyDown);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.optMatchPhrase);
            this.groupBox2.Controls.Add(this.optMatchExact);
            this.groupBox2.Controls.Add(this.optMatchBroad);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtBids);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txbUrl);
            this.groupBox2.Controls.Add(this.chkUrlRelated);
            this.groupBox2.Controls.Add(this.chkBroadMatchQuery);
            this.groupBox2.Controls.Add(this.chkRelated);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // optMatchPhrase
            // 
            resources.ApplyResources(this.optMatchPhrase, "optMatchPhrase");
            this.optMatchPhrase.Name = "optMatchPhrase";
            this.optMatchPhrase.TabStop = true;
            this.optMatchPhrase.UseVisualStyleBackColor = true;
            // 
            // optMatchExact
            // 
            resources.ApplyResources(this.optMatchExact, "optMatchExact");
            this.optMatchExact.Name = "optMatchExact";
            this.optMatchExact.TabStop = true;
            this.optMatchExact.UseVisualStyleBackColor = true;
            // 
            // optMatchBroad
            // 
            resources.ApplyResources(this.optMatchBroad, "optMatchBroad");
            this.optMatchBroad.Name = "optMatchBroad";
            this.optMatchBroad.TabStop = true;
            this.optMatchBroad.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtBids
            // 
            resources.ApplyResources(this.txtBids, "txtBids");
            this.txtBids.InputNegativeNumber = false;
            this.txtBids.Name = "txtBids";
            this.txtBids.TextChanged += new System.EventHandler(this.txtBids_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txbUrl
            // 
            resources.ApplyResources(this.txbUrl, "txbUrl");
            this.txbUrl.Name = "txbUrl";
            this.txbUrl.TextChanged += new System.EventHandler(this.txbUrl_TextChanged);
            // 
            // chkUrlRelated
            // 
            resources.ApplyResources(this.chkUrlRelated, "chkUrlRelated");
            this.chkUrlRelated.Name = "chkUrlRelated";
            this.chkUrlRelated.UseVisualStyleBackColor = true;
            this.chkUrlRelated.CheckedChanged += new System.EventHandler(this.chkUrlRelated_CheckedChanged);
            // 
            // chkBroadMatchQuery
            // 
            resources.ApplyResources(this.chkBroadMatchQuery, "chkBroadMatchQuery");
            this.chkBroadMatchQuery.Name = "chkBroadMatchQuery";
            this.chkBroadMatchQuery.UseVisualStyleBackColor = true;
            // 
            // chkRelated
            // 
            resources.ApplyResources(this.chkRelated, "chkRelated");
            this.chkRelated.Name = "chkRelated";
            this.chkRelated.UseVisualStyleBackColor = true;
            this.chkRelated.CheckedChanged += new System.EventHandler(this.chkRelated_CheckedChanged);
            // 
            // cmsAllSet
            // 
            resources.ApplyResources(this.cmsAllSet, "cmsAllSet");
            this.cmsAllSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAllAdd,
            this.tsmAllNegative,
            this.tsmAllRemove,
            this.toolStripSeparator1,
            this.tsmSelectedAdd,
            this.tsmSelectedNegativev,
            this.tsmSelectedRemove});
            this.cmsAllSet.Name = "cmsAllSet";
            // 
            // tsmAllAdd
            // 
            resources.ApplyResources(this.tsmAllAdd, "tsmAllAdd");
            this.tsmAllAdd.Name = "tsmAllAdd";
            this.tsmAllAdd.Click += new System.EventHandler(this.btnAllAdd_Click);
            // 
            // tsmAllNegative
            // 
            resources.ApplyResources(this.tsmAllNegative, "tsmAllNegative");
            this.tsmAllNegative.Name = "tsmAllNegative";
            this.tsmAllNegative.Click += new System.EventHandler(this.btnAllNegative_Click);
            // 
            // tsmAllRemove
            // 
            resources.ApplyResources(this.tsmAllRemove, "tsmAllRemove");
            this.tsmAllRemove.Name = "tsmAllRemove";
            this.tsmAllRemove.Click += new System.EventHandler(this.btnAllRemove_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmSelectedAdd
            // 
            resources.ApplyResources(this.tsmSelectedAdd, "tsmSelectedAdd");
            this.tsmSelectedAdd.Name = "tsmSelectedAdd";
            this.tsmSelectedAdd.Click += new System.EventHandler(this.btnSelectedAdd_Click);
            // 
            // tsmSelectedNegativev
            // 
            resources.ApplyResources(this.tsmSelectedNegativev, "tsmSelectedNegativev");
            this.tsmSelectedNegativev.Name = "tsmSelectedNegativev";
            this.tsmSelectedNegativev.Click += new System.EventHandler(this.btnSelectedNegative_Click);
            // 
            // tsmSelectedRemove
            // 
            resources.ApplyResources(this.tsmSelectedRemove, "tsmSelectedRemove");
            this.tsmSelectedRemove.Name = "tsmSelectedRemove";
            this.tsmSelectedRemove.Click += new System.EventHandler(this.btnSelectedRemove_Click);
            // 
            // frmRelatedKeywords
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.scMain);
            this.Name = "frmRelatedKeywords";
            this.Load += new System.EventHandler(this.frmRelatedKeywords_Load);
            this.Shown += new System.EventHandler(this.frmRelatedKeywords_Shown);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            this.scMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.grpAccountTree.ResumeLayout(false);
            this.grpAccountTree.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectKeyWord2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectedList2)).EndInit();
            this.scGrid.Panel1.ResumeLayout(false);
            this.scGrid.Panel1.PerformLayout();
            this.scGrid.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scGrid)).EndInit();
            this.scGrid.ResumeLayout(false);
            this.pnlSelBtn.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectKeyWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectedList)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.cmsAllSet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grpAccountTree;
        private System.Windows.Forms.CheckBox chkNewCampaign;
        private System.Windows.Forms.SplitContainer scGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txbKeywords;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbUrl;
        private System.Windows.Forms.CheckBox chkUrlRelated;
        private System.Windows.Forms.CheckBox chkBroadMatchQuery;
        private System.Windows.Forms.CheckBox chkRelated;
        private System.Windows.Forms.Label label2;
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectKeyWord;
        private System.Windows.Forms.Label label3;
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectedList;
        private CampaignEditor.UserControl.Create.UcSelectTree ucSelect;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectKeyWord2;
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectedList2;
        private System.Windows.Forms.Panel pnlSelBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSelectedRemove;
        private System.Windows.Forms.Button btnSelectedAdd;
        private System.Windows.Forms.Button btnSelectedNegative;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAllRemove;
        private System.Windows.Forms.Button btnAllAdd;
        private System.Windows.Forms.Button btnAllNegative;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnAllDelete;
        private System.Windows.Forms.Label lblKwListNegaCnt;
        private System.Windows.Forms.Label lblKwListBiddCnt;
        private System.Windows.Forms.Label lblSelListNegaCnt;
        private System.Windows.Forms.Label lblSelListBiddCnt;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ContextMenuStrip cmsAllSet;
        private System.Windows.Forms.ToolStripMenuItem tsmAllNegative;
        private System.Windows.Forms.ToolStripMenuItem tsmAllAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmAllRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmSelectedNegativev;
        private System.Windows.Forms.ToolStripMenuItem tsmSelectedAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmSelectedRemove;
        private System.Windows.Forms.Label lblErrorMsg;
        private System.Windows.Forms.Label label6;
        private CampaignEditor.UserControl.UcNumericTextBox txtBids;
        private System.Windows.Forms.RadioButton optMatchExact;
        private System.Windows.Forms.RadioButton optMatchBroad;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnExtract;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton optMatchPhrase;
        private System.Windows.Forms.Button btnExportAll;
    }
}
