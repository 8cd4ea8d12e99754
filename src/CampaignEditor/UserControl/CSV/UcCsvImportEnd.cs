/*
 * Final page of a CSV import wizard. Once the owning wizard form is assigned to WizardForm,
 * ShowContext sets the form title by component type, shows the error-file panel only when the
 * error file exists, then builds a count summary from the wizard's ProcessState before showing the
 * page. The link label opens Explorer at the error file.
 */
using System.IO;
using System.Windows.Forms;

using CampaignEditor.Common;
using CampaignEditor.Data;
using CampaignEditor.DBAccess;
using CampaignEditor.SSForm.CSV;

namespace CampaignEditor.UserControl.CSV {
    public partial class UcCsvImportEnd : System.Windows.Forms.UserControl {

        /// <summary>
        /// Must be set before ShowContext is called, because every method here reads it without a
        /// null check.
        /// </summary>
        internal frmCsvImport WizardForm;

        public UcCsvImportEnd() {
            InitializeComponent();
        }

        /// <summary>
        /// 表示内容をセットします。
        /// </summary>
        internal void ShowContext() {

            // コンポーネントによるタイトルセットの場合は、フォームのタイトルをセットする。
            switch (WizardForm.TargetComponent) {
                case DBAccess.DTO.ComponentType.FEEDITEM_PHONE:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportFormTitle", "End_FeedItemPhone");
                    break;
                case DBAccess.DTO.ComponentType.FEEDITEM_QUICKLINK:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportFormTitle", "End_FeedItemQuickLink");
                    break;
                case DBAccess.DTO.ComponentType.FEEDITEM_CALLOUTTEXT:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportFormTitle", "End_CalloutText");
                    break;
                case DBAccess.DTO.ComponentType.SHARED_CRITERION:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportFormTitle", "End_SharedCriterion");
                    break;
                default:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportFormTitle", "End");
                    break;

            }

            // エラーファイルの存在によって文言などを制御する
            var errorFile = new FileInfo(WizardForm.ErrorFileName);

            // When no file exists at that path, the whole error panel is hidden and
            // lblErrorFileName keeps its earlier text.
            if (errorFile.Exists) {
                pnlErrorInfo.Visible = true;
                lblErrorFileName.Text = WizardForm.ErrorFileName;

            }
            else {
                pnlErrorInfo.Visible = false;
            }

            ShowCount();
            this.Show();
        }

        /// <summary>取込件数の表示</summary>
        private Label lblCount;

        /// <summary>
        /// 取込件数 (ウィザードの ProcessState) をコンポーネントごとに表示する
        /// </summary>
        private void ShowCount() {
            var state = WizardForm.ProcessState;
            // With no ProcessState, the count label is neither created nor updated.
            if (state == null) return;
            // The label is created once and reused, so later calls only replace its text;
            // BringToFront puts it last in docking order so it fills the space the other docked
            // controls leave.
            if (lblCount == null) {
                lblCount = new Label { Dock = DockStyle.Fill, Name = "lblCount" };
                this.Controls.Add(lblCount);
                lblCount.BringToFront();
            }
            var lines = new System.Collections.Generic.List<string>();
            string totalLine = CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "TotalLine");
            lines.Add(string.Format(totalLine, "CSV", state[ProcessStateComplete.CSV_TOTAL].Total));
            // ファイルに行のあったコンポーネントごと (変更のない行は新規・更新のどちらにも数えない)
            foreach (var component in CsvImportWizardBase.ImportComponents) {
                // A component is listed only when its Item3 entry has a nonzero total, meaning the
                // file had rows for it; the Item2 entry holds its insert, update, delete and error
                // counts.
                if (state[component.Item3].Total == 0) continue;
                var count = state[component.Item2];
                // Sets the shared state's current component first so that GetProcComponentString
                // names this component in the line.
                state.ProcComponent = component.Item2;
                lines.Add(string.Format(CodeMasterDisplayValue.core.GetDisplayValue("CsvImportConst", "CountLine"),
                    state.GetProcComponentString(true), count.InsCnt, count.UpdCnt, count.DelCnt, count.ErrCnt, state[component.Item3].Total));
            }
            // The skip and unknown lines are always added, even when their totals are zero.
            lines.Add(string.Format(totalLine, CsvImport.Const.NAME.SkipImport, state[ProcessStateComplete.SKIP_CNT].Total));
            lines.Add(string.Format(totalLine, CsvImport.Const.NAME.EntityUnknown, state[ProcessStateComplete.UNKNOWN_CNT].Total));
            lblCount.Text = string.Join(System.Environment.NewLine, lines);
        }

        /// <summary>
        /// エラーファイルの場所を開く
        /// </summary>
        private void llblOpenErrorFileFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The "/select," argument makes Explorer open the containing folder with the error
            // file highlighted.
            System.Diagnostics.Process.Start("explorer.exe", "/select," + WizardForm.ErrorFileName);
        }

    }
}
