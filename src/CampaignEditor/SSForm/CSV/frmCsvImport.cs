/*
 * Runs the two-page CSV import wizard for a whole account or for a single component. A
 * file-selection control and an end control share the client area, and only one is shown at a
 * time. InitializeContext stores the core, the account node and the single-import target, links
 * both controls to this form and prepares the file page. The first Next click validates the file
 * and runs ImportCsv, which fills ProcessState for the end page. The second click sets IsFinished
 * and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.CSV;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// CSV取込ウィザード: ファイル選択 (UcCsvImportFileSelect) → ファイルの確認 → 取込 → 終了 (UcCsvImportEnd)。
    /// </summary>
    public class frmCsvImport : CsvImportWizardBase
    {
        /// <summary>
        /// ucFileSelect and ucEnd both fill the form, and btnNext_Click toggles their visibility to
        /// move between pages.
        /// </summary>
        private UcCsvImportFileSelect ucFileSelect;
        private UcCsvImportEnd ucEnd;
        private FlowLayoutPanel pnlButtons;
        private Button btnNext;
        private Button btnCancel;

        /// <summary>個別CSV取込タブからの呼出</summary>
        internal bool IsSingleImport { get; private set; }

        /// <summary>個別CSV取込の対象</summary>
        internal DBAccess.DTO.ComponentType TargetComponent { get; private set; }

        /// <summary>
        /// Read from the file-selection control each time, so the checkbox state at import time is
        /// what counts.
        /// </summary>
        internal override bool IsFirstLineHeader { get { return this.ucFileSelect.IsFirstLineHeader; } }

        public frmCsvImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With right-to-left flow, Cancel is added first so it lands at the right edge.
        /// CancelButton sends Esc to btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFileSelect = new UcCsvImportFileSelect();
            this.ucEnd = new UcCsvImportEnd();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.ucFileSelect.Dock = DockStyle.Fill;
            this.ucEnd.Dock = DockStyle.Fill;
            this.ucEnd.Visible = false;
            this.btnNext.Text = "次へ";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 36;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnNext);
            this.Controls.Add(this.ucFileSelect);
            this.Controls.Add(this.ucEnd);
            this.Controls.Add(this.pnlButtons);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(640, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmCsvImport";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ウィザードの内容を用意する
        /// </summary>
        internal void InitializeContext(CoreLogic core, GridTreeItemDto current, bool isSingleImport, DBAccess.DTO.ComponentType targetComponent)
        {
            // Must run before the form is shown, because ShowContext below reads WizardForm, and
            // the import reads Core and SelectedAccountNode.
            this.Core = core;
            this.SelectedAccountNode = current;
            this.IsSingleImport = isSingleImport;
            this.TargetComponent = targetComponent;
            this.ucFileSelect.WizardForm = this;
            this.ucEnd.WizardForm = this;
            this.ucFileSelect.ShowContext(false);
        }

        /// <summary>
        /// 次へ: ファイル選択画面の入力とファイルを確かめ、取り込んで終了画面へ進む。終了画面では閉じる。
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // ucEnd becomes visible only after an import, so this branch handles 完了. It is the
            // only place that sets IsFinished.
            if (this.ucEnd.Visible)
            {
                this.IsFinished = true;
                this.Close();
                return;
            }

            // A failed check returns and keeps the user on the file-selection page.
            if (!this.ucFileSelect.IsCsvImportWindowValid()) return;

            // Resets the error line number before CheckLineCols so that a value from a previous
            // attempt is not reused.
            this.ucFileSelect.ErrorLineNumber = 0;
            this.ucFileSelect.CheckLineCols(this.ucFileSelect.InputFileName, this.ucFileSelect.InputFileEncoding);
            // The import proceeds only when IsAnalyzerError returns true.
            if (!this.ucFileSelect.IsAnalyzerError()) return;

            this.ErrorFileName = MakeErrorFileName(this.ucFileSelect.InputFileName);
            // 取込 (一括入力ダイアログと同じく、待機カーソルで実行する)
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A null component means all components are imported. TargetComponent is used only
                // when IsSingleImport is set. The finally block restores the cursor even if
                // ImportCsv throws.
                this.ProcessState = ImportCsv(this.AccountId, this.ucFileSelect.InputFileName, this.ucFileSelect.InputFileEncoding,
                    this.colDelimiter, this.IsFirstLineHeader, this.ErrorFileName, this.IsSingleImport ? this.TargetComponent : (ComponentType?)null);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Reached only when the import returns normally. Cancel is disabled so the finished
            // import can only be left through 完了.
            this.ucFileSelect.Visible = false;
            this.ucEnd.Visible = true;
            this.ucEnd.ShowContext();
            this.btnNext.Text = "完了";
            this.btnCancel.Enabled = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
