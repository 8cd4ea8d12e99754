namespace CampaignEditor.SSForm.Create
{
    partial class frmFeedItemScheduling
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFeedItemScheduling));
            this.lblTo = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneStartTime = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneEndTime = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneMonToFri = new System.Windows.Forms.CheckBox();
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin = new System.Windows.Forms.ComboBox();
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment = new System.Windows.Forms.GroupBox();
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour = new System.Windows.Forms.ComboBox();
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin = new System.Windows.Forms.ComboBox();
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour = new System.Windows.Forms.ComboBox();
            this.cbxDayOfWeekAndTimeZoneSatAndSun = new System.Windows.Forms.CheckBox();
            this.btnGeoTargetGridDelete = new System.Windows.Forms.Button();
            this.btnDayOfWeekAndTimeZoneTargetGridSet = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grbDayOfWeekAndTimeZoneSatAndSun = new System.Windows.Forms.GroupBox();
            this.cbxDayOfWeekAndTimeZoneSun = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneSun = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneSat = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneSat = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneFri = new System.Windows.Forms.CheckBox();
            this.cbxDayOfWeekAndTimeZoneWed = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblDayOfWeekAndTimeZoneFri = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneWed = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneTue = new System.Windows.Forms.CheckBox();
            this.grbDayOfWeekAndTimeZoneMonToFri = new System.Windows.Forms.GroupBox();
            this.cbxDayOfWeekAndTimeZoneThu = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneTue = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneThu = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneMon = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneMon = new System.Windows.Forms.Label();
            this.grdDateTime = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.btnDayOfWeekAndTimeZoneTargetGridReset = new System.Windows.Forms.Button();
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.SuspendLayout();
            this.grbDayOfWeekAndTimeZoneSatAndSun.SuspendLayout();
            this.grbDayOfWeekAndTimeZoneMonToFri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // lblDayOfWeekAndTimeZoneStartTime
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneStartTime, "lblDayOfWeekAndTimeZoneStartTime");
            this.lblDayOfWeekAndTimeZoneStartTime.Name = "lblDayOfWeekAndTimeZoneStartTime";
            // 
            // lblDayOfWeekAndTimeZoneEndTime
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneEndTime, "lblDayOfWeekAndTimeZoneEndTime");
            this.lblDayOfWeekAndTimeZoneEndTime.Name = "lblDayOfWeekAndTimeZoneEndTime";
            // 
            // cbxDayOfWeekAndTimeZoneMonToFri
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneMonToFri, "cbxDayOfWeekAndTimeZoneMonToFri");
            this.cbxDayOfWeekAndTimeZoneMonToFri.Name = "cbxDayOfWeekAndTimeZoneMonToFri";
            this.cbxDayOfWeekAndTimeZoneMonToFri.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneMonToFri.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneMonToFri.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneMonToFri_CheckedChanged);
            // 
            // comboBox_DayOfWeekAndTimeZoneEndTimeMin
            // 
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneEndTimeMin, "comboBox_DayOfWeekAndTimeZoneEndTimeMin");
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.FormattingEnabled = true;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Name = "comboBox_DayOfWeekAndTimeZoneEndTimeMin";
            // 
            // grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment
            // 
            resources.ApplyResources(this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment, "grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment");
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.lblTo);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.lblDayOfWeekAndTimeZoneEndTime);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.lblDayOfWeekAndTimeZoneStartTime);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneEndTimeMin);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneEndTimeHour);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneStartTimeMin);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneStartTimeHour);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.ForeColor = System.Drawing.Color.Black;
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Name = "grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment";
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.TabStop = false;
            // 
            // comboBox_DayOfWeekAndTimeZoneEndTimeHour
            // 
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneEndTimeHour, "comboBox_DayOfWeekAndTimeZoneEndTimeHour");
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.FormattingEnabled = true;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Name = "comboBox_DayOfWeekAndTimeZoneEndTimeHour";
            // 
            // comboBox_DayOfWeekAndTimeZoneStartTimeMin
            // 
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneStartTimeMin, "comboBox_DayOfWeekAndTimeZoneStartTimeMin");
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.FormattingEnabled = true;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Name = "comboBox_DayOfWeekAndTimeZoneStartTimeMin";
            // 
            // comboBox_DayOfWeekAndTimeZoneStartTimeHour
            // 
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneStartTimeHour, "comboBox_DayOfWeekAndTimeZoneStartTimeHour");
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.FormattingEnabled = true;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Name = "comboBox_DayOfWeekAndTimeZoneStartTimeHour";
            // 
            // cbxDayOfWeekAndTimeZoneSatAndSun
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneSatAndSun, "cbxDayOfWeekAndTimeZoneSatAndSun");
            this.cbxDayOfWeekAndTimeZoneSatAndSun.Name = "cbxDayOfWeekAndTimeZoneSatAndSun";
            this.cbxDayOfWeekAndTimeZoneSatAndSun.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneSatAndSun.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneSatAndSun.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneSatAndSun_CheckedChanged);
            // 
            // btnGeoTargetGridDelete
            // 
            resources.ApplyResources(this.btnGeoTargetGridDelete, "btnGeoTargetGridDelete");
            this.btnGeoTargetGridDelete.Name = "btnGeoTargetGridDelete";
            this.btnGeoTargetGridDelete.UseVisualStyleBackColor = true;
            this.btnGeoTargetGridDelete.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneTargetGridDelete_Click);
            // 
            // btnDayOfWeekAndTimeZoneTargetGridSet
            // 
            resources.ApplyResources(this.btnDayOfWeekAndTimeZoneTargetGridSet, "btnDayOfWeekAndTimeZoneTargetGridSet");
            this.btnDayOfWeekAndTimeZoneTargetGridSet.Name = "btnDayOfWeekAndTimeZoneTargetGridSet";
            this.btnDayOfWeekAndTimeZoneTargetGridSet.UseVisualStyleBackColor = true;
            this.btnDayOfWeekAndTimeZoneTargetGridSet.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneTargetGridSet_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grbDayOfWeekAndTimeZoneSatAndSun
            // 
            resources.ApplyResources(this.grbDayOfWeekAndTimeZoneSatAndSun, "grbDayOfWeekAndTimeZoneSatAndSun");
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.cbxDayOfWeekAndTimeZoneSatAndSun);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.cbxDayOfWeekAndTimeZoneSun);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.lblDayOfWeekAndTimeZoneSun);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.cbxDayOfWeekAndTimeZoneSat);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.lblDayOfWeekAndTimeZoneSat);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Name = "grbDayOfWeekAndTimeZoneSatAndSun";
            this.grbDayOfWeekAndTimeZoneSatAndSun.TabStop = false;
            // 
            // cbxDayOfWeekAndTimeZoneSun
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneSun, "cbxDayOfWeekAndTimeZoneSun");
            this.cbxDayOfWeekAndTimeZoneSun.Name = "cbxDayOfWeekAndTimeZoneSun";
            this.cbxDayOfWeekAndTimeZoneSun.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneSun.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneSun.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneSun_CheckedChanged);
            // 
            // lblDayOfWeekAndTimeZoneSun
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneSun, "lblDayOfWeekAndTimeZoneSun");
            this.lblDayOfWeekAndTimeZoneSun.Name = "lblDayOfWeekAndTimeZoneSun";
            // 
            // cbxDayOfWeekAndTimeZoneSat
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneSat, "cbxDayOfWeekAndTimeZoneSat");
            this.cbxDayOfWeekAndTimeZoneSat.Name = "cbxDayOfWeekAndTimeZoneSat";
            this.cbxDayOfWeekAndTimeZoneSat.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneSat.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneSat.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneSat_CheckedChanged);
            // 
            // lblDayOfWeekAndTimeZoneSat
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneSat, "lblDayOfWeekAndTimeZoneSat");
            this.lblDayOfWeekAndTimeZoneSat.Name = "lblDayOfWeekAndTimeZoneSat";
            // 
            // cbxDayOfWeekAndTimeZoneFri
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneFri, "cbxDayOfWeekAndTimeZoneFri");
            this.cbxDayOfWeekAndTimeZoneFri.Name = "cbxDayOfWeekAndTimeZoneFri";
            this.cbxDayOfWeekAndTimeZoneFri.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneFri.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneFri.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneFri_CheckedChanged);
            // 
            // cbxDayOfWeekAndTimeZoneWed
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneWed, "cbxDayOfWeekAndTimeZoneWed");
            this.cbxDayOfWeekAndTimeZoneWed.Name = "cbxDayOfWeekAndTimeZoneWed";
            this.cbxDayOfWeekAndTimeZoneWed.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneWed.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneWed.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneWed_CheckedChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDayOfWeekAndTimeZoneFri
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneFri, "lblDayOfWeekAndTimeZoneFri");
            this.lblDayOfWeekAndTimeZoneFri.Name = "lblDayOfWeekAndTimeZoneFri";
            // 
            // lblDayOfWeekAndTimeZoneWed
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneWed, "lblDayOfWeekAndTimeZoneWed");
            this.lblDayOfWeekAndTimeZoneWed.Name = "lblDayOfWeekAndTimeZoneWed";
            // 
            // cbxDayOfWeekAndTimeZoneTue
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneTue, "cbxDayOfWeekAndTimeZoneTue");
            this.cbxDayOfWeekAndTimeZoneTue.Name = "cbxDayOfWeekAndTimeZoneTue";
            this.cbxDayOfWeekAndTimeZoneTue.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneTue.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneTue.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneTue_CheckedChanged);
            // 
            // grbDayOfWeekAndTimeZoneMonToFri
            // 
            resources.ApplyResources(this.grbDayOfWeekAndTimeZoneMonToFri, "grbDayOfWeekAndTimeZoneMonToFri");
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.cbxDayOfWeekAndTimeZoneMonToFri);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.cbxDayOfWeekAndTimeZoneFri);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.cbxDayOfWeekAndTimeZoneWed);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.lblDayOfWeekAndTimeZoneFri);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.lblDayOfWeekAndTimeZoneWed);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.cbxDayOfWeekAndTimeZoneTue);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.cbxDayOfWeekAndTimeZoneThu);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.lblDayOfWeekAndTimeZoneTue);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.lblDayOfWeekAndTimeZoneThu);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.cbxDayOfWeekAndTimeZoneMon);
            this.grbDayOfWeekAndTimeZoneMonToFri.Controls.Add(this.lblDayOfWeekAndTimeZoneMon);
            this.grbDayOfWeekAndTimeZoneMonToFri.Name = "grbDayOfWeekAndTimeZoneMonToFri";
            this.grbDayOfWeekAndTimeZoneMonToFri.TabStop = false;
            // 
            // cbxDayOfWeekAndTimeZoneThu
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneThu, "cbxDayOfWeekAndTimeZoneThu");
            this.cbxDayOfWeekAndTimeZoneThu.Name = "cbxDayOfWeekAndTimeZoneThu";
            this.cbxDayOfWeekAndTimeZoneThu.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneThu.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneThu.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneThu_CheckedChanged);
            // 
            // lblDayOfWeekAndTimeZoneTue
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneTue, "lblDayOfWeekAndTimeZoneTue");
            this.lblDayOfWeekAndTimeZoneTue.Name = "lblDayOfWeekAndTimeZoneTue";
            // 
            // lblDayOfWeekAndTimeZoneThu
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneThu, "lblDayOfWeekAndTimeZoneThu");
            this.lblDayOfWeekAndTimeZoneThu.Name = "lblDayOfWeekAndTimeZoneThu";
            // 
            // cbxDayOfWeekAndTimeZoneMon
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneMon, "cbxDayOfWeekAndTimeZoneMon");
            this.cbxDayOfWeekAndTimeZoneMon.Name = "cbxDayOfWeekAndTimeZoneMon";
            this.cbxDayOfWeekAndTimeZoneMon.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneMon.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneMon.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneMon_CheckedChanged);
            // 
            // lblDayOfWeekAndTimeZoneMon
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneMon, "lblDayOfWeekAndTimeZoneMon");
            this.lblDayOfWeekAndTimeZoneMon.Name = "lblDayOfWeekAndTimeZoneMon";
            // 
            // grdDateTime
            // 
            resources.ApplyResources(this.grdDateTime, "grdDateTime");
            this.grdDateTime.AllowFiltering = true;
            this.grdDateTime.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDateTime.Name = "grdDateTime";
            this.grdDateTime.Rows.Count = 1;
            this.grdDateTime.Rows.DefaultSize = 24;
            this.grdDateTime.StyleInfo = resources.GetString("grdDateTime.StyleInfo");
            this.grdDateTime.TabStop = false;
            this.grdDateTime.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // btnDayOfWeekAndTimeZoneTargetGridReset
            // 
            resources.ApplyResources(this.btnDayOfWeekAndTimeZoneTargetGridReset, "btnDayOfWeekAndTimeZoneTargetGridReset");
            this.btnDayOfWeekAndTimeZoneTargetGridReset.Name = "btnDayOfWeekAndTimeZoneTargetGridReset";
            this.btnDayOfWeekAndTimeZoneTargetGridReset.UseVisualStyleBackColor = true;
            this.btnDayOfWeekAndTimeZoneTargetGridReset.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneTargetGridReset_Click);
            // 
            // frmFeedItemScheduling
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment);
            this.Controls.Add(this.btnGeoTargetGridDelete);
            this.Controls.Add(this.btnDayOfWeekAndTimeZoneTargetGridSet);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grbDayOfWeekAndTimeZoneSatAndSun);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grbDayOfWeekAndTimeZoneMonToFri);
            this.Controls.Add(this.grdDateTime);
            this.Controls.Add(this.btnDayOfWeekAndTimeZoneTargetGridReset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeedItemScheduling";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.frmFeedItemScheduling_Load);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.ResumeLayout(false);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.PerformLayout();
            this.grbDayOfWeekAndTimeZoneSatAndSun.ResumeLayout(false);
            this.grbDayOfWeekAndTimeZoneSatAndSun.PerformLayout();
            this.grbDayOfWeekAndTimeZoneMonToFri.ResumeLayout(false);
            this.grbDayOfWeekAndTimeZoneMonToFri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateTime)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneStartTime;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneEndTime;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneMonToFri;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneEndTimeMin;
        private System.Windows.Forms.GroupBox grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneEndTimeHour;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneStartTimeMin;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneStartTimeHour;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneSatAndSun;
        private System.Windows.Forms.Button btnGeoTargetGridDelete;
        private System.Windows.Forms.Button btnDayOfWeekAndTimeZoneTargetGridSet;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox grbDayOfWeekAndTimeZoneSatAndSun;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneSun;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneSun;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneSat;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneSat;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneFri;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneWed;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneFri;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneWed;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneTue;
        private System.Windows.Forms.GroupBox grbDayOfWeekAndTimeZoneMonToFri;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneThu;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneTue;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneThu;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneMon;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneMon;
        private C1.Win.C1FlexGrid.C1FlexGrid grdDateTime;
        private System.Windows.Forms.Button btnDayOfWeekAndTimeZoneTargetGridReset;
    }
}
