namespace CampaignEditor.SSForm.Main
{
    partial class SS03_3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS03_3));
            this.lblSelectComponent = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.pelSearchForm = new System.Windows.Forms.Panel();
            this.lblHydeDetailedTerms = new System.Windows.Forms.LinkLabel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.rdoTreeSearch = new System.Windows.Forms.RadioButton();
            this.rdoFormSearch = new System.Windows.Forms.RadioButton();
            this.pelSearchWhere = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkAdgUserStatusOff = new System.Windows.Forms.CheckBox();
            this.chkAdgUserStatusOn = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkCamUserStatusOff = new System.Windows.Forms.CheckBox();
            this.chkCamUserStatusOn = new System.Windows.Forms.CheckBox();
            this.txtComponentType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbComponentType = new System.Windows.Forms.ComboBox();
            this.pelSearchWhere2 = new System.Windows.Forms.Panel();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.chkAdApStatusNg = new System.Windows.Forms.CheckBox();
            this.chkAdApStatusNow = new System.Windows.Forms.CheckBox();
            this.chkAdApStatusOk = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkAdUserStatusOn = new System.Windows.Forms.CheckBox();
            this.chkAdUserStatusOff = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rdoCareerAll = new System.Windows.Forms.RadioButton();
            this.rdoCareerSel = new System.Windows.Forms.RadioButton();
            this.chkAdCareerSoftBank = new System.Windows.Forms.CheckBox();
            this.chkAdCareerKddi = new System.Windows.Forms.CheckBox();
            this.chkAdCareerDocomo = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkAdAdTypeText33 = new System.Windows.Forms.CheckBox();
            this.chkAdAdTypeApp = new System.Windows.Forms.CheckBox();
            this.chkAdAdTypeShortText = new System.Windows.Forms.CheckBox();
            this.chkAdAdTypeText = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkKwMatchtypePortion = new System.Windows.Forms.CheckBox();
            this.chkKwMatchtypePhrase = new System.Windows.Forms.CheckBox();
            this.chkKwMatchtypeAll = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkKwUserStatusOff = new System.Windows.Forms.CheckBox();
            this.chkKwUserStatusOn = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkKwApStatusNg = new System.Windows.Forms.CheckBox();
            this.chkKwApStatusNow = new System.Windows.Forms.CheckBox();
            this.chkKwApStatusOk = new System.Windows.Forms.CheckBox();
            this.pelSearchControls = new System.Windows.Forms.Panel();
            this.ucSearchControls1 = new global::CampaignEditor.UserControl.UcSearchControls();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtSearchName = new System.Windows.Forms.TextBox();
            this.chkSearchSave = new System.Windows.Forms.CheckBox();
            this.pelSearchForm.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.pelSearchWhere.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pelSearchWhere2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.pelSearchControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSelectComponent
            // 
            resources.ApplyResources(this.lblSelectComponent, "lblSelectComponent");
            this.lblSelectComponent.Name = "lblSelectComponent";
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDefault
            // 
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // pelSearchForm
            // 
            resources.ApplyResources(this.pelSearchForm, "pelSearchForm");
            this.pelSearchForm.Controls.Add(this.lblHydeDetailedTerms);
            this.pelSearchForm.Controls.Add(this.groupBox14);
            this.pelSearchForm.Controls.Add(this.pelSearchWhere2);
            this.pelSearchForm.Name = "pelSearchForm";
            // 
            // lblHydeDetailedTerms
            // 
            resources.ApplyResources(this.lblHydeDetailedTerms, "lblHydeDetailedTerms");
            this.lblHydeDetailedTerms.Name = "lblHydeDetailedTerms";
            this.lblHydeDetailedTerms.TabStop = true;
            this.lblHydeDetailedTerms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHydeDetailedTerms_LinkClicked);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.rdoTreeSearch);
            this.groupBox14.Controls.Add(this.rdoFormSearch);
            this.groupBox14.Controls.Add(this.pelSearchWhere);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // rdoTreeSearch
            // 
            resources.ApplyResources(this.rdoTreeSearch, "rdoTreeSearch");
            this.rdoTreeSearch.Checked = true;
            this.rdoTreeSearch.Name = "rdoTreeSearch";
            this.rdoTreeSearch.TabStop = true;
            this.rdoTreeSearch.UseVisualStyleBackColor = true;
            this.rdoTreeSearch.CheckedChanged += new System.EventHandler(this.rdoTreeSearch_CheckedChanged);
            // 
            // rdoFormSearch
            // 
            resources.ApplyResources(this.rdoFormSearch, "rdoFormSearch");
            this.rdoFormSearch.Name = "rdoFormSearch";
            this.rdoFormSearch.TabStop = true;
            this.rdoFormSearch.UseVisualStyleBackColor = true;
            this.rdoFormSearch.CheckedChanged += new System.EventHandler(this.rdoFormSearch_CheckedChanged);
            // 
            // pelSearchWhere
            // 
            this.pelSearchWhere.Controls.Add(this.groupBox6);
            this.pelSearchWhere.Controls.Add(this.groupBox1);
            this.pelSearchWhere.Controls.Add(this.txtComponentType);
            this.pelSearchWhere.Controls.Add(this.label3);
            this.pelSearchWhere.Controls.Add(this.cmbComponentType);
            resources.ApplyResources(this.pelSearchWhere, "pelSearchWhere");
            this.pelSearchWhere.Name = "pelSearchWhere";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkAdgUserStatusOff);
            this.groupBox5.Controls.Add(this.chkAdgUserStatusOn);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // chkAdgUserStatusOff
            // 
            resources.ApplyResources(this.chkAdgUserStatusOff, "chkAdgUserStatusOff");
            this.chkAdgUserStatusOff.Checked = true;
            this.chkAdgUserStatusOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdgUserStatusOff.Name = "chkAdgUserStatusOff";
            this.chkAdgUserStatusOff.UseVisualStyleBackColor = true;
            this.chkAdgUserStatusOff.CheckedChanged += new System.EventHandler(this.chkAdgUserStatusOff_CheckedChanged);
            // 
            // chkAdgUserStatusOn
            // 
            resources.ApplyResources(this.chkAdgUserStatusOn, "chkAdgUserStatusOn");
            this.chkAdgUserStatusOn.Checked = true;
            this.chkAdgUserStatusOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdgUserStatusOn.Name = "chkAdgUserStatusOn";
            this.chkAdgUserStatusOn.UseVisualStyleBackColor = true;
            this.chkAdgUserStatusOn.CheckedChanged += new System.EventHandler(this.chkAdgUserStatusOn_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkCamUserStatusOff);
            this.groupBox2.Controls.Add(this.chkCamUserStatusOn);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkCamUserStatusOff
            // 
            resources.ApplyResources(this.chkCamUserStatusOff, "chkCamUserStatusOff");
            this.chkCamUserStatusOff.Checked = true;
            this.chkCamUserStatusOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCamUserStatusOff.Name = "chkCamUserStatusOff";
            this.chkCamUserStatusOff.UseVisualStyleBackColor = true;
            this.chkCamUserStatusOff.CheckedChanged += new System.EventHandler(this.chkCamUserStatusOff_CheckedChanged);
            // 
            // chkCamUserStatusOn
            // 
            resources.ApplyResources(this.chkCamUserStatusOn, "chkCamUserStatusOn");
            this.chkCamUserStatusOn.Checked = true;
            this.chkCamUserStatusOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCamUserStatusOn.Name = "chkCamUserStatusOn";
            this.chkCamUserStatusOn.UseVisualStyleBackColor = true;
            this.chkCamUserStatusOn.CheckedChanged += new System.EventHandler(this.chkCamUserStatusOn_CheckedChanged);
            // 
            // txtComponentType
            // 
            resources.ApplyResources(this.txtComponentType, "txtComponentType");
            this.txtComponentType.Name = "txtComponentType";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbComponentType
            // 
            this.cmbComponentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComponentType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbComponentType, "cmbComponentType");
            this.cmbComponentType.Name = "cmbComponentType";
            // 
            // pelSearchWhere2
            // 
            this.pelSearchWhere2.Controls.Add(this.groupBox16);
            this.pelSearchWhere2.Controls.Add(this.groupBox15);
            this.pelSearchWhere2.Controls.Add(this.pelSearchControls);
            this.pelSearchWhere2.Controls.Add(this.label4);
            this.pelSearchWhere2.Controls.Add(this.label5);
            resources.ApplyResources(this.pelSearchWhere2, "pelSearchWhere2");
            this.pelSearchWhere2.Name = "pelSearchWhere2";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.groupBox11);
            this.groupBox16.Controls.Add(this.groupBox4);
            this.groupBox16.Controls.Add(this.groupBox3);
            this.groupBox16.Controls.Add(this.groupBox13);
            this.groupBox16.Controls.Add(this.groupBox12);
            this.groupBox16.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.chkAdApStatusNg);
            this.groupBox11.Controls.Add(this.chkAdApStatusNow);
            this.groupBox11.Controls.Add(this.chkAdApStatusOk);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // chkAdApStatusNg
            // 
            resources.ApplyResources(this.chkAdApStatusNg, "chkAdApStatusNg");
            this.chkAdApStatusNg.Checked = true;
            this.chkAdApStatusNg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdApStatusNg.Name = "chkAdApStatusNg";
            this.chkAdApStatusNg.UseVisualStyleBackColor = true;
            this.chkAdApStatusNg.CheckedChanged += new System.EventHandler(this.chkAdApStatusNg_CheckedChanged);
            // 
            // chkAdApStatusNow
            // 
            resources.ApplyResources(this.chkAdApStatusNow, "chkAdApStatusNow");
            this.chkAdApStatusNow.Checked = true;
            this.chkAdApStatusNow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdApStatusNow.Name = "chkAdApStatusNow";
            this.chkAdApStatusNow.UseVisualStyleBackColor = true;
            this.chkAdApStatusNow.CheckedChanged += new System.EventHandler(this.chkAdApStatusNow_CheckedChanged);
            // 
            // chkAdApStatusOk
            // 
            resources.ApplyResources(this.chkAdApStatusOk, "chkAdApStatusOk");
            this.chkAdApStatusOk.Checked = true;
            this.chkAdApStatusOk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdApStatusOk.Name = "chkAdApStatusOk";
            this.chkAdApStatusOk.UseVisualStyleBackColor = true;
            this.chkAdApStatusOk.CheckedChanged += new System.EventHandler(this.chkAdApStatusOk_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkAdUserStatusOn);
            this.groupBox3.Controls.Add(this.chkAdUserStatusOff);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // chkAdUserStatusOn
            // 
            resources.ApplyResources(this.chkAdUserStatusOn, "chkAdUserStatusOn");
            this.chkAdUserStatusOn.Checked = true;
            this.chkAdUserStatusOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdUserStatusOn.Name = "chkAdUserStatusOn";
            this.chkAdUserStatusOn.UseVisualStyleBackColor = true;
            this.chkAdUserStatusOn.CheckedChanged += new System.EventHandler(this.chkAdUserStatusOn_CheckedChanged);
            // 
            // chkAdUserStatusOff
            // 
            resources.ApplyResources(this.chkAdUserStatusOff, "chkAdUserStatusOff");
            this.chkAdUserStatusOff.Checked = true;
            this.chkAdUserStatusOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdUserStatusOff.Name = "chkAdUserStatusOff";
            this.chkAdUserStatusOff.UseVisualStyleBackColor = true;
            this.chkAdUserStatusOff.CheckedChanged += new System.EventHandler(this.chkAdUserStatusOff_CheckedChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rdoCareerAll);
            this.groupBox13.Controls.Add(this.rdoCareerSel);
            this.groupBox13.Controls.Add(this.chkAdCareerSoftBank);
            this.groupBox13.Controls.Add(this.chkAdCareerKddi);
            this.groupBox13.Controls.Add(this.chkAdCareerDocomo);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // rdoCareerAll
            // 
            resources.ApplyResources(this.rdoCareerAll, "rdoCareerAll");
            this.rdoCareerAll.Checked = true;
            this.rdoCareerAll.Name = "rdoCareerAll";
            this.rdoCareerAll.TabStop = true;
            this.rdoCareerAll.UseVisualStyleBackColor = true;
            this.rdoCareerAll.CheckedChanged += new System.EventHandler(this.rdoCareerAll_CheckedChanged);
            // 
            // rdoCareerSel
            // 
            resources.ApplyResources(this.rdoCareerSel, "rdoCareerSel");
            this.rdoCareerSel.Name = "rdoCareerSel";
            this.rdoCareerSel.TabStop = true;
            this.rdoCareerSel.UseVisualStyleBackColor = true;
            this.rdoCareerSel.CheckedChanged += new System.EventHandler(this.rdoCareerSel_CheckedChanged);
            // 
            // chkAdCareerSoftBank
            // 
            resources.ApplyResources(this.chkAdCareerSoftBank, "chkAdCareerSoftBank");
            this.chkAdCareerSoftBank.Checked = true;
            this.chkAdCareerSoftBank.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdCareerSoftBank.Name = "chkAdCareerSoftBank";
            this.chkAdCareerSoftBank.UseVisualStyleBackColor = true;
            this.chkAdCareerSoftBank.CheckedChanged += new System.EventHandler(this.chkAdCareerSoftBank_CheckedChanged);
            // 
            // chkAdCareerKddi
            // 
            resources.ApplyResources(this.chkAdCareerKddi, "chkAdCareerKddi");
            this.chkAdCareerKddi.Checked = true;
            this.chkAdCareerKddi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdCareerKddi.Name = "chkAdCareerKddi";
            this.chkAdCareerKddi.UseVisualStyleBackColor = true;
            this.chkAdCareerKddi.CheckedChanged += new System.EventHandler(this.chkAdCareerKddi_CheckedChanged);
            // 
            // chkAdCareerDocomo
            // 
            resources.ApplyResources(this.chkAdCareerDocomo, "chkAdCareerDocomo");
            this.chkAdCareerDocomo.Checked = true;
            this.chkAdCareerDocomo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdCareerDocomo.Name = "chkAdCareerDocomo";
            this.chkAdCareerDocomo.UseVisualStyleBackColor = true;
            this.chkAdCareerDocomo.CheckedChanged += new System.EventHandler(this.chkAdCareerDocomo_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkAdAdTypeText33);
            this.groupBox12.Controls.Add(this.chkAdAdTypeApp);
            this.groupBox12.Controls.Add(this.chkAdAdTypeShortText);
            this.groupBox12.Controls.Add(this.chkAdAdTypeText);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // chkAdAdTypeText33
            // 
            resources.ApplyResources(this.chkAdAdTypeText33, "chkAdAdTypeText33");
            this.chkAdAdTypeText33.Checked = true;
            this.chkAdAdTypeText33.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdAdTypeText33.Name = "chkAdAdTypeText33";
            this.chkAdAdTypeText33.UseVisualStyleBackColor = true;
            this.chkAdAdTypeText33.CheckedChanged += new System.EventHandler(this.chkAdAdTypeText33_CheckedChanged);
            // 
            // chkAdAdTypeApp
            // 
            resources.ApplyResources(this.chkAdAdTypeApp, "chkAdAdTypeApp");
            this.chkAdAdTypeApp.Checked = true;
            this.chkAdAdTypeApp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdAdTypeApp.Name = "chkAdAdTypeApp";
            this.chkAdAdTypeApp.UseVisualStyleBackColor = true;
            this.chkAdAdTypeApp.CheckedChanged += new System.EventHandler(this.chkAdAdTypeApp_CheckedChanged);
            // 
            // chkAdAdTypeShortText
            // 
            resources.ApplyResources(this.chkAdAdTypeShortText, "chkAdAdTypeShortText");
            this.chkAdAdTypeShortText.Checked = true;
            this.chkAdAdTypeShortText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdAdTypeShortText.Name = "chkAdAdTypeShortText";
            this.chkAdAdTypeShortText.UseVisualStyleBackColor = true;
            this.chkAdAdTypeShortText.CheckedChanged += new System.EventHandler(this.chkAdAdTypeMobile_CheckedChanged);
            // 
            // chkAdAdTypeText
            // 
            resources.ApplyResources(this.chkAdAdTypeText, "chkAdAdTypeText");
            this.chkAdAdTypeText.Checked = true;
            this.chkAdAdTypeText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAdAdTypeText.Name = "chkAdAdTypeText";
            this.chkAdAdTypeText.UseVisualStyleBackColor = true;
            this.chkAdAdTypeText.CheckedChanged += new System.EventHandler(this.chkAdAdTypePcAth_CheckedChanged);
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox9);
            this.groupBox15.Controls.Add(this.groupBox7);
            this.groupBox15.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkKwMatchtypePortion);
            this.groupBox9.Controls.Add(this.chkKwMatchtypePhrase);
            this.groupBox9.Controls.Add(this.chkKwMatchtypeAll);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // chkKwMatchtypePortion
            // 
            resources.ApplyResources(this.chkKwMatchtypePortion, "chkKwMatchtypePortion");
            this.chkKwMatchtypePortion.Checked = true;
            this.chkKwMatchtypePortion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwMatchtypePortion.Name = "chkKwMatchtypePortion";
            this.chkKwMatchtypePortion.UseVisualStyleBackColor = true;
            this.chkKwMatchtypePortion.CheckedChanged += new System.EventHandler(this.chkKwMatchtypePortion_CheckedChanged);
            // 
            // chkKwMatchtypePhrase
            // 
            resources.ApplyResources(this.chkKwMatchtypePhrase, "chkKwMatchtypePhrase");
            this.chkKwMatchtypePhrase.Checked = true;
            this.chkKwMatchtypePhrase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwMatchtypePhrase.Name = "chkKwMatchtypePhrase";
            this.chkKwMatchtypePhrase.UseVisualStyleBackColor = true;
            this.chkKwMatchtypePhrase.CheckedChanged += new System.EventHandler(this.chkKwMatchtypePhrase_CheckedChanged);
            // 
            // chkKwMatchtypeAll
            // 
            resources.ApplyResources(this.chkKwMatchtypeAll, "chkKwMatchtypeAll");
            this.chkKwMatchtypeAll.Checked = true;
            this.chkKwMatchtypeAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwMatchtypeAll.Name = "chkKwMatchtypeAll";
            this.chkKwMatchtypeAll.UseVisualStyleBackColor = true;
            this.chkKwMatchtypeAll.CheckedChanged += new System.EventHandler(this.chkKwMatchtypeAll_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkKwUserStatusOff);
            this.groupBox7.Controls.Add(this.chkKwUserStatusOn);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // chkKwUserStatusOff
            // 
            resources.ApplyResources(this.chkKwUserStatusOff, "chkKwUserStatusOff");
            this.chkKwUserStatusOff.Checked = true;
            this.chkKwUserStatusOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwUserStatusOff.Name = "chkKwUserStatusOff";
            this.chkKwUserStatusOff.UseVisualStyleBackColor = true;
            this.chkKwUserStatusOff.CheckedChanged += new System.EventHandler(this.chkKwUserStatusOff_CheckedChanged);
            // 
            // chkKwUserStatusOn
            // 
            resources.ApplyResources(this.chkKwUserStatusOn, "chkKwUserStatusOn");
            this.chkKwUserStatusOn.Checked = true;
            this.chkKwUserStatusOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwUserStatusOn.Name = "chkKwUserStatusOn";
            this.chkKwUserStatusOn.UseVisualStyleBackColor = true;
            this.chkKwUserStatusOn.CheckedChanged += new System.EventHandler(this.chkKwUserStatusOn_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkKwApStatusNg);
            this.groupBox8.Controls.Add(this.chkKwApStatusNow);
            this.groupBox8.Controls.Add(this.chkKwApStatusOk);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // chkKwApStatusNg
            // 
            resources.ApplyResources(this.chkKwApStatusNg, "chkKwApStatusNg");
            this.chkKwApStatusNg.Checked = true;
            this.chkKwApStatusNg.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwApStatusNg.Name = "chkKwApStatusNg";
            this.chkKwApStatusNg.UseVisualStyleBackColor = true;
            this.chkKwApStatusNg.CheckedChanged += new System.EventHandler(this.chkKwApStatusNg_CheckedChanged);
            // 
            // chkKwApStatusNow
            // 
            resources.ApplyResources(this.chkKwApStatusNow, "chkKwApStatusNow");
            this.chkKwApStatusNow.Checked = true;
            this.chkKwApStatusNow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwApStatusNow.Name = "chkKwApStatusNow";
            this.chkKwApStatusNow.UseVisualStyleBackColor = true;
            this.chkKwApStatusNow.CheckedChanged += new System.EventHandler(this.chkKwApStatusNow_CheckedChanged);
            // 
            // chkKwApStatusOk
            // 
            resources.ApplyResources(this.chkKwApStatusOk, "chkKwApStatusOk");
            this.chkKwApStatusOk.Checked = true;
            this.chkKwApStatusOk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKwApStatusOk.Name = "chkKwApStatusOk";
            this.chkKwApStatusOk.UseVisualStyleBackColor = true;
            this.chkKwApStatusOk.CheckedChanged += new System.EventHandler(this.chkKwApStatusOk_CheckedChanged);
            // 
            // pelSearchControls
            // 
            resources.ApplyResources(this.pelSearchControls, "pelSearchControls");
            this.pelSearchControls.Controls.Add(this.ucSearchControls1);
            this.pelSearchControls.Name = "pelSearchControls";
            // 
            // ucSearchControls1
            // 
            resources.ApplyResources(this.ucSearchControls1, "ucSearchControls1");
            this.ucSearchControls1.Name = "ucSearchControls1";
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
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtSearchName
            // 
            resources.ApplyResources(this.txtSearchName, "txtSearchName");
            this.txtSearchName.Name = "txtSearchName";
            // 
            // chkSearchSave
            // 
            resources.ApplyResources(this.chkSearchSave, "chkSearchSave");
            this.chkSearchSave.Name = "chkSearchSave";
            this.chkSearchSave.UseVisualStyleBackColor = true;
            // 
            // SS03_3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.chkSearchSave);
            this.Controls.Add(this.txtSearchName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pelSearchForm);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblSelectComponent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SS03_3";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SS03_3_FormClosed);
            this.Load += new System.EventHandler(this.SS03_3_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SS03_3_KeyDown);
            this.pelSearchForm.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.pelSearchWhere.ResumeLayout(false);
            this.pelSearchWhere.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pelSearchWhere2.ResumeLayout(false);
            this.pelSearchWhere2.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.pelSearchControls.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSelectComponent;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Panel pelSearchForm;
        private System.Windows.Forms.RadioButton rdoFormSearch;
        private System.Windows.Forms.Panel pelSearchWhere;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkAdgUserStatusOff;
        private System.Windows.Forms.CheckBox chkAdgUserStatusOn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkCamUserStatusOff;
        private System.Windows.Forms.CheckBox chkCamUserStatusOn;
        private System.Windows.Forms.TextBox txtComponentType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbComponentType;
        private System.Windows.Forms.Panel pelSearchControls;
        private global::CampaignEditor.UserControl.UcSearchControls ucSearchControls1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pelSearchWhere2;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox chkAdCareerSoftBank;
        private System.Windows.Forms.CheckBox chkAdCareerKddi;
        private System.Windows.Forms.CheckBox chkAdCareerDocomo;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox chkAdAdTypeShortText;
        private System.Windows.Forms.CheckBox chkAdAdTypeText;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox chkAdApStatusNg;
        private System.Windows.Forms.CheckBox chkAdApStatusNow;
        private System.Windows.Forms.CheckBox chkAdApStatusOk;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox chkAdUserStatusOff;
        private System.Windows.Forms.CheckBox chkAdUserStatusOn;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chkKwMatchtypePortion;
        private System.Windows.Forms.CheckBox chkKwMatchtypePhrase;
        private System.Windows.Forms.CheckBox chkKwMatchtypeAll;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox chkKwApStatusNg;
        private System.Windows.Forms.CheckBox chkKwApStatusNow;
        private System.Windows.Forms.CheckBox chkKwApStatusOk;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chkKwUserStatusOff;
        private System.Windows.Forms.CheckBox chkKwUserStatusOn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rdoCareerAll;
        private System.Windows.Forms.RadioButton rdoCareerSel;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.LinkLabel lblHydeDetailedTerms;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkAdAdTypeApp;
        private System.Windows.Forms.CheckBox chkAdAdTypeText33;
        private System.Windows.Forms.RadioButton rdoTreeSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtSearchName;
        private System.Windows.Forms.CheckBox chkSearchSave;
    }
}
