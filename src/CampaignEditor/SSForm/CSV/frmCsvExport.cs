/*
 * Dialog that gathers the settings for a CSV export. The user checks an account and campaigns in
 * the tree control, picks the component scope in the combo box and edits the output path. Export
 * validates the path, saves the combo index and the output directory to application settings,
 * stores a CsvExportParameter, sets ExportResult to OK and closes. Call InitializeContext before
 * the form is shown: it sets Core and fills the combo and DirectoryPath, which the Shown handler
 * relies on when it selects the saved combo index. Closing any other way leaves ExportResult at
 * FAIL and CsvExportParameter unset.
 */
using static CampaignEditor.Common.CsvExport;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create;
using CampaignEditor.UserControl.Csv;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;

using ResultCode = CampaignEditor.LanlaDor.ResultCode;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// Represents an Export Form which extends BaseForm class.
    /// </summary>
    internal class frmCsvExport : BaseForm
    {
        #region Public Properties

        /// <summary>
        /// Set by InitializeContext and used by CheckFileInfo to show the lock, overwrite and
        /// invalid-path messages, so it must be assigned before Export is clicked.
        /// </summary>
        public CoreLogic Core;
        /// <summary>
        /// Starts as FAIL in the constructor and becomes OK only at the end of btnExport_Click,
        /// after validation and the settings save, so the caller can read it after the dialog
        /// closes.
        /// </summary>
        public ResultCode ExportResult { get; set; }

        /// <summary>
        /// Gets to CsvExportParameter.
        /// </summary>
        /// <value>CsvExportParameter.</value>
        public CsvExportParameter CsvExportParameter
        {
            get
            {
                // Stays null until btnExport_Click succeeds, so the caller should check
                // ExportResult before using it.
                return csvExportParameter;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Releases all resources used by a Component.
        /// </summary>
        /// <param name="disposing">Determines whether to release both managed and unmanaged resource, or only unmanaged resource.
        /// Setting this parameter value to false describes only unmanaged resource.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container and is disposed only on an explicit Dispose
            // call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion  

        #region Private Fields
        /// <summary>
        /// Contains AppSetting Information instance.
        /// </summary>
        private DBConnectForApplicationSetting appSetting;

        /// <summary>
        /// Contains AppSetting Component key.
        /// </summary>
        private const string CSV_EXPORT_COMPONENT = "CSV_EXPORT_COMPONENT";

        /// <summary>
        /// Contains AppSetting Export Directory key.
        /// </summary>
        private const string CSV_EXPORT_DIRECTORY = "CSV_EXPORT_DIRECTORY";

        /// <summary>
        /// FileSelecetFilter
        /// </summary>
        private string SelectFileFilter;

        /// <summary>
        /// FileSelecetTitle
        /// </summary>
        private string SelectFileTitle;

        /// <summary>
        /// DirectoryPath
        /// </summary>
        private string DirectoryPath;

        /// <summary>
        /// Backing field for CsvExportParameter, assigned only in btnExport_Click.
        /// </summary>
        private CsvExportParameter csvExportParameter;

        #endregion  

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the class FrmCsvExport.
        /// </summary>
        public frmCsvExport()
        {
            // Defaulting to FAIL means Cancel, the window close box and a failed validation all
            // report failure without further code.
            ExportResult = ResultCode.FAIL;
            appSetting = new DBConnectForApplicationSetting();

            //CSV Export Default
            SelectFileFilter = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "SelectFileFilter");
            // Filter and title come from the code master table and are applied to the
            // SaveFileDialog in btnOpenFileDialog_Click.
            SelectFileTitle = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "SelectFileTitle");

            InitializeComponent();
        }
        #endregion  

        #region Public Methods

        /// <summary>
        /// Processing for context initialization.
        /// </summary>
        /// <param name="core">CoreLogic.</param>
        /// <param name="selectedAccountNode">SelectedAccountNode.</param>
        public void InitializeContext(CoreLogic core, GridTreeItemDto selectedAccountNode)
        {
            //Return button assignment
            CancelButton = btnCancel;
            //Icon assignment
            Icon = Properties.Resources.frmIcon;

            // Must be set before any file check runs, because CheckFileInfo calls Core.Message for
            // every warning.
            Core = core;

            // Set before ucSelectTree.InitializeContext runs in the Shown handler.
            ucSelectTree.campLvMode = true;

            // Fills the combo items and DirectoryPath now, so that when Shown selects an index the
            // change handler can build the default file path.
            IniSelector();
        }
        #endregion

        #region Initialize Controls

        /// <summary>
        /// Sets the Selector.
        /// </summary>
        private void IniSelector()
        {
            // Clearing first stops items from piling up if this runs more than once. Item order is
            // a contract: index 0 is the bulk-component-only option and index 1 is all components,
            // and GetFileName, the change handler and btnExport_Click all switch on those numbers.
            cboExportBulkFormatComponent.Items.Clear();
            this.cboExportBulkFormatComponent.Items.Add(Const.SELECTOR.BulkComponentOnly);
            this.cboExportBulkFormatComponent.Items.Add(Const.SELECTOR.ComponentAll);

            // These labels keep the description of each option; the change handler copies one of
            // them into lblExportComponentInfo.
            this.lblExportComponentImportOnly.Text = Const.SELECTOR.BulkComponentOnlyInfo;
            this.lblExportComponentAll.Text = Const.SELECTOR.ComponentAllInfo;

            // Reads the directory saved by the last successful export; btnExport_Click writes it
            // under the same key.
            DirectoryPath = appSetting.GetSettingInformation(CSV_EXPORT_DIRECTORY);

            if (string.IsNullOrEmpty(DirectoryPath))
            {
                // When nothing has been saved yet, or the value is empty, the user's personal
                // documents folder is used instead.
                DirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        /// <summary>
        /// Gets the FileName.
        /// </summary>
        /// <param name="CboSelectedIndex">Combo Box Selected Index.</param>
        /// <returns>FileName.</returns>
        private string GetFileName(int CboSelectedIndex)
        {
            // An index other than 0 or 1, such as -1 when nothing is selected, leaves this empty
            // and gives a name like "123_.csv".
            string componentForFileName = string.Empty;

            switch (CboSelectedIndex)
            {
                case 0:
                    componentForFileName = Const.FILENAME.MainComponentOnlyIdentifier;
                    break;
                case 1:
                    componentForFileName = Const.FILENAME.ComponentAllIdentifier;
                    break;
            }

            // The account part comes from Editor.CurrentAccountId, not from the tree selection.
            // Example: DirectoryPath "C:\Out", account 123, index 1 gives "C:\Out\123_" +
            // ComponentAllIdentifier + ".csv".
            return Path.Combine(DirectoryPath, Editor.CurrentAccountId + "_" + componentForFileName + ".csv");
        }

        /// <summary>
        /// Sets the Export button status.
        /// </summary>
        internal void SetButtonEnabled()
        {
            // Outcomes: any checked item enables Export; no checked item enables it only when the
            // tree holds no campaigns, which covers accounts that have none; otherwise it is
            // disabled.
            if (ucSelectTree.GetCheckCount() == 0)
            {
                //Campaign check situation
                if (ucSelectTree.Campaigns.Count == 0)
                {
                    //Without campaigns the export is still possible
                    btnExport.Enabled = true;
                }
                else
                {
                    btnExport.Enabled = false;
                }
            }
            else
            {
                btnExport.Enabled = true;
            }
        }

        #endregion

        #region Event
        /// <summary>
        /// Shown the frmCsvExport_Shown Event.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void frmCsvExport_Shown(object sender, System.EventArgs e)
        {
            //データツリーを初期化
            ucSelectTree.InitializeContext(this);

            //selector check
            ucSelectTree.DoDefaultCheck();

            // Setting SelectedIndex fires cboExportBulkFormatComponent_SelectedIndexChanged, which
            // fills the info label and resets txtFilePath. A path the user typed before this point
            // would be overwritten.
            setComboxIndex(cboExportBulkFormatComponent, CSV_EXPORT_COMPONENT);

        }

        /// <summary>
        /// Set Combo Index.
        /// </summary>
        /// <param name="cmb">ComboBox.</param>
        /// <param name="appSettingKey">AppSetting</param>
        private void setComboxIndex(ComboBox cmb, string appSettingKey)
        {
            int chageIndex = Int32.MinValue;
            // A missing or non-numeric saved value falls back to index 0. The saved value is
            // written from SelectedIndex in btnExport_Click.
            if (Int32.TryParse(appSetting.GetSettingInformation(appSettingKey), out chageIndex))
            {
                cmb.SelectedIndex = chageIndex;
            }
            else
            {
                cmb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Change the cboExportBulkFormatComponent SelectedIndex Changed Event.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void cboExportBulkFormatComponent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change rebuilds the file path from DirectoryPath, so switching the
            // option discards a file name the user picked by hand but keeps the saved directory.
            switch (cboExportBulkFormatComponent.SelectedIndex)
            {
                case 0:
                    // Index 0 shows the component-only description and index 1 the all-components
                    // one; any other index leaves the label unchanged.
                    this.lblExportComponentInfo.Text = this.lblExportComponentImportOnly.Text;
                    break;
                case 1:
                    this.lblExportComponentInfo.Text = this.lblExportComponentAll.Text;
                    break;
            }

            //Set the fixed file name if the selection is changed
            this.txtFilePath.Text = GetFileName(this.cboExportBulkFormatComponent.SelectedIndex);
        }

        /// <summary>
        /// Cancel button click.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //Processing of close button
            this.Close();
        }

        /// <summary>
        /// Check the lower limit of the expected number of download data.
        /// </summary>
        /// <param name="selectAccountId">Select the AccountId of the account that was checked by the tree display.</param>
        /// <param name="selectCampaignIdList">Campaign ID list that was selected by the check on the tree display.</param>
        /// <returns>
        /// True:Do not send a warning to create a download target.
        /// False:Send a warning to download target nothing.
        /// </returns>
        private bool CheckExportTraget(long selectAccountId, List<long> selectCampaignIdList)
        {
            bool isEffectiveData = false;

            if (selectAccountId != 0)
            {
                //How to select all campaigns under the account
                if (selectCampaignIdList.Count > 0)
                {
                    isEffectiveData = true;
                }
                //How to select Regular Top/Stay account (does not have a campaign)
                else if (ucSelectTree.Campaigns.Count == 0)
                {
                    isEffectiveData = true;
                }
            }

            return isEffectiveData;
        }

        /// <summary>
        /// btnExport_Click Event.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            //Selected AccountID
            long selectAccountId = ucSelectTree.CurrentAccountId;
            //Selected AccountName
            string selectAccountName = ucSelectTree.CurrentAccountName;
            //Selected campaignId
            List<long> selectCampaignIdList = new List<long>();
            // Each selected upper tree node adds its CampaignId in the order the tree returns
            // them. An empty list is still passed on when only an account is checked.
            foreach (Create.MultipleLowerEntity.UpperTreeNode parentNode in ucSelectTree.GetSelectedItemList())
            {
                selectCampaignIdList.Add(parentNode.CampaignId);
            }

            //--frmCsvExport Select Export Condition
            bool isExportBulkFormatMainComponentOnly = false;
            // Only index 0 sets both flags true. Any other index leaves both false, because
            // MainComponentOnly keeps its default.
            bool isExportBulkFormatComponent;

            if (this.cboExportBulkFormatComponent.SelectedIndex == 0)
            {
                isExportBulkFormatComponent = true;
                isExportBulkFormatMainComponentOnly = true;
            }
            else
            {
                isExportBulkFormatComponent = false;
            }

            #region Check parameters

            //Check the output file
            if (!CheckOutputFilePath(isExportBulkFormatComponent))
            {
                // Returning here leaves the dialog open and ExportResult at FAIL, so the user can
                // correct the path and try again.
                return;
            }

            #endregion

            //AppSetting
            appSetting.UpdateSettingInformation(cboExportBulkFormatComponent.SelectedIndex.ToString(), CSV_EXPORT_COMPONENT);
            // Settings are written only after the path passes its checks. Saving the directory of
            // the chosen file lets IniSelector open the next export in the same folder. Arguments
            // are value first, then key.
            appSetting.UpdateSettingInformation(Path.GetDirectoryName(txtFilePath.Text), CSV_EXPORT_DIRECTORY);

            //Condition save
            csvExportParameter = new CsvExportParameter(
                isExportBulkFormatMainComponentOnly,
                isExportBulkFormatComponent,
                chkExportEditDataOnly.Checked,
                selectAccountId,
                selectAccountName,
                selectCampaignIdList,
                this.txtFilePath.Text,
                ucSelectTree.IsAccountChecked
                );

            //Set
            ExportResult = ResultCode.OK;

            //Close form
            Close();
        }

        /// <summary>
        /// Output file check.
        /// </summary>
        /// <param name="isExportBulkFormatComponent">True when selecting main component only, false for all components.</param>
        /// <returns></returns>
        private bool CheckOutputFilePath(bool isExportBulkFormatComponent)
        {
            // lblFileSelect.Text is passed so the invalid-path message can name the field.
            if (!CheckFileInfo(txtFilePath.Text, lblFileSelect.Text))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check file information.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <param name="label">Label.</param>
        /// <returns></returns>
        private bool CheckFileInfo(string path, string label)
        {
            try
            {
                // Path.GetDirectoryName throws on malformed text and returns null for a root path,
                // and Directory.Exists returns false for null. Every such case, like the explicit
                // throw, ends in the catch below with message W0153.
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    throw new ArgumentException();
                }

                // A path ending in a separator, such as "C:\Out\", has an empty file name and is
                // rejected.
                if (string.IsNullOrWhiteSpace(Path.GetFileName(path)))
                {
                    throw new ArgumentException();
                }

                // For an existing file the lock check comes first, so the user is never asked to
                // overwrite a file that cannot be opened. Answering No to the overwrite prompt
                // cancels the export.
                if (File.Exists(path))
                {
                    if (IsFileLocked(path))
                    {
                        // The "W_" prefix is added to the text fetched for the message key before
                        // it is shown.
                        Core.Message(string.Empty, "I0021", "W_" + Core.GetDisplayValue("Message", "I0021"), Core.CAPTION, this, MessageBoxButtons.OK);
                        return false;
                    }

                    // The confirmation text is formatted with the file name only, not the full
                    // path.
                    if (Core.Message(string.Empty, "W0241", "W_" + string.Format(Core.GetDisplayValue("Message", "W0241"), Path.GetFileName(path)), Core.CAPTION, this, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception raised by the checks above is reported the same way, with the
                // field label inserted into the W0153 text.
                Core.Message(string.Empty, "W0153", "W_" + string.Format(Core.GetDisplayValue("Message", "W0153"), label), Core.CAPTION, this, MessageBoxButtons.OK);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check whether the reference is in exclusive management.
        /// </summary>
        /// <param name="path">Path.</param>
        /// <returns>True for exclusive management.</returns>
        private bool IsFileLocked(string path)
        {
            try
            {
                // Opening with FileShare.None succeeds only if no other handle is open.
                // FileMode.Open does not create or truncate the file, and the stream is closed at
                // once.
                using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
            }
            catch
            {
                // Any failure here counts as locked, including missing permission or the file
                // vanishing between the checks.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Dialog display processing clicked the reference button.
        /// </summary>
        /// <param name="sender">object.</param>
        /// <param name="e">EventArgs.</param>
        private void btnOpenFileDialog_Click(object sender, EventArgs e)
        {
            TextBox txtFile = this.txtFilePath;
            SaveFileDialog sfd = new SaveFileDialog();
            // Pre-fills the dialog with the current file name so the suggested name is kept unless
            // the user changes it.
            sfd.FileName = Path.GetFileName(txtFile.Text);
            sfd.Filter = SelectFileFilter;
            sfd.FilterIndex = 1;
            sfd.Title = SelectFileTitle;
            sfd.RestoreDirectory = true;

            try
            {
                // The try covers malformed text in the path box. In that case InitialDirectory is
                // not set and the dialog opens in its default location.
                if (Directory.Exists(Path.GetDirectoryName(txtFile.Text)))
                {
                    sfd.InitialDirectory = Path.GetDirectoryName(txtFile.Text);
                }
            }
            catch (Exception)
            {
                //When the directory can not be specified as a format, the directory setting of the opening destination is invalidated
            }

            // Only OK replaces the path; cancelling the dialog keeps the current text.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = sfd.FileName;
            }
        }
        #endregion

        #region ディスポーザブル ピロファイルで生成されたコード

        /// <summary> 
        /// Necessary variable for designers.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used in the panel right hand side condition.
        /// </summary>
        private System.Windows.Forms.Panel pnlCondition;
        /// <summary>
        /// Item indexes 0 and 1 are the two options added in IniSelector.
        /// </summary>
        private System.Windows.Forms.ComboBox cboExportBulkFormatComponent;
        private System.Windows.Forms.Label lblExportComponentInfo;

        /// <summary>
        /// Used in the panel left hand side data acquisition.
        /// </summary>
        private System.Windows.Forms.Panel pnlExportData;
        /// <summary>
        /// Supplies the checked account and campaigns, the check count and the campaign list used
        /// by SetButtonEnabled and btnExport_Click.
        /// </summary>
        private UcParentSelectTree ucSelectTree;

        /// <summary>
        /// Used in the panel Control.
        /// </summary>
        private System.Windows.Forms.Panel pnlBottomPanel;
        internal System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Panel pnlExport;
        private System.Windows.Forms.Button btnExport;
        /// <summary>
        /// Its Checked state is copied into CsvExportParameter when Export is clicked.
        /// </summary>
        public System.Windows.Forms.CheckBox chkExportEditDataOnly;
        /// <summary>
        /// Holds the all-components description, copied into lblExportComponentInfo when index 1 is
        /// selected.
        /// </summary>
        private System.Windows.Forms.Label lblExportComponentAll;
        /// <summary>
        /// Holds the component-only description, copied into lblExportComponentInfo when index 0 is
        /// selected.
        /// </summary>
        private System.Windows.Forms.Label lblExportComponentImportOnly;
        private System.Windows.Forms.Panel pnlChk;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.GroupBox grbExportComponent;
        private System.Windows.Forms.GroupBox grbOutputFile;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label lblFileSelect;
        private System.Windows.Forms.Button btnOpenFileDialog;
        /// <summary>
        /// Shown in red, with its text taken from the form resources.
        /// </summary>
        private System.Windows.Forms.Label lblInfo;


        /// <summary>
        /// Method of initializing the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCsvExport));
            this.pnlCondition = new System.Windows.Forms.Panel();
            this.grbOutputFile = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblFileSelect = new System.Windows.Forms.Label();
            this.btnOpenFileDialog = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.grbExportComponent = new System.Windows.Forms.GroupBox();
            this.cboExportBulkFormatComponent = new System.Windows.Forms.ComboBox();
            this.lblExportComponentAll = new System.Windows.Forms.Label();
            this.lblExportComponentImportOnly = new System.Windows.Forms.Label();
            this.lblExportComponentInfo = new System.Windows.Forms.Label();
            this.pnlExportData = new System.Windows.Forms.Panel();
            this.pnlChk = new System.Windows.Forms.Panel();
            this.chkExportEditDataOnly = new System.Windows.Forms.CheckBox();
            this.ucSelectTree = new CampaignEditor.UserControl.Csv.UcParentSelectTree();
            this.pnlBottomPanel = new System.Windows.Forms.Panel();
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlExport = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlCondition.SuspendLayout();
            this.grbOutputFile.SuspendLayout();
            this.grbExportComponent.SuspendLayout();
            this.pnlExportData.SuspendLayout();
            this.pnlChk.SuspendLayout();
            this.pnlBottomPanel.SuspendLayout();
            this.pnlCancel.SuspendLayout();
            this.pnlExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCondition
            // 
            this.pnlCondition.Controls.Add(this.grbOutputFile);
            this.pnlCondition.Controls.Add(this.grbExportComponent);
            resources.ApplyResources(this.pnlCondition, "pnlCondition");
            this.pnlCondition.Name = "pnlCondition";
            // 
            // grbOutputFile
            // 
            this.grbOutputFile.Controls.Add(this.lblInfo);
            this.grbOutputFile.Controls.Add(this.lblFileSelect);
            this.grbOutputFile.Controls.Add(this.btnOpenFileDialog);
            this.grbOutputFile.Controls.Add(this.txtFilePath);
            resources.ApplyResources(this.grbOutputFile, "grbOutputFile");
            this.grbOutputFile.Name = "grbOutputFile";
            this.grbOutputFile.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // lblFileSelect
            // 
            resources.ApplyResources(this.lblFileSelect, "lblFileSelect");
            this.lblFileSelect.Name = "lblFileSelect";
            // 
            // btnOpenFileDialog
            // 
            resources.ApplyResources(this.btnOpenFileDialog, "btnOpenFileDialog");
            this.btnOpenFileDialog.Name = "btnOpenFileDialog";
            this.btnOpenFileDialog.UseVisualStyleBackColor = true;
            this.btnOpenFileDialog.Click += new System.EventHandler(this.btnOpenFileDialog_Click);
            // 
            // txtFilePath
            // 
            resources.ApplyResources(this.txtFilePath, "txtFilePath");
            this.txtFilePath.Name = "txtFilePath";
            // 
            // grbExportComponent
            // 
            this.grbExportComponent.Controls.Add(this.cboExportBulkFormatComponent);
            this.grbExportComponent.Controls.Add(this.lblExportComponentAll);
            this.grbExportComponent.Controls.Add(this.lblExportComponentImportOnly);
            this.grbExportComponent.Controls.Add(this.lblExportComponentInfo);
            resources.ApplyResources(this.grbExportComponent, "grbExportComponent");
            this.grbExportComponent.Name = "grbExportComponent";
            this.grbExportComponent.TabStop = false;
            // 
            // cboExportBulkFormatComponent
            // 
            this.cboExportBulkFormatComponent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExportBulkFormatComponent.FormattingEnabled = true;
            resources.ApplyResources(this.cboExportBulkFormatComponent, "cboExportBulkFormatComponent");
            this.cboExportBulkFormatComponent.Name = "cboExportBulkFormatComponent";
            this.cboExportBulkFormatComponent.SelectedIndexChanged += new System.EventHandler(this.cboExportBulkFormatComponent_SelectedIndexChanged);
            // 
            // lblExportComponentAll
            // 
            resources.ApplyResources(this.lblExportComponentAll, "lblExportComponentAll");
            this.lblExportComponentAll.Name = "lblExportComponentAll";
            // 
            // lblExportComponentImportOnly
            // 
            resources.ApplyResources(this.lblExportComponentImportOnly, "lblExportComponentImportOnly");
            this.lblExportComponentImportOnly.Name = "lblExportComponentImportOnly";
            // 
            // lblExportComponentInfo
            // 
            resources.ApplyResources(this.lblExportComponentInfo, "lblExportComponentInfo");
            this.lblExportComponentInfo.Name = "lblExportComponentInfo";
            // 
            // pnlExportData
            // 
            this.pnlExportData.Controls.Add(this.pnlChk);
            this.pnlExportData.Controls.Add(this.ucSelectTree);
            resources.ApplyResources(this.pnlExportData, "pnlExportData");
            this.pnlExportData.Name = "pnlExportData";
            // 
            // pnlChk
            // 
            this.pnlChk.Controls.Add(this.chkExportEditDataOnly);
            resources.ApplyResources(this.pnlChk, "pnlChk");
            this.pnlChk.Name = "pnlChk";
            // 
            // chkExportEditDataOnly
            // 
            resources.ApplyResources(this.chkExportEditDataOnly, "chkExportEditDataOnly");
            this.chkExportEditDataOnly.Name = "chkExportEditDataOnly";
            this.chkExportEditDataOnly.UseVisualStyleBackColor = false;
            // 
            // ucSelectTree
            // 
            resources.ApplyResources(this.ucSelectTree, "ucSelectTree");
            this.ucSelectTree.BackColor = System.Drawing.SystemColors.Control;
            this.ucSelectTree.Name = "ucSelectTree";
            // 
            // pnlBottomPanel
            // 
            this.pnlBottomPanel.Controls.Add(this.pnlCancel);
            this.pnlBottomPanel.Controls.Add(this.pnlExport);
            resources.ApplyResources(this.pnlBottomPanel, "pnlBottomPanel");
            this.pnlBottomPanel.Name = "pnlBottomPanel";
            // 
            // pnlCancel
            // 
            this.pnlCancel.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlCancel, "pnlCancel");
            this.pnlCancel.Name = "pnlCancel";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlExport
            // 
            this.pnlExport.Controls.Add(this.btnExport);
            resources.ApplyResources(this.pnlExport, "pnlExport");
            this.pnlExport.Name = "pnlExport";
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // frmCsvExport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlExportData);
            this.Controls.Add(this.pnlCondition);
            this.Controls.Add(this.pnlBottomPanel);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmCsvExport";
            this.Shown += new System.EventHandler(this.frmCsvExport_Shown);
            this.pnlCondition.ResumeLayout(false);
            this.grbOutputFile.ResumeLayout(false);
            this.grbOutputFile.PerformLayout();
            this.grbExportComponent.ResumeLayout(false);
            this.grbExportComponent.PerformLayout();
            this.pnlExportData.ResumeLayout(false);
            this.pnlChk.ResumeLayout(false);
            this.pnlChk.PerformLayout();
            this.pnlBottomPanel.ResumeLayout(false);
            this.pnlCancel.ResumeLayout(false);
            this.pnlExport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 
    }
}
