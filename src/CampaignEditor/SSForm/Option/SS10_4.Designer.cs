namespace CampaignEditor.SSForm.Option
{
    partial class SS10_4
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS10_4));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optSelectAdGroup = new System.Windows.Forms.RadioButton();
            this.optSelectCampaign = new System.Windows.Forms.RadioButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlCntrol = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.llblCancel = new System.Windows.Forms.LinkLabel();
            this.btnOk = new System.Windows.Forms.Button();
            this.ucSelectTree = new CampaignEditor.UserControl.Correlation.UcCorrelationEntitySelectTree();
            this.lblDevice = new System.Windows.Forms.Label();
            this.grpDeviceSelect = new System.Windows.Forms.GroupBox();
            this.rdoDevicePlatform_Smartphone = new System.Windows.Forms.RadioButton();
            this.rdoDevicePlatform_PC = new System.Windows.Forms.RadioButton();
            this.rdoDevicePlatform_All = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.pnlCntrol.SuspendLayout();
            this.grpDeviceSelect.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.optSelectAdGroup);
            this.groupBox1.Controls.Add(this.optSelectCampaign);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // optSelectAdGroup
            // 
            resources.ApplyResources(this.optSelectAdGroup, "optSelectAdGroup");
            this.optSelectAdGroup.Name = "optSelectAdGroup";
            this.optSelectAdGroup.TabStop = true;
            this.optSelectAdGroup.UseVisualStyleBackColor = true;
            this.optSelectAdGroup.CheckedChanged += new System.EventHandler(this.optSelectAdGroup_CheckedChanged);
            // 
            // optSelectCampaign
            // 
            resources.ApplyResources(this.optSelectCampaign, "optSelectCampaign");
            this.optSelectCampaign.Name = "optSelectCampaign";
            this.optSelectCampaign.TabStop = true;
            this.optSelectCampaign.UseVisualStyleBackColor = true;
            this.optSelectCampaign.CheckedChanged += new System.EventHandler(this.optSelectCampaign_CheckedChanged);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlCntrol
            // 
            resources.ApplyResources(this.pnlCntrol, "pnlCntrol");
            this.pnlCntrol.Controls.Add(this.btnCancel);
            this.pnlCntrol.Controls.Add(this.llblCancel);
            this.pnlCntrol.Controls.Add(this.btnOk);
            this.pnlCntrol.Name = "pnlCntrol";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // llblCancel
            // 
            resources.ApplyResources(this.llblCancel, "llblCancel");
            this.llblCancel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblCancel.Name = "llblCancel";
            this.llblCancel.TabStop = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ucSelectTree
            // 
            resources.ApplyResources(this.ucSelectTree, "ucSelectTree");
            this.ucSelectTree.BackColor = System.Drawing.SystemColors.Window;
            this.ucSelectTree.Name = "ucSelectTree";
            // 
            // lblDevice
            // 
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.Name = "lblDevice";
            // 
            // grpDeviceSelect
            // 
            resources.ApplyResources(this.grpDeviceSelect, "grpDeviceSelect");
            this.grpDeviceSelect.Controls.Add(this.rdoDevicePlatform_Smartphone);
            this.grpDeviceSelect.Controls.Add(this.rdoDevicePlatform_PC);
            this.grpDeviceSelect.Controls.Add(this.rdoDevicePlatform_All);
            this.grpDeviceSelect.Name = "grpDeviceSelect";
            this.grpDeviceSelect.TabStop = false;
            // 
            // rdoDevicePlatform_Smartphone
            // 
            resources.ApplyResources(this.rdoDevicePlatform_Smartphone, "rdoDevicePlatform_Smartphone");
            this.rdoDevicePlatform_Smartphone.Name = "rdoDevicePlatform_Smartphone";
            this.rdoDevicePlatform_Smartphone.TabStop = true;
            this.rdoDevicePlatform_Smartphone.UseVisualStyleBackColor = true;
            this.rdoDevicePlatform_Smartphone.CheckedChanged += new System.EventHandler(this.rdoDevicePlatform_CheckedChanged);
            // 
            // rdoDevicePlatform_PC
            // 
            resources.ApplyResources(this.rdoDevicePlatform_PC, "rdoDevicePlatform_PC");
            this.rdoDevicePlatform_PC.Name = "rdoDevicePlatform_PC";
            this.rdoDevicePlatform_PC.TabStop = true;
            this.rdoDevicePlatform_PC.UseVisualStyleBackColor = true;
            this.rdoDevicePlatform_PC.CheckedChanged += new System.EventHandler(this.rdoDevicePlatform_CheckedChanged);
            // 
            // rdoDevicePlatform_All
            // 
            resources.ApplyResources(this.rdoDevicePlatform_All, "rdoDevicePlatform_All");
            this.rdoDevicePlatform_All.Checked = true;
            this.rdoDevicePlatform_All.Name = "rdoDevicePlatform_All";
            this.rdoDevicePlatform_All.TabStop = true;
            this.rdoDevicePlatform_All.UseVisualStyleBackColor = true;
            this.rdoDevicePlatform_All.CheckedChanged += new System.EventHandler(this.rdoDevicePlatform_CheckedChanged);
            // 
            // SS10_4
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblDevice);
            this.Controls.Add(this.grpDeviceSelect);
            this.Controls.Add(this.ucSelectTree);
            this.Controls.Add(this.pnlCntrol);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.groupBox1);
            this.Name = "SS10_4";
            this.Load += new System.EventHandler(this.SS10_4_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlCntrol.ResumeLayout(false);
            this.pnlCntrol.PerformLayout();
            this.grpDeviceSelect.ResumeLayout(false);
            this.grpDeviceSelect.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optSelectCampaign;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.RadioButton optSelectAdGroup;
        private System.Windows.Forms.Panel pnlCntrol;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel llblCancel;
        private System.Windows.Forms.Button btnOk;
        private UserControl.Correlation.UcCorrelationEntitySelectTree ucSelectTree;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.GroupBox grpDeviceSelect;
        private System.Windows.Forms.RadioButton rdoDevicePlatform_Smartphone;
        private System.Windows.Forms.RadioButton rdoDevicePlatform_PC;
        private System.Windows.Forms.RadioButton rdoDevicePlatform_All;
    }
}
