using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Create
{
    partial class frmMultipleLowerEntityEdit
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
            this.ucEdit = new CampaignEditor.UserControl.Create.UcMultipleLowerEntityEdit();
            this.pnlButtons = new FlowLayoutPanel();
            this.pnlImport = new Panel();
            this.btnImport = new Button();
            this.pnlShowPreview = new Panel();
            this.btnShowPreview = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            this.ucEdit.Dock = DockStyle.Fill;
            this.ucEdit.Name = "ucEdit";

            this.btnImport.Text = "登録";
            this.btnImport.Dock = DockStyle.Fill;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.pnlImport.Size = new Size(100, 28);
            this.pnlImport.Controls.Add(this.btnImport);

            this.btnShowPreview.Text = "プレビュー";
            this.btnShowPreview.Dock = DockStyle.Fill;
            this.btnShowPreview.Click += new System.EventHandler(this.btnShowPreview_Click);
            this.pnlShowPreview.Size = new Size(100, 28);
            this.pnlShowPreview.Controls.Add(this.btnShowPreview);

            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Height = 36;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.pnlImport);
            this.pnlButtons.Controls.Add(this.pnlShowPreview);

            this.Controls.Add(this.ucEdit);
            this.Controls.Add(this.pnlButtons);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(900, 640);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmMultipleLowerEntityEdit";
            this.ResumeLayout(false);
        }

        private CampaignEditor.UserControl.Create.UcMultipleLowerEntityEdit ucEdit;
        private FlowLayoutPanel pnlButtons;
        internal Panel pnlImport;
        private Button btnImport;
        internal Panel pnlShowPreview;
        private Button btnShowPreview;
        private Button btnCancel;
    }
}
