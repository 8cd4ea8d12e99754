namespace CampaignEditor.UserControl
{
    partial class UcFeedItemTelTab_GridView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcFeedItemTelTab_GridView));
            this.gridFeedItemTel = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.FeedItemTelViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemTelViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFeedItemTel
            // 
            this.gridFeedItemTel.AllowAddNew = true;
            this.gridFeedItemTel.ColumnInfo = resources.GetString("gridFeedItemTel.ColumnInfo");
            this.gridFeedItemTel.DataSource = this.FeedItemTelViewEntitiesBindingSource;
            this.gridFeedItemTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFeedItemTel.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(95));
            this.gridFeedItemTel.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridFeedItemTel.Location = new System.Drawing.Point(0, 0);
            this.gridFeedItemTel.Name = "gridFeedItemTel";
            this.gridFeedItemTel.Rows.Count = 1;
            this.gridFeedItemTel.Rows.DefaultSize = 24;
            this.gridFeedItemTel.Size = new System.Drawing.Size(700, 400);
            this.gridFeedItemTel.StyleInfo = resources.GetString("gridFeedItemTel.StyleInfo");
            this.gridFeedItemTel.TabIndex = 1;
            this.gridFeedItemTel.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridFeedItemTel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridFeedItemTel_MouseDown);
            // 
            // FeedItemTelViewEntitiesBindingSource
            // 
            this.FeedItemTelViewEntitiesBindingSource.DataMember = "FeedItemTelViewEntities";
            this.FeedItemTelViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcFeedItemTelTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridFeedItemTel);
            this.Name = "UcFeedItemTelTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridFeedItemTel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemTelViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridFeedItemTel;
        private System.Windows.Forms.BindingSource FeedItemTelViewEntitiesBindingSource;
    }
}
