/*
 * Collects the CSV/TSV import settings for the import wizard: the target account, the input file,
 * its encoding and whether the first line is a header. The wizard form passed in WizardForm
 * supplies the import mode, account data, messages and delimiter detection, and ShowContext must
 * run after WizardForm is set because every handler reads it. Picking or typing a file path
 * re-detects the encoding into cmbEncode, and the properties expose the resulting choices.
 * IsCsvImportWindowValid checks the inputs, CheckLineCols scans the file and writes column and row
 * counts back to the wizard, and IsAnalyzerError reports any line number that scan left in
 * ErrorLineNumber.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Tools = CampaignEditor.DBAccess.Common.Tools;

namespace CampaignEditor.UserControl.CSV
{
    /// <summary>
    /// CSV取込画面情報用UCクラス
    /// </summary>
    /// <remarks>
    /// CSV取込画面情報用UCクラスです。
    /// CSV取込画面情報の表示/非表示、CSVファイルのチェック行う。
    ///
    /// CSV取込(規定値がtsv形式、改行コード：CRLF、エンコード：Unicode)
    /// 上記はUnicode、それ以外はSJISをサポートする。
    /// UnicodeはUnicode(little-endian)のみ対応
    /// </remarks>
    public partial class UcCsvImportFileSelect : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// CSV取込ウィザード画面
        /// </summary>
        internal CampaignEditor.SSForm.CSV.frmCsvImport WizardForm;

        #region プロパティ
        /// <summary>
        /// 編エラー行数プロパティ
        /// </summary>
        public long ErrorLineNumber { get; set; }

        /// <summary>
        /// インポートファイル名プロパティ(デフォルト値：空文字列)
        /// </summary>
        public string InputFileName
        {
            // Returns the text box contents unchanged, so a path typed by hand is returned exactly
            // as entered, without any check that the file exists.
            get { return txtCSVFile.Text; }
        }

        /// <summary>
        /// 入力ファイルのエンコードプロパティ
        /// </summary>
        public string InputFileEncoding
        {
            get
            {
                // Index 0 maps to Unicode (code page 1200); any other index, including -1 when
                // nothing is selected, maps to Shift_JIS (code page 932), so the combo's item
                // order must stay Unicode first, Shift_JIS second.
                if (cmbEncode.SelectedIndex == 0)
                {
                    return ComboImportEncoding.Const.NAME.UNICODE_L_1200;
                }
                else
                {
                    return ComboImportEncoding.Const.NAME.SJIS_932;
                }
            }
        }

        /// <summary>
        /// 1行目をヘッダーとして扱うかどうかのプロパティ
        /// </summary>
        public bool IsFirstLineHeader
        {
            get { return chkFirstLineHeader.Checked; }
        }
        #endregion

        /// <summary>
        /// 標準コンストラクター
        /// </summary>
        /// <remarks>
        /// 標準コンストラクター
        /// メソッドInitializeComponent()を実行
        /// </remarks>
        public UcCsvImportFileSelect()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// データ表示メソッド
        /// </summary>
        /// <remarks>
        /// データ表示メソッドです。
        /// 表示して行うかどうかはisBack(true：戻る、false：次へ)パタメータより決める。
        /// isBack=falseの場合に、CSV取込画面コントロール初期化メソッド「InitializeControl ()」を実行して、
        /// 取込条件をデフォールトの表示する。
        /// [引数]
        /// isBack:true(戻る)、false(次へ)
        /// </remarks>
        internal void ShowContext(bool isBack)
        {
            // Every title is looked up under this one key group; only the second key changes with
            // the import target.
            var webTemplateTitleKey = "CsvImportFormTitle";
            // 取込対象コンポーネントごとのタイトル表示
            switch (WizardForm.TargetComponent)
            {
                case ComponentType.FEEDITEM_PHONE:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue(webTemplateTitleKey, "FileSelect_FeedItemPhone");
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue(webTemplateTitleKey, "FileSelect_FeedItemQuickLink");
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue(webTemplateTitleKey, "FileSelect_CalloutText");
                    break;
                case ComponentType.SHARED_CRITERION:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue(webTemplateTitleKey, "FileSelect_SharedCriterion");
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue(webTemplateTitleKey, "FileSelect_StructuredSnippet");
                    break;
                case ComponentType.LABEL:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue(webTemplateTitleKey, "FileSelect_Label");
                    break;
                // Targets not listed above get the generic file-selection title.
                default:
                    WizardForm.Text = CodeMasterDisplayValue.core.GetDisplayValue(webTemplateTitleKey, "FileSelect");
                    break;
            }
            // On Back the controls keep what the user entered earlier; only forward navigation
            // resets them to defaults.
            if (!isBack)
            {
                InitializeControl();
            }
            this.Show();
        }

        /// <summary>
        /// CSV取込画面コントロール初期化メソッド
        /// </summary>
        /// <remarks>
        /// CSV取込画面コントロール初期化メソッドです。
        /// 初期化条件は以下：
        /// ・エンコードを初期表示をUnicode(LE)にする(combobox)
        /// ・WizardForm.IsSingleImport==trueの場合に、アカウント情報表示するパネルを表示して、情報を表示して、
        /// アカウント選択パネルを非表示にする。
        /// ・WizardForm.IsSingleImport==falseの場合に、アカウント情報表示するパネルを非表示にして、
        /// アカウント選択パネルを表示して、アカウント情報リスト初期化メソッド「InitTreeViewData()」を実行して
        /// アカウント情報リストを作成する。
        /// </remarks>
        private void InitializeControl()
        {
            // Resets the encoding to Unicode on every forward entry; picking or leaving a file
            // later can switch it to Shift_JIS.
            cmbEncode.SelectedIndex = 0;
            // A single-account import shows the fixed account label and hides the account search;
            // the other mode does the reverse, and IsCsvImportWindowValid only asks for a list
            // selection in that other mode.
            if (WizardForm.IsSingleImport)
            {
                // 単一アカウントインポートの場合
                pnlAccountFix.Visible = true;
                pnlAccountSelect.Visible = false;
                // The template link stays hidden in both modes, and no shown code makes it
                // visible.
                lnkTemplateFile.Visible = false;
                SetAccountData();
            }
            else
            {
                // 複数アカウントの場合
                pnlAccountFix.Visible = false;
                pnlAccountSelect.Visible = true;
                lnkTemplateFile.Visible = false;
                InitTreeViewData();
            }
        }
        /// <summary>
        /// 複数アカウントのアカウント情報リスト作成するメソッド
        /// </summary>
        /// <remarks>
        /// 複数アカウントのアカウント情報の受け渡しメソッドです。
        /// WizardForm.Core.GetBizIdAccountList(name)メソッドを実行して、アカウント情報を受け取って、DataSourceに入れて、
        /// アカウント情報リストを作成する。
        /// </remarks>
        private void InitTreeViewData()
        {
            // データソース
            lstAccount.DataSource = WizardForm.Core.GetBizIdAccountList("");
            // Binding the list makes each item show its accountName while SelectedValue gives its
            // accountId; an empty search string is passed to load the initial list.
            lstAccount.DisplayMember = "accountName";
            lstAccount.ValueMember = "accountId";
            // アカウント選択(リストのアカウントとの一致するアカウントID取得)
            int index = lstAccount.FindString(WizardForm.AccountId.ToString());
            // When nothing matches, the list keeps whatever selection binding gave it.
            if (index != -1)
            {
                lstAccount.SelectedIndex = index;
            }
        }

        /// <summary>
        /// 単一アカウントのアカウント情報を表示するメソッド
        /// </summary>
        /// <remarks>
        /// 単一アカウントのアカウント情報を表示するメソッドです。
        /// [取込対象アカウント（固定文言）]アカウント名
        /// の形式で表示する。
        /// </remarks>
        private void SetAccountData()
        {
            // The wizard builds the text shown for the single account.
            lblAccountNameFix.Text = WizardForm.GetAccountInfo();
        }

        /// <summary>
        /// アカウント情報リスト作成メソッド
        /// </summary>
        /// <remarks>
        /// アカウント情報リスト作成メソッドです。
        /// キーワード:txtAccountName.Textを、WizardForm.Core.GetBizIdAccountList (name)に引数として
        /// 渡して実行して、戻り値：アカウント情報取得
        /// </remarks>
        private void btnAccountSearch_Click(object sender, EventArgs e)
        {
            // Rebinding replaces the whole list with the search result for the typed keyword;
            // DisplayMember and ValueMember are only set when the result has at least one item.
            lstAccount.DataSource = WizardForm.Core.GetBizIdAccountList(txtAccountName.Text);
            if (lstAccount.Items.Count > 0)
            {
                lstAccount.DisplayMember = "accountName";
                lstAccount.ValueMember = "accountId";
            }
        }

        /// <summary>
        /// 入力ファイルのエンコード取得
        /// </summary>
        /// <param name="inputFile">フルパスのファイル名</param>
        /// <returns>エンコード(ComboImportEncoding.Const.NAME.UNICODE_L_1200 or ComboImportEncoding.Const.NAME.SJIS_932)</returns>
        /// <remarks>
        /// 入力ファイルのエンコード取得
        /// （規定値：ComboImportEncoding.Const.NAME.UNICODE_L_1200、取込ファイルがShift_JISの場合：ComboImportEncoding.Const.NAME.SJIS_932）
        /// </remarks>
        private string GetEncoding(string inputFile)
        {
            //規定値：Unicode
            string encode = ComboImportEncoding.Const.NAME.UNICODE_L_1200;
            // A path that does not exist yields the Unicode default without opening anything.
            FileInfo fs = new FileInfo(inputFile);
            //ファイル未存在時はデフォルトUnicode
            if (fs.Exists == true)
            {
                using (FileStream inFs = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
                {
                    //ファイルを全て読み込んでメモリに格納するのはファイルサイズが10Mb以上の場合は、先頭の10Mbを読み込んで判定させる。
                    long maxSize = 1024 * 1024 * 10;
                    // Reads at most 10 MiB (1024 × 1024 × 10 = 10,485,760 bytes) for detection: a
                    // 3 MB file is read whole, while a 20 MB file has only its first 10 MiB
                    // examined.
                    if (inFs.Length < maxSize)
                    {
                        //入力ファイルの全てサイズを適用する
                        maxSize = inFs.Length;
                    }
                    //入力ファイルを読み込む
                    byte[] bytes = new Byte[maxSize];
                    // A single Read call fills the buffer sized above, and the bytes are then
                    // handed to TextEncoding.GetCode for detection.
                    inFs.Read(bytes, 0, bytes.Length);
                    //読み込んだストリームを閉じる
                    inFs.Close();
                    // Only a detected encoding equal to the one built from the Shift_JIS name
                    // changes the result; any other result keeps Unicode.
                    if (TextEncoding.GetCode(bytes).Equals(Encoding.GetEncoding(ComboImportEncoding.Const.NAME.SJIS_932)))
                    {
                        encode = ComboImportEncoding.Const.NAME.SJIS_932;
                    }
                }
            }
            // Returns one of the two names that InputFileEncoding also uses, so callers compare it
            // with those constants.
            return encode;
        }

        /// <summary>
        /// CSVファイルのパスを取得するメソッド
        /// </summary>
        /// <remarks>
        /// CSVファイルのパスを取得するメソッドです。
        /// パスを取得してtxtCSVFileに設定し、ファイルのエンコードを判定してcmbEncodeに反映する。
        /// </remarks>
        private void btnOpenFileDialog_Click(object sender, EventArgs e)
        {
            try
            {
                // The box is cleared before the dialog opens, so cancelling leaves it empty rather
                // than keeping the previous path.
                txtCSVFile.Text = "";
                InitOpenFileDialog(openFileDialog);
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtCSVFile.Text = openFileDialog.FileName;
                    // The detected encoding is applied to the combo box, index 1 for Shift_JIS and
                    // index 0 otherwise, matching the mapping in InputFileEncoding.
                    if (GetEncoding(txtCSVFile.Text) == ComboImportEncoding.Const.NAME.SJIS_932)
                    {
                        cmbEncode.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbEncode.SelectedIndex = 0;
                    }
                }
            }
            catch (IOException)
            {
                // An IOException while reading the file for detection shows warning W0040 and
                // clears the path, so the user has to choose again.
                WizardForm.Core.Message("Message", "W0040", this);
                //システムエラー・不正ファイルアクセスのため、初期化
                txtCSVFile.Clear();
            }
        }

        /// <summary>
        /// openFileDialogダイアログ初期化のメソッド
        /// </summary>
        /// <remarks>
        /// openFileDialogダイアログ初期化のメソッドです。
        /// Openダイアログデフォルト値は以下の通り
        /// ファイル名：空白(規定値：空白)
        /// [ファイルの種類]：CSV形式(カンマ区切り)(*.csv),TSV形式(タブ区切り)(*.tsv);*.txt
        /// ファイルの種類フィルターの番号：1(規定値：1)
        /// ダイアグの名前：「インポートファイルの選択」
        /// 最後に選択したフォルダを復元 = true
        /// </remarks>
        private void InitOpenFileDialog(OpenFileDialog dialog)
        {
            // The dialog field is reused on each click, so the file name is reset before every
            // display.
            dialog.FileName = "";
            // The filter string comes from the display-value table, so its pipe-separated layout
            // depends on that entry.
            string keyFileType = WizardForm.Core.GetDisplayValue("SettingFileType", "CsvTsv");
            // "CSV形式(カンマ区切り)(*.csv)|*.csv|TSV形式(タブ区切り)(*.tsv);*.txt|*.tsv;*.txt"
            dialog.Filter = keyFileType;
            // FilterIndex is 1-based, so the first filter entry is selected.
            dialog.FilterIndex = 1;
            dialog.Title = WizardForm.Core.GetDisplayValue("Message", "W0013");
            // RestoreDirectory makes the dialog restore the working directory after it closes.
            dialog.RestoreDirectory = true;
        }

        /// <summary>
        /// アカウント名入力欄でEnterキー押下時の処理
        /// </summary>
        /// <remarks>
        /// Enterキー押下時にアカウント情報リスト作成メソッドを実行する。
        /// </remarks>
        private void txtAccountName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the account-name box runs the same search as the button, passing the key
            // event's sender and arguments through.
            if (e.KeyCode.Equals(System.Windows.Forms.Keys.Return)) { btnAccountSearch_Click(sender, e); }
        }

        /// <summary>
        /// CSV取込画面情報チェックメソッド
        /// </summary>
        /// <remarks>
        /// 取込ファイルの存在判断もする。
        ///  (1) 存在しない場合 -> メッセージW0063
        ///  (2) CSV取込画面情報チェック -> true
        /// </remarks>
        /// <returns>CSV取込画面情報チェック(チェック成功:true、チェック失敗:false)</returns>
        public bool IsCsvImportWindowValid()
        {
            // ファイル選択背景色初期化
            txtCSVFile.BackColor = System.Drawing.SystemColors.Window;

            // The account-list check applies only when the account is not fixed by single-account
            // mode.
            if (!WizardForm.IsSingleImport)
            {
                if (lstAccount.SelectedItems.Count.Equals(0))
                {
                    WizardForm.Core.Message("Message", "W0009", this);
                    txtAccountName.Focus();
                    return false;
                }
            }
            // Checks run in a fixed order: account, empty path, then file existence. The first
            // failure shows its warning, moves focus to the related field and returns false.
            if (txtCSVFile.TextLength == 0)
            {
                WizardForm.Core.Message("Message", "W0013", this);
                txtCSVFile.Focus();
                return false;
            }
            // The file is checked here because InputFileName returns the typed text with no
            // validation.
            if (File.Exists(txtCSVFile.Text) == false)
            {
                WizardForm.Core.Message("Message", "W0063", this);
                txtCSVFile.Focus();
                return false;
            }

            // Passing this check only means the inputs are present; column and line problems come
            // from CheckLineCols and IsAnalyzerError.
            return true;
        }

        /// <summary>
        /// CSVチェックでエラー時のメッセージメソッド
        /// </summary>
        /// <remarks>
        /// CSVチェックでエラー時にメッセージを表示するメソッドです。
        /// </remarks>
        /// <returns>CSVチェックでエラー時判断結果(エラーなし:true、エラーあり:false)</returns>
        public bool IsAnalyzerError()
        {
            // ErrorLineNumber is filled by CheckLineCols: 1 when no delimiter was found, or the
            // parser's line number for a malformed line.
            if (ErrorLineNumber > 0)
            {
                // メッセージ"W0163"：{0}行目でカラム数が定義外のエラーが発生しました。
                string errMsg =
                    String.Format(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0163"), ErrorLineNumber);
                // The wizard's caption is used so the warning matches the other wizard messages.
                MessageBox.Show(this, errMsg, WizardForm.Core.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // True means no error was recorded, so the wizard may continue.
            return true;
        }


        /// <summary>
        /// 取込ファイル情報チェック
        /// </summary>
        /// <param name="inputFileName">フルパスのファイル名</param>
        /// <param name="enc">エンコード</param>
        /// <remarks>
        /// 取込ファイルの区切り文字を判定して、最大カラム数とデータ行数(最大1000行まで)を取得する。
        /// 区切り文字が判定できない場合、または解析できない行がある場合はErrorLineNumberにエラー行を設定する。
        /// </remarks>
        public void CheckLineCols(string inputFileName, string enc)
        {
            // The detected delimiter is stored on the wizard for the later import steps; an empty
            // or null result means the file could not be read as delimited text.
            WizardForm.colDelimiter = WizardForm.GetDelimiter(inputFileName, enc);
            // CSVファイルが読み込んでいない場合
            if (string.IsNullOrEmpty(WizardForm.colDelimiter))
            {
                ErrorLineNumber = 1;
                return;
            }
            // FileShare.Read lets other readers keep the file open while it is scanned.
            using (FileStream fs = new FileStream(inputFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (TextFieldParser parser = new TextFieldParser(fs, Encoding.GetEncoding(enc)))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(WizardForm.colDelimiter);
                // maxCsvCols holds the widest row seen and maxCsvCount the number of rows parsed
                // so far.
                int maxCsvCols = 0;
                int maxCsvCount = 0;
                while (!parser.EndOfData)
                {
                    try
                    {
                        var fields = parser.ReadFields();
                        // Rows may have different widths; only the largest count is kept, so a
                        // file with rows of 3, 5 and 4 fields gives 5.
                        if (maxCsvCols < fields.Length)
                        {
                            maxCsvCols = fields.Length;
                        }
                        maxCsvCount++;
                    }
                    catch (MalformedLineException)
                    {
                        // The parser's error line number is recorded and scanning stops; rows
                        // counted before the bad line are still written to the wizard below.
                        ErrorLineNumber = parser.ErrorLineNumber;
                        break;
                    }
                    //インポートファイルのサイズが大きすぎて、exceptionになるのを防ぎたいので、1000にしています。
                    if (1000 < maxCsvCount)
                    {
                        break;
                    }
                }
                // Delete Header line
                if ((maxCsvCount > 0) && WizardForm.IsFirstLineHeader)
                {
                    maxCsvCount--;
                }

                // 最大（colsCount)行数、カラム数
                WizardForm.CsvLineCols = maxCsvCols;
                WizardForm.CsvLineCount = maxCsvCount;
            }
        }

        /// <summary>
        /// テンプレートファイルリンククリック時の挙動
        /// </summary>
        /// <remarks>
        /// Saveファイルダイアログを開いて保存先/ファイル名指定してExcelで開く
        /// </remarks>
        private void lnkTemplateFile_LinkClicked(object sender,
        LinkLabelLinkClickedEventArgs e)
        {
            // The template name depends on the UI language, giving either the en-US or the ja-JP
            // workbook.
            string templateFile = $"template_sample_all_{(Tools.IsEnglish ? "en-US" : "ja-JP")}.xlsx";
            // The source template is looked up in the Resources folder under the application's
            // startup path.
            string copyfile =
                Path.Combine(System.Windows.Forms.Application.StartupPath, "Resources", templateFile);
            using (var dialog = new SaveFileDialog()
            {
                FileName = templateFile,
                Filter = WizardForm.Core.GetDisplayValue
                    ("Constant", "TemplateFileFilter"),
                Title = WizardForm.Core.GetDisplayValue
                    ("Constant", "TemplateSaveTitle"),
                RestoreDirectory = true,
            })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The copy overwrites any existing file at the chosen destination, and the
                        // copy is then opened with the program associated with its extension.
                        File.Copy(copyfile, dialog.FileName, true);
                        Process.Start(dialog.FileName);
                    }
                    catch (IOException)
                    {
                        // An IOException from copying or opening shows error E0001 with the wizard
                        // form as owner.
                        WizardForm.Core.Message("E0001", WizardForm);
                    }
                }
            }
        }

        /// <summary>
        /// フォーカス外れた際、ファイルエンコードをセット
        /// </summary>
        /// <remarks>
        /// テキストにファイルがあれば、取り込むエンコードをいじる
        /// </remarks>
        private void txtCSVFile_Leave(object sender, EventArgs e)
        {
            // An empty box is ignored, so leaving the field blank keeps the current encoding
            // choice.
            if (!string.IsNullOrEmpty(txtCSVFile.Text))
            {
                try
                {
                    // Typing or pasting a path re-detects the encoding the same way the browse
                    // button does; a path that does not exist resets the combo to Unicode, since
                    // GetEncoding returns the default for it.
                    if (GetEncoding(txtCSVFile.Text) == ComboImportEncoding.Const.NAME.SJIS_932)
                    {
                        cmbEncode.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbEncode.SelectedIndex = 0;
                    }
                }
                catch (IOException)
                {
                    // As with the browse button, a read failure shows W0040 and clears the path.
                    WizardForm.Core.Message("Message", "W0040", this);
                    //システムエラー・不正ファイルアクセスのため、初期化
                    txtCSVFile.Clear();
                }
                catch (ArgumentException)
                {
                    // The path cannot be used, so the encoding is left as it is and
                    // IsCsvImportWindowValid reports the missing file.
                }
            }
        }
    }
}
