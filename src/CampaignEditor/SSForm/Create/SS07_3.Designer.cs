namespace CampaignEditor.SSForm.Create
{
    partial class SS07_3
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS07_3));
            this.txtAdName = new System.Windows.Forms.TextBox();
            this.lblAdName = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.btnAllChoice = new System.Windows.Forms.Button();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblDisplayURL = new System.Windows.Forms.Label();
            this.txtDisplayURL = new System.Windows.Forms.TextBox();
            this.lblHeadline = new System.Windows.Forms.Label();
            this.txtHeadline = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription1 = new System.Windows.Forms.TextBox();
            this.txtDescription2 = new System.Windows.Forms.TextBox();
            this.gridSelectView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.addFormAdGroupViewEntitiesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grbInformation = new System.Windows.Forms.GroupBox();
            this.pnlExText = new System.Windows.Forms.Panel();
            this.lblHeadline2DAS = new System.Windows.Forms.Label();
            this.lblHeadline1DAS = new System.Windows.Forms.Label();
            this.btnDescriptionKeyWord = new System.Windows.Forms.Button();
            this.btnHeadline2KeyWord = new System.Windows.Forms.Button();
            this.btnHeadline1KeyWord = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDescription_msg = new System.Windows.Forms.Label();
            this.lblHeadline2_msg = new System.Windows.Forms.Label();
            this.lblHeadline1_msg = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtHeadline1 = new System.Windows.Forms.TextBox();
            this.lblHeadline1 = new System.Windows.Forms.Label();
            this.txtHeadline2 = new System.Windows.Forms.TextBox();
            this.lblHeadline2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.grbUserStatus = new System.Windows.Forms.GroupBox();
            this.rdbUserStatusOff = new System.Windows.Forms.RadioButton();
            this.rdbUserStatusOn = new System.Windows.Forms.RadioButton();
            this.pnlTextAd2 = new System.Windows.Forms.Panel();
            this.btnDescription2KeyWord = new System.Windows.Forms.Button();
            this.btnDescription1KeyWord = new System.Windows.Forms.Button();
            this.btnHeadlineKeyWord = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDescription_msg2 = new System.Windows.Forms.Label();
            this.lblDescription_msg1 = new System.Windows.Forms.Label();
            this.lblHeadline_msg = new System.Windows.Forms.Label();
            this.chbdevicePreference = new System.Windows.Forms.CheckBox();
            this.lbldevicePreference = new System.Windows.Forms.Label();
            this.lblAdName_msg = new System.Windows.Forms.Label();
            this.lblDisplayURL_msg = new System.Windows.Forms.Label();
            this.pnlAppAd = new System.Windows.Forms.Panel();
            this.btnDescription2KeyWordAppAd = new System.Windows.Forms.Button();
            this.btnDescription1KeyWordAppAd = new System.Windows.Forms.Button();
            this.btnHeadlineKeyWordAppAd = new System.Windows.Forms.Button();
            this.chbdevicePreferenceApp = new System.Windows.Forms.CheckBox();
            this.lbldevicePreferenceApp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grbSelectOS = new System.Windows.Forms.GroupBox();
            this.rdbAndroid = new System.Windows.Forms.RadioButton();
            this.rdbiOS = new System.Windows.Forms.RadioButton();
            this.lblURLAppAd = new System.Windows.Forms.Label();
            this.lblHeadlineAppAd = new System.Windows.Forms.Label();
            this.lblHeadlineAppAd_msg = new System.Windows.Forms.Label();
            this.lblURLAppAd_msg = new System.Windows.Forms.Label();
            this.lblAppId = new System.Windows.Forms.Label();
            this.txtAppId = new System.Windows.Forms.TextBox();
            this.txtHeadlineAppAd = new System.Windows.Forms.TextBox();
            this.lblAppId_msg = new System.Windows.Forms.Label();
            this.lblDescriptionAppAd_msg1 = new System.Windows.Forms.Label();
            this.txtURLappAd = new System.Windows.Forms.TextBox();
            this.lblDescriptionAppAd = new System.Windows.Forms.Label();
            this.lblDescriptionAppAd_msg2 = new System.Windows.Forms.Label();
            this.txtDescriptionAppAd1 = new System.Windows.Forms.TextBox();
            this.txtDescriptionAppAd2 = new System.Windows.Forms.TextBox();
            this.grbAdGroupSelect = new System.Windows.Forms.GroupBox();
            this.btn = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Message = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Time = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnContinuationMake = new System.Windows.Forms.Button();
            this.grbUrlOption = new System.Windows.Forms.GroupBox();
            this.pnlDisplayUrlPath = new System.Windows.Forms.Panel();
            this.lblLastLinkURLEx_msg = new System.Windows.Forms.Label();
            this.lblLastLinkURLEx = new System.Windows.Forms.Label();
            this.txtLastLinkURLEx = new System.Windows.Forms.TextBox();
            this.txtURLPath2 = new System.Windows.Forms.TextBox();
            this.lblURLPath2_msg = new System.Windows.Forms.Label();
            this.txtURLPath1 = new System.Windows.Forms.TextBox();
            this.lblURLPath = new System.Windows.Forms.Label();
            this.lblURLPath1_msg = new System.Windows.Forms.Label();
            this.pnlDisplayUrl = new System.Windows.Forms.Panel();
            this.pnlOptionUrl = new System.Windows.Forms.Panel();
            this.btnCustomParameters = new System.Windows.Forms.Button();
            this.txtCustomParameters = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTruckingURL_msg = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTrackingUrl = new System.Windows.Forms.TextBox();
            this.lblLastLinkURLSH_msg = new System.Windows.Forms.Label();
            this.lblLastLinkURLSH = new System.Windows.Forms.Label();
            this.txtLastLinkURLSH = new System.Windows.Forms.TextBox();
            this.lblLastLinkURL_msg = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLastLinkURL = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.pnlType = new System.Windows.Forms.Panel();
            this.gbxAdType = new System.Windows.Forms.GroupBox();
            this.lblAdType = new System.Windows.Forms.Label();
            this.optDasAd = new System.Windows.Forms.RadioButton();
            this.optAppAd = new System.Windows.Forms.RadioButton();
            this.optExTextAd = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optDasCampaign = new System.Windows.Forms.RadioButton();
            this.optStdCampaign = new System.Windows.Forms.RadioButton();
            this.optAppCampaign = new System.Windows.Forms.RadioButton();
            this.btnURLPath1KeyWord = new System.Windows.Forms.Button();
            this.btnURLPath2KeyWord = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).BeginInit();
            this.grbInformation.SuspendLayout();
            this.pnlExText.SuspendLayout();
            this.grbUserStatus.SuspendLayout();
            this.pnlTextAd2.SuspendLayout();
            this.pnlAppAd.SuspendLayout();
            this.grbSelectOS.SuspendLayout();
            this.grbAdGroupSelect.SuspendLayout();
            this.btn.SuspendLayout();
            this.grbUrlOption.SuspendLayout();
            this.pnlDisplayUrlPath.SuspendLayout();
            this.pnlDisplayUrl.SuspendLayout();
            this.pnlOptionUrl.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnlType.SuspendLayout();
            this.gbxAdType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAdName
            // 
            resources.ApplyResources(this.txtAdName, "txtAdName");
            this.txtAdName.Name = "txtAdName";
            this.txtAdName.TextChanged += new System.EventHandler(this.txtAdName_TextChanged);
            // 
            // lblAdName
            // 
            resources.ApplyResources(this.lblAdName, "lblAdName");
            this.lblAdName.Name = "lblAdName";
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
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbType, "cmbType");
            this.cmbType.Name = "cmbType";
            // 
            // lblDisplayURL
            // 
            resources.ApplyResources(this.lblDisplayURL, "lblDisplayURL");
            this.lblDisplayURL.Name = "lblDisplayURL";
            // 
            // txtDisplayURL
            // 
            resources.ApplyResources(this.txtDisplayURL, "txtDisplayURL");
            this.txtDisplayURL.Name = "txtDisplayURL";
            this.txtDisplayURL.TextChanged += new System.EventHandler(this.txtDisplayURL_TextChanged);
            // 
            // lblHeadline
            // 
            resources.ApplyResources(this.lblHeadline, "lblHeadline");
            this.lblHeadline.Name = "lblHeadline";
            // 
            // txtHeadline
            // 
            resources.ApplyResources(this.txtHeadline, "txtHeadline");
            this.txtHeadline.Name = "txtHeadline";
            this.txtHeadline.TextChanged += new System.EventHandler(this.txtHeadline_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtDescription1
            // 
            resources.ApplyResources(this.txtDescription1, "txtDescription1");
            this.txtDescription1.Name = "txtDescription1";
            this.txtDescription1.TextChanged += new System.EventHandler(this.txtDescription1_TextChanged);
            // 
            // txtDescription2
            // 
            resources.ApplyResources(this.txtDescription2, "txtDescription2");
            this.txtDescription2.Name = "txtDescription2";
            this.txtDescription2.TextChanged += new System.EventHandler(this.txtDescription2_TextChanged);
            // 
            // gridSelectView
            // 
            this.gridSelectView.AllowAddNew = true;
            this.gridSelectView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridSelectView.AllowFiltering = true;
            resources.ApplyResources(this.gridSelectView, "gridSelectView");
            this.gridSelectView.DataSource = this.addFormAdGroupViewEntitiesDataTableBindingSource;
            this.gridSelectView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridSelectView.Name = "gridSelectView";
            this.gridSelectView.Rows.Count = 1;
            this.gridSelectView.Rows.DefaultSize = 24;
            this.gridSelectView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridSelectView.StyleInfo = resources.GetString("gridSelectView.StyleInfo");
            this.gridSelectView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridSelectView.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.FlexGridOpt_OwnerDrawCell_FilterIcon);
            // 
            // addFormAdGroupViewEntitiesDataTableBindingSource
            // 
            this.addFormAdGroupViewEntitiesDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.AddFormAdGroupViewEntitiesDataTable);
            // 
            // grbInformation
            // 
            resources.ApplyResources(this.grbInformation, "grbInformation");
            this.grbInformation.Controls.Add(this.pnlExText);
            this.grbInformation.Controls.Add(this.grbUserStatus);
            this.grbInformation.Controls.Add(this.pnlTextAd2);
            this.grbInformation.Controls.Add(this.lblAdName_msg);
            this.grbInformation.Controls.Add(this.lblAdName);
            this.grbInformation.Controls.Add(this.txtAdName);
            this.grbInformation.Name = "grbInformation";
            this.grbInformation.TabStop = false;
            // 
            // pnlExText
            // 
            resources.ApplyResources(this.pnlExText, "pnlExText");
            this.pnlExText.Controls.Add(this.lblHeadline2DAS);
            this.pnlExText.Controls.Add(this.lblHeadline1DAS);
            this.pnlExText.Controls.Add(this.btnDescriptionKeyWord);
            this.pnlExText.Controls.Add(this.btnHeadline2KeyWord);
            this.pnlExText.Controls.Add(this.btnHeadline1KeyWord);
            this.pnlExText.Controls.Add(this.label8);
            this.pnlExText.Controls.Add(this.lblDescription_msg);
            this.pnlExText.Controls.Add(this.lblHeadline2_msg);
            this.pnlExText.Controls.Add(this.lblHeadline1_msg);
            this.pnlExText.Controls.Add(this.checkBox1);
            this.pnlExText.Controls.Add(this.txtHeadline1);
            this.pnlExText.Controls.Add(this.lblHeadline1);
            this.pnlExText.Controls.Add(this.txtHeadline2);
            this.pnlExText.Controls.Add(this.lblHeadline2);
            this.pnlExText.Controls.Add(this.txtDescription);
            this.pnlExText.Controls.Add(this.label15);
            this.pnlExText.Name = "pnlExText";
            // 
            // lblHeadline2DAS
            // 
            resources.ApplyResources(this.lblHeadline2DAS, "lblHeadline2DAS");
            this.lblHeadline2DAS.Name = "lblHeadline2DAS";
            // 
            // lblHeadline1DAS
            // 
            resources.ApplyResources(this.lblHeadline1DAS, "lblHeadline1DAS");
            this.lblHeadline1DAS.Name = "lblHeadline1DAS";
            // 
            // btnDescriptionKeyWord
            // 
            resources.ApplyResources(this.btnDescriptionKeyWord, "btnDescriptionKeyWord");
            this.btnDescriptionKeyWord.Name = "btnDescriptionKeyWord";
            this.btnDescriptionKeyWord.UseVisualStyleBackColor = true;
            this.btnDescriptionKeyWord.Click += new System.EventHandler(this.btnDescriptionKeyWord_Click);
            // 
            // btnHeadline2KeyWord
            // 
            resources.ApplyResources(this.btnHeadline2KeyWord, "btnHeadline2KeyWord");
            this.btnHeadline2KeyWord.Name = "btnHeadline2KeyWord";
            this.btnHeadline2KeyWord.UseVisualStyleBackColor = true;
            this.btnHeadline2KeyWord.Click += new System.EventHandler(this.btnHeadline2KeyWord_Click);
            // 
            // btnHeadline1KeyWord
            // 
            resources.ApplyResources(this.btnHeadline1KeyWord, "btnHeadline1KeyWord");
            this.btnHeadline1KeyWord.Name = "btnHeadline1KeyWord";
            this.btnHeadline1KeyWord.UseVisualStyleBackColor = true;
            this.btnHeadline1KeyWord.Click += new System.EventHandler(this.btnHeadline1KeyWord_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lblDescription_msg
            // 
            resources.ApplyResources(this.lblDescription_msg, "lblDescription_msg");
            this.lblDescription_msg.Name = "lblDescription_msg";
            // 
            // lblHeadline2_msg
            // 
            resources.ApplyResources(this.lblHeadline2_msg, "lblHeadline2_msg");
            this.lblHeadline2_msg.Name = "lblHeadline2_msg";
            // 
            // lblHeadline1_msg
            // 
            resources.ApplyResources(this.lblHeadline1_msg, "lblHeadline1_msg");
            this.lblHeadline1_msg.Name = "lblHeadline1_msg";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtHeadline1
            // 
            resources.ApplyResources(this.txtHeadline1, "txtHeadline1");
            this.txtHeadline1.Name = "txtHeadline1";
            this.txtHeadline1.TextChanged += new System.EventHandler(this.txtHeadline1_TextChanged);
            // 
            // lblHeadline1
            // 
            resources.ApplyResources(this.lblHeadline1, "lblHeadline1");
            this.lblHeadline1.Name = "lblHeadline1";
            // 
            // txtHeadline2
            // 
            resources.ApplyResources(this.txtHeadline2, "txtHeadline2");
            this.txtHeadline2.Name = "txtHeadline2";
            this.txtHeadline2.TextChanged += new System.EventHandler(this.txtHeadline2_TextChanged);
            // 
            // lblHeadline2
            // 
            resources.ApplyResources(this.lblHeadline2, "lblHeadline2");
            this.lblHeadline2.Name = "lblHeadline2";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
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
            // pnlTextAd2
            // 
            resources.ApplyResources(this.pnlTextAd2, "pnlTextAd2");
            this.pnlTextAd2.Controls.Add(this.btnDescription2KeyWord);
            this.pnlTextAd2.Controls.Add(this.btnDescription1KeyWord);
            this.pnlTextAd2.Controls.Add(this.btnHeadlineKeyWord);
            this.pnlTextAd2.Controls.Add(this.label1);
            this.pnlTextAd2.Controls.Add(this.lblDescription_msg2);
            this.pnlTextAd2.Controls.Add(this.lblDescription_msg1);
            this.pnlTextAd2.Controls.Add(this.lblHeadline_msg);
            this.pnlTextAd2.Controls.Add(this.chbdevicePreference);
            this.pnlTextAd2.Controls.Add(this.txtHeadline);
            this.pnlTextAd2.Controls.Add(this.lblHeadline);
            this.pnlTextAd2.Controls.Add(this.txtDescription1);
            this.pnlTextAd2.Controls.Add(this.lblDescription);
            this.pnlTextAd2.Controls.Add(this.txtDescription2);
            this.pnlTextAd2.Controls.Add(this.lbldevicePreference);
            this.pnlTextAd2.Name = "pnlTextAd2";
            // 
            // btnDescription2KeyWord
            // 
            resources.ApplyResources(this.btnDescription2KeyWord, "btnDescription2KeyWord");
            this.btnDescription2KeyWord.Name = "btnDescription2KeyWord";
            this.btnDescription2KeyWord.UseVisualStyleBackColor = true;
            this.btnDescription2KeyWord.Click += new System.EventHandler(this.btnDescription2KeyWord_Click);
            // 
            // btnDescription1KeyWord
            // 
            resources.ApplyResources(this.btnDescription1KeyWord, "btnDescription1KeyWord");
            this.btnDescription1KeyWord.Name = "btnDescription1KeyWord";
            this.btnDescription1KeyWord.UseVisualStyleBackColor = true;
            this.btnDescription1KeyWord.Click += new System.EventHandler(this.btnDescription1KeyWord_Click);
            // 
            // btnHeadlineKeyWord
            // 
            resources.ApplyResources(this.btnHeadlineKeyWord, "btnHeadlineKeyWord");
            this.btnHeadlineKeyWord.Name = "btnHeadlineKeyWord";
            this.btnHeadlineKeyWord.UseVisualStyleBackColor = true;
            this.btnHeadlineKeyWord.Click += new System.EventHandler(this.btnHeadlineKeyWord_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblDescription_msg2
            // 
            resources.ApplyResources(this.lblDescription_msg2, "lblDescription_msg2");
            this.lblDescription_msg2.Name = "lblDescription_msg2";
            // 
            // lblDescription_msg1
            // 
            resources.ApplyResources(this.lblDescription_msg1, "lblDescription_msg1");
            this.lblDescription_msg1.Name = "lblDescription_msg1";
            // 
            // lblHeadline_msg
            // 
            resources.ApplyResources(this.lblHeadline_msg, "lblHeadline_msg");
            this.lblHeadline_msg.Name = "lblHeadline_msg";
            // 
            // chbdevicePreference
            // 
            resources.ApplyResources(this.chbdevicePreference, "chbdevicePreference");
            this.chbdevicePreference.Name = "chbdevicePreference";
            this.chbdevicePreference.UseVisualStyleBackColor = true;
            // 
            // lbldevicePreference
            // 
            resources.ApplyResources(this.lbldevicePreference, "lbldevicePreference");
            this.lbldevicePreference.Name = "lbldevicePreference";
            // 
            // lblAdName_msg
            // 
            resources.ApplyResources(this.lblAdName_msg, "lblAdName_msg");
            this.lblAdName_msg.Name = "lblAdName_msg";
            // 
            // lblDisplayURL_msg
            // 
            resources.ApplyResources(this.lblDisplayURL_msg, "lblDisplayURL_msg");
            this.lblDisplayURL_msg.Name = "lblDisplayURL_msg";
            // 
            // pnlAppAd
            // 
            resources.ApplyResources(this.pnlAppAd, "pnlAppAd");
            this.pnlAppAd.Controls.Add(this.btnDescription2KeyWordAppAd);
            this.pnlAppAd.Controls.Add(this.btnDescription1KeyWordAppAd);
            this.pnlAppAd.Controls.Add(this.btnHeadlineKeyWordAppAd);
            this.pnlAppAd.Controls.Add(this.chbdevicePreferenceApp);
            this.pnlAppAd.Controls.Add(this.lbldevicePreferenceApp);
            this.pnlAppAd.Controls.Add(this.label2);
            this.pnlAppAd.Controls.Add(this.grbSelectOS);
            this.pnlAppAd.Controls.Add(this.lblURLAppAd);
            this.pnlAppAd.Controls.Add(this.lblHeadlineAppAd);
            this.pnlAppAd.Controls.Add(this.lblHeadlineAppAd_msg);
            this.pnlAppAd.Controls.Add(this.lblURLAppAd_msg);
            this.pnlAppAd.Controls.Add(this.lblAppId);
            this.pnlAppAd.Controls.Add(this.txtAppId);
            this.pnlAppAd.Controls.Add(this.txtHeadlineAppAd);
            this.pnlAppAd.Controls.Add(this.lblAppId_msg);
            this.pnlAppAd.Controls.Add(this.lblDescriptionAppAd_msg1);
            this.pnlAppAd.Controls.Add(this.txtURLappAd);
            this.pnlAppAd.Controls.Add(this.lblDescriptionAppAd);
            this.pnlAppAd.Controls.Add(this.lblDescriptionAppAd_msg2);
            this.pnlAppAd.Controls.Add(this.txtDescriptionAppAd1);
            this.pnlAppAd.Controls.Add(this.txtDescriptionAppAd2);
            this.pnlAppAd.Name = "pnlAppAd";
            // 
            // btnDescription2KeyWordAppAd
            // 
            resources.ApplyResources(this.btnDescription2KeyWordAppAd, "btnDescription2KeyWordAppAd");
            this.btnDescription2KeyWordAppAd.Name = "btnDescription2KeyWordAppAd";
            this.btnDescription2KeyWordAppAd.UseVisualStyleBackColor = true;
            this.btnDescription2KeyWordAppAd.Click += new System.EventHandler(this.btnDescription2KeyWordAppAd_Click);
            // 
            // btnDescription1KeyWordAppAd
            // 
            resources.ApplyResources(this.btnDescription1KeyWordAppAd, "btnDescription1KeyWordAppAd");
            this.btnDescription1KeyWordAppAd.Name = "btnDescription1KeyWordAppAd";
            this.btnDescription1KeyWordAppAd.UseVisualStyleBackColor = true;
            this.btnDescription1KeyWordAppAd.Click += new System.EventHandler(this.btnDescription1KeyWordAppAd_Click);
            // 
            // btnHeadlineKeyWordAppAd
            // 
            resources.ApplyResources(this.btnHeadlineKeyWordAppAd, "btnHeadlineKeyWordAppAd");
            this.btnHeadlineKeyWordAppAd.Name = "btnHeadlineKeyWordAppAd";
            this.btnHeadlineKeyWordAppAd.UseVisualStyleBackColor = true;
            this.btnHeadlineKeyWordAppAd.Click += new System.EventHandler(this.btnHeadlineKeyWordAppAd_Click);
            // 
            // chbdevicePreferenceApp
            // 
            resources.ApplyResources(this.chbdevicePreferenceApp, "chbdevicePreferenceApp");
            this.chbdevicePreferenceApp.Name = "chbdevicePreferenceApp";
            this.chbdevicePreferenceApp.UseVisualStyleBackColor = true;
            // 
            // lbldevicePreferenceApp
            // 
            resources.ApplyResources(this.lbldevicePreferenceApp, "lbldevicePreferenceApp");
            this.lbldevicePreferenceApp.Name = "lbldevicePreferenceApp";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // grbSelectOS
            // 
            this.grbSelectOS.Controls.Add(this.rdbAndroid);
            this.grbSelectOS.Controls.Add(this.rdbiOS);
            resources.ApplyResources(this.grbSelectOS, "grbSelectOS");
            this.grbSelectOS.Name = "grbSelectOS";
            this.grbSelectOS.TabStop = false;
            // 
            // rdbAndroid
            // 
            resources.ApplyResources(this.rdbAndroid, "rdbAndroid");
            this.rdbAndroid.Name = "rdbAndroid";
            this.rdbAndroid.TabStop = true;
            this.rdbAndroid.UseVisualStyleBackColor = true;
            this.rdbAndroid.CheckedChanged += new System.EventHandler(this.rdbAndroid_CheckedChanged);
            // 
            // rdbiOS
            // 
            resources.ApplyResources(this.rdbiOS, "rdbiOS");
            this.rdbiOS.Name = "rdbiOS";
            this.rdbiOS.TabStop = true;
            this.rdbiOS.UseVisualStyleBackColor = true;
            this.rdbiOS.CheckedChanged += new System.EventHandler(this.rdbiOS_CheckedChanged);
            // 
            // lblURLAppAd
            // 
            resources.ApplyResources(this.lblURLAppAd, "lblURLAppAd");
            this.lblURLAppAd.Name = "lblURLAppAd";
            // 
            // lblHeadlineAppAd
            // 
            resources.ApplyResources(this.lblHeadlineAppAd, "lblHeadlineAppAd");
            this.lblHeadlineAppAd.Name = "lblHeadlineAppAd";
            // 
            // lblHeadlineAppAd_msg
            // 
            resources.ApplyResources(this.lblHeadlineAppAd_msg, "lblHeadlineAppAd_msg");
            this.lblHeadlineAppAd_msg.Name = "lblHeadlineAppAd_msg";
            // 
            // lblURLAppAd_msg
            // 
            resources.ApplyResources(this.lblURLAppAd_msg, "lblURLAppAd_msg");
            this.lblURLAppAd_msg.Name = "lblURLAppAd_msg";
            // 
            // lblAppId
            // 
            resources.ApplyResources(this.lblAppId, "lblAppId");
            this.lblAppId.Name = "lblAppId";
            // 
            // txtAppId
            // 
            resources.ApplyResources(this.txtAppId, "txtAppId");
            this.txtAppId.Name = "txtAppId";
            this.txtAppId.TextChanged += new System.EventHandler(this.txtAppId_TextChanged);
            this.txtAppId.Leave += new System.EventHandler(this.txtAppId_Leave);
            // 
            // txtHeadlineAppAd
            // 
            resources.ApplyResources(this.txtHeadlineAppAd, "txtHeadlineAppAd");
            this.txtHeadlineAppAd.Name = "txtHeadlineAppAd";
            this.txtHeadlineAppAd.TextChanged += new System.EventHandler(this.txtHeadlineAppAd_TextChanged);
            // 
            // lblAppId_msg
            // 
            resources.ApplyResources(this.lblAppId_msg, "lblAppId_msg");
            this.lblAppId_msg.Name = "lblAppId_msg";
            // 
            // lblDescriptionAppAd_msg1
            // 
            resources.ApplyResources(this.lblDescriptionAppAd_msg1, "lblDescriptionAppAd_msg1");
            this.lblDescriptionAppAd_msg1.Name = "lblDescriptionAppAd_msg1";
            // 
            // txtURLappAd
            // 
            resources.ApplyResources(this.txtURLappAd, "txtURLappAd");
            this.txtURLappAd.Name = "txtURLappAd";
            this.txtURLappAd.TextChanged += new System.EventHandler(this.txtURLappAd_TextChanged);
            // 
            // lblDescriptionAppAd
            // 
            resources.ApplyResources(this.lblDescriptionAppAd, "lblDescriptionAppAd");
            this.lblDescriptionAppAd.Name = "lblDescriptionAppAd";
            // 
            // lblDescriptionAppAd_msg2
            // 
            resources.ApplyResources(this.lblDescriptionAppAd_msg2, "lblDescriptionAppAd_msg2");
            this.lblDescriptionAppAd_msg2.Name = "lblDescriptionAppAd_msg2";
            // 
            // txtDescriptionAppAd1
            // 
            resources.ApplyResources(this.txtDescriptionAppAd1, "txtDescriptionAppAd1");
            this.txtDescriptionAppAd1.Name = "txtDescriptionAppAd1";
            this.txtDescriptionAppAd1.TextChanged += new System.EventHandler(this.txtDescriptionAppAd1_TextChanged);
            // 
            // txtDescriptionAppAd2
            // 
            resources.ApplyResources(this.txtDescriptionAppAd2, "txtDescriptionAppAd2");
            this.txtDescriptionAppAd2.Name = "txtDescriptionAppAd2";
            this.txtDescriptionAppAd2.TextChanged += new System.EventHandler(this.txtDescriptionAppAd2_TextChanged);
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
            // btn
            // 
            this.btn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Message,
            this.toolStripStatusLabel_Time});
            this.btn.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.btn, "btn");
            this.btn.Name = "btn";
            this.btn.SizingGrip = false;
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
            this.grbUrlOption.Controls.Add(this.pnlDisplayUrlPath);
            this.grbUrlOption.Controls.Add(this.pnlDisplayUrl);
            this.grbUrlOption.Controls.Add(this.pnlOptionUrl);
            this.grbUrlOption.Name = "grbUrlOption";
            this.grbUrlOption.TabStop = false;
            // 
            // pnlDisplayUrlPath
            // 
            resources.ApplyResources(this.pnlDisplayUrlPath, "pnlDisplayUrlPath");
            this.pnlDisplayUrlPath.Controls.Add(this.btnURLPath2KeyWord);
            this.pnlDisplayUrlPath.Controls.Add(this.btnURLPath1KeyWord);
            this.pnlDisplayUrlPath.Controls.Add(this.lblLastLinkURLEx_msg);
            this.pnlDisplayUrlPath.Controls.Add(this.lblLastLinkURLEx);
            this.pnlDisplayUrlPath.Controls.Add(this.txtLastLinkURLEx);
            this.pnlDisplayUrlPath.Controls.Add(this.txtURLPath2);
            this.pnlDisplayUrlPath.Controls.Add(this.lblURLPath2_msg);
            this.pnlDisplayUrlPath.Controls.Add(this.txtURLPath1);
            this.pnlDisplayUrlPath.Controls.Add(this.lblURLPath);
            this.pnlDisplayUrlPath.Controls.Add(this.lblURLPath1_msg);
            this.pnlDisplayUrlPath.Name = "pnlDisplayUrlPath";
            // 
            // lblLastLinkURLEx_msg
            // 
            resources.ApplyResources(this.lblLastLinkURLEx_msg, "lblLastLinkURLEx_msg");
            this.lblLastLinkURLEx_msg.Name = "lblLastLinkURLEx_msg";
            // 
            // lblLastLinkURLEx
            // 
            resources.ApplyResources(this.lblLastLinkURLEx, "lblLastLinkURLEx");
            this.lblLastLinkURLEx.Name = "lblLastLinkURLEx";
            // 
            // txtLastLinkURLEx
            // 
            resources.ApplyResources(this.txtLastLinkURLEx, "txtLastLinkURLEx");
            this.txtLastLinkURLEx.Name = "txtLastLinkURLEx";
            this.txtLastLinkURLEx.TextChanged += new System.EventHandler(this.txtLastLinkURLEx_TextChanged);
            // 
            // txtURLPath2
            // 
            resources.ApplyResources(this.txtURLPath2, "txtURLPath2");
            this.txtURLPath2.Name = "txtURLPath2";
            this.txtURLPath2.TextChanged += new System.EventHandler(this.txtURLPath2_TextChanged);
            // 
            // lblURLPath2_msg
            // 
            resources.ApplyResources(this.lblURLPath2_msg, "lblURLPath2_msg");
            this.lblURLPath2_msg.Name = "lblURLPath2_msg";
            // 
            // txtURLPath1
            // 
            resources.ApplyResources(this.txtURLPath1, "txtURLPath1");
            this.txtURLPath1.Name = "txtURLPath1";
            this.txtURLPath1.TextChanged += new System.EventHandler(this.txtURLPath1_TextChanged);
            // 
            // lblURLPath
            // 
            resources.ApplyResources(this.lblURLPath, "lblURLPath");
            this.lblURLPath.Name = "lblURLPath";
            // 
            // lblURLPath1_msg
            // 
            resources.ApplyResources(this.lblURLPath1_msg, "lblURLPath1_msg");
            this.lblURLPath1_msg.Name = "lblURLPath1_msg";
            // 
            // pnlDisplayUrl
            // 
            resources.ApplyResources(this.pnlDisplayUrl, "pnlDisplayUrl");
            this.pnlDisplayUrl.Controls.Add(this.txtDisplayURL);
            this.pnlDisplayUrl.Controls.Add(this.lblDisplayURL);
            this.pnlDisplayUrl.Controls.Add(this.lblDisplayURL_msg);
            this.pnlDisplayUrl.Name = "pnlDisplayUrl";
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
            this.pnlOptionUrl.Controls.Add(this.lblLastLinkURLSH);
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
            // lblLastLinkURLSH
            // 
            resources.ApplyResources(this.lblLastLinkURLSH, "lblLastLinkURLSH");
            this.lblLastLinkURLSH.Name = "lblLastLinkURLSH";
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
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnSetup);
            this.pnlButton.Controls.Add(this.btnContinuationMake);
            this.pnlButton.Name = "pnlButton";
            // 
            // pnlType
            // 
            this.pnlType.Controls.Add(this.gbxAdType);
            this.pnlType.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.pnlType, "pnlType");
            this.pnlType.Name = "pnlType";
            // 
            // gbxAdType
            // 
            this.gbxAdType.Controls.Add(this.lblAdType);
            this.gbxAdType.Controls.Add(this.optDasAd);
            this.gbxAdType.Controls.Add(this.optAppAd);
            this.gbxAdType.Controls.Add(this.optExTextAd);
            resources.ApplyResources(this.gbxAdType, "gbxAdType");
            this.gbxAdType.Name = "gbxAdType";
            this.gbxAdType.TabStop = false;
            // 
            // lblAdType
            // 
            resources.ApplyResources(this.lblAdType, "lblAdType");
            this.lblAdType.Name = "lblAdType";
            // 
            // optDasAd
            // 
            resources.ApplyResources(this.optDasAd, "optDasAd");
            this.optDasAd.Name = "optDasAd";
            this.optDasAd.TabStop = true;
            this.optDasAd.UseVisualStyleBackColor = true;
            this.optDasAd.CheckedChanged += new System.EventHandler(this.txtTrackingUrl_TextChanged);
            // 
            // optAppAd
            // 
            resources.ApplyResources(this.optAppAd, "optAppAd");
            this.optAppAd.Name = "optAppAd";
            this.optAppAd.TabStop = true;
            this.optAppAd.UseVisualStyleBackColor = true;
            // 
            // optExTextAd
            // 
            resources.ApplyResources(this.optExTextAd, "optExTextAd");
            this.optExTextAd.Name = "optExTextAd";
            this.optExTextAd.TabStop = true;
            this.optExTextAd.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optDasCampaign);
            this.groupBox1.Controls.Add(this.optStdCampaign);
            this.groupBox1.Controls.Add(this.optAppCampaign);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // optDasCampaign
            // 
            resources.ApplyResources(this.optDasCampaign, "optDasCampaign");
            this.optDasCampaign.Name = "optDasCampaign";
            this.optDasCampaign.TabStop = true;
            this.optDasCampaign.UseVisualStyleBackColor = true;
            this.optDasCampaign.CheckedChanged += new System.EventHandler(this.optType_CheckedChanged);
            // 
            // optStdCampaign
            // 
            resources.ApplyResources(this.optStdCampaign, "optStdCampaign");
            this.optStdCampaign.Name = "optStdCampaign";
            this.optStdCampaign.TabStop = true;
            this.optStdCampaign.UseVisualStyleBackColor = true;
            this.optStdCampaign.CheckedChanged += new System.EventHandler(this.optType_CheckedChanged);
            // 
            // optAppCampaign
            // 
            resources.ApplyResources(this.optAppCampaign, "optAppCampaign");
            this.optAppCampaign.Name = "optAppCampaign";
            this.optAppCampaign.TabStop = true;
            this.optAppCampaign.UseVisualStyleBackColor = true;
            this.optAppCampaign.CheckedChanged += new System.EventHandler(this.optType_CheckedChanged);
            // 
            // btnURLPath1KeyWord
            // 
            resources.ApplyResources(this.btnURLPath1KeyWord, "btnURLPath1KeyWord");
            this.btnURLPath1KeyWord.Name = "btnURLPath1KeyWord";
            this.btnURLPath1KeyWord.UseVisualStyleBackColor = true;
            this.btnURLPath1KeyWord.Click += new System.EventHandler(this.btnURLPath1KeyWord_Click);
            // 
            // btnURLPath2KeyWord
            // 
            resources.ApplyResources(this.btnURLPath2KeyWord, "btnURLPath2KeyWord");
            this.btnURLPath2KeyWord.Name = "btnURLPath2KeyWord";
            this.btnURLPath2KeyWord.UseVisualStyleBackColor = true;
            this.btnURLPath2KeyWord.Click += new System.EventHandler(this.btnURLPath2KeyWord_Click);
            // 
            // SS07_3
            // 
            this.AcceptButton = this.btnSetup;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlType);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.grbUrlOption);
            this.Controls.Add(this.pnlAppAd);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.grbInformation);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.grbAdGroupSelect);
            this.MinimizeBox = false;
            this.Name = "SS07_3";
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormAdGroupViewEntitiesDataTableBindingSource)).EndInit();
            this.grbInformation.ResumeLayout(false);
            this.grbInformation.PerformLayout();
            this.pnlExText.ResumeLayout(false);
            this.pnlExText.PerformLayout();
            this.grbUserStatus.ResumeLayout(false);
            this.grbUserStatus.PerformLayout();
            this.pnlTextAd2.ResumeLayout(false);
            this.pnlTextAd2.PerformLayout();
            this.pnlAppAd.ResumeLayout(false);
            this.pnlAppAd.PerformLayout();
            this.grbSelectOS.ResumeLayout(false);
            this.grbSelectOS.PerformLayout();
            this.grbAdGroupSelect.ResumeLayout(false);
            this.btn.ResumeLayout(false);
            this.btn.PerformLayout();
            this.grbUrlOption.ResumeLayout(false);
            this.pnlDisplayUrlPath.ResumeLayout(false);
            this.pnlDisplayUrlPath.PerformLayout();
            this.pnlDisplayUrl.ResumeLayout(false);
            this.pnlDisplayUrl.PerformLayout();
            this.pnlOptionUrl.ResumeLayout(false);
            this.pnlOptionUrl.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.pnlType.ResumeLayout(false);
            this.gbxAdType.ResumeLayout(false);
            this.gbxAdType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtAdName;
        private System.Windows.Forms.Label lblAdName;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAllRelease;
        private System.Windows.Forms.Button btnAllChoice;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblDisplayURL;
        private System.Windows.Forms.TextBox txtDisplayURL;
        private System.Windows.Forms.Label lblHeadline;
        private System.Windows.Forms.TextBox txtHeadline;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription1;
        private System.Windows.Forms.TextBox txtDescription2;
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectView;
        private System.Windows.Forms.BindingSource addFormAdGroupViewEntitiesDataTableBindingSource;
        private System.Windows.Forms.Label lbldevicePreference;
        private System.Windows.Forms.GroupBox grbInformation;
        private System.Windows.Forms.GroupBox grbAdGroupSelect;
        private System.Windows.Forms.StatusStrip btn;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Message;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Time;
        private System.Windows.Forms.Panel pnlTextAd2;
        private System.Windows.Forms.Label lblDisplayURL_msg;
        private System.Windows.Forms.Label lblDescription_msg2;
        private System.Windows.Forms.Label lblDescription_msg1;
        private System.Windows.Forms.Label lblHeadline_msg;
        private System.Windows.Forms.CheckBox chbdevicePreference;
        private System.Windows.Forms.GroupBox grbUserStatus;
        private System.Windows.Forms.RadioButton rdbUserStatusOff;
        private System.Windows.Forms.RadioButton rdbUserStatusOn;
        private System.Windows.Forms.Label lblAdName_msg;
        private System.Windows.Forms.Panel pnlAppAd;
        private System.Windows.Forms.GroupBox grbSelectOS;
        private System.Windows.Forms.RadioButton rdbAndroid;
        private System.Windows.Forms.RadioButton rdbiOS;
        private System.Windows.Forms.Label lblURLAppAd;
        private System.Windows.Forms.TextBox txtDescriptionAppAd1;
        private System.Windows.Forms.Label lblHeadlineAppAd;
        private System.Windows.Forms.Label lblHeadlineAppAd_msg;
        private System.Windows.Forms.Label lblURLAppAd_msg;
        private System.Windows.Forms.TextBox txtHeadlineAppAd;
        private System.Windows.Forms.Label lblDescriptionAppAd_msg1;
        private System.Windows.Forms.TextBox txtURLappAd;
        private System.Windows.Forms.Label lblDescriptionAppAd;
        private System.Windows.Forms.Label lblAppId;
        private System.Windows.Forms.TextBox txtDescriptionAppAd2;
        private System.Windows.Forms.Label lblAppId_msg;
        private System.Windows.Forms.Label lblDescriptionAppAd_msg2;
        private System.Windows.Forms.TextBox txtAppId;
        private System.Windows.Forms.Button btnContinuationMake;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chbdevicePreferenceApp;
        private System.Windows.Forms.Label lbldevicePreferenceApp;
        private System.Windows.Forms.Button btnHeadlineKeyWordAppAd;
        private System.Windows.Forms.Button btnDescription1KeyWordAppAd;
        private System.Windows.Forms.Button btnDescription2KeyWordAppAd;
        private System.Windows.Forms.Button btnHeadlineKeyWord;
        private System.Windows.Forms.Button btnDescription1KeyWord;
        private System.Windows.Forms.Button btnDescription2KeyWord;
        private System.Windows.Forms.GroupBox grbUrlOption;
        private System.Windows.Forms.Panel pnlOptionUrl;
        private System.Windows.Forms.Button btnCustomParameters;
        private System.Windows.Forms.TextBox txtCustomParameters;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTruckingURL_msg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTrackingUrl;
        private System.Windows.Forms.Label lblLastLinkURLSH_msg;
        private System.Windows.Forms.Label lblLastLinkURLSH;
        private System.Windows.Forms.TextBox txtLastLinkURLSH;
        private System.Windows.Forms.Label lblLastLinkURL_msg;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLastLinkURL;
        private System.Windows.Forms.Panel pnlDisplayUrl;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Panel pnlType;
        private System.Windows.Forms.RadioButton optStdCampaign;
        private System.Windows.Forms.RadioButton optExTextAd;
        private System.Windows.Forms.RadioButton optAppAd;
        private System.Windows.Forms.RadioButton optDasAd;
        private System.Windows.Forms.RadioButton optAppCampaign;
        private System.Windows.Forms.GroupBox gbxAdType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnlExText;
        private System.Windows.Forms.Button btnDescriptionKeyWord;
        private System.Windows.Forms.Button btnHeadline2KeyWord;
        private System.Windows.Forms.Button btnHeadline1KeyWord;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDescription_msg;
        private System.Windows.Forms.Label lblHeadline2_msg;
        private System.Windows.Forms.Label lblHeadline1_msg;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtHeadline1;
        private System.Windows.Forms.Label lblHeadline1;
        private System.Windows.Forms.TextBox txtHeadline2;
        private System.Windows.Forms.Label lblHeadline2;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pnlDisplayUrlPath;
        private System.Windows.Forms.TextBox txtURLPath2;
        private System.Windows.Forms.Label lblURLPath2_msg;
        private System.Windows.Forms.TextBox txtURLPath1;
        private System.Windows.Forms.Label lblURLPath;
        private System.Windows.Forms.Label lblURLPath1_msg;
        private System.Windows.Forms.Label lblLastLinkURLEx_msg;
        private System.Windows.Forms.Label lblLastLinkURLEx;
        private System.Windows.Forms.TextBox txtLastLinkURLEx;
        private System.Windows.Forms.Label lblAdType;
        private System.Windows.Forms.RadioButton optDasCampaign;
        private System.Windows.Forms.Label lblHeadline2DAS;
        private System.Windows.Forms.Label lblHeadline1DAS;
        private System.Windows.Forms.Button btnURLPath1KeyWord;
        private System.Windows.Forms.Button btnURLPath2KeyWord;
    }
}
