/*
 * Serves as the final page of the ad customizer CSV import wizard. ShowContext sets the window
 * title and shows the error-file panel only when the wizard's error file exists on disk. It then
 * writes the import counts from the wizard's AdCustomizerProcessState into a label. The link in
 * that panel opens Explorer at the error file.
 */
using System.Windows.Forms;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.CSV
{
    /// <summary> アドカスタマイザー－CSV取り込み　終了ページ </summary>
    public partial class UcAdCustomizerCsvImportEnd : System.Windows.Forms.UserControl
    {
        #region プロパティ

        /// <summary> 親ウィンドウ </summary>
        internal SSForm.CSV.frmAdCustomizerCsvImport WizardForm;

        #endregion

        #region 公開メソッド

        public UcAdCustomizerCsvImportEnd()
        {
            InitializeComponent();
        }

        #endregion 公開メソッド

        #region 内部メソッド

        /// <summary>
        /// ウィンドウの初期化
        /// </summary>
        internal void ShowContext()
        {
            WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue( "CsvImportFormTitle", "End" );

            // The wizard's ErrorFileName decides whether the panel is shown, so the folder link is
            // only offered for a file that exists when the page opens.
            var errFile = new System.IO.FileInfo( WizardForm.ErrorFileName );
            if ( errFile.Exists )
            {
                pnlErrorInfo.Visible = true;
                lblErrorFileName.Text = WizardForm.ErrorFileName;
            }
            else
            {
                pnlErrorInfo.Visible = false;
            }

            ShowCount();
            this.Show();
        }

        /// <summary>取込件数の表示</summary>
        private Label lblCount;

        /// <summary>
        /// 取込件数 (ウィザードの AdCustomizerProcessState) を UcCsvImportEnd と同じく表示する
        /// </summary>
        private void ShowCount()
        {
            var state = WizardForm.AdCustomizerProcessState;
            // Without a process state no count text is written, and any label from an earlier
            // visit keeps its old text.
            if ( state == null ) return;
            // The label is created on the first call and reused after that, so showing the page
            // again does not add a second label.
            if ( lblCount == null )
            {
                lblCount = new Label { Dock = DockStyle.Fill, Name = "lblCount" };
                this.Controls.Add( lblCount );
                lblCount.BringToFront();
            }
            var lines = new System.Collections.Generic.List<string>();
            // 件数の行は UcCsvImportEnd と同じ表示言語のテキスト (CsvImportConst の TotalLine / CountLine)
            lines.Add( string.Format( CodeMasterDisplayValue.core.GetDisplayValue( "CsvImportConst", "TotalLine" ), "CSV", state[ AdCustomizerProcessStateComplete.CSV_TOTAL ].Total ) );
            foreach ( var fileType in new[] { DBAccess.DTO.CsvFileType.AD_CUSTOMIZER_LIST, DBAccess.DTO.CsvFileType.AD_CUSTOMIZER_VALUE } )
            {
                var count = state[ fileType ];
                // ProcComponent is set before GetProcComponentString so the line is named after
                // the current file type; the shared state keeps the last type,
                // AD_CUSTOMIZER_VALUE, afterwards.
                state.ProcComponent = fileType;
                // Inserted, updated, deleted and error counts come from the file type's entry, and
                // the total from its matching counter: AD_CUSTOMIZERLIST_CNT for the list file,
                // AD_CUSTOMIZER_CNT for the value file.
                lines.Add( string.Format( CodeMasterDisplayValue.core.GetDisplayValue( "CsvImportConst", "CountLine" ), state.GetProcComponentString( true ), count.InsCnt, count.UpdCnt, count.DelCnt, count.ErrCnt,
                    state[ fileType == DBAccess.DTO.CsvFileType.AD_CUSTOMIZER_LIST ? AdCustomizerProcessStateComplete.AD_CUSTOMIZERLIST_CNT : AdCustomizerProcessStateComplete.AD_CUSTOMIZER_CNT ].Total ) );
            }
            lblCount.Text = string.Join( System.Environment.NewLine, lines );
        }

        #endregion

        #region コントロールイベント

        private void llblOpenErrorFileFolder_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Explorer's "/select," argument opens the containing folder with the error file
            // highlighted.
            System.Diagnostics.Process.Start( "explorer.exe", "/select," + WizardForm.ErrorFileName );
        }

        #endregion
    }
}
