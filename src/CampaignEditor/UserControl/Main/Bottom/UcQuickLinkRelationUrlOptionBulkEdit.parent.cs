/*
 * Shows and edits tracking URL and custom parameters for a set of selected rows in bulk.
 * UpdateEntityId is the entry point: it cancels any pending load and chains a new background load
 * onto the previous task. The load runs DataLogic.UpdateDisplayValue, then marshals UpdatePanel to
 * the UI thread, which fills the text boxes and records their text in oldValues. When a registered
 * text box is validated with text that differs from that baseline, or the custom-parameter dialog
 * returns OK, ComponentValueChanged is raised with the property name, the new value and the
 * selected row id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.SSForm.Create;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcQuickLinkRelationUrlOptionBulkEdit
    {
        internal readonly FeedRelationsBulkEditDataModel DataModel;
        private readonly FeedRelationsBulkEditDataLogic DataLogic;
        /// <summary>
        /// Tail of a chain of continuations, so each load starts only after the previous one has
        /// finished.
        /// </summary>
        private Task task;
        /// <summary>
        /// Replaced on every UpdateEntityId call; cancelling the old source stops stale loads from
        /// repainting the panel.
        /// </summary>
        private CancellationTokenSource cts;
        /// <summary>
        /// Maps each editable control to the property name reported in the change event.
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary>
        /// Text last written by UpdatePanel, used as the baseline that decides whether a validated
        /// control changed.
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;
        /// <summary>
        /// Stored by UpdateEntityId and passed to the custom-parameter dialog.
        /// </summary>
        internal CoreLogic _core;

        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        public UcQuickLinkRelationUrlOptionBulkEdit()
        {
            this.InitializeComponent();
            // An already-finished task gives the first ContinueWith something to chain onto.
            this.task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();

            //キャンセル/更新ボタンが稼動する際に前回情報保持用変数へ情報更新用の辞書登録
            //これを使って変更のあった情報が判別できるようになる。
            editableControls = new Dictionary<Control, string>
            {
                { this.txtTrackingUrl, "feedAttributeTrackingUrlValue" },
                { this.txtCustomParameters,"CustomParameters" }
            };
            oldValues = new Dictionary<Control, string> {
                { this.txtTrackingUrl,string.Empty},
                { this.txtCustomParameters,string.Empty }
            };

            // Validated fires when focus leaves a control after validation, so edits are reported
            // once per focus loss, not per keystroke.
            foreach (var control in editableControls.Keys)
            {
                control.Validated += new System.EventHandler(Control_Validated);
            }

            this.DataModel = new FeedRelationsBulkEditDataModel();
            // DataLogic gets the same model instance that UpdatePanel reads after
            // UpdateDisplayValue has run.
            this.DataLogic = new FeedRelationsBulkEditDataLogic(DataModel);
        }

        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            // Raising the event with no subscribers is a no-op.
            if (this.ComponentValueChanged != null)
            {
                this.ComponentValueChanged(sender, e);
            }
        }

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

        #region << Layout >>

        private void UcAdGroupBulkEdit_Load(object sender, System.EventArgs e)
        {
            // The design-time check keeps runtime setup from running inside the forms designer.
            if (!DesignMode)
            {
                this.InitializeComboBox();
            }
        }

        #endregion

        private void InitializeComboBox()
        {
        }

        /// <summary>
        /// 値を各コントロールにセットする
        /// </summary>
        private void UpdatePanel()
        {
            // The finally block resets the wait cursor set by UpdateEntityId, including on the
            // early return.
            try
            {
                // タブのグループ化をキャンセルした場合、新規/コピー枠は編集枠を表示させずにタブだけ再度表示する
                // その状態で各編集枠の値を更新したとき、グループエリアが表示していないにも関わらず編集枠を表示することがあるので
                // 処理軽減を兼ねて同処理通過時タブが表示されているかをチェック
                if (!(Editor.MainForm.ActiveGrid is UcQuickLinkTab_GridView))
                {
                    return;
                }

                // The link-URL option is picked only when LandingPageURL is blank and
                // feedAttributeUrlValue is not, e.g. "" and "x"; any other pair picks last URL.
                if (string.IsNullOrWhiteSpace(this.DataModel.LandingPageURL)
                    && !string.IsNullOrWhiteSpace(this.DataModel.feedAttributeUrlValue))
                {
                    this.rdoLinkUrl.Checked = true;
                }
                else
                {
                    this.rdoLastUrl.Checked = true;
                }

                // A null model value is shown as ValueConverter.GetIsMultipleValue()'s text.
                this.txtTrackingUrl.Text = this.FormatText(this.DataModel.TrackingURL);
                this.txtCustomParameters.Text = this.FormatText(this.DataModel.CustomParameters);

                this.txtTrackingUrl.ReadOnly = this.DataModel.TrackingURLReadOnly;
                this.txtCustomParameters.ReadOnly = this.DataModel.CustomParametersReadOnly;

                // The dialog button follows the read-only state, so a locked field can't be
                // changed through the dialog either.
                if (txtCustomParameters.ReadOnly)
                {
                    btnCustomParameters.Enabled = false;
                }
                else
                {
                    btnCustomParameters.Enabled = true;
                }


                // The baseline is the same formatted text just displayed, so an untouched
                // placeholder is not reported as a change.
                oldValues[this.txtTrackingUrl] = this.FormatText(this.DataModel.TrackingURL);
                oldValues[this.txtCustomParameters] = this.FormatText(this.DataModel.CustomParameters);
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                // The panel is shown before SetTabStop walks the child controls.
                this.EnablePanel();
                this.SetTabStop(this);
            }
            finally
            {
                SetCursor(this, Cursors.Default);
            }
        }

        private string FormatText(string text)
        {
            return text ?? ValueConverter.GetIsMultipleValue();
        }
        /// <summary>
        /// "0" maps to GetRegionEmpty(false), "1" to GetRegionEmpty(true) and null to the
        /// multiple-value text; any other value, including "", is returned unchanged.
        /// </summary>
        private string FormatTextRegion(string region)
        {
            if (!string.IsNullOrEmpty(region))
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

        /// <summary>
        /// 登録されているコントロールで読込専用になっている場合はタブキー移動対象の除外を行う。
        /// </summary>
        /// <param name="control"></param>
        private void SetTabStop(Control control)
        {
            // Read-only text boxes drop out of tab order; the method recurses through every nested
            // child.
            var tb = control as TextBox;
            if (tb != null)
            {
                tb.TabStop = (!tb.ReadOnly);
            }
            foreach (Control c in control.Controls)
            {
                this.SetTabStop(c);
            }
        }

        private void Control_Validated(object sender, System.EventArgs e)
        {
            var control = sender as Control;
            // Controls not registered in editableControls are ignored.
            if (editableControls.ContainsKey(control))
            {
                string value;
                // A ComboBox is compared by its selected item's text, any other control by its
                // Text.
                var cb = control as ComboBox;
                if (cb != null)
                {
                    value = cb.SelectedItem.ToString();
                }
                else
                {
                    value = control.Text;
                }

                if (value != oldValues[control])
                {
                    // The property name reported is the one registered for the control.
                    this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(editableControls[control]));
                }
            }
        }

        /// <summary>
        /// パネル有効化
        /// </summary>
        public void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        /// <summary>
        /// パネル無効化
        /// </summary>
        public void DisablePanel()
        {
            // The control is hidden first and then disabled, the reverse of EnablePanel.
            this.Hide();
            this.Enabled = false;
        }

        internal void UpdateEntityId(
            long accountId,
            List<long> rowIds,
            CoreLogic core)
        {
            // 同期中は一括フォームを表示しない
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                // While the account is synchronizing, the panel is hidden and no load starts.
                this.DisablePanel();
                return;
            }

            this._core = core;

            this.SetCursor(this, Cursors.WaitCursor);
            // Cancels the previous load's token so its continuation skips or discards its result.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();

            var ct = this.cts.Token;
            // LazyCancellation keeps a cancelled continuation from finishing before its
            // antecedent, so the chain stays in order.
            this.task = this.task.ContinueWith(
                         previousTask =>
                         {
                             this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);
                             // Checked after the load so that results finished after a newer
                             // request are not painted.
                             if (ct.IsCancellationRequested)
                             {
                                 return;
                             }
                             // The work runs on the thread pool, so UpdatePanel is posted back to
                             // the UI thread.
                             this.BeginInvoke((MethodInvoker)this.UpdatePanel);

                         }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Default);
        }

        /// <summary>
        /// Applies the cursor recursively to every nested child control.
        /// </summary>
        private void SetCursor(System.Windows.Forms.Control control, System.Windows.Forms.Cursor cursor)
        {
            control.Cursor = cursor;
            foreach (Control c in control.Controls)
            {
                this.SetCursor(c, cursor);
            }
        }

        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            var eventArgs = new BulkEditValueChangedEventArgs();
            // The row id comes from the data model, not from the sender.
            eventArgs.SelectedRowId = this.DataModel.SelectedRowId;
            eventArgs.PropertyName = args.PropertyName;

            var cb = sender as ComboBox;
            if (cb != null)
            {
                eventArgs.PropertyValue = cb.SelectedItem.ToString();
            }
            else
            {
                 eventArgs.PropertyValue = (sender as Control).Text;
            }

            this.OnComponentValueChanged(sender, eventArgs);
        }

        /// <summary>
        /// A read-only box gets no border and an editable one gets a 3D border; the back color is
        /// Window in both cases.
        /// </summary>
        private void TextBoxReadOnly(object sender, System.EventArgs e)
        {
            var txtBox = sender as TextBox;

            // 読込専用時
            if (txtBox.ReadOnly)
            {
                txtBox.BackColor = System.Drawing.SystemColors.Window;
                txtBox.BorderStyle = BorderStyle.None;
                return;
            }

            // 通常入力時
            txtBox.BackColor = System.Drawing.SystemColors.Window;
            txtBox.BorderStyle = BorderStyle.Fixed3D;
        }

        private void OnComboBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            var combo = sender as ComboBox;

            e.DrawBackground();

            var index = e.Index;
            // An index outside the items, such as -1 when the list is empty, leaves only the
            // background drawn.
            if (index < 0 || index >= combo.Items.Count)
            {
                return;
            }

            var item = combo.Items[index];
            string text;
            if (item == null)
            {
                // A null item is drawn as "(null)" rather than throwing on ToString.
                text = "(null)";
            }
            else
            {
                text = item.ToString();
            }

            using (var brush = new System.Drawing.SolidBrush(combo.ForeColor))
            {
                // The rendering hint is set before drawing the item text in the combo's fore
                // color.
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
        }

        #region << イベントメソッド >>

        /// <summary>
        /// rdoLastUrl_CheckedChanged
        /// <para>最終URLラジオボタンの押下イベント</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoLastUrl_CheckedChanged(object sender, System.EventArgs e)
        {
            // Both radio handlers show the edit table, so it is visible whichever option is
            // checked.
            tlpLastUrlOptionEditTable.Visible = true;
        }
        /// <summary>
        ///  rdoLinkUrl_CheckedChanged
        /// <para>リンク先URLラジオボタンの押下イベント</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoLinkUrl_CheckedChanged(object sender, System.EventArgs e)
        {
            tlpLastUrlOptionEditTable.Visible = true;
        }

        /// <summary>
        /// btnCustomParameters_Click
        /// <para>ボタンの押下イベント</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCustomParameters_Click(object sender, System.EventArgs e)
        {
            // The dialog is seeded with the current custom-parameter text.
            using (var frmSetUrlOption = new frmSetUrlOption(_core, this.txtCustomParameters.Text))
            {
                frmSetUrlOption.StartPosition = FormStartPosition.CenterParent;
                if (frmSetUrlOption.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting Text in code does not pass through Validated, so the change event is
                    // raised here directly.
                    txtCustomParameters.Text = frmSetUrlOption.ResultText;
                    var args = new BulkEditValueChangedEventArgs();
                    args.PropertyName = "CustomParameters";
                    args.PropertyValue = txtCustomParameters.Text;
                    args.SelectedRowId = this.DataModel.SelectedRowId;
                    this.OnComponentValueChanged(txtCustomParameters, args);

                }
            }
        }
        #endregion
    }
}
