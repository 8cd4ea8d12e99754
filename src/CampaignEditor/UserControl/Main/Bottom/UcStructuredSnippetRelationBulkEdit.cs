/*
 * Edits structured snippet feed items in bulk: it shows device platform, snippet header, ten
 * snippet values, device preference, start and end dates and scheduling from the base class's
 * DataModel. The constructor fills two dictionaries keyed by control: editableControls maps each
 * editable control to a property name, and oldValues holds the last value shown. It then wires
 * validation and caps both date inputs. Load fills the combo boxes. UpdatePanel copies the model
 * into the controls, sets enabled and read-only flags, refreshes oldValues, and swaps each combo
 * or date input with its read-only text twin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using System.Drawing;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom {
    public partial class UcStructuredSnippetRelationBulkEdit : UcFeedItemRelationBulkEdit {
        /// <summary>
        /// White means the error colour has not been loaded yet. UpdatePanel replaces it with the
        /// ErrorCellRGB app setting on its first run; if that setting is itself white, it is read
        /// again on every call.
        /// </summary>
        private Color _txtBackColorOnError = Color.White;
        private Color _txtBackColorNoError = Color.White;

        public UcStructuredSnippetRelationBulkEdit() : base() {
            InitializeComponent();

            // Gives task a finished empty task and cts a fresh source, so neither field starts as
            // null.
            this.task = Task.Factory.StartNew(() => { });
            this.cts = new CancellationTokenSource();

            // Must run after InitializeComponent, because both methods look up the ten value boxes
            // by name through Controls.Find and would find nothing before the designer adds them.
            this.SetEditableControls();
            this.InitOldValues();

            // バリデーション
            this.AddControlValidatedEvent();
            // Replaces the 9998-12-31 limit set in the designer with the limits supplied by the
            // base class.
            this.ucStartDate.MaxDate = base.GetStartDateMax();
            this.ucEndDate.MaxDate = base.GetEndDateMax();

            // イベントハンドラを登録
            foreach( var ctrl in this.GetControlsForStructuredSnippetValues()) {
                // The ten value boxes and the scheduling box report read-only changes to the base
                // handler TextBoxReadOnly.
                ctrl.ReadOnlyChanged += this.TextBoxReadOnly;
            }
            this.txtScheduling.ReadOnlyChanged += this.TextBoxReadOnly;
        }

        #region << ユーザコントロール イベントハンドラ >>
        private void UcStructuredSnippetRelationBulkEdit_Load(object sender, EventArgs e) {

            // The value lists come from ValueConverter at run time, so the designer only gets the
            // empty combo boxes.
            if( !this.DesignMode ) {
                InitializeComboBox();
            }
        }
        #endregion

        #region << イベントハンドラ >>
        /// <summary>
        /// Shared by the three combo boxes, which are set to OwnerDrawVariable. It paints the
        /// background first, so an index of -1 (no item) still clears the area before returning.
        /// </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e) {
            var combo = sender as ComboBox;

            e.DrawBackground();

            int itemIndex = e.Index;
            if( itemIndex < 0 || itemIndex >= combo.Items.Count ) {
                return;
            }

            object item = combo.Items[itemIndex];
            // A null item is drawn as the text "(null)" instead of throwing.
            string itemText = item == null ? "(null)" : item.ToString();

            using( SolidBrush itemForeColorBrush = new SolidBrush( combo.ForeColor ) ) {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString( itemText, e.Font, itemForeColorBrush, e.Bounds );
            }
        }

        private void btnScheduling_Click(object sender, EventArgs e) {
            base.OpenSchedulingForm(this.txtScheduling);
        }

        /// <summary>
        /// ワーニングリンクボタンが押下されました。
        /// </summary>
        /// <param name="sender">イベント発行元オブジェクト</param>
        /// <param name="e">リンククリック時イベントの引数</param>
        private void lnkWorning_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            base.lnkWorningSetEvent(this);
        }
        #endregion

        /// <summary>
        /// パネル部分を更新します。
        /// </summary>
        /// <param name="rowCount">対象件数</param>
        protected override void UpdatePanel(int rowCount) {

            // Even on the early return below, the finally block puts the cursor back to default.
            try {
                if (!(Editor.MainForm.ActiveGrid is UcStructuredSnippetTab_GridView)) {
                    return;
                }
                // Loads the error colour once; see the note on _txtBackColorOnError.
                if (this._txtBackColorOnError == Color.White) {
                    var errorCellRGB = Util.GetAppSetting("ErrorCellRGB");
                    var rgb = ColorFactory.ConvertColor(errorCellRGB);
                    this._txtBackColorOnError = Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
                }
                //データバインド部分
                this.SetValueForComboBox(this.DataModel.DevicePlatform, this.cmbDevicePlatform, this.txtDevicePlatform);
                this.SetValueForComboBox(this.DataModel.FeedAttributeStructuredSnippetHeader, this.cmbStructuredSnippetHeader, this.txbStructuredSnippetHeader);
                // One read-only flag covers all ten value boxes.
                this.SetStructuredSnippetValuesToTextBox(this.DataModel.FeedAttributeStructuredSnippetValues, this.DataModel.FeedAttributeStructuredSnippetValuesReadOnly);
                this.SetValueForComboBox(this.DataModel.DevicePreference, this.cmbDevicePreference, this.txbDevicePreference);

                //開始日、終了日
                this.txbStartDate.Text = this.FormatText(this.DataModel.StartDate);
                this.FormatTextDate(this.ucStartDate, this.DataModel.StartDate);
                this.txbEndDate.Text = this.FormatText(this.DataModel.EndDate);
                this.FormatTextDate(this.ucEndDate, this.DataModel.EndDate);

                //スケジューリング
                this.txtScheduling.Text = FormatText( this.DataModel.scheduling );
                //編集可能フラグ
                this.cmbStructuredSnippetHeader.Enabled = this.DataModel.FeedAttributeStructuredSnippetHeaderEnabled;
                this.cmbDevicePlatform.Enabled = this.DataModel.devicePlatformEnabled;
                this.cmbDevicePreference.Enabled = this.DataModel.devicePreferenceEnabled;
                this.ucStartDate.Enabled = this.DataModel.StartDateEnabled;
                this.ucEndDate.Enabled = this.DataModel.EndDateEnabled;
                this.txtScheduling.ReadOnly = this.DataModel.schedulingReadOnly;
                this.btnScheduling.Enabled = !this.DataModel.schedulingReadOnly;

                //oldValues、ValidationLabelの更新
                this.oldValues[this.cmbDevicePlatform] = this.FormatText(this.DataModel.DevicePlatform);
                this.oldValues[this.cmbStructuredSnippetHeader] = this.FormatText(this.DataModel.FeedAttributeStructuredSnippetHeader);
                // Needs FeedAttributeStructuredSnippetValues to hold at least ten entries. The ten
                // boxes pair with indexes 0 to 9 in the order
                // GetControlsForStructuredSnippetValues returns them.
                for (var idx = 0; idx < 10; idx++) {
                    var ctrls = this.GetControlsForStructuredSnippetValues();
                    this.oldValues[ctrls[idx]] = this.FormatText(this.DataModel.FeedAttributeStructuredSnippetValues[idx]);
                }
                this.oldValues[this.cmbDevicePreference] = this.FormatText(this.DataModel.DevicePreference);
                this.oldValues[this.ucStartDate] = this.FormatText(this.DataModel.StartDate);
                this.oldValues[this.ucEndDate] = this.FormatText(this.DataModel.EndDate);
                this.oldValues[this.txtScheduling] = this.FormatText(this.DataModel.scheduling);
                // Passes the model's error text to the bottom panel that contains this control.
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                //コンボボックスの表示設定
                ToggleComboBoxDisplay();
                ToggleDateTimeDisplay();

                //Enabled設定
                EnablePanel();

                //LinkLabel、バリエーションエラーアイコンの表示設定
                EnableLink(lnkWorning, rowCount);
                //タブオーダー設定
                this.SetTabStop( this );
            } finally {
                // Restores the cursor whether UpdatePanel finished, returned early or threw.
                this.SetCursor(this ,Cursors.Default);
            }
        }

        #region << 画面表示設定 >>
        /// <summary>
        /// 設定された値でコンボボックスを生成します。
        /// </summary>
        private void InitializeComboBox() {
            // The platform list is built with false as the third argument; the other two lists get
            // true.
            InitializeComboBox(cmbDevicePlatform, ValueConverter.GetDevicePlatformValueList(),false);
            InitializeComboBox(cmbDevicePreference, ValueConverter.GetDevicePreferenceValueList(), true);
            InitializeComboBox(cmbStructuredSnippetHeader, ValueConverter.GetStructuredSnippetHeaderList(), true);
        }

        /// <summary>
        /// コンボボックスの値から、表示するコントロールへの切替を行います。
        /// </summary>
        private void ToggleComboBoxDisplay() {
            // Each pair is an editable control and the borderless read-only text box that shares
            // its panel.
            ToggleControlDisplay(cmbDevicePlatform, txtDevicePlatform);
            ToggleControlDisplay(cmbDevicePreference, txbDevicePreference);
            ToggleControlDisplay(cmbStructuredSnippetHeader, txbStructuredSnippetHeader);
        }

        private void ToggleDateTimeDisplay() {
            ToggleControlDisplay(ucStartDate, txbStartDate);
            ToggleControlDisplay(ucEndDate, txbEndDate);
        }

        /// <summary>
        /// 編集可能なコントロールのディクショナリを生成します。
        /// </summary>
        private void SetEditableControls() {
            //oldValue、dataModelのプロパティ名と対応づけるため、編集可能コントロールディクショナリを生成
            this.editableControls = new Dictionary<Control, string> {
                { cmbStructuredSnippetHeader, "structuredSnippetHeader" },
                { cmbDevicePlatform, "devicePlatform" },
                { cmbDevicePreference, "devicePreference" },
                { ucStartDate, "startDate" },
                { ucEndDate, "endDate" },
                { txtScheduling, "scheduling" },
            };

            // The names run from "structuredSnippetValue1" to "structuredSnippetValue10"; for
            // example, idx 0 maps box 1 to "structuredSnippetValue1".
            for (int idx = 0; idx < 10; idx++) {
                var ctrls = this.GetControlsForStructuredSnippetValues();
                this.editableControls.Add(ctrls[idx]
                                        , string.Format("structuredSnippetValue{0}", (idx + 1)));
            }
        }

        /// <summary>
        /// oldValuesの値を初期化します。
        /// </summary>
        private void InitOldValues() {
            //oldValues初期値セット
            this.oldValues = new Dictionary<Control, string> {
                { cmbStructuredSnippetHeader, string.Empty },
                { cmbDevicePlatform, string.Empty },
                { cmbDevicePreference, string.Empty },
                { ucStartDate, string.Empty },
                { ucEndDate, string.Empty },
                { txtScheduling, string.Empty },
            };
            // Adds the ten value boxes with empty starting values, using the same order as
            // editableControls.
            for (int idx = 0; idx < 10; idx++) {
                var ctrls = this.GetControlsForStructuredSnippetValues();
                this.oldValues.Add(ctrls[idx], string.Empty);
            }
        }

        private void SetValueForComboBox( string value, ComboBox combobox, TextBox textbox) {
            // Removes the multiple-value marker first, so it appears at most once and is added
            // back only when the value is null.
            combobox.Items.Remove(ValueConverter.GetIsMultipleValue());

            if (value == null) {
                combobox.Items.Add(ValueConverter.GetIsMultipleValue());
            }

            combobox.SelectedItem = FormatText(value);
            // The combo selection and the read-only twin are both set from the same value.
            textbox.Text = base.FormatText(value);
        }

        private void SetStructuredSnippetValuesToTextBox(string[] values, bool readOnly = false) {

            var ctrls = this.GetControlsForStructuredSnippetValues();
            var idx = 0;

            // Each box is cleared first, so boxes past the end of values stay empty. For example,
            // with three values, boxes 1 to 3 are filled and 4 to 10 are blank; a null entry shows
            // the multiple-value marker.
            foreach (var ctrl in ctrls) {
                ctrl.Text = "";
                if (idx < values.Length) {
                    ctrl.Text = values[idx] == null ? ValueConverter.GetIsMultipleValue() : values[idx];
                }
                ctrl.ReadOnly = readOnly;
                idx++;
            }
        }

        /// <summary>
        /// Searches the whole control tree by name for txbStructuredSnippetValue1 to 10, in that
        /// order, and builds a new list on each call. First() throws if a name is not found.
        /// </summary>
        private List<TextBox> GetControlsForStructuredSnippetValues() {

            var controls = new List<TextBox>();
            for( int i = 1; i < 11; i++ ) {
                if( this.Controls.Find( "txbStructuredSnippetValue" + i, true ).First() is TextBox ctrl ) {
                    controls.Add( ctrl );
                }
            }
            return controls;
        }
        #endregion
    }
}
