namespace CampaignEditor.UserControl
{
    partial class UcFeedItemStructuredSnippetTab_GridView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal C1.Win.C1FlexGrid.C1FlexGrid gridFeedItemStructuredSnippet;
        private System.Windows.Forms.BindingSource FeedItemStructuredSnippetViewEntitiesBindingSource;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcFeedItemStructuredSnippetTab_GridView));
            this.gridFeedItemStructuredSnippet = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.FeedItemStructuredSnippetViewEntitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemStructuredSnippet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemStructuredSnippetViewEntitiesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFeedItemStructuredSnippet
            // 
            this.gridFeedItemStructuredSnippet.AllowAddNew = true;
            this.gridFeedItemStructuredSnippet.ColumnInfo = resources.GetString("gridFeedItemStructuredSnippet.ColumnInfo");
            this.gridFeedItemStructuredSnippet.DataSource = this.FeedItemStructuredSnippetViewEntitiesBindingSource;
            this.gridFeedItemStructuredSnippet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFeedItemStructuredSnippet.EditOptions = C1.Win.C1FlexGrid.EditFlags.AutoSearch
                | C1.Win.C1FlexGrid.EditFlags.MultiCheck
                | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick
                | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys
                | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor
                | C1.Win.C1FlexGrid.EditFlags.EditOnRequest;
            this.gridFeedItemStructuredSnippet.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridFeedItemStructuredSnippet.Location = new System.Drawing.Point(0, 0);
            this.gridFeedItemStructuredSnippet.Name = "gridFeedItemStructuredSnippet";
            this.gridFeedItemStructuredSnippet.Rows.Count = 1;
            this.gridFeedItemStructuredSnippet.Rows.DefaultSize = 24;
            this.gridFeedItemStructuredSnippet.Size = new System.Drawing.Size(700, 400);
            this.gridFeedItemStructuredSnippet.StyleInfo = resources.GetString("gridFeedItemStructuredSnippet.StyleInfo");
            this.gridFeedItemStructuredSnippet.TabIndex = 1;
            this.gridFeedItemStructuredSnippet.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridFeedItemStructuredSnippet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridFeedItemStructuredSnippet_KeyDown);
            this.gridFeedItemStructuredSnippet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridFeedItemStructuredSnippet_MouseDown);
            // 
            // FeedItemStructuredSnippetViewEntitiesBindingSource
            // 
            this.FeedItemStructuredSnippetViewEntitiesBindingSource.DataMember = "FeedItemStructuredSnippetViewEntities";
            this.FeedItemStructuredSnippetViewEntitiesBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcFeedItemStructuredSnippetTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridFeedItemStructuredSnippet);
            this.Name = "UcFeedItemStructuredSnippetTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridFeedItemStructuredSnippet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridFeedItemStructuredSnippet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeedItemStructuredSnippetViewEntitiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
