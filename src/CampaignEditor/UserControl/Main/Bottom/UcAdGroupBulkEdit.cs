/*
 * A user control that shows and edits ad group values for the rows selected in the ad group grid.
 * UpdateEntityId cancels any pending load and chains a new background continuation in which
 * DataLogic fills the shared DataModel for the account and row ids; UpdatePanel is then posted to
 * the UI thread to copy the model into the controls. A null model value is shown as the
 * multiple-value marker from ValueConverter. UpdatePanel also sets the enabled and read-only state
 * and records each editable control's shown text in oldValues. When an editable control is
 * validated, Control_Validated compares its value with that baseline and, if it differs, raises
 * ComponentValueChanged with the property name, row id and new value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using System.Threading;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcAdGroupBulkEdit : System.Windows.Forms.UserControl
    {
        #region Field
        /// <summary>
        /// Shared with DataLogic: UpdateDisplayValue fills it on a background thread, and
        /// UpdatePanel reads it on the UI thread afterwards.
        /// </summary>
        internal readonly AdGroupBulkEditDataModel DataModel;
        /// <summary>
        /// Built over the same DataModel instance, so what it writes is what UpdatePanel displays.
        /// </summary>
        private readonly AdGroupBulkEditDataLogic DataLogic;

        /// <summary>
        /// Tail of the chain of loads; each UpdateEntityId appends a continuation to it, so loads
        /// run one after another rather than overlapping.
        /// </summary>
        private System.Threading.Tasks.Task task;
        /// <summary>
        /// Replaced on every UpdateEntityId; cancelling the old one tells an earlier, superseded
        /// load to stop and skip refreshing the panel.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// Maps each editable control to the property name sent in the change event, and is also
        /// the set of controls whose Validated event is hooked.
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary>
        /// Baseline text per control as last shown by UpdatePanel; it must hold a key for every key
        /// of editableControls, or the lookup in Control_Validated throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;

        /// <summary>
        /// Account of the last UpdateEntityId call; getBiddingStrategy returns an empty array while
        /// it is zero.
        /// </summary>
        private long _accountId;
        #endregion

        #region Event
        /// <summary>
        /// Raised once per validated edit whose value differs from the baseline that UpdatePanel
        /// last recorded.
        /// </summary>
        public event BulkEditValueChangedEventHandler ComponentValueChanged;
        #endregion

        #region Constructor / Destructor
        public UcAdGroupBulkEdit()
        {
            InitializeComponent();

            // An empty task is started so the first UpdateEntityId has something to chain its
            // continuation onto.
            task = System.Threading.Tasks.Task.Factory.StartNew(() => { });
            this.cts = new CancellationTokenSource();
            editableControls = new Dictionary<Control, string>
            {
                {cmbUserStatus, "UserStatus"},
                {adGroupName, "AdGroupName"},
                {keywordMaxCpc, "KeywordMaxCpc"},
                {bidMultiplier, "BidMultiplier"},
                {tabletBidMultiplier, "tabletBidMultiplier"},
                {desktopBidMultiplier, "desktopBidMultiplier"},
                {cmbTargetAll, "TargetAll"},
                {cmbAdServingOptimizationStatus, "adServingOptimizationStatusForAdGroup"}
            };
            oldValues = new Dictionary<Control, string>
            {
                {cmbUserStatus,  string.Empty},
            {adGroupName,  string.Empty},
            {keywordMaxCpc,  string.Empty},
            {bidMultiplier,  string.Empty},
            {tabletBidMultiplier,  string.Empty},
            {desktopBidMultiplier,  string.Empty},
            {cmbTargetAll, string.Empty},
                {cmbAdServingOptimizationStatus, string.Empty}

            };
            // Validated fires after the control loses focus and passes validation, so a change is
            // reported once per edit, not per keystroke.
            foreach (var item in editableControls.Keys)
            {
                item.Validated += Control_Validated;
            }

            // DataModel is created before DataLogic, because DataLogic's constructor receives it.
            this.DataModel = new AdGroupBulkEditDataModel();
            this.DataLogic = new AdGroupBulkEditDataLogic(this.DataModel);
        }

        /// <summary>
        /// The event is raised only when at least one handler is attached.
        /// </summary>
        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            if (this.ComponentValueChanged != null)
            {
                this.ComponentValueChanged(sender, e);
            }
        }

        #endregion

        #region Property
        /// <summary>
        /// Passes straight through to DataModel, so a parent set here is the one DataLogic sees.
        /// </summary>
        internal ParentEntityDataModel ParentDataModel { get => this.DataModel.ParentDataModel; set => this.DataModel.ParentDataModel = value; }
        #endregion

        #region Private Method

        #region Event
        /// <summary>
        /// Skipped in the designer so that ValueConverter is not called at design time.
        /// </summary>
        private void UcAdGroupBulkEdit_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                InitializeComboBox();
            }
        }

        /// <summary>
        /// Only the serving optimization status list gets a leading empty entry; the user status
        /// list is added with no empty entry.
        /// </summary>
        private void InitializeComboBox()
        {
            cmbUserStatus.Items.AddRange(ValueConverter.GetUserStatusValueList());
            InitializeComboBox(cmbTargetAll, ValueConverter.GetTargetAllValueList());
            InitializeComboBox(cmbAdServingOptimizationStatus, ValueConverter.GetAdGroupAdServingOptimizationStatusValueList(),true);

        }
        /// <summary>
        /// With addEmpty, string.Empty goes in at index 0, ahead of valueList.
        /// </summary>
        private void InitializeComboBox(System.Windows.Forms.ComboBox cmb, string[] valueList, bool addEmpty = false)
        {
            //空値を追加する場合
            if (addEmpty) cmb.Items.Add(string.Empty);
            
            cmb.Items.AddRange(valueList);
        }

        #endregion

        #region Reflesh display
        /// <summary>
        /// Runs on the UI thread via BeginInvoke; if the active grid is not the ad group grid it
        /// returns at once, but the finally block still restores the cursor.
        /// </summary>
        private void UpdatePanel()
        {
            try
            {
				if (!(Editor.MainForm.ActiveGrid is UcAdGroupTab_GridView))
                {
                    return;
                }

               

                //ステータス
                this.cmbUserStatus.Items.Remove(ValueConverter.GetIsMultipleValue());
                // The multiple-value marker is removed above and re-added only when the value is
                // null, so the list offers the marker only when it is the value being shown.
                if (this.DataModel.UserStatus == null)
                {
                    this.cmbUserStatus.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                // The same formatted text goes to the read-only text box, which
                // ToggleComboBoxDisplay shows in place of the combo box when the combo box is
                // disabled.
                this.txbUserStatus.Text = this.FormatText(this.DataModel.UserStatus);
                this.cmbUserStatus.SelectedItem = this.FormatText(this.DataModel.UserStatus);
                //広告グループ
                this.adGroupName.Text = this.FormatText(this.DataModel.AdGroupName);
                //デフォルトCPC
                this.keywordMaxCpc.Text = this.FormatText(this.DataModel.KeywordMaxCpc);
                //入札戦略
                getBiddingStrategy(this.DataModel.BiddingStrategyType);
                this.txbbiddingStrategyType.Text = this.FormatText(this.DataModel.BiddingStrategyType);
                this.txbBiddingStrategyName.Text= this.FormatText(this.DataModel.BiddingStrategyName);
                this.bidMultiplier.Text = this.FormatText(this.DataModel.BidMultiplier);
                this.tabletBidMultiplier.Text = this.FormatText(this.DataModel.TabletBidMultiplier);
                this.desktopBidMultiplier.Text = this.FormatText(this.DataModel.DesktopBidMultiplier);
                //0:「配信地域外のクリックは通常どおり課金する」 1:「配信地域外のクリックを除外する」
                this.txbAdGroupTargeting.Text = this.FormatTextRegion(this.DataModel.AdGroupTargeting);
                //独自リンク
                this.adOptionQuickLink.Text = this.FormatTextRegion(this.DataModel.AdGroupFeedQuickLink);
                //電話番号
                this.adOptionTelNo.Text = this.FormatTextRegion(this.DataModel.AdGroupFeedTel);
                //吹き出し
                this.txbAdGroupCalloutText.Text = this.FormatTextRegion(this.DataModel.AdGroupFeedCalloutText);
                //除外キーワード
                this.negativeKeyword.Text = this.FormatTextRegion(this.DataModel.AdGroupExceptKeyword);
                // Target All
                this.cmbTargetAll.Items.Remove(ValueConverter.GetIsMultipleValue());
                // Same marker handling as for the user status.
                if (this.DataModel.TargetAll == null)
                {
                    this.cmbTargetAll.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                this.cmbTargetAll.SelectedItem = this.FormatText(this.DataModel.TargetAll);
                this.txbTargetAll.Text = this.FormatText(this.DataModel.TargetAll);
                // A広告グループ掲載最適化応対
                this.cmbAdServingOptimizationStatus.Items.Remove(ValueConverter.GetIsMultipleValue());
                // Same marker handling as for the user status.
                if (this.DataModel.AdServingOptimizationStatus == null)
                {
                    this.cmbAdServingOptimizationStatus.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                this.cmbAdServingOptimizationStatus.SelectedItem = this.FormatText(this.DataModel.AdServingOptimizationStatus);
                this.txbAdServingOptimizationStatus.Text = this.FormatText(this.DataModel.AdServingOptimizationStatus);

                //About control enable
                this.cmbUserStatus.Enabled = this.DataModel.UserStatusEnabled;
                // Setting ReadOnly raises ReadOnlyChanged, and TextBoxReadOnly switches the border
                // to match.
                this.adGroupName.ReadOnly = this.DataModel.AdGroupNameReadOnly;
                this.keywordMaxCpc.ReadOnly = this.DataModel.KeywordMaxCpcReadOnly;
                this.bidMultiplier.ReadOnly = this.DataModel.BidMultiplierReadOnly;
                this.tabletBidMultiplier.ReadOnly = this.DataModel.TabletBidMultiplierReadOnly;
                this.desktopBidMultiplier.ReadOnly = this.DataModel.DesktopBidMultiplierReadOnly;
                this.cmbTargetAll.Enabled = this.DataModel.TargetAllEnabled;
                this.cmbAdServingOptimizationStatus.Enabled = this.DataModel.AdServingOptimizationStatusEnabled;

                //check Control_Validated
                this.oldValues[cmbUserStatus] = this.FormatText(this.DataModel.UserStatus);
                // Baselines use the same FormatText form as the displayed values, so a control the
                // user did not touch compares equal in Control_Validated and raises no event.
                this.oldValues[adGroupName] = this.FormatText(this.DataModel.AdGroupName);
                this.oldValues[keywordMaxCpc] = this.FormatText(this.DataModel.KeywordMaxCpc);
                this.oldValues[bidMultiplier] = this.FormatText(this.DataModel.BidMultiplier);
                this.oldValues[tabletBidMultiplier] = this.FormatText(this.DataModel.TabletBidMultiplier);
                this.oldValues[desktopBidMultiplier] = this.FormatText(this.DataModel.DesktopBidMultiplier);
                this.oldValues[cmbTargetAll] = this.FormatText(this.DataModel.TargetAll);
                this.oldValues[cmbAdServingOptimizationStatus] = this.FormatText(this.DataModel.AdServingOptimizationStatus);


                // Forwards the model's error message to the bottom panel on every refresh.
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                // The toggle must come after the Enabled flags above are set, because it chooses
                // combo box or text box from Enabled; SetTabStop likewise relies on ReadOnly being
                // set already.
                this.ToggleComboBoxDisplay();
                this.EnablePanel();
                this.SetTabStop(this);
            }
            finally
            {
                // Undoes the wait cursor that UpdateEntityId set on the whole control tree.
                this.SetCursor(this, Cursors.Default);
            }
        }

        /// <summary>
        /// Null becomes the multiple-value marker; an empty string is returned as it is.
        /// </summary>
        private string FormatText(string text)
        {
            return text ?? ValueConverter.GetIsMultipleValue();
        }
        /// <summary>
        /// "0" maps to GetRegionEmpty(false) and "1" to GetRegionEmpty(true); any other non-empty
        /// text and an empty string pass through unchanged, and null becomes the multiple-value
        /// marker.
        /// </summary>
        private string FormatTextRegion(string region)
        {
            if (!string.IsNullOrEmpty(region))
            {
                //0:「配信地域外のクリックは通常どおり課金する」 1:「配信地域外のクリックを除外する」
                if (region == "0") return ValueConverter.GetRegionEmpty(false);
                if (region == "1") return ValueConverter.GetRegionEmpty(true);

            }
            return region ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// Walks the whole control tree, so read-only text boxes are left out of the tab order;
        /// other control types are not changed.
        /// </summary>
        private void SetTabStop(Control control)
        {
            if (control is TextBox textbox)
            {
                textbox.TabStop = !textbox.ReadOnly;
            }

            foreach (Control child in control.Controls)
            {
                SetTabStop(child);
            }
        }

        /// <summary>
        /// Called when the value of component has been changed.
        /// </summary>
        private void Control_Validated(object sender, EventArgs e)
        {
            // Only controls in editableControls are compared; a combo box with no selection is
            // ignored. For example, a baseline of "10" and a typed "12" raise the event for
            // KeywordMaxCpc, while typing "10" back raises nothing.
            if (sender is Control control)
            {
                if (this.editableControls.ContainsKey(control))
                {
                    string newValue;
                    if (control is ComboBox combo)
                    {
                        if (combo.SelectedItem == null)
                        {
                            return;
                        }
                        newValue = combo.SelectedItem.ToString();
                    }
                    else
                    {
                        newValue = control.Text;
                    }
                    if (newValue != this.oldValues[control])
                    {
                        this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
                    }
                }
            }
        }
        #endregion

        #region Update Panel method
        /// <summary>
        /// Called at the end of every successful UpdatePanel.
        /// </summary>
        public void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        /// <summary>
        /// Hidden first, then disabled; used while the account is synchronizing.
        /// </summary>
        public void DisablePanel()
        {
            this.Hide();
            this.Enabled = false;
        }

        /// <summary>
        /// While the account is synchronizing the panel is hidden and no load starts; in that case
        /// the cursor is left as it is.
        /// </summary>
        public void UpdateEntityId(long accountId, List<long> rowIds)
        {
            this._accountId = accountId;
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                this.DisablePanel();
                return;
            }

            // Reset by UpdatePanel's finally block once the load is shown.
            this.SetCursor(this, Cursors.WaitCursor);
            // Cancelling the previous source marks any load still queued or running as superseded.
            cts.Cancel();
            cts = new CancellationTokenSource();
            var ct = cts.Token;

			// LazyCancellation keeps a cancelled continuation from finishing before the task it
			// follows, so the chain keeps its order; later continuations still run after a
			// cancelled one. Outside any task, TaskScheduler.Current is the default scheduler, so
			// the load runs off the UI thread.
			task = task.ContinueWith(previousTask =>
			{
				this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

				// Checked after the load, so a superseded request never overwrites the panel with
				// stale values.
				if (ct.IsCancellationRequested)
				{
					return;
				}

				// UpdatePanel touches controls, so it is queued onto the UI thread without waiting
				// for it.
				this.BeginInvoke((MethodInvoker)UpdatePanel);
			}, ct, System.Threading.Tasks.TaskContinuationOptions.LazyCancellation, System.Threading.Tasks.TaskScheduler.Current);
			
		}

		/// <summary>
		/// Sets the cursor on every descendant, because child controls show their own Cursor
		/// values.
		/// </summary>
		private void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;

            foreach (Control child in control.Controls)
            {
                this.SetCursor(child, cursor);
            }
        }
        #endregion

        #region On Component Value Updated
        /// <summary>
        /// Expects a ComboBox sender to have a selected item; Control_Validated returns earlier
        /// when it has none.
        /// </summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            BulkEditValueChangedEventArgs eventArgs = new BulkEditValueChangedEventArgs();
            eventArgs.SelectedRowId = this.DataModel.SelectedRowId;
            eventArgs.PropertyName = args.PropertyName;
            if (sender is ComboBox combo)
            {
                eventArgs.PropertyValue = combo.SelectedItem.ToString();
            }
            else
            {
                eventArgs.PropertyValue = (sender as System.Windows.Forms.Control).Text;
            }
            this.OnComponentValueChanged(sender, eventArgs);
        }
		#endregion

		#region ToggleControlDisPlay
        /// <summary>
        /// The control is shown while it is enabled; otherwise the read-only text box holding the
        /// same value is shown in its place.
        /// </summary>
        private void ToggleControlDisplay(Control ctr,TextBox txb)
        {
            //表示するものを切り替える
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

        //表示する場合・非表示の切替え
        private void ToggleComboBoxDisplay()
        {
            //ステータス
            ToggleControlDisplay(cmbUserStatus,txbUserStatus);
            //Target All
            ToggleControlDisplay(cmbTargetAll, txbTargetAll);
            //広告グループ掲載最適化
            ToggleControlDisplay(cmbAdServingOptimizationStatus, txbAdServingOptimizationStatus);
        }
        #endregion
        #region TextBoxReadOnly
        /// <summary>
        /// A read-only box gets no border so it looks like plain text; an editable one gets a 3D
        /// border. The back colour is the same in both cases.
        /// </summary>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            TextBox ctr = sender as TextBox;
            if (ctr.ReadOnly)
            {
                ctr.BackColor = SystemColors.Window;
                ctr.BorderStyle = BorderStyle.None;
            }
            else
            {
                ctr.BackColor = SystemColors.Window;
                ctr.BorderStyle = BorderStyle.Fixed3D;
            }

        }
        #endregion
        #region cmbdraw
        /// <summary>
        /// Owner-drawn items are painted in the combo box's ForeColor with the event's font. An
        /// index outside the item range, such as -1 for an empty selection, gets only its
        /// background drawn.
        /// </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var cbx = sender as ComboBox;
            e.DrawBackground();

            var i = e.Index;

            if (i >= 0 && i < cbx.Items.Count)
            {
                var item = cbx.Items[i];

                string v = item == null ? "(null)" : item.ToString();

                using (var br = new System.Drawing.SolidBrush(cbx.ForeColor))
                {
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    e.Graphics.DrawString(v, e.Font, br, e.Bounds);
                }
            }
        }
        #endregion

        #region biddingStrategy
        /// <summary>
        /// Returns the strategy names for the given type, in the dictionary's enumeration order.
        /// With no account, or a blank type, the dictionary stays empty, so the result is an empty
        /// array.
        /// </summary>
        private string[] getBiddingStrategy(string biddingStrategyType= "")
        {
            List<string> list = new List<string>();
            if (0 == this._accountId) return list.ToArray();
            string where = string.Empty;
            Dictionary<string, string> biddingStrategy = new Dictionary<string, string>();
            if (!string.IsNullOrWhiteSpace(biddingStrategyType))
            {
                where = "biddingStrategyType = " + ValueConverter.GetAdGroupBiddingStrategyTypeKey(biddingStrategyType).ToString();
                biddingStrategy = this.DataLogic.GetBiddingStrategyList_Where(_accountId,where);
            }

            CampaignEditor.Common.ValueConverter.SetBiddingStrategyName(biddingStrategy);
            //キー、バリュー
            foreach(KeyValuePair<string,string> data in biddingStrategy)
                list.Add(data.Value); 
            
            
            
            return list.ToArray();
        }
		#endregion


		#endregion
	}
}
