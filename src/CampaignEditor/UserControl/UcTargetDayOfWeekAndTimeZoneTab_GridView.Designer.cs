namespace CampaignEditor.UserControl
{
    partial class UcTargetDayOfWeekAndTimeZoneTab_GridView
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
            this.gridDayOfWeekAndTimeZone = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.targetDayOfWeekAndTimeZoneViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridDayOfWeekAndTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetDayOfWeekAndTimeZoneViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDayOfWeekAndTimeZone
            // 
            this.gridDayOfWeekAndTimeZone.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridDayOfWeekAndTimeZone.AutoGenerateColumns = false;
            this.gridDayOfWeekAndTimeZone.DataSource = this.targetDayOfWeekAndTimeZoneViewEntitiesBindingSource;
            this.gridDayOfWeekAndTimeZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDayOfWeekAndTimeZone.Name = "gridDayOfWeekAndTimeZone";
            this.gridDayOfWeekAndTimeZone.Rows.Count = 1;
            this.gridDayOfWeekAndTimeZone.Rows.DefaultSize = 24;
            this.gridDayOfWeekAndTimeZone.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // targetDayOfWeekAndTimeZoneViewEntitiesBindingSource
            // 
            this.targetDayOfWeekAndTimeZoneViewEntitiesBindingSource.DataMember = "TargetDayOfWeekAndTimeZoneViewEntities";
            this.targetDayOfWeekAndTimeZoneViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcTargetDayOfWeekAndTimeZoneTab_GridView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridDayOfWeekAndTimeZone);
            this.Name = "UcTargetDayOfWeekAndTimeZoneTab_GridView";
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridDayOfWeekAndTimeZone, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridDayOfWeekAndTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetDayOfWeekAndTimeZoneViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridDayOfWeekAndTimeZone;
        private System.Windows.Forms.BindingSource targetDayOfWeekAndTimeZoneViewEntitiesBindingSource;
    }
}
