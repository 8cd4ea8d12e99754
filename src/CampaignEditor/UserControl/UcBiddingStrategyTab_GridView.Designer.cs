namespace CampaignEditor.UserControl
{
    partial class UcBiddingStrategyTab_GridView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcBiddingStrategyTab_GridView));
            this.BiddingStrategyViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridBiddingStrategy = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.BiddingStrategyViewEntitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBiddingStrategy)).BeginInit();
            this.SuspendLayout();
            // 
            // BiddingStrategyViewEntitiesBindingSource
            // 
            this.BiddingStrategyViewEntitiesBindingSource.DataMember = "BiddingStrategyViewEntities";
            this.BiddingStrategyViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // gridBiddingStrategy
            // 
            this.gridBiddingStrategy.AllowFiltering = true;
            this.gridBiddingStrategy.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.gridBiddingStrategy.ColumnInfo = resources.GetString("gridBiddingStrategy.ColumnInfo");
            this.gridBiddingStrategy.DataSource = this.BiddingStrategyViewEntitiesBindingSource;
            this.gridBiddingStrategy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBiddingStrategy.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridBiddingStrategy.Location = new System.Drawing.Point(0, 0);
            this.gridBiddingStrategy.Name = "gridBiddingStrategy";
            this.gridBiddingStrategy.Rows.Count = 1;
            this.gridBiddingStrategy.Rows.DefaultSize = 24;
            this.gridBiddingStrategy.Size = new System.Drawing.Size(700, 400);
            this.gridBiddingStrategy.StyleInfo = resources.GetString("gridBiddingStrategy.StyleInfo");
            this.gridBiddingStrategy.TabIndex = 1;
            this.gridBiddingStrategy.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridBiddingStrategy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridBiddingStrategy_MouseDown);
            // 
            // UcBiddingStrategyTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridBiddingStrategy);
            this.Name = "UcBiddingStrategyTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridBiddingStrategy, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BiddingStrategyViewEntitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBiddingStrategy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.BindingSource BiddingStrategyViewEntitiesBindingSource;
        internal C1.Win.C1FlexGrid.C1FlexGrid gridBiddingStrategy;
    }
}
