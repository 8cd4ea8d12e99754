/*
 * Lets the user build a list of weekly time windows, each a weekday with a start and end time, and
 * returns them joined into one scheduling string. On load the hour and minute drop-downs are
 * filled, a four-column DataTable is bound to the grid, and any earlier value is parsed back into
 * grid rows by SetSchedulingList. The day check boxes stay in sync with the Mon–Fri and Sat–Sun
 * group boxes through SetCheckBoxValue, which uses the changePos flag so that changes it makes
 * itself don't cascade. The add button validates the drop-downs and appends one row per checked
 * day unless an identical entry exists. OK checks per-day counts and overlaps before joining the
 * hidden scheduling column into ResultScheduling.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using Tools = CampaignEditor.DBAccess.Common.Tools;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// スケジュール設定フォーム。
    /// </summary>
    public partial class frmFeedItemScheduling : BaseForm
    {
        /// <summary>
        /// Supplies column captions, localized day names for the grid and the warning dialogs. It
        /// is used from Load onward, so the caller must pass a usable instance.
        /// </summary>
        private CampaignEditor.Mediator.CoreLogic core;
        /// <summary>
        /// Text handed in for editing. It may be null, which both Load and the OK handler treat as
        /// an empty string.
        /// </summary>
        private string beforeEditValue = null;

        /// <summary>時間の数(ドロップダウンリストの選択対象)</summary>
        private const int hourCount = 24;
        /// <summary>分の数(ドロップダウンリストの選択対象)</summary>
        private const int minCount = 4;
        /// <summary>時間、分のドロップダウンリストのディフォルト値のindex(0:軸)</summary>
        private const int startDefaultIndex = 0;

        /// <summary>定数1</summary>
        private const string dayOfTheWeek = "dayOfTheWeek";
        /// <summary>定数2</summary>
        private const string startTimeDisplay = "startTimeDisplay";
        /// <summary>定数3</summary>
        private const string endTimeDisplay = "endTimeDisplay";
        /// <summary>定数4</summary>
        private const string scheduling = "scheduling";

        /// <summary>
        /// 曜日_月文字列「Monday」
        /// </summary>
        private const string Monday = "Monday";
        /// <summary>
        /// 曜日_火文字列「Tuesday」
        /// </summary>
        private const string Tuesday = "Tuesday";
        /// <summary>
        /// 曜日_水文字列「Wednesday」
        /// </summary>
        private const string Wednesday = "Wednesday";
        /// <summary>
        /// 曜日_木文字列「Thursday」
        /// </summary>
        private const string Thursday = "Thursday";
        /// <summary>
        /// 曜日_金文字列「Friday」
        /// </summary>
        private const string Friday = "Friday";
        /// <summary>
        /// 曜日_土文字列「Saturday」
        /// </summary>
        private const string Saturday = "Saturday";
        /// <summary>
        /// 曜日_日文字列「Sunday」
        /// </summary>
        private const string Sunday = "Sunday";

        /// <summary>
        /// チェックボックス連動時のチェック状態を設定/解除する処理で
        /// チェック状態変更イベントが発生するため、イベントの発動に抑制用フラグ
        /// </summary>
        private bool changePos = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core">Mediatorロジック</param>
        /// <param name="value">編集前のスケジュール値</param>
        internal frmFeedItemScheduling(CampaignEditor.Mediator.CoreLogic core, string value)
            : base()
        {
            // InitializeComponent must run first because the lines after it and the Load handler
            // all use the controls the designer creates.
            this.InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Icon = Properties.Resources.frmIcon; //アイコン変更
            // Only stored here. Combo items, grid binding and the parsing of the earlier value all
            // happen later, in the Load handler.
            this.core = core;
            this.beforeEditValue = value;
        }

        /// <summary>
        /// 選択した値
        /// </summary>
        public string ResultScheduling
        {
            // Assigned only by the OK handler, and only after every check passes. It is also
            // assigned when the result equals the earlier value, in which case DialogResult is
            // Cancel. It stays null if the dialog closes without reaching that point.
            get;
            set;
        }

        /// <summary>
        /// ロード時
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void frmFeedItemScheduling_Load(object sender, EventArgs e)
        {
            //時間ドロップダウンリストの設定
            for (int i = 0; i <= hourCount; i++)
            {
                // The loop runs while i <= hourCount, so both hour lists get 25 items, 0 through
                // 24, and each item's index equals its hour. The range checks in
                // DayOfWeekAndTimeZoneTargetInputCheck compare SelectedIndex values and rely on
                // this.
                this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Items.Add(new CampaignEditor.Common.ComboBoxItem(i.ToString(), i.ToString()));
                this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Items.Add(new CampaignEditor.Common.ComboBoxItem(i.ToString(), i.ToString()));
            }
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex = startDefaultIndex;
            // The end hour defaults to index hourCount, the last item (24). With both minute lists
            // at index 0, the default window spans the whole day from 0 to 24.
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex = hourCount;

            //分ドロップダウンリストの設定
            for (int i = 0; i < minCount; i++)
            {
                // Adds four minute items keyed 0 to 3, with the shown text looked up in the code
                // master. That text, not the key, is what later goes into the time strings.
                // IsValidMinuteFormat compares against these items, so they must exist before
                // SetSchedulingList runs at the end of this method.
                this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Items.Add(new CampaignEditor.Common.ComboBoxItem(i.ToString(), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CampaignTargetService.MinuteOfHour", i.ToString())));
                this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Items.Add(new CampaignEditor.Common.ComboBoxItem(i.ToString(), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CampaignTargetService.MinuteOfHour", i.ToString())));
            }
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.SelectedIndex = startDefaultIndex;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex = startDefaultIndex;

            //グリッドの設定
            System.Data.DataTable gridDt = new System.Data.DataTable();

            // The constant names serve as DataTable column names, grid column keys and caption
            // lookup keys. The OK handler's Select filter also spells dayOfTheWeek out literally,
            // so renaming a constant means updating all of these together.
            gridDt.Columns.Add(dayOfTheWeek);
            gridDt.Columns.Add(startTimeDisplay);
            gridDt.Columns.Add(endTimeDisplay);
            gridDt.Columns.Add(scheduling);

            // Binding gives the grid one column per DataTable column. The Cols lookups below only
            // find their columns after this assignment.
            this.grdDateTime.DataSource = gridDt;

            Column dayOfTheWeeKClm = this.grdDateTime.Cols[dayOfTheWeek];
            string caption = core.GetDisplayValue("AddTargetDayOfWeekAndTimeZoneViewEntities", dayOfTheWeek);
            dayOfTheWeeKClm.Caption = caption; 
            // The three visible columns are made read-only, so grid rows change only through the
            // add and delete buttons and the initial load.
            dayOfTheWeeKClm.AllowEditing = false;

            Column startTimeDisplayClm = this.grdDateTime.Cols[startTimeDisplay];
            caption = core.GetDisplayValue("AddTargetDayOfWeekAndTimeZoneViewEntities", startTimeDisplay);
            startTimeDisplayClm.Caption = caption;
            startTimeDisplayClm.AllowEditing = false;

            Column endTimeDisplayClm = this.grdDateTime.Cols[endTimeDisplay];
            caption = core.GetDisplayValue("AddTargetDayOfWeekAndTimeZoneViewEntities", endTimeDisplay);
            endTimeDisplayClm.Caption = caption;
            endTimeDisplayClm.AllowEditing = false;

            // The scheduling column holds the raw entry text, for example (Monday[9:00-18:00]).
            // GetSchedulingStringALL joins it into the result and FindRow searches it for
            // duplicates. It is hidden because the other three columns already show its parts.
            Column schedullingClm = this.grdDateTime.Cols[scheduling];
            schedullingClm.Visible = false;

            //編集値取得
            this.SetSchedulingList(beforeEditValue ?? string.Empty);
            // Focus starts on the start-hour list after any earlier value has been loaded into the
            // grid.
            this.ActiveControl = this.comboBox_DayOfWeekAndTimeZoneStartTimeHour;
        }

        /// <summary>
        /// 「月〜金」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneMonToFri_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("月～金チェックボックス変更 START");
            // Each check box handler passes a fixed code to SetCheckBoxValue: 1 for the Mon–Fri
            // group, 2 for the Sat–Sun group, 3 to 7 for Monday through Friday, 8 for Saturday and
            // 9 for Sunday.
            SetCheckBoxValue(1);
            CampaignEditor.Common.Logger.Log.Debug("月～金チェックボックス変更 END");
        }

        /// <summary>
        /// 「土・日」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneSatAndSun_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("土日チェックボックス変更 START");
            // Code 2 syncs Saturday and Sunday with their group box.
            SetCheckBoxValue(2);
            CampaignEditor.Common.Logger.Log.Debug("土日チェックボックス変更 END");
        }

        /// <summary>
        /// 「月」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneMon_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("月チェックボックス変更 START");
            // Code 3 may check or clear the Mon–Fri group box depending on the other weekdays.
            SetCheckBoxValue(3);
            CampaignEditor.Common.Logger.Log.Debug("月チェックボックス変更 END");
        }

        /// <summary>
        /// 「火」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneTue_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("火チェックボックス変更 START");
            SetCheckBoxValue(4);
            CampaignEditor.Common.Logger.Log.Debug("火チェックボックス変更 END");
        }

        /// <summary>
        /// 「水」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneWed_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("水チェックボックス変更 START");
            SetCheckBoxValue(5);
            CampaignEditor.Common.Logger.Log.Debug("水チェックボックス変更 END");
        }

        /// <summary>
        /// 「木」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneThu_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("木チェックボックス変更 START");
            SetCheckBoxValue(6);
            CampaignEditor.Common.Logger.Log.Debug("木チェックボックス変更 END");
        }

        /// <summary>
        /// 「金」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneFri_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("金チェックボックス変更 START");
            SetCheckBoxValue(7);
            CampaignEditor.Common.Logger.Log.Debug("金チェックボックス変更 END");
        }

        /// <summary>
        /// 「土」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneSat_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("土チェックボックス変更 START");
            // Code 8 may check or clear the Sat–Sun group box depending on Sunday.
            SetCheckBoxValue(8);
            CampaignEditor.Common.Logger.Log.Debug("土チェックボックス変更 END");
        }

        /// <summary>
        /// 「日」チェック状態変更
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void cbxDayOfWeekAndTimeZoneSun_CheckedChanged(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("日チェックボックス変更 START");
            SetCheckBoxValue(9);
            CampaignEditor.Common.Logger.Log.Debug("日チェックボックス変更 END");
        }

        /// <summary>
        /// 設定リセットボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void btnDayOfWeekAndTimeZoneTargetGridReset_Click(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("スケジュール設定　設定をリセットボタン押下 START");
            //チェックボックスの初期化
            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
            // Unchecking a group box that was checked fires its handler, which already clears the
            // member days. The explicit day assignments that follow cover days the user checked
            // while their group box was clear.
            this.cbxDayOfWeekAndTimeZoneSatAndSun.Checked = false;
            this.cbxDayOfWeekAndTimeZoneMon.Checked = false;
            this.cbxDayOfWeekAndTimeZoneTue.Checked = false;
            this.cbxDayOfWeekAndTimeZoneWed.Checked = false;
            this.cbxDayOfWeekAndTimeZoneThu.Checked = false;
            this.cbxDayOfWeekAndTimeZoneFri.Checked = false;
            this.cbxDayOfWeekAndTimeZoneSat.Checked = false;
            this.cbxDayOfWeekAndTimeZoneSun.Checked = false;

            //プルダウンの初期化
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex = startDefaultIndex;
            // Restores the same defaults as Load, 0:00 to 24:00. Rows already in the grid are left
            // as they are.
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex = hourCount;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.SelectedIndex = startDefaultIndex;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex = startDefaultIndex;
            CampaignEditor.Common.Logger.Log.Debug("スケジュール設定　設定をリセットボタン押下 START");
        }

        /// <summary>
        /// 「設定をリストに反映」ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void btnDayOfWeekAndTimeZoneTargetGridSet_Click(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("スケジュール設定　設定をリストに反映ボタン押下 START");
            //曜日・時間帯情報をグリッドに追加する
            this.DayOfWeekAndTimeZoneTargetInput();
            CampaignEditor.Common.Logger.Log.Debug("スケジュール設定　設定をリストに反映ボタン押下 END");
        }

        /// <summary>
        /// 「選択行を削除」ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void btnDayOfWeekAndTimeZoneTargetGridDelete_Click(object sender, EventArgs e)
        {
            CampaignEditor.Common.Logger.Log.Debug("スケジュール設定　選択行削除ボタン押下 START");
            // Removes the whole selected row range in one step; see
            // DayOfWeekAndTimeZoneTargetGridDelete.
            this.DayOfWeekAndTimeZoneTargetGridDelete();
            CampaignEditor.Common.Logger.Log.Debug("スケジュール設定　選択行削除ボタン押下 END");
        }

        /// <summary>
        /// 「設定」ボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // This separator only affects the text of the overlap warning. Stored entries always
            // use the hyphen from getSchedulingString.
            string reStr = "～";
            if (Tools.IsEnglish)
            {
                reStr = "-";
            }
            //GridにRow(0行目は削除対象ではない)が存在する
            //曜日ごとに時間帯指定数が制限を超えていないか
            //登録数最大
            //1曜日に
            int targetMax = 6;
            // Rows.Count includes the grid's header row 0, so data rows run from 1 to rowMax - 1.
            // The per-day count only runs once there are at least six data rows, and no single day
            // can exceed six before that.
            int rowMax = this.grdDateTime.Rows.Count;
            if (rowMax > targetMax)
            {
                //曜日ごとの時間帯数
                for (int i = 0; i <= 6; i++)
                {
                    // Filters the bound DataTable by the localized day name from
                    // core.GetDayOfWeek, the same value stored in the dayOfTheWeek column, so each
                    // of the seven days 0–6 is counted separately. More than six entries for one
                    // day shows W0140 and stops the close.
                    DataRow[] query = ((DataTable)this.grdDateTime.DataSource).Select(" dayOfTheWeek = '" + core.GetDayOfWeek(i) + "'");
                    int rowCount = query.Length;
                    if (rowCount > targetMax)
                    {
                        //チェック
                        core.Message("Message", "W0140", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                        return;
                    }
                }

            }
            bool isSchedulingOverlap = false;
            StringBuilder sb = new StringBuilder();
            // For each data row, the query counts every table row on the same day whose window
            // intersects it: the other row's end is greater than this row's start, and the other
            // row's start is less than this row's end. A row always matches itself, so a count
            // above 1 means a real overlap. For example, Monday 9:00–12:00 and 11:00–13:00 become
            // 900–1200 and 1100–1300; since 1300 > 900 and 1100 < 1200, both rows are reported.
            for (int row = 1; row < rowMax; row++)
            {
                EnumerableRowCollection<DataRow> htmlquery = from row1 in ((DataTable)this.grdDateTime.DataSource).AsEnumerable()
                                                             where row1.Field<string>(dayOfTheWeek) == this.grdDateTime.Rows[row][dayOfTheWeek].ToString()
                                                             where GetIntValue(row1.Field<string>(endTimeDisplay)) > GetIntValue(this.grdDateTime.Rows[row][startTimeDisplay].ToString())
                                                             where GetIntValue(row1.Field<string>(startTimeDisplay)) < GetIntValue(this.grdDateTime.Rows[row][endTimeDisplay].ToString())
                                                             select row1;
                // Windows that only touch, such as 9:00–12:00 and 12:00–13:00, are not counted,
                // because both comparisons above are strict.
                if (htmlquery.Select(r => r).Count() > 1)
                {
                    isSchedulingOverlap = true;
                    // Both rows of an overlapping pair are listed, one line each. The W0119
                    // message text is then used as a format string with this list as its argument.
                    sb.Append(this.grdDateTime.Rows[row][dayOfTheWeek] + " " + this.grdDateTime.Rows[row][startTimeDisplay] + " " + reStr + " " + this.grdDateTime.Rows[row][endTimeDisplay] + Environment.NewLine);
                }
            }
            if (isSchedulingOverlap)
            {
                this.core.MessageOut(string.Format("W_" + this.core.GetDisplayValue("Message", "W0119"), sb.ToString()), this, MessageBoxButtons.OK);
                return;
            }
            // Joins the hidden scheduling column in grid order, so the result follows the order
            // the rows appear in.
            this.ResultScheduling = this.GetSchedulingStringALL();
            // An unchanged result closes with Cancel, and that includes an empty list when no
            // earlier value was given. The caller therefore sees OK only when the joined string
            // differs from what was passed in.
            this.DialogResult = (this.beforeEditValue ?? string.Empty).Equals(this.ResultScheduling) ? System.Windows.Forms.DialogResult.Cancel : DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 値取得(":"を除く)
        /// </summary>
        /// <param name="org"></param>
        /// <returns></returns>
        private int GetIntValue(string org)
        {
            // Turns a time text into a number that sorts like the time, for example 9:00 into 900
            // and 18:30 into 1830. This ordering holds when minutes have two digits, as PadLeft
            // ensures for rows added in this form. int.Parse throws if anything but digits
            // remains.
            return int.Parse(org.Replace(":", ""));
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント情報</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //スケジュール設定キャンセル
            this.Close();
        }

        /// <summary>
        /// チェックボックス連動時のチェック状態を設定/解除する処理で
        /// チェック状態変更イベントが発生するため、イベントの発動に抑制処理
        /// </summary>
        /// <param name="checkBoxType">チェックボックス</param>
        /// <returns>処理結果</returns>
        internal bool SetCheckBoxValue(int checkBoxType)
        {
            // When this method changes other boxes itself, it first clears changePos. The
            // CheckedChanged events that those changes raise come back here, stop at this check
            // and return false. Without this, unchecking Monday would clear the Mon–Fri box, whose
            // case 1 would then clear all five weekdays.
            if (!this.changePos)
            {
                return false;
            }

            switch (checkBoxType)
            {
                //「月〜金」チェック状態変更
                case 1:
                    // Copies the group box state onto Monday through Friday and returns at once,
                    // skipping the final return.
                    if (this.cbxDayOfWeekAndTimeZoneMonToFri.Checked)
                    {
                        this.changePos = false;

                        this.cbxDayOfWeekAndTimeZoneMon.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneTue.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneWed.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneThu.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneFri.Checked = true;
                        
                        this.changePos = true;
                        return true;
                    }
                    // Unchecking the group clears every weekday, including days the user had
                    // checked one by one.
                    this.changePos = false;

                    this.cbxDayOfWeekAndTimeZoneMon.Checked = false;
                    this.cbxDayOfWeekAndTimeZoneTue.Checked = false;
                    this.cbxDayOfWeekAndTimeZoneWed.Checked = false;
                    this.cbxDayOfWeekAndTimeZoneThu.Checked = false;
                    this.cbxDayOfWeekAndTimeZoneFri.Checked = false;
                    
                    this.changePos = true;
                    return true;
                //「土・日」チェック状態変更
                case 2:
                    // Works like case 1, but for Saturday and Sunday; this case ends with break
                    // and reaches the final return.
                    if (this.cbxDayOfWeekAndTimeZoneSatAndSun.Checked)
                    {
                        this.changePos = false;

                        this.cbxDayOfWeekAndTimeZoneSat.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneSun.Checked = true;
                        
                        this.changePos = true;
                    }
                    else
                    {
                        this.changePos = false;

                        this.cbxDayOfWeekAndTimeZoneSat.Checked = false;
                        this.cbxDayOfWeekAndTimeZoneSun.Checked = false;
                        
                        this.changePos = true;
                    }
                    break;
                //「月」チェック状態変更
                case 3:
                    // Checking a day sets the group box only when the other four weekdays are also
                    // checked. Clearing a day always clears the group box and leaves the other
                    // days as they are. Cases 4 to 7 follow the same rule for their own day.
                    if (this.cbxDayOfWeekAndTimeZoneMon.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked && this.cbxDayOfWeekAndTimeZoneWed.Checked && this.cbxDayOfWeekAndTimeZoneThu.Checked && this.cbxDayOfWeekAndTimeZoneFri.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
                        this.changePos = true;
                    }
                    break;
                //「火」チェック状態変更
                case 4:
                    if (this.cbxDayOfWeekAndTimeZoneTue.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneMon.Checked && this.cbxDayOfWeekAndTimeZoneWed.Checked && this.cbxDayOfWeekAndTimeZoneThu.Checked && this.cbxDayOfWeekAndTimeZoneFri.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
                        this.changePos = true;
                    }
                    break;
                //「水」チェック状態変更
                case 5:
                    if (this.cbxDayOfWeekAndTimeZoneWed.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked && this.cbxDayOfWeekAndTimeZoneMon.Checked && this.cbxDayOfWeekAndTimeZoneThu.Checked && this.cbxDayOfWeekAndTimeZoneFri.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
                        this.changePos = true;
                    }
                    break;
                //「木」チェック状態変更
                case 6:
                    if (this.cbxDayOfWeekAndTimeZoneThu.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked && this.cbxDayOfWeekAndTimeZoneWed.Checked && this.cbxDayOfWeekAndTimeZoneMon.Checked && this.cbxDayOfWeekAndTimeZoneFri.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
                        this.changePos = true;
                    }
                    break;
                //「金」チェック状態変更
                case 7:
                    if (this.cbxDayOfWeekAndTimeZoneFri.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked && this.cbxDayOfWeekAndTimeZoneWed.Checked && this.cbxDayOfWeekAndTimeZoneThu.Checked && this.cbxDayOfWeekAndTimeZoneMon.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
                        this.changePos = true;
                    }
                    break;
                //「土」チェック状態変更
                case 8:
                    // Saturday and Sunday follow the weekday rule, with each other as the only
                    // partner day.
                    if (this.cbxDayOfWeekAndTimeZoneSat.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneSun.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneSatAndSun.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneSatAndSun.Checked = false;
                        this.changePos = true;
                    }
                    break;
                //「日」チェック状態変更
                case 9:
                    if (this.cbxDayOfWeekAndTimeZoneSun.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneSat.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneSatAndSun.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneSatAndSun.Checked = false;
                        this.changePos = true;
                    }
                    break;
            }
            // Returns true for every handled code, and also for codes outside 1–9, which change
            // nothing.
            return true;
        }

        /// <summary>
        /// 曜日・時間帯情報をグリッドに追加する
        /// </summary>
        private void DayOfWeekAndTimeZoneTargetInput()
        {
            //「設定をリストに反映」ボタン押下
            //曜日・時間帯入力チェック
            //入力条件チェック（①②③）
            if (!this.DayOfWeekAndTimeZoneTargetInputCheck())
            {
                // Nothing is added when an input check fails; the check has already shown its
                // warning.
                return;
            }

            //曜日・時間帯情報をグリッドに追加する（①②③）
            this.DayOfWeekAndTimeZoneTargetEquivalentCheck();
        }

        /// <summary>
        /// 入力条件チェック
        /// </summary>
        /// <returns>処理結果</returns>
        private bool DayOfWeekAndTimeZoneTargetInputCheck()
        {
            //曜日・時間にて、全ての項目に対して、入力が行われていない場合
            if ((!this.cbxDayOfWeekAndTimeZoneMon.Checked) &&
                (!this.cbxDayOfWeekAndTimeZoneTue.Checked) &&
                (!this.cbxDayOfWeekAndTimeZoneWed.Checked) &&
                (!this.cbxDayOfWeekAndTimeZoneThu.Checked) &&
                (!this.cbxDayOfWeekAndTimeZoneFri.Checked) &&
                (!this.cbxDayOfWeekAndTimeZoneSat.Checked) &&
                (!this.cbxDayOfWeekAndTimeZoneSun.Checked))
            {
                // W0116 is shown when no single day is checked. A group box never counts on its
                // own, but checking one always checks its member days.
                this.core.Message("Message", "W0116", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }

            //曜日・時間帯未入力の場合
            if ((string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Text)) ||
                (string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Text)) ||
                (string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Text)) ||
                (string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Text)))
            {
                // W0117 is shown when the Text of any of the four drop-downs is empty or
                // whitespace.
                this.core.Message("Message", "W0117", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }

            //「開始時分」に指定できる時刻が「終了時分」に指定できる時刻を超える場合
            if (this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex > this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex)
            {
                // Hour indices equal hour values from 0 to 24, so a start hour later than the end
                // hour is refused with W0118.
                this.core.Message("Message", "W0118", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }

            if (this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex == this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex)
            {
                // When the hours are equal, the minute item indices decide, and equal indices are
                // refused too, so a window must have positive length. For example, start 9 with
                // minute index 2 and end 9 with minute index 2 fails. This compares item
                // positions, not minute texts.
                if (this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.SelectedIndex >= this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex)
                {
                    //「開始時分」と「終了時分」にて、同一の曜日にて、設定できる時間が重複する場合
                    this.core.Message("Message", "W0118", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }
            }

            // The last hour item, 24, is accepted only with minute index 0, so no window can end
            // after that point.
            if (this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex == hourCount)
            {
                if (this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex > 0)
                {
                    this.core.Message("Message", "W0118", this, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// 曜日・時間帯情報をグリッドに追加する
        /// </summary>
        /// <returns>処理結果</returns>
        private bool DayOfWeekAndTimeZoneTargetEquivalentCheck()
        {
            //入力情報
            string strStart = string.Empty;
            string strEnd = string.Empty;
            string parameter = string.Empty;

            // Days map to 0 for Monday through 6 for Sunday, matching getSchedulingString and the
            // index passed to core.GetDayOfWeek. The list keeps that order, so rows are appended
            // Monday first.
            List<int> strDayOfWeeks = new List<int>();
            if (this.cbxDayOfWeekAndTimeZoneMon.Checked) { strDayOfWeeks.Add(0); }
            if (this.cbxDayOfWeekAndTimeZoneTue.Checked) { strDayOfWeeks.Add(1); }
            if (this.cbxDayOfWeekAndTimeZoneWed.Checked) { strDayOfWeeks.Add(2); }
            if (this.cbxDayOfWeekAndTimeZoneThu.Checked) { strDayOfWeeks.Add(3); }
            if (this.cbxDayOfWeekAndTimeZoneFri.Checked) { strDayOfWeeks.Add(4); }
            if (this.cbxDayOfWeekAndTimeZoneSat.Checked) { strDayOfWeeks.Add(5); }
            if (this.cbxDayOfWeekAndTimeZoneSun.Checked) { strDayOfWeeks.Add(6); }

            // The time text is the hour item text, unpadded, followed by the minute text padded to
            // two characters. For example, hour 9 with a minute text of 5 gives 9:05, and a start
            // hour of 9 is written 9:, not 09:.
            strStart = this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Text + ":" + this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Text.PadLeft(2, '0');
            strEnd = this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Text + ":" + this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Text.PadLeft(2, '0');

            //既存テーブルを取得
            System.Data.DataTable dt = new System.Data.DataTable();
            // dt is the DataTable bound in Load, so rows added to it become part of the grid's
            // data.
            dt = (System.Data.DataTable)this.grdDateTime.DataSource;

            foreach (int val in strDayOfWeeks.ToArray())
            {
                // For example, Monday from 9:00 to 18:00 becomes (Monday[9:00-18:00]).
                parameter = this.getSchedulingString(val, strStart, strEnd);

                //既存グリッドにて、同一値の有無チェック
                if (this.grdDateTime.FindRow(parameter, 0, 4, false, false, false) == -1)
                {
                    // FindRow above returns -1 when no cell in column 4, searched from row 0,
                    // holds the text. An identical day-and-time entry already in the list is
                    // therefore skipped rather than duplicated. Windows that only partly overlap
                    // are still added, and are caught only by the OK handler.
                    string dayOfTheWeekStr = this.core.GetDayOfWeek(val);

                    //無い場合
                    //グリッドに追加する
                    DataRow newRow = dt.NewRow();
                    newRow[dayOfTheWeek] = dayOfTheWeekStr;
                    newRow[startTimeDisplay] = strStart;
                    newRow[endTimeDisplay] = strEnd;
                    newRow[scheduling] = parameter;
                    dt.Rows.Add(newRow);
                    
                }
            }
            this.grdDateTime.BeginUpdate();
            try
            {
                // Assigning the same table again, inside BeginUpdate/EndUpdate, rebinds the grid
                // so it shows the new rows. The finally block makes sure EndUpdate runs and
                // drawing resumes even if binding throws.
                this.grdDateTime.DataSource = dt;
            }
            finally
            {
                this.grdDateTime.EndUpdate();
            }
            // Always returns true, and DayOfWeekAndTimeZoneTargetInput ignores the result.
            return true;
        }

        /// <summary>
        /// 「選択行を削除」ボタン押下
        /// </summary>
        private void DayOfWeekAndTimeZoneTargetGridDelete()
        {
            // Row and Col are the cursor cell, and RowSel and ColSel are the other end of the
            // selection. Any negative value below means there is no selection, and nothing is
            // removed.
            var G = this.grdDateTime;

            //選択位置が正
            if (G.Row < 0 || G.RowSel < 0 || G.Col < 0 || G.ColSel < 0)
            {
                return;
            }

            //UI更新の抑止
            G.BeginUpdate();
            try
            {
                //明細削除
                int begin, end;

                // The cursor can sit below the selection end when the user selects upward, so the
                // two are put in order first. For example, Row 5 and RowSel 3 give begin 3 and end
                // 5.
                if (G.Row <= G.RowSel)
                {
                    begin = G.Row;
                    end = G.RowSel;
                }
                else
                {
                    begin = G.RowSel;
                    end = G.Row;
                }

                // Removing from the highest index down keeps the lower indices valid. Removing row
                // 3 first would shift rows 4 and 5 up to 3 and 4, so the wrong rows would go.
                for (int i = end; i >= begin; i--)
                {
                    G.RemoveItem(i);
                }
            }
            finally
            {
                //UI更新の再開
                G.EndUpdate();
            }
        }

        /// <summary>
        /// 追加用スケジュール文字列取得
        /// </summary>
        /// <param name="dayOfWeek">曜日</param>
        /// <param name="startTime">開始時刻</param>
        /// <param name="endTime">終了時刻</param>
        /// <returns>スケジュール文字列</returns>
        private string getSchedulingString(int dayOfWeek, string startTime, string endTime)
        {
            string dayOfWeekStr = "";
            string schedulingString = "";

            // Indices 0–6 map to the English day names. Any other index leaves the day empty,
            // producing text like ([9:00-18:00]), which SetSchedulingList would later skip because
            // it contains no day name.
            if (dayOfWeek == 0)
            {
                dayOfWeekStr = Monday;
            }
            else if (dayOfWeek == 1)
            {
                dayOfWeekStr = Tuesday;
            }
            else if (dayOfWeek == 2)
            {
                dayOfWeekStr = Wednesday;
            }
            else if (dayOfWeek == 3)
            {
                dayOfWeekStr = Thursday;
            }
            else if (dayOfWeek == 4)
            {
                dayOfWeekStr = Friday;
            }
            else if (dayOfWeek == 5)
            {
                dayOfWeekStr = Saturday;
            }
            else if (dayOfWeek == 6)
            {
                dayOfWeekStr = Sunday;
            }

            // The result has the form (Day[start-end]). Its parentheses, brackets and hyphen are
            // exactly what SetSchedulingList strips and splits on, so the two methods must change
            // together. English day names are stored whatever the display language; the visible
            // day column uses core.GetDayOfWeek instead.
            schedulingString = dayOfWeekStr + "[" + startTime + "-" + endTime + "]";

            schedulingString = "(" + schedulingString + ")";
            return schedulingString;

        }

        /// <summary>
        /// Concatenates the scheduling text of grid rows 1 to Count - 1, skipping header row 0,
        /// with a ';' after each, then trims the trailing separators. For example, two rows give
        /// (Monday[9:00-18:00]);(Friday[10:00-12:00]), and an empty grid gives an empty string.
        /// </summary>
        private string GetSchedulingStringALL()
        {
            string schedulingStrings = "";
            for (int row = 1; row < this.grdDateTime.Rows.Count; row++)
            {
                schedulingStrings += this.grdDateTime.Rows[row][scheduling].ToString() + ";";
            }
            schedulingStrings = schedulingStrings.TrimEnd(';');
            return schedulingStrings;

        }

        /// <summary>
        /// 設定済みスケジュール情報をグリッドに追加
        /// </summary>
        /// <param name="setVal">設定済みスケジュール情報</param>
        private void SetSchedulingList(string setVal)
        {
            // An empty input yields one empty piece, which has no day name and is skipped, so the
            // grid starts with no data rows.
            string[] schingList = setVal.Split(';');
            foreach (string setValItem in schingList)
            {
                string dayOfWeekStr = "";
                string startTimeStr = "";
                string endmTimeStr = "";
                string schedulingStr = "";
                //(毎日[00:18]終了)
                string checkStr = setValItem;
                // Stripping the parentheses and brackets turns (Monday[9:00-18:00]) into
                // Monday9:00-18:00. Removing the day name below then leaves 9:00-18:00 for the
                // split.
                checkStr = checkStr.Replace("(", "");
                checkStr = checkStr.Replace(")", "");
                checkStr = checkStr.Replace("[", "");
                checkStr = checkStr.Replace("]", "");
                //曜日格納
                //値(00:18-23:59とか)
                //曜日以外を格納し分解
                int dayOfWeek = 0;
               
                // Day names are tried from Monday to Sunday, and the first one found wins. A piece
                // containing none of them is skipped without a message.
                if (checkStr.IndexOf(Monday) != -1)
                {
                    checkStr = checkStr.Replace(Monday, "");
                    dayOfWeek = 0;
                }
                else if (checkStr.IndexOf(Tuesday) != -1)
                {
                    checkStr = checkStr.Replace(Tuesday, "");
                    dayOfWeek = 1;
                }
                else if (checkStr.IndexOf(Wednesday) != -1)
                {
                    checkStr = checkStr.Replace(Wednesday, "");
                    dayOfWeek = 2;
                }
                else if (checkStr.IndexOf(Thursday) != -1)
                {
                    checkStr = checkStr.Replace(Thursday, "");
                    dayOfWeek = 3;
                }
                else if (checkStr.IndexOf(Friday) != -1)
                {
                    checkStr = checkStr.Replace(Friday, "");
                    dayOfWeek = 4;
                }
                else if (checkStr.IndexOf(Saturday) != -1)
                {
                    checkStr = checkStr.Replace(Saturday, "");
                    dayOfWeek = 5;
                }
                else if (checkStr.IndexOf(Sunday) != -1)
                {
                    checkStr = checkStr.Replace(Sunday, "");
                    dayOfWeek = 6;
                }
                else
                {
                    continue;
                }
                //曜日を文字変換
                dayOfWeekStr = this.core.GetDayOfWeek(dayOfWeek);

                //値
                string[] timeList = checkStr.Split('-');

                // A piece without a hyphen gives a single element and is skipped. With more than
                // one hyphen, only the first two parts are checked. Both times must pass
                // IsTimeFormat, or the piece is dropped without a message.
                if (timeList.Length != 1)
                {
                    startTimeStr = timeList[0];
                    if (this.IsTimeFormat(startTimeStr))
                    {
                        endmTimeStr = timeList[1];
                        //23:59という値チェック
                        if (this.IsTimeFormat(endmTimeStr))
                        {
                            // The original piece, parentheses included, is kept as the scheduling
                            // text. Confirming without edits can then rebuild the same joined
                            // string, so the OK handler reports Cancel.
                            schedulingStr = setValItem;
                            //格納済み値として、列を追加
                            this.grdDateTime.Rows.Add();
                            // The new row is the last one, so its index is Count - 1, and its four
                            // cells are filled by column key.
                            int row = this.grdDateTime.Rows.Count - 1;
                            this.grdDateTime.Rows[row][dayOfTheWeek] = dayOfWeekStr;
                            this.grdDateTime.Rows[row][startTimeDisplay] = startTimeStr;
                            this.grdDateTime.Rows[row][endTimeDisplay] = endmTimeStr;
                            this.grdDateTime.Rows[row][scheduling] = schedulingStr;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 時分が正しいフォーマットであるか検証する
        /// </summary>
        /// <param name="checkValue">検証対象値</param>
        /// <returns>処理結果</returns>
        private bool IsTimeFormat(string checkValue)
        {
            // A time is valid only with exactly one colon, an hour from 0 to 24 and a minute that
            // matches a minute item. Empty or null input fails at once.
            bool result = false;

            //入力値なしチェック
            if (!(string.IsNullOrEmpty(checkValue)))
            {
                //「:」で時分を分割
                string[] timeItem = checkValue.Split(':');

                //入力値検証：2つで有ること
                if ((timeItem.Length == 2) && (IsValidHourFormat(timeItem[0])) && (IsValidMinuteFormat(timeItem[1])))
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 時間が正しいフォーマットであるか検証する
        /// </summary>
        /// <param name="hour">検証対象値(hh)</param>
        /// <returns>処理結果</returns>
        private bool IsValidHourFormat(string hour)
        {
            bool result = false;

            //時間は0～hourCount
            int value;
            // hourCount itself is allowed, so 24 is a valid hour here, matching the last hour item
            // in the drop-downs.
            if (int.TryParse(hour, out value) && value >= 0 && value <= hourCount)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// 分が正しいフォーマットであるか検証する
        /// </summary>
        /// <param name="min">検証対象値(mm)</param>
        /// <returns>処理結果</returns>
        private bool IsValidMinuteFormat(string min)
        {
            bool result = false;

            int value;
            // Parsing and then calling ToString drops leading zeros, so 05 is compared as 5. The
            // minute is valid only if some item in the start-minute list has exactly that ToString
            // text, which requires Load to have filled the list first.
            if (int.TryParse(min, out value))
            {
                //分は、0 or 15 or 30 or 45
                foreach (var item in this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Items)
                {
                    if (item.ToString() == value.ToString())
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }
    }
}
