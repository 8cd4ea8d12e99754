/*
 * Base bulk-edit panel that shows the values of the selected entities and reports edits made to
 * them. UpdateEntityId cancels any refresh in flight and queues a new one on the shared task
 * chain. That refresh has DataLogic load display values on a worker thread, then marshals
 * UpdatePanel back onto the UI thread. editableControls and oldValues are never filled here, yet
 * Control_Validated relies on both: when a registered control validates with text that differs
 * from its baseline, ComponentValueChanged is raised with the mapped property name. The remaining
 * helpers format text, dates and counts, and switch redraw on or off through WM_SETREDRAW.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public class UcBulkEdit : System.Windows.Forms.UserControl
    {
        #region 定数

        /// <summary>データオブジェクト型</summary>
        protected dynamic DataModel;

        /// <summary>ロジック層オブジェクト型</summary>
        protected dynamic DataLogic;

        /// <summary>
        /// Tail of the refresh chain; each UpdateEntityId appends a continuation to it, so loads
        /// run one after another.
        /// </summary>
        protected Task task;
        /// <summary>
        /// Replaced on every UpdateEntityId call, after the previous source is cancelled.
        /// </summary>
        protected CancellationTokenSource cts;
        /// <summary>
        /// Keys decide which controls get Control_Validated attached and which senders it acts on;
        /// the value becomes the PropertyName of the raised event.
        /// </summary>
        protected Dictionary<Control, string> editableControls;  // プロパティ名はサブクラスで個別に指定する
        /// <summary>
        /// Baseline text per control; Control_Validated indexes it with every registered control,
        /// so each key of editableControls needs an entry here or a KeyNotFoundException is thrown.
        /// </summary>
        protected Dictionary<Control, string> oldValues;
        /// <summary>一括編集で複数選択時に表示される文字列</summary>
        // [20200624] 一括編集対応
        protected readonly string multiple;

        #endregion

        #region フィールド
        /// <summary>
        /// Holds whatever the last non-syncing UpdateEntityId passed, including null when the
        /// argument is omitted.
        /// </summary>
        internal Mediator.CoreLogic coreLogic;

        private System.ComponentModel.IContainer components;

        #endregion

        #region コンストラクタ・デストラクタ
        /// <summary>コンストラクタ。</summary>
        public UcBulkEdit()
        {
            InitializeComponent();
            // Seeds the chain with an empty task so the first ContinueWith always has an
            // antecedent.
            task = Task.Factory.StartNew(() => { });
            cts = new CancellationTokenSource();

            // If the lookup throws, multiple stays null, and FormatRelationCount then returns null
            // in its non-count case.
            try
            {
                // [20200624] 一括編集対応
                multiple = Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "MultipleSelected");
            }
            catch
            {
                // skip
            }
        }

        #endregion

        #region イベント　デリゲート

        /// <summary>一括編集パネル子コンポーネント値更新イベント</summary>
        public event CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary>
        /// Raised by RelationCampaignCount_LinkSetEvent with the user control as sender.
        /// </summary>
        public event EventHandler RelationCampaignCountClicked;

        /// <summary>
        /// Raised by RelationAdGroupCount_LinkSetEvent with the user control as sender.
        /// </summary>
        public event EventHandler RelationAdGroupCountClicked;

        #endregion

        #region アクセサ

        // WinAPI
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Win32 redraw message; a wParam of 0 suspends painting and 1 resumes it.
        /// </summary>
        private const int WM_SETREDRAW = 11;

        /// <summary>パネル取得/設定</summary>
        internal CampaignEditor.UserControl.Main.Bottom.DataModel.ParentEntityDataModel ParentDataModel
        {
            // Forwards to DataModel, so the member is resolved only at runtime.
            set { DataModel.ParentDataModel = value; }
            get { return DataModel.ParentDataModel; }
        }

        #endregion

        #region パブリック　メソッド

        /// <summary>更新処理</summary>
        protected virtual void UpdatePanel(int rowCount, CancellationToken ct)
        {
        }

        /// <summary>サブ更新処理</summary>
        protected virtual void UpdateSubPanel(CancellationToken ct)
        {
        }

        /// <summary>編集対象のエンティティ（UserControl）一覧を作る</summary>
        protected virtual void SetEditableControls()
        {
            // editableControlsのKeyとして各エンティティ編集パネルのコンポーネントを指定、評価はControl_Validatedイベント時のみ(Focus外れた直後の値変更可能な性質を評価するため）
            // editableControlsのValueとしてLiscenceEntityで規定されているプロパティ名を指定
        }

        /// <summary>編集パネル初期化</summary>
        protected virtual void InitOldValues()
        {
        }

        /// <summary>
        /// Builds the bulk-edit args from the current selection and the control's raw text, then
        /// raises ComponentValueChanged through OnComponentValueChanged.
        /// </summary>
        protected virtual void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            CustomEvent.BulkEditValueChangedEventArgs e = new CustomEvent.BulkEditValueChangedEventArgs();
            e.SelectedRowId = DataModel.SelectedRowId;
            e.PropertyName = args.PropertyName;
            // PropertyValueは変換処理されていない結果を連携する。
            //   （文字列変換→数値変換する際に空白がエラーになる事への対応。更新元には0値を連携し、更新先で0にてＨＩＴしない場合の対処に任せる）
            if (sender is ComboBox)
            {
                // Needs a non-null SelectedItem; Control_Validated returns before reaching here
                // when nothing is selected.
                e.PropertyValue = (sender as ComboBox).SelectedItem.ToString();
            }
            else if (sender is UcDateInput)
            {
                e.PropertyValue = (sender as UcDateInput).TextValue;
            }
            else
            {
                e.PropertyValue = (sender as Control).Text;
            }
            this.OnComponentValueChanged(sender, e);
        }

        /// <summary>
        /// DateTimePickerのMinDate取得（開始日）
        /// </summary>
        /// <returns></returns>
        protected virtual DateTime GetStartDateMin()
        {
            // The default date range is 2000-01-01 to 2036-12-31 for the start date; the end
            // date's maximum is one year later.
            return new DateTime(2000, 1, 1);
        }

        /// <summary>
        /// DateTimePickerのMinDate取得（終了日）
        /// </summary>
        /// <returns></returns>
        protected virtual DateTime GetEndDateMin()
        {
            return new DateTime(2000, 1, 1);
        }

        /// <summary>
        /// DateTimePickerのMaxDate取得（開始日）
        /// </summary>
        /// <returns></returns>
        protected virtual DateTime GetStartDateMax()
        {
            return new DateTime(2036, 12, 31);
        }

        /// <summary>
        /// DateTimePickerのMaxDate取得（終了日）
        /// </summary>
        /// <returns></returns>
        protected virtual DateTime GetEndDateMax()
        {
            return new DateTime(2037, 12, 31);
        }

        #endregion

        #region インターナルメソッド

        /// <summary>フォーカス選択エンティティIDを更新する</summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rowIds">各一覧の選択エンティティRowID</param>
        internal void UpdateEntityId(long accountId, List<long> rowIds, Mediator.CoreLogic _core = null)
        {
            // While syncing, the panel is hidden and disabled and nothing is queued; coreLogic
            // keeps its previous value.
            if (Common.AccountInformation.IsCurrentAccountSynchronizing)
            {
                //同期中は、編集パネルを表示しない
                DisablePanel();
                return;
            }

            coreLogic = _core;
            
            SetCursor(this, Cursors.WaitCursor);
            // Cancelling first makes a stale load stop before repainting; the new source gives the
            // next load its own token.
            cts.Cancel();
            cts = new CancellationTokenSource();
            var ct = cts.Token;
            // LazyCancellation keeps a cancelled continuation from finishing before its antecedent
            // does, so two UpdateDisplayValue calls never overlap on the chain.
            task = task.ContinueWith(
                previousTask =>
                {
                    // The token is passed so the data layer can stop early when a newer selection
                    // arrives.
                    DataLogic.UpdateDisplayValue(accountId, rowIds, ct);
                    // Checked after the load because cancellation may have happened while it ran;
                    // a stale result then never reaches the UI.
                    if (ct.IsCancellationRequested)
                    {
                        return;
                    }
                    // BeginInvoke moves the repaint onto the UI thread; UpdatePanel receives the
                    // selected row count and the same token.
                    this.BeginInvoke(new Action<int, CancellationToken>(UpdatePanel), rowIds.Count, ct);
                },
                ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        #endregion

        #region プロテクテッド　メソッド

        /// <summary>コンボボックスのリストを登録する処理</summary>
        /// <param name="target">コンボボックス</param>
        /// <param name="valueList">リスト</param>
        /// <param name="addEmpty">空文字追加判定</param>
        protected void InitializeComboBox(ComboBox cmb, string[] valueList, bool addEmpty)
        {
            // 空文字をリストに追加
            if (addEmpty)
            {
                // The empty entry goes first, at index 0, ahead of valueList.
                cmb.Items.Add(string.Empty);
            }
            cmb.Items.AddRange(valueList);
        }

        /// <summary>
        /// editableControlsに登録されたControlすべてにControl_Validatedイベントを登録する
        /// </summary>
        protected void AddControlValidatedEvent()
        {
            foreach (Control c in editableControls.Keys)
            {
                // Each call adds another handler, so calling it twice notifies twice per
                // validation.
                c.Validated += new EventHandler(Control_Validated);
            }
        }

        /// <summary>テキストのフォーマット</summary>
        /// <param name="text">値</param>
        protected string FormatText(string text)
        {
            // [20200624] 一括編集対応
            return text ?? Common.ValueConverter.GetIsMultipleValue();
        }

        /// <summary>SNS継続の関連キャンペーン数欄の書式と、Display値を受け取るか否か</summary>
        /// <param name="text">値</param>
        protected string FormatRelationCount(string text, bool isRelationCountView)
        {
            if (isRelationCountView)
            {
                if (string.IsNullOrEmpty(text))
                {
                    return text;
                }
                else
                {
                    // For example, "1234567" becomes "1,234,567" with the current culture's group
                    // separator; non-numeric text throws from Convert.ToInt32.
                    return string.Format("{0:#,##0}", Convert.ToInt32(text));
                }
            }
            else
            {
                // Outside the relation-count view, the multiple string is shown whatever text
                // holds.
                return multiple;
            }
        }

        /// <summary>テキスト日付のフォーマット（日付変換出来ない場合はテキスト値をセット）</summary>
        /// <param name="uc">UCコントロール</param>
        /// <param name="value">テキスト値</param>
        protected void FormatTextDate(UcDateInput uc, string value)
        {
            // [20200624] 一括編集対応
            if (value == null)
            {
                // A null value shows the multiple-values marker through FormatText.
                uc.TextValue = FormatText(value);
                return;
            }

            // Parsing is tested first so text that is not a date, such as the marker, is shown as
            // typed instead of throwing.
            if (DateTime.TryParse(value, out var dt))
            {
                uc.DateValue = DateTime.Parse(value);
            }
            else
            {
                uc.TextValue = value;
            }
        }

        /// <summary>子コントロール読み取り専用も含め、すべてのTextBoxコントロールにTabstopを与える</summary>
        /// <param name="control">子コントロール</param>
        protected void SetTabStop(Control control)
        {
            // TabStop is the inverse of ReadOnly, so read-only boxes are skipped by Tab; the
            // recursion reaches boxes nested inside containers.
            if (control is TextBox txb) { txb.TabStop = !txb.ReadOnly; }
            foreach (Control cnt in control.Controls)
            {
                SetTabStop(cnt);
            }
        }

        #endregion

        #region インターナル　メソッド

        /// <summary>パネルを使用可能にする</summary>
        protected void EnablePanel()
        {
            // Enabled is set before Show; DisablePanel hides first and then disables.
            this.Enabled = true;
            this.Show();
        }

        /// <summary>パネルを使用不可にする</summary>
        internal void DisablePanel()
        {
            this.Hide();
            this.Enabled = false;
        }

        /// <summary>マウスカーソル形状を変更</summary>
        /// <param name="contorol">コントロール</param>
        /// <param name="cursor">マウスカーソル形状</param>
        protected void SetCursor(Control control, Cursor cursor)
        {
            // Applies the cursor to the whole subtree, because child controls do not inherit a
            // parent's cursor.
            control.Cursor = cursor;
            foreach (Control ctrl in control.Controls)
            {
                SetCursor(ctrl, cursor);
            }
        }

        /// <summary>表示対象のコントロールを選択</summary>
        /// <param name="ctr">目的のコントロール</param>
        /// <param name="txb">読み取り専用テキストボックス</param>
        protected void ToggleControlDisplay(Control ctr, TextBox txb)
        {
            // An enabled editor is shown; otherwise the read-only text box stands in its place.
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

        /// <summary>
        /// テキストボックスの読み取り専用状態を変更する
        /// </summary>
        protected void TextBoxReadOnly(object sender, EventArgs e)
        {
            TextBox txtbox = sender as TextBox;
            // BackColor is the same in both branches; only the border changes, none when read-only
            // and 3D when editable.
            if (txtbox.ReadOnly)
            {
                txtbox.BackColor = SystemColors.Window;
                txtbox.BorderStyle = BorderStyle.None;
            }
            else
            {
                txtbox.BackColor = SystemColors.Window;
                txtbox.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>リンクラベルの使用/未使用判定(ラベルのRowCountが0以上の場合、リンクラベルを使用可に設定)</summary>
        /// <param name="label">リンクラベル
        /// <param name="rowCount">対象一覧の行数アクセサ</param>
        protected void EnableLink(LinkLabel label, int rowCount)
        {
            bool flg = false;
            // Only a positive count enables the link: 0 disables it and 1 enables it.
            if (0 < rowCount)
            {
                flg = true;
            }
            label.Enabled = flg;
        }

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// doubleControl_TextValidated　EventHandler method
        /// Controlの変更値をBulkEditValueChangedEventhandlerに通知する
        /// </summary>
        public virtual void Control_Validated(object sender, EventArgs e)
        {
            Control uct = sender as Control;
            // Senders that are not registered in editableControls are ignored.
            if (editableControls.ContainsKey(uct))
            {
                string value;
                if ((object)uct is ComboBox cmb)
                {
                    // With no selection nothing is reported, which also guards
                    // OnComponentValueUpdated's SelectedItem access.
                    if (cmb.SelectedItem == null)
                    {
                        return;
                    }
                    value = cmb.SelectedItem.ToString();
                }
                else if ((object)uct is UcDateInput uc)
                {
                    // An invalid date is never reported; the warning is skipped when the text is
                    // still the multiple-values marker, meaning it was left untouched.
                    if (uc.IsError)
                    {
                        // [20200624] 一括編集対応
                        if (uc.TextValue != Common.ValueConverter.GetIsMultipleValue())
                        {
                            MessageBox.Show(
                                string.Format(Common.CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0160"), uc.TextValue),
                                Common.CodeMasterDisplayValue.core.GetDisplayValue("AppProductType", "AppProductName"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        return;
                    }
                    value = uc.TextValue;
                }
                else
                {
                    value = uct.Text;
                }

                // 値が変更されていたら 通知
                if (value != oldValues[uct])
                {
                    this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(editableControls[uct]));
                }
            }
        }

        #endregion

        #region プロテクテッド メソッド

        /// <summary>一括編集コンポーネントの値変更通知</summary>
        /// <param name="e"></param>
        protected void OnComponentValueChanged(object sender, CustomEvent.BulkEditValueChangedEventArgs e)
        {
            // The null check keeps the call from throwing when nobody subscribes.
            if (ComponentValueChanged != null)
            {
                ComponentValueChanged(sender, e);
            }
        }

        /// <summary>
        /// コンボボックスを中央表示
        /// </summary>
        protected void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combobox = sender as ComboBox;
            e.DrawBackground();
            int index = e.Index;
            // The index is -1 when there is no item to draw, so only the background is painted.
            if (index < 0 || index >= combobox.Items.Count) return;
            object item = combobox.Items[index];
            string text = item == null ? "(null)" : item.ToString();
            using (SolidBrush brush = new SolidBrush(combobox.ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // DrawString gets no StringFormat, so the text is placed at the top-left of the
                // item bounds.
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>日付値の書式をフォーマットする</summary>
        /// <param name="startDate">値</param>
        protected string FormatDateValueForSaveDB(string value)
        {
            // Null or empty passes through unchanged; otherwise "2020/06/24" becomes "20200624",
            // and unparseable text throws FormatException.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            return DateTime.Parse(value).ToString("yyyyMMdd");
        }
        protected void RelationCampaignCount_LinkSetEvent(System.Windows.Forms.UserControl uc)
        {
            RelationCampaignCountClicked(uc, EventArgs.Empty);
        }
        protected void RelationAdGroupCount_LinkSetEvent(System.Windows.Forms.UserControl uc)
        {
            RelationAdGroupCountClicked(uc, EventArgs.Empty);
        }

        /// <summary>
        /// true suspends painting and false resumes it; each suspend needs a matching resume or the
        /// control stays unpainted.
        /// </summary>
        internal void ChangeControlUpdate(System.Windows.Forms.Control control, bool IsUpdateStop)
        {
            if (IsUpdateStop)
            {
                //画面更新OFF
                BeginControlUpdate(control);
            }
            else
            {
                //画面更新ON
                EndControlUpdate(control);
            }
        }

        public static void BeginControlUpdate(Control control)
        {
            // Reading Handle creates the window handle if it does not exist yet.
            SendMessage(new HandleRef(control, control.Handle),
                WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
        }

        public static void EndControlUpdate(Control control)
        {
            SendMessage(new HandleRef(control, control.Handle),
                WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            // Changes made while redraw was off were never painted, so Invalidate forces a full
            // repaint.
            control.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container that Dispose releases, and sets font-based autoscaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
