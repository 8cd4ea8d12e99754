using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Report
{
    partial class ReportsDownLoad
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
            this.clbAccount = new CheckedListBox();
            this.clbReportType = new CheckedListBox();
            this.cmbDateRange = new ComboBox();
            this.dtpFrom = new DateTimePicker();
            this.dtpTo = new DateTimePicker();
            this.cmbOutputType = new ComboBox();
            this.txtFolder = new TextBox();
            this.btnFolder = new Button();
            this.btnStart = new Button();
            this.btnDetails = new Button();
            this.pnlProgress = new FlowLayoutPanel();
            this.SuspendLayout();

            this.clbAccount.CheckOnClick = true;
            this.clbAccount.Location = new Point(12, 12);
            this.clbAccount.Size = new Size(260, 300);
            this.clbReportType.CheckOnClick = true;
            this.clbReportType.Location = new Point(284, 12);
            this.clbReportType.Size = new Size(220, 300);
            this.cmbDateRange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDateRange.Location = new Point(516, 12);
            this.cmbDateRange.Size = new Size(200, 20);
            this.dtpFrom.Location = new Point(516, 40);
            this.dtpTo.Location = new Point(516, 68);
            this.cmbOutputType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOutputType.Location = new Point(516, 96);
            this.cmbOutputType.Size = new Size(200, 20);
            this.txtFolder.Location = new Point(516, 124);
            this.txtFolder.Size = new Size(160, 20);
            this.btnFolder.Text = "...";
            this.btnFolder.Location = new Point(680, 122);
            this.btnFolder.Size = new Size(36, 23);
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            this.btnStart.Text = "作成";
            this.btnStart.Location = new Point(516, 160);
            this.btnStart.Size = new Size(80, 25);
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnDetails.Text = "詳細設定";
            this.btnDetails.Location = new Point(600, 160);
            this.btnDetails.Size = new Size(80, 25);
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            this.pnlProgress.Location = new Point(12, 320);
            this.pnlProgress.Size = new Size(704, 240);
            this.pnlProgress.AutoScroll = true;
            this.pnlProgress.FlowDirection = FlowDirection.TopDown;
            this.pnlProgress.WrapContents = false;

            this.Controls.Add(this.clbAccount);
            this.Controls.Add(this.clbReportType);
            this.Controls.Add(this.cmbDateRange);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.cmbOutputType);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.pnlProgress);
            this.ClientSize = new Size(730, 572);
            this.Name = "ReportsDownLoad";
            this.Text = "レポートダウンロード";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CheckedListBox clbAccount;
        private CheckedListBox clbReportType;
        private ComboBox cmbDateRange;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private ComboBox cmbOutputType;
        private TextBox txtFolder;
        private Button btnFolder;
        private Button btnStart;
        private Button btnDetails;
        private FlowLayoutPanel pnlProgress;
    }
}
