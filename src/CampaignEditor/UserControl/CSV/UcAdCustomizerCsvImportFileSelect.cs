/*
 * Collects the CSV path, encoding, header flag and list feed name for the ad customizer import
 * wizard. It guesses the encoding from the file's bytes when a file is picked or the path box
 * loses focus. IsCsvImportWindowValid checks the inputs, including a database lookup that rejects
 * list names already in use for the account. CheckLineCols scans the file and writes the
 * delimiter, widest column count and row count to the wizard, or records an ErrorLineNumber.
 * IsAnalyzerError then reports that line, so it must be called after CheckLineCols. A link copies
 * a bundled sample CSV in the display language.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.Common;
using Logger = CampaignEditor.Common.Logger;
using System.Linq;

namespace CampaignEditor.UserControl.CSV
{
    /// <summary> アドカスタマイザー－CSV取り込み　ファイル選択ページ </summary>
    public partial class UcAdCustomizerCsvImportFileSelect : System.Windows.Forms.UserControl
    {
        #region プロパティ

        /// <summary> 親ウィンドウ </summary>
        internal SSForm.CSV.frmAdCustomizerCsvImport WizardForm;

        /// <summary> カラム定義エラーの行番号 </summary>
        public long ErrorLineNumber { get; set; }

        /// <summary> 入力ファイル名 </summary>
        public string InputFileName
        {
            get { return txtCSVFile.Text; }
        }

        /// <summary> 入力ファイルのエンコード種別 </summary>
        public string InputFileEncoding
        {
            // Index 0 maps to UTF-16LE; every other index, including -1 when nothing is selected,
            // maps to Shift-JIS.
            get
            {
                //  "Unicode(Little Endian)（UTF-16LE）"
                if ( cmbEncode.SelectedIndex == 0 )
                {
                    return ComboImportEncoding.Const.NAME.UNICODE_L_1200;
                }
                //  "日本語（Shift-JIS）"
                else
                {
                    return ComboImportEncoding.Const.NAME.SJIS_932;
                }
            }
        }

        /// <summary> 入力リスト名 </summary>
        public string InputListName
        {
            get
            {
                // The name is trimmed, the same way the validation trims it, so leading and
                // trailing spaces never reach the caller.
                return this.txtListName.Text.Trim();
            }
        }

        /// <summary> 先頭行ヘッダが指定されているか </summary>
        public bool IsFirstLineHeader
        {
            get
            {
                if ( chkFirstLineHeader.Checked ) { return true; }
                else { return false; }
            }
        }

        #endregion

        #region 公開メソッド

        public UcAdCustomizerCsvImportFileSelect()
        {
            InitializeComponent();
        }

        #endregion 公開メソッド

        #region 内部メソッド

        /// <summary>
        /// ウィンドウの初期化
        /// </summary>
        /// <param name="isBack">戻るボタンの判定</param>
        internal void ShowContext( bool isBack )
        {
            WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue( "CsvImportFormTitle", "FileSelect" );
            // The header box is re-checked on every show, even when going back, while the encoding
            // and list name are reset only on a fresh visit.
            chkFirstLineHeader.Checked = true;

            // Coming back from a later page keeps the path, encoding and list name the user
            // already entered.
            if ( !isBack )
            {
                InitializeControl();
                lblAccountName.Text = WizardForm.GetAccountInfo();
            }

            this.Show();
        }

        #endregion

        /// <summary> コントロールの初期化 </summary>
        private void InitializeControl()
        {
            // テキストの選択　エンコモード
            //  "Unicode(Little Endian)（UTF-16LE）"
            this.cmbEncode.SelectedIndex = 0;

            // リストフィード名を設定
            if ( WizardForm.FeedFolderName == string.Empty )
            {
                // With no feed folder name the user must type a new list name, so the box is
                // editable.
                txtListName.Text = string.Empty;
                txtListName.ReadOnly = false;
                txtListName.BackColor = System.Drawing.SystemColors.Window;
            }
            else
            {
                // An existing feed folder fixes the name; ReadOnly is what later makes validation
                // skip the space and duplicate checks.
                txtListName.Text = WizardForm.FeedFolderName;
                txtListName.ReadOnly = true;
                txtListName.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        #region 入力チェック

        /// <summary>
        /// Csvインポート時のファイル形式を取得する。
        /// </summary>
        /// <param name="inputFile"></param>
        /// <returns></returns>
        /// <remarks>①UTF-16 BigEndian, ②UTF-16 LittleEndianの場合などもSJISを返しているが、動作上の問題はない。</remarks>
        private string GetEncoding( string inputFile )
        {
            //  "Unicode(Little Endian)（UTF-16LE）"
            var result = ComboImportEncoding.Const.NAME.UNICODE_L_1200;
            // A missing file gives the UTF-16LE default without opening anything.
            if ( new FileInfo( inputFile ).Exists )
            {
                using ( FileStream fileStream = new FileStream( inputFile, FileMode.Open, FileAccess.Read ) )
                {
                    //渡されたファイルに10MB以上は不要なので10MBに最大値を設定。その方が、後にバイト配列を使うのでメモリ管理上も良い。
                    long limitFileSize = 10 * 1024 * 1024;
                    long length = fileStream.Length;
                    if ( length < limitFileSize ) { limitFileSize = length; }

                    byte[] b = new byte[ limitFileSize ];
                    fileStream.Read( b, 0, b.Length );
                    fileStream.Close();
                    //  "日本語（Shift-JIS）"
                    var enc = TextEncoding.GetCode( b );
                    // The detected encoding is compared with the Shift-JIS encoding object; any
                    // other result from TextEncoding.GetCode keeps the UTF-16LE default.
                    if ( enc.Equals( System.Text.Encoding.GetEncoding( ComboImportEncoding.Const.NAME.SJIS_932 ) ) )
                    {
                        result = ComboImportEncoding.Const.NAME.SJIS_932;
                    }
                }
            }

            return result;
        }

        /// <summary> ファイル選択ダイアログボタン押下時の処理 </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFileDialog_Click( object sender, EventArgs e )
        {
            try
            {
                // The path is cleared first, so cancelling the dialog leaves the box empty.
                txtCSVFile.Text = "";
                InitOpenFileDialog( openFileDialog );
                if ( openFileDialog.ShowDialog() == DialogResult.OK )
                {
                    txtCSVFile.Text = openFileDialog.FileName;

                    // The combo follows the detected encoding, 1 for Shift-JIS and 0 otherwise,
                    // and the user can still change it afterwards.
                    if ( GetEncoding( txtCSVFile.Text ) == ComboImportEncoding.Const.NAME.SJIS_932 )
                    {
                        cmbEncode.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbEncode.SelectedIndex = 0;
                    }
                }
            }
            catch ( IOException )
            {
                // If the chosen file cannot be opened or read for detection, W0040 is shown and
                // the path is dropped.
                WizardForm.Core.Message( "Message", "W0040", this, MessageBoxButtons.OK );
                txtCSVFile.Clear();
            }
        }

        /// <summary> 
        /// 開く
        /// </summary>
        /// <param name="dialog">呼び出し側のOpenFileDialogのインスタンス</param>
        private void InitOpenFileDialog( OpenFileDialog dialog )
        {
            dialog.FileName = "";
            var sFileType = WizardForm.Core.GetDisplayValue( "SettingFileType", "CsvTsv" );
            dialog.Filter = sFileType;
            dialog.FilterIndex = 1;
            dialog.Title = WizardForm.Core.GetDisplayValue( "Message", "W0013" );
            dialog.RestoreDirectory = true;
        }

        /// <summary> 
        /// 入力チェック
        /// </summary>
        /// <returns>チェックOK:True</returns>
        public bool IsCsvImportWindowValid()
        {
            this.txtCSVFile.BackColor = System.Drawing.SystemColors.Window;

            // The checks run in a fixed order: empty path, missing file, blank name, then, for an
            // editable name, spaces and duplicates. The first failure shows its message, focuses
            // the field and returns false.
            if ( this.txtCSVFile.TextLength == 0 )
            {
                WizardForm.Core.Message( "Message", "W0013", this, MessageBoxButtons.OK );  //CSVファイル名を入力してください。
                this.txtCSVFile.Focus();
                return false;
            }
            // Past this point the file exists, so the else-if chain only checks the list name.
            if ( !File.Exists( this.txtCSVFile.Text ) )
            {
                WizardForm.Core.Message( "Message", "W0063", this, MessageBoxButtons.OK );  //指定されたCSVファイルは存在しません。
                this.txtCSVFile.Focus();
                return false;
            }
            else if ( this.txtListName.Text.Trim() == string.Empty )
            {
                WizardForm.Core.Message( "Message", "W0097", this, MessageBoxButtons.OK );  //リストフィード名を入力して下さい。
                this.txtListName.Focus();
                return false;
            }
            else if ( !this.txtListName.ReadOnly )
            {
                // Both the half-width and the full-width space are rejected, but only inside the
                // trimmed text: " mylist " passes as "mylist", while "my list" fails.
                if ( new string[] { " ", "　" }.Any( x => this.txtListName.Text.Trim().Contains( x ) ) )
                {
                    WizardForm.Core.Message( "Message", "W0261", this, MessageBoxButtons.OK );  //リストフィード名に全角または半角のスペースが含まれています。
                    this.txtListName.Focus();
                    return false;
                }
                else if ( IsExistsListName( this.txtListName.Text.Trim() ) )
                {
                    WizardForm.Core.Message( "Message", "W0164", this, MessageBoxButtons.OK ); //すでに存在するリストフィード名が指定されています。
                    this.txtListName.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// DynamicAdsの存在チェック
        /// </summary>
        /// <param name="listName">リストフィード名</param>
        /// <returns>存在する場合:True,存在しない場合:False</returns>
        private bool IsExistsListName( string listName )
        {
            // Any DynamicAds column row found for this account and name counts as an existing
            // list.
            DBConnectForDynamicAds connectDatabase = new DBConnectForDynamicAds();
            List<DBConnectForDynamicAds.DynamicAdsColumns> dynamicAdsInfoList;
            connectDatabase.GetDynamicAdsColumns( WizardForm.AccountId, listName, out dynamicAdsInfoList );
            if ( dynamicAdsInfoList.Count > 0 )
            {
                return true;
            }
            return false;
        }

        /// <summary> CSVの解析結果チェック </summary>
        public bool IsAnalyzerError()
        {
            // ErrorLineNumber is set by CheckLineCols, and 0 means no error. The method returns
            // true when the CSV is fine and false after showing W0163 with the line number.
            if ( ErrorLineNumber > 0L )
            {
                var message = string.Format( CodeMasterDisplayValue.core.GetDisplayValue( "Message", "W0163" ), ErrorLineNumber );
                MessageBox.Show( this, message, WizardForm.Core.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning );

                return false;
            }
            return true;
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// CSVのカラム数と行数をフォームに設定する
        /// </summary>
        public void CheckLineCols( string inputFileName, string enc )
        {
            //デリミタをWizardFormに代入
            WizardForm.colDelimiter = WizardForm.GetDelimiter( inputFileName, enc );

            //22-3_表示用ファイル出力エラー対応 ----------- STR
            //デリミタ区切が読み込めない場合は、CSVチェック > TextFieldParserにてエラーが発生するのでここで抜ける
            if ( string.IsNullOrEmpty( WizardForm.colDelimiter ) )
            {
                this.ErrorLineNumber = 1;
                return;
            }
            //22-3_表示用ファイル出力エラー対応 ----------- END

            using ( FileStream fileStream = new FileStream( inputFileName, FileMode.Open, FileAccess.Read, FileShare.Read ) )
            using ( TextFieldParser parser = new TextFieldParser( fileStream, System.Text.Encoding.GetEncoding( enc ) ) )
            {
                // Fields are split on the delimiter that GetDelimiter detected for this file and
                // encoding.
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters( WizardForm.colDelimiter );

                // cols ends up as the widest line's field count, so a file whose lines have 3, 5
                // and 4 fields gives 5.
                int cols = 0;
                int rows = 0;
                while ( !parser.EndOfData )
                {
                    try
                    {
                        //１行分ずつ読込
                        string[] reads = parser.ReadFields();

                        //カラム数を設定
                        if ( cols < reads.Length )
                        {
                            cols = reads.Length;
                        }
                        //行数をカウント
                        rows++;
                    }
                    catch ( MalformedLineException )
                    {
                        // A malformed line stops the scan, but the counts up to the line before it
                        // are still stored below.
                        ErrorLineNumber = parser.ErrorLineNumber;
                        break;
                    }
                    // The check runs after counting, so the scan stops at 1,001 rows; a 5,000-line
                    // file with a header gives a CsvLineCount of 1,000.
                    if ( rows > 1000 ) break;   //1000行で打ち切り
                }

                //先頭行ヘッダが指定されている場合、１行減らす
                if ( rows > 0 && WizardForm.IsFirstLineHeader )
                {
                    rows--;
                }

                // The results are stored on the wizard, not on this page, for the later wizard
                // steps.
                WizardForm.CsvLineCols = cols;
                WizardForm.CsvLineCount = rows;
            }
        }

        /// <summary> adcustomizerサンプルファイルダウンロードリンク </summary>
        private void linkSampleDownLoad_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            try
            {
                OpenSaveFileDialogForAdcustomizerSample();
            }
            catch ( Exception ex )
            {
                // Any failure in the dialog or the copy is only logged; the user sees no message.
                Logger.Log.Error( "adcustomizerサンプルファイルオープン時にエラーが発生しました", ex );
            }
        }

        /// <summary> 日本語表示時はダウンロードリンクを許可 </summary>
        /// <returns></returns>
        private static bool IsLinkSampleDownLoad()
        {
            return !CampaignEditor.DBAccess.Common.Tools.IsEnglish;
        }

        /// <summary> adcustomizerサンプルファイル出力のためのダイアログを開く処理 </summary>
        private static void OpenSaveFileDialogForAdcustomizerSample()
        {
            // Both sample files sit in the Resources folder under the application's startup path,
            // and the display language picks which one is copied.
            string sampleFile = Path.Combine( System.Windows.Forms.Application.StartupPath, "Resources", "adcustomizer_sample_ja-JP.csv" );
            string sampleFile_en = Path.Combine( System.Windows.Forms.Application.StartupPath, "Resources", "adcustomizer_sample_en-US.csv" );
            using ( var sf = new System.Windows.Forms.SaveFileDialog() )
            {
                sf.FileName = CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "Constant", "AdcustomizerSampleFileName" );
                sf.Filter = CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "Constant", "SelectFileFilter" );
                sf.FilterIndex = 1;
                sf.Title = CampaignEditor.DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "Constant", "SelectFileTitle" );
                sf.RestoreDirectory = true;

                // Cancelling the save dialog copies nothing.
                if ( sf.ShowDialog() != System.Windows.Forms.DialogResult.OK )
                {
                    return;
                }

                if ( CampaignEditor.DBAccess.Common.Tools.IsEnglish )
                {
                    // The overwrite flag replaces a file that already exists at the chosen path.
                    File.Copy( sampleFile_en, sf.FileName, true );
                }
                else
                {
                    File.Copy( sampleFile, sf.FileName, true );
                }
            }
        }

        private void txtCSVFile_Leave( object sender, EventArgs e )
        {
            // An empty box is skipped, so tabbing out of a blank field neither changes the
            // encoding nor shows a message.
            if ( !string.IsNullOrEmpty( this.txtCSVFile.Text ) )
            {
                try
                {
                    if ( GetEncoding( this.txtCSVFile.Text ) == ComboImportEncoding.Const.NAME.SJIS_932 )
                    {
                        cmbEncode.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbEncode.SelectedIndex = 0;
                    }
                }
                catch ( IOException )
                {
                    // As with the dialog, a file that cannot be read shows W0040 and drops the path.
                    WizardForm.Core.Message( "Message", "W0040", this, MessageBoxButtons.OK );
                    txtCSVFile.Clear();
                }
                catch ( ArgumentException )
                {
                    // An invalid path also falls back to UTF-16LE.
                    cmbEncode.SelectedIndex = 0;
                }
            }
        }
        #endregion
    }
}
