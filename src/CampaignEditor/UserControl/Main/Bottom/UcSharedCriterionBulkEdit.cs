/*
 * Shows and edits the match type and text of the shared criteria selected in the grid, alongside a
 * shared list name, and reports user edits through ComponentValueChanged. UpdateEntityId queues a
 * background load through SharedCriterionBulkEditDataLogic into the data model, behind the
 * previous load and after cancelling its token. The load marshals UpdatePanel onto the UI thread,
 * which fills the controls, records oldValues and shows the match type either as a combo box or as
 * a read-only text box. Validated handlers on the combo box and text box compare against oldValues
 * and raise only changed values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary> 共有除外キーワード一括編集パネル </summary>
    public partial class UcSharedCriterionBulkEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Filled by DataLogic during each queued load, and read by UpdatePanel and by
        /// OnComponentValueUpdated for SelectedRowId.
        /// </summary>
        internal readonly SharedCriterionBulkEditDataModel DataModel;
        private readonly SharedCriterionBulkEditDataLogic DataLogic;

        /// <summary>
        /// Tail of the load chain; it starts as an empty task so the first UpdateEntityId call has
        /// something to continue from.
        /// </summary>
        private Task task;
        /// <summary>
        /// Token source of the newest load; each UpdateEntityId call cancels it and then replaces
        /// it.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// Maps each edit control to the data model property name sent as PropertyName;
        /// txbSharedListName is absent, so edits to it raise no event.
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;
        /// <summary>
        /// Value each edit control showed when UpdatePanel last filled it; empty strings until
        /// then.
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;

        #region プロパティ

        internal ParentEntityDataModel ParentDataModel
        {
            get { return DataModel.ParentDataModel; }
            set { DataModel.ParentDataModel = value; }
        }

        #endregion

        #region デリゲート・イベント

        /// <summary> プロパティの値が変更された時に発生します。 </summary>
        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary> ComponentValueChanged イベントを発生させます。 </summary>
        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            if (ComponentValueChanged != null) {
                ComponentValueChanged(sender, e);
            }
        }

        #endregion

        /// <summary> コンストラクタです。 </summary>
        public UcSharedCriterionBulkEdit()
        {
            InitializeComponent();
            //Taskと、処理をキャンセルするためのトークンを初期化しておく
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();
            // nameof only takes the member name and does not read DataModel, which is still null
            // at this point.
            editableControls = new Dictionary<Control, string>
                               {
                                   { cmbMatchType, nameof(DataModel.MatchType) },
                                   { txbText, nameof(DataModel.Text) }
                               };
            oldValues = new Dictionary<Control, string>
                        {
                            { cmbMatchType, string.Empty  },
                            { txbText, string.Empty  }
                        };
            foreach (var control in editableControls.Keys) {
                control.Validated += Control_Validated;
            }
            DataModel = new SharedCriterionBulkEditDataModel();
            DataLogic = new SharedCriterionBulkEditDataLogic(DataModel);
        }

        /// <summary> フォームのロード時に発生します </summary>
        private void UcSharedCriterionBulkEdit_Load(object sender, EventArgs e)
        {
            InitializeComboBox();
        }




        private void InitializeComboBox()
        {

            if (!DesignMode)
            {
                // The leading empty string gives the list a blank first entry; the multiple-values
                // marker is not added here but by UpdatePanel when it is needed.
                cmbMatchType.Items.Add(string.Empty);
                cmbMatchType.Items.AddRange(ValueConverter.GetMatchTypeValueList());
            }

        }

        /// <summary> パネルの値を更新します。 </summary>
        private void UpdatePanel()
        {
            try
            {
                //タブの種類を判定し想定外のタブなら処理しない
                if (!(Editor.MainForm.ActiveGrid is UcSharedCriterionTab_GridView))
                {
                    return;
                }

                // The marker is removed on each refresh and added back only while MatchType is
                // null. Example: a null MatchType adds the marker and selects it, and a later
                // non-null value removes it and selects that value instead. Removing an item that
                // is not in the list does nothing.
                cmbMatchType.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (DataModel.MatchType == null)
                {
                    cmbMatchType.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                cmbMatchType.SelectedItem = FormatText(DataModel.MatchType);

                // Holds the same text as the combo box, for when the combo box is disabled and
                // hidden.
                txbMatchType.Text = FormatText(DataModel.MatchType);
                txbText.Text = FormatText(DataModel.Text);
                txbSharedListName.Text = FormatText(DataModel.sharedListName);

                //ReadOnlyを更新
                cmbMatchType.Enabled = DataModel.MatchTypeEnabled;
                txbText.ReadOnly = DataModel.TextReadOnly;
                // Set like the others, but this box has no entry in editableControls or oldValues.
                txbSharedListName.ReadOnly = DataModel.sharedListNameReadOnly;

                //変更チェック用バックアップ更新
                oldValues[cmbMatchType] = FormatText(DataModel.MatchType);
                // Stored with the same FormatText result as the shown values, so freshly filled
                // controls compare equal in Control_Validated.
                oldValues[txbText] = FormatText(DataModel.Text);

                //エラー領域を更新
                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;

                // Must run after cmbMatchType.Enabled is set from the model, since it picks which
                // match type control to show from that flag.
                ToggleComboBoxDisplay();

                //最後にパネルを有効化する
                EnablePanel();

                // TabStopを設定する
                SetTabStop(this);
            }
            finally
            {
                SetCursor(this, System.Windows.Forms.Cursors.Default);
            }
        }

        private string FormatText(string text)
        {
            // A null model value becomes the string from ValueConverter.GetIsMultipleValue; any
            // other value, including an empty string, is shown unchanged.
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// Only text boxes are changed; the combo box keeps its TabStop, and while disabled it
        /// cannot take focus anyway.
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
            if (editableControls.ContainsKey(control)) {
                string newValue;
                if (control is ComboBox comboBox) {
                    // コンボボックスの場合、値は SelectedItem から取得
                    if (comboBox.SelectedItem == null) {
                        // No selection means no event. The blank first item is a real selection:
                        // with the marker in oldValues, choosing it sends an empty PropertyValue.
                        return;
                    }
                    newValue = comboBox.SelectedItem.ToString();
                } else {
                    newValue = control.Text;
                }

                // oldValues is not updated here, so an edited value raises again on each later
                // validation until the next UpdatePanel.
                if (newValue != oldValues[control]) {
                    OnComponentValueUpdated(sender, new PropertyChangedEventArgs(editableControls[control]));
                }
            }
        }

        //=========================================================================

        /// <summary> パネルを有効化します。 </summary>
        public void EnablePanel()
        {
            Enabled = true;
            Show();
        }

        /// <summary> パネルを無効化します。 </summary>
        public void DisablePanel()
        {
            Hide();
            Enabled = false;
        }

        /// <summary> 選択行IDを更新します。 </summary>
        public void UpdateEntityId(long accountId, List<long> rowIds)
        {
            // While the current account is synchronizing, the panel is hidden and disabled and no
            // load is queued; the cursor is left as it was.
            if (AccountInformation.IsCurrentAccountSynchronizing) {
                DisablePanel();
                return;
            }

            // The wait cursor stays until a load reaches UpdatePanel, whose finally resets it.
            SetCursor(this, Cursors.WaitCursor);

            //改めて新しい処理用にキャンセル用のオブジェクトを生成しておく
            cts.Cancel();
            // Cancelling the old source first makes an older load that is still queued or running
            // skip its UpdatePanel.
            cts = new CancellationTokenSource();
            // Loads chain with ContinueWith and run one at a time in call order. A continuation
            // cancelled before it starts completes once its antecedent ends, so the chain never stalls.
            var ct = cts.Token;

            //前の処理が終わったら次を処理する
            task = task.ContinueWith(previousTask => {
                //DataModelを更新する
                DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // A load overtaken by a newer UpdateEntityId call stops here instead of filling
                // the panel with stale values.
                if (ct.IsCancellationRequested) {
                    return;
                }

                //UIの更新
                BeginInvoke(new MethodInvoker(UpdatePanel));
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        private void SetCursor(Control control, Cursor cursor)
        {
            // Set on every nested control too, so the cursor is the same wherever the pointer is
            // inside the panel.
            control.Cursor = cursor;
            // 子コントロールが持つ子コントロールの分だけ再帰的に処理を実行する
            foreach (Control child in control.Controls) {
                SetCursor(child, cursor);
            }
        }

        /// <summary> プロパティの値が変更された時に呼ばれます。 </summary>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            // SelectedRowId is read from DataModel at the moment the event is raised.
            var eventArgs = new BulkEditValueChangedEventArgs {
                SelectedRowId = DataModel.SelectedRowId,
                PropertyName = args.PropertyName
            };

            if (sender is ComboBox sel) {
                // A combo box only reaches here with a selected item, since Control_Validated
                // returns earlier when it has none.
                eventArgs.PropertyValue = sel.SelectedItem.ToString();
            } else {
                eventArgs.PropertyValue = (sender as Control).Text;
            }

            OnComponentValueChanged(sender, eventArgs);
        }

        /// <summary>
        /// cmbMatchTypeとtxbMatchTypeの表示を切替えます。<br/>
        /// cmbMatchType.Enableがtrueの場合ComboBoxを表示／falseの場合TextBoxを表示。<br/>
        /// </summary>
        private void ToggleComboBoxDisplay()
        {
            // txbMatchType is read-only from the designer, so while the combo box is disabled the
            // match type is shown but cannot be changed here.
            if (cmbMatchType.Enabled)
            {
                cmbMatchType.Show();
                txbMatchType.Hide();
            }
            else
            {
                cmbMatchType.Hide();
                txbMatchType.Show();
            }
        }

        /// <summary> テキストボックスが ReadOnlyChanged イベント発生時に呼ばれます。 </summary>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            var thisTextBox = sender as TextBox;
            // Only txbText and txbSharedListName use this handler; txbMatchType gets its
            // borderless look once from the designer.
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

            // Text uses the combo box's own fore color within the item bounds given by the event.
            using (var brush = new System.Drawing.SolidBrush(cb.ForeColor))
            {
                // 文字の描画
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(titleStr, e.Font, brush, e.Bounds);
            }
        }
    }
}
