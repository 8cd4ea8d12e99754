/*
 * Shows and edits the tracking URL and custom parameters shared by the selected ads.
 * UpdateEntityId cancels any earlier lookup and chains a new one onto the previous task, so
 * lookups run one at a time. Each lookup fills DataModel through DataLogic and then marshals
 * UpdatePanel to the UI thread. UpdatePanel copies DataModel into the text boxes and records the
 * shown text in oldValues. When a box loses focus, Control_Validated compares its text with that
 * baseline and raises ComponentValueChanged only on a real change. The custom parameters dialog
 * raises the event directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Create;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    ///   Usercontrol URL option edit panel.
    /// </summary>
    public partial class UcAdsUrlOptionBulkEdit : System.Windows.Forms.UserControl
    {
        #region Field/Property

        /// <summary>
        /// DataLogic is built on this same instance, so values it loads are what UpdatePanel reads,
        /// and ParentDataModel forwards to it.
        /// </summary>
        internal readonly AdGroupAdBulkEditDataModel DataModel;
        private readonly AdGroupAdBulkEditDataLogic DataLogic;

        /// <summary>
        /// Tail of the lookup chain; each UpdateEntityId appends a continuation here, so lookups
        /// never overlap.
        /// </summary>
        private Task task;
        /// <summary>
        /// Replaced on every request; the replaced source is cancelled first so a stale lookup does
        /// not repaint the panel.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>Editable controls and their property names.</summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary>
        /// Text last written by UpdatePanel, keyed by the same controls as editableControls; a
        /// control missing here would make the indexer lookup in Control_Validated throw.
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;

        /// <summary>
        /// Set by UpdateEntityId and handed to the custom parameters dialog; it is null until the
        /// first update.
        /// </summary>
        internal CoreLogic _core;
        #endregion

        #region Constructor

        public UcAdsUrlOptionBulkEdit()
        {
            this.InitializeComponent();
            // Starts as an empty task so the first ContinueWith has something to attach to.
            this.task = Task.Factory.StartNew(() => { });
            this.cts = new CancellationTokenSource();
            this.editableControls = new Dictionary<Control, string>()
            {
                { this.txtTrackingUrl,         "trackingUrl" },  // 最後尾URL
                { txtCustomParameters,         "CustomParameters" },
            };
            this.oldValues = new Dictionary<Control, string>()
            {
                { this.txtTrackingUrl,         ""},  // 最後尾URL
                { this.txtCustomParameters,         ""},
            };
            // Validated fires after focus leaves a control and validation succeeds, so edits are
            // reported once per leave, not per keystroke.
            foreach (Control control in this.editableControls.Keys)
            {
                control.Validated += this.Control_Validated;
            }

            // Passing DataModel in means both objects read and write one shared model.
            this.DataModel = new AdGroupAdBulkEditDataModel();
            this.DataLogic = new AdGroupAdBulkEditDataLogic(this.DataModel);
        }

        #endregion Constructor

        #region Event

        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            // No subscribers means the event is null and nothing is raised.
            if (this.ComponentValueChanged != null)
                this.ComponentValueChanged(sender, e);
        }

        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        internal ParentEntityDataModel ParentDataModel
        {
            get { return this.DataModel.ParentDataModel; }
            set { this.DataModel.ParentDataModel = value; }
        }

        #endregion Event

        #region Method

        /// <summary>Occurs when the UserControl is shown for the first time.</summary>
        private void UcAdGroupBulkEdit_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so runtime-only setup does not run there.
            if (!this.DesignMode)
            {
                this.InitializeComboBox();
            }
        }

        /// <summary>
        /// ComboBox初期化
        /// </summary>
        private void InitializeComboBox()
        {
        }

        /// <summary>
        ///   Updates the text to be displayed in the bottom panel.
        /// </summary>
        private void UpdatePanel()
        {
            // The finally restores the default cursor set to wait in UpdateEntityId, including on
            // the early return when the active grid is not the ad grid.
            try
            {
                // ペインの表示制御
                if (Editor.MainForm.ActiveGrid is UcAdTab_GridView )
                {
                }
                else
                {
                    return;
                }

                // ラジオボタン
                if (string.IsNullOrWhiteSpace(this.DataModel.LandingPageURL) && !string.IsNullOrWhiteSpace(this.DataModel.Url))
                {
                    rdoLinkUrl.Checked = true;
                }
                else
                {
                    rdoLastUrl.Checked = true;
                }
                // A null value becomes the multiple-value text, and the same formatted text goes
                // into oldValues, so leaving that marker untouched is not reported as an edit.
                this.txtTrackingUrl.Text = FormatText(this.DataModel.TrackingURL);
                this.txtCustomParameters.Text = FormatText(this.DataModel.CustomParameters);

                // Changing ReadOnly raises ReadOnlyChanged, which restyles the box through
                // TextBoxReadOnly.
                this.txtTrackingUrl.ReadOnly = this.DataModel.TrackingURLReadOnly;
                this.txtCustomParameters.ReadOnly = this.DataModel.CustomParametersReadOnly;

                if (this.txtCustomParameters.ReadOnly)
                {
                    this.btnCustomParameters.Enabled = false;
                }
                else
                {
                    this.btnCustomParameters.Enabled = true;
                }

                // Baseline for Control_Validated; it must be the exact displayed text for the
                // equality check to work.
                this.oldValues[this.txtTrackingUrl] = FormatText(this.DataModel.TrackingURL);
                this.oldValues[this.txtCustomParameters] = FormatText(this.DataModel.CustomParameters);

                // ErrorMessage
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                // Tab stops are set after ReadOnly so read-only boxes leave the tab order.
                this.EnablePanel();
                SetTabStop(this);
            }
            finally
            {
                SetCursor(this, Cursors.Default);
            }
        }

        /// <summary>null の場合は複数の値を示す文字列を返却する。</summary>
        private string FormatText(string text)
        {
            // Null means the selected rows hold differing values, shown with the multiple-value
            // text.
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>地域空文字の変換を行う。</summary>
        private string FormatTextRegion(string region)
        {
            // Only "0" and "1" map to the two empty-region texts; other strings return unchanged
            // and null gives the multiple-value text.
            if (!String.IsNullOrEmpty(region))
            {
                if (region == "0")
                {
                    return ValueConverter.GetRegionEmpty(false);
                }
                if (region == "1")
                {
                    return ValueConverter.GetRegionEmpty(true);
                }
            }
            return region ?? ValueConverter.GetIsMultipleValue();
        }

        private void SetTabStop(Control control)
        {
            // Walks every child recursively; only text boxes change, taking a tab stop only when
            // editable.
            if (control is TextBox)
            {
                var textBox = (TextBox)control;
                textBox.TabStop = !textBox.ReadOnly;
            }

            foreach (Control childControl in control.Controls)
            {
                this.SetTabStop(childControl);
            }
        }

        /// <summary>Event handler of ComponentValue change by control Validated event.</summary>
        private void Control_Validated(object sender, EventArgs e)
        {
            var control = sender as Control;

            // Only the two registered text boxes are tracked; other senders are ignored.
            if (this.editableControls.ContainsKey(control))
            {
                string text;
                var comboBox = control as ComboBox;
                if (comboBox != null)
                {
                    text = comboBox.SelectedItem.ToString();
                }
                else
                {
                    text = control.Text;
                }

                // For example, typing and then restoring the original text raises nothing.
                if (text != this.oldValues[control])
                {
                    this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
                }
            }
        }

        /// <summary>Enables the panel.</summary>
        public void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        /// <summary>Disables the panel.</summary>
        public void DisablePanel()
        {
            this.Hide();
            this.Enabled = false;
        }

        /// <summary>
        /// Update panel if necessary.
        /// スレッドによって、選択クリエイティブの値を探索し、クリエイティブペインに表示する。
        /// </summary>
        internal void UpdateEntityId(long accountId, List<long> rowIds, CoreLogic core)
        {
            // While the account syncs, the panel is hidden and disabled and no lookup is queued.
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                this.DisablePanel();
                return;
            }

            this._core = core;
            SetCursor(this, Cursors.WaitCursor);

            // Cancelling the old token stops a queued or running lookup before it reaches
            // UpdatePanel.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();
            var ct = this.cts.Token;

            // LazyCancellation keeps a cancelled continuation from finishing before its
            // antecedent, so the chain stays serial. Called from the UI thread outside any task,
            // TaskScheduler.Current is the default pool scheduler, so the lookup runs off the UI
            // thread.
            this.task = this.task.ContinueWith(
                previousTask =>
                {
                    this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                    // Checked after the lookup so a request superseded midway does not repaint.
                    if (ct.IsCancellationRequested)
                        return;

                    // UpdatePanel touches controls, so it is posted to the UI thread.
                    this.BeginInvoke((MethodInvoker)this.UpdatePanel);
                }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>
        /// Applies the cursor to the control and every descendant so it shows over child controls
        /// too.
        /// </summary>
        private void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;
            foreach (Control childControl in control.Controls)
            {
                SetCursor(childControl, cursor);
            }
        }

        /// <summary>Raises the ComponentValueChanged event.</summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            // The event carries the selected row, the property name from editableControls and the
            // control's current text.
            var eventArgs = new BulkEditValueChangedEventArgs();
            eventArgs.SelectedRowId = this.DataModel.SelectedRowId;
            eventArgs.PropertyName = args.PropertyName;

            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                eventArgs.PropertyValue = comboBox.SelectedItem.ToString();
            }
            else
            {
                eventArgs.PropertyValue = (sender as Control).Text;
            }

            this.OnComponentValueChanged(sender, eventArgs);
        }

        /// <summary>
        /// 背景色変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Both branches keep the window background; only the border shows whether the box is
            // editable.
            if (tb.ReadOnly)
            {
                tb.BackColor = System.Drawing.SystemColors.Window;
                tb.BorderStyle = BorderStyle.None;
            }
            else
            {
                tb.BackColor = System.Drawing.SystemColors.Window;
                tb.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// Owner-draw handler; an index of -1 or one past the items is possible, so drawing stops
        /// after the background.
        /// </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var combo = sender as ComboBox;
            e.DrawBackground();

            var index = e.Index;
            if (index < 0 || combo.Items.Count <= index) return;

            // Set font color.
            var item = combo.Items[index];
            // A null item is drawn as "(null)" instead of failing.
            var text = item == null ? "(null)" : item.ToString();
            using (var foreBrush = new SolidBrush(combo.ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, foreBrush, e.Bounds);
            }
        }
        #endregion Method

        #region イベント(public)

        /// <summary>
        /// Either radio button only makes the edit table visible.
        /// </summary>
        private void rdoLastUrl_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpLastUrlOptionEditTable.Visible = true;
        }

        private void rdoLinkUrl_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpLastUrlOptionEditTable.Visible = true;
        }

        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
            // The dialog opens with the current text; only OK copies its result back. Setting Text
            // in code does not raise Validated, so the change event is raised here directly.
            using (var frm = new frmSetUrlOption(this._core,txtCustomParameters.Text))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtCustomParameters.Text = frm.ResultText;
                    var eventArgs = new BulkEditValueChangedEventArgs();
                    eventArgs.PropertyName = "CustomParameters";
                    eventArgs.PropertyValue = this.txtCustomParameters.Text;
                    eventArgs.SelectedRowId = this.DataModel.SelectedRowId;
                    this.OnComponentValueChanged(txtCustomParameters, eventArgs); ;
                }
            }
        }

        #endregion
    }
}
