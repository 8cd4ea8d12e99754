namespace CampaignEditor.UserControl.Create
{
    partial class UcSelectTree
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlTopSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txbSearch;
        private System.Windows.Forms.Panel pnlBtmSelectCount;
        private System.Windows.Forms.Label lblSelectedCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlMainTree;
        internal C1.Win.C1FlexGrid.C1FlexGrid trvSelectionTree;
        internal System.Windows.Forms.Panel pnlError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txbErrorMsg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LblClear;
        private System.Windows.Forms.ImageList imgSearch;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を示します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(UcSelectTree));
            this.pnlTopSearch = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txbSearch = new System.Windows.Forms.TextBox();
            this.pnlBtmSelectCount = new System.Windows.Forms.Panel();
            this.lblSelectedCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMainTree = new System.Windows.Forms.Panel();
            this.trvSelectionTree = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.pnlError = new System.Windows.Forms.Panel();
            this.txbErrorMsg = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LblClear = new System.Windows.Forms.Label();
            this.imgSearch = new System.Windows.Forms.ImageList(this.components);
            this.pnlTopSearch.SuspendLayout();
            this.pnlBtmSelectCount.SuspendLayout();
            this.pnlMainTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvSelectionTree)).BeginInit();
            this.pnlError.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopSearch
            // 
            this.pnlTopSearch.Controls.Add(this.panel2);
            this.pnlTopSearch.Controls.Add(this.btnSearch);
            resources.ApplyResources(this.pnlTopSearch, "pnlTopSearch");
            this.pnlTopSearch.Name = "pnlTopSearch";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txbSearch
            // 
            resources.ApplyResources(this.txbSearch, "txbSearch");
            this.txbSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbSearch.Name = "txbSearch";
            this.txbSearch.TextChanged += new System.EventHandler(this.txbSearch_TextChanged);
            // 
            // pnlBtmSelectCount
            // 
            this.pnlBtmSelectCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBtmSelectCount.Controls.Add(this.lblSelectedCount);
            this.pnlBtmSelectCount.Controls.Add(this.label1);
            resources.ApplyResources(this.pnlBtmSelectCount, "pnlBtmSelectCount");
            this.pnlBtmSelectCount.Name = "pnlBtmSelectCount";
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
            // pnlMainTree
            // 
            resources.ApplyResources(this.pnlMainTree, "pnlMainTree");
            this.pnlMainTree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMainTree.Controls.Add(this.trvSelectionTree);
            this.pnlMainTree.Name = "pnlMainTree";
            // 
            // trvSelectionTree
            // 
            this.trvSelectionTree.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            resources.ApplyResources(this.trvSelectionTree, "trvSelectionTree");
            this.trvSelectionTree.Name = "trvSelectionTree";
            this.trvSelectionTree.Rows.Count = 1;
            this.trvSelectionTree.Rows.DefaultSize = 24;
            this.trvSelectionTree.Rows.Fixed = 0;
            this.trvSelectionTree.StyleInfo = resources.GetString("trvSelectionTree.StyleInfo");
            this.trvSelectionTree.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // pnlError
            // 
            this.pnlError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlError.Controls.Add(this.txbErrorMsg);
            resources.ApplyResources(this.pnlError, "pnlError");
            this.pnlError.Name = "pnlError";
            // 
            // txbErrorMsg
            // 
            this.txbErrorMsg.BackColor = System.Drawing.SystemColors.Window;
            this.txbErrorMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbErrorMsg, "txbErrorMsg");
            this.txbErrorMsg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txbErrorMsg.Name = "txbErrorMsg";
            this.txbErrorMsg.ReadOnly = true;
            this.txbErrorMsg.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlMainTree);
            this.panel1.Controls.Add(this.pnlError);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.LblClear);
            this.panel2.Controls.Add(this.txbSearch);
            this.panel2.Name = "panel2";
            // 
            // LblClear
            // 
            this.LblClear.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.LblClear, "LblClear");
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
            // UcSelectTree
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBtmSelectCount);
            this.Controls.Add(this.pnlTopSearch);
            this.Name = "UcSelectTree";
            this.Load += new System.EventHandler(this.UcUpperEntitySelectTree_Load);
            this.pnlTopSearch.ResumeLayout(false);
            this.pnlBtmSelectCount.ResumeLayout(false);
            this.pnlBtmSelectCount.PerformLayout();
            this.pnlMainTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvSelectionTree)).EndInit();
            this.pnlError.ResumeLayout(false);
            this.pnlError.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
