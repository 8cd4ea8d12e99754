/*
 * Runs a two-page wizard that imports an ad-customizer CSV into a feed folder. A file-selection
 * control and an end control share the client area, and only one of them is visible at a time.
 * InitializeContext must run before the form is shown, because it gives both controls this form as
 * WizardForm. The first Next click checks the file, runs ImportAdCustomizerCsv and keeps the
 * counts in AdCustomizerProcessState for the end page. The second click, on the renamed 完了 button,
 * sets IsFinished and closes the form.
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
    /// CSV取込ウィザード: ファイル選択 (UcAdCustomizerCsvImportFileSelect) → ファイルの確認 → 取込 → 終了 (UcAdCustomizerCsvImportEnd)。
    /// </summary>
    public class frmAdCustomizerCsvImport : CsvImportWizardBase
    {
        /// <summary>
        /// ucFileSelect and ucEnd are both docked to fill the form, and btnNext_Click swaps their
        /// Visible flags to change the page.
        /// </summary>
        private UcAdCustomizerCsvImportFileSelect ucFileSelect;
        private UcAdCustomizerCsvImportEnd ucEnd;
        private FlowLayoutPanel pnlButtons;
        private Button btnNext;
        private Button btnCancel;

        /// <summary>取込先のフィードフォルダ (0: 新規)</summary>
        internal long FeedFolderId { get; set; }

        /// <summary>取込先のフィードフォルダ名 (空: 新規)</summary>
        internal string FeedFolderName { get; set; } = string.Empty;

        /// <summary>取込の件数 (取込を終えると設定される)</summary>
        internal AdCustomizerProcessStateComplete AdCustomizerProcessState { get; set; }

        /// <summary>
        /// Read live from the file-selection control, so the import always uses the checkbox state
        /// at the moment Next is pressed.
        /// </summary>
        internal override bool IsFirstLineHeader { get { return this.ucFileSelect.IsFirstLineHeader; } }

        public frmAdCustomizerCsvImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancel is added before Next, and the panel flows right to left, so Cancel sits at the
        /// right edge with Next to its left. CancelButton routes the Esc key to btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFileSelect = new UcAdCustomizerCsvImportFileSelect();
            this.ucEnd = new UcAdCustomizerCsvImportEnd();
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
            this.Name = "frmAdCustomizerCsvImport";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ウィザードの内容を用意する
        /// </summary>
        internal void InitializeContext(CoreLogic core, GridTreeItemDto current)
        {
            // Core and SelectedAccountNode are base-class state that the import on Next reads, so
            // this method must run before the user can press Next.
            this.Core = core;
            this.SelectedAccountNode = current;
            this.ucFileSelect.WizardForm = this;
            this.ucEnd.WizardForm = this;
        }

        /// <summary>
        /// 表示時にファイル選択画面を用意する (フィードフォルダは InitializeContext の後に設定される)
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ucFileSelect.ShowContext(false);
        }

        /// <summary>
        /// 次へ: ファイル選択画面の入力とファイルを確かめ、フィードへ取り込んで終了画面へ進む。終了画面では閉じる。
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // ucEnd is visible only after a completed import, so this branch is the 完了 click.
            // IsFinished is set only here and never on the cancel path.
            if (this.ucEnd.Visible)
            {
                this.IsFinished = true;
                this.Close();
                return;
            }

            // Any failed check returns early and leaves the wizard on the file-selection page.
            if (!this.ucFileSelect.IsCsvImportWindowValid()) return;

            // Clears the error line number before CheckLineCols so that a value from an earlier
            // attempt does not carry over.
            this.ucFileSelect.ErrorLineNumber = 0;
            this.ucFileSelect.CheckLineCols(this.ucFileSelect.InputFileName, this.ucFileSelect.InputFileEncoding);
            // The import continues only when IsAnalyzerError returns true. Otherwise the page
            // stays as it is.
            if (!this.ucFileSelect.IsAnalyzerError()) return;

            // The error file name is derived from the input file name and is passed to the import
            // for rejected lines.
            this.ErrorFileName = MakeErrorFileName(this.ucFileSelect.InputFileName);
            // 取込 (frmCsvImport と同じく待機カーソルで実行する)。フィードフォルダ名は新規のときファイル選択画面の入力
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A FeedFolderId of 0 asks for a new folder. The finally block restores the cursor
                // even when the import throws, and an exception then skips the page switch below.
                this.AdCustomizerProcessState = ImportAdCustomizerCsv(this.AccountId, this.ucFileSelect.InputFileName, this.ucFileSelect.InputFileEncoding,
                    this.colDelimiter, this.IsFirstLineHeader, this.ErrorFileName, this.FeedFolderId, this.ucFileSelect.InputListName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // The page switches only after the import returns. Cancel is disabled because the
            // import has already been applied.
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
