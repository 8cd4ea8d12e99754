/*
 * Runs a dialog where up to five filter rows are set for one report, each pairing a column from
 * the manager's master list with either a text value and operator or a choice from a fixed list.
 * InitConditions gathers each row's controls into _conditions, and the shared event handlers find
 * their row there by matching the sender. Choosing a column calls SetConditionBySelectedColumn,
 * which picks the row layout from the column's unit code. Every edit reruns CheckForm to decide
 * whether OK is enabled. OK turns the filled rows into DTOs that replace the manager's
 * ReportFilterSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.Properties;
using CampaignEditor.Report.Manager;
using CampaignEditor.Report.Manager.Dto;

namespace CampaignEditor.SSForm.Report
{
    /// <summary>
    /// レポート集計条件クラス
    /// </summary>
    public class ReportFilter : BaseForm
    {
        #region Private定数

        //列挙型項目の単位コード(これより大きい単位コードは入力欄で扱う)
        private const int UnitCodeOfEnumItem = -1;

        //数値チェック(最大値)
        private const int MaxNumberForInputCheck = 999999999;

        //数値チェック(オーバーライド入札単価用の最大値)
        private const int MaxNumberForBid = 900;

        //数値チェック(オーバーライド入札単価用の最小値)
        private const int MinNumberForBid = -100;

        //オーバーライド入札単価の変更比率カラム番号
        private const int ColumnBidMultiplier = 17;

        //オーバーライド入札単価のキャンペーン単位PCデバイス修正カラム番号（adolid: 197）
        private const int ColumnCampaignDesktopBidModifier = 197;

        //オーバーライド入札単価のキャンペーン単位モバイルデバイス修正カラム番号（adolid: 198）
        private const int ColumnCampaignMobileBidModifier = 198;

        //オーバーライド入札単価のキャンペーン単位タブレットデバイス修正カラム番号（adolid: 199）
        private const int ColumnCampaignTabletBidModifier = 199;

        //オーバーライド入札単価のAd Group単位PCデバイス修正カラム番号（adolid: 200）
        private const int ColumnAdgroupDesktopBidModifier = 200;

        //オーバーライド入札単価のAd Group単位モバイルデバイス修正カラム番号（adolid: 201）
        private const int ColumnAdgroupMobileBidModifier = 201;

        //オーバーライド入札単価のAd Group単位タブレットデバイス修正カラム番号（adolid: 202）
        private const int ColumnAdgroupTabletBidModifier = 202;
        #endregion
        #region Privateフィールド
        //集計クラス
        private readonly ReportFilterManager _filterManager;
        //レポート集計条件リスト 
        private Dictionary<int, ReportFilterSettingsDto> _reportFilterSettings;
        //集計条件１-５情報管理リスト
        private Dictionary<int, Condition> _conditions;
        #endregion
        #region Public コンストラクタ
        /// <summary>
        /// レポート集計条件クラスのコンストラクタ
        /// </summary>
        /// <param name="reportFilterManager">集計管理クラス</param>
        public ReportFilter(ReportFilterManager reportFilterManager)
        {
            // The designer controls must exist before InitConditions looks them up by name, and
            // the rows must exist before InitValuesToForm fills them, so these calls keep this
            // order.
            InitializeComponent();
            // The manager is stored before Initialize runs, because the window title is built from
            // its report name.
            _filterManager = reportFilterManager;
            // Initialize disables OK. InitValuesToForm enables it again only when the restored
            // settings pass CheckForm.
            Initialize();
            InitConditions();
            InitValuesToForm();
        }
        #endregion
        #region Privateイベント
        /// <summary>
        /// [1～5]条件項目選択時処理
        /// </summary>
        private void cmbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast relies on this handler being attached only to cmbCondition1 to
            // cmbCondition5, as the designer code does.
            ComboBox combo = (ComboBox)sender;
            // Every row shares this handler, so the row is found by matching the sender against
            // the five stored combo boxes.
            Condition condition = _conditions.Values.First(n => n.CmbCondition == combo);
            // The value is the Key of the chosen dictionary entry, because each condition combo
            // box uses Key as its ValueMember.
            int columnCode = (int)condition.CmbCondition.SelectedValue;
            // Column code 0 marks a row with no column chosen; such a row is left as it is.
            if (columnCode != 0)
            {
                // Rebinding the list inside this call can raise this handler again for the same
                // row, but key 0 is gone by then, so the nested call skips the rebind.
                SetConditionBySelectedColumn(condition, columnCode, null);
                // The new layout can show or hide inputs, so the whole form is validated again.
                btnOK.Enabled = CheckForm();
            }
        }
        /// <summary>
        /// [1～5]クリアボタン押下時処理
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // The row is found by its Clear button, in the same way the selection handler matches
            // its combo box.
            Condition condition = _conditions.Values.First(n => n.BtnClear == button);
            //初期検索条件の設定
            condition.CmbConditionDataSource = _filterManager.GetMasterOfColumnsDictionary();
            // A fresh master dictionary brings back key 0. Binding it resets the row to no column,
            // so the next selection takes the first-selection path in SetConditionBySelectedColumn
            // again.
            condition.CmbCondition.DataSource = new BindingSource(condition.CmbConditionDataSource, null);
            condition.TxtValue.Text = "";
            condition.TxtValue.Visible = true;
            // The text box and operator stay visible but disabled, so no value or operator can be
            // entered until a column is chosen.
            condition.TxtValue.Enabled = false;
            condition.LblUnit.Text = "";
            condition.LblUnit.Visible = true;
            condition.CmbOperator.DataSource = null;
            condition.CmbOperator.Visible = true;
            condition.CmbOperator.Enabled = false;
            // A null CmbSelection.DataSource is what CheckRequired and SaveFormValuesToDto use to
            // treat a row as text input, so it must be cleared here.
            condition.CmbSelection.DataSource = null;
            condition.CmbSelection.Visible = false;
            btnOK.Enabled = CheckForm();
        }
        /// <summary>
        /// [1～5]入力欄変更時処理
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in any of the five value boxes revalidates every row and refreshes
            // the message label.
            btnOK.Enabled = CheckForm();
        }


        /// <summary>
        /// [OK]押下時処理
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The DTOs are built from the controls first and only then handed to the manager.
            SaveFormValuesToDto();
            // The manager receives the newly built dictionary, so rows cleared in the dialog drop
            // out of its settings.
            _filterManager.ReportFilterSettings = _reportFilterSettings;
            // Setting DialogResult lets a caller using ShowDialog tell OK from Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// [Cancel]押下時処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the manager's ReportFilterSettings untouched, because only OK assigns
            // them.
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
        #region Privateメソッド
        /// <summary>
        /// フォームを初期化する
        /// </summary>
        private void Initialize()
        {
            // With CancelButton set, pressing Escape clicks Cancel. AcceptButton is set to OK in
            // the designer code.
            CancelButton = btnCancel;
            // OK starts disabled and is enabled only through CheckForm.
            btnOK.Enabled = false;
            Icon = Properties.Resources.frmIcon;
            var title = CodeMasterDisplayValue.core.GetDisplayValue("ReportDisplayItem", "FILTER_SETTING");
            // The title is the FILTER_SETTING display text, then " : ", then the report name. For
            // example, display text T and report R give "T : R".
            Text = title + @" : " + _filterManager.ReportName;
        }
        /// <summary>
        /// [1～5]条件項目の設定
        /// </summary>
        private void InitConditions()
        {
            // Top positions for rows 1 to 5, 33 pixels apart, so each list box lines up with its
            // designer row.
            int[] conditionPositionTop = { 39, 72, 105, 138, 171 };
            // Keys 1 to 5 match the designer control suffixes and the keys of the saved settings.
            _conditions = new Dictionary<int, Condition>();
            for (int i = 1; i <= 5; i++)
            {
                //選択タイプの時のみ表示するためのコンボボックス
                var cmbSelection = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Location = new Point(364, conditionPositionTop[i - 1]),
                    Size = new Size(254, 26),
                    Name = $"cmbSelection{i}",
                    Visible = false
                };
                // The list box is created here rather than in the designer and brought to the
                // front so it covers the text box and operator area when shown.
                Controls.Add(cmbSelection);
                cmbSelection.BringToFront();

                // Lookups depend on the designer names ending in 1 to 5; a renamed control is
                // found as null.
                Condition newCondition = new Condition
                {
                    BtnClear = (Button)Controls.Find($"btnClear{i}", true).FirstOrDefault(),
                    CmbCondition = (ComboBox)Controls.Find($"cmbCondition{i}", true).FirstOrDefault(),
                    TxtValue = (TextBox)Controls.Find($"txtValue{i}", true).FirstOrDefault(),
                    LblUnit = (Label)Controls.Find($"lblUnit{i}", true).FirstOrDefault(),
                    CmbOperator = (ComboBox)Controls.Find($"cmbOperator{i}", true).FirstOrDefault(),
                    CmbSelection = cmbSelection
                };
                _conditions.Add(i, newCondition);
            }
        }

        /// <summary>
        /// 各コントロールに値をセットする
        /// </summary>
        private void InitValuesToForm()
        {
            foreach (int i in _conditions.Keys)
            {
                Condition condition = _conditions[i];
                // Each row keeps its own reference because SetConditionBySelectedColumn removes
                // key 0 from it.
                condition.CmbConditionDataSource = _filterManager.GetMasterOfColumnsDictionary();
                // Saved settings use the same keys 1 to 5 as the rows. Because saving renumbers
                // them without gaps, conditions saved from rows 1 and 3 come back in rows 1 and 2.
                if (_filterManager.ReportFilterSettings.ContainsKey(i))
                {
                    var dto = _filterManager.ReportFilterSettings[i];
                    // Passing the saved DTO lets the row restore its value and operator after its
                    // layout is set.
                    SetConditionBySelectedColumn(condition, dto.ColumnCode, dto);
                }
                else
                {
                    // A row with no saved setting gets the full list, which still holds key 0 for
                    // its first selection.
                    condition.CmbCondition.DataSource = new BindingSource(condition.CmbConditionDataSource, null);
                    condition.LblUnit.Text = "";
                }
            }
            // The restored settings are checked at once, so OK is already enabled when the dialog
            // opens with a valid saved filter.
            btnOK.Enabled = CheckForm();
        }
        /// <summary>
        /// 選択された条件項目により該当フォームにセットする
        /// </summary>
        private void SetConditionBySelectedColumn(Condition condition, int columnCode, ReportFilterSettingsDto settings)
        {
            // Key 0 is removed only on the first selection, so the rebind and the reselect happen
            // once per row until Clear restores the list.
            if (condition.CmbConditionDataSource.ContainsKey(0))
            {
                // After a column is picked, the no-column choice is taken out of this row's list.
                // The row can return to empty only through its Clear button.
                condition.CmbConditionDataSource.Remove(0);
                condition.CmbCondition.DataSource = new BindingSource(condition.CmbConditionDataSource, null);
                // Rebinding changes the current selection, so the chosen column is selected again
                // explicitly.
                condition.CmbCondition.SelectedValue = columnCode;
            }
            // The master row supplies the unit code that decides between the two layouts below.
            ReportFilterMasterDto master = _filterManager.GetMasterRow(columnCode);
            // A unit code above -1 gets a text box with an operator; -1 or lower gets a list of
            // fixed choices.
            if (UnitCodeOfEnumItem < master.UnitCode)
            {
                // Numeric columns are right-aligned and other columns left-aligned.
                condition.TxtValue.TextAlign = _filterManager.IsNumeric(columnCode) ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                // Clearing the text raises TextChanged, which runs CheckForm again.
                condition.TxtValue.Text = "";
                condition.TxtValue.Visible = true;
                condition.TxtValue.Enabled = true;
                condition.LblUnit.Text = "";
                // The unit label shows the manager's unit text for this column.
                condition.LblUnit.Text = _filterManager.GetUnitText(columnCode);
                condition.LblUnit.Visible = true;
                //数値項目の場合は、演算子の設定
                condition.CmbOperator.DataSource = new BindingSource(_filterManager.GetMasterOfOperatorsDictionary(columnCode), null);
                // Operators are bound as Key/Value pairs. The Key is what SaveFormValuesToDto
                // stores as ReportOperator.
                condition.CmbOperator.ValueMember = "Key";
                condition.CmbOperator.DisplayMember = "Value";
                condition.CmbOperator.Visible = true;
                condition.CmbOperator.Enabled = true;
                // Unbinding the list marks this row as text input for CheckRequired and
                // SaveFormValuesToDto.
                condition.CmbSelection.DataSource = null;
                condition.CmbSelection.Visible = false;
                // Saved values are applied only after the operator list is bound, so SelectedValue
                // can match an item.
                if (settings != null)
                {
                    condition.TxtValue.Text = settings.Value;
                    condition.CmbOperator.SelectedValue = settings.ReportOperator;
                }
            }
            else
            {
                // List rows hide the text box, unit label and operator box. They also unbind the
                // operators, so a saved list row gets ReportOperator 0.
                condition.TxtValue.Visible = false;
                condition.LblUnit.Visible = false;
                condition.CmbOperator.Visible = false;
                condition.CmbOperator.DataSource = null;

                // The choices come from the code master for this column. They are shown by Value
                // and stored by Key.
                condition.CmbSelection.DataSource = new BindingSource(_filterManager.GetEnumFromCodeMaster(columnCode), null);
                condition.CmbSelection.ValueMember = "Key";
                condition.CmbSelection.DisplayMember = "Value";
                condition.CmbSelection.Visible = true;
                // The list is widened from the 254 pixels set in InitConditions to 320.
                condition.CmbSelection.Size = new Size(320, 26);
                // Only a saved value that parses as an integer is restored; otherwise the list
                // keeps its default selection.
                if (settings != null && int.TryParse(settings.Value, out int value))
                {
                    // SelectedValue is set from the saved string, not the parsed integer; the
                    // parse only decides whether to try.
                    condition.CmbSelection.SelectedValue = settings.Value;
                }
            }
        }

        /// <summary>
        /// 各コントロールの値をレポート集計条件DTOに格納する
        /// </summary>
        private void SaveFormValuesToDto()
        {
            // Each save starts from an empty dictionary, so only the rows filled at this moment
            // are kept.
            _reportFilterSettings = new Dictionary<int, ReportFilterSettingsDto>();
            // Keys and SortOrder count only rows with a column chosen. With rows 2 and 5 filled,
            // they are saved as keys 1 and 2.
            int reportKey = 1;
            foreach (Condition condition in _conditions.Values)
            {
                int columnCode = (int)condition.CmbCondition.SelectedValue;
                if (columnCode != 0)
                {
                    // List rows store the chosen key as text, and text rows store the trimmed
                    // input.
                    string filterValue = (condition.CmbSelection.DataSource == null)? condition.TxtValue.Text.Trim() : condition.CmbSelection.SelectedValue.ToString();
                    // For example, suppose rows 1 and 2 are empty and row 3 has column 17,
                    // operator key 2 and text " 1.5 ". The result is a DTO with key and SortOrder
                    // 1, ColumnCode 17, Value "1.5" and ReportOperator 2.
                    var reportFilterSettingsDto = new ReportFilterSettingsDto
                    {
                        ReportCode = (int)_filterManager.ReportType,
                        SortOrder = reportKey,
                        ColumnCode = columnCode,
                        Value = filterValue,
                        ReportOperator = (int)(condition.CmbOperator.SelectedValue ?? 0)
                    };
                    _reportFilterSettings.Add(reportKey, reportFilterSettingsDto);
                    reportKey++;
                }
            }
        }

        /// <summary>
        /// フォームの入力チェック処理
        /// </summary>
        private bool CheckForm()
        {
            // The message is hidden first and shown again only by a failing check below.
            lblMessage.Visible = false;
            // All three checks run even after one fails, so the message always reflects the
            // current input.
            bool validateCheck = CheckRequired();
            bool duplicateCheck = CheckDuplicateItem();
            // A duplicate column message takes priority; a range message is shown only when there
            // are no duplicates. A missing value disables OK but shows no message.
            if (!duplicateCheck)
            {
                lblMessage.Text = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0309");
                lblMessage.Visible = true;
            }
            bool inputValueCheck = CheckInputValue(out string message);
            if (duplicateCheck && !inputValueCheck)
            {
                lblMessage.Text = message;
                lblMessage.Visible = true;
            }
            // OK is enabled only when all three checks pass.
            return validateCheck && duplicateCheck && inputValueCheck;
        }

        /// <summary>
        /// 必須項目チェック
        /// </summary>
        private bool CheckRequired()
        {
            // emptyCheck stays true until a row with a column is found.
            bool emptyCheck = true;
            foreach (var condition in _conditions)
            {
                // A null SelectedValue, as when a combo box has no data source, counts as no
                // column.
                if ((int)(condition.Value.CmbCondition.SelectedValue ?? 0) != 0)
                {
                    emptyCheck = false;
                    // Only text rows need a value; list rows pass here whatever is selected.
                    if (condition.Value.CmbSelection.DataSource == null && string.IsNullOrEmpty(condition.Value.TxtValue.Text.Trim()))
                    {
                        // The first text row with a blank or whitespace-only value fails the whole
                        // check at once.
                        return false;
                    }
                }
            }
            // A form with no column chosen in any row fails, so OK stays disabled until at least
            // one condition is set.
            return !emptyCheck;
        }

        /// <summary>
        /// 重複項目チェック
        /// </summary>
        private bool CheckDuplicateItem()
        {
            IEnumerable<ComboBox> cmbCondition = _conditions.Values.Select(n => n.CmbCondition);
            List<int> selectedItem = new List<int>();
            foreach (ComboBox combo in cmbCondition)
            {
                // For example, rows choosing columns 5, 0 and 5 fail at the third row, while 0, 0
                // and 5 pass.
                int selectedValue = (int)(combo.SelectedValue ?? 0);
                // Code 0 is left out, so several empty rows never count as duplicates.
                if (selectedValue != 0 && selectedItem.Contains(selectedValue))
                {
                    return false;
                }
                selectedItem.Add(selectedValue);
            }
            return true;
        }

        /// <summary>
        /// 数値入力チェック
        /// </summary>
        private bool CheckInputValue(out string message)
        {
            // The message stays empty when every row passes.
            message = "";
            foreach (Condition condition in _conditions.Values)
            {
                int conditionCode = (int)(condition.CmbCondition.SelectedValue ?? 0);
                string value = condition.TxtValue.Text.Trim();
                // Non-numeric columns and empty values are skipped here; CheckRequired handles
                // empty values.
                if (conditionCode != 0 && !string.IsNullOrEmpty(value) && _filterManager.IsNumeric(conditionCode))
                {
                    // Column 17 and columns 197 to 202 are bid modifiers and accept -100 to 900
                    // inclusive, decimals allowed. For example, "-50" passes for column 198 but
                    // fails for any other numeric column, which must lie in 0 to 999999999.
                    if (conditionCode == ColumnBidMultiplier || (ColumnCampaignDesktopBidModifier <= conditionCode && conditionCode <=  ColumnAdgroupTabletBidModifier))
                    {
                        // decimal.TryParse follows the current culture, so the accepted decimal
                        // separator depends on it. "900" and "-100" pass, while "900.5" and "abc"
                        // fail.
                        if (decimal.TryParse(value, out decimal output) && MinNumberForBid <= output && output <= MaxNumberForBid)
                        {
                            continue;
                        }
                        // The column's display name is inserted into the W0311 message format.
                        string columnName = _filterManager.GetColumnName(conditionCode);
                        message = string.Format(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0311"), columnName);
                        // Checking stops at the first failing row from top to bottom, so only that
                        // column is named in the message.
                        return false;
                    }
                    else
                    {
                        // Other numeric columns must be non-negative. For example, "0" and
                        // "999999999" pass, while "-1" and "1000000000" fail.
                        if (decimal.TryParse(value, out decimal output) && (decimal.Zero <= output) && (output <= MaxNumberForInputCheck))
                        {
                            continue;
                        }
                        // The column's display name is inserted into the W0308 message format.
                        string columnName = _filterManager.GetColumnName(conditionCode);
                        message = string.Format(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0308"), columnName);
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// InitializeComponent does not assign this container, so it stays null and Dispose only
        /// passes on to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The base Form disposes every child in Controls, including the five list boxes added by
        /// InitConditions.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFilter));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUnit5 = new System.Windows.Forms.Label();
            this.lblUnit4 = new System.Windows.Forms.Label();
            this.lblUnit3 = new System.Windows.Forms.Label();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.txtValue1 = new System.Windows.Forms.TextBox();
            this.cmbCondition1 = new System.Windows.Forms.ComboBox();
            this.btnClear2 = new System.Windows.Forms.Button();
            this.btnClear3 = new System.Windows.Forms.Button();
            this.btnClear4 = new System.Windows.Forms.Button();
            this.btnClear5 = new System.Windows.Forms.Button();
            this.cmbCondition2 = new System.Windows.Forms.ComboBox();
            this.cmbCondition3 = new System.Windows.Forms.ComboBox();
            this.cmbCondition4 = new System.Windows.Forms.ComboBox();
            this.cmbCondition5 = new System.Windows.Forms.ComboBox();
            this.txtValue2 = new System.Windows.Forms.TextBox();
            this.txtValue3 = new System.Windows.Forms.TextBox();
            this.txtValue4 = new System.Windows.Forms.TextBox();
            this.txtValue5 = new System.Windows.Forms.TextBox();
            this.cmbOperator1 = new System.Windows.Forms.ComboBox();
            this.cmbOperator2 = new System.Windows.Forms.ComboBox();
            this.cmbOperator3 = new System.Windows.Forms.ComboBox();
            this.cmbOperator4 = new System.Windows.Forms.ComboBox();
            this.cmbOperator5 = new System.Windows.Forms.ComboBox();
            this.btnClear1 = new System.Windows.Forms.Button();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblUnit5, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUnit4, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblUnit3, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUnit2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtValue1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCondition1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClear2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnClear3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnClear4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnClear5, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbCondition2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbCondition3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbCondition4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbCondition5, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtValue2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtValue3, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtValue4, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtValue5, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmbOperator1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbOperator2, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbOperator3, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbOperator4, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbOperator5, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnClear1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblUnit1, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblUnit5
            // 
            resources.ApplyResources(this.lblUnit5, "lblUnit5");
            this.lblUnit5.Name = "lblUnit5";
            // 
            // lblUnit4
            // 
            resources.ApplyResources(this.lblUnit4, "lblUnit4");
            this.lblUnit4.Name = "lblUnit4";
            // 
            // lblUnit3
            // 
            resources.ApplyResources(this.lblUnit3, "lblUnit3");
            this.lblUnit3.Name = "lblUnit3";
            // 
            // lblUnit2
            // 
            resources.ApplyResources(this.lblUnit2, "lblUnit2");
            this.lblUnit2.Name = "lblUnit2";
            // 
            // txtValue1
            // 
            resources.ApplyResources(this.txtValue1, "txtValue1");
            this.txtValue1.Name = "txtValue1";
            this.txtValue1.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // cmbCondition1
            // 
            this.cmbCondition1.DisplayMember = "Value";
            resources.ApplyResources(this.cmbCondition1, "cmbCondition1");
            this.cmbCondition1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition1.FormattingEnabled = true;
            this.cmbCondition1.Name = "cmbCondition1";
            this.cmbCondition1.ValueMember = "Key";
            this.cmbCondition1.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
            // 
            // btnClear2
            // 
            resources.ApplyResources(this.btnClear2, "btnClear2");
            this.btnClear2.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            this.btnClear2.Name = "btnClear2";
            this.btnClear2.UseVisualStyleBackColor = true;
            this.btnClear2.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClear3
            // 
            resources.ApplyResources(this.btnClear3, "btnClear3");
            this.btnClear3.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            this.btnClear3.Name = "btnClear3";
            this.btnClear3.UseVisualStyleBackColor = true;
            this.btnClear3.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClear4
            // 
            resources.ApplyResources(this.btnClear4, "btnClear4");
            this.btnClear4.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            this.btnClear4.Name = "btnClear4";
            this.btnClear4.UseVisualStyleBackColor = true;
            this.btnClear4.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClear5
            // 
            resources.ApplyResources(this.btnClear5, "btnClear5");
            this.btnClear5.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            this.btnClear5.Name = "btnClear5";
            this.btnClear5.UseVisualStyleBackColor = true;
            this.btnClear5.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cmbCondition2
            // 
            this.cmbCondition2.DisplayMember = "Value";
            resources.ApplyResources(this.cmbCondition2, "cmbCondition2");
            this.cmbCondition2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition2.FormattingEnabled = true;
            this.cmbCondition2.Name = "cmbCondition2";
            this.cmbCondition2.ValueMember = "Key";
            this.cmbCondition2.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
            // 
            // cmbCondition3
            // 
            this.cmbCondition3.DisplayMember = "Value";
            resources.ApplyResources(this.cmbCondition3, "cmbCondition3");
            this.cmbCondition3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition3.FormattingEnabled = true;
            this.cmbCondition3.Name = "cmbCondition3";
            this.cmbCondition3.ValueMember = "Key";
            this.cmbCondition3.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
            // 
            // cmbCondition4
            // 
            this.cmbCondition4.DisplayMember = "Value";
            resources.ApplyResources(this.cmbCondition4, "cmbCondition4");
            this.cmbCondition4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition4.FormattingEnabled = true;
            this.cmbCondition4.Name = "cmbCondition4";
            this.cmbCondition4.ValueMember = "Key";
            this.cmbCondition4.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
            // 
            // cmbCondition5
            // 
            this.cmbCondition5.DisplayMember = "Value";
            resources.ApplyResources(this.cmbCondition5, "cmbCondition5");
            this.cmbCondition5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCondition5.FormattingEnabled = true;
            this.cmbCondition5.Name = "cmbCondition5";
            this.cmbCondition5.ValueMember = "Key";
            this.cmbCondition5.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
            // 
            // txtValue2
            // 
            resources.ApplyResources(this.txtValue2, "txtValue2");
            this.txtValue2.Name = "txtValue2";
            this.txtValue2.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // txtValue3
            // 
            resources.ApplyResources(this.txtValue3, "txtValue3");
            this.txtValue3.Name = "txtValue3";
            this.txtValue3.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // txtValue4
            // 
            resources.ApplyResources(this.txtValue4, "txtValue4");
            this.txtValue4.Name = "txtValue4";
            this.txtValue4.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // txtValue5
            // 
            resources.ApplyResources(this.txtValue5, "txtValue5");
            this.txtValue5.Name = "txtValue5";
            this.txtValue5.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // cmbOperator1
            // 
            this.cmbOperator1.DisplayMember = "Value";
            resources.ApplyResources(this.cmbOperator1, "cmbOperator1");
            this.cmbOperator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator1.FormattingEnabled = true;
            this.cmbOperator1.Name = "cmbOperator1";
            this.cmbOperator1.ValueMember = "Key";
            // 
            // cmbOperator2
            // 
            this.cmbOperator2.DisplayMember = "Value";
            resources.ApplyResources(this.cmbOperator2, "cmbOperator2");
            this.cmbOperator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator2.FormattingEnabled = true;
            this.cmbOperator2.Name = "cmbOperator2";
            this.cmbOperator2.ValueMember = "Key";
            // 
            // cmbOperator3
            // 
            this.cmbOperator3.DisplayMember = "Value";
            resources.ApplyResources(this.cmbOperator3, "cmbOperator3");
            this.cmbOperator3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator3.FormattingEnabled = true;
            this.cmbOperator3.Name = "cmbOperator3";
            this.cmbOperator3.ValueMember = "Key";
            // 
            // cmbOperator4
            // 
            this.cmbOperator4.DisplayMember = "Value";
            resources.ApplyResources(this.cmbOperator4, "cmbOperator4");
            this.cmbOperator4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator4.FormattingEnabled = true;
            this.cmbOperator4.Name = "cmbOperator4";
            this.cmbOperator4.ValueMember = "Key";
            // 
            // cmbOperator5
            // 
            this.cmbOperator5.DisplayMember = "Value";
            resources.ApplyResources(this.cmbOperator5, "cmbOperator5");
            this.cmbOperator5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator5.FormattingEnabled = true;
            this.cmbOperator5.Name = "cmbOperator5";
            this.cmbOperator5.ValueMember = "Key";
            // 
            // btnClear1
            // 
            resources.ApplyResources(this.btnClear1, "btnClear1");
            this.btnClear1.BackgroundImage = global::CampaignEditor.Properties.Resources.delete;
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.UseVisualStyleBackColor = true;
            this.btnClear1.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblUnit1
            // 
            resources.ApplyResources(this.lblUnit1, "lblUnit1");
            this.lblUnit1.Name = "lblUnit1";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Name = "lblMessage";
            // 
            // ReportFilter
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportFilter";
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// InitConditions finds these designer controls by name. btnOK, btnCancel and lblMessage
        /// are the only ones this class also uses directly through their fields.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtValue1;
        private System.Windows.Forms.ComboBox cmbCondition1;
        private System.Windows.Forms.Button btnClear2;
        private System.Windows.Forms.Button btnClear3;
        private System.Windows.Forms.Button btnClear1;
        private System.Windows.Forms.Button btnClear4;
        private System.Windows.Forms.Button btnClear5;
        private System.Windows.Forms.ComboBox cmbCondition2;
        private System.Windows.Forms.ComboBox cmbCondition3;
        private System.Windows.Forms.ComboBox cmbCondition4;
        private System.Windows.Forms.ComboBox cmbCondition5;
        private System.Windows.Forms.TextBox txtValue2;
        private System.Windows.Forms.TextBox txtValue3;
        private System.Windows.Forms.TextBox txtValue4;
        private System.Windows.Forms.TextBox txtValue5;
        private System.Windows.Forms.ComboBox cmbOperator1;
        private System.Windows.Forms.ComboBox cmbOperator2;
        private System.Windows.Forms.ComboBox cmbOperator3;
        private System.Windows.Forms.ComboBox cmbOperator4;
        private System.Windows.Forms.ComboBox cmbOperator5;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblUnit5;
        private System.Windows.Forms.Label lblUnit4;
        private System.Windows.Forms.Label lblUnit3;
        private System.Windows.Forms.Label lblUnit2;
        private System.Windows.Forms.Label lblUnit1;
        /// <summary>
        /// The controls of one condition row, together with the column list bound to that row's
        /// combo box.
        /// </summary>
        private class Condition
        {
            /// <summary>
            /// Row controls are looked up by name in InitConditions, so each property is null if no
            /// control with the expected name exists.
            /// </summary>
            public Button BtnClear { get; set; }
            public ComboBox CmbCondition { get; set; }
            public TextBox TxtValue { get; set; }
            public Label LblUnit { get; set; }
            /// <summary>
            /// The operator box is unbound for list rows and cleared rows, which makes its
            /// SelectedValue null.
            /// </summary>
            public ComboBox CmbOperator { get; set; }
            /// <summary>
            /// Each row has its own copy of the column list. SetConditionBySelectedColumn removes
            /// key 0 from it, and Clear replaces it.
            /// </summary>
            public Dictionary<int, string> CmbConditionDataSource { get; set; }
            /// <summary>
            /// InitConditions creates this box in code, not the designer. A null DataSource on it
            /// marks the row as text input.
            /// </summary>
            public ComboBox CmbSelection { get; set; }
        }
    }
}
