namespace CampaignEditor.SSForm.Option
{
    partial class SS10_3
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS10_3));
            this.MainPanel = new System.Windows.Forms.Panel();
            this.c1DockingTabTarget = new C1.Win.C1Command.C1DockingTab();
            this.tabAddTargetGeo = new C1.Win.C1Command.C1DockingTabPage();
            this.groupBoxTargetGeo = new System.Windows.Forms.GroupBox();
            this.btnGeoTargetGridDelete = new System.Windows.Forms.Button();
            this.btnGeobidAdjustment = new System.Windows.Forms.Button();
            this.lblGeoNegativeGridCount = new System.Windows.Forms.Label();
            this.lblErrorMsg = new System.Windows.Forms.Label();
            this.lblGeoGridCount = new System.Windows.Forms.Label();
            this.btnGeoNegativeTargetGridDelete = new System.Windows.Forms.Button();
            this.btnGeoNegativeTargetGridSet = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_GeoSearch = new System.Windows.Forms.TextBox();
            this.btnGeoTargetGridSet = new System.Windows.Forms.Button();
            this.btnGeoSearch = new System.Windows.Forms.Button();
            this.groupBoxTargetCampaignGeo = new System.Windows.Forms.GroupBox();
            this.btnGeoCampaignGridAllRelease = new System.Windows.Forms.Button();
            this.btnGeoCampaignGridAllSelect = new System.Windows.Forms.Button();
            this.tabAddDayOfWeekAndTimeZone = new C1.Win.C1Command.C1DockingTabPage();
            this.groupBoxTargetDayOfWeekAndTimeZone = new System.Windows.Forms.GroupBox();
            this.btnDayOfWeekAndTimeZoneTargetGridDelete = new System.Windows.Forms.Button();
            this.grbDayOfWeekAndTimeZoneMonToFri = new System.Windows.Forms.GroupBox();
            this.cbxDayOfWeekAndTimeZoneMonToFri = new System.Windows.Forms.CheckBox();
            this.cbxDayOfWeekAndTimeZoneFri = new System.Windows.Forms.CheckBox();
            this.cbxDayOfWeekAndTimeZoneWed = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneFri = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneWed = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneTue = new System.Windows.Forms.CheckBox();
            this.cbxDayOfWeekAndTimeZoneThu = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneTue = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneThu = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneMon = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneMon = new System.Windows.Forms.Label();
            this.grbDayOfWeekAndTimeZoneSatAndSun = new System.Windows.Forms.GroupBox();
            this.cbxDayOfWeekAndTimeZoneSatAndSun = new System.Windows.Forms.CheckBox();
            this.cbxDayOfWeekAndTimeZoneSun = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneSun = new System.Windows.Forms.Label();
            this.cbxDayOfWeekAndTimeZoneSat = new System.Windows.Forms.CheckBox();
            this.lblDayOfWeekAndTimeZoneSat = new System.Windows.Forms.Label();
            this.btnDayOfWeekAndTimeZoneTargetGridReset = new System.Windows.Forms.Button();
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment = new System.Windows.Forms.GroupBox();
            this.comboBox_DayOfWeekAndTimeZoneBidMultiplier = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneEndTime = new System.Windows.Forms.Label();
            this.lblDayOfWeekAndTimeZoneStartTime = new System.Windows.Forms.Label();
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin = new System.Windows.Forms.ComboBox();
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour = new System.Windows.Forms.ComboBox();
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin = new System.Windows.Forms.ComboBox();
            this.lblDayOfWeekAndTimeZonePercent = new System.Windows.Forms.Label();
            this.textBox_DayOfWeekAndTimeZoneBidAdjustment = new System.Windows.Forms.TextBox();
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour = new System.Windows.Forms.ComboBox();
            this.btnDayOfWeekAndTimeZoneTargetGridSet = new System.Windows.Forms.Button();
            this.textBox_DayOfWeekAndTimeZoneMessage = new System.Windows.Forms.TextBox();
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone = new System.Windows.Forms.GroupBox();
            this.btnDayOfWeekAndTimeZoneCampaignGridAllSelect = new System.Windows.Forms.Button();
            this.btnDayOfWeekAndTimeZoneCampaignGridAllRelease = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.ucAddTargetGeoNegativeTab_GridView1 = new CampaignEditor.UserControl.UcAddTargetGeoNegativeTab_GridView();
            this.ucAddSelectGeoTab_GridView = new CampaignEditor.UserControl.UcAddSelectGeoTab_GridView();
            this.ucAddTargetGeoTab_GridView = new CampaignEditor.UserControl.UcAddTargetGeoTab_GridView();
            this.ucAddGeoTargetCampaignTab_GridView = new CampaignEditor.UserControl.UcAddTargetCampaignTab_GridView();
            this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView = new CampaignEditor.UserControl.UcAddTargetDayOfWeekAndTimeZoneTab_GridView();
            this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView = new CampaignEditor.UserControl.UcAddTargetCampaignTab_GridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabTarget)).BeginInit();
            this.c1DockingTabTarget.SuspendLayout();
            this.tabAddTargetGeo.SuspendLayout();
            this.groupBoxTargetGeo.SuspendLayout();
            this.groupBoxTargetCampaignGeo.SuspendLayout();
            this.tabAddDayOfWeekAndTimeZone.SuspendLayout();
            this.groupBoxTargetDayOfWeekAndTimeZone.SuspendLayout();
            this.grbDayOfWeekAndTimeZoneMonToFri.SuspendLayout();
            this.grbDayOfWeekAndTimeZoneSatAndSun.SuspendLayout();
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.SuspendLayout();
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Controls.Add(this.pnlButton);
            this.MainPanel.Controls.Add(this.c1DockingTabTarget);
            this.MainPanel.Name = "MainPanel";
            // 
            // c1DockingTabTarget
            // 
            resources.ApplyResources(this.c1DockingTabTarget, "c1DockingTabTarget");
            this.c1DockingTabTarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.c1DockingTabTarget.CanAutoHide = true;
            this.c1DockingTabTarget.Controls.Add(this.tabAddTargetGeo);
            this.c1DockingTabTarget.Controls.Add(this.tabAddDayOfWeekAndTimeZone);
            this.c1DockingTabTarget.Name = "c1DockingTabTarget";
            this.c1DockingTabTarget.TabSizeMode = (C1.Win.C1Command.TabSizeModeEnum)1;
            this.c1DockingTabTarget.TabStyle = (C1.Win.C1Command.TabStyleEnum)7;
            this.c1DockingTabTarget.VisualStyle = (C1.Win.C1Command.VisualStyle)0;
            this.c1DockingTabTarget.VisualStyleBase = (C1.Win.C1Command.VisualStyle)4;
            // 
            // tabAddTargetGeo
            // 
            resources.ApplyResources(this.tabAddTargetGeo, "tabAddTargetGeo");
            this.tabAddTargetGeo.BackColor = System.Drawing.SystemColors.Control;
            this.tabAddTargetGeo.Controls.Add(this.groupBoxTargetGeo);
            this.tabAddTargetGeo.Controls.Add(this.groupBoxTargetCampaignGeo);
            this.tabAddTargetGeo.Name = "tabAddTargetGeo";
            this.tabAddTargetGeo.TabBackColor = System.Drawing.SystemColors.Control;
            this.tabAddTargetGeo.TabBackColorSelected = System.Drawing.Color.White;
            // 
            // groupBoxTargetGeo
            // 
            resources.ApplyResources(this.groupBoxTargetGeo, "groupBoxTargetGeo");
            this.groupBoxTargetGeo.Controls.Add(this.btnGeoTargetGridDelete);
            this.groupBoxTargetGeo.Controls.Add(this.btnGeobidAdjustment);
            this.groupBoxTargetGeo.Controls.Add(this.lblGeoNegativeGridCount);
            this.groupBoxTargetGeo.Controls.Add(this.lblErrorMsg);
            this.groupBoxTargetGeo.Controls.Add(this.lblGeoGridCount);
            this.groupBoxTargetGeo.Controls.Add(this.btnGeoNegativeTargetGridDelete);
            this.groupBoxTargetGeo.Controls.Add(this.btnGeoNegativeTargetGridSet);
            this.groupBoxTargetGeo.Controls.Add(this.ucAddTargetGeoNegativeTab_GridView1);
            this.groupBoxTargetGeo.Controls.Add(this.label3);
            this.groupBoxTargetGeo.Controls.Add(this.label4);
            this.groupBoxTargetGeo.Controls.Add(this.label2);
            this.groupBoxTargetGeo.Controls.Add(this.label1);
            this.groupBoxTargetGeo.Controls.Add(this.textBox_GeoSearch);
            this.groupBoxTargetGeo.Controls.Add(this.btnGeoTargetGridSet);
            this.groupBoxTargetGeo.Controls.Add(this.ucAddSelectGeoTab_GridView);
            this.groupBoxTargetGeo.Controls.Add(this.btnGeoSearch);
            this.groupBoxTargetGeo.Controls.Add(this.ucAddTargetGeoTab_GridView);
            this.groupBoxTargetGeo.Name = "groupBoxTargetGeo";
            this.groupBoxTargetGeo.TabStop = false;
            // 
            // btnGeoTargetGridDelete
            // 
            resources.ApplyResources(this.btnGeoTargetGridDelete, "btnGeoTargetGridDelete");
            this.btnGeoTargetGridDelete.Name = "btnGeoTargetGridDelete";
            this.btnGeoTargetGridDelete.UseVisualStyleBackColor = true;
            this.btnGeoTargetGridDelete.Click += new System.EventHandler(this.btnGeoTargetGridDelete_Click);
            // 
            // btnGeobidAdjustment
            // 
            resources.ApplyResources(this.btnGeobidAdjustment, "btnGeobidAdjustment");
            this.btnGeobidAdjustment.Name = "btnGeobidAdjustment";
            this.btnGeobidAdjustment.UseVisualStyleBackColor = true;
            this.btnGeobidAdjustment.Click += new System.EventHandler(this.btnGeobidAdjustment_Click);
            // 
            // lblGeoNegativeGridCount
            // 
            this.lblGeoNegativeGridCount.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblGeoNegativeGridCount, "lblGeoNegativeGridCount");
            this.lblGeoNegativeGridCount.Name = "lblGeoNegativeGridCount";
            // 
            // lblErrorMsg
            // 
            this.lblErrorMsg.BackColor = System.Drawing.SystemColors.Control;
            this.lblErrorMsg.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblErrorMsg, "lblErrorMsg");
            this.lblErrorMsg.Name = "lblErrorMsg";
            // 
            // lblGeoGridCount
            // 
            this.lblGeoGridCount.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.lblGeoGridCount, "lblGeoGridCount");
            this.lblGeoGridCount.Name = "lblGeoGridCount";
            // 
            // btnGeoNegativeTargetGridDelete
            // 
            resources.ApplyResources(this.btnGeoNegativeTargetGridDelete, "btnGeoNegativeTargetGridDelete");
            this.btnGeoNegativeTargetGridDelete.Name = "btnGeoNegativeTargetGridDelete";
            this.btnGeoNegativeTargetGridDelete.UseVisualStyleBackColor = true;
            this.btnGeoNegativeTargetGridDelete.Click += new System.EventHandler(this.btnGeoNegativeTargetGridDelete_Click);
            // 
            // btnGeoNegativeTargetGridSet
            // 
            this.btnGeoNegativeTargetGridSet.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.btnGeoNegativeTargetGridSet, "btnGeoNegativeTargetGridSet");
            this.btnGeoNegativeTargetGridSet.Name = "btnGeoNegativeTargetGridSet";
            this.btnGeoNegativeTargetGridSet.UseVisualStyleBackColor = false;
            this.btnGeoNegativeTargetGridSet.Click += new System.EventHandler(this.btnGeoNegativeTargetGridSet_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.SkyBlue;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_GeoSearch
            // 
            resources.ApplyResources(this.textBox_GeoSearch, "textBox_GeoSearch");
            this.textBox_GeoSearch.Name = "textBox_GeoSearch";
            this.textBox_GeoSearch.Enter += new System.EventHandler(this.textBox_GeoSearch_Enter);
            this.textBox_GeoSearch.Leave += new System.EventHandler(this.textBox_GeoSearch_Leave);
            // 
            // btnGeoTargetGridSet
            // 
            this.btnGeoTargetGridSet.BackColor = System.Drawing.Color.SkyBlue;
            resources.ApplyResources(this.btnGeoTargetGridSet, "btnGeoTargetGridSet");
            this.btnGeoTargetGridSet.Name = "btnGeoTargetGridSet";
            this.btnGeoTargetGridSet.UseVisualStyleBackColor = false;
            this.btnGeoTargetGridSet.Click += new System.EventHandler(this.btnGeoTargetGridSet_Click);
            // 
            // btnGeoSearch
            // 
            resources.ApplyResources(this.btnGeoSearch, "btnGeoSearch");
            this.btnGeoSearch.Name = "btnGeoSearch";
            this.btnGeoSearch.UseVisualStyleBackColor = true;
            this.btnGeoSearch.Click += new System.EventHandler(this.btnGeoSearch_Click);
            // 
            // groupBoxTargetCampaignGeo
            // 
            resources.ApplyResources(this.groupBoxTargetCampaignGeo, "groupBoxTargetCampaignGeo");
            this.groupBoxTargetCampaignGeo.Controls.Add(this.ucAddGeoTargetCampaignTab_GridView);
            this.groupBoxTargetCampaignGeo.Controls.Add(this.btnGeoCampaignGridAllRelease);
            this.groupBoxTargetCampaignGeo.Controls.Add(this.btnGeoCampaignGridAllSelect);
            this.groupBoxTargetCampaignGeo.Name = "groupBoxTargetCampaignGeo";
            this.groupBoxTargetCampaignGeo.TabStop = false;
            // 
            // btnGeoCampaignGridAllRelease
            // 
            resources.ApplyResources(this.btnGeoCampaignGridAllRelease, "btnGeoCampaignGridAllRelease");
            this.btnGeoCampaignGridAllRelease.Name = "btnGeoCampaignGridAllRelease";
            this.btnGeoCampaignGridAllRelease.UseVisualStyleBackColor = true;
            this.btnGeoCampaignGridAllRelease.Click += new System.EventHandler(this.btnGeoCampaignGridAllRelease_Click);
            // 
            // btnGeoCampaignGridAllSelect
            // 
            resources.ApplyResources(this.btnGeoCampaignGridAllSelect, "btnGeoCampaignGridAllSelect");
            this.btnGeoCampaignGridAllSelect.Name = "btnGeoCampaignGridAllSelect";
            this.btnGeoCampaignGridAllSelect.UseVisualStyleBackColor = true;
            this.btnGeoCampaignGridAllSelect.Click += new System.EventHandler(this.btnGeoCampaignGridAllSelect_Click);
            // 
            // tabAddDayOfWeekAndTimeZone
            // 
            resources.ApplyResources(this.tabAddDayOfWeekAndTimeZone, "tabAddDayOfWeekAndTimeZone");
            this.tabAddDayOfWeekAndTimeZone.BackColor = System.Drawing.SystemColors.Control;
            this.tabAddDayOfWeekAndTimeZone.Controls.Add(this.groupBoxTargetDayOfWeekAndTimeZone);
            this.tabAddDayOfWeekAndTimeZone.Controls.Add(this.groupBoxTargetCampaignDayOfWeekAndTimeZone);
            this.tabAddDayOfWeekAndTimeZone.Name = "tabAddDayOfWeekAndTimeZone";
            // 
            // groupBoxTargetDayOfWeekAndTimeZone
            // 
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.btnDayOfWeekAndTimeZoneTargetGridDelete);
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView);
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.grbDayOfWeekAndTimeZoneMonToFri);
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.grbDayOfWeekAndTimeZoneSatAndSun);
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.btnDayOfWeekAndTimeZoneTargetGridReset);
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment);
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.btnDayOfWeekAndTimeZoneTargetGridSet);
            this.groupBoxTargetDayOfWeekAndTimeZone.Controls.Add(this.textBox_DayOfWeekAndTimeZoneMessage);
            resources.ApplyResources(this.groupBoxTargetDayOfWeekAndTimeZone, "groupBoxTargetDayOfWeekAndTimeZone");
            this.groupBoxTargetDayOfWeekAndTimeZone.Name = "groupBoxTargetDayOfWeekAndTimeZone";
            this.groupBoxTargetDayOfWeekAndTimeZone.TabStop = false;
            // 
            // btnDayOfWeekAndTimeZoneTargetGridDelete
            // 
            resources.ApplyResources(this.btnDayOfWeekAndTimeZoneTargetGridDelete, "btnDayOfWeekAndTimeZoneTargetGridDelete");
            this.btnDayOfWeekAndTimeZoneTargetGridDelete.Name = "btnDayOfWeekAndTimeZoneTargetGridDelete";
            this.btnDayOfWeekAndTimeZoneTargetGridDelete.UseVisualStyleBackColor = true;
            this.btnDayOfWeekAndTimeZoneTargetGridDelete.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneTargetGridDelete_Click);
            // 
            // grbDayOfWeekAndTimeZoneMonToFri
            // 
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
            resources.ApplyResources(this.grbDayOfWeekAndTimeZoneMonToFri, "grbDayOfWeekAndTimeZoneMonToFri");
            this.grbDayOfWeekAndTimeZoneMonToFri.Name = "grbDayOfWeekAndTimeZoneMonToFri";
            this.grbDayOfWeekAndTimeZoneMonToFri.TabStop = false;
            // 
            // cbxDayOfWeekAndTimeZoneMonToFri
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneMonToFri, "cbxDayOfWeekAndTimeZoneMonToFri");
            this.cbxDayOfWeekAndTimeZoneMonToFri.Name = "cbxDayOfWeekAndTimeZoneMonToFri";
            this.cbxDayOfWeekAndTimeZoneMonToFri.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneMonToFri.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneMonToFri.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneMonToFri_CheckedChanged);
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
            // grbDayOfWeekAndTimeZoneSatAndSun
            // 
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.cbxDayOfWeekAndTimeZoneSatAndSun);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.cbxDayOfWeekAndTimeZoneSun);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.lblDayOfWeekAndTimeZoneSun);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.cbxDayOfWeekAndTimeZoneSat);
            this.grbDayOfWeekAndTimeZoneSatAndSun.Controls.Add(this.lblDayOfWeekAndTimeZoneSat);
            resources.ApplyResources(this.grbDayOfWeekAndTimeZoneSatAndSun, "grbDayOfWeekAndTimeZoneSatAndSun");
            this.grbDayOfWeekAndTimeZoneSatAndSun.Name = "grbDayOfWeekAndTimeZoneSatAndSun";
            this.grbDayOfWeekAndTimeZoneSatAndSun.TabStop = false;
            // 
            // cbxDayOfWeekAndTimeZoneSatAndSun
            // 
            resources.ApplyResources(this.cbxDayOfWeekAndTimeZoneSatAndSun, "cbxDayOfWeekAndTimeZoneSatAndSun");
            this.cbxDayOfWeekAndTimeZoneSatAndSun.Name = "cbxDayOfWeekAndTimeZoneSatAndSun";
            this.cbxDayOfWeekAndTimeZoneSatAndSun.TabStop = false;
            this.cbxDayOfWeekAndTimeZoneSatAndSun.UseVisualStyleBackColor = true;
            this.cbxDayOfWeekAndTimeZoneSatAndSun.CheckedChanged += new System.EventHandler(this.cbxDayOfWeekAndTimeZoneSatAndSun_CheckedChanged);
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
            // btnDayOfWeekAndTimeZoneTargetGridReset
            // 
            resources.ApplyResources(this.btnDayOfWeekAndTimeZoneTargetGridReset, "btnDayOfWeekAndTimeZoneTargetGridReset");
            this.btnDayOfWeekAndTimeZoneTargetGridReset.Name = "btnDayOfWeekAndTimeZoneTargetGridReset";
            this.btnDayOfWeekAndTimeZoneTargetGridReset.UseVisualStyleBackColor = true;
            this.btnDayOfWeekAndTimeZoneTargetGridReset.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneTargetGridReset_Click);
            // 
            // grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment
            // 
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneBidMultiplier);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.lblTo);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.lblDayOfWeekAndTimeZoneEndTime);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.lblDayOfWeekAndTimeZoneStartTime);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneEndTimeMin);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneEndTimeHour);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneStartTimeMin);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.lblDayOfWeekAndTimeZonePercent);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.textBox_DayOfWeekAndTimeZoneBidAdjustment);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Controls.Add(this.comboBox_DayOfWeekAndTimeZoneStartTimeHour);
            resources.ApplyResources(this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment, "grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment");
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.ForeColor = System.Drawing.Color.Black;
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.Name = "grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment";
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.TabStop = false;
            // 
            // comboBox_DayOfWeekAndTimeZoneBidMultiplier
            // 
            this.comboBox_DayOfWeekAndTimeZoneBidMultiplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneBidMultiplier.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneBidMultiplier, "comboBox_DayOfWeekAndTimeZoneBidMultiplier");
            this.comboBox_DayOfWeekAndTimeZoneBidMultiplier.Name = "comboBox_DayOfWeekAndTimeZoneBidMultiplier";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // lblDayOfWeekAndTimeZoneEndTime
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneEndTime, "lblDayOfWeekAndTimeZoneEndTime");
            this.lblDayOfWeekAndTimeZoneEndTime.Name = "lblDayOfWeekAndTimeZoneEndTime";
            // 
            // lblDayOfWeekAndTimeZoneStartTime
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZoneStartTime, "lblDayOfWeekAndTimeZoneStartTime");
            this.lblDayOfWeekAndTimeZoneStartTime.Name = "lblDayOfWeekAndTimeZoneStartTime";
            // 
            // comboBox_DayOfWeekAndTimeZoneEndTimeMin
            // 
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneEndTimeMin, "comboBox_DayOfWeekAndTimeZoneEndTimeMin");
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Name = "comboBox_DayOfWeekAndTimeZoneEndTimeMin";
            // 
            // comboBox_DayOfWeekAndTimeZoneEndTimeHour
            // 
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneEndTimeHour, "comboBox_DayOfWeekAndTimeZoneEndTimeHour");
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Name = "comboBox_DayOfWeekAndTimeZoneEndTimeHour";
            // 
            // comboBox_DayOfWeekAndTimeZoneStartTimeMin
            // 
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneStartTimeMin, "comboBox_DayOfWeekAndTimeZoneStartTimeMin");
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Name = "comboBox_DayOfWeekAndTimeZoneStartTimeMin";
            // 
            // lblDayOfWeekAndTimeZonePercent
            // 
            resources.ApplyResources(this.lblDayOfWeekAndTimeZonePercent, "lblDayOfWeekAndTimeZonePercent");
            this.lblDayOfWeekAndTimeZonePercent.Name = "lblDayOfWeekAndTimeZonePercent";
            // 
            // textBox_DayOfWeekAndTimeZoneBidAdjustment
            // 
            resources.ApplyResources(this.textBox_DayOfWeekAndTimeZoneBidAdjustment, "textBox_DayOfWeekAndTimeZoneBidAdjustment");
            this.textBox_DayOfWeekAndTimeZoneBidAdjustment.Name = "textBox_DayOfWeekAndTimeZoneBidAdjustment";
            this.textBox_DayOfWeekAndTimeZoneBidAdjustment.TextChanged += new System.EventHandler(this.TextChangedDay);
            this.textBox_DayOfWeekAndTimeZoneBidAdjustment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressDay);
            // 
            // comboBox_DayOfWeekAndTimeZoneStartTimeHour
            // 
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.FormatString = "N0";
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_DayOfWeekAndTimeZoneStartTimeHour, "comboBox_DayOfWeekAndTimeZoneStartTimeHour");
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Name = "comboBox_DayOfWeekAndTimeZoneStartTimeHour";
            // 
            // btnDayOfWeekAndTimeZoneTargetGridSet
            // 
            resources.ApplyResources(this.btnDayOfWeekAndTimeZoneTargetGridSet, "btnDayOfWeekAndTimeZoneTargetGridSet");
            this.btnDayOfWeekAndTimeZoneTargetGridSet.Name = "btnDayOfWeekAndTimeZoneTargetGridSet";
            this.btnDayOfWeekAndTimeZoneTargetGridSet.UseVisualStyleBackColor = true;
            this.btnDayOfWeekAndTimeZoneTargetGridSet.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneTargetGridSet_Click);
            // 
            // textBox_DayOfWeekAndTimeZoneMessage
            // 
            this.textBox_DayOfWeekAndTimeZoneMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox_DayOfWeekAndTimeZoneMessage, "textBox_DayOfWeekAndTimeZoneMessage");
            this.textBox_DayOfWeekAndTimeZoneMessage.Name = "textBox_DayOfWeekAndTimeZoneMessage";
            this.textBox_DayOfWeekAndTimeZoneMessage.ReadOnly = true;
            this.textBox_DayOfWeekAndTimeZoneMessage.TabStop = false;
            // 
            // groupBoxTargetCampaignDayOfWeekAndTimeZone
            // 
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone.Controls.Add(this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView);
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone.Controls.Add(this.btnDayOfWeekAndTimeZoneCampaignGridAllSelect);
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone.Controls.Add(this.btnDayOfWeekAndTimeZoneCampaignGridAllRelease);
            resources.ApplyResources(this.groupBoxTargetCampaignDayOfWeekAndTimeZone, "groupBoxTargetCampaignDayOfWeekAndTimeZone");
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone.Name = "groupBoxTargetCampaignDayOfWeekAndTimeZone";
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone.TabStop = false;
            // 
            // btnDayOfWeekAndTimeZoneCampaignGridAllSelect
            // 
            resources.ApplyResources(this.btnDayOfWeekAndTimeZoneCampaignGridAllSelect, "btnDayOfWeekAndTimeZoneCampaignGridAllSelect");
            this.btnDayOfWeekAndTimeZoneCampaignGridAllSelect.Name = "btnDayOfWeekAndTimeZoneCampaignGridAllSelect";
            this.btnDayOfWeekAndTimeZoneCampaignGridAllSelect.UseVisualStyleBackColor = true;
            this.btnDayOfWeekAndTimeZoneCampaignGridAllSelect.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneCampaignGridAllSelect_Click);
            // 
            // btnDayOfWeekAndTimeZoneCampaignGridAllRelease
            // 
            resources.ApplyResources(this.btnDayOfWeekAndTimeZoneCampaignGridAllRelease, "btnDayOfWeekAndTimeZoneCampaignGridAllRelease");
            this.btnDayOfWeekAndTimeZoneCampaignGridAllRelease.Name = "btnDayOfWeekAndTimeZoneCampaignGridAllRelease";
            this.btnDayOfWeekAndTimeZoneCampaignGridAllRelease.UseVisualStyleBackColor = true;
            this.btnDayOfWeekAndTimeZoneCampaignGridAllRelease.Click += new System.EventHandler(this.btnDayOfWeekAndTimeZoneCampaignGridAllRelease_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnSet);
            this.pnlButton.Name = "pnlButton";
            // 
            // ucAddTargetGeoNegativeTab_GridView1
            // 
            resources.ApplyResources(this.ucAddTargetGeoNegativeTab_GridView1, "ucAddTargetGeoNegativeTab_GridView1");
            this.ucAddTargetGeoNegativeTab_GridView1.Name = "ucAddTargetGeoNegativeTab_GridView1";
            this.ucAddTargetGeoNegativeTab_GridView1.TabStop = false;
            // 
            // ucAddSelectGeoTab_GridView
            // 
            resources.ApplyResources(this.ucAddSelectGeoTab_GridView, "ucAddSelectGeoTab_GridView");
            this.ucAddSelectGeoTab_GridView.Name = "ucAddSelectGeoTab_GridView";
            this.ucAddSelectGeoTab_GridView.TabStop = false;
            // 
            // ucAddTargetGeoTab_GridView
            // 
            resources.ApplyResources(this.ucAddTargetGeoTab_GridView, "ucAddTargetGeoTab_GridView");
            this.ucAddTargetGeoTab_GridView.Name = "ucAddTargetGeoTab_GridView";
            this.ucAddTargetGeoTab_GridView.TabStop = false;
            // 
            // ucAddGeoTargetCampaignTab_GridView
            // 
            resources.ApplyResources(this.ucAddGeoTargetCampaignTab_GridView, "ucAddGeoTargetCampaignTab_GridView");
            this.ucAddGeoTargetCampaignTab_GridView.Name = "ucAddGeoTargetCampaignTab_GridView";
            this.ucAddGeoTargetCampaignTab_GridView.TabStop = false;
            // 
            // ucAddTargetDayOfWeekAndTimeZoneTab_GridView
            // 
            resources.ApplyResources(this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView, "ucAddTargetDayOfWeekAndTimeZoneTab_GridView");
            this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.Name = "ucAddTargetDayOfWeekAndTimeZoneTab_GridView";
            this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.TabStop = false;
            // 
            // ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView
            // 
            resources.ApplyResources(this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView, "ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView");
            this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.Name = "ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView";
            this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.TabStop = false;
            // 
            // SS10_3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.MainPanel);
            this.MinimizeBox = false;
            this.Name = "SS10_3";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SS10_3_KeyDown);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTabTarget)).EndInit();
            this.c1DockingTabTarget.ResumeLayout(false);
            this.tabAddTargetGeo.ResumeLayout(false);
            this.groupBoxTargetGeo.ResumeLayout(false);
            this.groupBoxTargetGeo.PerformLayout();
            this.groupBoxTargetCampaignGeo.ResumeLayout(false);
            this.tabAddDayOfWeekAndTimeZone.ResumeLayout(false);
            this.groupBoxTargetDayOfWeekAndTimeZone.ResumeLayout(false);
            this.groupBoxTargetDayOfWeekAndTimeZone.PerformLayout();
            this.grbDayOfWeekAndTimeZoneMonToFri.ResumeLayout(false);
            this.grbDayOfWeekAndTimeZoneMonToFri.PerformLayout();
            this.grbDayOfWeekAndTimeZoneSatAndSun.ResumeLayout(false);
            this.grbDayOfWeekAndTimeZoneSatAndSun.PerformLayout();
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.ResumeLayout(false);
            this.grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment.PerformLayout();
            this.groupBoxTargetCampaignDayOfWeekAndTimeZone.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private C1.Win.C1Command.C1DockingTab c1DockingTabTarget;
        private C1.Win.C1Command.C1DockingTabPage tabAddTargetGeo;
        private CampaignEditor.UserControl.UcAddTargetCampaignTab_GridView ucAddGeoTargetCampaignTab_GridView;
        private C1.Win.C1Command.C1DockingTabPage tabAddDayOfWeekAndTimeZone;
        private CampaignEditor.UserControl.UcAddTargetCampaignTab_GridView ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView;
        private System.Windows.Forms.Button btnDayOfWeekAndTimeZoneCampaignGridAllSelect;
        private System.Windows.Forms.Button btnDayOfWeekAndTimeZoneCampaignGridAllRelease;
        private CampaignEditor.UserControl.UcAddTargetDayOfWeekAndTimeZoneTab_GridView ucAddTargetDayOfWeekAndTimeZoneTab_GridView;
        private System.Windows.Forms.Button btnDayOfWeekAndTimeZoneTargetGridReset;
        private System.Windows.Forms.Button btnDayOfWeekAndTimeZoneTargetGridSet;
        private System.Windows.Forms.TextBox textBox_DayOfWeekAndTimeZoneMessage;
        private System.Windows.Forms.GroupBox grbDayOfWeekAndTimeZoneTimeZoneAndBidAdjustment;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneEndTime;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneStartTime;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneEndTimeMin;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneEndTimeHour;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneStartTimeMin;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZonePercent;
        private System.Windows.Forms.TextBox textBox_DayOfWeekAndTimeZoneBidAdjustment;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneStartTimeHour;
        private System.Windows.Forms.GroupBox grbDayOfWeekAndTimeZoneSatAndSun;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneSatAndSun;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneSun;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneSun;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneSat;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneSat;
        private System.Windows.Forms.GroupBox grbDayOfWeekAndTimeZoneMonToFri;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneMonToFri;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneFri;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneFri;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneThu;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneThu;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneWed;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneWed;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneTue;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneTue;
        private System.Windows.Forms.CheckBox cbxDayOfWeekAndTimeZoneMon;
        private System.Windows.Forms.Label lblDayOfWeekAndTimeZoneMon;
        private System.Windows.Forms.Button btnGeoTargetGridSet;
        private CampaignEditor.UserControl.UcAddSelectGeoTab_GridView ucAddSelectGeoTab_GridView;
        private System.Windows.Forms.Button btnGeoCampaignGridAllSelect;
        private System.Windows.Forms.Button btnGeoCampaignGridAllRelease;
        private CampaignEditor.UserControl.UcAddTargetGeoTab_GridView ucAddTargetGeoTab_GridView;
        private System.Windows.Forms.TextBox textBox_GeoSearch;
        private System.Windows.Forms.Button btnGeoSearch;
        private System.Windows.Forms.ComboBox comboBox_DayOfWeekAndTimeZoneBidMultiplier;
        private System.Windows.Forms.GroupBox groupBoxTargetGeo;
        private System.Windows.Forms.GroupBox groupBoxTargetCampaignGeo;
        private System.Windows.Forms.GroupBox groupBoxTargetDayOfWeekAndTimeZone;
        private System.Windows.Forms.GroupBox groupBoxTargetCampaignDayOfWeekAndTimeZone;
        private System.Windows.Forms.Button btnGeoTargetGridDelete;
        private System.Windows.Forms.Button btnDayOfWeekAndTimeZoneTargetGridDelete;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CampaignEditor.UserControl.UcAddTargetGeoNegativeTab_GridView ucAddTargetGeoNegativeTab_GridView1;
        private System.Windows.Forms.Button btnGeoNegativeTargetGridSet;
        private System.Windows.Forms.Button btnGeoNegativeTargetGridDelete;
        private System.Windows.Forms.Label lblErrorMsg;
        private System.Windows.Forms.Label lblGeoGridCount;
        private System.Windows.Forms.Label lblGeoNegativeGridCount;
        private System.Windows.Forms.Button btnGeobidAdjustment;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSet;
    }
}
