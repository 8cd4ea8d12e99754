/*
 * Shows and edits the shared list assigned to the rows selected in the campaign shared set grid,
 * as a bottom-panel bulk editor. UpdateEntityId loads values for the given account and rows on a
 * chained background task, then marshals UpdatePanel onto the UI thread to fill the combo box, the
 * sample keyword box and the listing link. An edit is detected by comparing the combo box
 * selection with the baseline in oldValues, and is reported through ComponentValueChanged with the
 * property key from editableControls. getSharedList registers the account's list names with
 * ValueConverter, and the combo box items are built from there, so names must be loaded before the
 * list is filled.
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

namespace CampaignEditor.UserControl.Main.Bottom {
    public partial class UcCampaignSharedSetBulkEdit : System.Windows.Forms.UserControl {

        /// <summary>
        /// DataLogic is built over this same instance, so the values it writes during
        /// UpdateDisplayValue are the ones UpdatePanel reads.
        /// </summary>
        internal readonly CampaignSharedSetBulkEditDataModel DataModel;
        private readonly CampaignSharedSetBulkEditDataLogic DataLogic;

        /// <summary>
        /// Tail of the chain of load continuations; each UpdateEntityId call appends to it, so
        /// loads run one after another.
        /// </summary>
        private System.Threading.Tasks.Task task;
        /// <summary>
        /// Belongs to the newest load only; it is cancelled and replaced on each UpdateEntityId
        /// call so older loads stop before reaching UpdatePanel.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary> 編集可能コントロール </summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary> 入力値編集前の値 </summary>
        private readonly Dictionary<Control, string> oldValues;

        public event BulkEditValueChangedEventHandler ComponentValueChanged;
        /// <summary>
        /// Account from the last UpdateEntityId call; while it is zero, getSharedList returns an
        /// empty array and loads nothing.
        /// </summary>
        private long _accountId;

        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e) {
            if (ComponentValueChanged != null) {
                ComponentValueChanged(sender, e);
            }
        }

        public UcCampaignSharedSetBulkEdit() {
            InitializeComponent();

            ComponentResourceManager resources = new ComponentResourceManager(typeof(UcCampaignSharedSetBulkEdit));

            // An empty task gives ContinueWith in UpdateEntityId a predecessor on the very first
            // call.
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();

            // Maps each editable control to the property key sent in change events; only the combo
            // box is registered, so it is the only control watched.
            this.editableControls = new Dictionary<Control, string>() {
                { this.cmbSharedListName, "sharedListName" },
            };
            this.oldValues = new Dictionary<Control, string>() {
                { this.cmbSharedListName, string.Empty },
            };
            // Validated fires when focus leaves a control that passed validation, so edits are
            // reported on leaving the field.
            foreach (var control in this.editableControls.Keys) {
                control.Validated += this.Control_Validated;
            }
            DataModel = new CampaignSharedSetBulkEditDataModel();
            DataLogic = new CampaignSharedSetBulkEditDataLogic(DataModel);
        }

        internal ParentEntityDataModel ParentDataModel {
            get {
                return DataModel.ParentDataModel;
            }
            set {
                DataModel.ParentDataModel = value;
            }
        }

        private void InitializeComboBox() {
        }

        private void UcCampaignSharedSetBulkEdit_Load(object sender, EventArgs e) {
            this.InitializeComboBox();
        }

        /// <summary>
        /// Appends items without clearing, so callers clear first; with addEmpty a blank entry
        /// comes first and can be selected.
        /// </summary>
        private void InitializeComboBox(ComboBox cmb, string[] valueList, bool addEmpty) {
            if (addEmpty) {
                cmb.Items.Add(string.Empty);
            }
            cmb.Items.AddRange(valueList);
        }

        /// <summary>
        /// Runs on the UI thread after a load finishes. The early return for another active grid
        /// still passes through the finally block, so the wait cursor set by UpdateEntityId is
        /// always reset.
        /// </summary>
        private void UpdatePanel() {
            try {

                if (!(Editor.MainForm.ActiveGrid is UcCampaignSharedSetTab_GridView)) {
                    return;
                }

                this.cmbSharedListName.Items.Clear(); // Accountによっての取得内容が違うのでここでもクリアさせましょう

                getSharedList(); // sharedListを取っておきましょう

                // Reads back the names getSharedList just registered with ValueConverter, with a
                // blank entry in front.
                InitializeComboBox(this.cmbSharedListName, ValueConverter.GetSharedListNameList(), true);


                // FormatText shows a null SharedListName as the multiple-values marker, so the
                // marker is offered as an item only when it is the value to be selected.
                this.cmbSharedListName.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.SharedListName == null) {
                    this.cmbSharedListName.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                // The text box is filled before SelectedItem is set, so SelectedIndexChanged fired
                // by that assignment finds equal text and raises no change event.
                this.txbSharedListName.Text = this.FormatText(DataModel.SharedListName);
                this.cmbSharedListName.SelectedItem = this.FormatText(DataModel.SharedListName);

                // An empty or null count counts as zero; a non-numeric string makes int.Parse
                // throw, and the finally block still resets the cursor.
                int rowCount = string.IsNullOrEmpty(DataModel.listingKeywordCount) ? 0 : int.Parse(DataModel.listingKeywordCount);

                this.txbListKeywordSample.Text = this.FormatText(DataModel.ListKeywordSample);

                // sharedListがemptyだったらcomboboxとtextBoxどっちも編集不可
                if (string.IsNullOrEmpty(DataModel.SharedListName)) {
                    this.cmbSharedListName.Enabled = false;
                } else {
                    this.cmbSharedListName.Enabled = DataModel.SharedListNameEnabled;
                }
                this.txbListKeywordSample.ReadOnly = DataModel.ListKeywordSampleReadOnly;

                // Baseline for Control_Validated; it holds the displayed text, marker included, so
                // leaving the combo box without a new pick raises nothing.
                this.oldValues[this.cmbSharedListName] = this.FormatText(DataModel.SharedListName);
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                ToggleComboBoxDisplay(); // Visibleで操作できるようにする

                this.EnablePanel();

                // The link is enabled only for a positive row count.
                this.EnableLink(lnkListingKeyword, rowCount);
                // Runs after ReadOnly is set so that read-only text boxes drop out of the Tab
                // order.
                this.SetTabStop(this);
            } finally {
                this.SetCursor(this, Cursors.Default);
            }
        }

        /// <summary>
        /// Null becomes the multiple-values marker; an empty string is kept as is.
        /// </summary>
        private string FormatText(string text) {
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// Walks the whole control tree; only TextBoxes are changed, other controls keep their
        /// TabStop.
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
                if (control is ComboBox cmb) {
                    // A combo box without a selection reports nothing.
                    if (cmb.SelectedItem == null) {
                        return;
                    }
                    text = cmb.SelectedItem.ToString();
                } else {
                    text = control.Text;
                }

                // 編集前の値 != 現在の値 ならば
                if (text != this.oldValues[control]) {
                    this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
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

        /// <summary>
        /// Records the account first, so getSharedList uses it even when the panel is then hidden
        /// for a synchronizing account.
        /// </summary>
        public void UpdateEntityId(long accountId, List<long> rowIds) {
            _accountId = accountId;
            if (AccountInformation.IsCurrentAccountSynchronizing) {
                this.DisablePanel();
                return;
            }

            // Names are loaded here only while the combo box is empty; UpdatePanel clears and
            // reloads them for each load.
            if(this.cmbSharedListName.Items.Count == 0) {
                getSharedList();
            }

            // The wait cursor stays until UpdatePanel's finally block resets it.
            this.SetCursor(this, Cursors.WaitCursor);
            // Cancelling the old source makes a load already in progress skip UpdatePanel once
            // UpdateDisplayValue returns, and keeps a load that has not started from running.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();
            var ct = cts.Token;
            // Chaining on the previous task keeps loads sequential, and LazyCancellation keeps a
            // cancelled continuation from finishing before its predecessor, keeping that order.
            // BeginInvoke is used because the continuation may run off the UI thread.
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
        /// The payload value is the selected item's text for a combo box and Text for any other
        /// control, read at the moment of the event.
        /// </summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args) {
            CustomEvent.BulkEditValueChangedEventArgs bulkEditValueChangedEventArgs = new CustomEvent.BulkEditValueChangedEventArgs();
            bulkEditValueChangedEventArgs.SelectedRowId = DataModel.SelectedRowId;
            bulkEditValueChangedEventArgs.PropertyName = args.PropertyName;
            if (sender is ComboBox cmb) {
                bulkEditValueChangedEventArgs.PropertyValue = cmb.SelectedItem.ToString();
            } else {
                bulkEditValueChangedEventArgs.PropertyValue = (sender as Control).Text;
            }
            this.OnComponentValueChanged(sender, bulkEditValueChangedEventArgs);
        }

        // comboBox ⇔ TextBox(read-only)
        private void ToggleComboBoxDisplay() {
            // Decides from Enabled, so it must run after Enabled is set for the current load.
            if (this.cmbSharedListName.Enabled) {
                this.cmbSharedListName.Show();
                this.txbSharedListName.Hide();
            } else {
                this.cmbSharedListName.Hide();
                this.txbSharedListName.Show();
            }
        }

        /// <summary>
        /// Read-only boxes lose their border, and editable ones get a 3D border. Both keep the
        /// window background, so read-only values show as plain text on the panel.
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
            // An index outside the item list, such as -1 with no selection, only paints the
            // background.
            if (index < 0 || index >= cb.Items.Count)
                return;
            object item = cb.Items[index];
            // A null item is drawn as the literal text "(null)".
            string text = (item != null) ? item.ToString() : "(null)";
            using (SolidBrush sb = new SolidBrush(cb.ForeColor)) {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, sb, e.Bounds);
            }
        }

        /// <summary>
        /// Fetches key and value pairs for the account, registers them with ValueConverter and
        /// returns just the values; for account zero nothing is fetched or registered.
        /// </summary>
        private string[] getSharedList() {
            var sharedLists = new List<string>();
            if (_accountId == 0) {
                return sharedLists.ToArray();
            }

            var sharedListNames = this.DataLogic.GetSharedList(_accountId);
            ValueConverter.SetSharedListName(sharedListNames);
            foreach (KeyValuePair<string, string> item in sharedListNames) {
                sharedLists.Add(item.Value);
            }
            return sharedLists.ToArray();
        }

        // Link Click
        private void lnkListingKeyword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            this.ListingKeywordClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// 出稿数カウントラベルのEnabled切替
        /// </summary>
        /// <param name="label">切替を行うリンク</param>
        /// <param name="rowCount">表示内容のRowCount</param>
        protected void EnableLink(LinkLabel label, int rowCount) {
            // Example: a row count of 3 enables the link, while 0 (also used for an empty count)
            // disables it.
            bool IsPositiveRowCount = false;
            if(0 < rowCount) {
                IsPositiveRowCount = true;
            }

            label.Enabled = IsPositiveRowCount;
        }

        public event EventHandler ListingKeywordClicked;

        private void cmbSharedListName_SelectedIndexChanged(object sender, EventArgs e) {
            // Reports a pick immediately through Control_Validated when it differs from the text
            // box, which UpdatePanel keeps equal to the loaded value.
            if (this.txbSharedListName.Text != this.cmbSharedListName.SelectedItem.ToString()) {
                   this.Control_Validated(sender, e);
            }
        }
    }
}
