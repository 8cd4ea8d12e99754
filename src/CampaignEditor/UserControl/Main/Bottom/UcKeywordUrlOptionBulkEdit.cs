/*
 * Bulk-edit panel for the URL options of keywords, filled only while the active grid is
 * UcCriterionTab_GridView. UpdateEntityId queues a background load in KeywordBulkEditDataLogic
 * that fills KeywordBulkEditDataModel, then posts UpdatePanel to the UI thread. UpdatePanel picks
 * the link URL or final URL radio button, fills the tracking URL, custom parameters and link URL
 * boxes, sets their read-only state and records the shown texts in oldValues. When the tracking
 * URL or custom parameters box is validated with text that differs from its recorded value, or the
 * custom parameters dialog returns OK, the change is raised through ComponentValueChanged with the
 * selected row id and property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Create;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcKeywordUrlOptionBulkEdit : System.Windows.Forms.UserControl
    {
        internal readonly KeywordBulkEditDataModel DataModel;
        private readonly KeywordBulkEditDataLogic DataLogic;

        /// <summary>
        /// Last queued load; each UpdateEntityId continues from it, so loads run in order and never
        /// side by side.
        /// </summary>
        private Task task;
        /// <summary>
        /// Token source of the newest load; it is replaced on every UpdateEntityId call.
        /// </summary>
        private CancellationTokenSource cts;
        private readonly Dictionary<Control, string> editableControls;
        private readonly Dictionary<Control, string> oldValues;

        internal CoreLogic _core;

        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        public UcKeywordUrlOptionBulkEdit()
        {
            InitializeComponent();
            // An empty started task gives the first UpdateEntityId something to continue from.
            this.task = Task.Factory.StartNew(() => { });
            this.cts = new CancellationTokenSource();

            // Only these two boxes get a Validated handler; txtLinkURL has no entry here.
            this.editableControls = new Dictionary<Control, string>()
            {
                { this.txtTrackingUrl, "trackingUrl" },
                { this.txtCustomParameters, "CustomParameters"}
            };

            // Empty strings before the first load mean any non-empty text counts as a change.
            this.oldValues = new Dictionary<Control, string>()
            {
                { this.txtTrackingUrl, ""},
                { this.txtCustomParameters, ""}
            };

            //入力系項目のイベント登録
            foreach (var control in this.editableControls.Keys)
            {
                control.Validated += new EventHandler(Control_Validated);
            }

            this.DataModel = new KeywordBulkEditDataModel();
            this.DataLogic = new KeywordBulkEditDataLogic(this.DataModel);
        }

        private void OnComponentValueChanged(object sender, CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs e)
        {
            if (this.ComponentValueChanged != null)
            {
                this.ComponentValueChanged(sender, e);
            }
        }



        internal ParentEntityDataModel ParentDataModel
        {
            get { return this.DataModel.ParentDataModel; }
            set { this.DataModel.ParentDataModel = value; }
        }

        private void UcAdGroupBulkEdit_Load(object sender, EventArgs e)
        {
            // Skipped in design mode so the designer does not run the initialization.
            if (!this.DesignMode)
            {
                this.InitializeComboBox();
            }
        }

        //コンボボックス初期化
        private void InitializeComboBox()
        {
        }
        //画面に値を設定
        private void UpdatePanel()
        {
            try
            {
                // Returns early when another grid is active; the finally block still resets the
                // cursor, but the panel is not enabled.
                if (!(Editor.MainForm.ActiveGrid is UcCriterionTab_GridView))
                {
                    return;
                }

                // The link URL option is chosen only when there is no landing page URL but a
                // destination URL exists. Example: LandingPageURL null and DestinationUrl set
                // picks link URL; any landing page URL, or neither value, picks final URL.
                if (string.IsNullOrWhiteSpace(this.DataModel.LandingPageURL) && !string.IsNullOrWhiteSpace(this.DataModel.DestinationUrl))
                {
                    this.rdoLinkUrl.Checked = true;
                }
                else
                {
                    this.rdoLastUrl.Checked = true;

                }

                this.txtTrackingUrl.Text = this.FormatText(this.DataModel.TrackingURL);
                this.txtCustomParameters.Text = this.FormatText(this.DataModel.CustomParameters);
                txtLinkURL.Text = this.FormatText(this.DataModel.DestinationUrl);

                // The custom parameters button follows its box, so the dialog cannot change a
                // read-only value.
                this.txtTrackingUrl.ReadOnly = this.DataModel.TrackingURLReadOnly;
                this.txtCustomParameters.ReadOnly = this.DataModel.CustomParametersReadOnly;
                if (txtCustomParameters.ReadOnly)
                {
                    btnCustomParameters.Enabled = false;
                }
                else { btnCustomParameters.Enabled = true; }
                // The link URL box is read-only whenever IsDestinationUrlEnabledByAppStore is
                // true.
                this.txtLinkURL.ReadOnly = DataModel.IsDestinationUrlEnabledByAppStore;

                //コンボボックス・テキストボックスObjectのText比較値を更新
                this.oldValues[this.txtTrackingUrl] = this.FormatText(this.DataModel.TrackingURL);
                this.oldValues[this.txtCustomParameters] = this.FormatText(this.DataModel.CustomParameters);
                this.oldValues[this.txtLinkURL] = this.FormatText(this.DataModel.DestinationUrl);

                // Each load pushes the model's error message to the shared bottom panel.
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                this.EnablePanel();
                this.SetTabStop(this);
            }
            finally
            {
                // In finally so the wait cursor from UpdateEntityId is cleared even after the
                // early return or an exception.
                this.SetCursor(this, Cursors.Default);
            }
        }

        private string FormatText(string text)
        {
            return text == null ? ValueConverter.GetIsMultipleValue() : text;
        }
        /// <summary>
        /// Maps "0" and "1" to the two region-empty texts from ValueConverter, null to the
        /// multiple-values marker, and any other string to itself.
        /// </summary>
        private string FormatTextRegion(string region)
        {
            //地域は数値が2種類しかないため手動で変換
            if (region != null)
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
        private void SetTabStop(Control control)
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

        /// <summary>
        /// Reads a combo box's SelectedItem or any other control's Text and raises a change only if
        /// it differs from the value UpdatePanel recorded. Example: custom parameters shown as the
        /// marker and left untouched raise nothing.
        /// </summary>
        private void Control_Validated(object sender, EventArgs e)
        {
            var control = sender as Control;

            if (!this.editableControls.ContainsKey(control)) { return; }

            var value = string.Empty;
            if (sender as ComboBox is ComboBox)
            {
                value = ((ComboBox)sender).SelectedItem.ToString();
            }
            else
            {
                value = control.Text;
            }

            if (value != this.oldValues[control])
            {
                this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
            }
        }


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

        internal void UpdateEntityId(long accountId, List<long> rowIds, CoreLogic core)
        {
            // While the account is synchronizing the panel is hidden and no load is started.
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                DisablePanel();
                return;
            }

            _core = core;
            SetCursor(this, Cursors.WaitCursor);

            // Cancelling before chaining lets an earlier load that is still queued or running see
            // its token cancelled and skip UpdatePanel.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();
            var ct = this.cts.Token;


            // LazyCancellation keeps a cancelled continuation from completing before its
            // antecedent, so the next link still waits and two loads never overlap. Called from UI
            // code outside a task, TaskScheduler.Current is the default thread-pool scheduler.
            this.task = this.task.ContinueWith((previousTask) =>
            {


                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);


                // Checked after the load so a superseded result is dropped even if it finished.
                if (ct.IsCancellationRequested) { return; }
                // BeginInvoke is needed because the load runs off the UI thread.
                this.BeginInvoke((MethodInvoker)this.UpdatePanel);
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        private void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;
            foreach (Control childControl in control.Controls)
            {
                this.SetCursor(childControl, cursor);
            }
        }

        /// <summary>
        /// Reads the value again from sender, SelectedItem for a combo box and Text otherwise, and
        /// adds the selected row id before raising ComponentValueChanged.
        /// </summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            var eventArgs = new CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs();

            eventArgs.SelectedRowId = this.DataModel.SelectedRowId;
            eventArgs.PropertyName = args.PropertyName;
            if (sender as ComboBox is ComboBox)
            {
                eventArgs.PropertyValue = ((ComboBox)sender).SelectedItem.ToString();
            }
            else
            {
                eventArgs.PropertyValue = (sender as Control).Text;
            }

            this.OnComponentValueChanged(sender, eventArgs);
        }

        /// <summary>
        /// テキストボックスの読み取り専用表示切替
        /// </summary>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            // Hooked by the designer to ReadOnlyChanged of all three boxes; read-only boxes lose
            // their border, and both cases keep the window background colour.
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

        /// <summary>
        /// Owner-draw handler: the background is always drawn, then the text is skipped for an
        /// index outside the items, such as -1 for an empty edit area, and a null item is shown as
        /// "(null)".
        /// </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var cmb = sender as ComboBox;
            e.DrawBackground();
            var index = e.Index;
            if (index < 0 || index >= cmb.Items.Count) { return; }

            object item = cmb.Items[index];
            var text = (item == null) ? "(null)" : item.ToString();

            //描画
            using (SolidBrush sb = new SolidBrush(cmb.ForeColor))
            {
                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, sb, e.Bounds);
            }
        }

        /// <summary>
        /// Both radio handlers only set the final URL table visible; neither hides it.
        /// </summary>
        private void rdoLastUrl_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpLastUrlOptionEditTable.Visible = true;
        }

        private void rdoLinkUrl_CheckedChanged(object sender, EventArgs e)
        {
            this.tlpLastUrlOptionEditTable.Visible = true;
        }

        /// <summary>
        /// The dialog starts from the current custom parameters; on OK the result replaces the text
        /// and a CustomParameters change is raised directly instead of waiting for Validated.
        /// </summary>
        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
            using (var editForm = new frmSetUrlOption(_core, txtCustomParameters.Text))
            {

                if (editForm.ShowDialog(this) == DialogResult.OK)
                {
                    txtCustomParameters.Text = editForm.ResultText;
                    var eventArgs = new CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs();


                    eventArgs.PropertyName = "CustomParameters";
                    eventArgs.PropertyValue = txtCustomParameters.Text;
                    eventArgs.SelectedRowId = this.DataModel.SelectedRowId;

                    this.OnComponentValueChanged(txtCustomParameters, eventArgs);
                }
            }
        }
    }
}
