namespace CampaignEditor.UserControl.Main.Bottom {
    public partial class UcCalloutTextBulkEdit: global::CampaignEditor.UserControl.Main.Bottom.UcFeedItemBulkEdit {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private global::System.Windows.Forms.TextBox AdOptionCalloutText;

        private global::System.Windows.Forms.Panel pnlEntityHeader;

        private global::System.Windows.Forms.TableLayoutPanel tlpEntityLabel;

        private global::System.Windows.Forms.Label label33;

        private global::System.Windows.Forms.Label label34;

        private global::System.Windows.Forms.Label label15;

        private global::System.Windows.Forms.Label label16;

        private global::System.Windows.Forms.Label label7;

        private global::System.Windows.Forms.Label label5;

        private global::System.Windows.Forms.Label label4;

        private global::System.Windows.Forms.Label label3;

        private global::System.Windows.Forms.Panel pnlRelationCampaignCnt;

        private global::System.Windows.Forms.LinkLabel lnkRelationCampaign;

        private global::System.Windows.Forms.TextBox relationCampaignCount;

        private global::System.Windows.Forms.Panel pnlEndDate;

        private global::System.Windows.Forms.TextBox txbEndDate;

        private global::CampaignEditor.UserControl.UcDateInput ucEndDate;

        private global::System.Windows.Forms.Panel pnlStartDate;

        private global::System.Windows.Forms.TextBox txbStartDate;

        private global::CampaignEditor.UserControl.UcDateInput ucStartDate;

        private global::System.Windows.Forms.Label label6;

        private global::System.Windows.Forms.Label label8;

        private global::System.Windows.Forms.Panel pnlRelationAdGroupCnt;

        private global::System.Windows.Forms.LinkLabel lnkRelationAdGroup;

        private global::System.Windows.Forms.TextBox relationAdGroupCount;

        private global::System.Windows.Forms.Panel pnlScheduling;

        private global::System.Windows.Forms.Button btnScheduling;

        private global::System.Windows.Forms.TextBox txtScheduling;

        private global::System.Windows.Forms.Label label2;

        private global::System.Windows.Forms.Panel pnlDevicePreference;

        private global::System.Windows.Forms.TextBox txbDevicePreference;

        private global::System.Windows.Forms.ComboBox cmbDevicePreference;

        private global::System.Windows.Forms.Label label10;

        private global::System.Windows.Forms.Label label14;

        private global::System.Windows.Forms.Label label18;

        private global::System.Windows.Forms.TableLayoutPanel tlpAdOptionCalloutTextEditTable;

        private global::System.Drawing.Color txtBackColorOnError = global::System.Drawing.Color.White;

        private global::System.Drawing.Color txtBackColorNoError = global::System.Drawing.Color.White;

