namespace CampaignEditor.UserControl
{
    partial class UcReasonForExaminationDenialTab_GridView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcReasonForExaminationDenialTab_GridView));
            this.gridReasonForExaminationDenial = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.reasonForExaminationDenialBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridReasonForExaminationDenial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reasonForExaminationDenialBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridReasonForExaminationDenial
            // 
            this.gridReasonForExaminationDenial.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridReasonForExaminationDenial.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridReasonForExaminationDenial.AutoClipboard = true;
            this.gridReasonForExaminationDenial.AutoGenerateColumns = false;
            this.gridReasonForExaminationDenial.AutoResize = true;
            resources.ApplyResources(this.gridReasonForExaminationDenial, "gridReasonForExaminationDenial");
            this.gridReasonForExaminationDenial.DataSource = this.reasonForExaminationDenialBindingSource;
            this.gridReasonForExaminationDenial.Name = "gridReasonForExaminationDenial";
            this.gridReasonForExaminationDenial.Rows.Count = 1;
            this.gridReasonForExaminationDenial.Rows.DefaultSize = 24;
            this.gridReasonForExaminationDenial.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridReasonForExaminationDenial.StyleInfo = resources.GetString("gridReasonForExaminationDenial.StyleInfo");
            this.gridReasonForExaminationDenial.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // reasonForExaminationDenialBindingSource
            // 
            this.reasonForExaminationDenialBindingSource.DataMember = "ReasonForExaminationDenialView";
            this.reasonForExaminationDenialBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcReasonForExaminationDenialTab_GridView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridReasonForExaminationDenial);
            this.Name = "UcReasonForExaminationDenialTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridReasonForExaminationDenial, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridReasonForExaminationDenial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reasonForExaminationDenialBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private C1.Win.C1FlexGrid.C1FlexGrid gridReasonForExaminationDenial;
        private System.Windows.Forms.BindingSource reasonForExaminationDenialBindingSource;
    }
}
