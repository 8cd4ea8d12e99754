namespace CampaignEditor.UserControl
{
    partial class UcFeedItemStructuredSnippetTab_TextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.multilineTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // multilineTextBox
            // 
            this.multilineTextBox.AcceptsTab = true;
            this.multilineTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multilineTextBox.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.multilineTextBox.Location = new System.Drawing.Point(0, 0);
            this.multilineTextBox.Multiline = true;
            this.multilineTextBox.Name = "multilineTextBox";
            this.multilineTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.multilineTextBox.Size = new System.Drawing.Size(190, 190);
            this.multilineTextBox.TabIndex = 0;
            this.multilineTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.multilineTextBox_KeyDown);
            this.multilineTextBox.MouseLeave += new System.EventHandler(this.tbStructuredSnippetValues_MouseLeave);
            // 
            // UcFeedItemStructuredSnippetTab_TextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(190, 190);
            this.Controls.Add(this.multilineTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UcFeedItemStructuredSnippetTab_TextBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UcFeedItemStructuredSnippetTab_TextBox_FormClosing);
            this.Load += new System.EventHandler(this.UcFeedItemStructuredSnippetTab_TextBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox multilineTextBox;
    }
}
