using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using CampaignEditor.SSForm;
using CampaignEditor.UI.Controls;

namespace CampaignEditor.SSForm.CSV
{
    partial class frmCsvExportProgress
    {
        internal CoreLogic Core;
        internal System.Timers.Timer pollingTimer;
        internal ProcessStateExport processState;

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCsvExportProgress));
            this.lblCampaignName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.progAllProcess = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            resources.ApplyResources(this.lblCampaignName, "lblCampaignName");
            this.lblCampaignName.Name = "lblCampaignName";
            this.lblCampaignName.UseWaitCursor = true;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.UseWaitCursor = true;
            this.btnCancel.Click += new System.EventHandler(this.Cancel_Button_Click);
            resources.ApplyResources(this.progAllProcess, "progAllProcess");
            this.progAllProcess.MarqueeAnimationSpeed = 10;
            this.progAllProcess.Name = "progAllProcess";
            this.progAllProcess.UseWaitCursor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progAllProcess);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblCampaignName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCsvExportProgress";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.UseWaitCursor = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCsvExportProgress_FormClosing);
            this.Shown += new System.EventHandler(this.frmCsvExportProgress_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCampaignName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ProgressBar progAllProcess;
    }
}
