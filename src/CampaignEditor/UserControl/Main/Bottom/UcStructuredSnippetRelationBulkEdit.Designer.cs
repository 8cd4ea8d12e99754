
namespace CampaignEditor.UserControl.Main.Bottom {
    partial class UcStructuredSnippetRelationBulkEdit {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcStructuredSnippetRelationBulkEdit));
            this.tlpAdOptionCalloutTextEditTable = new System.Windows.Forms.TableLayoutPanel();
            this.pnlStructuredSnippetHeader = new System.Windows.Forms.Panel();
            this.txbStructuredSnippetHeader = new System.Windows.Forms.TextBox();
            this.cmbStructuredSnippetHeader = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlDevicePreference = new System.Windows.Forms.Panel();
            this.txbDevicePreference = new System.Windows.Forms.TextBox();
            this.cmbDevicePreference = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlScheduling = new System.Windows.Forms.Panel();
            this.btnScheduling = new System.Windows.Forms.Button();
            this.txtScheduling = new System.Windows.Forms.TextBox();
            this.pnlStartDate = new System.Windows.Forms.Panel();
            this.txbStartDate = new System.Windows.Forms.TextBox();
            this.ucStartDate = new UcDateInput();
            this.pnlEndDate = new System.Windows.Forms.Panel();
            this.txbEndDate = new System.Windows.Forms.TextBox();
            this.ucEndDate = new UcDateInput();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txbStructuredSnippetValue1 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue2 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue3 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue4 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue5 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue6 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue7 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue8 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue9 = new System.Windows.Forms.TextBox();
            this.txbStructuredSnippetValue10 = new System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new System.Windows.Forms.Panel();
            this.tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDevicePlatform = new System.Windows.Forms.Panel();
            this.txtDevicePlatform = new System.Windows.Forms.TextBox();
            this.cmbDevicePlatform = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lnkWorning = new System.Windows.Forms.LinkLabel();
            this.tlpAdOptionCalloutTextEditTable.SuspendLayout();
            this.pnlStructuredSnippetHeader.SuspendLayout();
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
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlStructuredSnippetHeader, 2, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label7, 1, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label6, 0, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label11, 1, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label1, 0, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label16, 1, 8);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label8, 1, 7);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label9, 1, 6);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlDevicePreference, 2, 6);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label2, 0, 6);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlScheduling, 2, 9);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlStartDate, 2, 7);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlEndDate, 2, 8);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label3, 0, 7);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label4, 0, 8);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label5, 0, 9);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label15, 1, 9);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue1, 2, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue2, 3, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue3, 2, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue4, 3, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue5, 2, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue6, 3, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue7, 2, 4);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue8, 3, 4);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue9, 2, 5);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.txbStructuredSnippetValue10, 3, 5);
            this.tlpAdOptionCalloutTextEditTable.Name = "tlpAdOptionCalloutTextEditTable";
            // 
            // pnlStructuredSnippetHeader
            // 
            this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlStructuredSnippetHeader, 2);
            this.pnlStructuredSnippetHeader.Controls.Add(this.txbStructuredSnippetHeader);
            this.pnlStructuredSnippetHeader.Controls.Add(this.cmbStructuredSnippetHeader);
            resources.ApplyResources(this.pnlStructuredSnippetHeader, "pnlStructuredSnippetHeader");
            this.pnlStructuredSnippetHeader.Name = "pnlStructuredSnippetHeader";
            // 
            // txbStructuredSnippetHeader
            // 
            this.txbStructuredSnippetHeader.BackColor = System.Drawing.SystemColors.Window;
            this.txbStructuredSnippetHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbStructuredSnippetHeader, "txbStructuredSnippetHeader");
            this.txbStructuredSnippetHeader.Name = "txbStructuredSnippetHeader";
            this.txbStructuredSnippetHeader.ReadOnly = true;
            this.txbStructuredSnippetHeader.TabStop = false;
            // 
            // cmbStructuredSnippetHeader
            // 
            resources.ApplyResources(this.cmbStructuredSnippetHeader, "cmbStructuredSnippetHeader");
            this.cmbStructuredSnippetHeader.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbStructuredSnippetHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStructuredSnippetHeader.Name = "cmbStructuredSnippetHeader";
            this.cmbStructuredSnippetHeader.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // pnlDevicePreference
            // 
            this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlDevicePreference, 2);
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
            this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlScheduling, 2);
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
            this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlStartDate, 2);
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
            this.tlpAdOptionCalloutTextEditTable.SetColumnSpan(this.pnlEndDate, 2);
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
            // txbStructuredSnippetValue1
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue1, "txbStructuredSnippetValue1");
            this.txbStructuredSnippetValue1.Name = "txbStructuredSnippetValue1";
            // 
            // txbStructuredSnippetValue2
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue2, "txbStructuredSnippetValue2");
            this.txbStructuredSnippetValue2.Name = "txbStructuredSnippetValue2";
            // 
            // txbStructuredSnippetValue3
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue3, "txbStructuredSnippetValue3");
            this.txbStructuredSnippetValue3.Name = "txbStructuredSnippetValue3";
            // 
            // txbStructuredSnippetValue4
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue4, "txbStructuredSnippetValue4");
            this.txbStructuredSnippetValue4.Name = "txbStructuredSnippetValue4";
            // 
            // txbStructuredSnippetValue5
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue5, "txbStructuredSnippetValue5");
            this.txbStructuredSnippetValue5.Name = "txbStructuredSnippetValue5";
            // 
            // txbStructuredSnippetValue6
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue6, "txbStructuredSnippetValue6");
            this.txbStructuredSnippetValue6.Name = "txbStructuredSnippetValue6";
            // 
            // txbStructuredSnippetValue7
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue7, "txbStructuredSnippetValue7");
            this.txbStructuredSnippetValue7.Name = "txbStructuredSnippetValue7";
            // 
            // txbStructuredSnippetValue8
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue8, "txbStructuredSnippetValue8");
            this.txbStructuredSnippetValue8.Name = "txbStructuredSnippetValue8";
            // 
            // txbStructuredSnippetValue9
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue9, "txbStructuredSnippetValue9");
            this.txbStructuredSnippetValue9.Name = "txbStructuredSnippetValue9";
            // 
            // txbStructuredSnippetValue10
            // 
            resources.ApplyResources(this.txbStructuredSnippetValue10, "txbStructuredSnippetValue10");
            this.txbStructuredSnippetValue10.Name = "txbStructuredSnippetValue10";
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
            // UcStructuredSnippetRelationBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpAdOptionCalloutTextEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.Name = "UcStructuredSnippetRelationBulkEdit";
            this.Load += new System.EventHandler(this.UcStructuredSnippetRelationBulkEdit_Load);
            this.tlpAdOptionCalloutTextEditTable.ResumeLayout(false);
            this.tlpAdOptionCalloutTextEditTable.PerformLayout();
            this.pnlStructuredSnippetHeader.ResumeLayout(false);
            this.pnlStructuredSnippetHeader.PerformLayout();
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
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue1;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue2;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue3;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue4;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue5;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue6;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue7;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue8;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue9;
        private System.Windows.Forms.TextBox txbStructuredSnippetValue10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlStructuredSnippetHeader;
        private System.Windows.Forms.TextBox txbStructuredSnippetHeader;
        private System.Windows.Forms.ComboBox cmbStructuredSnippetHeader;
    }
}
