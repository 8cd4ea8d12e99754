/*
 * A panel for bulk-editing callout text relations: it shows and edits device platform, callout
 * text, device preference, start and end dates, and scheduling for the selected rows of the
 * callout text grid. The constructor builds the controls, then registers the six editable controls
 * against their field keys and seeds their old values. On Load, the two owner-drawn combo boxes
 * are filled. UpdatePanel copies DataModel into the controls, sets each control's enabled or
 * read-only state, records the shown values as the new baseline in oldValues, and then swaps each
 * editor with its read-only text box.
 */
using CampaignEditor.Common;
using CampaignEditor.UserControl.Main;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    /// 広告表示オプションを一括編集するコントロール
    /// </summary>
    public partial class UcCalloutTextRelationBulkEdit : UcFeedItemRelationBulkEdit
    {
        /// <summary>
        /// エラーの時の背景色
        /// </summary>
        private Color txtBackColorOnError = Color.White;

        /// <summary>
        /// 正常な時の背景色
        /// </summary>
        private Color txtBackColorNoError = Color.White;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcCalloutTextRelationBulkEdit()
        {
            InitializeComponent();
            // The shared task starts as a task that does nothing, so it is never null, and cts
            // starts as a fresh cancellation source.
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();

            // These run after InitializeComponent because both dictionaries use the control
            // instances as keys, and a null key would make the Dictionary initializer throw.
            SetEditableControls();
            InitOldValues();
            AddControlValidatedEvent();

            // Replaces the designer's fixed 9998-12-31 limit with the values the base class
            // computes.
            ucStartDate.MaxDate = GetStartDateMax();
            ucEndDate.MaxDate = GetEndDateMax();

            // Only the two editable text boxes get this handler. The combo boxes and date inputs
            // use Enabled instead.
            AdOptionCalloutText.ReadOnlyChanged += TextBoxReadOnly;
            txtScheduling.ReadOnlyChanged += TextBoxReadOnly;
        }

        /// <summary>
        /// 本コントロールのロード時処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント データ</param>
        private void UcCalloutTextRelationBulkEdit_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so the ValueConverter lists are only read at run time.
            if (!this.DesignMode)
            {
                InitializeComboBox();
            }
        }

        /// <summary>
        /// コンボボックスの初期化処理
        /// </summary>
        private void InitializeComboBox()
        {
            // Both combo boxes use the same base overload and differ only in the last flag.
            InitializeComboBox(
                this.cmbDevicePlatform,
                ValueConverter.GetDevicePlatformValueList(),
                false);
            InitializeComboBox(
                this.cmbDevicePreference,
                ValueConverter.GetDevicePreferenceValueList(),
                true);
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="rowCount">行数</param>
        protected override void UpdatePanel(int rowCount)
        {
            try
            {
                // Returns early when another grid is active. The finally block still resets the
                // cursor.
                if (!(Editor.MainForm.ActiveGrid is UcCalloutTextTab_GridView))
                {
                    return;
                }

                // White serves as the "not loaded yet" marker, so the ErrorCellRGB setting is read
                // on the first update. If that setting itself gives white, it is read again on
                // every update.
                if (this.txtBackColorOnError == Color.White)
                {
                    ColorFactory.ARGB argb = ColorFactory.ConvertColor(Util.GetAppSetting("ErrorCellRGB"));
                    this.txtBackColorOnError = Color.FromArgb(argb.A, argb.R, argb.G, argb.B);
                }
                // DevicePlatform----------------------------------------
                this.cmbDevicePlatform.Items.Remove(ValueConverter.GetIsMultipleValue());
                // A null model value means the rows differ, so the "multiple" entry is offered.
                // The Remove just above keeps at most one copy across repeated updates, and drops
                // it when the rows agree again.
                if (this.DataModel.DevicePlatform == null)
                {
                    this.cmbDevicePlatform.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                this.cmbDevicePlatform.SelectedItem = FormatText(this.DataModel.DevicePlatform);
                // The read-only text box shows the same formatted string as the combo box, so both
                // views match.
                this.txtDevicePlatform.Text = FormatText(this.DataModel.DevicePlatform);

                // CalloutText-------------------------------------------
                this.AdOptionCalloutText.Text = FormatText(this.DataModel.feedAttributeTextValue);

                // DevicePreference--------------------------------------
                this.cmbDevicePreference.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (this.DataModel.DevicePreference == null)
                {
                    this.cmbDevicePreference.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                this.cmbDevicePreference.SelectedItem = FormatText(this.DataModel.DevicePreference);
                this.txbDevicePreference.Text = FormatText(this.DataModel.DevicePreference);

                // 掲載開始日--------------------------------------------
                this.txbStartDate.Text = FormatText(this.DataModel.StartDate);
                // The date input gets its value from the model alongside the read-only text box.
                FormatTextDate(this.ucStartDate, this.DataModel.StartDate);

                // 掲載終了日--------------------------------------------
                this.txbEndDate.Text = FormatText(this.DataModel.EndDate);
                FormatTextDate(this.ucEndDate, this.DataModel.EndDate);

                // スケジューリング----------------------------------
                this.txtScheduling.Text = FormatText(this.DataModel.scheduling);

                // The model decides per field whether it can be edited. Combo boxes and date
                // inputs are disabled, while text boxes are made read-only.
                this.cmbDevicePlatform.Enabled = this.DataModel.devicePlatformEnabled;
                this.AdOptionCalloutText.ReadOnly = this.DataModel.feedAttributeTextValueReadOnly;
                this.cmbDevicePreference.Enabled = this.DataModel.devicePreferenceEnabled;
                this.ucStartDate.Enabled = this.DataModel.StartDateEnabled;
                this.ucEndDate.Enabled = this.DataModel.EndDateEnabled;
                this.txtScheduling.ReadOnly = this.DataModel.schedulingReadOnly;
                // The scheduling button follows the text box, so scheduling cannot be changed
                // through the form while the text box is read-only.
                if(this.DataModel.schedulingReadOnly)
                {
                    this.btnScheduling.Enabled = false;
                }
                else
                {
                    this.btnScheduling.Enabled = true;
                }

                // Stores the values just shown as the baseline, under the same six keys as
                // editableControls, so later edits can be compared against them.
                this.oldValues[this.cmbDevicePlatform] = FormatText(this.DataModel.DevicePlatform);
                this.oldValues[this.AdOptionCalloutText] = FormatText(this.DataModel.feedAttributeTextValue);
                this.oldValues[this.cmbDevicePreference] = FormatText(this.DataModel.DevicePreference);
                this.oldValues[this.ucStartDate] = FormatText(this.DataModel.StartDate);
                this.oldValues[this.ucEndDate] = FormatText(this.DataModel.EndDate);
                this.oldValues[this.txtScheduling] = FormatText(this.DataModel.scheduling);

                // The model's error message is shown in the parent bottom panel.
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                // These swaps run after the enabled and read-only flags above have been set.
                ToggleComboBoxDisplay();
                ToggleDateTimeDisplay();
                EnablePanel();
                EnableLink(this.lnkWorning, rowCount);

                SetTabStop(this);
            }
            finally
            {
                // Runs even after the early return or an exception, so the cursor never stays
                // busy.
                SetCursor(this, Cursors.Default);
            }
        }

        /// <summary>
        /// コンボボックスの表示要否の切替
        /// </summary>
        private void ToggleComboBoxDisplay()
        {
            ToggleControlDisplay(this.cmbDevicePlatform, this.txtDevicePlatform);
            ToggleControlDisplay(this.cmbDevicePreference, this.txbDevicePreference);
        }

        /// <summary>
        ///  DateTimeの表示要否の切替
        /// </summary>
        private void ToggleDateTimeDisplay()
        {
            ToggleControlDisplay(this.ucStartDate, this.txbStartDate);
            ToggleControlDisplay(this.ucEndDate, this.txbEndDate);
        }

        /// <summary>
        /// コンボボックスの描画イベント(フォント色対策)
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント データ</param>
        private void OnComboBox_DrawItem(
            object sender,
            DrawItemEventArgs e)
        {
            // Only the two combo boxes are wired to this handler in the designer, so sender is one
            // of them.
            ComboBox comboBox = sender as ComboBox;

            // 描画要求のイベントなので、背景を描画する
            e.DrawBackground();

            int index = e.Index;

            // 項目が選択されていないときは範囲外のインデックスが設定される
            if (index < 0 || index >= comboBox.Items.Count)
            {
                // Only the background has been drawn by this point, so an out-of-range index
                // leaves an empty cell.
                return;
            }

            // A null item is drawn as "(null)". Any other item is drawn with its ToString text in
            // the combo box's ForeColor.
            object item = comboBox.Items[index];

            // ComboBoxに表示する文字列を取り出す
            // nullの場合は「(null)」と表示する
            string text = (item == null) ? "(null)" : item.ToString();

            // 文字列描画用のブラシを作る
            using (SolidBrush brush = new SolidBrush(comboBox.ForeColor))
            {
                // TextRenderingHintを変更しないと滲んだような汚い文字になる
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // 文字列を描画する
                e.Graphics.DrawString(
                    text, e.Font, brush, e.Bounds);
            }
        }

        private void btnScheduling_Click(object sender, EventArgs e)
        {
            // The base form works on txtScheduling, the same control that is registered under the
            // "scheduling" key.
            OpenSchedulingForm(this.txtScheduling);
        }

        /// <summary>
        /// 編集可能なコントロールを設定する
        /// </summary>
        private void SetEditableControls()
        {
            // Maps each editable control to its field key. The same six controls are also keys in
            // oldValues.
            this.editableControls = new Dictionary<Control, string>
                {
                    {this.AdOptionCalloutText, "calloutText"},
                    {this.cmbDevicePlatform, "devicePlatform"},
                    {this.cmbDevicePreference, "devicePreference"},
                    {this.ucStartDate, "startDate"},
                    {this.ucEndDate, "endDate"},
                    {this.txtScheduling, "scheduling"},
                };
        }

        /// <summary>
        /// 古い値を初期化する
        /// </summary>
        private void InitOldValues()
        {
            // Every baseline is empty until the first UpdatePanel fills in the real values.
            this.oldValues = new Dictionary<Control, string>
                {
                    {this.AdOptionCalloutText, string.Empty},
                    {this.cmbDevicePlatform, string.Empty},
                    {this.cmbDevicePreference, string.Empty},
                    {this.ucStartDate, string.Empty},
                    {this.ucEndDate, string.Empty},
                    {this.txtScheduling, string.Empty},
                };
        }

        /// <summary>
        /// エラーがあるstockItemControlを表示。
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント データ</param>
        private void lnkWorning_LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            // The base class handles showing the controls that have errors, with this panel as
            // context.
            lnkWorningSetEvent(this);
        }
    }
}
