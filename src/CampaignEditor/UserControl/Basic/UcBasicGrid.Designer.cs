namespace CampaignEditor.UserControl.Basic
{
    partial class UcBasicGrid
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
            this.txtLostFocus = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtLostFocus
            // セル編集を終わらせるためにフォーカスを一時的に受け取る、見えない位置のテキストボックス
            // 
            this.txtLostFocus.Location = new System.Drawing.Point(-100, -100);
            this.txtLostFocus.Name = "txtLostFocus";
            this.txtLostFocus.Size = new System.Drawing.Size(10, 19);
            this.txtLostFocus.TabStop = false;
            // 
            // UcBasicGrid
            // 
            this.Controls.Add(this.txtLostFocus);
            this.Name = "UcBasicGrid";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.TextBox txtLostFocus;
    }
}
