/*
 * Bottom panel that shows the match type and text of the selected rows and reports user edits as
 * events. UpdateEntityId cancels any pending refresh and chains a new one onto the running task.
 * That refresh has DataLogic fill the shared DataModel off the UI thread, then marshals
 * UpdatePanel back with BeginInvoke. UpdatePanel copies the model into the controls, records the
 * shown values in oldValues and sets which controls are editable. When an editable control
 * validates after losing focus, Control_Validated compares its value with oldValues and raises
 * ComponentValueChanged only on a difference.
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
    /// <summary>
    /// 除外KW一括編集クラス
    /// </summary>
    public partial class UcExceptKeywordBulkEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// データモデル
        /// </summary>
        internal readonly ExceptKeywordBulkEditDataModel DataModel;

        /// <summary>
        /// ビジネスロジック
        /// </summary>
        private readonly ExceptKeywordBulkEditDataLogic DataLogic;

        /// <summary>
        /// 非同期処理
        /// </summary>
        private Task task;

        /// <summary>
        /// キャンセルトークン
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// 編集可能なコントロールとプロパティ名
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;

        /// <summary>
        /// 更新チェック用の値
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;

        /// <summary>
        /// プロパティが変更された時に発生するイベント
        /// </summary>
        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            // With no subscriber the change notification is dropped silently.
            if (ComponentValueChanged != null)
            {
                ComponentValueChanged(sender, e);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcExceptKeywordBulkEdit()
        {
            InitializeComponent();

            var resources = new ComponentResourceManager(typeof(UcExceptKeywordBulkEdit));

            this.task = Task.Factory.StartNew(() => { }); // 空の処理を登録しておくことでContinueWithでエラーを防止する
            this.cts = new CancellationTokenSource();

            // Maps each editable control to the property name carried in change events;
            // Control_Validated ignores any control not in this map.
            this.editableControls = new Dictionary<Control, string>()
            {
                { this.cmbMatchType, "MatchType" },
                { this.txbText, "Text" },
            };

            // Seeded with empty strings so comparisons work before the first UpdatePanel;
            // afterwards it holds the formatted values last displayed.
            this.oldValues = new Dictionary<Control, string>()
            {
                { this.cmbMatchType, string.Empty },
                { this.txbText, string.Empty },
            };

            // Validatedイベント登録
            foreach(var ctrl in this.editableControls.Keys)
            {
                // Validated fires after focus leaves the control and validation passes, so an edit
                // is reported once per leave, not per keystroke.
                ctrl.Validated += new EventHandler(this.Control_Validated);
            }

            this.DataModel = new ExceptKeywordBulkEditDataModel();

            // DataLogic gets this same model instance, so the values it fills are exactly what
            // UpdatePanel reads.
            this.DataLogic = new ExceptKeywordBulkEditDataLogic(this.DataModel);
        }

        /// <summary>
        /// 親データモデル
        /// </summary>
        internal ParentEntityDataModel ParentDataModel
        {
            get { return this.DataModel.ParentDataModel; }
            set { this.DataModel.ParentDataModel = value; }
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcExceptKeywordBulkEdit_Load(object sender, EventArgs e)
        {
            this.InitializeComboBox();
        }

        /// <summary>
        /// コンボボックスの初期化
        /// </summary>
        private void InitializeComboBox()
        {
            // Skipped in the designer so the item list is built only at run time.
            if (!this.DesignMode)
            {
                // The blank first entry sits ahead of the match-type values.
                this.cmbMatchType.Items.Add(string.Empty);
                this.cmbMatchType.Items.AddRange(ValueConverter.GetMatchTypeValueList());
            }
        }

        /// <summary>
        /// 画面の更新
        /// </summary>
        private void UpdatePanel()
        {
            try
            {
                // Results that arrive after another grid became active are discarded; the finally
                // block still restores the cursor.
                if (!(Editor.MainForm.ActiveGrid is UcNegativeTab_GridView))
                {
                    return;
                }

                // The marker is removed first and re-added only when MatchType is null, so it
                // never appears twice and is offered only while it is the current value.
                this.cmbMatchType.Items.Remove(ValueConverter.GetIsMultipleValue());

                if (this.DataModel.MatchType == null)
                {
                    this.cmbMatchType.Items.Add(ValueConverter.GetIsMultipleValue());
                }

                // FormatText turns a null MatchType into the marker just added, so SelectedItem
                // finds it; the read-only text box shows the same string.
                this.cmbMatchType.SelectedItem = this.FormatText(this.DataModel.MatchType);
                this.txbMatchType.Text = this.FormatText(this.DataModel.MatchType);
                this.txbText.Text = this.FormatText(this.DataModel.Text);

                // Must be set before ToggleComboBoxDisplay, which reads Enabled to choose between
                // the combo and the text box.
                this.cmbMatchType.Enabled = this.DataModel.MatchTypeEnabled;

                // Changing ReadOnly raises ReadOnlyChanged, which restyles the box in
                // TextBoxReadOnly.
                this.txbText.ReadOnly = this.DataModel.TextReadOnly;

                // 更新チェック用に値を保持しておく
                this.oldValues[this.cmbMatchType] = this.FormatText(this.DataModel.MatchType);
                // Storing the formatted form means a marker left selected compares equal in
                // Control_Validated and raises no event.
                this.oldValues[this.txbText] = this.FormatText(this.DataModel.Text);

                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                this.ToggleComboBoxDisplay();
                this.EnablePanel();

                // Runs after ReadOnly is set so that read-only boxes drop out of the tab order.
                this.SetTabStop(this);
            }
            finally
            {
                // Undoes the wait cursor set by UpdateEntityId, also on the early return or an
                // exception.
                this.SetCursor(this, Cursors.Default);
            }
        }

        /// <summary>
        /// 画面表示のためのテキスト形式（Null -> "****" ）を行う
        /// </summary>
        /// <param name="text">対象文字</param>
        private string FormatText(string text)
        {
            // Example: null gives the multiple marker; any other string, including an empty one,
            // is returned unchanged.
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// TextBoxがReadOnly時はTabStopを停止
        /// </summary>
        /// <param name="control">Control</param>
        private void SetTabStop(Control control)
        {
            var textbox = control as TextBox;
            if (textbox != null)
            {
                textbox.TabStop = !textbox.ReadOnly;
            }

            // Recurses through all children, so text boxes inside nested panels are covered too.
            foreach (Control childControl in control.Controls)
            {
                this.SetTabStop(childControl);
            }
        }

        /// <summary>
        /// イベントハンドラ（Validatedイベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_Validated(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;

            if (this.editableControls.ContainsKey(ctrl))
            {
                string value;

                if (ctrl as ComboBox != null)
                {
                    // A combo with no selection is ignored and raises nothing.
                    if ((ctrl as ComboBox).SelectedItem == null)
                    {
                        return;
                    }

                    value = (ctrl as ComboBox).SelectedItem.ToString();
                }
                else
                {
                    value = ctrl.Text;
                }

                // If the control still shows the stored value nothing happens; choosing a
                // different item raises the event with the mapped name, e.g. "MatchType".
                if (value != this.oldValues[ctrl])
                {
                    this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[ctrl]));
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
            this.Hide();
            this.Enabled = false;
        }

        /// <summary>
        /// 非同期処理で表示更新
        /// </summary>
        /// <param name="accountId">アカウント画面のグリッドと紐づける対象アカウントID</param>
        /// <param name="rowIds">選択された行のID</param>
        public void UpdateEntityId(long accountId, List<long> rowIds)
        {
            // While the current account is synchronizing, the panel is hidden and no refresh is
            // queued.
            if (CampaignEditor.Common.AccountInformation.IsCurrentAccountSynchronizing)
            {
                this.DisablePanel();
                return;
            }

            this.SetCursor(this, Cursors.WaitCursor);

            // Cancelling the old source stops a queued or running refresh from reaching the UI;
            // each call gets its own token.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();
            var ct = this.cts.Token;

            // 処理途中にキャンセルされたらgridに触りに行かせない
            this.task = this.task.ContinueWith((previousTask) =>
            {
                // Runs after the previous link finishes, so refreshes run one at a time in call
                // order; LazyCancellation keeps a cancelled link from completing before its
                // predecessor, which preserves that order.
                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // A cancel that arrives during UpdateDisplayValue is caught here, so a stale
                // result never reaches UpdatePanel.
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                // BeginInvoke queues UpdatePanel on the control's UI thread without waiting for
                // it.
                this.BeginInvoke((MethodInvoker)this.UpdatePanel);
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>
        /// カーソル形状の変更
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="cursor">カーソル形状</param>
        private void SetCursor(Control control, Cursor cursor)
        {
            // Applied recursively so every child shows the same cursor as the panel.
            control.Cursor = cursor;

            foreach (Control childControl in control.Controls)
            {
                this.SetCursor(childControl, cursor);
            }
        }

        /// <summary>
        /// プロパティ変更通知処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            var e = new BulkEditValueChangedEventArgs();

            // The row id comes from the model filled by the last refresh, not from the sender.
            e.SelectedRowId = this.DataModel.SelectedRowId;
            e.PropertyName = args.PropertyName;

            var cmb = sender as ComboBox;

            if (cmb != null)
            {
                // SelectedItem is non-null on this path because Control_Validated has already
                // returned when it is null.
                e.PropertyValue = cmb.SelectedItem.ToString();
            }
            else
            {
                e.PropertyValue = (sender as Control).Text;
            }

            this.OnComponentValueChanged(sender, e);
        }

        /// <summary>
        /// 表示方法トグルの切り替え
        /// ReadOnlyだったらLabel, そうでなければComboBox
        /// </summary>
        private void ToggleComboBoxDisplay()
        {
            // When the combo is editable it is shown; otherwise the read-only text box with the
            // same value takes its place.
            if (this.cmbMatchType.Enabled)
            {
                this.cmbMatchType.Show();
                this.txbMatchType.Hide();
            }
            else
            {
                this.cmbMatchType.Hide();
                this.txbMatchType.Show();
            }
        }

        /// <summary>
        /// TextBox.ReadOnly変更を監視するイベント
        /// </summary>
        /// <param name="sender">トリガーとなるコントロール</param>
        /// <param name="e">イベント引数</param>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            var textbox = sender as TextBox;

            // A read-only box is drawn borderless on the window background so it reads like a
            // label; an editable box gets a 3D border.
            if (textbox.ReadOnly)
            {
                textbox.BackColor = SystemColors.Window;
                textbox.BorderStyle = BorderStyle.None;
            }
            else
            {
                textbox.BackColor = SystemColors.Window;
                textbox.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// ドロップダウンリストの文字描画位置を修正
        /// </summary>
        /// <param name="sender">トリガーとなるコントロール</param>
        /// <param name="e">イベント引数</param>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var cb = sender as ComboBox;

            // The background is drawn first, so the area is cleared even when the index is out of
            // range, such as -1 when no item is selected.
            e.DrawBackground();
            int index = e.Index;

            if (!((0 <= index) && (index < cb.Items.Count)))
            {
                return;
            }

            object item = cb.Items[index];
            // A null item is drawn as the text "(null)" instead of throwing.
            string text = item == null ? "(null)" : item.ToString();

            using (var b = new SolidBrush(cb.ForeColor))
            {
                // The text is laid out inside e.Bounds, so each item is drawn within its own row.
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // 表示すべき変数を使って文字を描画する
                e.Graphics.DrawString(text, e.Font, b, e.Bounds);
            }
        }
    }
}
