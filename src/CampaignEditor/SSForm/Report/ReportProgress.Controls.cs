using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace CampaignEditor.SSForm.Report
{
  partial class ReportProgress
  {
    /// <summary>
    /// 必要なデザイナ変数です。
    /// </summary>
    private IContainer components = null;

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

    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportProgress));
        this.btnClose = new System.Windows.Forms.Button();
        this.pnlProgress = new System.Windows.Forms.Panel();
        this.gridProgress = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.btnOpenFolder = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.pnlTop = new System.Windows.Forms.Panel();
        this.lblFolderTitle = new System.Windows.Forms.Label();
        this.lblFolder = new System.Windows.Forms.Label();
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.pnlProgress.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridProgress)).BeginInit();
        this.pnlTop.SuspendLayout();
        this.pnlBottom.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnClose
        // 
        resources.ApplyResources(this.btnClose, "btnClose");
        this.btnClose.Name = "btnClose";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // pnlProgress
        // 
        this.pnlProgress.Controls.Add(this.gridProgress);
        resources.ApplyResources(this.pnlProgress, "pnlProgress");
        this.pnlProgress.Name = "pnlProgress";
        // 
        // gridProgress
        // 
        this.gridProgress.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.gridProgress.AllowEditing = false;
        resources.ApplyResources(this.gridProgress, "gridProgress");
        this.gridProgress.ExtendLastCol = true;
        this.gridProgress.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
        this.gridProgress.Name = "gridProgress";
        this.gridProgress.Rows.Count = 12;
        this.gridProgress.Rows.DefaultSize = 24;
        this.gridProgress.StyleInfo = resources.GetString("gridProgress.StyleInfo");
        this.gridProgress.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
        // 
        // btnOpenFolder
        // 
        resources.ApplyResources(this.btnOpenFolder, "btnOpenFolder");
        this.btnOpenFolder.Name = "btnOpenFolder";
        this.btnOpenFolder.UseVisualStyleBackColor = true;
        this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
        // 
        // btnCancel
        // 
        resources.ApplyResources(this.btnCancel, "btnCancel");
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // pnlTop
        // 
        this.pnlTop.Controls.Add(this.lblFolderTitle);
        this.pnlTop.Controls.Add(this.lblFolder);
        resources.ApplyResources(this.pnlTop, "pnlTop");
        this.pnlTop.Name = "pnlTop";
        // 
        // lblFolderTitle
        // 
        resources.ApplyResources(this.lblFolderTitle, "lblFolderTitle");
        this.lblFolderTitle.Name = "lblFolderTitle";
        // 
        // lblFolder
        // 
        resources.ApplyResources(this.lblFolder, "lblFolder");
        this.lblFolder.Name = "lblFolder";
        // 
        // pnlBottom
        // 
        this.pnlBottom.Controls.Add(this.btnClose);
        this.pnlBottom.Controls.Add(this.btnOpenFolder);
        this.pnlBottom.Controls.Add(this.btnCancel);
        resources.ApplyResources(this.pnlBottom, "pnlBottom");
        this.pnlBottom.Name = "pnlBottom";
        // 
        // ReportProgress
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.pnlProgress);
        this.Controls.Add(this.pnlTop);
        this.Controls.Add(this.pnlBottom);
        this.Name = "ReportProgress";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportProgress_FormClosing);
        this.pnlProgress.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridProgress)).EndInit();
        this.pnlTop.ResumeLayout(false);
        this.pnlTop.PerformLayout();
        this.pnlBottom.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private Button btnClose;
    private Panel pnlProgress;
    private Button btnOpenFolder;
    private Button btnCancel;
    private C1FlexGrid gridProgress;
    private Panel pnlTop;
    private Panel pnlBottom;
    private Label lblFolder;
    private Label lblFolderTitle;
  }
}
