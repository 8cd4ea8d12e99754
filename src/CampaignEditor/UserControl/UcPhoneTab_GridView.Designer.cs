namespace CampaignEditor.UserControl
{
    partial class UcPhoneTab_GridView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPhoneTab_GridView));
            this.gridPhone = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.PhoneTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneTabViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPhone
            // 
            this.gridPhone.ColumnInfo = resources.GetString("gridPhone.ColumnInfo");
            this.gridPhone.DataSource = this.PhoneTabViewDataTableBindingSource;
            this.gridPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPhone.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridPhone.Location = new System.Drawing.Point(0, 0);
            this.gridPhone.Name = "gridPhone";
            this.gridPhone.Rows.Count = 1;
            this.gridPhone.Rows.DefaultSize = 24;
            this.gridPhone.Size = new System.Drawing.Size(700, 400);
            this.gridPhone.StyleInfo = resources.GetString("gridPhone.StyleInfo");
            this.gridPhone.TabIndex = 1;
            this.gridPhone.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridPhone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridPhone_MouseDown);
            // 
            // PhoneTabViewDataTableBindingSource
            // 
            this.PhoneTabViewDataTableBindingSource.DataMember = "PhoneTabView";
            this.PhoneTabViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcPhoneTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridPhone);
            this.Name = "UcPhoneTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridPhone, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneTabViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid gridPhone;
        private System.Windows.Forms.BindingSource PhoneTabViewDataTableBindingSource;
    }
}