        /// <summary> 
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::CampaignEditor.UserControl.Main.Bottom.UcCalloutTextBulkEdit));
            this.AdOptionCalloutText = new global::System.Windows.Forms.TextBox();
            this.pnlEntityHeader = new global::System.Windows.Forms.Panel();
            this.tlpEntityLabel = new global::System.Windows.Forms.TableLayoutPanel();
            this.label33 = new global::System.Windows.Forms.Label();
            this.label34 = new global::System.Windows.Forms.Label();
            this.label15 = new global::System.Windows.Forms.Label();
            this.label16 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.pnlRelationCampaignCnt = new global::System.Windows.Forms.Panel();
            this.lnkRelationCampaign = new global::System.Windows.Forms.LinkLabel();
            this.relationCampaignCount = new global::System.Windows.Forms.TextBox();
            this.pnlEndDate = new global::System.Windows.Forms.Panel();
            this.txbEndDate = new global::System.Windows.Forms.TextBox();
            this.ucEndDate = new global::CampaignEditor.UserControl.UcDateInput();
            this.pnlStartDate = new global::System.Windows.Forms.Panel();
            this.txbStartDate = new global::System.Windows.Forms.TextBox();
            this.ucStartDate = new global::CampaignEditor.UserControl.UcDateInput();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.pnlRelationAdGroupCnt = new global::System.Windows.Forms.Panel();
            this.lnkRelationAdGroup = new global::System.Windows.Forms.LinkLabel();
            this.relationAdGroupCount = new global::System.Windows.Forms.TextBox();
            this.pnlScheduling = new global::System.Windows.Forms.Panel();
            this.btnScheduling = new global::System.Windows.Forms.Button();
            this.txtScheduling = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.pnlDevicePreference = new global::System.Windows.Forms.Panel();
            this.txbDevicePreference = new global::System.Windows.Forms.TextBox();
            this.cmbDevicePreference = new global::System.Windows.Forms.ComboBox();
            this.label10 = new global::System.Windows.Forms.Label();
            this.label14 = new global::System.Windows.Forms.Label();
            this.label18 = new global::System.Windows.Forms.Label();
            this.tlpAdOptionCalloutTextEditTable = new global::System.Windows.Forms.TableLayoutPanel();
            this.pnlEntityHeader.SuspendLayout();
            this.tlpEntityLabel.SuspendLayout();
            this.pnlRelationCampaignCnt.SuspendLayout();
            this.pnlEndDate.SuspendLayout();
            this.pnlStartDate.SuspendLayout();
            this.pnlRelationAdGroupCnt.SuspendLayout();
            this.pnlScheduling.SuspendLayout();
            this.pnlDevicePreference.SuspendLayout();
            this.tlpAdOptionCalloutTextEditTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // AdOptionCalloutText
            // 
            resources.ApplyResources(this.AdOptionCalloutText, "AdOptionCalloutText");
            this.AdOptionCalloutText.Name = "AdOptionCalloutText";
            // 
            // pnlEntityHeader
            // 
            this.pnlEntityHeader.Controls.Add(this.tlpEntityLabel);
            this.pnlEntityHeader.Controls.Add(this.AdOptionCalloutText);
            resources.ApplyResources(this.pnlEntityHeader, "pnlEntityHeader");
            this.pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(this.tlpEntityLabel, "tlpEntityLabel");
            this.tlpEntityLabel.Controls.Add(this.label33, 0, 0);
            this.tlpEntityLabel.Controls.Add(this.label34, 1, 0);
            this.tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pnlRelationCampaignCnt
            // 
            resources.ApplyResources(this.pnlRelationCampaignCnt, "pnlRelationCampaignCnt");
            this.pnlRelationCampaignCnt.Controls.Add(this.lnkRelationCampaign);
            this.pnlRelationCampaignCnt.Controls.Add(this.relationCampaignCount);
            this.pnlRelationCampaignCnt.Name = "pnlRelationCampaignCnt";
            // 
            // lnkRelationCampaign
            // 
            resources.ApplyResources(this.lnkRelationCampaign, "lnkRelationCampaign");
            this.lnkRelationCampaign.Name = "lnkRelationCampaign";
            this.lnkRelationCampaign.TabStop = true;
            this.lnkRelationCampaign.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationCampaign_LinkClicked);
            // 
            // relationCampaignCount
            // 
            this.relationCampaignCount.BackColor = global::System.Drawing.SystemColors.Window;
            this.relationCampaignCount.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.relationCampaignCount, "relationCampaignCount");
            this.relationCampaignCount.Name = "relationCampaignCount";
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
            this.txbEndDate.BackColor = global::System.Drawing.SystemColors.Window;
            this.txbEndDate.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbEndDate, "txbEndDate");
            this.txbEndDate.Name = "txbEndDate";
            this.txbEndDate.ReadOnly = true;
            // 
            // ucEndDate
            // 
            resources.ApplyResources(this.ucEndDate, "ucEndDate");
            this.ucEndDate.MaxDate = new global::System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucEndDate.MinDate = new global::System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucEndDate.Name = "ucEndDate";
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
            this.txbStartDate.BackColor = global::System.Drawing.SystemColors.Window;
            this.txbStartDate.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbStartDate, "txbStartDate");
            this.txbStartDate.Name = "txbStartDate";
            this.txbStartDate.ReadOnly = true;
            // 
            // ucStartDate
            // 
            resources.ApplyResources(this.ucStartDate, "ucStartDate");
            this.ucStartDate.MaxDate = new global::System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ucStartDate.MinDate = new global::System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ucStartDate.Name = "ucStartDate";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // pnlRelationAdGroupCnt
            // 
            resources.ApplyResources(this.pnlRelationAdGroupCnt, "pnlRelationAdGroupCnt");
            this.pnlRelationAdGroupCnt.Controls.Add(this.lnkRelationAdGroup);
            this.pnlRelationAdGroupCnt.Controls.Add(this.relationAdGroupCount);
            this.pnlRelationAdGroupCnt.Name = "pnlRelationAdGroupCnt";
            // 
            // lnkRelationAdGroup
            // 
            resources.ApplyResources(this.lnkRelationAdGroup, "lnkRelationAdGroup");
            this.lnkRelationAdGroup.Name = "lnkRelationAdGroup";
            this.lnkRelationAdGroup.TabStop = true;
            this.lnkRelationAdGroup.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRelationAdGroup_LinkClicked);
            // 
            // relationAdGroupCount
            // 
            this.relationAdGroupCount.BackColor = global::System.Drawing.SystemColors.Window;
            this.relationAdGroupCount.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.relationAdGroupCount, "relationAdGroupCount");
            this.relationAdGroupCount.Name = "relationAdGroupCount";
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
            this.btnScheduling.Click += new global::System.EventHandler(this.btnScheduling_Click);
            // 
            // txtScheduling
            // 
            resources.ApplyResources(this.txtScheduling, "txtScheduling");
            this.txtScheduling.Name = "txtScheduling";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.txbDevicePreference.BackColor = global::System.Drawing.SystemColors.Window;
            this.txbDevicePreference.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txbDevicePreference, "txbDevicePreference");
            this.txbDevicePreference.Name = "txbDevicePreference";
            this.txbDevicePreference.ReadOnly = true;
            this.txbDevicePreference.TabStop = false;
            // 
            // cmbDevicePreference
            // 
            resources.ApplyResources(this.cmbDevicePreference, "cmbDevicePreference");
            this.cmbDevicePreference.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbDevicePreference.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDevicePreference.Name = "cmbDevicePreference";
            this.cmbDevicePreference.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // tlpAdOptionCalloutTextEditTable
            // 
            resources.ApplyResources(this.tlpAdOptionCalloutTextEditTable, "tlpAdOptionCalloutTextEditTable");
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label18, 1, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label14, 1, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label10, 1, 5);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlDevicePreference, 2, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label2, 0, 0);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlScheduling, 2, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlRelationAdGroupCnt, 2, 5);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label8, 0, 5);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label6, 0, 4);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlStartDate, 2, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlEndDate, 2, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.pnlRelationCampaignCnt, 2, 4);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label3, 0, 1);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label4, 0, 2);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label5, 0, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label7, 1, 4);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label16, 1, 3);
            this.tlpAdOptionCalloutTextEditTable.Controls.Add(this.label15, 1, 0);
            this.tlpAdOptionCalloutTextEditTable.Name = "tlpAdOptionCalloutTextEditTable";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpAdOptionCalloutTextEditTable);
            this.Controls.Add(this.pnlEntityHeader);
            this.MinimumSize = new global::System.Drawing.Size(338, 0);
            this.Name = "UcCalloutTextBulkEdit";
            this.Load += new global::System.EventHandler(this.UcCalloutTextBulkEdit_Load);
            this.pnlEntityHeader.ResumeLayout(false);
            this.pnlEntityHeader.PerformLayout();
            this.tlpEntityLabel.ResumeLayout(false);
            this.tlpEntityLabel.PerformLayout();
            this.pnlRelationCampaignCnt.ResumeLayout(false);
            this.pnlRelationCampaignCnt.PerformLayout();
            this.pnlEndDate.ResumeLayout(false);
            this.pnlEndDate.PerformLayout();
            this.pnlStartDate.ResumeLayout(false);
            this.pnlStartDate.PerformLayout();
            this.pnlRelationAdGroupCnt.ResumeLayout(false);
            this.pnlRelationAdGroupCnt.PerformLayout();
            this.pnlScheduling.ResumeLayout(false);
            this.pnlScheduling.PerformLayout();
            this.pnlDevicePreference.ResumeLayout(false);
            this.pnlDevicePreference.PerformLayout();
            this.tlpAdOptionCalloutTextEditTable.ResumeLayout(false);
            this.tlpAdOptionCalloutTextEditTable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
