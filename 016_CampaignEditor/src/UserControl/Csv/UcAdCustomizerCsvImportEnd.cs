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

            // FileInfo throws if ErrorFileName is null or empty, so the wizard must set it before
            // this page is shown. The error panel appears only when that file really exists.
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

            this.Show();
        }

        #endregion

        #region コントロールイベント

        private void llblOpenErrorFileFolder_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // The "/select," switch opens Explorer on the folder with the error file highlighted.
            System.Diagnostics.Process.Start( "explorer.exe", "/select," + WizardForm.ErrorFileName );
        }

        #endregion
    }
}
