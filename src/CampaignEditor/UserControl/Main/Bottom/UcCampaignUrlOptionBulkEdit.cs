/*
 * Shows and edits the tracking URL and custom parameters of the rows selected in the campaign
 * grid, as a bottom-panel bulk editor. UpdateEntityId keeps the given core logic, then loads
 * values on a chained background task and marshals UpdatePanel onto the UI thread to fill both
 * text boxes and set which ones are read-only. Leaving a box whose text differs from the loaded
 * baseline in oldValues raises ComponentValueChanged with the key from editableControls. The
 * custom parameters button edits through a dialog built with that core logic and raises the event
 * itself.
 */
using CampaignEditor.Common;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.SSForm.Create;

namespace CampaignEditor.UserControl.Main.Bottom {
    public partial class UcCampaignUrlOptionBulkEdit : System.Windows.Forms.UserControl {

        /// <summary>
        /// DataLogic is built over this same instance, so UpdatePanel reads what UpdateDisplayValue
        /// wrote.
        /// </summary>
        internal readonly CampaignBulkEditDataModel DataModel;
        private readonly CampaignBulkEditDataLogic DataLogic;

        /// <summary>
        /// Each UpdateEntityId call appends a continuation here so loads run in order; cts is
        /// replaced per call so only the newest load updates the panel.
        /// </summary>
        private System.Threading.Tasks.Task task;
        private CancellationTokenSource cts;

        /// <summary> 編集可能コントロール </summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary> 入力値編集前の値 </summary>
        private readonly Dictionary<Control, string> oldValues;

        /// <summary>
        /// Set by UpdateEntityId and handed to the custom parameters dialog; it stays null until a
        /// call is made while the account is not synchronizing.
        /// </summary>
        internal Mediator.CoreLogic _core;

        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        public UcCampaignUrlOptionBulkEdit() {
            InitializeComponent();
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();

            // Both text boxes are registered with the property keys sent in change events, and
            // both start with an empty baseline.
            this.editableControls = new Dictionary<Control, string>() {
                { this.txtTrackingUrl, "TrackingURL" },
                { this.txtCustomParameters, "CustomParameters" },
            };
            this.oldValues = new Dictionary<Control, string>() {
                { this.txtTrackingUrl, string.Empty },
                { this.txtCustomParameters, string.Empty },
            };
            // Changes are reported when focus leaves a box, through Validated.
            foreach (var control in this.editableControls.Keys) {
                control.Validated += this.Control_Validated;
            }
            DataModel = new CampaignBulkEditDataModel();
            DataLogic = new CampaignBulkEditDataLogic(DataModel);
        }

        /// <summary>
        /// コンポーネントデータ更新時
        /// </summary>
        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e) {
            if (ComponentValueChanged != null) {
                ComponentValueChanged(sender, e);
            }
        }

        internal ParentEntityDataModel ParentDataModel {
            get {
                return DataModel.ParentDataModel;
            }
            set {
                DataModel.ParentDataModel = value;
            }
        }


        private void UcAdGroupBulkEdit_Load(object sender, EventArgs e) {
            // Skips setup while the control is hosted in the designer.
            if (this.DesignMode) {
                return;
            }
            this.InitializeComboBox();
        }

        private void InitializeComboBox() {
        }

        /// <summary>
        /// Runs on the UI thread after a load. Returns early unless the campaign grid is active,
        /// yet the finally block always resets the wait cursor.
        /// </summary>
        private void UpdatePanel() {
            try {

                if (!(Editor.MainForm.ActiveGrid is UcCampaignTab_GridView)) {
                    return;
                }

                // A null model value, shown as the multiple-values marker, is displayed as that
                // marker.
                this.txtTrackingUrl.Text = this.FormatText(DataModel.TrackingURL);
                this.txtCustomParameters.Text = this.FormatText(DataModel.CustomParameters);

                // ReadOnly 切り分け
                this.txtTrackingUrl.ReadOnly = DataModel.TrackingURLReadOnly;
                this.txtCustomParameters.ReadOnly = DataModel.CustomParametersReadOnly;


                // Baselines are stored in the same formatted form as the displayed text, so a box
                // left unchanged raises nothing.
                this.oldValues[this.txtTrackingUrl] = this.FormatText(DataModel.TrackingURL);
                this.oldValues[this.txtCustomParameters] = this.FormatText(DataModel.CustomParameters);
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                this.EnablePanel();
                this.SetTabStop(this);
            } finally {
                this.SetCursor(this, Cursors.Default);
            }
        }

