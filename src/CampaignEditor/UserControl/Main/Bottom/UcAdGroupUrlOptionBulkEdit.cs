/*
 * Shows and edits the tracking URL and custom parameters of the ad group rows selected in the
 * grid, and reports user edits through ComponentValueChanged. UpdateEntityId queues a background
 * load through AdGroupBulkEditDataLogic into the data model, behind the previous load and after
 * cancelling its token. The load then marshals UpdatePanel onto the UI thread, which fills the
 * text boxes and records their text in oldValues. When a box is validated, its text is compared
 * with oldValues and only a different value is raised. The custom parameters button raises its
 * event directly after its dialog returns OK.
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
    /// <summary> 広告グループ URL オプション一括編集パネル </summary>
    public partial class UcAdGroupUrlOptionBulkEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Filled by DataLogic during each queued load, and read by UpdatePanel and by the event
        /// builders for values and SelectedRowId.
        /// </summary>
        internal readonly AdGroupBulkEditDataModel DataModel;
        private readonly AdGroupBulkEditDataLogic DataLogic;

        /// <summary>
        /// Tail of the load chain: each UpdateEntityId call appends a continuation here, so loads
        /// run one after another in call order. It starts as an empty task so the first call has
        /// something to continue from.
        /// </summary>
        Task task;
        /// <summary>
        /// Token source of the newest load; each UpdateEntityId call cancels it and then replaces
        /// it.
        /// </summary>
        CancellationTokenSource cts;

        /// <summary>
        /// Maps each edit box to the data model property name sent as PropertyName in change
        /// events; only these controls get the Validated handler.
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary>
        /// Text each edit box held when UpdatePanel last filled it; Control_Validated compares
        /// against this to decide whether anything changed.
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;

        /// <summary>
        /// Core passed to the latest UpdateEntityId call that was not stopped by account
        /// synchronization; handed on to the custom parameters dialog.
        /// </summary>
        internal CoreLogic _core;

        #region プロパティ

        internal ParentEntityDataModel ParentDataModel
        {
            get { return DataModel.ParentDataModel; }
            set { DataModel.ParentDataModel = value; }
        }

        #endregion

        /// <summary> コンストラクタです。 </summary>
        public UcAdGroupUrlOptionBulkEdit()
        {
            InitializeComponent();

            //Taskと、処理をキャンセルするためのトークンを初期化しておく
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();
            // nameof only takes the member name and does not read DataModel, which is still null
            // at this point.
            editableControls = new Dictionary<Control, string>
                               {
                                   { txtTrackingUrl, nameof(DataModel.TrackingURL) },
                                   { txtCustomParameters, nameof(DataModel.CustomParameters) }
                               };
            // Starts as empty strings, so any text in a box before the first UpdatePanel counts as
            // a change.
            oldValues = new Dictionary<Control, string>
                        {
                            { txtTrackingUrl, string.Empty  },
                            { txtCustomParameters, string.Empty  },
                        };
            foreach (var control in editableControls.Keys)
            {
                control.Validated += Control_Validated;
            }
            // DataLogic gets this same model instance, so its loads write straight into what
            // UpdatePanel reads.
            DataModel = new AdGroupBulkEditDataModel();
            DataLogic = new AdGroupBulkEditDataLogic(DataModel);
        }

        #region デリゲート・イベント

        /// <summary> プロパティの値が変更された時に発生します。 </summary>
        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary> ComponentValueChanged イベントを発生させます。 </summary>
        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            if (ComponentValueChanged != null)
            {
                ComponentValueChanged(sender, e);
            }
        }

        #endregion

        /// <summary> フォームのロード時に発生します </summary>
        private void UcAdGroupBulkEdit_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                InitializeComboBox();
            }
        }

        private void InitializeComboBox()
        {
        }

        /// <summary> パネルの値を更新します。 </summary>
        private void UpdatePanel()
        {
            // The finally resets the wait cursor set by UpdateEntityId, including when the active
            // grid is not the ad group grid and the method returns early.
            try
            {
                //タブの種類を判定し想定外のタブなら処理しない
                if (!(Editor.MainForm.ActiveGrid is UcAdGroupTab_GridView))
                {
                    return;
                }
                //Textを更新
                txtTrackingUrl.Text = FormatText(DataModel.TrackingURL);
                txtCustomParameters.Text = FormatText(DataModel.CustomParameters);


                //ReadOnlyを更新
                txtTrackingUrl.ReadOnly = DataModel.TrackingURLReadOnly;
                // When this changes ReadOnly, ReadOnlyChanged fires and TextBoxReadOnly switches
                // the border.
                txtCustomParameters.ReadOnly = DataModel.CustomParametersReadOnly;

                //変更チェック用バックアップ更新
                oldValues[txtTrackingUrl] = FormatText(DataModel.TrackingURL);
                // Stored with the same FormatText result as the box text, so a freshly filled box
                // compares equal in Control_Validated. Example: a null CustomParameters puts the
                // marker text in both, and leaving the box untouched raises nothing.
                oldValues[txtCustomParameters] = FormatText(DataModel.CustomParameters);

                //エラー領域を更新
                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;

                //最後にパネルを有効化する
                EnablePanel();

                // TabStopを設定する
                SetTabStop(this);
            }
            finally
            {
                SetCursor(this, Cursors.Default);
            }
        }

        private string FormatText(string text)
        {
            // A null model value becomes the string from ValueConverter.GetIsMultipleValue; any
            // other value, including an empty string, is shown unchanged.
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// Called after ReadOnly has been set, so read-only boxes leave the tab order; walks every
        /// nested control recursively.
        /// </summary>
        private void SetTabStop(Control control)
        {
            if (control is TextBox textBox)
            {
                textBox.TabStop = !textBox.ReadOnly;
            }

            foreach (Control child in control.Controls)
            {
                SetTabStop(child);
            }
        }

        /// <summary> コントロールの Validated イベント </summary>
        private void Control_Validated(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (editableControls.ContainsKey(control))
            {
                string newValue;
                if (control is ComboBox comboBox)
                {
                    // コンボボックスの場合、値は SelectedItem から取得
                    newValue = comboBox.SelectedItem.ToString();
                }
                else
                {
                    newValue = control.Text;
                }

                // Example: UpdatePanel loaded "abc" into txtTrackingUrl; typing "abd" and leaving
                // the box raises an event with PropertyName TrackingURL and value "abd", while
                // typing "abc" again raises nothing. oldValues is not updated here, so the same
                // edited text raises again on each later validation until the next UpdatePanel.
                if (newValue != oldValues[control])
                {
                    OnComponentValueUpdated(sender, new PropertyChangedEventArgs(editableControls[control]));
                }
            }
        }

        //=========================================================================

        /// <summary> 選択行IDを更新します。 </summary>
        internal void UpdateEntityId(long accountId, List<long> rowIds, CoreLogic core)
        {
            // While the current account is synchronizing, the panel is hidden and disabled and no
            // load is queued; the cursor and _core are left as they were.
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                DisablePanel();
                return;
            }

            _core = core;
            SetCursor(this, Cursors.WaitCursor);

            //改めて新しい処理用にキャンセル用のオブジェクトを生成しておく
            cts.Cancel();
            // Cancelling first lets an older load that is still queued or running see its token
            // set, so only the newest selection reaches the panel.
            cts = new CancellationTokenSource();
            var ct = cts.Token;

            //前の処理が終わったら次を処理する
            task = task.ContinueWith(previousTask =>
                                     {
                                         //DataModelを更新する
                                         DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                                         // A load overtaken by a newer UpdateEntityId call stops
                                         // here instead of filling the panel with stale values.
                                         if (ct.IsCancellationRequested)
                                         {
                                             return;
                                         }

                                         //UIの更新
                                         BeginInvoke(new MethodInvoker(UpdatePanel));
                                     }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Default);
        }

        /// <summary> パネルを有効化します。 </summary>
        public void EnablePanel()
        {
            // UpdatePanel calls this only after every value and ReadOnly flag is in place.
            Enabled = true;
            Show();
        }

        /// <summary> パネルを無効化します。 </summary>
        public void DisablePanel()
        {
            // Hidden before being disabled, the reverse of the order in EnablePanel.
            Hide();
            Enabled = false;
        }

        private void SetCursor(Control control, Cursor cursor)
        {
            // Set on every nested control too, not only on this panel, so the cursor is the same
            // wherever the pointer is inside it.
            control.Cursor = cursor;
            // 子コントロールが持つ子コントロールの分だけ再帰的に処理を実行する
            foreach (Control child in control.Controls)
            {
                SetCursor(child, cursor);
            }
        }

        /// <summary> プロパティの値が変更された時に呼ばれます。 </summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            // SelectedRowId is read from DataModel at the moment the event is raised.
            var eventArgs = new BulkEditValueChangedEventArgs
                            {
                                SelectedRowId = DataModel.SelectedRowId,
                                PropertyName = args.PropertyName
                            };

            if (sender is ComboBox sel)
            {
                // A combo box sends the text of its selected item; any other control sends its
                // Text.
                eventArgs.PropertyValue = sel.SelectedItem.ToString();
            }
            else
            {
                eventArgs.PropertyValue = (sender as Control).Text;
            }

            OnComponentValueChanged(sender, eventArgs);
        }

        /// <summary> テキストボックスが ReadOnlyChanged イベント発生時に呼ばれます。 </summary>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            var thisTextBox = sender as TextBox;
            // Read-only boxes lose their border so they read like labels, and editable ones get a
            // 3D border. The back color is set to Window in both cases, so read-only boxes keep
            // the same background as editable ones.
            if (thisTextBox.ReadOnly)
            {
                thisTextBox.BackColor = SystemColors.Window;
                thisTextBox.BorderStyle = BorderStyle.None;
            }
            else
            {
                thisTextBox.BackColor = SystemColors.Window;
                thisTextBox.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary> コンボボックス DrawItem イベント </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var cb = sender as ComboBox;

            // 背景の描画
            e.DrawBackground();

            // e.Index is -1 when there is no item to draw; the range check then returns after only
            // the background has been drawn.
            int itemIndex = e.Index;

            // 有効なインデックスか確かめる
            if (itemIndex < 0 || itemIndex >= cb.Items.Count)
                return;

            // アイテムから値を取得して文字列化
            object item = cb.Items[itemIndex];

            // A null item is drawn as the text (null).
            string titleStr = item == null ? "(null)" : item.ToString();

            using (var brush = new SolidBrush(cb.ForeColor))
            {
                // 文字の描画
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(titleStr, e.Font, brush, e.Bounds);
            }
        }

        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
            // The dialog gets the current box text, which may be the multiple-values marker,
            // together with _core.
            using (var frm = new frmSetUrlOption(_core, txtCustomParameters.Text))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The event is raised here directly rather than through Control_Validated, so
                    // OK raises it even when the result equals the old text, and oldValues is left
                    // unchanged.
                    txtCustomParameters.Text = frm.ResultText;

                    var args = new BulkEditValueChangedEventArgs
                               {
                                   PropertyName = nameof(DataModel.CustomParameters),
                                   PropertyValue = txtCustomParameters.Text,
                                   SelectedRowId = DataModel.SelectedRowId
                               };
                    OnComponentValueChanged(txtCustomParameters, args);
                }
            }
        }
    }
}
