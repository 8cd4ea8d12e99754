/*
 * Collects accounts, report types, date range, output format and folder, and btnStart_Click turns
 * them into a ReportSettingDTO. That DTO is registered under a new group ID in ReportCommon
 * together with per-type detail definitions, a progress control is added for the group, and the
 * group ID is handed to ReportManager. ReportManager reports back through setReportProcess,
 * setReportProcessCancel and setReportProcessExcelMerge, which update the group's progress control
 * and runningGroups. onProgressControl stays true while any started group has neither finished nor
 * been cancelled. A close by the user only hides the form, so it can still receive these notices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.Report.Manager;
using CampaignEditor.Report.Sync;

namespace CampaignEditor.SSForm.Report
{
    /// <summary>
    /// レポートダウンロード画面。アカウント・レポート種類・出力先を選んで作成を始め (ReportManager.CreateReport)、
    /// まとめ単位の進捗を ucReportProgress で示す。ReportManager は作業スレッドから set… メソッドを Invoke で呼ぶ。
    /// </summary>
    public partial class ReportsDownLoad : BaseForm
    {
        /// <summary>
        /// Supplies the account list, coded messages and the message caption.
        /// </summary>
        private readonly CoreLogic core;

        /// <summary>まとめ単位の進捗表示 (まとめID → 表示)</summary>
        private readonly Dictionary<int, ucReportProgress> dicProgress = new Dictionary<int, ucReportProgress>();

        /// <summary>処理中のまとめID</summary>
        private readonly HashSet<int> runningGroups = new HashSet<int>();

        /// <summary>処理中のレポートがあるか (メイン画面の終了確認で見る)</summary>
        internal bool onProgressControl
        {
            // A group counts as running from btnStart_Click until a group-level notice (accountID
            // 0) or a cancel removes it.
            get { return this.runningGroups.Count > 0; }
        }

        internal ReportsDownLoad(CoreLogic core)
        {
            this.core = core;
            InitializeComponent();
            this.Icon = null;

            // Each item's Id is later turned back into a LocalReportType with Enum.Parse in
            // btnStart_Click and btnDetails_Click.
            foreach (ListItem item in ReportTypeItem.CollectiveReportTypeItem())
            {
                this.clbReportType.Items.Add(item);
            }
            // 期間・出力形式はコードマスタの表示名で並べ、選択はIDで読む
            foreach (ListItem item in ReportDateRangeTypeItem.CollectiveReportDateRangeTypeItem())
            {
                this.cmbDateRange.Items.Add(item);
            }
            foreach (ListItem item in ReportColumnTypeItem.CollectiveReportDateRangeTypeItem())
            {
                this.cmbOutputType.Items.Add(item);
            }
            // Selecting the first entry gives btnStart_Click a SelectedItem to cast and read the
            // Id from.
            if (this.cmbDateRange.Items.Count > 0) this.cmbDateRange.SelectedIndex = 0;
            if (this.cmbOutputType.Items.Count > 0) this.cmbOutputType.SelectedIndex = 0;

            this.redisplayAccountTree();
        }

        /// <summary>
        /// アカウント一覧を読み直す (チェックは外れる)
        /// </summary>
        internal void redisplayAccountTree()
        {
            this.clbAccount.Items.Clear();
            // ReportCommon.accountList is cleared and refilled together with the list box, so it
            // holds only the accounts read last.
            ReportCommon.accountList.Clear();
            var accounts = this.core.GetBizIdAccountList("") as DataTable;
            // A result that is null or not a DataTable leaves both lists empty.
            if (accounts == null) return;
            foreach (DataRow row in accounts.Rows)
            {
                long accountId = Convert.ToInt64(row["accountId"]);
                string name = Convert.ToString(row["accountName"]);
                // GetBizIdAccountList の表示名は「ID:名前」
                string prefix = accountId + ":";
                // Example: id 123 with the name "123:Shop" stores "Shop". A name without that
                // prefix is stored unchanged, and the list box still shows the full name.
                ReportCommon.accountList[accountId] = name.StartsWith(prefix) ? name.Substring(prefix.Length) : name;
                this.clbAccount.Items.Add(new ListItem(accountId.ToString(), name));
            }
        }

        /// <summary>
        /// 作成開始: 選んだ内容でまとめを登録し、作成を始める
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (this.clbAccount.CheckedItems.Count == 0)
            {
                this.core.Message("Message", "W0009", this);
                return;
            }
            if (this.clbReportType.CheckedItems.Count == 0)
            {
                this.core.Message("Message", "W0177", this);
                return;
            }
            // A missing folder returns without any message, unlike the two checks above.
            if (string.IsNullOrEmpty(this.txtFolder.Text))
            {
                return;
            }

            var dto = new ReportSettingDTO
            {
                filePath = this.txtFolder.Text,
                accountID = this.clbAccount.CheckedItems.Cast<ListItem>().Select(x => long.Parse(x.Id)).ToList(),
                reportType = this.clbReportType.CheckedItems.Cast<ListItem>().Select(x => (LocalReportType)Enum.Parse(typeof(LocalReportType), x.Id)).ToList(),
                reportDateRangeType = (ReportDateRangeType)int.Parse(((ListItem)this.cmbDateRange.SelectedItem).Id),
                dateRangeFrom = this.dtpFrom.Value.ToString("yyyyMMdd"),
                dateRangeTo = this.dtpTo.Value.ToString("yyyyMMdd"),
                fileOutputType = (ReportFileOutputType)int.Parse(((ListItem)this.cmbOutputType.SelectedItem).Id),
            };
            // ReportSettingDTO の配列は [帳票種類, アカウント]
            int rows = dto.reportType.Count;
            int cols = dto.accountID.Count;
            // All five arrays are sized [report types, accounts]. For example, 2 types and 3
            // accounts give 2x3 arrays.
            dto.reportsProcessStatus = new ReportsProcessStatus[rows, cols];
            dto.reportFileName = new string[rows, cols];
            dto.reportErrorDetail = new string[rows, cols];
            dto.JobDefineList = new string[rows, cols];
            dto.ReportDefine = new string[rows, cols];
            // 帳票ごとの出力ファイル名 (拡張子なし):「アカウントID_帳票名_日時」(推定)
            string created = DateTime.Now.ToString("yyyyMMddHHmmss");
            for (int t = 0; t < rows; t++)
            {
                for (int a = 0; a < cols; a++)
                {
                    // Every cell uses the one timestamp taken before the loop, so the names in a
                    // group differ only by account ID and report type name.
                    dto.reportFileName[t, a] = $"{dto.accountID[a]}_{ReportManager.GetInstance().GetReportTypeName(dto.reportType[t])}_{created}";
                }
            }

            // The new ID is one above the largest existing key, starting at 1. For example, keys
            // {1, 2, 5} give 6.
            int groupId = ReportCommon.reportSettingList.Count == 0 ? 1 : ReportCommon.reportSettingList.Keys.Max() + 1;
            dto.reportGroupID = groupId;
            // The group must be registered here before CreateReport is called, because
            // CreateReport receives only the group ID.
            ReportCommon.reportSettingList[groupId] = dto;
            // 帳票ごとの詳細定義 (ReportCreator が読む): 保存された設定、なければ既定の出力項目
            var details = new ReportDetailsSettingDTO { reportGroupID = groupId };
            foreach (LocalReportType type in dto.reportType)
            {
                // The definitions are loaded now, when the group starts, for each checked type.
                details.repDetailsDTO[type] = LoadReportDetails(type);
            }
            ReportCommon.reportDetailsList[groupId] = details;

            // Maximum counts one step per type and account file. For example, 2 types and 3
            // accounts give 6.
            var progress = new ucReportProgress
            {
                Title = $"{groupId}: {DateTime.Now:yyyy/MM/dd HH:mm}",
                Minimum = 0,
                Maximum = rows * cols,
                Value = 0,
                Tag = groupId,
            };
            // The handlers capture groupId and dto, so each progress control acts only on its own
            // group.
            progress.CancelClicked += (s, a) => ReportManager.GetInstance().DoCancel(groupId);
            progress.DetailsClicked += (s, a) => ReportManager.GetInstance().GetInstanceOfReportProgress(groupId).Show(this);
            progress.OpenClicked += (s, a) =>
            {
                // The folder opens in Explorer only if it still exists. Otherwise the click does
                // nothing.
                if (System.IO.Directory.Exists(dto.filePath)) System.Diagnostics.Process.Start("explorer.exe", dto.filePath);
            };
            this.dicProgress[groupId] = progress;
            this.pnlProgress.Controls.Add(progress);
            // The group is added before CreateReport, so onProgressControl is already true when
            // work may begin.
            this.runningGroups.Add(groupId);

            // Each group gets its own ReportSync instance.
            ReportManager.GetInstance().CreateReport(this, groupId, new ReportSync());
        }

        /// <summary>
        /// 詳細設定: 選んでいる帳票の出力項目と絞り込みを ReportDetails で設定する (ReportDetails が CommonDB に保存し、作成時に読む)
        /// </summary>
        private void btnDetails_Click(object sender, EventArgs e)
        {
            // This uses the highlighted item, not the checked ones. When nothing is highlighted,
            // the method returns.
            var item = this.clbReportType.SelectedItem as ListItem;
            if (item == null) return;
            var type = (LocalReportType)Enum.Parse(typeof(LocalReportType), item.Id);
            // The dialog gets a freshly loaded definition and is disposed after the modal dialog
            // closes.
            using (var details = new ReportDetails(LoadReportDetails(type), this.core))
            {
                details.ShowDialog(this);
            }
        }

        /// <summary>
        /// 帳票の詳細定義: 表示切替・出力項目はマスタ (StaticDB)、選択は保存された設定 (CommonDB ReportDetails)、絞り込みは保存されたフィルタ (CommonDB ReportFilter)。
        /// 保存がなければ必須の切替項目と共通列を選ぶ (GetReportColumnDefault の既定)。
        /// </summary>
        private static ReportDetailsDTO LoadReportDetails(LocalReportType type)
        {
            var db = new DBConnectForReports();
            var switches = new List<DBConnectForReports.reportColumn>();
            var common = new List<DBConnectForReports.reportColumn>();
            var option = new List<DBConnectForReports.reportColumn>();
            // The master lists are loaded first. They serve both as defaults and as the available
            // items passed into the result.
            db.GetReportSwitchDefault(type, switches);
            // Kind 0 fills the common-column list and kind 1 fills the option-column list.
            db.GetReportColumnDefault(type, 0, common);
            db.GetReportColumnDefault(type, 1, option);
            ReportDetailsDTO saved;
            // When reading the saved settings does not succeed, the master lists are applied to
            // saved through its set… methods.
            if (db.GetReportDetailsSettings(type, out saved) != ResultCode.Success)
            {
                saved.setSwitchDisplaySetting(switches);
                saved.setCommonColumnDisplaySetting(common);
                saved.setOptionColumnDisplaySetting(option);
            }
            // Combines the five switch values and the column selections with the master lists and
            // the filters read by ReportFilterManager.
            return new ReportDetailsDTO(type, saved.switchItem1, saved.switchItem2, saved.switchItem3, saved.switchItem4, saved.switchItem5,
                saved.CommonColumn, saved.OptionColumn, switches, common, option, new ReportFilterManager(type).GetReportFilters());
        }

        private void btnFolder_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtFolder.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// 処理状況の通知。accountID が 0 のときはまとめ単位の通知 (まとめの終了)。
        /// </summary>
        internal void setReportProcess(long accountID, LocalReportType reportType, ReportSettingDTO dto, bool defineGet, bool fileComplete)
        {
            int groupId = dto.reportGroupID;
            ucReportProgress progress;
            // Notices for a group without a progress control still reach the refresh call at the
            // end.
            if (this.dicProgress.TryGetValue(groupId, out progress))
            {
                // accountID 0 marks the end of the group: the group status is shown and the group
                // leaves runningGroups.
                if (accountID == 0)
                {
                    progress.setStatus(dto.reportsGropuStatus);
                    this.runningGroups.Remove(groupId);
                }
                else if (fileComplete && progress.Value < progress.Maximum)
                {
                    // The count stops at Maximum. For example, a seventh completion notice in a
                    // 6-file group leaves Value at 6.
                    progress.Value++;
                }
                // Shows "account: type name" while the group runs and clears the message when the
                // group ends.
                progress.Message = accountID == 0 ? string.Empty : $"{accountID}: {ReportManager.GetInstance().GetReportTypeName(reportType)}";
            }
            ReportManager.GetInstance().RefreshReportProgress(groupId);
        }

        /// <summary>
        /// まとめの中止を受けた
        /// </summary>
        internal void setReportProcessCancel(int reportGroupID)
        {
            // A cancel leaves the progress control unchanged and only takes the group out of
            // runningGroups.
            this.runningGroups.Remove(reportGroupID);
            ReportManager.GetInstance().RefreshReportProgress(reportGroupID);
        }

        /// <summary>
        /// まとめのExcel結合に入った
        /// </summary>
        internal void setReportProcessExcelMerge(int reportGroupID)
        {
            ucReportProgress progress;
            if (this.dicProgress.TryGetValue(reportGroupID, out progress))
            {
                // The message becomes the fixed file-output status text.
                progress.Message = CampaignEditor.Common.ReportDownLoad.Const.REPORTS_PROCESS_STATUS.FileOutput;
            }
        }

        internal void ShowMessageBoxForReportManager(string code, string id)
        {
            // Shows a message looked up by code and ID.
            this.core.Message(code, id, this);
        }

        internal void ShowMessageBoxForReportManager2(string code, string message)
        {
            // Shows the given text directly as a warning, with the application caption.
            MessageBox.Show(this, message, this.core.CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 閉じるときは隠すだけにして、処理中のまとめの通知先を残す
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only closes started by the user are turned into a hide. Other close reasons go on to
            // the base class and close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                return;
            }
            base.OnFormClosing(e);
        }
    }
}
