/*
 * Code-behind for a bulk-edit panel that shows and edits callout-text feed items. The constructor
 * builds two maps keyed by the five editable controls, one giving each a field name and one
 * holding its last loaded value. Validation events are attached next and the date limits
 * tightened. Each time UpdatePanel runs while the callout-text grid is active, it copies the
 * shared DataModel into the controls and sets which of them can be edited. It then stores those
 * values as the old values, and finally switches between each editor and its read-only text box
 * and enables the relation links.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;

using C1.Win.C1Command;


namespace CampaignEditor.UserControl.Main.Bottom {
    public partial class UcCalloutTextBulkEdit: UcFeedItemBulkEdit {

        /// <summary>
        /// InitializeComponent must run first: both maps use the control fields as keys, and a
        /// Dictionary throws on a null key.
        /// </summary>
        public UcCalloutTextBulkEdit() {
            this.InitializeComponent();
            // Starts `task` as a no-op, so it is never null and finishes almost at once.
            this.task = Task.Factory.StartNew(() => { });
            this.cts = new System.Threading.CancellationTokenSource();

            this.SetEditableControls();
            this.InitOldValues();
            this.AddControlValidatedEvent();
            // Replaces the 9998-12-31 maximum set in InitializeComponent with the values from
            // GetStartDateMax and GetEndDateMax.
            this.ucStartDate.MaxDate = GetStartDateMax();
            ucEndDate.MaxDate = GetEndDateMax();
            // Both text boxes share one handler, which runs whenever UpdatePanel changes their
            // ReadOnly flag.
            this.txtScheduling.ReadOnlyChanged += new EventHandler(this.TextBoxReadOnly);
            this.AdOptionCalloutText.ReadOnlyChanged += new EventHandler(this.TextBoxReadOnly);
        }

        /// <summary>
        /// The combo box is filled only at run time, not in the designer.
        /// </summary>
        private void UcCalloutTextBulkEdit_Load(object sender, EventArgs e) {
            if(!this.DesignMode) {
                this.InitializeComboBox();
            }
        }

        private void InitializeComboBox() {
            this.InitializeComboBox(this.cmbDevicePreference, CampaignEditor.Common.ValueConverter.GetDevicePreferenceValueList(), true);
        }

        /// <summary>
        /// The early return still runs the finally block, so the cursor is reset to Default even
        /// when a different grid is active.
        /// </summary>
        protected override void UpdatePanel(Int32 rowCount) {
            try {
                if(!(Editor.MainForm.ActiveGrid is UcFeedItemCalloutTextTab_GridView)) {
                    return;
                }

                // The error color is loaded lazily, with White meaning "not loaded yet". If the
                // configured color is itself white, the check stays true and the setting is read
                // again on every call.
                if(this.txtBackColorOnError == Color.White) {
                    var rgb = CampaignEditor.Common.ColorFactory.ConvertColor(CampaignEditor.Common.Util.GetAppSetting("ErrorCellRGB"));
                    this.txtBackColorOnError = Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
                }

                // Enable is true only when at most one row is selected. For example, a rowCount of
                // 3 gives false, and that value goes to FormatRelationCount.
                Boolean Enable = (rowCount > 1) ? false: true;;

                //-----テキストボックス-----
                this.AdOptionCalloutText.Text = FormatText(this.DataModel.feedAttributeTextValue);
                //-----コンボボックス-----
                this.cmbDevicePreference.Items.Remove(CampaignEditor.Common.ValueConverter.GetIsMultipleValue());
                // The "multiple" entry is removed first and added back only when DevicePreference
                // is null, so the list never holds it twice.
                if(this.DataModel.DevicePreference == null) {
                    this.cmbDevicePreference.Items.Add(CampaignEditor.Common.ValueConverter.GetIsMultipleValue());
                }
                // SelectedItem takes effect only if the formatted text equals one of the combo's
                // items.
                this.cmbDevicePreference.SelectedItem = FormatText(this.DataModel.DevicePreference);
                this.txbDevicePreference.Text = FormatText(this.DataModel.DevicePreference);
                //-----日付テキスト-----
                this.txbStartDate.Text = FormatText(this.DataModel.StartDate);
                this.FormatTextDate(this.ucStartDate, this.DataModel.StartDate);
                this.txbEndDate.Text = FormatText(this.DataModel.EndDate);
                this.FormatTextDate(this.ucEndDate, this.DataModel.EndDate);
                //-----他フィールド-----
                this.txtScheduling.Text = FormatText(this.DataModel.scheduling);
                this.relationCampaignCount.Text = this.FormatRelationCount(this.DataModel.relationCampaignCount, Enable);
                this.relationAdGroupCount.Text = this.FormatRelationCount(this.DataModel.relationAdGroupCount, Enable);



                //-----テキストボックス活性非活性-----
                this.AdOptionCalloutText.ReadOnly = this.DataModel.feedAttributeTextValueReadOnly;
                //-----コンボボックス活性非活性-----
                this.cmbDevicePreference.Enabled = this.DataModel.devicePreferenceEnabled;
                //-----日付テキスト活性非活性-----
                this.ucStartDate.Enabled = this.DataModel.StartDateEnabled;
                this.ucEndDate.Enabled = this.DataModel.EndDateEnabled;
                //-----ボタン活性非活性-----
                this.txtScheduling.ReadOnly = this.DataModel.schedulingReadOnly;
                this.btnScheduling.Enabled = this.DataModel.schedulingEnabled;
                this.relationCampaignCount.ReadOnly = this.DataModel.relationCampaignCountReadOnly;
                this.relationAdGroupCount.ReadOnly = this.DataModel.relationAdGroupCountReadOnly;

                // These values are stored after the controls are filled, for the same five keys
                // created in InitOldValues. The relation-count boxes are not tracked.
                this.oldValues[AdOptionCalloutText] = this.FormatText(this.DataModel.feedAttributeTextValue);
                this.oldValues[this.cmbDevicePreference] = this.FormatText(this.DataModel.DevicePreference);
                this.oldValues[ucStartDate] = this.FormatText(this.DataModel.StartDate);
                this.oldValues[ucEndDate] = this.FormatText(this.DataModel.EndDate);
                this.oldValues[this.txtScheduling] = this.FormatText(this.DataModel.scheduling);

                //エラーメッセージをセット

                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;






                // Each call pairs an editor with the read-only text box that stands in for it.
                this.ToggleComboBoxDisplay();

                this.ToggleDateTimeDisplay();
                this.EnablePanel();

                this.EnableLink(this.lnkRelationCampaign, rowCount);
                this.EnableLink(this.lnkRelationAdGroup, rowCount);

                this.SetTabStop(this);
            } finally {
                this.SetCursor(this, Cursors.Default);
            }
        }

        private void ToggleComboBoxDisplay() {
            this.ToggleControlDisplay(this.cmbDevicePreference, this.txbDevicePreference);
        }

        private void ToggleDateTimeDisplay() {
            this.ToggleControlDisplay(this.ucStartDate, this.txbStartDate);
            this.ToggleControlDisplay(this.ucEndDate, this.txbEndDate);
        }

        private void OnComboBox_DrawItem(Object sender, DrawItemEventArgs e) {
            ComboBox cmb = sender as ComboBox;
            // The background is painted before the index check, so an item with index -1 still
            // gets its background. A null item is drawn as "(null)".
            e.DrawBackground();

            int index = e.Index;
            if(index < 0 || index >= cmb.Items.Count)
                return;

            Object o = cmb.Items[index];
            string s = (o == null) ? "(null)" : o.ToString();

            // The brush uses the combo's ForeColor, and the using block disposes it after the
            // string is drawn.
            using(var brush = new System.Drawing.SolidBrush(cmb.ForeColor)) {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(s, e.Font, brush, e.Bounds);
            }
        }

        private void btnScheduling_Click(object sender, EventArgs e) {
            this.OpenSchedulingForm(this.txtScheduling);
        }

        private void lnkRelationCampaign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.RelationCampaignCount_LinkSetEvent(this);
        }

        private void lnkRelationAdGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.RelationAdGroupCount_LinkSetEvent(this);
        }

        /// <summary>
        /// Each editable control is paired with the field name used for it.
        /// </summary>
        private void SetEditableControls() {
            this.editableControls = new Dictionary<Control, string>() {
                { this.AdOptionCalloutText, "calloutText"},
                { this.cmbDevicePreference, "devicePreference"},
                { this.ucStartDate, "startDate"},
                { this.ucEndDate, "endDate"},
                { this.txtScheduling, "scheduling"}};
        }

        /// <summary>
        /// Every value starts empty, and UpdatePanel replaces it with the formatted DataModel
        /// value.
        /// </summary>
        private void InitOldValues() {
            this.oldValues = new Dictionary<Control, string>() {
                { this.AdOptionCalloutText, String.Empty},
                { this.cmbDevicePreference, String.Empty},
                { this.ucStartDate, String.Empty},
                { this.ucEndDate, String.Empty},
                { this.txtScheduling, String.Empty}};
        }
    }
}
