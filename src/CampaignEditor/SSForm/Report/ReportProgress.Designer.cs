namespace CampaignEditor.SSForm.Report
{
  using System;
  using System.Linq;
  using System.Diagnostics;

  using C1.Win.C1FlexGrid;
  using static CampaignEditor.Common.ReportDownLoad;
  using CampaignEditor.DBAccess.Common;
  using CampaignEditor.DBAccess.DTO;
  using CampaignEditor.Properties;
  using CampaignEditor.Report.Manager;


  /// <summary>
  /// レポート進捗ボックスクラス
  /// </summary>
  public partial class ReportProgress : BaseForm
  {
    /// <summary>
    /// 始席のステータス情報を示す列番号
    /// </summary>
    private const int GRID_COL_STATUS = 1;


    /// <summary>
    /// 始席の広告ツールアカウント情報を示す列番号
    /// </summary>
    private const int GRID_COL_ACCOUNT = 2;


    /// <summary>
    /// 始席のレポート種類情報を示す列番号
    /// </summary>
    private const int GRID_COL_REPORT_TYPE = 3;


    /// <summary>
    /// 始席のファイル名情報を示す列番号
    /// </summary>
    private const int GRID_COL_FILE_NAME = 4;


    /// <summary>
    /// 始席のエラー情報列の列番号
    /// </summary>
    private const int GRID_COL_ERROR_INFO = 5;


    /// <summary>
    /// 今のグルーポIDの番号
    /// </summary>
    private int reportGroupID;


    /// <summary>
    /// 設定情報
    /// </summary>
    private ReportSettingDTO reportSettingDTO;


    /// <summary>
    /// コンストラクタ
    /// </summary>
    public ReportProgress(int _reportGroupID)
    {
      this.reportGroupID = _reportGroupID;
      this.reportSettingDTO = ReportCommon.reportSettingList[this.reportGroupID];

      // デザイナで生成されたコードの初期化メソッド
      this.InitializeComponent();

      this.InitView();
      this.ViewGrid();
    }


    /// <summary>
    /// フォーム初期表示
    /// </summary>
    private void InitView()
    {
      this.CancelButton = this.btnClose;

      // アイコンの値はResourcesファイルから取得
      this.Icon = Properties.Resources.frmIcon;

      // 進捗表示GRIDのヘッド情報の更新
      this.ResetProgressGrid();

      this.lblFolder.Text = this.reportSettingDTO.filePath;

      var _status = this.reportSettingDTO.reportsGropuStatus;
      if (_status == ReportsGropuStatus.FINISHED || _status == ReportsGropuStatus.CANCELED || _status == ReportsGropuStatus.FINISHED_ERROR)
      {
        this.EnabledBtnCancel(false);
      }

      if (ReportManager.GetInstance().IsCancelByReportGroup(this.reportGroupID))
      {
        this.btnCancel.Enabled = false;
      }
    }


    /// <summary>
    /// 処理状況表示Grid項目初期化
    /// </summary>
    private void ResetProgressGrid() 
    {
      this.gridProgress.Select(0, 0);
      gridProgress[0, GRID_COL_STATUS] = Const.REPORT_PROGRESS_COLUMN_NAME.Status;
      gridProgress[0, GRID_COL_ACCOUNT] = Const.REPORT_PROGRESS_COLUMN_NAME.Account;
      gridProgress[0, GRID_COL_REPORT_TYPE] = Const.REPORT_PROGRESS_COLUMN_NAME.ReportType;
      gridProgress[0, GRID_COL_FILE_NAME] = Const.REPORT_PROGRESS_COLUMN_NAME.FileName;
      gridProgress[0, GRID_COL_ERROR_INFO] = Const.REPORT_PROGRESS_COLUMN_NAME.ErrorInfo;
    }


    /// <summary>
    /// 初期で表示する(row数の調整)
    /// </summary>
    private void ViewGrid()
    {
      int accountCount = this.reportSettingDTO.accountID.Count;

      //ヘッダー行の分を＋１する
      int rowCount = accountCount * this.reportSettingDTO.reportType.Count + 1;
      this.gridProgress.Rows.Count = rowCount;

      int rowIdx = 0;
      foreach (var accountId in this.reportSettingDTO.accountID)
      {
        foreach (var reportType in this.reportSettingDTO.reportType)
        {
          rowIdx++;
          this.RefreshGridRow(rowIdx, accountId, reportType, isAllColRefresh: true);
        }
      }
    }


    /// <summary>
    /// 閉じるボタンのClickイベント
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      //進捗ダイアログ終了する
      this.Close();
    }


    /// <summary>
    /// キャンセルボタンのClickイベント
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      ReportManager.GetInstance().DoCancel(this.reportGroupID);
    }


    /// <summary>
    /// 処理状況表示Grid更新し
    /// </summary>
    public void RefreshGrid()
    {
      int accountCount = this.reportSettingDTO.accountID.Count;
      int reportTypeCount = this.reportSettingDTO.reportType.Count;

      int rowIdx = 0;
      foreach (var accountId in this.reportSettingDTO.accountID)
      {
        foreach (var reportType in this.reportSettingDTO.reportType)
        {
          rowIdx++;
          this.RefreshGridRow(rowIdx, accountId, reportType, isAllColRefresh: false);
        }
      }
    }


    /// <summary>
    /// 対象広告ツールアカウントの表示するタキスト情報　
    /// <para>アカウントID:アカウント名</para>
    /// </summary>
    /// <param name="accountId"></param>
    /// <returns></returns>
    private string GetViewAccountInfo(long accountId)
    {
      string accountName = ReportCommon.accountList[accountId];
      return $"{accountId}:{accountName}";
    }


    /// <summary>
    /// 始席の更新
    /// </summary>
    /// <param name="rowIdx">始席の番号</param>
    /// <param name="targetAccountID">レポート処理の対象の広告ツールアカウントID</param>
    /// <param name="targetReportType">レポート処理の対象のレポート種類</param>
    /// <param name="isAllColRefresh">始席のすべての列設值するフラグ</param>
    private void RefreshGridRow(int rowIdx, long targetAccountID, LocalReportType targetReportType, bool isAllColRefresh)
    {
    	if (isAllColRefresh)
      {
        //当始席の対象広告ツールアカウント設值
        this.gridProgress[rowIdx, GRID_COL_ACCOUNT] = this.GetViewAccountInfo(targetAccountID);

        //当始席のレポート種類設值
        var reportTypeName = ReportManager.GetInstance().GetReportTypeName(targetReportType);
        this.gridProgress[rowIdx, GRID_COL_REPORT_TYPE] = reportTypeName;
      }

      //当始席の状態設值
      var status = this.reportSettingDTO.getReportsProcessStatus(targetAccountID, targetReportType);
      this.gridProgress[rowIdx, GRID_COL_STATUS] = this.GetReportsProcessStatusValue(status);

      //当始席のファイル名設值
      this.gridProgress[rowIdx, GRID_COL_FILE_NAME] = this.GetViewReportFileName(targetAccountID, targetReportType, status, this.reportSettingDTO.fileOutputType);

      //当始席のエラー情報設值
      this.gridProgress[rowIdx, GRID_COL_ERROR_INFO] = this.reportSettingDTO.getReportErrorDetail(targetAccountID, targetReportType);
    }


    /// <summary>
    /// 表示するファイル名
    /// </summary>
    /// <param name="targetAccountID">対象広告ツールアカウントID</param>
    /// <param name="targetReportType">対象レポート種類</param>
    /// <param name="reportsProcessStatus">レポート処理状態</param>
    /// <param name="fileOutputType">ファイル出力タイプ</param>
    /// <returns></returns>
    private string GetViewReportFileName(long targetAccountID, LocalReportType targetReportType, ReportsProcessStatus reportsProcessStatus, ReportFileOutputType fileOutputType)
    {
      string fileName = string.Empty;

      switch (fileOutputType)
      {
        case ReportFileOutputType.CSV_TO_ONEFOLDER:
        case ReportFileOutputType.CSV_TO_ACCOUNTFOLDER:
          if (reportsProcessStatus == ReportsProcessStatus.Finished)
          {
            fileName = this.reportSettingDTO.getReportFileName(targetAccountID, targetReportType, ".csv");
          }
          break;
        case ReportFileOutputType.EXCEL_BY_ACCOUNT:
          if (reportsProcessStatus == ReportsProcessStatus.Finished)
          {
            fileName = ReportManager.GetInstance().GetMergedFileNameByAccountId(this.reportGroupID, targetAccountID);
          }
          else if (reportsProcessStatus == ReportsProcessStatus.Error)
          {
            fileName = this.reportSettingDTO.getReportFileName(targetAccountID, targetReportType, ".csv");
          }
          break;
        case ReportFileOutputType.EXCEL_BY_REPORTTYPE:
          if (reportsProcessStatus == ReportsProcessStatus.Finished)
          {
            fileName = ReportManager.GetInstance().GetMergedFileNameByReport(this.reportGroupID, targetReportType);
          }
          else if (reportsProcessStatus == ReportsProcessStatus.Error)
          {
            fileName = this.reportSettingDTO.getReportFileName(targetAccountID, targetReportType, ".csv");
          }
          break;
        case ReportFileOutputType.CSV_TO_OVERACCOUNT:
          {
            if (reportsProcessStatus == ReportsProcessStatus.Finished)
            {
              var originalFileName = this.reportSettingDTO.getReportFileName(targetAccountID, targetReportType, ".csv");
              var key = this.reportSettingDTO.FileNamesForReportsOverAccount.First(x => x.Value.Contains(originalFileName)).Key;

              fileName = key;
            }
            else if (reportsProcessStatus == ReportsProcessStatus.Error)
            {
              fileName = this.reportSettingDTO.getReportFileName(targetAccountID, targetReportType, ".csv");
            }
          }
          break;
        case ReportFileOutputType.EXCEL_TO_OVERACCOUNT:
          {
            if (reportsProcessStatus == ReportsProcessStatus.Finished)
            {
              fileName = ReportManager.GetInstance().GetMergedFileNameForReportsOverAccount(this.reportGroupID);
            }
            else if (reportsProcessStatus == ReportsProcessStatus.Error)
            {
              var originalFileName = this.reportSettingDTO.getReportFileName(targetAccountID, targetReportType, ".csv");
              var key = this.reportSettingDTO.FileNamesForReportsOverAccount.FirstOrDefault(x => x.Value.Contains(originalFileName)).Key;

              fileName = key ?? originalFileName;
            }
          }
          break;
        default:
          break;
      }

      return fileName;
    }


    /// <summary>
    /// レポート処理状態を画面表示用文字列に変換
    /// </summary>
    /// <param name="status">レポート処理状態</param>
    /// <returns>画面表示用文字列</returns>
    private string GetReportsProcessStatusValue(ReportsProcessStatus status)
    {
      string viewStatus = string.Empty;

      switch (status)
      {
        case ReportsProcessStatus.Wait:
          viewStatus = Const.REPORTS_PROCESS_STATUS.Waiting;
          break;
        case ReportsProcessStatus.Process:
          viewStatus = Const.REPORTS_PROCESS_STATUS.Making;
          break;
        case ReportsProcessStatus.Download:
          viewStatus = Const.REPORTS_PROCESS_STATUS.Download;
          break;
        case ReportsProcessStatus.FileOutput:
          viewStatus = Const.REPORTS_PROCESS_STATUS.FileOutput;
          break;
        case ReportsProcessStatus.Finished:
          viewStatus = Const.REPORTS_PROCESS_STATUS.Finished;
          break;
        case ReportsProcessStatus.Cancel:
          viewStatus = Const.REPORTS_PROCESS_STATUS.Canceled;
          break;
        case ReportsProcessStatus.Error:
          viewStatus = Const.REPORTS_PROCESS_STATUS.Error;
          break;
      }

      return viewStatus;
    }


    /// <summary>
    /// フォルダを開くボタンのClickイベント
    /// </summary>
    private void btnOpenFolder_Click(object sender, EventArgs e)
    {
      var path = this.reportSettingDTO.filePath;

      if (!string.IsNullOrEmpty(path) && System.IO.Directory.Exists(path))
      {
        Process.Start("explorer.exe", path);
      }
    }


    /// <summary>
    /// キャンセルボタンActive制御
    /// </summary>
    /// <param name="enabled">Enabled</param>
    public void EnabledBtnCancel(bool enabled)
    {
      this.btnCancel.Enabled = enabled;
    }


    /// <summary>
    /// 閉じるボタンClosingイベント
    /// </summary>
    private void ReportProgress_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
      ReportManager.GetInstance().RemoveInstanceOfReportProgress(this.reportGroupID);
    }
  }
}
