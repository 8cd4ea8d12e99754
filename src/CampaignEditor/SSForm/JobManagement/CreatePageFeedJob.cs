/*
 * Dialog that registers either an upload job or a download job for one page feed. The constructor
 * stores the context and sets language-dependent defaults. The two radio buttons switch which
 * option panel is visible, and the register button hands off to CreateUploadJob or
 * CreateDownloadJob. Only when that call returns true does the dialog set ReturnValue and close,
 * so the caller should read ReturnValue and JobType after the dialog closes. Uploads get a URL
 * from _sync and then send the file with PageFeedItemUploader, while downloads pass a DTO to
 * _sync.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Net;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.SSForm.JobManagement
{
    public partial class CreatePageFeedJob : BaseForm
    {
        /// <summary>
        /// コア層操作用
        /// </summary>
        private readonly Mediator.CoreLogic _core;

        /// <summary>
        /// アカウントID
        /// </summary>
        private readonly long _accountId;

        /// <summary>
        /// PageFeedID
        /// </summary>
        private readonly long _pageFeedId;

        /// <summary>
        /// ファイル選択ダイアログ用フィルター
        /// </summary>
        private readonly string _openFileFilter;

        /// <summary>
        /// ファイル選択ダイアログ用ダイアログタイトル
        /// </summary>
        private readonly string _openFileTitle;

        /// <summary>
        /// PageFeed追加編集同期情報管理
        /// </summary>
        private readonly PageFeedItemSync _sync;

        /// <summary>
        /// 処理結果
        /// true:処理成功
        /// false:却下
        /// </summary>
        public bool ReturnValue { get; private set; }

        /// <summary>
        /// ジョブタイプ
        /// 呼出し元に返却する
        /// </summary>
        public PageFeedItemJobType JobType { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal CreatePageFeedJob(
            Mediator.CoreLogic core,
            PageFeedItemSync sync,
            long accountId,
            long pageFeedId,
            string pageFeedName)
        {
            // InitializeComponent must run first because every control field used below is created
            // inside it; without it those fields would be null.
            InitializeComponent();

            Log.Info(@"「ジョブ登録ダイアログ」初期化 START");
            Log.Info(string.Format(@"{0} (BizID:{1}, AccountID:{2}, PageFeedID:{3})", "ジョブ登録", core.BizID, accountId, pageFeedId));

            this._core = core;
            this._sync = sync;
            this._accountId = accountId;
            this._pageFeedId = pageFeedId;
            // The filter and title are read once here and reused by btnReference_Click every time
            // the file dialog opens.
            this._openFileFilter = CodeMasterDisplayValue.core.GetDisplayValue("SettingFileType", "CsvTsvZip");
            this._openFileTitle = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "uploadFileSelectDialogTitle");

            // escキーでフォームを閉じる処理
            this.CancelButton = this.btnCancel;
            this.Icon = Properties.Resources.frmIcon;

            // 初期値
            this.Height = 290;
            this.lPageFeedName.Text = pageFeedName;
            // Checking the upload option raises rboUpload_CheckedChanged, and the next line also
            // sets the upload panel visible directly.
            this.rboUpload.Checked = true;
            this.tlpUploadJob.Visible = true;
            // Index 0 is the default upload type and maps to MODIFY in CreateUploadJob.
            this.cbUploadType.SelectedIndex = 0;
            // CreateDownloadJob maps encoding index 0 to UTF8 and 1 to SJIS, and format index 0 to
            // the CSV family and 1 to the TSV family. English therefore defaults to UTF8 and CSV,
            // and any other language defaults to SJIS and TSV.
            if (DBAccess.Common.Tools.IsEnglish)
            {
                this.cbDownloadEncoding.SelectedIndex = 0;
                this.cbDownloadFormat.SelectedIndex = 0;
            }
            else
            {
                this.cbDownloadEncoding.SelectedIndex = 1;
                this.cbDownloadFormat.SelectedIndex = 1;
            }

            // 返却値
            this.ReturnValue = false;

            Log.Info(@"「ジョブ登録ダイアログ」初期化 END");
        }

        /// <summary>
        /// アップロードラジオボタン変更イベント
        /// </summary>
        private void rboUpload_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler only sets its own panel's visibility. Both buttons sit in the same
            // container, so switching options raises both handlers: one panel hides and the other
            // shows.
            this.tlpUploadJob.Visible = rboUpload.Checked;
        }

        /// <summary>
        /// ダウンロードラジオボタン変更イベント
        /// </summary>
        private void rboDownload_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpDownloadJob.Visible = rboDownload.Checked;
        }

        /// <summary>
        /// 「ファイルを選択」ボタン
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            Log.Info(@"ボタン「ファイルを選択」押下 START");

            // FilterIndex is 1-based, so 1 selects the first entry of the filter. RestoreDirectory
            // puts the process's current directory back after the dialog closes.
            OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = this._openFileFilter,
                FilterIndex = 1,
                Title = this._openFileTitle,
                RestoreDirectory = true,
            };

            // If the dialog is cancelled, the existing path text is left unchanged.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbUploadFilePath.Text = ofd.FileName;
            }

            Log.Info(@"ボタン「ファイルを選択」押下 END");
        }

        /// <summary>
        /// 「キャンセル」ボタン
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Log.Info(@"ボタン「キャンセル」押下 START");
            // Closing here leaves ReturnValue false, which tells the caller nothing was
            // registered.
            Close();
            Log.Info(@"ボタン「キャンセル」押下 END");
        }

        /// <summary>
        /// 「登録」ボタン
        /// </summary>
        private void btnCreateJob_Click(object sender, EventArgs e)
        {
            Log.Info(@"ボタン「登録」押下 START");

            // If neither option is checked, processResult stays false and the dialog stays open.
            // JobType is set before the attempt, so it keeps the chosen type even when creation
            // fails.
            bool processResult = false;
            if (this.rboUpload.Checked)
            {
                this.JobType = PageFeedItemJobType.UPLOAD;
                processResult = this.CreateUploadJob();
            }
            else if (this.rboDownload.Checked)
            {
                this.JobType = PageFeedItemJobType.DOWNLOAD;
                processResult = this.CreateDownloadJob();
            }

            Log.Info(@"ボタン「登録」押下 END");

            // On failure the called method has already shown its message, and the dialog stays
            // open so the user can correct the input.
            if (processResult)
            {
                // 成功時のみ
                this.ReturnValue = true;
                this.Close();
            }
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        private void CreatePageFeedJob_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing only writes logs; nothing is released or reset here.
            Log.Info(@"「ジョブ登録ダイアログ」終了処理 START");
            Log.Info(@"「ジョブ登録ダイアログ」終了処理 END");
        }

        /// <summary>
        /// サンプルファイルダウンロードリンク
        /// </summary>
        private void linkSampleDownLoad_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                using (var sfd = new SaveFileDialog())
                {
                    string resourcePath, extension;
                    // The language setting chooses both the bundled template file and the save
                    // filter: TSV for English, CSV otherwise.
                    if (DBAccess.Common.Tools.IsEnglish)
                    {
                        resourcePath = Path.Combine(Application.StartupPath, "Resources", "en_UrlList_Template.tsv");
                        extension = DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("SettingFileType", "Tsv");
                    }
                    else
                    {
                        resourcePath = Path.Combine(Application.StartupPath, "Resources", "UrlList_Template.csv");
                        extension = DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("SettingFileType", "Csv");
                    }

                    sfd.FileName = DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "PageFeedItemSampleFileName");
                    sfd.Filter = extension;
                    sfd.FilterIndex = 1;
                    sfd.Title = DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "SelectFileTitle");
                    sfd.RestoreDirectory = true;

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Passing true overwrites an existing file at the chosen path. A missing
                        // template or a failed write ends in the catch below, which only logs the
                        // error, so the user sees no message.
                        File.Copy(resourcePath, sfd.FileName, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(@"サンプルファイルオープン時にエラーが発生しました", ex);
            }
        }

        /// <summary>
        /// アップロードジョブ作成
        /// </summary>
        private bool CreateUploadJob()
        {
            // ジョブ登録前ファイルチェック①
            if (!System.IO.File.Exists(this.tbUploadFilePath.Text))
            {
                // ファイルが存在しない
                this._core.Message(
                    "Message",
                    "W0063",
                    this,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);

                // File.Exists also returns false for an empty path or a directory path, so those
                // cases end here as well.
                Log.Info(@"CreateUploadJob ファイルパスチェックエラー");

                this.tbUploadFilePath.Focus();

                return false;
            }

            // ジョブ登録前ファイルチェック②
            if (this.IsFileLocked(this.tbUploadFilePath.Text))
            {
                // ファイル使用中
                this._core.Message(
                    "Message",
                    "I0021",
                    this,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);

                // IsFileLocked returns true for any failure to open the file exclusively, not only
                // when another process is using it.
                Log.Info(@"CreateUploadJob ファイル使用中チェックエラー");

                this.tbUploadFilePath.Focus();

                return false;
            }

            // ジョブ登録前ファイルチェック③
            var fileInfo = new FileInfo(this.tbUploadFilePath.Text);
            // FileInfo.Length is in bytes, and the comparison is strict, so a file exactly at the
            // limit passes. Unlike the two earlier checks, this one does not move focus back to
            // the path box.
            if (fileInfo.Length > Const.UploadFileMaxSize)
            {
                this._core.Message(
                    "Message",
                    "W0266",
                    this,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);

                Log.Info(@"CreateUploadJob ファイルサイズ制限チェックエラー");

                return false;
            }

            // Index 0 maps to MODIFY, and any other index maps to NEW_OR_REPLACE.
            var uploadType = this.cbUploadType.SelectedIndex == 0 ? PageFeedItemUploadType.MODIFY : PageFeedItemUploadType.NEW_OR_REPLACE;

            try
            {
                // カーソルを待機中にする
                Cursor = Cursors.WaitCursor;

                // アップロード用URL取得
                string uploadUrl;
                // When no URL is returned, the generic E0001 message is shown. The finally block
                // still restores the cursor.
                if (!this._sync.GetPageFeedItemUploadUrl(this.tbUploadFilePath.Text, this._pageFeedId, uploadType, out uploadUrl))
                {
                    this._core.Message(
                        "Message",
                        "E0001",
                        this,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.None);

                    return false;
                }

                // アップロードファイル
                var uploader = new PageFeedItemUploader();
                var uploads = uploader.UploadFile(uploadUrl, this.tbUploadFilePath.Text);
                if (uploads.HasError)
                {
                    // Only the first reported error is examined.
                    var error = uploads.ResultSet.Error.First();

                    // Only this error code shows W0273 and returns false. Any other error throws
                    // InvalidOperationException, which the general catch below logs and reports as
                    // E0001.
                    if (error.Code == "211015")
                    {
                        Log.Warn(error.Message);

                        this._core.Message(
                            "Message",
                            "W0273",
                            this,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.None);

                        return false;
                    }

                    throw new InvalidOperationException();
                }
            }
            catch (WebException webEx)
            {
                // WebException is caught before the general Exception handler, so network failures
                // get their own message instead of E0001.
                Log.Warn(@"ファイルアップロード処理でタイムアウトが発生しました", webEx);

                // アップロードにタイムアウトした場合はインフラ管理者向けの共通エラーメッセージを表示する
                var displayMessage = string.Format(_core.GetDisplayValue("Message", "W0252"), "", "", "", this._accountId, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")).Replace("--\n", "");
                MessageBox.Show(this, displayMessage, _core.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            catch (Exception ex)
            {
                Log.Error(@"CreateUploadJob ファイルアップロード処理で例外が発生しました", ex);

                this._core.Message(
                    "Message",
                    "E0001",
                    this,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.None);

                return false;
            }
            finally
            {
                // カーソルを通常の状態に戻す
                Cursor = Cursors.Default;
            }

            // The method returns true only when a URL was obtained and the upload reported no
            // error.
            return true;
        }

        /// <summary>
        /// ダウンロードジョブ作成
        /// </summary>
        private bool CreateDownloadJob()
        {
            // For example, encoding index 1 with compression checked and format index 1 gives SJIS
            // and ZIPPED_TSV.
            var fileEncoding = this.cbDownloadEncoding.SelectedIndex == 0 ? BulkEncoding.UTF8 : BulkEncoding.SJIS;
            var fileFormat = this.cbCompression.Checked ?
                              (this.cbDownloadFormat.SelectedIndex == 0 ? BulkOutput.ZIPPED_CSV : BulkOutput.ZIPPED_TSV) :
                              (this.cbDownloadFormat.SelectedIndex == 0 ? BulkOutput.CSV : BulkOutput.TSV);

            var job = new PageFeedItemDownloadJobDto
            {
                AccountId = this._accountId,
                FileEncoding = fileEncoding,
                FeedId = this._pageFeedId,
                FileFormat = fileFormat,
                Language = DBAccess.Common.Tools.IsEnglish ? BulkLang.EN : BulkLang.JA,
            };

            try
            {
                // カーソルを待機中にする
                Cursor = Cursors.WaitCursor;

                // This method has no catch block, so an exception from AddPageFeedItemDownloadJob
                // propagates out of the click handler after the cursor is reset.
                if (!this._sync.AddPageFeedItemDownloadJob(job))
                {
                    this._core.Message(
                        "Message",
                        "E0001",
                        this,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.None);

                    return false;
                }
            }
            finally
            {
                // カーソルを通常の状態に戻す
                Cursor = Cursors.Default;
            }

            return true;
        }

        /// <summary>
        /// ファイルロックチェック
        /// アップロードファイルチェックで使用
        /// </summary>
        private bool IsFileLocked(string path)
        {
            try
            {
                // The file is opened for read/write with FileShare.None, which fails if any other
                // handle is open. A read-only file, a missing file or a denied access also fails
                // here and therefore counts as locked. The empty using block closes the stream at
                // once.
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
            }
            catch (Exception)
            {
                return true;
            }
            return false;
        }
    }
}
