namespace CampaignEditor.UserControl.Main.Bottom
{
    partial class UcCalloutTextRelationBulkEdit : UcFeedItemRelationBulkEdit
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCalloutTextRelationBulkEdit));
            this.tlpAdOptionCalloutTextEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.AdOptionCalloutText = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlDevicePreference = new System.Windows.Forms.Panel();
            this.txbDevicePreference = new System.Windows.Forms.TextBox();
            this.cmbDevicePreference = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlScheduling = new System.Windows.Forms.Panel();
            this.btnScheduling = new System.Windows.Forms.Button();
            this.txtScheduling = new System.Windows.Forms.TextBox();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.txbStartDate = new System.Windows.Forms.TextBox();
            this.ucStartDate = new CampaignEditor.UserControl.UcDateInput();
            this.pnlEndDate = new System.Windows.Forms.Panel();
            this.txbEndDate = new System.Windows.Forms.TextBox();
            this.ucEndDate = new CampaignEditor.UserControl.UcDateInput();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDevicePlatform = new System.Windows.Forms.Panel();
            this.txtDevicePlatform = new System.Windows.Forms.TextBox();
            this.cmbDevicePlatform = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lnkWorning = new System.Windows.Forms.LinkLabel();
            this.tlpAdOptionCalloutTextEditTable.SuspendLayout();
            this.pnlDevicePreference.SuspendLayout();
            this.pnlScheduling.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlEndDate.SuspendLayout();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.pnlDevicePlatform.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdOptionCalloutTextEditTable
            // 
            resources.ApplyResources(this.tlpAdOptionCalloutTextEditTable, "tlpAdOptionCalloutTextEditTable");
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label33, 0, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.AdOptionCalloutText, 2, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label16, 1, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label8, 1, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label9, 1, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label14, 1, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlDevicePreference, 2, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label2, 0, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlScheduling, 2, 4);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlStartDate, 2, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlEndDate, 2, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label3, 0, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label4, 0, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label5, 0, 4);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label15, 1, 4);
            this.tlpAdOptionCalloutTextEditTable.Name = "tlpAdOptionCalloutTextEditTable";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // AdOptionCalloutText
            // 
            resources.ApplyResources(this.AdOptionCalloutText, "AdOptionCalloutText");
            this.AdOptionCalloutText.Name = "AdOptionCalloutText";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // pnlDevicePreference
            // 
            this.pnlDevicePreference.Controls.Add(this.txbDevicePreference);
            this.pnlDevicePreference.Controls.Add(this.cmbDevicePreference);
            resources.ApplyResources(this.pnlDevicePreference, "pnlDevicePreference");
            this.pnlDevicePreference.Name = "pnlDevicePreference";
            // 
            // txbDevicePreference
            // 
            this.txbDevicePreference.BackColor = System.Drawing.SystemColors.Window;
            this.txbDevicePreference.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbDevicePreference, "txbDevicePreference");
            this.txbDevicePreference.Name = "txbDevicePreference";
            this.txbDevicePreference.ReadOnly = true;
            this.txbDevicePreference.TabStop = false;
            // 
            // cmbDevicePreference
            // 
            resources.ApplyResources(this.cmbDevicePreference, "cmbDevicePreference");
            this.cmbDevicePreference.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDevicePreference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevicePreference.Name = "cmbDevicePreference";
            this.cmbDevicePreference.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pnlScheduling
            // 
            resources.ApplyResources(this.pnlScheduling, "pnlScheduling");
            this.pnlScheduling.Controls.Add(this.btnScheduling);
            this.pnlScheduling.Controls.Add(this.txtScheduling);
            this.pnlScheduling.Name = "pnlScheduling";
            // 
            // btnScheduling
            // 
            resources.ApplyResources(this.btnScheduling, "btnScheduling");
            this.btnScheduling.Name = "btnScheduling";
            this.btnScheduling.UseVisualStyleBackColor = true;
            this.btnScheduling.Click += new System.EventHandler(this.btnScheduling_Click);
            // 
            // txtScheduling
            // 
            resources.ApplyResources(this.txtScheduling, "txtScheduling");
            this.txtScheduling.Name = "txtScheduling";
            // 
            // pnlStartDate
            // 
            this.pnlStartDate.Controls.Add(this.txbStartDate);
            this.pnlStartDate.Controls.Add(this.ucStartDate);
            resources.ApplyResources(this.pnlStartDate, "pnlStartDate");
            this.pnlStartDate.Name = "pnlStartDate";
            // 
            // txbStartDate
            // 
            this.txbStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.txbStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbStartDate, "txbStartDate");
            this.txbStartDate.Name = "txbStartDate";
            this.txbStartDate.ReadOnly = true;
            // 
            // ucStartDate
            // 
            resources.ApplyResources(this.ucStartDate, "ucStartDate");
            this.ucStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucStartDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucStartDate.Name = "ucStartDate";
            // 
            // pnlEndDate
            // 
            this.pnlEndDate.Controls.Add(this.txbEndDate);
            this.pnlEndDate.Controls.Add(this.ucEndDate);
            resources.ApplyResources(this.pnlEndDate, "pnlEndDate");
            this.pnlEndDate.Name = "pnlEndDate";
            // 
            // txbEndDate
            // 
            this.txbEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.txbEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbEndDate, "txbEndDate");
            this.txbEndDate.Name = "txbEndDate";
            this.txbEndDate.ReadOnly = true;
            // 
            // ucEndDate
            // 
            resources.ApplyResources(this.ucEndDate, "ucEndDate");
            this.ucEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucEndDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucEndDate.Name = "ucEndDate";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.pnlDevicePlatform, 3, 0);
            this.tlpEntityLabel.Controls.Add(this.label34, 1, 0);
            this.tlpEntityLabel.Controls.Add(this.label12, 0, 0);
            this.tlpEntityLabel.Controls.Add(this.lnkWorning, 0, 1);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // pnlDevicePlatform
            // 
            this.pnlDevicePlatform.Controls.Add(this.txtDevicePlatform);
            this.pnlDevicePlatform.Controls.Add(this.cmbDevicePlatform);
            resources.ApplyResources(this.pnlDevicePlatform, "pnlDevicePlatform");
            this.pnlDevicePlatform.Name = "pnlDevicePlatform";
            // 
            // txtDevicePlatform
            // 
            this.txtDevicePlatform.BackColor = System.Drawing.SystemColors.Window;
            this.txtDevicePlatform.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtDevicePlatform, "txtDevicePlatform");
            this.txtDevicePlatform.Name = "txtDevicePlatform";
            this.txtDevicePlatform.ReadOnly = true;
            this.txtDevicePlatform.TabStop = false;
            // 
            // cmbDevicePlatform
            // 
            resources.ApplyResources(this.cmbDevicePlatform, "cmbDevicePlatform");
            this.cmbDevicePlatform.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDevicePlatform.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevicePlatform.Name = "cmbDevicePlatform";
            this.cmbDevicePlatform.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // lnkWorning
            // 
            resources.ApplyResources(this.lnkWorning, "lnkWorning");
            this.tlpEntityLabel.SetColumnSpan(this.lnkWorning, 3);
            this.lnkWorning.Name = "lnkWorning";
            this.lnkWorning.TabStop = true;
            this.lnkWorning.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWorning_LinkClicked);
            // 
            // UcCalloutTextRelationBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpAdOptionCalloutTextEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.Name = "UcCalloutTextRelationBulkEdit";
            this.Load += new System.EventHandler(UcCalloutTextRelationBulkEdit_Load);
            this.tlpAdOptionCalloutTextEditTable.ResumeLayout(false);
            this.tlpAdOptionCalloutTextEditTable.PerformLayout();
            this.pnlDevicePreference.ResumeLayout(false);
            this.pnlDevicePreference.PerformLayout();
            this.pnlScheduling.ResumeLayout(false);
            this.pnlScheduling.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlEndDate.ResumeLayout(false);
            this.pnlEndDate.PerformLayout();
            this.pnlEntityHeader.ResumeLayout(false);
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.pnlDevicePlatform.ResumeLayout(false);
            this.pnlDevicePlatform.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpAdOptionCalloutTextEditTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnlStartDate;
        private System.Windows.Forms.TextBox txbStartDate;
        private System.Windows.Forms.Panel pnlEndDate;
        private System.Windows.Forms.TextBox txbEndDate;
        private UcDateInput ucStartDate;
        private UcDateInput ucEndDate;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel pnlScheduling;
        private System.Windows.Forms.Button btnScheduling;
        private System.Windows.Forms.TextBox txtScheduling;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlDevicePreference;
        private System.Windows.Forms.TextBox txbDevicePreference;
        private System.Windows.Forms.ComboBox cmbDevicePreference;
        private System.Windows.Forms.Panel pnlDevicePlatform;
        private System.Windows.Forms.TextBox txtDevicePlatform;
        private System.Windows.Forms.ComboBox cmbDevicePlatform;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.LinkLabel lnkWorning;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox AdOptionCalloutText;
        private System.Windows.Forms.Label label33;
    }
}
