/*
 * Loads and edits the tracking URL and custom parameter values shared by a set of selected feed
 * item link rows. UpdateEntityId chains a background load onto the previous one: DataLogic fills
 * DataModel for the given rows, then UpdatePanel runs on the UI thread to set the radio buttons,
 * text boxes, read-only states and the oldValues snapshot. When an editable text box is validated
 * with text that differs from that snapshot, or the custom parameters dialog returns OK, the new
 * value goes out through ComponentValueChanged. The value carries the property name and
 * DataModel.SelectedRowId. ParentDataModel passes straight through to DataModel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.Mediator;
using CampaignEditor.Common;
using CampaignEditor.SSForm.Create;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcQuickLinkUrlOptionBulkEdit : System.Windows.Forms.UserControl
    {
        #region Public Api

        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary>
        /// Forwards to subscribers and does nothing when none are attached.
        /// </summary>
        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            if (ComponentValueChanged != null)
            {
                ComponentValueChanged(sender, e);
            }
        }
        #endregion

        #region Fields
        internal readonly FeedItemBulkEditDataModel DataModel;
        private readonly FeedItemBulkEditDataLogic DataLogic;
        /// <summary>
        /// Tail of the chain of load jobs; each new load continues from it, so loads run one after
        /// another and never overlap.
        /// </summary>
        private Task task;
        /// <summary>
        /// Replaced on every UpdateEntityId call, so only the newest load's token is left
        /// uncancelled.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// Maps each editable text box to the property name reported in change events.
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary>
        /// Text each box showed after the last UpdatePanel, so Control_Validated can tell a real
        /// edit from a box that was only left.
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;
        #endregion
        #region Constructor
        public UcQuickLinkUrlOptionBulkEdit()
        {
            InitializeComponent();
            // A finished no-op task, so the first UpdateEntityId has something to continue from.
            this.task = Task.Factory.StartNew(() => { });
            this.cts = new CancellationTokenSource();
            this.editableControls = new Dictionary<Control, string>()
                                        {
                                            { this.txtTrackingUrl,"feedAttributeTrackingUrlValue" },
                                            { this.txtCustomParameters,"CustomParameters" },
                                        };
            this.oldValues = new Dictionary<Control, string>()
                                    {
                                        {this.txtTrackingUrl,string.Empty},
                                        {this.txtCustomParameters,string.Empty},
                                    };
            // Every mapped control reports through Control_Validated after it loses focus and
            // validates.
            foreach (Control item in this.editableControls.Keys)
            {
                item.Validated += new EventHandler(this.Control_Validated);
            }
            this.DataModel = new FeedItemBulkEditDataModel();
            // DataLogic gets this same DataModel instance, and UpdatePanel reads DataModel after
            // UpdateDisplayValue has run.
            this.DataLogic = new FeedItemBulkEditDataLogic(this.DataModel);
        }
        #endregion

        #region Properties
        internal ParentEntityDataModel ParentDataModel
        {
            get
            {
                return this.DataModel.ParentDataModel;
            }
            set
            {
                this.DataModel.ParentDataModel = value;
            }
        }
        #endregion

        #region EventHandlers

        private void UcAdGroupBulkEdit_Load(object sender, EventArgs e)
        {
            // Skips runtime setup when the control is hosted in the designer.
            if (this.DesignMode == false)
            {
                this.InitializeComboBox();
            }
        }

        internal CoreLogic _core;

        private void InitializeComboBox()
        {

        }

        #endregion
        #region Methods
        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It returns early unless the active grid is
        /// the feed item link grid, and the finally block still restores the cursor on that path.
        /// </summary>
        private void UpdatePanel()
        {
            try
            {
                if (!(Editor.MainForm.ActiveGrid is UcFeedItemLinkTab_GridView))
                {
                    return;
                }

                // 判断复选框选中状态
                if (string.IsNullOrWhiteSpace(this.DataModel.LandingPageURL) && !string.IsNullOrWhiteSpace(this.DataModel.feedAttributeUrlValue))
                {
                    // Link URL is chosen only when LandingPageURL is blank and
                    // feedAttributeUrlValue is not. For example, "" and "x" select rdoLinkUrl; any
                    // other pair selects rdoLastUrl.
                    this.rdoLinkUrl.Checked = true;
                }
                else
                {
                    this.rdoLastUrl.Checked = true;
                }

                // A null model value means the selected rows disagree, so FormatText shows the
                // multiple-value text instead.
                this.txtTrackingUrl.Text = this.FormatText(this.DataModel.TrackingURL);
                this.txtCustomParameters.Text = this.FormatText(this.DataModel.CustomParameters);
                //设置只读
                this.txtTrackingUrl.ReadOnly = this.DataModel.TrackingURLReadOnly;
                this.txtCustomParameters.ReadOnly = this.DataModel.CustomParametersReadOnly;

                // 设置点击按钮
                if (this.txtCustomParameters.ReadOnly)
                {
                    // The dialog button is enabled exactly when the custom parameters box is
                    // editable.
                    this.btnCustomParameters.Enabled = false;
                }
                else
                {
                    this.btnCustomParameters.Enabled = true;
                }


                // The snapshot holds the formatted text, so leaving a box that still shows the
                // multiple-value text raises no change.
                this.oldValues[this.txtTrackingUrl] = this.FormatText(this.DataModel.TrackingURL);
                this.oldValues[this.txtCustomParameters] = this.FormatText(this.DataModel.CustomParameters);
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;
                EnablePanel();
                // Runs after ReadOnly is set, so read-only boxes drop out of the tab order.
                SetTabStop(this);
            }
            finally
            {
                // Clears the wait cursor set by UpdateEntityId, including after an early return or
                // an exception.
                SetCursor(this, Cursors.Default);
            }
        }

        private string FormatText(string text)
        {
            // Only null becomes the multiple-value text; an empty string is returned unchanged.
            return text == null ? ValueConverter.GetIsMultipleValue() : text;
        }

        /// <summary>
        /// "0" and "1" map to the two region-empty texts, null maps to the multiple-value text, and
        /// any other string is returned as is.
        /// </summary>
        private string FormatTextRegion(string region)
        {
            if (!string.IsNullOrEmpty(region))
            {
                if (region == "0")
                {
                    return ValueConverter.GetRegionEmpty(false);
                }
                else if (region == "1")
                {
                    return ValueConverter.GetRegionEmpty(true);
                }
            }

            return region == null ? ValueConverter.GetIsMultipleValue() : region;
        }

        /// <summary>
        /// Walks the whole control tree, so text boxes nested in panels are reached too.
        /// </summary>
        private void SetTabStop(Control control)
        {
            if (control is TextBox)
            {
                TextBox txt = control as TextBox;
                txt.TabStop = (txt.ReadOnly == true) ? false : true;
            }

            foreach (Control item in control.Controls)
            {
                this.SetTabStop(item);
            }
        }

        private void Control_Validated(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (this.editableControls.ContainsKey(control))
            {
                string newValue;
                if (control is ComboBox)
                {
                    newValue = (control as ComboBox).SelectedItem.ToString();
                }
                else
                {
                    newValue = control.Text;
                }

                // Equal text raises nothing. If txtTrackingUrl went from "a" to "b", the event
                // carries "feedAttributeTrackingUrlValue".
                if (newValue != this.oldValues[control])
                {
                    this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
                }
            }
        }

        #endregion

        #region Public Method

        public void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        public void DisablePanel()
        {
            this.Hide();
            this.Enabled = false;
        }
        #endregion

        #region Internal Method

        internal void UpdateEntityId(
           long accountId,
           List<long> rowIds,
           CoreLogic core)
        {
            // While the account is synchronizing, the panel is hidden and disabled and no load
            // starts.
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                this.DisablePanel();
                return;
            }

            this._core = core;

            SetCursor(this, Cursors.WaitCursor);

            //The previous selection task may not have been run yet, so cancel it
            this.cts.Cancel();
            // A fresh source for this load; the continuation below captures its token so it checks
            // only its own cancellation.
            this.cts = new CancellationTokenSource();
            CancellationToken ct = this.cts.Token;

            // LazyCancellation keeps a cancelled continuation from finishing before the task it
            // waits on. That way the chain still completes in order and a later load cannot start
            // early.
            this.task = this.task.ContinueWith((previousTask) =>
            {
                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // A load overtaken by a newer call skips UpdatePanel, so stale values never
                // replace newer ones; the newer load's UpdatePanel resets the cursor.
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                // The job runs off the UI thread, so the panel update is posted back to the
                // control's thread.
                this.BeginInvoke((MethodInvoker)this.UpdatePanel);
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Applies the cursor to the control and every descendant so it shows over child controls
        /// too.
        /// </summary>
        private void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;
            foreach (Control child in control.Controls)
            {
                this.SetCursor(child, cursor);
            }
        }

        /// <summary>
        /// The event reports the control's current text, or a combo box's selected item, under the
        /// given property name and the selected row id.
        /// </summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            // Make a EventArgs object
            BulkEditValueChangedEventArgs e = new BulkEditValueChangedEventArgs();
            e.SelectedRowId = this.DataModel.SelectedRowId;
            e.PropertyName = args.PropertyName;

            // ValueText
            ComboBox cmb = sender as ComboBox;
            if (cmb != null)
            {
                e.PropertyValue = cmb.SelectedItem.ToString();
            }
            else
            {
                e.PropertyValue = (sender as Control).Text;
            }

            // Call the event
            this.OnComponentValueChanged(sender, e);
        }

        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            // The background stays Window in both cases; only the border changes, removed when
            // read-only and Fixed3D when editable.
            TextBox tb = sender as TextBox;

            if (tb.ReadOnly == true)
            {
                tb.BackColor = Color.FromKnownColor(KnownColor.Window);
                tb.BorderStyle = BorderStyle.None;
            }
            else
            {
                tb.BackColor = Color.FromKnownColor(KnownColor.Window);
                tb.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;

            e.DrawBackground();

            int index = e.Index;
            // An index of -1 or past the item count draws only the background, with no text.
            if ((index < 0) || (comboBox.Items.Count <= index))
            {
                return;
            }
            object item = comboBox.Items[index];
            var text = item == null ? "(null)" : item.ToString();

            using (SolidBrush brush = new SolidBrush(comboBox.ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
        }

        #endregion

        #region URL选项相关方法

        private void rdoLastUrl_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers make the option table visible, so it shows whichever option is
            // chosen.
            this.tlpLastUrlOptionEditTable.Visible = true;
        }

        private void rdoLinkUrl_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpLastUrlOptionEditTable.Visible = true;
        }


        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current box text. On OK the result is written back and
            // the change is raised at once under "CustomParameters", without waiting for
            // Validated.
            using (frmSetUrlOption setUrlOption = new frmSetUrlOption(this._core, this.txtCustomParameters.Text))
            {
                if (setUrlOption.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtCustomParameters.Text = setUrlOption.ResultText;

                    BulkEditValueChangedEventArgs args = new BulkEditValueChangedEventArgs();
                    args.PropertyName = "CustomParameters";
                    args.PropertyValue = this.txtCustomParameters.Text;
                    args.SelectedRowId = this.DataModel.SelectedRowId;

                    this.OnComponentValueChanged(this.txtCustomParameters, args);
                }
            }
        }
        #endregion
    }
}
