/*
 * Runs a modal dialog where the user chooses up to five switch columns, which common and option
 * columns a report shows, and its filter conditions, writing each change into the ReportDetailsDTO
 * given to the constructor. The constructor builds three checkbox lists from the DTO's column
 * lists and pairs each box with its column in a dictionary, so the handlers can look up the column
 * code. Checking switch columns fills five ordered slots on the DTO and ORs the dimmed flags of
 * the filled slots; when that combined flag changes, setDimmedItem disables and clears common and
 * option columns in the dimmed categories and moves the required sort column between the two
 * lists. The All checkboxes are kept in step by ReadyCommonCheck and ReadyOptionCheck, which
 * detach their own handler while they set the state. OK checks the selections and filters, then
 * saves the DTO through DBConnectForReports and closes with DialogResult.OK.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Common;
using Tools = CampaignEditor.DBAccess.Common.Tools;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.Report.Manager;
using CampaignEditor.Report.Manager.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Report
{
    /// <summary>
    /// レポート　明細設定画面クラス
    /// </summary>
    public partial class ReportDetails : BaseForm
    {
        /// <summary>
        /// Switch column codes that must not both be selected; btnOK_Click counts selected entries
        /// of listSwitchColumn with each code and rejects the settings when both counts are above
        /// zero.
        /// </summary>
        private const int CNST_BOTH_SELECT_CONTROL_CLICKTYPE = 10;
        private const int CNST_BOTH_SELECT_CONTROL_ISSELFACTION = 11;

        /// <summary>
        /// Used only to show the confirmation message in btnFilterClear_Click; it is set by the
        /// report constructor, and the designer constructor leaves it null.
        /// </summary>
        private CoreLogic _core;

        /// <summary>DTO</summary>
        private ReportDetailsDTO detailDTO;

        /// <summary>
        /// Bitwise OR of the dimmedFlg values of the switch columns currently held in the five
        /// slots. NO_DIMMED means no selected switch column dims anything.
        /// makeDisplaySwitchCheckboxList and setSwitchSelect recompute it, and it is the argument
        /// passed to setDimmedItem.
        /// </summary>
        private ReportDimmedItemFlag selectDimmedItemFlag;

        /// <summary>
        /// Option column code that carries the keyword report bid message, both as a tooltip on its
        /// box and in lblReportsMessage while that column's display setting is nonzero.
        /// </summary>
        private const int CNST_KW_BID = 148;

        /// <summary>
        /// 項目ID
        /// </summary>
        private const string CNST_FEEDITEMID_NAME = "FEED_ITEM_ID";

        /// <summary>
        /// 項目ID
        /// </summary>
        private const string CNST_FEEDITEMID_ADCUSTOM_NAME = "FEEDITEMID_ADCUSTOM";

        /// <summary>
        /// ソート指定時のカラム
        /// </summary>
        private const int CNST_SORT_NORMAL = 27;

        /// <summary>
        /// ソート指定時のカラム
        /// </summary>
        private const int CNST_SORT_CONVERSION = 187;

        /// <summary>
        /// ソート指定時のカラム
        /// </summary>
        private const int CNST_SORT_CONVERSION_LPURL = 187;

        /// <summary>
        /// ソート指定時のカラム
        /// </summary>
        private const int CNST_SORT_ALL_CONV = 192;

        /// <summary>
        /// Created only by SetDisplayForReportFilters(LocalReportType), which the report
        /// constructor calls; btnOK_Click and both filter button handlers dereference it without a
        /// null check.
        /// </summary>
        private ReportFilterManager _filterManager;

        /// <summary>
        /// Maximum number of characters of the joined filter text shown in lblFilterSettings before
        /// it is cut and "..." is added.
        /// </summary>
        private const int CNST_FILTER_CONTENT = 52;

        /// <summary>　ソート用キー</summary>
        private int sortTargetConversion;

        /// <summary>
        /// スイッチ用カラム名  連続文　例 列A X 列B
        /// コンパイルすると勝手にstatic languageと判断して変更されるので名称も変えておく・・・
        /// </summary>
        private string SELECTED_COLUMN_CONNECT_WORDS = "";

        /// <summary>
        /// Maps each switch checkbox to its column so chkSwitch_CheckedChanged and setSwitchSelect
        /// can read ColumnCD and dimmedFlg from the box that raised the event or is being scanned.
        /// </summary>
        private Dictionary<CheckBox, CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn> dicSwitchColumn = new Dictionary<CheckBox, CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn>();

        /// <summary>
        /// Maps each common-column checkbox to its column; it is cleared and refilled together with
        /// rcpCommon.ControlList, and the filter manager's CheckItem receives it in btnOK_Click.
        /// </summary>
        private Dictionary<CheckBox, CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn> dicCommonColumn = new Dictionary<CheckBox, CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn>();

        /// <summary>
        /// Maps each option-column checkbox to its column; it is rebuilt alongside
        /// rcpOption.ControlList and is also passed to the filter manager's CheckItem.
        /// </summary>
        private Dictionary<CheckBox, CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn> dicOptionColumn = new Dictionary<CheckBox, CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn>();

        /// <summary>
        /// Filled only for keyword reports in the constructor; for other report types it stays
        /// empty and is never shown.
        /// </summary>
        private string msgKwBidMessage = "";

        /// <summary>
        /// Text shown in lblFilterSettings whenever there are no filter settings, either after a
        /// refresh that finds none or after the user confirms clearing them.
        /// </summary>
        private string msgFilterUnset = "";

        #region ---------- Init ----------

        /// <summary>
        /// コンストラクタ　（Designer用）
        /// </summary>
        public ReportDetails()
        {
            // The designer needs only the layout, so this path sets no DTO, core or filter
            // manager, and the handlers that use them cannot run from it.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ　（レポート用）
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="core"></param>
        internal ReportDetails(ReportDetailsDTO dto, CoreLogic core)
        {
            // Stored before InitializeComponent so the core object is already available to any
            // code that runs while the form is being built.
            this._core = core;

            InitializeComponent();

            this.CancelButton = this.btnCancel;
            // CancelButton makes Esc raise btnCancel's click, which sets DialogResult.Cancel and
            // closes.
            this.Icon = Properties.Resources.frmIcon;

            // Every handler reads and writes this same DTO object, so the changes made in the
            // dialog reach the caller's DTO through this reference.
            this.detailDTO = dto;

            this.Text = CodeMasterDisplayValue.core.GetDisplayValue("ReportDisplayItem", "DETAILS_SET");
            // The title is the localized "details" label followed by " : " and the report type
            // name taken from the DTO.
            this.Text = this.Text + " : " + dto.getReportTypeName(dto.ReportType);

            // Reset before the switch list is built, which ORs in the flags of the columns already
            // selected in the DTO's slots.
            this.selectDimmedItemFlag = ReportDimmedItemFlag.NO_DIMMED;

            if (dto.ReportType == LocalReportType.Conversion)
            {
                // CNST_SORT_CONVERSION and CNST_SORT_CONVERSION_LPURL are both 187, so either
                // branch sets sortTargetConversion to 187.
                this.sortTargetConversion = CNST_SORT_CONVERSION;
            }
            else
            {
                this.sortTargetConversion = CNST_SORT_CONVERSION_LPURL;
            }

            //---ヘッダ部のメッセージ初期化
            this.lblMessage.Text = "";
            // Both message labels start empty; lblMessage later holds validation errors from
            // btnOK_Click, and lblReportsMessage the keyword bid notice.
            this.lblReportsMessage.Text = "";

            if (this.detailDTO.ReportType == LocalReportType.KeywordReport)
            {
                // Only keyword reports use lblReportsMessage. For every other type its height is
                // set to 0 below, so it adds nothing to the form height computed in
                // setDisplayPanels.
                this.lblReportsMessage.AutoSize = true;
                this.msgKwBidMessage = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0184");
            }
            else
            {
                this.lblReportsMessage.AutoSize = false;
                // A zero height keeps this label out of both the visible layout and the height sum
                // in setDisplayPanels.
                this.lblReportsMessage.Height = 0;
            }

            // Loaded before the switch list is built because makeDisplaySwitchCheckboxList calls
            // setSwitchSelectedColumnName, which joins the slot names with these words.
            this.SELECTED_COLUMN_CONNECT_WORDS = CodeMasterDisplayValue.core.GetDisplayValue("ReportDisplayItem", "SELECTED_COLUMN_CONNECT_WORDS");
            this.msgFilterUnset = CodeMasterDisplayValue.core.GetDisplayValue("ReportDisplayItem", "FILTER_UNSET");

            // The order matters: this step computes selectDimmedItemFlag from the saved slots, and
            // the next call uses that flag to decide which common and option boxes start dimmed.
            this.makeDisplaySwitchCheckboxList();

            this.makeDisplayColumnCheckboxList(this.selectDimmedItemFlag);

            // Creates the filter manager, which btnOK_Click and the filter buttons need, and fills
            // lblFilterSettings.
            this.SetDisplayForReportFilters(dto.ReportType);

            // Runs last because it stacks the group boxes using the heights set while the checkbox
            // lists were built.
            this.setDisplayPanels();
        }

        /// <summary>
        /// 画面表示時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportDetails_Shown(object sender, EventArgs e)
        {
        }

        #endregion ---------- Init ----------

        #region ---------- Events ----------

        /// <summary>
        /// チェックボックス　列スイッチ用（コントロールリストで指定しているコントロールにのみ有効）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // The dictionary lookup needs the sender to be one of the boxes registered in
            // makeDisplaySwitchCheckboxList; any other sender throws KeyNotFoundException.
            int cd = this.dicSwitchColumn[((CheckBox)sender)].ColumnCD;
            bool chk = ((CheckBox)sender).Checked;

            // The flag is copied before setSwitchSelect recomputes it, so the dimming is redone
            // only when the set of dimmed categories actually changes.
            var currentSelectDimmedItemFlag = selectDimmedItemFlag;
            // May move a column out of the fifth slot and silently uncheck its box. The lookup by
            // column code returns the replaced code, but it is not used here.
            this.setSwitchSelect(chk, cd);

            // Refreshes the label that joins the names of the selected slots, for example "A
            // <words> B" for two filled slots.
            setSwitchSelectedColumnName();

            if (currentSelectDimmedItemFlag != selectDimmedItemFlag)
            {
                // Runs for a change in either direction; when the new flag is NO_DIMMED,
                // setDimmedItem re-enables the boxes that were dimmed before.
                this.setDimmedItem(this.selectDimmedItemFlag);
            }
        }

        /// <summary>
        /// チェックボックス 共通部分表示列切り替え用（コントロールリストで指定しているコントロールにのみ有効）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCommon_CheckedChanged(object sender, EventArgs e)
        {
            // Like the switch handler, the sender must be a registered common box. Setting Checked
            // from code also lands here: CommonCheckAll, setDimmedItem and the list build after
            // the handler is attached all do so, and each write reaches the DTO.
            int cd = this.dicCommonColumn[((CheckBox)sender)].ColumnCD;

            if (((CheckBox)sender).Checked)
            {
                // The display setting is stored as the string "1" for shown and "0" for hidden;
                // the selected flag below keeps the boolean form.
                this.detailDTO.setCommonColumnDisplaySetting(cd, "1");
            }
            else
            {
                this.detailDTO.setCommonColumnDisplaySetting(cd, "0");
            }

            this.detailDTO.setCommonColumnListSelected(cd, ((CheckBox)sender).Checked);

            // Recomputed on every single change, so an All-check over N enabled boxes recomputes
            // the All state N times.
            this.ReadyCommonCheck();
        }

        /// <summary>
        /// チェックボックス オプション表示部分列切り替え用（コントロールリストで指定しているコントロールにのみ有効）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            // The sender must be a registered option box; option boxes set from code also come
            // through here, including the all-conversions box forced on during the build.
            int cd = this.dicOptionColumn[((CheckBox)sender)].ColumnCD;

            if (((CheckBox)sender).Checked)
            {
                this.detailDTO.setOptionColumnDisplaySetting(cd, "1");
            }
            else
            {
                this.detailDTO.setOptionColumnDisplaySetting(cd, "0");
            }

            this.detailDTO.setOptionColumnListSelected(cd, ((CheckBox)sender).Checked);

            // Besides the All state, this also refreshes the keyword bid notice, which depends on
            // the display setting of column 148 just written above.
            this.ReadyOptionCheck();
        }

        /// <summary>
        /// チェックボックス 共通部分表示列ALL切り替え用（コントロールリストで指定しているコントロールにのみ有効）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCommonAll_CheckedChanged(object sender, EventArgs e)
        {
            // Any state other than Checked, including Indeterminate, leaves chk false, so that
            // state unchecks every enabled common box.
            bool chk = false;

            if (this.chkCommonAll.CheckState == CheckState.Checked)
            {
                chk = true;
            }
            else if (this.chkCommonAll.CheckState == CheckState.Unchecked)
            {
                chk = false;
            }

            // ReadyCommonCheck detaches this handler while it sets the All state, so setting that
            // state from code never reaches this method.
            this.CommonCheckAll(chk);
        }

        /// <summary>
        /// チェックボックス オプション表示部分列ALL切り替え用（コントロールリストで指定しているコントロールにのみ有効）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOptionAll_CheckedChanged(object sender, EventArgs e)
        {
            // As with the common All box, only Checked gives true; Unchecked and Indeterminate
            // both clear the enabled option boxes.
            bool chk = false;

            if (this.chkOptionAll.CheckState == CheckState.Checked)
            {
                chk = true;
            }
            else if (this.chkOptionAll.CheckState == CheckState.Unchecked)
            {
                chk = false;
            }

            this.OptionCheckAll(chk);
        }

        /// <summary>
        /// OKボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The validation checks run in a fixed order: at least one column, then the switch
            // conflict, then the filter check. The first one that fails writes its message and
            // returns, and nothing is saved.
            bool chkItem = false;
            this.lblMessage.Text = "";

            // Disabled boxes count here as well: a required column, which stays checked and
            // disabled, is enough to pass this check on its own.
            foreach (CheckBox chkBox in this.rcpCommon.ControlList)
            {
                if (chkBox.Checked)
                {
                    chkItem = true;
                    break;
                }
            }

            // The option list is scanned only when no common box is checked.
            if (!chkItem)
            {
                foreach (CheckBox chkBox in this.rcpOption.ControlList)
                {
                    if (chkBox.Checked)
                    {
                        chkItem = true;
                        break;
                    }
                }
            }

            if (!chkItem)
            {
                this.lblMessage.Text = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0177");
                return;
            }

            // This reads the DTO's selected flags on listSwitchColumn, not the checkboxes, so it
            // depends on setSwitchListByDisplaySetting having run after the last slot change.
            int clickTypeOnSwitch = this.detailDTO.listSwitchColumn.Where(p => p.selected && p.ColumnCD == CNST_BOTH_SELECT_CONTROL_CLICKTYPE).Count();
            int costByRegistrationsOnSwitch = this.detailDTO.listSwitchColumn.Where(p => p.selected && p.ColumnCD == CNST_BOTH_SELECT_CONTROL_ISSELFACTION).Count();

            if (clickTypeOnSwitch > 0 && costByRegistrationsOnSwitch > 0)
            {
                this.lblMessage.Text = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0181");
                return;
            }

            // The filter manager checks its filters against the common and option columns. Saving
            // goes ahead only when CheckItem returns true; otherwise the W0310 message is shown.
            if (!this._filterManager.CheckItem(this.dicCommonColumn, this.dicOptionColumn))
            {
                this.lblMessage.Text = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0310");
                return;
            }

            // The filters are copied into the DTO before it is written, so
            // UpdateReportDetailsSettings stores them with the column settings.
            this.detailDTO.ReportFilters = this._filterManager.GetReportFilters();
            this._filterManager.SaveSettingsOfReportFilter();

            // The database update runs before DialogResult is set; if it throws, the dialog stays
            // open and does not return OK.
            new CampaignEditor.DBAccess.Data.DBConnectForReports().UpdateReportDetailsSettings(this.detailDTO);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is rolled back: changes already written into the shared DTO by the checkbox
            // handlers remain on the caller's object after Cancel.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// フィルタ条件設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilterSettings_Click(object sender, EventArgs e)
        {
            // The filter dialog gets the same manager instance, so settings it changes are there
            // without being copied back.
            ReportFilter rf = new ReportFilter(this._filterManager);
            if (rf.ShowDialog() == DialogResult.OK)
            {
                // The label is rebuilt only when the dialog returns OK.
                SetDisplayForReportFilters();
            }
        }

        /// <summary>
        /// フィルタ条件のクリアボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFilterClear_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so the confirmation is shown only when at least one filter
            // setting exists; with none, the click does nothing.
            if (0 < this._filterManager.ReportFilterSettings.Count
                && this._core.Message("Message", "I0050", this,
                    MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                this._filterManager.ClearSettingsOfReportFilter();
                // The unset text is set directly instead of calling SetDisplayForReportFilters,
                // which would also show it because the settings are now empty.
                lblFilterSettings.Text = msgFilterUnset;
            }
        }

        #endregion ---------- Events ----------

        #region ---------- functions ----------

        /// <summary>
        /// 片側列のみ表示リストの作成
        /// </summary>
        private void makeDisplaySwitchCheckboxList()
        {
            // Only the dictionary is cleared below, not rcpSwitch.ControlList; the constructor is
            // the only caller shown, and it calls this method once.
            this.rcpSwitch.Set1LineCount(3);
            // Reset here because the loop ORs in the dimmedFlg of every column found in one of the
            // five slots.
            this.selectDimmedItemFlag = ReportDimmedItemFlag.NO_DIMMED;

            this.dicSwitchColumn.Clear();
            foreach (var column in this.detailDTO.listSwitchColumn)
            {
                //Checkbox設定
                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Text = CodeMasterDisplayValue.core.GetDisplayValue("ReportSwitchItem", column.ColumnName);

                // Required columns are shown checked and disabled, and they are not slot members,
                // so their dimmedFlg never adds to selectDimmedItemFlag.
                if (column.required == 1)
                {
                    //表示置の中で何故か一見選択不可に見える特殊な項目
                    chk.Checked = true;
                    chk.Enabled = false;
                }
                else if (column.ColumnCD == this.detailDTO.switchItem1
                    || column.ColumnCD == this.detailDTO.switchItem2
                    || column.ColumnCD == this.detailDTO.switchItem3
                    || column.ColumnCD == this.detailDTO.switchItem4
                    || column.ColumnCD == this.detailDTO.switchItem5)
                {
                    chk.Checked = true;
                    // Example: slot columns with dimmedFlg 1 and 2 give a combined flag of 3,
                    // which dims the columns in both categories.
                    this.selectDimmedItemFlag = this.selectDimmedItemFlag | (ReportDimmedItemFlag)column.dimmedFlg;
                }
                else
                {
                    chk.Checked = false;
                }

                chk.Tag = column.ColumnCD;
                // Checked is set before the handler is attached, so building the list does not run
                // setSwitchSelect.
                chk.CheckedChanged += this.chkSwitch_CheckedChanged;

                this.rcpSwitch.ControlList.Add(chk);
                this.dicSwitchColumn.Add(chk, column);
            }

            this.rcpSwitch.ReLocate();
            // The group box is 40 pixels taller than the laid-out checkbox panel, which leaves
            // room for its caption and the lblSwitchSelect label.
            this.grpSwitch.Height = this.rcpSwitch.Height + 40;

            setSwitchSelectedColumnName();
            // At this point the common and option boxes have not been created yet, because the
            // constructor builds them next. The DTO updates that setDimmedItem makes for dimmed
            // columns still take effect.
            if (this.selectDimmedItemFlag != ReportDimmedItemFlag.NO_DIMMED)
            {
                this.setDimmedItem(this.selectDimmedItemFlag);
            }
        }

        /// <summary>
        /// 表示カラム表示チェックボックスリスト作成
        /// </summary>
        private void makeDisplayColumnCheckboxList(ReportDimmedItemFlag dimmedFlg)
        {
            // Holds the column chosen for the forced required flag; the instance created here is
            // replaced in both branches below.
            var sortNormalItem = new CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn();
            int index = 0;

            //共通部分
            this.rcpCommon.Set1LineCount(3);
            this.rcpCommon.ControlList.Clear();

            this.dicCommonColumn.Clear();

            // With the conversion category dimmed, the required sort column is 187 in the option
            // list; otherwise it is 27 in the common list.
            if (((int)dimmedFlg & (int)ReportDimmedItemFlag.DIMMED_BY_CONVERSION) > 0)
            {
                // First() throws InvalidOperationException when no option column has code 187, so
                // the option list must contain it whenever conversion dimming is on.
                sortNormalItem = this.detailDTO.listOptionColumn.Where(p => p.ColumnCD == sortTargetConversion).First();
                index = this.detailDTO.listOptionColumn.IndexOf(sortNormalItem);
                sortNormalItem.required = 1;
                // The changed column is written back at its index so the list entry carries
                // required = 1 when the loops below read it.
                this.detailDTO.listOptionColumn[index] = sortNormalItem;
            }
            else
            {
                // Column 27 must be present in the common list; First() throws when it is missing.
                sortNormalItem = this.detailDTO.listCommonColumn.Where(p => p.ColumnCD == CNST_SORT_NORMAL).First();
                index = this.detailDTO.listCommonColumn.IndexOf(sortNormalItem);
                sortNormalItem.required = 1;
                this.detailDTO.listCommonColumn[index] = sortNormalItem;
            }

            foreach (var column in this.detailDTO.listCommonColumn)
            {
                //Checkbox設定
                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Text = CodeMasterDisplayValue.core.GetDisplayValue("ReportCommonColumn", column.ColumnName);

                // A box is dimmed when the current flag is not NO_DIMMED and the column's
                // dimmedFlg shares a bit with it. Example: flag 2 and column dimmedFlg 3 give 3 &
                // 2 = 2, so the box is unchecked and disabled.
                if (dimmedFlg == ReportDimmedItemFlag.NO_DIMMED || (column.dimmedFlg & (int)dimmedFlg) == 0)
                {
                    if (column.required == 1)
                    {
                        chk.Checked = true;
                        chk.Enabled = false;
                    }
                    else
                    {
                        // Non-required, non-dimmed boxes take their state from the column's
                        // selected flag.
                        chk.Checked = column.selected;
                    }
                }
                else
                {
                    chk.Checked = false;
                    chk.Enabled = false;
                }

                chk.Tag = column.ColumnCD;
                // Attached after Checked is set, so creating the box does not write back into the
                // DTO.
                chk.CheckedChanged += this.chkCommon_CheckedChanged;

                this.rcpCommon.ControlList.Add(chk);
                this.dicCommonColumn.Add(chk, column);
            }

            this.rcpCommon.ReLocate();
            // The common group box is 30 pixels taller than its panel; setDisplayPanels then
            // places the option group below it.
            this.grpCommon.Height = this.rcpCommon.Height + 30;

            // Called once the list is complete; with an empty common list the All box ends up
            // disabled and unchecked.
            this.ReadyCommonCheck();

            //オプション部分
            this.rcpOption.Set1LineCount(3);
            this.rcpOption.ControlList.Clear();

            this.dicOptionColumn.Clear();
            foreach (var column in this.detailDTO.listOptionColumn)
            {
                //Checkbox設定
                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                // Only ad reports use the alternate label for the FEED_ITEM_ID column; the column
                // code and settings stay the same.
                if (column.ColumnName == CNST_FEEDITEMID_NAME && this.detailDTO.ReportType == LocalReportType.AdReport)
                {
                    // 広告レポートの項目IDの表示名を「フィードアイテムID」から
                    // 「フィードアイテムID or 広告カスタマイズ」に変更
                    chk.Text = CodeMasterDisplayValue.core.GetDisplayValue("ReportOptionColumn", CNST_FEEDITEMID_ADCUSTOM_NAME);
                }
                else
                {
                    chk.Text = CodeMasterDisplayValue.core.GetDisplayValue("ReportOptionColumn", column.ColumnName);
                }

                if (dimmedFlg == ReportDimmedItemFlag.NO_DIMMED || (column.dimmedFlg & (int)dimmedFlg) == 0)
                {
                    if (column.required == 1)
                    {
                        chk.Checked = true;
                        chk.Enabled = false;
                    }
                    else
                    {
                        chk.Checked = column.selected;
                    }
                }
                else
                {
                    chk.Checked = false;
                    chk.Enabled = false;
                }

                chk.Tag = column.ColumnCD;
                chk.CheckedChanged += this.chkOption_CheckedChanged;

                this.rcpOption.ControlList.Add(chk);
                this.dicOptionColumn.Add(chk, column);

                // KW
                if (this.detailDTO.ReportType == LocalReportType.KeywordReport && column.ColumnCD == CNST_KW_BID)
                {
                    this.tipKwMsg.SetToolTip(chk, this.msgKwBidMessage);
                }

                // 全成果
                if (this.detailDTO.ReportType == LocalReportType.CostConversion
                    && dimmedFlg == ReportDimmedItemFlag.DIMMED_BY_CONVERSION
                    && column.ColumnCD == CNST_SORT_ALL_CONV)
                {
                    // The handler is already attached, so if the box was unchecked this raises
                    // chkOption_CheckedChanged and stores the column as shown in the DTO.
                    chk.Checked = true;
                    chk.Enabled = false;
                }
            }

            this.rcpOption.ReLocate();
            // Same 30-pixel margin as the common group.
            this.grpOption.Height = this.rcpOption.Height + 30;

            // The All box state is set only after the forced all-conversions box above, so that
            // box (now disabled) is left out of the counts.
            this.ReadyOptionCheck();
        }

        /// <summary>
        /// 表示項目チェックボックスリスト内のチェックボックスの表示状態を制御</summary>
        /// <remarks>
        /// 指標・検索条件切り替え用
        /// </remarks>
        /// <param name="Dimmed"></param>
        private void setDimmedItem(ReportDimmedItemFlag Dimmed)
        {
            // For a nonzero flag, the DTO settings of all dimmed columns are cleared first, so a
            // column hidden here stays hidden in the saved settings.
            if (Dimmed != ReportDimmedItemFlag.NO_DIMMED)
            {
                for (int i = 0; i < this.detailDTO.listCommonColumn.Count; i++)
                {
                    // The test is the same as the checkbox rule: any shared bit between the
                    // column's dimmedFlg and the flag.
                    if ((this.detailDTO.listCommonColumn[i].dimmedFlg & (int)Dimmed) != 0)
                    {
                        this.detailDTO.setCommonColumnDisplaySetting(this.detailDTO.listCommonColumn[i].ColumnCD, "0");
                        this.detailDTO.setCommonColumnListSelected(this.detailDTO.listCommonColumn[i].ColumnCD, false);
                    }
                }

                for (int i = 0; i < this.detailDTO.listOptionColumn.Count; i++)
                {
                    if ((this.detailDTO.listOptionColumn[i].dimmedFlg & (int)Dimmed) != 0)
                    {
                        this.detailDTO.setOptionColumnDisplaySetting(this.detailDTO.listOptionColumn[i].ColumnCD, "0");
                        this.detailDTO.setOptionColumnListSelected(this.detailDTO.listOptionColumn[i].ColumnCD, false);
                    }
                }
            }

            // Boxes are set from code here with their handlers attached, so each Checked change
            // also writes the DTO and recomputes the All state.
            foreach (CheckBox chkBox in this.rcpCommon.ControlList)
            {
                CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn colum = this.dicCommonColumn[chkBox];

                // Column 27 is optional while the conversion category is dimmed and required
                // otherwise, the reverse of column 187 below.
                if (colum.ColumnCD == CNST_SORT_NORMAL)
                {
                    if (((int)Dimmed & (int)ReportDimmedItemFlag.DIMMED_BY_CONVERSION) > 0)
                    {
                        // This changes the colum variable read from the dictionary, and the checks
                        // below use it; unlike the option loop, nothing is written back into
                        // listCommonColumn here.
                        colum.required = 0;
                    }
                    else
                    {
                        colum.required = 1;
                    }
                }

                if (Dimmed == ReportDimmedItemFlag.NO_DIMMED || (colum.dimmedFlg & (int)Dimmed) == 0)
                {
                    if (colum.required == 1)
                    {
                        chkBox.Checked = true;
                        chkBox.Enabled = false;
                    }
                    else
                    {
                        // A re-enabled box keeps its current Checked value, so a box that was
                        // unchecked while dimmed stays unchecked until the user changes it.
                        chkBox.Enabled = true;
                    }
                }
                else
                {
                    // A dimmed box is unchecked even when it is required, because this branch is
                    // checked before the required flag.
                    chkBox.Checked = false;
                    chkBox.Enabled = false;
                }
            }
            // Recomputed after the whole loop so the All box reflects the final enabled and
            // checked set.
            this.ReadyCommonCheck();

            foreach (CheckBox chkBox in this.rcpOption.ControlList)
            {
                CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn colum = this.dicOptionColumn[chkBox];

                // sortTargetConversion is 187; this column becomes required exactly when
                // conversion dimming is on.
                if (colum.ColumnCD == this.sortTargetConversion)
                {
                    if (((int)Dimmed & (int)ReportDimmedItemFlag.DIMMED_BY_CONVERSION) > 0)
                    {
                        colum.required = 1;
                    }
                    else
                    {
                        colum.required = 0;
                    }

                    int index;

                    // The index is found by both ColumnType and ColumnCD, and the changed column
                    // is written back there so later reads of listOptionColumn see the new
                    // required value. FindIndex returns -1 when there is no match, and the indexer
                    // then throws.
                    index = this.detailDTO.listOptionColumn.FindIndex(p => p.ColumnType == colum.ColumnType && p.ColumnCD == colum.ColumnCD);
                    this.detailDTO.listOptionColumn[index] = colum;
                }

                if (Dimmed == ReportDimmedItemFlag.NO_DIMMED || (colum.dimmedFlg & (int)Dimmed) == 0)
                {
                    if (colum.required == 1)
                    {
                        chkBox.Checked = true;
                        chkBox.Enabled = false;
                    }
                    else
                    {
                        chkBox.Enabled = true;
                    }
                }
                else
                {
                    chkBox.Checked = false;
                    chkBox.Enabled = false;
                }

                // The same equality test as in makeDisplayColumnCheckboxList: only a flag that is
                // exactly DIMMED_BY_CONVERSION forces column 192 on in cost conversion reports.
                if (this.detailDTO.ReportType == LocalReportType.CostConversion
                    && Dimmed == ReportDimmedItemFlag.DIMMED_BY_CONVERSION
                    && colum.ColumnCD == CNST_SORT_ALL_CONV)
                {
                    chkBox.Checked = true;
                    chkBox.Enabled = false;
                }
            }
            // The counts run after the forced box is disabled, so it does not affect the All
            // state.
            this.ReadyOptionCheck();
        }

        /// <summary>
        /// 表示項目用のペインレイアウトを調整する
        /// </summary>
        private void setDisplayPanels()
        {
            // Places the option group 10 pixels below the common group, whose height was set from
            // its checkbox panel.
            this.grpOption.Top = this.grpCommon.Top + this.grpCommon.Height + 10;

            this.pnlDisplayItem.Top = this.grpSwitch.Top + this.grpSwitch.Height + 10;
            // Example: common 80 and option 60 give a panel height of 80 + 60 + 35 = 175.
            this.pnlDisplayItem.Height = this.grpCommon.Height + this.grpOption.Height + 35;

            this.grpFilterSettings.Top = this.pnlDisplayItem.Top + this.pnlDisplayItem.Height;
            // Example: switch 100, panel 175, message label 0 (non-keyword report) and filter
            // group 60 give a form height of 100 + 175 + 0 + 60 + 115 = 450.
            this.Height = this.grpSwitch.Height + this.pnlDisplayItem.Height + this.lblReportsMessage.Height + this.grpFilterSettings.Height + 115;
        }

        /// <summary>
        /// ALLチェック
        /// </summary>
        /// <param name="isCheck"></param>
        private void CommonCheckAll(bool isCheck)
        {
            foreach (CheckBox chkBox in this.rcpCommon.ControlList)
            {
                // Disabled boxes, whether required or dimmed, keep their state. Each change that
                // is made raises chkCommon_CheckedChanged and is stored in the DTO.
                if (chkBox.Enabled == true)
                {
                    chkBox.Checked = isCheck;
                }
            }
        }

        /// <summary>
        /// ALLチェック
        /// </summary>
        /// <param name="isCheck"></param>
        private void OptionCheckAll(bool isCheck)
        {
            foreach (CheckBox chkBox in this.rcpOption.ControlList)
            {
                // Only enabled option boxes change, and each one goes through
                // chkOption_CheckedChanged.
                if (chkBox.Enabled == true)
                {
                    chkBox.Checked = isCheck;
                }
            }
        }

        /// <summary>
        /// Allコントロールのチェック状態を調整する
        /// </summary>
        private void ReadyCommonCheck()
        {
            // The counts below include only enabled boxes; disabled boxes, checked or not, do not
            // affect the All state.
            CheckState chkState = CheckState.Checked;

            if (this.rcpCommon.ControlList.Count == 0)
            {
                this.chkCommonAll.Enabled = false;

                // The handler is removed before CheckState is set, so setting the state does not
                // call CommonCheckAll and change every box.
                this.chkCommonAll.CheckedChanged -= this.chkCommonAll_CheckedChanged;
                this.chkCommonAll.CheckState = CheckState.Unchecked;
                this.chkCommonAll.CheckedChanged += this.chkCommonAll_CheckedChanged;

                return;
            }

            int NmCheckCnt = 0, NmNotCheckCnt = 0, NmNumberOfItems = 0;

            foreach (CheckBox chkBox in this.rcpCommon.ControlList)
            {
                if (!chkBox.Checked && chkBox.Enabled)
                {
                    NmNotCheckCnt++;
                    NmNumberOfItems++;
                }
                else if (chkBox.Checked && chkBox.Enabled)
                {
                    NmCheckCnt++;
                    NmNumberOfItems++;
                }
            }

            //項目は全選択可能のため、チェック/非チェックの数がイコールのものを判定基準とする

            //全選択
            if (NmNumberOfItems == NmCheckCnt)
            {
                chkState = CheckState.Checked;
            }
            //無選択
            else if (NmNumberOfItems == NmNotCheckCnt)
            {
                chkState = CheckState.Unchecked;
            }
            //混合
            else
            {
                chkState = CheckState.Indeterminate;
            }

            // Enabled again here because an earlier call with an empty list may have disabled it.
            this.chkCommonAll.Enabled = true;
            this.chkCommonAll.CheckedChanged -= this.chkCommonAll_CheckedChanged;
            this.chkCommonAll.CheckState = chkState;
            this.chkCommonAll.CheckedChanged += this.chkCommonAll_CheckedChanged;
        }

        /// <summary>
        /// Allコントロールのチェック状態を調整する
        /// </summary>
        private void ReadyOptionCheck()
        {
            CheckState chkState = CheckState.Checked;

            // An empty option list also clears the keyword bid notice, since column 148 cannot be
            // shown.
            if (this.rcpOption.ControlList.Count == 0)
            {
                this.chkOptionAll.Enabled = false;

                this.chkOptionAll.CheckedChanged -= this.chkOptionAll_CheckedChanged;
                this.chkOptionAll.CheckState = CheckState.Unchecked;
                this.chkOptionAll.CheckedChanged += this.chkOptionAll_CheckedChanged;

                if (this.detailDTO.ReportType == LocalReportType.KeywordReport)
                {
                    this.lblReportsMessage.Text = "";
                }

                return;
            }

            // The same enabled-only counting as ReadyCommonCheck, with the same edge case: zero
            // enabled boxes give Checked.
            int NmCheckCnt = 0, NmNotCheckCnt = 0, NmNumberOfItems = 0;

            foreach (CheckBox chkBox in this.rcpOption.ControlList)
            {
                if (!chkBox.Checked && chkBox.Enabled)
                {
                    NmNotCheckCnt++;
                    NmNumberOfItems++;
                }
                else if (chkBox.Checked && chkBox.Enabled)
                {
                    NmCheckCnt++;
                    NmNumberOfItems++;
                }
            }

            //項目は全選択可能のため、チェック/非チェックの数がイコールのものを判定基準とする

            //全選択
            if (NmNumberOfItems == NmCheckCnt)
            {
                chkState = CheckState.Checked;
            }
            //無選択
            else if (NmNumberOfItems == NmNotCheckCnt)
            {
                chkState = CheckState.Unchecked;
            }
            //混合
            else
            {
                chkState = CheckState.Indeterminate;
            }

            this.chkOptionAll.Enabled = true;
            this.chkOptionAll.CheckedChanged -= this.chkOptionAll_CheckedChanged;
            this.chkOptionAll.CheckState = chkState;
            this.chkOptionAll.CheckedChanged += this.chkOptionAll_CheckedChanged;

            if (this.detailDTO.ReportType == LocalReportType.KeywordReport)
            {
                // The notice follows the DTO's display setting for column 148, not the checkbox
                // directly. A dimmed column 148 has its setting cleared to "0" in setDimmedItem,
                // which hides the notice.
                if (this.detailDTO.getOptionColumnDisplaySetting(CNST_KW_BID) != 0)
                {
                    this.lblReportsMessage.Text = this.msgKwBidMessage;
                }
                else
                {
                    this.lblReportsMessage.Text = "";
                }
            }
        }

        /// <summary>
        /// 列スイッチ項目切り替え
        /// </summary>
        /// <param name="chk"></param>
        /// <param name="selCd"></param>
        /// <returns></returns>
        private int setSwitchSelect(bool chk, int selCd)
        {
            // Stays -1 unless checking a box pushes a column out of the full fifth slot; the
            // caller receives it as the return value.
            int cancelCode = -1;

            // The five slots are filled in order, and -1 marks an empty slot. Example: slots [10,
            // 11, -1, -1, -1] and checking 20 give [10, 11, 20, -1, -1].
            if (chk)
            {
                if (this.detailDTO.switchItem1 == -1)
                {
                    this.detailDTO.switchItem1 = selCd;
                }
                else if (this.detailDTO.switchItem2 == -1)
                {
                    this.detailDTO.switchItem2 = selCd;
                }
                else if (this.detailDTO.switchItem3 == -1)
                {
                    this.detailDTO.switchItem3 = selCd;
                }
                else if (this.detailDTO.switchItem4 == -1)
                {
                    this.detailDTO.switchItem4 = selCd;
                }
                else
                {
                    // When slots 1 to 4 are full, the fifth slot is replaced. Example: [10, 11,
                    // 12, 13, 14] and checking 20 give [10, 11, 12, 13, 20], with 14 returned to
                    // be unchecked.
                    cancelCode = this.detailDTO.switchItem5;
                    this.detailDTO.switchItem5 = selCd;
                }
            }
            else
            {
                // Unchecking removes the code and shifts the later slots left, keeping the filled
                // slots at the front. Example: [10, 11, 12, -1, -1] and unchecking 11 give [10,
                // 12, -1, -1, -1].
                if (this.detailDTO.switchItem1 == selCd)
                {
                    this.detailDTO.switchItem1 = this.detailDTO.switchItem2;
                    this.detailDTO.switchItem2 = this.detailDTO.switchItem3;
                    this.detailDTO.switchItem3 = this.detailDTO.switchItem4;
                    this.detailDTO.switchItem4 = this.detailDTO.switchItem5;
                    this.detailDTO.switchItem5 = -1;
                }
                else if (this.detailDTO.switchItem2 == selCd)
                {
                    this.detailDTO.switchItem2 = this.detailDTO.switchItem3;
                    this.detailDTO.switchItem3 = this.detailDTO.switchItem4;
                    this.detailDTO.switchItem4 = this.detailDTO.switchItem5;
                    this.detailDTO.switchItem5 = -1;
                }
                else if (this.detailDTO.switchItem3 == selCd)
                {
                    this.detailDTO.switchItem3 = this.detailDTO.switchItem4;
                    this.detailDTO.switchItem4 = this.detailDTO.switchItem5;
                    this.detailDTO.switchItem5 = -1;
                }
                else if (this.detailDTO.switchItem4 == selCd)
                {
                    this.detailDTO.switchItem4 = this.detailDTO.switchItem5;
                    this.detailDTO.switchItem5 = -1;
                }
                else
                {
                    // Reached when the code is not in slots 1 to 4; slot 5 is cleared whether or
                    // not it holds that code.
                    this.detailDTO.switchItem5 = -1;
                }
            }

            // Called after every slot change and before the flag is recomputed, so btnOK_Click
            // reads the updated switch list.
            this.detailDTO.setSwitchListByDisplaySetting();

            if (cancelCode != -1)
            {
                foreach (CheckBox chkBox in this.rcpSwitch.ControlList)
                {
                    if (cancelCode == this.dicSwitchColumn[chkBox].ColumnCD)
                    {
                        // The handler is detached while the replaced box is unchecked, so this
                        // does not run setSwitchSelect again and clear the slot that was just
                        // filled.
                        chkBox.CheckedChanged -= this.chkSwitch_CheckedChanged;
                        chkBox.Checked = false;
                        chkBox.CheckedChanged += this.chkSwitch_CheckedChanged;
                        break;
                    }
                }
            }

            // Rebuilt from scratch from the boxes whose column code is in any slot, the same way
            // makeDisplaySwitchCheckboxList builds it.
            this.selectDimmedItemFlag = ReportDimmedItemFlag.NO_DIMMED;

            foreach (CheckBox chkBox in this.rcpSwitch.ControlList)
            {
                if (this.detailDTO.switchItem1 == this.dicSwitchColumn[chkBox].ColumnCD
                    || this.detailDTO.switchItem2 == this.dicSwitchColumn[chkBox].ColumnCD
                    || this.detailDTO.switchItem3 == this.dicSwitchColumn[chkBox].ColumnCD
                    || this.detailDTO.switchItem4 == this.dicSwitchColumn[chkBox].ColumnCD
                    || this.detailDTO.switchItem5 == this.dicSwitchColumn[chkBox].ColumnCD)
                {
                    this.selectDimmedItemFlag = this.selectDimmedItemFlag | (ReportDimmedItemFlag)this.dicSwitchColumn[chkBox].dimmedFlg;
                }
            }

            return cancelCode;
        }
        /// <summary>
        /// 列スイッチで選択した項目名表示欄の更新
        /// </summary>
        private void setSwitchSelectedColumnName()
        {
            // The names are joined in slot order with SELECTED_COLUMN_CONNECT_WORDS between them
            // and a space on each side.
            this.lblSwitchSelect.Text = string.Empty;

            string switchName = "";

            CampaignEditor.DBAccess.Data.DBConnectForReports.reportColumn switchColumn;
            if (this.detailDTO.switchItem1 != -1)
            {
                // Find returns the default value when no switch column has the slot's code, so
                // each filled slot needs a matching entry in listSwitchColumn.
                switchColumn = this.detailDTO.listSwitchColumn.Find(findColumn => findColumn.ColumnCD == this.detailDTO.switchItem1);
                switchName = CodeMasterDisplayValue.core.GetDisplayValue("ReportSwitchItem", switchColumn.ColumnName);
            }

            if (this.detailDTO.switchItem2 != -1)
            {
                switchColumn = this.detailDTO.listSwitchColumn.Find(findColumn => findColumn.ColumnCD == this.detailDTO.switchItem2);
                // Later slots always add a leading " <words> ", so the text starts cleanly only
                // when slot 1 is filled. The slot shifting in setSwitchSelect keeps it filled
                // whenever any slot is.
                switchName += " " + this.SELECTED_COLUMN_CONNECT_WORDS + " " + CodeMasterDisplayValue.core.GetDisplayValue("ReportSwitchItem", switchColumn.ColumnName);
            }
            if (this.detailDTO.switchItem3 != -1)
            {
                switchColumn = this.detailDTO.listSwitchColumn.Find(findColumn => findColumn.ColumnCD == this.detailDTO.switchItem3);
                switchName += " " + this.SELECTED_COLUMN_CONNECT_WORDS + " " + CodeMasterDisplayValue.core.GetDisplayValue("ReportSwitchItem", switchColumn.ColumnName);
            }
            if (this.detailDTO.switchItem4 != -1)
            {
                switchColumn = this.detailDTO.listSwitchColumn.Find(findColumn => findColumn.ColumnCD == this.detailDTO.switchItem4);
                switchName += " " + this.SELECTED_COLUMN_CONNECT_WORDS + " " + CodeMasterDisplayValue.core.GetDisplayValue("ReportSwitchItem", switchColumn.ColumnName);
            }
            if (this.detailDTO.switchItem5 != -1)
            {
                switchColumn = this.detailDTO.listSwitchColumn.Find(findColumn => findColumn.ColumnCD == this.detailDTO.switchItem5);
                switchName += " " + this.SELECTED_COLUMN_CONNECT_WORDS + " " + CodeMasterDisplayValue.core.GetDisplayValue("ReportSwitchItem", switchColumn.ColumnName);
            }

            this.lblSwitchSelect.Text = switchName;
        }

        /// <summary>
        /// レポートフィルタ条件の表示
        /// </summary>
        private void SetDisplayForReportFilters()
        {
            var RecReportFilterSettingsList = new List<string>();

            foreach (var reportFilterSettingsDto in this._filterManager.ReportFilterSettings.Values)
            {
                // For English the operator name gets a leading space, because it follows the value
                // and unit directly with no separator.
                string OperatorName = Tools.IsEnglish ? " " + this._filterManager.GetOperatorName(reportFilterSettingsDto.ReportOperator.ToString()) : this._filterManager.GetOperatorName(reportFilterSettingsDto.ReportOperator.ToString());
                ReportFilterMasterDto reportFilterMasterDto = this._filterManager.GetMasterRow(reportFilterSettingsDto.ColumnCode);

                // A UnitCode above -1 marks a numeric filter shown as value, unit and operator;
                // otherwise the stored value is a key looked up in the filter manager's code
                // master dictionary, and a value that is not a key throws KeyNotFoundException.
                if (-1 < reportFilterMasterDto.UnitCode)
                {
                    RecReportFilterSettingsList.Add(this._filterManager.GetColumnName(reportFilterSettingsDto.ColumnCode) + "：" + reportFilterSettingsDto.Value +
                        this._filterManager.GetUnitText(reportFilterSettingsDto.ColumnCode) + OperatorName);
                }
                else
                {
                    Dictionary<string, string> enumFromCodeMaster =
                        this._filterManager.GetEnumFromCodeMaster(reportFilterSettingsDto.ColumnCode);
                    RecReportFilterSettingsList.Add(this._filterManager.GetColumnName(reportFilterSettingsDto.ColumnCode) + "：" + enumFromCodeMaster[reportFilterSettingsDto.Value]);
                }
            }

            // The manager's Separator joins the entries; an empty list gives an empty string,
            // which the last line replaces with the unset text.
            string ReportFilterSettingsContent = String.Join( 
                this._filterManager.Separator, RecReportFilterSettingsList);
            // Example: 60 joined characters become the first 52 plus "...", 55 characters in all.
            if (CNST_FILTER_CONTENT < ReportFilterSettingsContent.Length)
            {
                ReportFilterSettingsContent = ReportFilterSettingsContent.Substring(0, CNST_FILTER_CONTENT) + "...";
            }

            // The test uses the number of entries, not the text length, to choose between the
            // summary and the unset message.
            lblFilterSettings.Text = 0 < RecReportFilterSettingsList.Count ? ReportFilterSettingsContent : this.msgFilterUnset;
        }

        /// <summary>
        /// 指標検索条件に対応するフィルタ条件の表示
        /// </summary>
        /// <param name="reportType"></param>
        private void SetDisplayForReportFilters(LocalReportType reportType)
        {
            // Each call creates a new manager for the report type, replacing any earlier one; the
            // constructor is the only caller shown.
            this._filterManager = new ReportFilterManager(reportType);
            // The report type name is taken from the DTO, the same name shown in the window title.
            this._filterManager.ReportName = this.detailDTO.getReportTypeName(reportType);
            this.SetDisplayForReportFilters();
        }

        #endregion ---------- functions ----------
    }
}
