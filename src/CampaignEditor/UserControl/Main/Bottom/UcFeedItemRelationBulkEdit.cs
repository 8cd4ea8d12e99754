/*
 * Base control for bulk-editing feed item relations across the selected grid rows. UpdateEntityId
 * queues a background load in FeedRelationsBulkEditDataLogic that fills the shared
 * FeedRelationsBulkEditDataModel, then posts the overridable UpdatePanel to the UI thread with the
 * row count. editableControls maps each control to its property name and oldValues to the text it
 * last showed; AddControlValidatedEvent hooks Validated on every key of the first map. A validated
 * value that differs from its old text is sent out through ComponentValueChanged with the selected
 * row id, and a null model value is shown as the multiple-values marker from ValueConverter.
 */
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Create;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcFeedItemRelationBulkEdit : System.Windows.Forms.UserControl
    {
        protected FeedRelationsBulkEditDataModel DataModel;
        protected FeedRelationsBulkEditDataLogic DataLogic;
        /// <summary>
        /// Tail of the load chain; each UpdateEntityId continues from it.
        /// </summary>
        protected Task task;
        /// <summary>
        /// Token source of the newest load; it is cancelled and replaced on every UpdateEntityId
        /// call, so only the latest load reaches UpdatePanel.
        /// </summary>
        protected CancellationTokenSource cts;
        /// <summary>
        /// Control to property name sent in BulkEditValueChangedEventArgs; Control_Validated
        /// ignores any control that is not a key here.
        /// </summary>
        protected Dictionary<Control, string> editableControls;
        /// <summary>
        /// Text each control showed after the last load; Control_Validated indexes it with the same
        /// key, so each key of editableControls needs an entry or the lookup throws
        /// KeyNotFoundException.
        /// </summary>
        protected Dictionary<Control, string> oldValues;
        internal CoreLogic _core;

        public event BulkEditValueChangedEventHandler ComponentValueChanged;
        public event EventHandler LinkWorningClicked;

        public UcFeedItemRelationBulkEdit()
        {
            InitializeComponent();
            this.DataModel = new FeedRelationsBulkEditDataModel();
            this.DataLogic = new FeedRelationsBulkEditDataLogic(this.DataModel);
        }

        internal ParentEntityDataModel ParentDataModel
        {
            get { return this.DataModel.ParentDataModel; }
            set { this.DataModel.ParentDataModel = value; }
        }

        /// <summary>
        /// Runs on the UI thread after a load that was not superseded, with the number of selected
        /// rows; empty here so each subclass fills its own controls.
        /// </summary>
        protected virtual void UpdatePanel(int rowCount) { }

        protected DateTime GetStartDateMax()
        {
            return new DateTime(2036, 12, 31);
        }
        protected DateTime GetEndDateMax()
        {
            return new DateTime(2037, 12, 31);
        }

        /// <summary>コンボボックスの初期設定</summary>
        /// <param name="cmb">コンボボックス</param>
        /// <param name="valueList">値リスト</param>
        /// <param name="addEmpty">空行を追加するか</param>
        protected void InitializeComboBox(ComboBox cmb, string[] valueList, bool addEmpty)
        {
            // The blank entry goes in before valueList, so it takes index 0 in the list.
            if (addEmpty) { cmb.Items.Add(string.Empty); }

            cmb.Items.AddRange(valueList);
        }

        protected void AddControlValidatedEvent()
        {
            //入力系項目のイベントValidated登録
            foreach (Control control in this.editableControls.Keys)
            {
                control.Validated += new EventHandler(Control_Validated);
            }
        }

        /// <summary>
        /// Null stands for rows whose values differ and becomes the multiple-values marker; any
        /// other string passes through unchanged.
        /// </summary>
        protected string FormatText(string text)
        {
            return text == null ? ValueConverter.GetIsMultipleValue() : text;
        }
        protected void FormatTextDate(UcDateInput uc, string value)
        {
            // Null shows the marker as plain text, a parsable date sets DateValue, and any other
            // text, such as an unparsable entry, is set as text.
            if (value == null) { uc.TextValue = this.FormatText(value); return; }

            if (DateTime.TryParse(value, out DateTime _)) { uc.DateValue = DateTime.Parse(value); return; }

            uc.TextValue = value;
        }

        /// <summary>
        /// Recurses through the whole control tree so read-only text boxes are skipped by Tab while
        /// editable ones stay in the tab order.
        /// </summary>
        protected void SetTabStop(Control control)
        {
            if (control is TextBox)
            {
                ((TextBox)control).TabStop = ((TextBox)control).ReadOnly ? false : true;
            }

            foreach (Control control2 in control.Controls)
            {
                this.SetTabStop(control2);
            }
        }

        protected void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        internal void DisablePanel()
        {
            this.Hide();
            this.Enabled = false;
        }

        internal void UpdateEntityId(long accountId, List<long> rowIds, CoreLogic core)
        {
            // While the account is synchronizing the panel is hidden and no load starts; the
            // cursor and token source are left as they were.
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                DisablePanel();
                return;
            }

            _core = core;
            SetCursor(this, Cursors.WaitCursor);

            // Cancelling first makes a queued or running earlier load see its token cancelled and
            // skip UpdatePanel, so selecting row A and then row B quickly paints only B.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();
            var ct = this.cts.Token;

            // Chaining on the previous task runs loads one after another, never in parallel. Lazy
            // cancellation keeps a cancelled link from ending before its antecedent does.
            this.task = task.ContinueWith((previousTask) =>
            {
                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // Checked after the load so a result that was superseded while loading is never
                // painted.
                if (ct.IsCancellationRequested) { return; }
                // BeginInvoke is needed because this runs on a thread-pool thread; the row count
                // is passed on, for example to EnableLink.
                this.BeginInvoke(new Action<int>(UpdatePanel), rowIds.Count);
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Default);
        }

        protected void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;
            foreach (Control childControl in control.Controls)
            {
                SetCursor(childControl, cursor);
            }
        }

        /// <summary>テキストボックスとコンボボックスの表示切替</summary>
        /// <param name="ctr">表示したいコンボボックス</param>
        /// <param name="txb">非表示にするテキストボックス</param>
        protected void ToggleControlDisplay(Control ctr, TextBox txb)
        {
            // Shows exactly one of the pair: an enabled control replaces the text box, a disabled
            // one gives way to it.
            if (ctr.Enabled)
            {
                ctr.Show();
                txb.Hide();
            }
            else
            {
                ctr.Hide();
                txb.Show();
            }
        }
        /// <summary>テキストボックスの読み取り専用表示切替</summary>
        protected void TextBoxReadOnly(object sender, EventArgs e)
        {
            // Read-only boxes lose their border so they read like labels; both cases keep the
            // window background colour.
            var txt = sender as TextBox;
            if (txt.ReadOnly)
            {
                txt.BackColor = SystemColors.Window;
                txt.BorderStyle = BorderStyle.None;
            }
            else
            {
                txt.BackColor = SystemColors.Window;
                txt.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        protected void EnableLink(LinkLabel label, int rowCount)
        {
            var enable = false;

            // The link is enabled only for exactly one selected row; zero or two or more disable
            // it.
            if (rowCount == 1)
            {
                enable = true;
            }

            label.Enabled = enable;
        }

        protected void lnkWorningSetEvent(UcFeedItemRelationBulkEdit uc)
        {
            var args = new CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs();
            args.SelectedRowId = uc.DataModel.SelectedRowId;
            // Raised with uc as the sender and the row id from uc's own model.
            this.LinkWorningClicked.Invoke(uc, args);
        }

        /// <summary>
        /// Returns without an event for a combo box with no selected item or a date input in error.
        /// A date in error shows warning W0160 with the typed text, unless that text is the
        /// multiple-values marker.
        /// </summary>
        protected void Control_Validated(object sender, EventArgs e)
        {
            var control = sender as Control;

            if (!this.editableControls.ContainsKey(control)) { return; }

            var value = string.Empty;
            if (sender as ComboBox is ComboBox)
            {
                var item = ((ComboBox)sender).SelectedItem;
                if (item == null) { return; }
                value = item.ToString();
            }
            else if (sender as UcDateInput is UcDateInput uc)
            {
                if (uc.IsError)
                {
                    if (uc.TextValue != ValueConverter.GetIsMultipleValue())
                    {
                        MessageBox.Show(
                        String.Format(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0160"),uc.TextValue),
                        CodeMasterDisplayValue.core.GetDisplayValue("AppProductType", "AppProductName"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    }
                    return;
                }
                value = uc.TextValue;
            }
            else
            {
                value = control.Text;
            }

            // Example: oldValues holds the marker and the user leaves the box untouched, so the
            // values match and nothing is raised.
            if (value != this.oldValues[control])
            {
                this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
            }
        }

        /// <summary>
        /// Reads the value again from sender by the same combo, date and text split as
        /// Control_Validated, then adds the selected row id.
        /// </summary>
        protected void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            var eventArgs = new CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs();

            eventArgs.SelectedRowId = this.DataModel.SelectedRowId;
            eventArgs.PropertyName = args.PropertyName;
            if (sender as ComboBox is ComboBox)
            {
                eventArgs.PropertyValue = ((ComboBox)sender).SelectedItem.ToString();
            }
            else if (sender as UcDateInput is UcDateInput uc)
            {
                eventArgs.PropertyValue = uc.TextValue;
            }
            else
            {
                eventArgs.PropertyValue = (sender as Control).Text;
            }

            this.OnComponentValueChanged(sender, eventArgs);
        }

        protected void OnComponentValueChanged(object sender, CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs e)
        {
            if (this.ComponentValueChanged != null)
            {
                this.ComponentValueChanged(sender, e);
            }
        }

        /// <summary>
        /// スケジュール情報の編集フォームを表示
        /// </summary>
        protected void OpenSchedulingForm(TextBox txtScheduling)
        {
            // The dialog starts from the current schedule text; only OK writes the result back and
            // raises a scheduling change directly, without the comparison against oldValues.
            using (var editForm = new frmFeedItemScheduling(_core, txtScheduling.Text))
            {
                editForm.StartPosition = FormStartPosition.CenterParent;

                if (editForm.ShowDialog(this) == DialogResult.OK)
                {
                    txtScheduling.Text = editForm.ResultScheduling;
                    var eventArgs = new CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs();

                    eventArgs.PropertyName = "scheduling";
                    eventArgs.PropertyValue = txtScheduling.Text;
                    eventArgs.SelectedRowId = this.DataModel.SelectedRowId;

                    this.OnComponentValueChanged(txtScheduling, eventArgs);
                }
            }
        }
    }
}
