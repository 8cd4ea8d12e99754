/*
 * Runs a dialog that edits campaign targeting on one of two pages, a geographic page or a
 * day-of-week and time page. UserInitialize picks the page, because the constructor hides the tab
 * strip. On the geographic page the user searches a location tree and copies its rows into a
 * delivery list or an exclusion list. After each change the form refreshes the row counts, the
 * tree icons and a conflict marker. On the day and time page, checkboxes, time combos and a bid
 * adjustment are validated and turned into list rows. The Set button hands the lists and the
 * campaign selection to the core logic and closes the form when that succeeds.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.UserControl;
using CampaignEditor.UserControl.Basic;
using CampaignEditor.Properties;
using CampaignEditor.SSForm.Create;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.Data;

namespace CampaignEditor.SSForm.Option
{
    /// <summary>
    /// ターゲティング情報 設定・更新・参照画面
    /// </summary>
    public partial class SS10_3 : BaseForm
    {
        /// <summary>
        /// Core logic shared with the caller. It fills the grids, writes list rows, shows messages
        /// and stores the final targeting.
        /// </summary>
        private CampaignEditor.Mediator.CoreLogic core;
        /// <summary>
        /// Set only by UserInitialize. It stays null until that method runs.
        /// </summary>
        internal long? accountId;
        /// <summary>
        /// Set by KeyPressDay to true when a digit or backspace fits under the text box's
        /// MaxLength. TextChangedDay clears it on the next text change.
        /// </summary>
        private bool isKeyDown;
        /// <summary>
        /// Serves two purposes: it is the upper bound of the hour loop, and it is the index of the
        /// last hour item. The loop runs 0 through 24 inclusive, which gives 25 items whose index
        /// equals the hour. Index 24 is therefore the item "24", the default end hour.
        /// </summary>
        private const int hourCount = 24;

        /// <summary>
        /// Name of the grid cell style that initSetStyle registers with a white background.
        /// </summary>
        private const string EditStyleName = "yellow";

        /// <summary>
        /// Number of minute items added to each minute combo, indices 0 to 3.
        /// </summary>
        private const int minCount = 4;

        /// <summary>
        /// Index selected by default in the start-hour, minute and bid-direction combos. In each of
        /// them it is the first item.
        /// </summary>
        private const int startDefaultIndex = 0;//デフォルト値

        /// <summary>
        /// Change POsition
        /// </summary>
        bool changePos = true;

        /// <summary>
        /// TextChanged
        /// </summary>
        String strTextData = "";

        #region　初期処理
        /// <summary>
        /// ターゲティング情報 設定・更新・参照画面「SS10-3」を初期化する
        /// </summary>
        /// <param name="core">コアロジック</param>
        internal SS10_3(CampaignEditor.Mediator.CoreLogic core)
        {
            Log.Debug("キャンペーンターゲット紐付け画面起動 START");

            // コアロジックを設定
            this.core = core;

            // The designer controls must exist before the icon and the tab settings below touch
            // them.
            InitializeComponent();
            this.Icon = Properties.Resources.frmIcon;

            // Hides the tab headers, so the user cannot switch pages. UserInitialize later enables
            // and shows only the page named by its tabName.
            this.c1DockingTabTarget.ShowTabs = false;
            Log.Debug("キャンペーンターゲット紐付け画面起動 END");
        }
        #endregion

        /// <summary>
        /// 設定ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSet_Click(object sender, EventArgs e)
        {
            Log.Debug("ターゲティング情報 設定・更新・参照画面　設定ボタン押下 START");

            // Suspends redraw on every grid while the core writes the targeting. The finally block
            // resumes it even when TargetInfoSet fails or throws.
            this.StopFormGridUpdate();
            try
            {
                // A false result means the core rejected the input. The early return skips the
                // refresh and keeps the dialog open so the user can correct it; the finally block
                // still runs first.
                if (!TargetInfoSet())
                {
                    return;
                }
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            // Runs after StartFormGridUpdate has resumed this form's grids. The main window's grid
            // is redrawn from the stored targeting before this dialog closes.
            this.core.MainGridReShow();

            //画面を閉じる
            Close();

            Log.Debug("ターゲティング情報 設定・更新・参照画面　設定ボタン押下 END");
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened the form with ShowDialog
            // see Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Escape押下時の画面を閉じる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SS10_3_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape gives the same result as the Cancel button: DialogResult Cancel, then Close.
            if (e.KeyCode.Equals(Keys.Escape))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// 地域タブ　検索ボタン押下
        /// </summary>
        private void btnGeoSearch_Click(object sender, EventArgs e)
        {
            Log.Debug("地域タブ　検索ボタン押下 START");

            // SearchGeoTarget suspends and resumes the grids again inside this block. Each suspend
            // is paired with its own resume in a finally block, so the two pairs stay balanced.
            this.StopFormGridUpdate();
            try
            {
                this.SearchGeoTarget();

                // After a search, the image on cell (0, 0) of the tree is cleared. The guard skips
                // this when the search leaves the tree with no rows, because row 0 would not
                // exist.
                if (this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.Rows.Count > 0)
                {
                    this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.SetCellImage(0, 0, null);
                }

                // Icons are restored from both lists after the search. The exclusion icons are set
                // last, so a location found in both lists ends up with the exclusion icon.
                this.setTreeIconGeo();
                this.setTreeIconNegative();
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            Log.Debug("地域タブ　検索ボタン押下 END");
        }

        /// <summary>
        /// 地域タブ　選択地域を配信リストに反映ボタン押下
        /// </summary>
        private void btnGeoTargetGridSet_Click(object sender, EventArgs e)
        {
            Log.Debug("地域タブ　選択地域を配信リストに反映ボタン押下 START");

            // GeoTargetInput writes into the delivery table while redraw is suspended. Counts,
            // conflict marks and tree icons are refreshed after resuming, so they read the
            // finished rows.
            this.StopFormGridUpdate();
            try
            {
                this.GeoTargetInput();
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            // These three refreshes must follow every change to either list. A new delivery row
            // can collide with an existing exclusion, and the labels show row counts that include
            // the new rows.
            setGridCount();
            this.checkDataMujun(false);
            this.setTreeIconGeo();

            Log.Debug("地域タブ　選択地域を配信リストに反映ボタン押下 END");
        }

        /// <summary>
        /// 地域タブ　選択地域を除外リストに反映ボタン押下
        /// </summary>
        private void btnGeoNegativeTargetGridSet_Click(object sender, EventArgs e)
        {
            Log.Debug("地域タブ　選択地域を配信リストに反映ボタン押下 START");

            // Mirrors the delivery handler, but writes into the exclusion table and afterwards
            // marks the tree with the exclusion icon.
            this.StopFormGridUpdate();
            try
            {
                this.GeoNegativeTargetInput();
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            // The conflict check runs here as well, because a new exclusion row can match rows
            // already in the delivery list.
            setGridCount();
            this.checkDataMujun(false);
            this.setTreeIconNegative();

            Log.Debug("地域タブ　選択地域を配信リストに反映ボタン押下 END");
        }

        /// <summary>
        /// 地域タブ　キャンペーン全て選択ボタン押下
        /// </summary>
        private void btnGeoCampaignGridAllSelect_Click(object sender, EventArgs e)
        {
            Log.Debug("地域タブ　キャンペーン全て選択ボタン押下 START");

            this.StopFormGridUpdate();
            try
            {
                // Works on the DataTable behind the grid's BindingSource, not on grid cells. The
                // selected column holds the strings "True" and "False", and UserInitialize
                // searches for that same "True" text.
                foreach (AddTargetCampaignViewEntitiesRow row in (AddTargetCampaignViewEntitiesDataTable)((BindingSource)this.ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.DataSource).DataSource)
                {
                    row.selected = "True";
                }
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            Log.Debug("地域タブ　キャンペーン全て選択ボタン押下 END");
        }

        /// <summary>
        /// 地域タブ　キャンペーン選択解除ボタン押下
        /// </summary>
        private void btnGeoCampaignGridAllRelease_Click(object sender, EventArgs e)
        {
            Log.Debug("地域タブ　キャンペーン選択解除ボタン押下 START");

            this.StopFormGridUpdate();
            try
            {
                // Clears every campaign row by writing the string "False" into the same column
                // that the select-all handler fills.
                foreach (AddTargetCampaignViewEntitiesRow row in (AddTargetCampaignViewEntitiesDataTable)((BindingSource)this.ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.DataSource).DataSource)
                {
                    row.selected = "False";
                }
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            Log.Debug("地域タブ　キャンペーン選択解除ボタン押下 END");
        }

        /// <summary>
        /// 配信地域タブ　選択行削除ボタン押下
        /// </summary>
        private void btnGeoTargetGridDelete_Click(object sender, EventArgs e)
        {
            Log.Debug("配信地域タブ　選択行削除ボタン押下 START");

            // The delete removes the selected delivery rows and clears their tree icons. Counts
            // and conflict marks are then recomputed, because a removed row may have been the only
            // one that conflicted.
            this.GeoTargetGridDelete();

            setGridCount();
            this.checkDataMujun(false);

            Log.Debug("配信地域タブ　選択行削除ボタン押下 END");
        }

        /// <summary>
        /// 除外地域タブ　選択行削除ボタン押下
        /// </summary>
        private void btnGeoNegativeTargetGridDelete_Click(object sender, EventArgs e)
        {
            Log.Debug("除外地域タブ　選択行削除ボタン押下 START");

            // After removing exclusion rows, the conflict check can clear warnings on delivery
            // rows that only conflicted with the deleted entries.
            this.GeoNegativeTargetGridDelete();

            setGridCount();
            this.checkDataMujun(false);

            Log.Debug("除外地域タブ　選択行削除ボタン押下 END");
        }

        /// <summary>
        /// 入札単価補正値設定画面表示
        /// </summary>
        private void btnGeobidAdjustment_Click(object sender, EventArgs e)
        {
            // A negative Row, RowSel, Col or ColSel means the delivery grid has no current
            // selection. In that case no dialog is opened.
            if (ucAddTargetGeoTab_GridView.gridAddGeo.Row < 0 ||
                ucAddTargetGeoTab_GridView.gridAddGeo.RowSel < 0 ||
                ucAddTargetGeoTab_GridView.gridAddGeo.Col < 0 ||
                ucAddTargetGeoTab_GridView.gridAddGeo.ColSel < 0) return;

            // The dialog receives the core and the delivery grid field itself, passed by
            // reference. It works directly on the rows the user has selected.
            frmGeoTargetBidMultiplier frmGeoTargetBidMultiplier = new frmGeoTargetBidMultiplier(core, ref ucAddTargetGeoTab_GridView);
            frmGeoTargetBidMultiplier.StartPosition = FormStartPosition.CenterParent;
            frmGeoTargetBidMultiplier.ShowDialog(this);
            // Forms shown with ShowDialog are not disposed when they close. The explicit Dispose
            // releases the dialog after it returns.
            frmGeoTargetBidMultiplier.Dispose();
        }

        /// <summary>
        /// 曜日・時間帯タブ　設定をリストに反映
        /// </summary>
        private void btnDayOfWeekAndTimeZoneTargetGridSet_Click(object sender, EventArgs e)
        {
            Log.Debug("曜日・時間帯タブ　設定をリストに反映ボタン押下 START");

            this.DayOfWeekAndTimeZoneTargetInput();

            Log.Debug("曜日・時間帯タブ　設定をリストに反映ボタン押下 END");
        }

        /// <summary>
        /// 曜日・時間帯タブ　クリアボタン押下
        /// </summary>
        private void btnDayOfWeekAndTimeZoneTargetGridReset_Click(object sender, EventArgs e)
        {
            // 曜日・時間帯情報クリア
            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
            // Each assignment raises CheckedChanged and runs SetCheckBoxValue. Unchecking Mon–Fri
            // on the line above already cascades to Mon through Fri. These lines leave every box
            // unchecked whatever the earlier state was.
            this.cbxDayOfWeekAndTimeZoneSatAndSun.Checked = false;
            this.cbxDayOfWeekAndTimeZoneMon.Checked = false;
            this.cbxDayOfWeekAndTimeZoneTue.Checked = false;
            this.cbxDayOfWeekAndTimeZoneWed.Checked = false;
            this.cbxDayOfWeekAndTimeZoneThu.Checked = false;
            this.cbxDayOfWeekAndTimeZoneFri.Checked = false;
            this.cbxDayOfWeekAndTimeZoneSat.Checked = false;
            this.cbxDayOfWeekAndTimeZoneSun.Checked = false;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex = startDefaultIndex;
            // Index hourCount is the "24" item, so the range resets to 0 through 24. This relies
            // on UserInitialize having filled the hour combos on the day and time branch.
            this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex = hourCount;
            this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.SelectedIndex = startDefaultIndex;
            this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex = startDefaultIndex;
            // Writing "0" raises TextChangedDay. Because focus is on the reset button, that
            // handler sees a non-TextBox active control and leaves strTextData unchanged.
            this.textBox_DayOfWeekAndTimeZoneBidAdjustment.Text = "0";
        }

        /// <summary>
        /// 曜日・時間帯タブ　キャンペーン全て選択ボタン押下
        /// </summary>
        private void btnDayOfWeekAndTimeZoneCampaignGridAllSelect_Click(object sender, EventArgs e)
        {
            Log.Debug("曜日・時間帯タブ　キャンペーン全て選択ボタン押下 START");

            this.StopFormGridUpdate();
            try
            {
                foreach (AddTargetCampaignViewEntitiesRow row in (AddTargetCampaignViewEntitiesDataTable)((BindingSource)this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.DataSource).DataSource)
                {
                    row.selected = "True";
                }
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            Log.Debug("曜日・時間帯タブ　キャンペーン全て選択ボタン押下 END");
        }

        /// <summary>
        /// 曜日・時間帯タブ　キャンペーン選択解除ボタン押下
        /// </summary>
        private void btnDayOfWeekAndTimeZoneCampaignGridAllRelease_Click(object sender, EventArgs e)
        {
            Log.Debug("曜日・時間帯タブ　キャンペーン選択解除ボタン押下 START");

            this.StopFormGridUpdate();
            try
            {
                foreach (AddTargetCampaignViewEntitiesRow row in (AddTargetCampaignViewEntitiesDataTable)((BindingSource)this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.DataSource).DataSource)
                {
                    row.selected = "False";
                }
            }
            finally
            {
                this.StartFormGridUpdate();
            }

            Log.Debug("曜日・時間帯タブ　キャンペーン選択解除ボタン押下 END");
        }

        /// <summary>
        /// 曜日・時間帯タブ　選択行削除ボタン押下
        /// </summary>
        private void btnDayOfWeekAndTimeZoneTargetGridDelete_Click(object sender, EventArgs e)
        {
            Log.Debug("曜日・時間帯タブ　選択行削除ボタン押下 START");

            this.DayOfWeekAndTimeZoneTargetGridDelete();

            Log.Debug("曜日・時間帯タブ　選択行削除ボタン押下 END");
        }

        /// <summary>
        /// 「月～金」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneMonToFri_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("月～金チェックボックス変更 START");

            // Each checkbox handler passes its own CheckBoxFlag value to SetCheckBoxValue. That
            // method keeps the group boxes and the single days in agreement.
            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.MonToFri);

            Log.Debug("月～金チェックボックス変更 END");
        }

        /// <summary>
        /// 「土日」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneSatAndSun_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("土日チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.SatAndSun);

            Log.Debug("土日チェックボックス変更 END");
        }

        /// <summary>
        /// 「月」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneMon_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("月チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.Mon);

            Log.Debug("月チェックボックス変更 END");
        }

        /// <summary>
        /// 「火」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneTue_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("火チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.Tue);

            Log.Debug("火チェックボックス変更 END");
        }

        /// <summary>
        /// 「水」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneWed_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("水チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.Wed);

            Log.Debug("水チェックボックス変更 END");
        }

        /// <summary>
        /// 「木」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneThu_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("木チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.Thu);

            Log.Debug("木チェックボックス変更 END");
        }

        /// <summary>
        /// 「金」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneFri_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("金チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.Fri);

            Log.Debug("金チェックボックス変更 END");
        }

        /// <summary>
        /// 「土」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneSat_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("土チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.Sat);

            Log.Debug("土チェックボックス変更 END");
        }

        /// <summary>
        /// 「日」チェックボックス変更
        /// </summary>
        private void cbxDayOfWeekAndTimeZoneSun_CheckedChanged(object sender, EventArgs e)
        {
            Log.Debug("日チェックボックス変更 START");

            this.SetCheckBoxValue((int)Enums.CheckBoxFlag.Sun);

            Log.Debug("日チェックボックス変更 END");
        }

        /// <summary>
        /// グリッドのコピー機能
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only Ctrl+C is handled here. Masking with KeyCode and Modifiers rejects combinations
            // such as Ctrl+Shift+C; every other key goes to the base class.
            if (((keyData & Keys.KeyCode) == Keys.C) && ((keyData & Keys.Modifiers) == Keys.Control))
            {
                Log.Debug("ショートカットキー「コピー」");
                // The check compares the direct base type only. A grid control whose class derives
                // from UcBasicGrid through an intermediate class would fall through to the default
                // handling.
                if (this.ActiveControl.GetType().BaseType == typeof(CampaignEditor.UserControl.Basic.UcBasicGrid))
                { 
                    GridCopy();
                    // Returning true consumes the key even when GridCopy copies nothing, as for
                    // the campaign and tree grids on the geographic page.
                    return true;
                }
                else
                {
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

        }

        #region Public Private Internal Protected メソッド

        /// <summary>
        /// frmIndexNegativeTargeting「キャンペーンターゲット紐付け画面」を初期化する
        /// </summary>
        /// <param name="tabName">表示タブ名</param>
        /// <param name="bootAccountID">アカウントＩＤ</param>
        /// <param name="bootCampaignID">キャンペーンＩＤ</param>
        internal void UserInitialize(string tabName, long bootAccountId, long bootCampaignId)
        {
            //アカウントIDの保持
            this.accountId = bootAccountId;

            // Only the names "tabTargetGeo" and "tabTargetDateTime" open a page. Any other name
            // leaves both pages as the designer set them and only applies the sorting settings at
            // the end.
            if (tabName == "tabTargetGeo")
            {
                //フォームの文言設定
                this.Text = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "GeoTargetTitle"); ;

                //地域ターゲットを選択キャンペーンに反映 ※　コントロールを初期化する前に行うこと
                this.core.DisplayTargetToGrid(bootCampaignId, ref core.coreCfgTreeView, ref ucAddTargetGeoTab_GridView);
                // The delivery, exclusion and tree grids all receive the campaign's current
                // targeting. This happens before their InitializeGridSettings calls below, as the
                // preceding comment requires.
                this.core.DisplayTargetToGrid(bootCampaignId, ref core.coreCfgTreeView, ref ucAddTargetGeoNegativeTab_GridView1);

                this.core.DisplayTargetToGrid(bootCampaignId, ref core.coreCfgTreeView, ref ucAddSelectGeoTab_GridView);

                //地域タブ 「キャンペーン選択地域リスト」の初期化処理
                ucAddGeoTargetCampaignTab_GridView.InitializeGridSettings(core);

                //地域タブ 「地域ツリー」の初期化処理
                ucAddSelectGeoTab_GridView.InitializeGridSettings(core);

                //地域タブ 「配信地域」の初期化処理
                ucAddTargetGeoTab_GridView.InitializeGridSettings(core);

                //地域タブ 「除外地域」の初期化処理
                ucAddTargetGeoNegativeTab_GridView1.InitializeGridSettings(core);

                //地域タブ 「キャンペーン選択地域リスト」グリッド設定値
                core.DisplayTargetToGrid(bootCampaignId, ref this.core.coreCfgTreeView, ref ucAddGeoTargetCampaignTab_GridView, tabName);

                //最新キャンペーン選択値
                int topRow = ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.FindRow("True", 0, ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.Cols["selected"].Index, true);

                this.c1DockingTabTarget.SelectedTab = this.c1DockingTabTarget.TabPages["tabAddTargetGeo"];
                this.tabAddTargetGeo.TabVisible = true;
                this.tabAddTargetGeo.Enabled = true;

                // The other page is hidden and disabled. This keeps exactly one page selected,
                // which TargetInfoSet relies on to decide what to store.
                this.tabAddDayOfWeekAndTimeZone.TabVisible = false;
                this.tabAddDayOfWeekAndTimeZone.Enabled = false;

                //初期フォーカス設定
                this.ActiveControl = this.textBox_GeoSearch;

                ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.TopRow = topRow;
                ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.Select(topRow, 0);

                // The labels, conflict marks and tree icons are computed once from the loaded
                // rows. After that, each later edit refreshes them.
                this.setGridCount();
                this.checkDataMujun(false);
                this.setTreeIconGeo();
                this.setTreeIconNegative();
            }
            else if (tabName == "tabTargetDateTime")
            {
                //フォームの文言設定
                this.Text = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "DateTimeTargetTitle"); ;

                //曜日・時間帯タブ　「キャンペーン選択地域リスト」の初期化処理
                ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.InitializeGridSettings(core);

                //曜日・時間帯タブ　「配信曜日・時間帯」の初期化処理
                ucAddTargetDayOfWeekAndTimeZoneTab_GridView.InitializeGridSettings(core);

                //曜日・時間帯タブ　「配信曜日・時間帯」グリッド設定値
                core.DisplayTargetToGrid(bootCampaignId, ref this.core.coreCfgTreeView, ref ucAddTargetDayOfWeekAndTimeZoneTab_GridView);

                //曜日・時間帯タブ　「キャンペーン選択地域リスト」グリッド設定値
                core.DisplayTargetToGrid(bootCampaignId, ref this.core.coreCfgTreeView, ref ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView, tabName);

                //最新キャンペーン選択値
                int topRow = ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.FindRow("True", 0, ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.Cols["selected"].Index, true);

                this.c1DockingTabTarget.SelectedTab = this.c1DockingTabTarget.TabPages["tabAddDayOfWeekAndTimeZone"];
                this.tabAddTargetGeo.TabVisible = false;
                this.tabAddTargetGeo.Enabled = false;

                this.tabAddDayOfWeekAndTimeZone.TabVisible = true;
                this.tabAddDayOfWeekAndTimeZone.Enabled = true;

                //初期フォーカス設定
                this.ActiveControl = this.comboBox_DayOfWeekAndTimeZoneStartTimeHour;

                // Index 0 holds key "1", the increase direction, and index 1 holds key "2", the
                // reduction direction. The input check and the row builder treat SelectedIndex 1
                // as a negative multiplier.
                comboBox_DayOfWeekAndTimeZoneBidMultiplier.Items.Add(new ComboBoxItem("1", DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "IncreaseRate")));
                comboBox_DayOfWeekAndTimeZoneBidMultiplier.Items.Add(new ComboBoxItem("2", DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "ReductionRate")));
                this.comboBox_DayOfWeekAndTimeZoneBidMultiplier.SelectedIndex = startDefaultIndex;

                // The condition is <= rather than <, so 25 hours, 0 through 24, are added. An end
                // time of 24:00 can therefore be chosen. The shown text equals the index, for
                // example index 9 shows "9".
                for (int i = 0; i <= hourCount; i++)
                {
                    this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Items.Add(new ComboBoxItem(i.ToString(), i.ToString()));
                    this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Items.Add(new ComboBoxItem(i.ToString(), i.ToString()));
                }

                this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex = startDefaultIndex;
                this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex = hourCount;
                // Four minute items are added, indices 0 to 3. Their display text comes from the
                // code master "CampaignTargetService.MinuteOfHour" entries keyed by the index.
                for (int i = 0; i < minCount; i++)
                {
                    this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Items.Add(new ComboBoxItem(i.ToString(), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CampaignTargetService.MinuteOfHour", i.ToString())));
                    this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Items.Add(new ComboBoxItem(i.ToString(), DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CampaignTargetService.MinuteOfHour", i.ToString())));
                }
                this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.SelectedIndex = startDefaultIndex;
                this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex = startDefaultIndex;

                ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.TopRow = topRow;
                ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.Select(topRow, 0);

                //スタイル設定
                this.initSetStyle(ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone);

                // Starts the bid field at "0". With the default increase direction this passes the
                // range check in DayOfWeekAndTimeZoneTargetInputCheck.
                textBox_DayOfWeekAndTimeZoneBidAdjustment.Text = "0";
            }

            // Applied after either branch. Clicking the header of a selected column therefore
            // never sorts the grid, so a grid row index keeps matching the DataTable position that
            // the delete methods compute.
            this.ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.Cols["selected"].AllowSorting = false;
            this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.Cols["selected"].AllowSorting = false;
            this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.Cols["selected"].AllowSorting = false;
        }

        /// <summary>
        /// 更新抑止を開始する
        /// </summary>
        internal void StopFormGridUpdate()
        {
            // Suspends both redraw and layout on all six grids of both pages. Each call must be
            // matched by StartFormGridUpdate, which is why every caller uses try/finally.
            this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.BeginUpdate();
            this.ucAddTargetGeoTab_GridView.gridAddGeo.BeginUpdate();
            this.ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.BeginUpdate();
            this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.BeginUpdate();
            this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.BeginUpdate();
            this.ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.BeginUpdate();

            ucAddSelectGeoTab_GridView.SuspendLayout();
            ucAddTargetGeoTab_GridView.SuspendLayout();
            ucAddGeoTargetCampaignTab_GridView.SuspendLayout();
            ucAddTargetDayOfWeekAndTimeZoneTab_GridView.SuspendLayout();
            ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.SuspendLayout();
            ucAddTargetGeoNegativeTab_GridView1.SuspendLayout();
        }

        /// <summary>
        /// 更新抑止を終了する
        /// </summary>
        internal void StartFormGridUpdate()
        {
            // Resumes in the same order that StopFormGridUpdate used to suspend.
            this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.EndUpdate();
            this.ucAddTargetGeoTab_GridView.gridAddGeo.EndUpdate();
            this.ucAddGeoTargetCampaignTab_GridView.gridAddTargetCampaign.EndUpdate();
            this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.EndUpdate();
            this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.gridAddTargetCampaign.EndUpdate();
            this.ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.EndUpdate();

            ucAddSelectGeoTab_GridView.ResumeLayout();
            ucAddTargetGeoTab_GridView.ResumeLayout();
            ucAddGeoTargetCampaignTab_GridView.ResumeLayout();
            ucAddTargetDayOfWeekAndTimeZoneTab_GridView.ResumeLayout();
            ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.ResumeLayout();
            ucAddTargetGeoNegativeTab_GridView1.ResumeLayout();
        }
        #endregion

        #region PrivateMethod

        /// <summary>
        /// ターゲティング情報の入力サブロジック
        /// </summary>
        /// <returns>true:成功/false：失敗</returns>
        private bool TargetInfoSet()
        {
            // IsSelected reflects the page that UserInitialize selected. For the geographic page,
            // the core receives the delivery list, the exclusion list and the campaign selection.
            if (this.tabAddTargetGeo.IsSelected)
            {
                //地域情報を反映
                if (!this.core.TargetInputSet(ucAddTargetGeoTab_GridView, ucAddTargetGeoNegativeTab_GridView1, ucAddGeoTargetCampaignTab_GridView))
                {
                    return false;
                }
            }
            else if (this.tabAddDayOfWeekAndTimeZone.IsSelected)
            {
                // For the day and time page, only the schedule list and that page's campaign
                // selection are passed.
                if (!this.core.TargetInputSet(ucAddTargetDayOfWeekAndTimeZoneTab_GridView, ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView))
                {
                    return false;
                }
            }

            // When neither page is selected, nothing is stored and the method still reports
            // success. btnSet_Click then refreshes the main grid and closes.
            return true;
        }

        /// <summary>
        /// 地域タブ　選択地域を配信リストに反映
        /// </summary>
        private void GeoTargetInput()
        {
            // GeoTargetInputCheck returns true for every input, so the copy below always runs.
            if (!this.GeoTargetInputCheck())
            {
                return;
            }

            this.GeoTargetEquivalentCheck();

            // Registers the edit style on the delivery grid after the new rows have been added.
            this.initSetStyle(ucAddTargetGeoTab_GridView.gridAddGeo);
        }

        /// <summary>
        /// 地域タブ　選択地域を除外リストに反映
        /// </summary>
        private void GeoNegativeTargetInput()
        {
            // Uses the same check as the delivery path before copying into the exclusion list.
            if (!this.GeoTargetInputCheck())
            {
                return;
            }

            this.GeoNegativeTargetEquivalentCheck();

            this.initSetStyle(ucAddTargetGeoNegativeTab_GridView1.gridAddGeo);
        }

        /// <summary>
        /// 地域タブ　選択地域を配信リストに反映入力チェック
        /// </summary>
        /// <returns>true:OK/false:NG</returns>
        private bool GeoTargetInputCheck()
        {
            // No conditions are tested. Any selection, including an empty one, passes.
            return true;
        }

        /// <summary>
        /// 地域タブ　選択地域を配信リストに反映地域名称重複チェック処理
        /// </summary>
        /// <returns>true:OK/false:NG</returns>
        private bool GeoTargetEquivalentCheck()
        {
            // The tab/CR text of the selected tree rows that getSelectGroData keeps.
            string selectGeoData = this.getSelectGroData();

            // The delivery table goes first as the destination and the exclusion table second.
            // GeoNegativeTargetEquivalentCheck passes the same two tables in swapped order.
            AddTargetGeoViewEntitiesDataTable geoTargetDataTable = (AddTargetGeoViewEntitiesDataTable)((BindingSource)this.ucAddTargetGeoTab_GridView.gridAddGeo.DataSource).DataSource;
            AddTargetGeoViewEntitiesDataTable geoNegativeDataTable = (AddTargetGeoViewEntitiesDataTable)((BindingSource)this.ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.DataSource).DataSource;
            //地域ターゲットをデータテーブルに入力
            this.core.GeoTargetInputGrid(ref geoTargetDataTable, ref geoNegativeDataTable, selectGeoData);

            return true;
        }
        /// <summary>
        /// 地域タブ　選択地域を除外リストに反映地域名称重複チェック処理
        /// </summary>
        /// <returns>true:OK/false:NG</returns>
        private bool GeoNegativeTargetEquivalentCheck()
        {
            string selectGeoData = this.getSelectGroData();

            // The roles are swapped compared with GeoTargetEquivalentCheck: the exclusion table is
            // the destination here and the delivery table is the other list.
            AddTargetGeoViewEntitiesDataTable geoTargetDataTable = (AddTargetGeoViewEntitiesDataTable)((BindingSource)this.ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.DataSource).DataSource;
            AddTargetGeoViewEntitiesDataTable geoNegativeDataTable = (AddTargetGeoViewEntitiesDataTable)((BindingSource)this.ucAddTargetGeoTab_GridView.gridAddGeo.DataSource).DataSource;
            //地域ターゲットをデータテーブルに入力
            this.core.GeoTargetInputGrid(ref geoTargetDataTable, ref geoNegativeDataTable, selectGeoData);

            return true;
        }

        /// <summary>
        /// 選択地域ツリー情報の退避
        /// </summary>
        private string getSelectGroData()
        {
            // Clip holds the tree's current selection as text, with rows separated by CR and cells
            // by tab. Each row is examined on its own.
            string[] treeData = this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.Clip.Split(new[] { "\r" }, StringSplitOptions.None);
            string getGeoData = "";
            foreach (string bacGeoData in treeData)
            {
                string[] splitGeoData = bacGeoData.Split(new[] { "\t" }, StringSplitOptions.None);
                // A row with nine or fewer cells stops the scan. The method returns the rows
                // gathered so far, and the rows after it are ignored.
                if (splitGeoData.Length <= 8) return getGeoData;

                // Cell 8 is parsed as an integer and used as a row index into the tree. A
                // non-numeric value throws a FormatException.
                int treeLevel = int.Parse(splitGeoData[8]);
                // Top-level nodes are always kept. Second-level nodes are kept only while their
                // parent is expanded, so children inside a collapsed parent are dropped. Deeper
                // levels are never kept.
                if (this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.Rows[treeLevel].Node.Level == 0)
                {
                    getGeoData = getGeoData + bacGeoData + "\r";
                }
                else if (this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.Rows[treeLevel].Node.Level == 1 && this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.Rows[treeLevel].Node.Parent.Expanded)
                {
                    getGeoData = getGeoData + bacGeoData + "\r";
                }
            }

            // Removes the CR that follows the last kept row. For example, "A\rB\r" becomes "A\rB".
            getGeoData = getGeoData.TrimEnd(new[] { '\r' });

            return getGeoData;
        }

        /// <summary>
        /// 地域タブ　検索処理
        /// </summary>
        private void SearchGeoTarget()
        {
            // Matches the characters *, %, [ and ]. Each is wrapped in brackets and single quotes
            // are doubled, the form that DataColumn filter expressions use. For example, "5%'x"
            // becomes "5[%]''x".
            Regex escapeTarget = new Regex(@"[*%\[\]]");

            this.StopFormGridUpdate();
            try
            {
                this.ucAddSelectGeoTab_GridView.SearchTree(escapeTarget.Replace(this.textBox_GeoSearch.Text, "[$0]").Replace("'", "''"));
            }
            finally
            {
                this.StartFormGridUpdate();
            }
        }

        /// <summary>
        /// 配信地域タブ　選択行削除処理
        /// </summary>
        private void GeoTargetGridDelete()
        {
            // Requires a current selection in the delivery grid, as btnGeobidAdjustment_Click
            // does. Otherwise nothing is removed.
            if (ucAddTargetGeoTab_GridView.gridAddGeo.Row < 0 ||
                ucAddTargetGeoTab_GridView.gridAddGeo.RowSel < 0 ||
                ucAddTargetGeoTab_GridView.gridAddGeo.Col < 0 ||
                ucAddTargetGeoTab_GridView.gridAddGeo.ColSel < 0) return;

            ucAddTargetGeoTab_GridView.gridAddGeo.BeginUpdate();
            try
            {
                int rowIndex;
                int rowEndIndex;
                // Row is the anchor and RowSel the other end of the selection, and either may be
                // larger. For example, Row 5 with RowSel 3 gives the range 3 to 5.
                if (ucAddTargetGeoTab_GridView.gridAddGeo.Row <= ucAddTargetGeoTab_GridView.gridAddGeo.RowSel)
                {
                    rowIndex = ucAddTargetGeoTab_GridView.gridAddGeo.Row;
                    rowEndIndex = ucAddTargetGeoTab_GridView.gridAddGeo.RowSel;
                }
                else
                {
                    rowIndex = ucAddTargetGeoTab_GridView.gridAddGeo.RowSel;
                    rowEndIndex = ucAddTargetGeoTab_GridView.gridAddGeo.Row;
                }
                AddTargetGeoViewEntitiesDataTable geoTargetDataTable = (AddTargetGeoViewEntitiesDataTable)((BindingSource)this.ucAddTargetGeoTab_GridView.gridAddGeo.DataSource).DataSource;

                // Deletes from the bottom up, so deleting one row does not shift the positions of
                // rows still to be visited. Grid row 0 is the header, so grid row i maps to table
                // row i - 1. The range 3 to 5 deletes table rows 4, 3 and 2.
                for (int i = rowEndIndex; i >= rowIndex; i--)
                {
                    string gData = geoTargetDataTable[i - 1]["geographicLocation"].ToString();
                    // Searches the tree's column 2 for the row's geographicLocation text and
                    // clears that row's icon. A location missing from the tree, with result -1, is
                    // skipped.
                    int fRow = this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.FindRow(gData, 0, 2, false, false, false);
                    if (fRow != -1)
                    {
                        this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.SetCellImage(fRow, 0, null);
                    }
                    geoTargetDataTable[i - 1].Delete();
                }

                // Delete only marks rows. AcceptChanges removes them from the table so the grid
                // and the Rows.Count used by setGridCount drop them.
                geoTargetDataTable.AcceptChanges();
            }
            finally
            {
                ucAddTargetGeoTab_GridView.gridAddGeo.EndUpdate();
            }
        }

        /// <summary>
        /// 除外地域タブ　選択行削除処理
        /// </summary>
        private void GeoNegativeTargetGridDelete()
        {
            // Same range and bottom-up deletion as GeoTargetGridDelete, applied to the exclusion
            // grid and table.
            if (ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.Row < 0 ||
                ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.RowSel < 0 ||
                ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.Col < 0 ||
                ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.ColSel < 0) return;

            ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.BeginUpdate();
            try
            {
                int rowIndex;
                int rowEndIndex;
                if (ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.Row <= ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.RowSel)
                {
                    rowIndex = ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.Row;
                    rowEndIndex = ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.RowSel;
                }
                else
                {
                    rowIndex = ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.RowSel;
                    rowEndIndex = ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.Row;
                }
                AddTargetGeoViewEntitiesDataTable geoNegativeTargetDataTable = (AddTargetGeoViewEntitiesDataTable)((BindingSource)this.ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.DataSource).DataSource;

                // For example, selecting rows 2 to 2 deletes only table row 1. Its tree icon is
                // cleared if the tree contains its location.
                for (int i = rowEndIndex; i >= rowIndex; i--)
                {
                    string gData = geoNegativeTargetDataTable[i - 1]["geographicLocation"].ToString();
                    int fRow = this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.FindRow(gData, 0, 2, false, false, false);
                    if (fRow != -1)
                    {
                        this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.SetCellImage(fRow, 0, null);
                    }
                    geoNegativeTargetDataTable[i - 1].Delete();
                }

                geoNegativeTargetDataTable.AcceptChanges();
            }
            finally
            {
                ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.EndUpdate();
            }
        }

        /// <summary>
        /// チェックボックス変更
        /// </summary>
        /// <param name="checkBoxType">チェックボックスType</param>
        /// <returns>true:設定変更成功/false：設定変更失敗</returns>
        internal bool SetCheckBoxValue(int checkBoxType)
        {
            // changePos is a re-entry guard. Setting Checked in code raises CheckedChanged, which
            // calls this method again. While the flag is false those nested calls return false at
            // once, so they cascade nothing.
            if (!this.changePos)
            {
                return false;
            }

            switch (checkBoxType)
            {
                case (int)Enums.CheckBoxFlag.MonToFri:
                    // Checking Mon–Fri checks the five days, and unchecking it unchecks them. The
                    // guard keeps each day's handler from changing Mon–Fri back mid-update.
                    if (this.cbxDayOfWeekAndTimeZoneMonToFri.Checked)
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMon.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneTue.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneWed.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneThu.Checked = true;
                        this.cbxDayOfWeekAndTimeZoneFri.Checked = true;
                        this.changePos = true;
                        // This case returns from inside each branch. The day cases below use break
                        // and reach the final return true instead.
                        return true;
                    }
                    else
                    {
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMon.Checked = false;
                        this.cbxDayOfWeekAndTimeZoneTue.Checked = false;
                        this.cbxDayOfWeekAndTimeZoneWed.Checked = false;
                        this.cbxDayOfWeekAndTimeZoneThu.Checked = false;
                        this.cbxDayOfWeekAndTimeZoneFri.Checked = false;
                        this.changePos = true;
                        return true;
                    }
                // Sat/Sun works like Mon–Fri for the two weekend days.
                case (int)Enums.CheckBoxFlag.SatAndSun:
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
                // Checking a day sets Mon–Fri only when the other four weekdays are already
                // checked. For example, with Tue through Fri checked, checking Mon also checks
                // Mon–Fri.
                case (int)Enums.CheckBoxFlag.Mon:
                    if (this.cbxDayOfWeekAndTimeZoneMon.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked
                        && this.cbxDayOfWeekAndTimeZoneWed.Checked
                        && this.cbxDayOfWeekAndTimeZoneThu.Checked
                        && this.cbxDayOfWeekAndTimeZoneFri.Checked)
                        {
                            this.changePos = false;
                            this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = true;
                            this.changePos = true;
                        }
                    }
                    else
                    {
                        // Unchecking a single day clears only the Mon–Fri box. Because of the
                        // guard, the Mon–Fri handler does not run its cascade, and the other days
                        // stay checked.
                        this.changePos = false;
                        this.cbxDayOfWeekAndTimeZoneMonToFri.Checked = false;
                        this.changePos = true;
                    }
                    break;
                // Tuesday through Friday repeat the Monday rule, each testing the other four
                // weekdays.
                case (int)Enums.CheckBoxFlag.Tue:
                    if (this.cbxDayOfWeekAndTimeZoneTue.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneMon.Checked
                        && this.cbxDayOfWeekAndTimeZoneWed.Checked
                        && this.cbxDayOfWeekAndTimeZoneThu.Checked
                        && this.cbxDayOfWeekAndTimeZoneFri.Checked)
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
                case (int)Enums.CheckBoxFlag.Wed:
                    if (this.cbxDayOfWeekAndTimeZoneWed.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked
                        && this.cbxDayOfWeekAndTimeZoneMon.Checked
                        && this.cbxDayOfWeekAndTimeZoneThu.Checked
                        && this.cbxDayOfWeekAndTimeZoneFri.Checked)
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
                case (int)Enums.CheckBoxFlag.Thu:
                    if (this.cbxDayOfWeekAndTimeZoneThu.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked
                        && this.cbxDayOfWeekAndTimeZoneWed.Checked
                        && this.cbxDayOfWeekAndTimeZoneMon.Checked
                        && this.cbxDayOfWeekAndTimeZoneFri.Checked)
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
                case (int)Enums.CheckBoxFlag.Fri:
                    if (this.cbxDayOfWeekAndTimeZoneFri.Checked)
                    {
                        if (this.cbxDayOfWeekAndTimeZoneTue.Checked
                        && this.cbxDayOfWeekAndTimeZoneWed.Checked
                        && this.cbxDayOfWeekAndTimeZoneThu.Checked
                        && this.cbxDayOfWeekAndTimeZoneMon.Checked)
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
                // Saturday and Sunday apply the same rule to the Sat/Sun box: both days checked
                // sets it, and either one unchecked clears it.
                case (int)Enums.CheckBoxFlag.Sat:
                    if (cbxDayOfWeekAndTimeZoneSat.Checked)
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
                case (int)Enums.CheckBoxFlag.Sun:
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

            // Also reached for a flag that matches no case, which reports success without changing
            // anything.
            return true;
        }

        /// <summary>
        /// 曜日・時間帯タブ　設定をリストに反映
        /// </summary>
        private void DayOfWeekAndTimeZoneTargetInput()
        {
            // A failed check has already shown its message, so nothing is written to the list.
            if (!this.DayOfWeekAndTimeZoneTargetInputCheck())
            {
                return;
            }

            // Runs only when the check passed. That is why the decimal.Parse inside it does not
            // meet unparsable text.
            this.DayOfWeekAndTimeZoneTargetEquivalentCheck();

            this.initSetStyle(ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone);
        }

        /// <summary>
        /// 曜日・時間帯タブ　設定をリストに反映入力チェック
        /// </summary>
        /// <returns>true:OK/false:NG</returns>
        private bool DayOfWeekAndTimeZoneTargetInputCheck()
        {
            // 該当曜日の未入力チェック
            if (!this.cbxDayOfWeekAndTimeZoneMon.Checked
                && !this.cbxDayOfWeekAndTimeZoneTue.Checked
                && !this.cbxDayOfWeekAndTimeZoneWed.Checked
                && !this.cbxDayOfWeekAndTimeZoneThu.Checked
                && !this.cbxDayOfWeekAndTimeZoneFri.Checked
                && !this.cbxDayOfWeekAndTimeZoneSat.Checked
                && !this.cbxDayOfWeekAndTimeZoneSun.Checked)
            {
                // The individual day boxes are tested rather than the group boxes. After
                // SetCheckBoxValue has run, the group boxes alone cannot select a day.
                this.core.Message("Message", "W0116", this);
                return false;
            }

            // With DropDownList combos the text is empty only when no item is selected. This
            // happens on a page that was not initialized.
            if (string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Text) || string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Text) ||
                string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Text) || string.IsNullOrWhiteSpace(this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Text))
            {
                this.core.Message("Message", "W0117", this);
                return false;
            }

            // 時間帯から入力チェック
            if (this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex > this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex)
            {
                // Hour indices equal hours. For example, a start of 10 and an end of 9 is
                // rejected.
                this.core.Message("Message", "W0118", this);
                return false;
            }
            // When the hours are equal, the start minute must come before the end minute. For
            // example, start 9 with minute index 2 and end 9 with minute index 1 is rejected, and
            // equal minutes are rejected too.
            if (this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.SelectedIndex == this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex)
            {
                if (this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.SelectedIndex >= this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex)
                {
                    this.core.Message("Message", "W0118", this);
                    return false;
                }
            }
            // 終了時間帯 24が選択されているかチェック
            if (this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.SelectedIndex == hourCount && this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.SelectedIndex > 0)
            {
                // An end hour of 24 is allowed only with minute index 0, so the latest end is 24
                // with the first minute item.
                this.core.Message("Message", "W0118", this);
                return false;
            }
            // 入札単価補正値チェック
            if (this.comboBox_DayOfWeekAndTimeZoneBidMultiplier.SelectedIndex >= 0 && 
                !string.IsNullOrWhiteSpace(this.textBox_DayOfWeekAndTimeZoneBidAdjustment.Text))
            {
                // The bid adjustment is checked only when a direction is selected and the text is
                // not blank. Otherwise W0106 is shown.
                decimal bidMultiplier = 0;
                
                // The text is read as a decimal. Text that does not parse leads to W0107 below.
                if (decimal.TryParse(this.textBox_DayOfWeekAndTimeZoneBidAdjustment.Text, out bidMultiplier))
                {
                    // For a reduction the value must not be 0 and is negated before the range
                    // test. For example, 50 becomes -50 and passes, while 91 becomes -91 and
                    // fails.
                    if (this.comboBox_DayOfWeekAndTimeZoneBidMultiplier.SelectedIndex == 1)
                    {
                        if (bidMultiplier == 0)
                        {
                            this.core.Message("Message", "W0132", this);
                            return false;
                        }
                        else
                        {
                            bidMultiplier = bidMultiplier * (-1);
                        }
                    }
                    // The signed value must lie between -90 and 900 inclusive. For example, an
                    // increase of 900 passes and an increase of 901 shows W0132.
                    if (bidMultiplier < -90 || bidMultiplier > 900)
                    {
                        this.core.Message("Message", "W0132", this);
                        return false;
                    }
                }
                else
                {
                    this.core.Message("Message", "W0107", this);
                    return false;
                }
            }
            else
            {
                this.core.Message("Message", "W0106", this);
                return false;
            }

            // Reached only when days, times and the bid value have all passed.
            return true;
        }

        /// <summary>
        /// 曜日・時間帯タブ　設定をリストに反映入力重複チェック処理
        /// </summary>
        /// <returns>true:OK/false:NG</returns>
        private bool DayOfWeekAndTimeZoneTargetEquivalentCheck()
        {
            // Days are added in order from Monday to Sunday. Each value comes from the core's
            // GetDayOfWeek, so the list holds the core's representation rather than the checkbox
            // names.
            List<string> dayOfWeek = new List<string>();

            if (this.cbxDayOfWeekAndTimeZoneMon.Checked)
            {
                dayOfWeek.Add(this.core.GetDayOfWeek((int)Enums.TargetDayOfWeekType.Mon));
            }
            if (this.cbxDayOfWeekAndTimeZoneTue.Checked)
            {
                dayOfWeek.Add(this.core.GetDayOfWeek((int)Enums.TargetDayOfWeekType.Tue));
            }
            if (this.cbxDayOfWeekAndTimeZoneWed.Checked)
            {
                dayOfWeek.Add(this.core.GetDayOfWeek((int)Enums.TargetDayOfWeekType.Wed));
            }
            if (this.cbxDayOfWeekAndTimeZoneThu.Checked)
            {
                dayOfWeek.Add(this.core.GetDayOfWeek((int)Enums.TargetDayOfWeekType.Thu));
            }
            if (this.cbxDayOfWeekAndTimeZoneFri.Checked)
            {
                dayOfWeek.Add(this.core.GetDayOfWeek((int)Enums.TargetDayOfWeekType.Fri));
            }
            if (this.cbxDayOfWeekAndTimeZoneSat.Checked)
            {
                dayOfWeek.Add(this.core.GetDayOfWeek((int)Enums.TargetDayOfWeekType.Sat));
            }
            if (this.cbxDayOfWeekAndTimeZoneSun.Checked)
            {
                dayOfWeek.Add(this.core.GetDayOfWeek((int)Enums.TargetDayOfWeekType.Sun));
            }

            // 項目設定
            AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable dayOfWeekAndTimeZone = (AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable)((BindingSource)this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.DataSource).DataSource;

            // The hour text is used as shown and the minute text is left-padded to two characters.
            // For example, hour "9" with minute text "0" gives "9:00". The hour itself is not
            // padded.
            string bidTimeFrom = this.comboBox_DayOfWeekAndTimeZoneStartTimeHour.Text + ":" + this.comboBox_DayOfWeekAndTimeZoneStartTimeMin.Text.PadLeft(2, '0');
            string bidTimeTo = this.comboBox_DayOfWeekAndTimeZoneEndTimeHour.Text + ":" + this.comboBox_DayOfWeekAndTimeZoneEndTimeMin.Text.PadLeft(2, '0');
            // This applies the same sign rule as the check: a reduction of 30 is passed to the
            // core as -30.
            decimal bidMultiplier = decimal.Parse(this.textBox_DayOfWeekAndTimeZoneBidAdjustment.Text);
            if (this.comboBox_DayOfWeekAndTimeZoneBidMultiplier.SelectedIndex == 1)
            {
                bidMultiplier = bidMultiplier * (-1);
            }
            //曜日・時間帯ターゲットをデータテーブルに入力
            this.core.DayOfWeekAndTimeZoneTargetInputGrid(ref dayOfWeekAndTimeZone, dayOfWeek.ToArray(), bidTimeFrom, bidTimeTo, bidMultiplier);

            // One call adds rows for every checked day with the same time range and multiplier.
            // How duplicates are handled is decided inside DayOfWeekAndTimeZoneTargetInputGrid.
            return true;
        }

        /// <summary>
        /// 曜日・時間帯タブ　選択行削除処理
        /// </summary>
        private void DayOfWeekAndTimeZoneTargetGridDelete()
        {
            // Requires a selection in the schedule grid; otherwise nothing is removed.
            if (ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.Row < 0 ||
                ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.RowSel < 0 ||
                ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.Col < 0 ||
                ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.ColSel < 0) return;

            ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.BeginUpdate();
            try
            {
                int rowIndex;
                int rowEndIndex;
                if (ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.Row <= ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.RowSel)
                {
                    rowIndex = ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.Row;
                    rowEndIndex = ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.RowSel;
                }
                else
                {
                    rowIndex = ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.RowSel;
                    rowEndIndex = ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.Row;
                }
                AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable dayOfWeekAndTimeZone = (AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable)((BindingSource)this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.DataSource).DataSource;

                // Deletes bottom up and maps grid row i to table row i - 1, as in
                // GeoTargetGridDelete. No tree icons are involved here.
                for (int i = rowEndIndex; i >= rowIndex; i--)
                {
                    dayOfWeekAndTimeZone[i - 1].Delete();
                }

                // Removes the marked rows from the table so the grid shows them gone.
                dayOfWeekAndTimeZone.AcceptChanges();
            }
            finally
            {
                ucAddTargetDayOfWeekAndTimeZoneTab_GridView.gridAddDayOfWeekAndTimeZone.EndUpdate();
            }
        }

        /// <summary>
        /// 入札単価補正値入力チェック
        /// </summary>
        /// <param name="sender"></param>
        private void KeyPressDay(object sender, KeyPressEventArgs e)
        {
            // アクティブなコントロール名を取得
            string name = this.ActiveControl.Name;

            // 入力対象のコントロールを取得
            Control[] control = this.Controls.Find(name, true);

            // Finds the active control by name anywhere in the form, including nested containers,
            // and uses the first match. The code casts it to TextBox, which fits this handler
            // because it is attached only to the bid adjustment text box.
            if (control.Length != 0)
            {
                // Only digits 0 to 9 and backspace, character code 8, pass. Every other key,
                // including a minus sign or a decimal point, is suppressed by e.Handled = true
                // below.
                if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8)
                {
                    // 入力されて文字数がmaxLengthを超える場合
                    if (((TextBox)control[0]).Text.Length >= ((TextBox)control[0]).MaxLength && e.KeyChar != 8)
                    {
                        this.isKeyDown = false;
                    }
                    else
                    {
                        // 入力されて文字数がmaxLength未満場合
                        this.isKeyDown = true;
                    }

                    // 入力前の値を保持
                    this.strTextData = ((TextBox)control[0]).Text;
                    // strTextData was captured just before the keystroke. TextChangedDay can
                    // restore this value if the new text is not accepted.
                    e.Handled = false;

                }
                else//数値・BackSpace以外の場合、入力不可とする
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// TextChanged差分チェック
        /// </summary>
        private void TextChangedDay(object sender, EventArgs e)
        {
            // フォーカスが戻るときの処理
            if (this.ActiveControl == null)
            {
                // When focus is moving back to the form, ActiveControl can be null. The check is
                // skipped then, which avoids a null Name.
                return;
            }

            string name = this.ActiveControl.Name;

            Control[] control = this.Controls.Find(name, true);

            // Validation runs only while a TextBox is active. Programmatic changes made while
            // focus is on a button, such as the reset, are neither checked nor saved to
            // strTextData.
            if (control.Length != 0 && control[0].GetType() == typeof(TextBox))
            { 
                if (this.isKeyDown)
                {
                    this.isKeyDown = false;
                }

                // Blank text or text made only of digits is accepted and stored as the new
                // fallback. For example, "120" is kept.
                if (string.IsNullOrWhiteSpace(((TextBox)control[0]).Text) || System.Text.RegularExpressions.Regex.IsMatch(((TextBox)control[0]).Text, "^[0-9]+$"))
                {
                    this.strTextData = ((TextBox)control[0]).Text;
                    // Any other text is replaced by the last accepted value, with the caret moved
                    // to the end. For example, pasting "12a" over "12" restores "12".
                    return;
                }

                ((TextBox)control[0]).Text = this.strTextData;
                ((TextBox)control[0]).Select(((TextBox)control[0]).Text.Length, 0);
            }
        }

        /// <summary>
        /// For each data row it looks up and then re-adds the EditStyleName style with a white
        /// background. A grid holding only the header row gets no style added.
        /// </summary>
        private void initSetStyle(object view)
        {
            C1FlexGrid gridTarget = view as C1FlexGrid;

            for (int i = 1; i < gridTarget.Rows.Count; i++)
            {
                CellStyle editStyle = gridTarget.Styles[EditStyleName];

                editStyle = gridTarget.Styles.Add(EditStyleName);
                editStyle.BackColor = System.Drawing.Color.White;
            }
        }

        private void textBox_GeoSearch_Enter(object sender, EventArgs e)
        {
            // While the search box has focus, Enter presses the search button.
            // textBox_GeoSearch_Leave removes this again.
            this.AcceptButton = this.btnGeoSearch;
        }

        private void setGridCount()
        {
            // Rows.Count includes the header row, so one is subtracted. A grid with four rows
            // shows "(3)".
            int count = this.ucAddTargetGeoTab_GridView.FlexGrid.Rows.Count - 1;

            this.lblGeoGridCount.Text = "(" + count + ")";

            int nCount = this.ucAddTargetGeoNegativeTab_GridView1.FlexGrid.Rows.Count - 1;

            this.lblGeoNegativeGridCount.Text = "(" + nCount + ")";
        }
        /// <summary>
        /// Marks delivery rows that clash with the exclusion list and shows lblErrorMsg when at
        /// least one does. With sortFlg true, only the images are updated and the statusDisp text
        /// is left as it is.
        /// </summary>
        internal void checkDataMujun(bool sortFlg)
        {

            bool existErrorFlag = false;
            AddTargetGeoViewEntitiesDataTable geoNegativeDataTable = (AddTargetGeoViewEntitiesDataTable)((BindingSource)this.ucAddTargetGeoNegativeTab_GridView1.gridAddGeo.DataSource).DataSource;

            this.ucAddTargetGeoTab_GridView.gridAddGeo.BeginUpdate();
            ucAddTargetGeoTab_GridView.SuspendLayout();
            try
            { 
                // Every row's image is cleared first, so marks from an earlier run disappear when
                // their conflict is gone.
                for (int rowIndex = 1; rowIndex < this.ucAddTargetGeoTab_GridView.gridAddGeo.Rows.Count; rowIndex++)
                {
                    this.ucAddTargetGeoTab_GridView.gridAddGeo.SetCellImage(rowIndex, this.ucAddTargetGeoTab_GridView.gridAddGeo.Cols["statusDisp"].Index, null);
                    if (!sortFlg)
                    {
                        this.ucAddTargetGeoTab_GridView.gridAddGeo.Rows[rowIndex]["statusDisp"] = "";
                    }

                    string getGeoData = this.ucAddTargetGeoTab_GridView.gridAddGeo.Rows[rowIndex]["geographicLocation"].ToString();
                    // Values of five characters or fewer are never checked. A longer value such as
                    // "ABCDEFG" is compared by its first five characters, "ABCDE".
                    if (getGeoData.Length > 5)
                    {
                        string getCompGeoData = getGeoData.Substring(0, 5);

                        // This is an exact-match filter on the exclusion table. Single quotes are
                        // doubled so a value containing one still forms a valid filter string.
                        if (!geoNegativeDataTable.Select("geographicLocation = '" + getCompGeoData.Replace("'", "''") + "'").Length.Equals(0))
                        {
                            existErrorFlag = true;
                            // Image.FromFile resolves the relative path against the process's
                            // current directory. If the file is not found there, it throws
                            // FileNotFoundException.
                            this.ucAddTargetGeoTab_GridView.gridAddGeo.SetCellImage(rowIndex, this.ucAddTargetGeoTab_GridView.gridAddGeo.Cols["statusDisp"].Index, System.Drawing.Image.FromFile("Resources/senderror_icon.png"));
                            if (!sortFlg)
                            {
                                this.ucAddTargetGeoTab_GridView.gridAddGeo.Rows[rowIndex]["statusDisp"] = "!";
                            }
                        }
                    }
                }
            }
            finally
            {
                this.ucAddTargetGeoTab_GridView.gridAddGeo.EndUpdate();
                ucAddTargetGeoTab_GridView.ResumeLayout();
            }

            // The warning label shows when at least one row in the pass conflicted, and hides when
            // none did.
            if (existErrorFlag)
            {
                this.lblErrorMsg.Visible = true;
            }
            else
            {
                this.lblErrorMsg.Visible = false;
            }
        }

        /// <summary>
        /// Sets the delivery icon on every tree row whose column 2 matches a delivery location. It
        /// only sets icons; clearing is done by the delete methods and the search handler.
        /// </summary>
        internal void setTreeIconGeo()
        {
            int index = 0;
            foreach (Row row in this.ucAddTargetGeoTab_GridView.FlexGrid.Rows)
            {
                // index 0 is the grid's header row. Header text is never looked up in the tree.
                if (index > 0)
                {
                    string gData = row["geographicLocation"].ToString();
                    int fRow = this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.FindRow(gData, 0, 2, false, false, false);
                    if (fRow != -1)
                    {
                        this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.SetCellImage(fRow, 0, System.Drawing.Image.FromFile("Resources/btnTrue.png"));
                    }
                }
                index++;
            }
        }

        /// <summary>
        /// Same as setTreeIconGeo but for the exclusion list and its icon. Callers run it after
        /// setTreeIconGeo, so its icon wins for a location present in both lists.
        /// </summary>
        internal void setTreeIconNegative()
        {
            int index = 0;
            foreach (Row row in this.ucAddTargetGeoNegativeTab_GridView1.FlexGrid.Rows)
            {
                if (index > 0)
                {
                    string gData = row["geographicLocation"].ToString();
                    int fRow = this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.FindRow(gData, 0, 2, false, false, false);
                    if (fRow != -1)
                    {
                        this.ucAddSelectGeoTab_GridView.trvSelectGeoLocation.SetCellImage(fRow, 0, System.Drawing.Image.FromFile("Resources/btnFlase.png"));
                    }
                }
                index++;
            }
        }

        private void textBox_GeoSearch_Leave(object sender, EventArgs e)
        {
            // Clears the default button so Enter outside the search box does not start a search.
            this.AcceptButton = null;
        }
        /// <summary>
        /// グリッドコピー処理
        /// </summary>
        public void GridCopy()
        {
            // The active control is compared by Name. On the geographic page only the delivery
            // grid copies, and the campaign and tree grids do nothing.
            if (this.tabAddTargetGeo.IsSelected)
            { 
                if (this.ActiveControl.Name == this.ucAddGeoTargetCampaignTab_GridView.Name)
                {
                    //Nothing
                }
                else if (this.ActiveControl.Name == this.ucAddSelectGeoTab_GridView.Name)
                {
                     //Nothing
                }
                else if (this.ActiveControl.Name == this.ucAddTargetGeoTab_GridView.Name)
                {
                    Log.Debug("「地域ターゲティング選択グリッド」でコピー");
                    ucAddTargetGeoTab_GridView.Copy();
                }
            }
            else if (this.tabAddDayOfWeekAndTimeZone.IsSelected)
            {
                // On the day and time page, both the campaign grid and the schedule grid copy
                // their contents.
                if (this.ActiveControl.Name == this.ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.Name)
                {
                    Log.Debug("「キャンペーン選択グリッド」でコピー");
                    ucAddDayOfWeekAndTimeZoneTargetCampaignTab_GridView.Copy();
                }
                else if (this.ActiveControl.Name == this.ucAddTargetDayOfWeekAndTimeZoneTab_GridView.Name)
                {
                    Log.Debug("「曜日・時間帯ターゲティング」でコピー");
                    ucAddTargetDayOfWeekAndTimeZoneTab_GridView.Copy();
                }
            }
        }
        #endregion PrivateMethod
    }
}
