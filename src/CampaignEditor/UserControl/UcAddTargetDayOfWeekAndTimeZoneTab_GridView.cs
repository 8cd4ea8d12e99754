/*
 * Shows and checks a grid of day-of-week and time-range targeting rows with a bid adjustment,
 * bound to a DataTable through a BindingSource. InitializeGridSettings stores the core logic
 * object and registers the grid, and DataBind swaps in the data. Both then call GridViewSetting,
 * which reapplies column types, the day-of-week combo list and column merging. Each edit passes
 * through StartEdit, which blocks some cells and saves the old value in beforeEditValue, and then
 * AfterEdit, which checks the new value by column and puts beforeEditValue back when the value is
 * rejected. StyleSetting and OwnerDrawCell both highlight a row from its selected column, using
 * one style that is created the first time it is needed.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Data;
using System;
using System.ComponentModel;
using System.Linq;
using System.Resources;

namespace CampaignEditor.UserControl
{
    /// <summary>
    /// The grid, its binding source and the saved pre-edit value are fields of this control, so
    /// StartEdit and AfterEdit can share them between the two events.
    /// </summary>
    public class UcAddTargetDayOfWeekAndTimeZoneTab_GridView : CampaignEditor.UserControl.Basic.UcBasicGrid
    {
        /// <summary>
        /// Set in StartEdit only when an edit is allowed, and read in AfterEdit both to spot an
        /// unchanged value and to restore a rejected one.
        /// </summary>
        internal Object beforeEditValue;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only grid in this control; it is handed to RegistFlexGrid and configured in
        /// GridViewSetting.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid gridAddDayOfWeekAndTimeZone;
        /// <summary>
        /// The grid's DataSource points at this binding source, so DataBind only has to replace the
        /// binding source's DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource;

        public UcAddTargetDayOfWeekAndTimeZoneTab_GridView()
        {
            // Runs first so that the grid exists before the event handlers below are attached to
            // it.
            InitializeComponent();
            //編集可能セル表示用のメソッドで必要なので指定を行う
            this.editableColumnNames = new string[] { "selected", "dayOfTheWeek", "startTimeDisplay", "endTimeDisplay", "bidAdjustment" };
            //新規行の編集可能セルを格納された列名で指定を行う
            this.editableColumnNamesWithinNewRow = new string[] { "selected", "dayOfTheWeek", "startTimeDisplay", "endTimeDisplay", "bidAdjustment" };
            // GridViewSetting passes this name to core.SetGridDisplayStylesAndName to pick the
            // styles and column names.
            this.gridName = "AddTargetDayOfWeekAndTimeZoneViewEntities";
            // AfterEdit does the per-column checks and the final time-range check once a cell edit
            // ends.
            this.gridAddDayOfWeekAndTimeZone.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(FlexGrid_AfterEdit);
            this.gridAddDayOfWeekAndTimeZone.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridAddDayOfWeekAndTimeZone_StartEdit);
            // SetupEditor limits the text length for the bid and time columns before the editor
            // opens.
            this.gridAddDayOfWeekAndTimeZone.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridAddDayOfWeekAndTimeZone_SetupEditor);
			// The handler cancels every add, which together with AllowAddNew = false keeps the
			// user from creating rows in this grid.
			this.gridAddDayOfWeekAndTimeZone.BeforeAddRow += new C1.Win.C1FlexGrid.RowColEventHandler(gridAddDayOfWeekAndTimeZone_BeforeAddRow);
        }
        /// <summary>
        /// フレックスグリッド セル編集開始
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void gridAddDayOfWeekAndTimeZone_StartEdit(object sender, RowColEventArgs e)
        {
            //ログ(Debug)出力
            Common.Logger.Log.Debug("編集開始 Start");

            //イベント発生オブジェクトを取得
            C1.Win.C1FlexGrid.C1FlexGrid f = sender as C1.Win.C1FlexGrid.C1FlexGrid;

            //カラム名行 または 新規作成用の行における編集はキャンセルします。
            if (e.Row == 0 || FlexGrid.Rows[e.Row].IsNew)
            {
                // Row 0 is the column-header row; neither it nor a new-row placeholder may be
                // edited.
                e.Cancel = true;
                return;
            }

            Common.Logger.Log.Debug("「ターゲティング　曜日・時間帯」の編集開始");

            // IDで編集の可否を判定します。新規行の場合はIDがブランクとなります。
            long id = long.MinValue;
            // A blank targetId leaves id at long.MinValue, and that value is what IsColumnEditable
            // receives for a row with no ID.
            if (FlexGrid[e.Row, "targetId"].ToString() != String.Empty)
            {
                id = long.Parse(f[e.Row, "targetId"].ToString());
            }
            Common.Logger.Log.Debug("ID:" + id);
            //列名を特定し、データが保存されているかを確認します。(誰かが登録) 編集不可の場合、編集を開始しない(初期化後の行のみ)
            string columnName = f.Cols[e.Col].Name;
            // The answer from IsColumnEditable for this id and column name decides whether the
            // edit starts at all.
            e.Cancel = !IsColumnEditable(id, columnName);
            //編集の可否が不可の場合、return【編集前の値を格納処理は不要】
            if (e.Cancel)
            {
                // Returning here leaves beforeEditValue holding the value from the last allowed
                // edit.
                return;
            }
            //編集前の値を格納。
            beforeEditValue = FlexGrid[e.Row, e.Col];

            //ログ(Debug)出力
            Common.Logger.Log.Debug("編集開始 End");
        }
        /// <summary>
        /// フレックスグリッド セル編集終了後 ＆ DB更新処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        protected void FlexGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            //ログ(Debug)出力
            Common.Logger.Log.Debug("「ターゲティング　曜日・時間帯」の編集終了＆DB 更新 Start");

            //グリッド=>データソースのマッピングを行う
            FlexGrid.BeginUpdate();

            // The finally block calls EndUpdate on every early return below, so BeginUpdate never
            // stays unbalanced.
            try
            {
                //イベント発生オブジェクトを取得
                C1.Win.C1FlexGrid.C1FlexGrid f = sender as C1.Win.C1FlexGrid.C1FlexGrid;
                //編集行の表示内容をクリア(descriptionエラー対策)
                f.Clear(ClearFlags.Style, e.Row, e.Col);
                // Reapplies the column settings after the style of the edited cell is cleared,
                // before any check runs.
                GridViewSetting();
                //編集前と編集後の内容を確認し、編集前と内容が変わらなかった場合、新規追加行の編集だけ破棄.
                if (
                    !(f.IsCellCheckBox(e.Row, e.Col)) && (beforeEditValue).ToString().Equals(f.GetData(e.Row, e.Col).ToString())
                   )
                {
                    // When the value did not change and the row has no targetId, the row is
                    // removed from the grid. Checkbox cells skip this test because any toggle
                    // counts as a change.
                    if (string.IsNullOrWhiteSpace(f[e.Row, "targetId"].ToString()))
                    {
                        f.RemoveItem(e.Row);
                        return;
                    }
                    // This runs only when the row was kept, so e.Row still points at the edited row.
                    StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                    return;
                }

                //編集セルがbidAdjustment以外の場合、
                if (e.Col != FlexGrid.Cols["bidAdjustment"].Index)
                {
                    //編集セルがdayOfTheWeekの場合、
                    if (e.Col == FlexGrid.Cols["dayOfTheWeek"].Index)
                    {
                        // The value is looked up in the same code master key that fills the
                        // day-of-week combo list. Any exception from the lookup counts as an
                        // invalid day.
                        try
                        {
                            //コードマスタの値であることを確認します。
                            DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("CampaignTargetService.DayOfWeek", FlexGrid[e.Row, e.Col].ToString());
                        }
                        catch
                        {
                            //編集のキャンセルを行います。
                            e.Cancel = true;
                            // Restores the old value, then reapplies the highlight from the row's
                            // selected value; the rejection blocks below follow the same pattern.
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                            return;
                        }
                    }

                    //編集セルがstartTimeDisplayの場合、
                    else if (e.Col == FlexGrid.Cols["startTimeDisplay"].Index)
                    {
                        //編集時に入力したデータを取得し「":"」で分割を行います。
                        string[] checkData = FlexGrid[e.Row, e.Col].ToString().Split(':');

                        //データの取得に失敗場合、編集のキャンセルを行います。
                        if (checkData.Length <= 1)
                        {
                            // Input without a colon gives one element. For example, "0930" splits
                            // to ["0930"] and is rejected. For "9:30:00", only the first two parts
                            // are checked.
                            e.Cancel = true;
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                            return;
                        }

                        //初期化
                        int checkHour = int.MinValue;
                        // Hours must parse and fall in 0 to 24 inclusive. Minutes are parsed here
                        // but not range-checked; they are checked only through the code-master
                        // lookup below.
                        int checkMinute = int.MinValue;

                        //時間と分がそれぞれ数値かの確認を行います。
                        if (int.TryParse(checkData[0], out checkHour) && int.TryParse(checkData[1], out checkMinute))
                        {
                            //時間の値が「0」～「24」以外のとき、編集のキャンセルを行います。
                            if (checkHour < 0 || 24 < checkHour)
                            {
                                e.Cancel = true;
                                FlexGrid[e.Row, e.Col] = beforeEditValue;
                                StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));

                                return;
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                            return;
                        }
                        // The minute is looked up as its parsed integer text: "08:05" gives
                        // checkMinute 5 and a lookup of "5". When the hour is 24, the looked-up
                        // value must be 0, otherwise the edit is undone.
                        try
                        {
                            //時間が「24」で、かつ分がコードマスタの値と一致しないとき、またはメソッド内で例外が発生した場合、編集のキャンセルを行います。
                            int min = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", checkMinute.ToString());
                            if (checkHour == 24 && min != 0)
                            {
                                e.Cancel = true;
                                FlexGrid[e.Row, e.Col] = beforeEditValue;
                                StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                                return;
                            }
                        }
                        catch
                        {
                            // Any exception from the minute lookup also rejects the edit, for any
                            // hour.
                            e.Cancel = true;
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                            return;
                        }
                    }

                    //編集セルがendTimeDisplayの場合、
                    else if (e.Col == FlexGrid.Cols["endTimeDisplay"].Index)
                    {
                        //編集時に入力したデータを取得し「":"」で分割を行います。
                        string[] checkData = FlexGrid[e.Row, e.Col].ToString().Split(':');

                        //データの取得に失敗場合、編集のキャンセルを行います。
                        if (checkData.Length <= 1)
                        {
                            // endTimeDisplay goes through the same checks as startTimeDisplay: a
                            // colon, a numeric hour in 0 to 24, and a minute that is valid in the
                            // code master, with only 0 allowed when the hour is 24.
                            e.Cancel = true;
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                            return;
                        }

                        //初期化
                        int checkHour = int.MinValue;
                        int checkMinute = int.MinValue;

                        //時間と分がそれぞれ数値かの確認を行います。
                        int.TryParse(checkData[0], out checkHour);
                        int.TryParse(checkData[1], out checkMinute);
                        // The result of this combined TryParse alone decides the branch; checkHour
                        // and checkMinute hold the values from this call.
                        if (int.TryParse(checkData[0], out checkHour) && int.TryParse(checkData[1], out checkMinute))
                        {
                            //時間の値が「0」～「24」以外ならだめ
                            if (checkHour < 0 || 24 < checkHour)
                            {
                                e.Cancel = true;
                                FlexGrid[e.Row, e.Col] = beforeEditValue;
                                StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                                return;
                            }
                        }
                        else
                        {
                            e.Cancel = true;
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                            return;
                        }

                        // The same lookup and hour-24 rule as for the start time, applied to the
                        // end time.
                        try
                        {
                            //時間が「24」で、かつ分がコードマスタの値と一致しないとき、またはメソッド内で例外が発生した場合、編集のキャンセルを行います。
                            int min = DBConnectForCodeMasterDataAccess.CodeMaster.GetCodeIdValue("CampaignTargetService.MinuteOfHour", checkMinute.ToString());
                            if (checkHour == 24 && min != 0)
                            {
                                e.Cancel = true;
                                FlexGrid[e.Row, e.Col] = beforeEditValue;
                                StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                                return;
                            }
                        }
                        catch
                        {
                            e.Cancel = true;
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                            return;
                        }
                    }
                    //編集セルがselectedだった場合
                    else if (e.Col == FlexGrid.Cols["selected"].Index)
                    {
                        //対象行のselectedが「True」or「False」のみが期待値.
                        if (FlexGrid[e.Row, e.Col].ToString() != "True" && FlexGrid[e.Row, e.Col].ToString() != "False")
                        {
                            // Only the strings "True" and "False" are accepted. On rejection, the
                            // highlight is rebuilt from the old value, not from the cell.
                            e.Cancel = true;
                            FlexGrid[e.Row, e.Col] = beforeEditValue;
                            StyleSetting(e.Row, Convert.ToBoolean(beforeEditValue));
                            return;
                        }
                        // A valid toggle updates only the displayed status text and the row
                        // highlight; status, startTime and endTime stay as they were.
                        FlexGrid.Rows[e.Row][FlexGrid.Cols["statusDisp"].Index] = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ComponentStatus", 1);
                        StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                        return;
                    }
                    else
                    {
                        // Any other column edited by the user is always put back to its previous
                        // value.
                        e.Cancel = true;
                        FlexGrid[e.Row, e.Col] = beforeEditValue;
                        StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                        return;
                    }
                }

                // Every branch of the block above returns, so code from here on runs only after a
                // changed bidAdjustment value. The raw display text is used for the comparison,
                // and the zero-padded text is what gets stored.
                string strStartDate = FlexGrid[e.Row, "startTimeDisplay"].ToString();
                //開始時間・終了時間を取得し、更新時負担を軽減させるため、カラムを分ける。
                //4文字ではなく、5文字になるよう「0」を補完
                string startTime = FlexGrid[e.Row, "startTimeDisplay"].ToString().PadLeft(5, '0');

                string strEndDate = FlexGrid[e.Row, "endTimeDisplay"].ToString();
                // PadLeft(5, '0') turns "9:30" into "09:30". Text that is already five characters
                // stays as it is.
                string endTime = FlexGrid[e.Row, "endTimeDisplay"].ToString().PadLeft(5, '0');

                //差異対比を行う為に分割する。
                string[] strStartDateSplit = strStartDate.Split(':');
                string[] strEndDateSplit = strEndDate.Split(':');
                //時間
                int startTimeHour = int.Parse(strStartDateSplit[0].ToString());
                int endTimeHour = int.Parse(strEndDateSplit[0].ToString());
                //分
                int startTimeMinute = int.Parse(strStartDateSplit[1].ToString());
                // These int.Parse calls assume both display times already have "H:MM" form, which
                // the checks in the earlier branches enforce.
                int endTimeMinute = int.Parse(strEndDateSplit[1].ToString());

                //開始時刻より終了時刻が同じ or 前の時間の場合、編集をキャンセル。【編集前の値を格納】
                if (startTimeHour > endTimeHour || (startTimeHour == endTimeHour && startTimeMinute >= endTimeMinute))
                {
                    // Hours are compared first, then minutes. "10:00" to "9:30" fails because 10 >
                    // 9, and "09:00" to "09:00" fails because the minutes are equal. Only a
                    // strictly later end time passes.
                    e.Cancel = true;
                    FlexGrid[e.Row, e.Col] = beforeEditValue;
                    StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
                    return;
                }
                // The padded times are written into the startTime and endTime columns only on this
                // path.
                FlexGrid[e.Row, "startTime"] = startTime;
                FlexGrid[e.Row, "endTime"] = endTime;
                // shape and status are set to the literal values as written. statusDisp receives
                // the ComponentStatus display text for 1, so the shown label matches status.
                FlexGrid[e.Row, "shape"] = 3;
                FlexGrid[e.Row, "status"] = 1;
                FlexGrid.Rows[e.Row][FlexGrid.Cols["statusDisp"].Index] = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("ComponentStatus", 1);
                StyleSetting(e.Row, Convert.ToBoolean(FlexGrid.Rows[e.Row][FlexGrid.Cols["selected"].Index]));
            }
            finally
            {
                //マッピング行程終了
                FlexGrid.EndUpdate();
            }

            //ログ(Debug)出力
            Common.Logger.Log.Debug("「ターゲティング　曜日・時間帯」の編集終了＆DB 更新 End");
        }
        /// <summary>
        /// Cancels every row-add request.
        /// </summary>
        protected void gridAddDayOfWeekAndTimeZone_BeforeAddRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// フレックスグリッド エディタ起動前のイベント(エディタの生成後でなくてはインスタンスを参照することが出来ない)
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void gridAddDayOfWeekAndTimeZone_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            //編集セルがbidAdjustment場合、桁数を9桁までに指定
            if (e.Col == FlexGrid.Cols["bidAdjustment"].Index)
            {
                ((System.Windows.Forms.TextBox)FlexGrid.Editor).MaxLength = 9;
            }
            //編集セルが開始時間の場合、文字数を5文字までに指定
            else if (e.Col == FlexGrid.Cols["startTimeDisplay"].Index)
            {
                ((System.Windows.Forms.TextBox)FlexGrid.Editor).MaxLength = 5;
            }
            //編集セルが終了時間の場合、文字数を5文字までに指定
            else if (e.Col == FlexGrid.Cols["endTimeDisplay"].Index)
            {
                ((System.Windows.Forms.TextBox)FlexGrid.Editor).MaxLength = 5;
            }
        }

        /// <summary>
        /// グリッドの１行毎の描画を行います。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        protected override void FlexGrid_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // ビューにスタイルを追加
            CellStyle editStyle = FlexGrid.Styles[EditStyleName];
            // The edit style is created under EditStyleName on first use and reused afterwards.
            // StyleSetting follows the same rule, so both methods always share one style object.
            if (editStyle == null)
            {
                editStyle = FlexGrid.Styles.Add(EditStyleName);
                editStyle.BackColor = EditColor;
            }

            // The check is made by string comparison with "True", so any other cell value leaves
            // the row without a style.
            if (FlexGrid[e.Row, FlexGrid.Cols["selected"].Index].ToString() == "True")
            {
                // This runs on every owner-drawn cell, so the row style follows the selected
                // column whenever the grid repaints.
                FlexGrid.Rows[e.Row].Style = editStyle;
            }
            else
            {
                FlexGrid.Rows[e.Row].Style = null;
            }
        }
        /// <summary>
        /// グリッドの表示設定を行うメソッドです。
        /// </summary>
        internal override void GridViewSetting()
        {
            // Nothing is configured while FlexGrid is null.
            if (this.FlexGrid != null)
            {
                //次の行の下側の境界線が表示されなかったため、対策。
                FlexGrid.Cols[0].AllowResizing = false;

                //自動でカラムを生成しない。
                this.gridAddDayOfWeekAndTimeZone.AutoGenerateColumns = false;
                //CoreLogicを呼び出し、スタイル設定＝＞カラム名にdDataSetのカラム名を取得
                core.SetGridDisplayStylesAndName(this.gridAddDayOfWeekAndTimeZone, gridName);

                // カラムの設定を行う
                this.gridAddDayOfWeekAndTimeZone.Cols["selected"].DataType = typeof(bool);
                // The selected column is a bool column and cannot be sorted.
                this.gridAddDayOfWeekAndTimeZone.Cols["selected"].AllowSorting = false;

                // The bid column is typed decimal; SetupEditor limits its editor to 9 characters.
                this.gridAddDayOfWeekAndTimeZone.Cols["bidAdjustment"].DataType = typeof(decimal);
                Column column = FlexGrid.Cols["dayOfTheWeek"];
                column.AllowEditing = true;
                // The drop-down list comes from the same code-master key that AfterEdit uses to
                // check day-of-week input, so a pick from the list passes that check.
                column.ComboList = DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("CampaignTargetService.DayOfWeek");

                //カラムの結合を実施
                core.MergeColmn(FlexGrid, "AddTargetDayOfWeekAndTimeZoneViewEntities");

                //追加行を避ける。
                FlexGrid.AllowAddNew = false;
            }
        }

        /// <summary>
        /// 画面の初期の表示内容を更新する
        /// </summary>
        /// <param name="dt">データソース</param>
        internal void DataBind(System.Data.DataTable dt)
        {
            // The grid shows the new table through the binding source; GridViewSetting then
            // reapplies column settings to the columns that result.
            AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource.DataSource = dt;
            // ビューをデータで更新
            this.GridViewSetting();
        }

        /// <summary>
        /// グリッドビューの初期化
        /// </summary>
        /// <param name="core">CoreLogicクラス</param>
        internal void InitializeGridSettings(Mediator.CoreLogic core)
        {
            // core is stored before GridViewSetting runs because that method calls
            // core.SetGridDisplayStylesAndName and core.MergeColmn.
            this.core = core;

            // The grid is registered before GridViewSetting, which works through FlexGrid.
            this.RegistFlexGrid(gridAddDayOfWeekAndTimeZone);

            // ビューをデータで更新
            this.GridViewSetting();
        }

        /// <summary>
        /// Applies the shared edit style to the row when setting is true, and clears the row style
        /// otherwise. AfterEdit calls it after each decision so the highlight follows the row's
        /// selected value.
        /// </summary>
        internal void StyleSetting(int setRow, bool setting)
        {
            // ビューにスタイルを追加
            CellStyle editStyle = FlexGrid.Styles[EditStyleName];
            if (editStyle == null)
            {
                editStyle = FlexGrid.Styles.Add(EditStyleName);
                editStyle.BackColor = EditColor;
            }

            // With setting false the row style is set to null, so the row falls back to the grid's
            // default look.
            if (setting)
            {
                FlexGrid.Rows[setRow].Style = editStyle;
            }
            else
            {
                FlexGrid.Rows[setRow].Style = null;
            }
        }

        /// <summary>
        /// 使用されているリソースに、後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、破棄しない場合は false を指定します</param>
        protected override void Dispose(bool disposing)
        {
            // Components in the designer container are disposed only on an explicit dispose. The
            // base class always gets the call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer のサポートに必要なメソッドです。　このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAddTargetDayOfWeekAndTimeZoneTab_GridView));
            this.gridAddDayOfWeekAndTimeZone = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddDayOfWeekAndTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAddDayOfWeekAndTimeZone
            // 
            this.gridAddDayOfWeekAndTimeZone.ColumnInfo = resources.GetString("gridAddDayOfWeekAndTimeZone.ColumnInfo");
            this.gridAddDayOfWeekAndTimeZone.DataSource = this.AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource;
            this.gridAddDayOfWeekAndTimeZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAddDayOfWeekAndTimeZone.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gridAddDayOfWeekAndTimeZone.Location = new System.Drawing.Point(0, 0);
            this.gridAddDayOfWeekAndTimeZone.Name = "gridAddDayOfWeekAndTimeZone";
            this.gridAddDayOfWeekAndTimeZone.Rows.Count = 1;
            this.gridAddDayOfWeekAndTimeZone.Rows.DefaultSize = 24;
            this.gridAddDayOfWeekAndTimeZone.Size = new System.Drawing.Size(700, 400);
            this.gridAddDayOfWeekAndTimeZone.StyleInfo = resources.GetString("gridAddDayOfWeekAndTimeZone.StyleInfo");
            this.gridAddDayOfWeekAndTimeZone.TabIndex = 1;
            this.gridAddDayOfWeekAndTimeZone.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            // 
            // AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource
            // 
            this.AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.AddTargetDayOfWeekAndTimeZoneViewEntitiesRow);
            // 
            // UcAddTargetDayOfWeekAndTimeZoneTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAddDayOfWeekAndTimeZone);
            this.Name = "UcAddTargetDayOfWeekAndTimeZoneTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridAddDayOfWeekAndTimeZone, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridAddDayOfWeekAndTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddDayOfWeekAndTimeZoneTabViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
