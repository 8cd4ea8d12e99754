namespace CampaignEditor.SSForm.Create
{
    partial class SS07_4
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS07_4));
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblTexta = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.btnAllChoice = new System.Windows.Forms.Button();
            this.gridSelectView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.addFormAdGroupViewEntitiesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grbSettings = new System.Windows.Forms.GroupBox();
            this.lblMaxCpc_msg = new System.Windows.Forms.Label();
            this.txtMaxCpc = new System.Windows.Forms.TextBox();
            this.lblMaxCpc = new System.Windows.Forms.Label();
            this.cmbMatchtype = new System.Windows.Forms.ComboBox();
            this.lblMatchtype = new System.Windows.Forms.Label();
            this.lblText_msg = new System.Windows.Forms.Label();
            this.grbUserStatus = new System.Windows.Forms.GroupBox();
            this.rdbUserStatusOff = new System.Windows.Forms.RadioButton();
            this.rdbUserStatusOn = new System.Windows.Forms.RadioButton();
            this.lblText_msg2 = new System.Windows.Forms.Label();
            this.grbAdGroupSelect = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Message = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Time = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnContinuationMake = new System.Windows.Forms.Button();
            this.grbUrlOption = new System.Windows.Forms.GroupBox();
            this.pnlOptionUrl = new System.Windows.Forms.Panel();
            this.btnCustomParameters = new System.Windows.Forms.Button();
            this.txtCustomParameters = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTruckingURL_msg = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTrackingUrl = new System.Windows.Forms.TextBox();
            this.lblLastLinkURLSH_msg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtLastLinkURLSH = new System.Windows.Forms.TextBox();
            this.lblLastLinkURL_msg = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLastLinkURL = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).BeginInit();
            this.grbSettings.SuspendLayout();
            this.grbUserStatus.SuspendLayout();
            this.grbAdGroupSelect.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grbUrlOption.SuspendLayout();
            this.pnlOptionUrl.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtText
            // 
            this.txtText.AcceptsReturn = true;
            resources.ApplyResources(this.txtText, "txtText");
            this.txtText.Name = "txtText";
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // lblTexta
            // 
            resources.ApplyResources(this.lblTexta, "lblTexta");
            this.lblTexta.Name = "lblTexta";
            this.lblTexta.Click += new System.EventHandler(this.lblText_Click);
            // 
            // btnSetup
            // 
            resources.ApplyResources(this.btnSetup, "btnSetup");
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAllRelease
            // 
            resources.ApplyResources(this.btnAllRelease, "btnAllRelease");
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            this.btnAllRelease.Click += new System.EventHandler(this.btnAllRelease_Click);
            // 
            // btnAllChoice
            // 
            resources.ApplyResources(this.btnAllChoice, "btnAllChoice");
            this.btnAllChoice.Name = "btnAllChoice";
            this.btnAllChoice.UseVisualStyleBackColor = true;
            this.btnAllChoice.Click += new System.EventHandler(this.btnAllChoice_Click);
            // 
            // gridSelectView
            // 
            this.gridSelectView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridSelectView.AllowFiltering = true;
            resources.ApplyResources(this.gridSelectView, "gridSelectView");
            this.gridSelectView.DataSource = this.addFormAdGroupViewEntitiesDataTableBindingSource;
            this.gridSelectView.Name = "gridSelectView";
            this.gridSelectView.Rows.Count = 1;
            this.gridSelectView.Rows.DefaultSize = 24;
            this.gridSelectView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectView.StyleInfo = resources.GetString("gridSelectView.StyleInfo");
            this.gridSelectView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // addFormAdGroupViewEntitiesDataTableBindingSource
            // 
            this.addFormAdGroupViewEntitiesDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.AddFormAdGroupViewEntitiesDataTable);
            // 
            // grbSettings
            // 
            resources.ApplyResources(this.grbSettings, "grbSettings");
            this.grbSettings.Controls.Add(this.lblMaxCpc_msg);
            this.grbSettings.Controls.Add(this.txtMaxCpc);
            this.grbSettings.Controls.Add(this.lblMaxCpc);
            this.grbSettings.Controls.Add(this.cmbMatchtype);
            this.grbSettings.Controls.Add(this.lblMatchtype);
            this.grbSettings.Controls.Add(this.lblText_msg);
            this.grbSettings.Controls.Add(this.grbUserStatus);
            this.grbSettings.Controls.Add(this.lblText_msg2);
            this.grbSettings.Controls.Add(this.txtText);
            this.grbSettings.Controls.Add(this.lblTexta);
            this.grbSettings.Name = "grbSettings";
            this.grbSettings.TabStop = false;
            // 
            // lblMaxCpc_msg
            // 
            resources.ApplyResources(this.lblMaxCpc_msg, "lblMaxCpc_msg");
            this.lblMaxCpc_msg.Name = "lblMaxCpc_msg";
            // 
            // txtMaxCpc
            // 
            resources.ApplyResources(this.txtMaxCpc, "txtMaxCpc");
            this.txtMaxCpc.Name = "txtMaxCpc";
            this.txtMaxCpc.TextChanged += new System.EventHandler(this.txtMaxCpc_TextChanged);
            this.txtMaxCpc.Enter += new System.EventHandler(this.txtMaxCpc_Enter);
            this.txtMaxCpc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressCommon);
            this.txtMaxCpc.Leave += new System.EventHandler(this.txtMaxCpc_Leave);
            // 
            // lblMaxCpc
            // 
            resources.ApplyResources(this.lblMaxCpc, "lblMaxCpc");
            this.lblMaxCpc.Name = "lblMaxCpc";
            // 
            // cmbMatchtype
            // 
            this.cmbMatchtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatchtype.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMatchtype, "cmbMatchtype");
            this.cmbMatchtype.Name = "cmbMatchtype";
            // 
            // lblMatchtype
            // 
            resources.ApplyResources(this.lblMatchtype, "lblMatchtype");
            this.lblMatchtype.Name = "lblMatchtype";
            // 
            // lblText_msg
            // 
            resources.ApplyResources(this.lblText_msg, "lblText_msg");
            this.lblText_msg.Name = "lblText_msg";
            // 
            // grbUserStatus
            // 
            this.grbUserStatus.Controls.Add(this.rdbUserStatusOff);
            this.grbUserStatus.Controls.Add(this.rdbUserStatusOn);
            resources.ApplyResources(this.grbUserStatus, "grbUserStatus");
            this.grbUserStatus.Name = "grbUserStatus";
            this.grbUserStatus.TabStop = false;
            // 
            // rdbUserStatusOff
            // 
            resources.ApplyResources(this.rdbUserStatusOff, "rdbUserStatusOff");
            this.rdbUserStatusOff.Name = "rdbUserStatusOff";
            this.rdbUserStatusOff.TabStop = true;
            this.rdbUserStatusOff.UseVisualStyleBackColor = true;
            // 
            // rdbUserStatusOn
            // 
            resources.ApplyResources(this.rdbUserStatusOn, "rdbUserStatusOn");
            this.rdbUserStatusOn.Name = "rdbUserStatusOn";
            this.rdbUserStatusOn.TabStop = true;
            this.rdbUserStatusOn.UseVisualStyleBackColor = true;
            // 
            // lblText_msg2
            // 
            resources.ApplyResources(this.lblText_msg2, "lblText_msg2");
            this.lblText_msg2.Name = "lblText_msg2";
            // 
            // grbAdGroupSelect
            // 
            resources.ApplyResources(this.grbAdGroupSelect, "grbAdGroupSelect");
            this.grbAdGroupSelect.Controls.Add(this.gridSelectView);
            this.grbAdGroupSelect.Controls.Add(this.btnAllChoice);
            this.grbAdGroupSelect.Controls.Add(this.btnAllRelease);
            this.grbAdGroupSelect.Name = "grbAdGroupSelect";
            this.grbAdGroupSelect.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Message,
            this.toolStripStatusLabel_Time});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // toolStripStatusLabel_Message
            // 
            this.toolStripStatusLabel_Message.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel_Message.Name = "toolStripStatusLabel_Message";
            resources.ApplyResources(this.toolStripStatusLabel_Message, "toolStripStatusLabel_Message");
            this.toolStripStatusLabel_Message.Spring = true;
            // 
            // toolStripStatusLabel_Time
            // 
            this.toolStripStatusLabel_Time.Name = "toolStripStatusLabel_Time";
            resources.ApplyResources(this.toolStripStatusLabel_Time, "toolStripStatusLabel_Time");
            // 
            // btnContinuationMake
            // 
            resources.ApplyResources(this.btnContinuationMake, "btnContinuationMake");
            this.btnContinuationMake.Name = "btnContinuationMake";
            this.btnContinuationMake.UseVisualStyleBackColor = true;
            this.btnContinuationMake.Click += new System.EventHandler(this.btnContinuationMake_Click);
            // 
            // grbUrlOption
            // 
            resources.ApplyResources(this.grbUrlOption, "grbUrlOption");
            this.grbUrlOption.Controls.Add(this.pnlOptionUrl);
            this.grbUrlOption.Name = "grbUrlOption";
            this.grbUrlOption.TabStop = false;
            // 
            // pnlOptionUrl
            // 
            resources.ApplyResources(this.pnlOptionUrl, "pnlOptionUrl");
            this.pnlOptionUrl.Controls.Add(this.btnCustomParameters);
            this.pnlOptionUrl.Controls.Add(this.txtCustomParameters);
            this.pnlOptionUrl.Controls.Add(this.label9);
            this.pnlOptionUrl.Controls.Add(this.lblTruckingURL_msg);
            this.pnlOptionUrl.Controls.Add(this.label7);
            this.pnlOptionUrl.Controls.Add(this.txtTrackingUrl);
            this.pnlOptionUrl.Controls.Add(this.lblLastLinkURLSH_msg);
            this.pnlOptionUrl.Controls.Add(this.label5);
            this.pnlOptionUrl.Controls.Add(this.txtLastLinkURLSH);
            this.pnlOptionUrl.Controls.Add(this.lblLastLinkURL_msg);
            this.pnlOptionUrl.Controls.Add(this.label3);
            this.pnlOptionUrl.Controls.Add(this.txtLastLinkURL);
            this.pnlOptionUrl.Name = "pnlOptionUrl";
            // 
            // btnCustomParameters
            // 
            resources.ApplyResources(this.btnCustomParameters, "btnCustomParameters");
            this.btnCustomParameters.Name = "btnCustomParameters";
            this.btnCustomParameters.UseVisualStyleBackColor = true;
            this.btnCustomParameters.Click += new System.EventHandler(this.btnCustomParameters_Click);
            // 
            // txtCustomParameters
            // 
            resources.ApplyResources(this.txtCustomParameters, "txtCustomParameters");
            this.txtCustomParameters.Name = "txtCustomParameters";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblTruckingURL_msg
            // 
            resources.ApplyResources(this.lblTruckingURL_msg, "lblTruckingURL_msg");
            this.lblTruckingURL_msg.Name = "lblTruckingURL_msg";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtTrackingUrl
            // 
            resources.ApplyResources(this.txtTrackingUrl, "txtTrackingUrl");
            this.txtTrackingUrl.Name = "txtTrackingUrl";
            this.txtTrackingUrl.TextChanged += new System.EventHandler(this.txtTrackingUrl_TextChanged);
            // 
            // lblLastLinkURLSH_msg
            // 
            resources.ApplyResources(this.lblLastLinkURLSH_msg, "lblLastLinkURLSH_msg");
            this.lblLastLinkURLSH_msg.Name = "lblLastLinkURLSH_msg";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtLastLinkURLSH
            // 
            resources.ApplyResources(this.txtLastLinkURLSH, "txtLastLinkURLSH");
            this.txtLastLinkURLSH.Name = "txtLastLinkURLSH";
            this.txtLastLinkURLSH.TextChanged += new System.EventHandler(this.txtLastLinkURLSH_TextChanged);
            // 
            // lblLastLinkURL_msg
            // 
            resources.ApplyResources(this.lblLastLinkURL_msg, "lblLastLinkURL_msg");
            this.lblLastLinkURL_msg.Name = "lblLastLinkURL_msg";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtLastLinkURL
            // 
            resources.ApplyResources(this.txtLastLinkURL, "txtLastLinkURL");
            this.txtLastLinkURL.Name = "txtLastLinkURL";
            this.txtLastLinkURL.TextChanged += new System.EventHandler(this.txtLastLinkURL_TextChanged);
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnSetup);
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnContinuationMake);
            this.pnlButton.Name = "pnlButton";
            // 
            // SS07_4
            // 
            this.AcceptButton = this.btnSetup;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbUrlOption);
            this.Controls.Add(this.grbSettings);
            this.Controls.Add(this.grbAdGroupSelect);
            this.MinimizeBox = false;
            this.Name = "SS07_4";
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).EndInit();
            this.grbSettings.ResumeLayout(false);
            this.grbSettings.PerformLayout();
            this.grbUserStatus.ResumeLayout(false);
            this.grbUserStatus.PerformLayout();
            this.grbAdGroupSelect.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grbUrlOption.ResumeLayout(false);
            this.pnlOptionUrl.ResumeLayout(false);
            this.pnlOptionUrl.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblTexta;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAllRelease;
        private System.Windows.Forms.Button btnAllChoice;
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectView;
        private System.Windows.Forms.BindingSource addFormAdGroupViewEntitiesDataTableBindingSource;
        private System.Windows.Forms.GroupBox grbSettings;
        private System.Windows.Forms.GroupBox grbAdGroupSelect;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Message;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Time;
        private System.Windows.Forms.Label lblMaxCpc_msg;
        private System.Windows.Forms.TextBox txtMaxCpc;
        private System.Windows.Forms.Label lblMaxCpc;
        private System.Windows.Forms.ComboBox cmbMatchtype;
        private System.Windows.Forms.Label lblMatchtype;
        private System.Windows.Forms.Label lblText_msg;
        private System.Windows.Forms.GroupBox grbUserStatus;
        private System.Windows.Forms.RadioButton rdbUserStatusOff;
        private System.Windows.Forms.RadioButton rdbUserStatusOn;
        private System.Windows.Forms.Label lblText_msg2;
        private System.Windows.Forms.Button btnContinuationMake;
        private System.Windows.Forms.GroupBox grbUrlOption;
        private System.Windows.Forms.Panel pnlOptionUrl;
        private System.Windows.Forms.Button btnCustomParameters;
        private System.Windows.Forms.TextBox txtCustomParameters;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTruckingURL_msg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTrackingUrl;
        private System.Windows.Forms.Label lblLastLinkURLSH_msg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtLastLinkURLSH;
        private System.Windows.Forms.Label lblLastLinkURL_msg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLastLinkURL;
        private System.Windows.Forms.Panel pnlButton;
    }
}
