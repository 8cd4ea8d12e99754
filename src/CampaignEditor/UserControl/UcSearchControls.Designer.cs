namespace CampaignEditor.UserControl
{
    partial class UcSearchControls
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSearchControls));
            this.cmbSearchColumn = new System.Windows.Forms.ComboBox();
            this.cmbWhere = new System.Windows.Forms.ComboBox();
            this.txtVal = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmbSearchColumn
            // 
            this.cmbSearchColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbSearchColumn, "cmbSearchColumn");
            this.cmbSearchColumn.FormattingEnabled = true;
            this.cmbSearchColumn.Name = "cmbSearchColumn";
            this.cmbSearchColumn.SelectedIndexChanged += new System.EventHandler(this.cmbSearchColumn_SelectedIndexChanged);
            // 
            // cmbWhere
            // 
            this.cmbWhere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbWhere, "cmbWhere");
            this.cmbWhere.FormattingEnabled = true;
            this.cmbWhere.Name = "cmbWhere";
            // 
            // txtVal
            // 
            resources.ApplyResources(this.txtVal, "txtVal");
            this.txtVal.Name = "txtVal";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            resources.ApplyResources(this.btnDel, "btnDel");
            this.btnDel.Name = "btnDel";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // UcSearchControls
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtVal);
            this.Controls.Add(this.cmbWhere);
            this.Controls.Add(this.cmbSearchColumn);
            this.Name = "UcSearchControls";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// 検索項目
        /// </summary>
        public System.Windows.Forms.ComboBox cmbSearchColumn;
        /// <summary>
        /// 検索条件
        /// </summary>
        public System.Windows.Forms.ComboBox cmbWhere;
        /// <summary>
        /// 検索文言
        /// </summary>
        public System.Windows.Forms.TextBox txtVal;
        private System.Windows.Forms.Button btnAdd;
        /// <summary>
        /// 削除ボタン
        /// </summary>
        public System.Windows.Forms.Button btnDel;
    }
}