        private string FormatText(string text) {
            return text ?? ValueConverter.GetIsMultipleValue();
        }
        /// <summary>
        /// Example: "0" maps to GetRegionEmpty(false), "1" to GetRegionEmpty(true), null to the
        /// multiple-values marker, and any other value, empty included, is returned unchanged.
        /// </summary>
        private string FormatTextRegion(string region) {
            if(!(string.IsNullOrEmpty(region))) {
                if (region.Equals("0")) {
                    return ValueConverter.GetRegionEmpty(false);
                }
                if (region.Equals("1")) {
                    return ValueConverter.GetRegionEmpty(true);
                }
            }
            return region ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// Walks the whole control tree so read-only TextBoxes are skipped by Tab; other controls
        /// keep their TabStop.
        /// </summary>
        private void SetTabStop(Control control) {
            if (control is TextBox txt) {
                txt.TabStop = !txt.ReadOnly;
            }
            foreach (Control child in control.Controls) {
                SetTabStop(child);
            }
        }

        /// <summary> コントロール値更新時 </summary>
        private void Control_Validated(object sender, EventArgs e) {
            Control control = sender as Control;

            // 現在の値
            if (this.editableControls.ContainsKey(control)) {
                string text;
                // Only text boxes are registered in editableControls, so the Text branch is the
                // one taken here.
                if(control is ComboBox cmb) {
                    text = cmb.SelectedItem.ToString();
                } else {
                    text = control.Text;
                }

                // 編集前の値 != 現在の値 ならば
                if (text != this.oldValues[control]) {
                    this.OnComponentValueUpdated(sender, new System.ComponentModel.PropertyChangedEventArgs(this.editableControls[control]));
                }
            }
        }

        public void EnablePanel() {
            this.Enabled = true;
            this.Show();
        }

        public void DisablePanel() {
            this.Hide();
            this.Enabled = false;
        }

        internal void UpdateEntityId(long accountId, List<long> rowIds, Mediator.CoreLogic core) {
            // Returns before storing core, so while the account synchronizes the dialog keeps the
            // core from an earlier call.
            if (AccountInformation.IsCurrentAccountSynchronizing) {
                this.DisablePanel();
                return;
            }

            _core = core;

            this.SetCursor(this, Cursors.WaitCursor);
            // Cancelling the previous source stops an older load from reaching UpdatePanel once
            // its UpdateDisplayValue returns.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();
            var ct = cts.Token;
            // Chaining on the previous task keeps loads sequential, and LazyCancellation keeps
            // cancelled steps in order. BeginInvoke moves UpdatePanel onto the UI thread.
            this.task = this.task.ContinueWith((previousTask) => {
                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);
                if (ct.IsCancellationRequested) {
                    return;
                }
                this.BeginInvoke(new MethodInvoker(this.UpdatePanel));
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        private void SetCursor(Control control, Cursor cursor) {
            control.Cursor = cursor;
            foreach (Control child in control.Controls) {
                SetCursor(child, cursor);
            }
        }

        /// <summary>
        /// The value is the selected item's text for a combo box, otherwise the control's current
        /// Text.
        /// </summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args) {
            BulkEditValueChangedEventArgs bulkEditValueChangedEventArgs = new BulkEditValueChangedEventArgs();
            bulkEditValueChangedEventArgs.SelectedRowId = DataModel.SelectedRowId;
            bulkEditValueChangedEventArgs.PropertyName = args.PropertyName;
            if (sender is ComboBox cmb) {
                bulkEditValueChangedEventArgs.PropertyValue = cmb.SelectedItem.ToString();
            } else {
                bulkEditValueChangedEventArgs.PropertyValue = (sender as Control).Text;
            }
            this.OnComponentValueChanged(sender, bulkEditValueChangedEventArgs);
        }

        /// <summary>
        /// Read-only boxes get no border and editable ones a 3D border, both on the window
        /// background.
        /// </summary>
        private void TextBoxReadOnly(object sender, EventArgs e) {
            TextBox textBox = sender as TextBox;

            if (textBox.ReadOnly) {
                textBox.BackColor = System.Drawing.SystemColors.Window;
                textBox.BorderStyle = BorderStyle.None;
            } else {
                textBox.BackColor = System.Drawing.SystemColors.Window;
                textBox.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        private void OnComboBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e) {
            ComboBox cb = sender as ComboBox;
            e.DrawBackground();
            int index = e.Index;
            // An out-of-range index, such as -1, only paints the background.
            if (index < 0 || index >= cb.Items.Count)
                return;
            object item = cb.Items[index];
            string text = (item != null) ? item.ToString() : "(null)";
            using (SolidBrush sb = new SolidBrush(cb.ForeColor)) {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, sb, e.Bounds);
            }
        }

        private void btnCustomParameters_Click(object sender, EventArgs e) {

            // The dialog starts from the current text and uses the core logic stored by
            // UpdateEntityId.
            using (var frm = new frmSetUrlOption(_core, this.txtCustomParameters.Text)) {
                var ret = frm.ShowDialog(this);
                if (ret == DialogResult.OK) {
                    // Setting Text in code does not trigger Validated, so the event is raised here
                    // directly, without the oldValues comparison: OK raises it even when the text
                    // is unchanged.
                    this.txtCustomParameters.Text = frm.ResultText;
                    var args = new BulkEditValueChangedEventArgs() {
                        PropertyName = "CustomParameters",
                        PropertyValue = this.txtCustomParameters.Text,
                        SelectedRowId = DataModel.SelectedRowId,
                    };
                    // Validatedイベントが起きないから、
                    OnComponentValueChanged(this.txtCustomParameters, args);
                } else {
                    // Any other dialog result leaves the text as it was and raises nothing.
                    return;
                }
            }
        }
    }
}
