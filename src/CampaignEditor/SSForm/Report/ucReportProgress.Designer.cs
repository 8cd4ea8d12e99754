using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace CampaignEditor.SSForm.Report {

    partial class ucReportProgress {

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components;


        /// <summary>
        /// ダウンロード進捗状態 (グループ) 
        /// </summary>
        private GroupBox gbProgress;

        /// <summary>
        /// 詳細表示ボタン
        /// </summary>
        private Button btnDetailsWindow;

        /// <summary>
        /// フォルダーボタン
        /// </summary>
        private Button btnOpenFolder;

        /// <summary>
        /// ダウンロード中止ボタン
        /// </summary>
        private Button btnCancelReport;

        /// <summary> 
        /// 進行状態バー
        /// </summary>
        private ProgressBar prgrsReport;

        /// <summary>
        /// ダウンロードメッセージ
        /// </summary>
        private Label lblMessage;

        /// <summary>
        /// ツールチップボタン中止
        /// </summary>
        private ToolTip tipCancel;

        /// <summary>
        /// ツールチップボタンフォルダー
        /// </summary>
        private ToolTip tipOpenFolder;

        /// <summary>
        /// ツールチップボタン詳細表示
        /// </summary>
        private ToolTip tipDetails;

        /// <summary> 
        /// ダウンロード 開始/終了
        /// </summary>
        private Label lblStartEnd;

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コントローラーのフォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucReportProgress));
            this.gbProgress = new System.Windows.Forms.GroupBox();
            this.lblStartEnd = new System.Windows.Forms.Label();
            this.btnDetailsWindow = new System.Windows.Forms.Button();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.btnCancelReport = new System.Windows.Forms.Button();
            this.prgrsReport = new System.Windows.Forms.ProgressBar();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tipCancel = new System.Windows.Forms.ToolTip(this.components);
            this.tipOpenFolder = new System.Windows.Forms.ToolTip(this.components);
            this.tipDetails = new System.Windows.Forms.ToolTip(this.components);
            this.gbProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbProgress
            // 
            resources.ApplyResources(this.gbProgress, "gbProgress");
            this.gbProgress.Controls.Add(this.lblStartEnd);
            this.gbProgress.Controls.Add(this.btnDetailsWindow);
            this.gbProgress.Controls.Add(this.btnOpenFolder);
            this.gbProgress.Controls.Add(this.btnCancelReport);
            this.gbProgress.Controls.Add(this.prgrsReport);
            this.gbProgress.Controls.Add(this.lblMessage);
            this.gbProgress.Name = "gbProgress";
            this.gbProgress.TabStop = false;
            // 
            // lblStartEnd
            // 
            resources.ApplyResources(this.lblStartEnd, "lblStartEnd");
            this.lblStartEnd.Name = "lblStartEnd";
            // 
            // btnDetailsWindow
            // 
            resources.ApplyResources(this.btnDetailsWindow, "btnDetailsWindow");
            this.btnDetailsWindow.Name = "btnDetailsWindow";
            this.btnDetailsWindow.UseVisualStyleBackColor = true;
            this.btnDetailsWindow.Click += new System.EventHandler(this.btnDetailsWindow_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.BackgroundImage = global::CampaignEditor.Properties.Resources.folder1;
            resources.ApplyResources(this.btnOpenFolder, "btnOpenFolder");
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnCancelReport
            // 
            resources.ApplyResources(this.btnCancelReport, "btnCancelReport");
            this.btnCancelReport.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            this.btnCancelReport.Name = "btnCancelReport";
            this.btnCancelReport.UseVisualStyleBackColor = true;
            this.btnCancelReport.Click += new System.EventHandler(this.btnCancelReport_Click);
            // 
            // prgrsReport
            // 
            resources.ApplyResources(this.prgrsReport, "prgrsReport");
            this.prgrsReport.ForeColor = System.Drawing.Color.LawnGreen;
            this.prgrsReport.Name = "prgrsReport";
            this.prgrsReport.Value = 60;
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            // 
            // ucReportProgress
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbProgress);
            this.Name = "ucReportProgress";
            this.gbProgress.ResumeLayout(false);
            this.gbProgress.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
