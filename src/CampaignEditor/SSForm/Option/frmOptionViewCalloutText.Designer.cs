using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Input;

namespace CampaignEditor.SSForm.Option
{
    public partial class frmOptionViewCalloutText : BaseForm
    {
        #region ToolBar
        private IContainer components;
        private BindingSource setFormOptionViewDataTableBindingSource;
        private BindingSource setFormQuickLinkTelViewDataTableBindingSource;

        private Label lblTitle;
        private Panel pnlCntrol;
        private Button btnCancel;
        private LinkLabel llblCancel;
        private Button btnOK;
        private Panel pnlGrid;
        private C1.Win.C1FlexGrid.C1FlexGrid gridCalloutTextSelectView;
        private CheckBox chkAllUpdate;
        private Label LblClear;
        private ImageList imgSearch;
        private Panel pnlSearch;
        private TextBox txtSearch;
        private Button btnAllRelease;
        private Button btnAllChoice;
        private ComboBox cbSerachType;
        private Label lblSelectedCount;
        private Label label1;
        #endregion

        /// --------------------------------------------------
        /// <summary>
        /// 破棄処理
        /// </summary>
        /// <param name="disposing">破棄処理有/無</param>
        /// <remarks>なし</remarks>
        /// <history>
        /// Since  :2016/01/15
        /// </history>
        /// --------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// --------------------------------------------------
        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <remarks>なし</remarks>
        /// <history>
        /// Since  :2016/01/15
        /// </history>
        /// --------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptionViewCalloutText));
            this.setFormOptionViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.setFormQuickLinkTelViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlCntrol = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.llblCancel = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.btnAllChoice = new System.Windows.Forms.Button();
            this.cbSerachType = new System.Windows.Forms.ComboBox();
            this.LblClear = new System.Windows.Forms.Label();
            this.imgSearch = new System.Windows.Forms.ImageList(this.components);
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.chkAllUpdate = new System.Windows.Forms.CheckBox();
            this.gridCalloutTextSelectView = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.setFormOptionViewDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setFormQuickLinkTelViewDataTableBindingSource)).BeginInit();
            this.pnlCntrol.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalloutTextSelectView)).BeginInit();
            this.SuspendLayout();
            // 
            // setFormOptionViewDataTableBindingSource
            // 
            this.setFormOptionViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.SetFormOptionViewDataTable);
            // 
            // setFormQuickLinkTelViewDataTableBindingSource
            // 
            this.setFormQuickLinkTelViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.SetFormQuickLinkTelViewDataTable);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlCntrol
            // 
            resources.ApplyResources(this.pnlCntrol, "pnlCntrol");
            this.pnlCntrol.Controls.Add(this.btnCancel);
            this.pnlCntrol.Controls.Add(this.llblCancel);
            this.pnlCntrol.Controls.Add(this.btnOK);
            this.pnlCntrol.Name = "pnlCntrol";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // llblCancel
            // 
            resources.ApplyResources(this.llblCancel, "llblCancel");
            this.llblCancel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblCancel.Name = "llblCancel";
            this.llblCancel.TabStop = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlGrid
            // 
            resources.ApplyResources(this.pnlGrid, "pnlGrid");
            this.pnlGrid.Controls.Add(this.lblSelectedCount);
            this.pnlGrid.Controls.Add(this.label1);
            this.pnlGrid.Controls.Add(this.btnAllRelease);
            this.pnlGrid.Controls.Add(this.btnAllChoice);
            this.pnlGrid.Controls.Add(this.cbSerachType);
            this.pnlGrid.Controls.Add(this.LblClear);
            this.pnlGrid.Controls.Add(this.pnlSearch);
            this.pnlGrid.Controls.Add(this.chkAllUpdate);
            this.pnlGrid.Controls.Add(this.gridCalloutTextSelectView);
            this.pnlGrid.Name = "pnlGrid";
            // 
            // lblSelectedCount
            // 
            resources.ApplyResources(this.lblSelectedCount, "lblSelectedCount");
            this.lblSelectedCount.Name = "lblSelectedCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnAllRelease
            // 
            resources.ApplyResources(this.btnAllRelease, "btnAllRelease");
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            this.btnAllRelease.Click += new System.EventHandler(this.btnAllRelease_Click);
            // 
            // btnAllChoice
            // 
            resources.ApplyResources(this.btnAllChoice, "btnAllChoice");
            this.btnAllChoice.Name = "btnAllChoice";
            this.btnAllChoice.UseVisualStyleBackColor = true;
            this.btnAllChoice.Click += new System.EventHandler(this.btnAllChoice_Click);
            // 
            // cbSerachType
            // 
            resources.ApplyResources(this.cbSerachType, "cbSerachType");
            this.cbSerachType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbSerachType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSerachType.FormattingEnabled = true;
            this.cbSerachType.Items.AddRange(new object[] {
            resources.GetString("cbSerachType.Items"),
            resources.GetString("cbSerachType.Items1"),
            resources.GetString("cbSerachType.Items2")});
            this.cbSerachType.Name = "cbSerachType";
            this.cbSerachType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // LblClear
            // 
            resources.ApplyResources(this.LblClear, "LblClear");
            this.LblClear.BackColor = System.Drawing.SystemColors.Window;
            this.LblClear.ImageList = this.imgSearch;
            this.LblClear.Name = "LblClear";
            this.LblClear.Click += new System.EventHandler(this.LblClear_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSearch.ImageStream")));
            this.imgSearch.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSearch.Images.SetKeyName(0, "020_虫眼鏡・検索_灰3.png");
            this.imgSearch.Images.SetKeyName(1, "wht_hide.gif");
            // 
            // pnlSearch
            // 
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            this.pnlSearch.BackColor = System.Drawing.SystemColors.Window;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Name = "pnlSearch";
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // chkAllUpdate
            // 
            resources.ApplyResources(this.chkAllUpdate, "chkAllUpdate");
            this.chkAllUpdate.Name = "chkAllUpdate";
            this.chkAllUpdate.UseVisualStyleBackColor = true;
            this.chkAllUpdate.CheckedChanged += new System.EventHandler(this.chkAllUpdate_CheckedChanged);
            // 
            // gridCalloutTextSelectView
            // 
            resources.ApplyResources(this.gridCalloutTextSelectView, "gridCalloutTextSelectView");
            this.gridCalloutTextSelectView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridCalloutTextSelectView.AllowFiltering = true;
            this.gridCalloutTextSelectView.DataSource = this.setFormQuickLinkTelViewDataTableBindingSource;
            this.gridCalloutTextSelectView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridCalloutTextSelectView.Name = "gridCalloutTextSelectView";
            this.gridCalloutTextSelectView.Rows.Count = 1;
            this.gridCalloutTextSelectView.Rows.DefaultSize = 24;
            this.gridCalloutTextSelectView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridCalloutTextSelectView.StyleInfo = resources.GetString("gridCalloutTextSelectView.StyleInfo");
            this.gridCalloutTextSelectView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridCalloutTextSelectView.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridCalloutTextSelectView_CellChecked);
            this.gridCalloutTextSelectView.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.FlexGridTel_OwnerDrawCell_FilterIcon);
            // 
            // frmOptionViewCalloutText
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlCntrol);
            this.KeyPreview = true;
            this.Name = "frmOptionViewCalloutText";
            this.Shown += new System.EventHandler(this.SS10_5_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SS10_5_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.setFormOptionViewDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setFormQuickLinkTelViewDataTableBindingSource)).EndInit();
            this.pnlCntrol.ResumeLayout(false);
            this.pnlCntrol.PerformLayout();
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCalloutTextSelectView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
