using System;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using DorvaNor.Logging;

namespace CampaignEditor.SSForm.Report {
    using UserControl = System.Windows.Forms.UserControl;
    /// @~japanese
    /// <summary>
    /// ダウンロード進捗表示ユーザコントロールクラスです。
    /// </summary>
    /// @~
    /// ユーザーはダウンロードが実行中のタイトル、最小値、最大値、
    /// 現在値、進捗メッセージを確認することができます。
    public partial class ucReportProgress : UserControl {
        
        /// @~japanese
        /// <summary>
        /// ダウンロードタイトル
        /// </summary>

        private string _Title;

        /// @~japanese
        /// <summary>
        /// 進行状態バー (最小値)
        /// </summary>
        private int _Minimum;

        /// @~japanese
        /// <summary> 
        /// 進行状態バー (最大値)
        /// </summary>

        private int _Maximum;

        /// @~japanese
        /// <summary>
        /// 進行状態バー (現在値)
        /// </summary>
        private int _Value;

        /// @~japanese
        /// <summary>
        /// 進行状態バー (メッセージ)
        /// </summary>
        private string _Message;
        
        /// @~japanese
        /// <summary>
        /// 進行状態バー (処理開始終了)
        /// </summary>
        private string _StartEnd;

        /// @~japanese
        /// <summary>
        /// 状態
        /// </summary>
        private ReportsGropuStatus _Status;

        #region イベント

        /// @~japanese
        /// <summary>
        /// 中止ボタンイベント
        /// </summary>
        public event EventHandler CancelClicked;
        
        /// @~japanese
        /// <summary>
        /// 詳細表示ボタンイベント
        /// </summary>
        public event EventHandler DetailsClicked;
        
        /// @~japanese
        /// <summary>
        /// フォルダー開くボタンイベント
        /// </summary>
        public event EventHandler OpenClicked;

        #endregion

        /// @~japanese
        /// <summary>
        /// 進行状態バー (タイトル) 
        /// </summary>
        public string Title {
            get {
                return this._Title;
            }
            set {
                this._Title = value;
                this.gbProgress.Text = value;
            }
        }

        /// @~japanese
        /// <summary>
        /// 進行状態バー (最小値)
        /// </summary>
        public int Minimum {
            get {
                return this._Minimum;
            }
            set {
                this._Minimum = value;
                // The ProgressBar rejects negative bounds, so Minimum and Maximum must be zero or
                // more.
                this.prgrsReport.Minimum = value;
            }
        }

        /// @~japanese
        /// <summary>
        /// 進行状態バー (最大値)
        /// </summary>
        public int Maximum {
            get {
                return this._Maximum;
            }
            set {
                this._Maximum = value;
                this.prgrsReport.Maximum = value;
            }
        }

        /// @~japanese
        /// <summary>
        /// 進行状態バー (現在値)
        /// </summary>
        public int Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
                // The ProgressBar throws ArgumentOutOfRangeException when the value lies outside
                // Minimum..Maximum, so callers set the range before the value. _Value is stored
                // first and keeps the number even if the bar rejects it.
                this.prgrsReport.Value = value;
            }
        }

        /// @~japanese
        /// <summary>
        /// 進行状態バー (メッセージ)
        /// </summary>
        public string Message {
            get {
                return this._Message;
            }
            set {
                this._Message = value;
                this.lblMessage.Text = value;
            }
        }

        /// @~japanese
        /// <summary> 
        /// 進行状態バー (処理開始終了)
        /// </summary>
        public string StartEnd {
            get {
                return this._StartEnd;
            }
            set {
                this._StartEnd = value;
                this.lblStartEnd.Text = value;
            }
        }

        /// @~japanese
        /// <summary> 
        /// 進行状態バー (処理ステータス)
        /// </summary>
        public ReportsGropuStatus Status {
            // Read-only; the status changes only through setStatus, which also updates the cancel
            // button.
            get {
                return this._Status;
            }
        }


        /// @~japanese
        /// <summary> 
        /// コンストラクタです。(初期値設定)
        /// </summary>
        public ucReportProgress() {
            InitializeComponent();

            this.gbProgress.Text = "";
            // Zeroing the range and value clears the designer value of 60, so the bar stays empty
            // until the owner sets a range.
            this.prgrsReport.Minimum = 0;
            this.prgrsReport.Maximum = 0;
            this.prgrsReport.Value = 0;
            this.lblMessage.Text = "";
            this.lblStartEnd.Text = "";

            // Tooltip texts are looked up by key in the display-value master, so changing a key
            // here changes the text shown.
            this.tipCancel.SetToolTip(this.btnCancelReport, CodeMasterDisplayValue.core.GetDisplayValue("ReportDisplayItem", "CancelReports"));
            this.tipOpenFolder.SetToolTip(this.btnOpenFolder, CodeMasterDisplayValue.core.GetDisplayValue("ReportDisplayItem", "OpenFolder"));
            // The status starts as IN_PROCESS without calling setStatus, so the cancel button keeps its
            // designer visibility until setStatus runs.
            this._Status = ReportsGropuStatus.IN_PROCESS;
        }

        /// @~japanese
        /// <summary> 
        /// ユーザ要求による処理中止ボタンの使用可能状態を変えるメソッド。
        /// </summary>
        public void setStatus(ReportsGropuStatus status) {

            this._Status = status;

            // The in-process states (with or without a report type error) show the cancel button;
            // the Excel merge and every finished state hide it.
            switch(status) {
                case ReportsGropuStatus.IN_PROCESS:
                    btnCancelReport.Visible = true;
                    break;
                case ReportsGropuStatus.IN_PROCESS_ERROR:
                    btnCancelReport.Visible = true;
                    break;
                case ReportsGropuStatus.CANCELED:
                    btnCancelReport.Visible = false;
                    break;
                case ReportsGropuStatus.FINISHED_ERROR:
                    btnCancelReport.Visible = false;
                    break;
                case ReportsGropuStatus.FINISHED:
                    btnCancelReport.Visible = false;
                    break;
                case ReportsGropuStatus.IN_PROCESS_EXCEL_MERGE:
                    btnCancelReport.Visible = false;
                    break;
            }
        }

        /// @~japanese
        /// <summary> 
        /// 中止ボタンのイベント
        /// </summary>
        private void btnCancelReport_Click(object sender, EventArgs e) {
            Loggers.Shared.Information("画面[レポートダウンロード]操作[キャンセルボタンクリック]");
            // Raised without a null check, so the owner must subscribe to CancelClicked before the
            // button can be clicked; the same holds for DetailsClicked and OpenClicked.
            this.CancelClicked(this, EventArgs.Empty);
        }

        /// @~japanese
        /// <summary> 
        /// 詳細表示ボタンのイベント
        /// </summary>
        private void btnDetailsWindow_Click(object sender, EventArgs e) {
            Loggers.Shared.Information("画面[レポートダウンロード]操作[詳細表示ボタンクリック]");
            this.DetailsClicked(this, EventArgs.Empty);
        }


        /// @~japanese
        /// <summary> 
        /// フォルダオープンボタンのイベント
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e) {
            Loggers.Shared.Information("画面[レポートダウンロード]操作[フォルダボタンクリック]");
            this.OpenClicked(this, EventArgs.Empty);
        }
    }
}
