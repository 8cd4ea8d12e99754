/*
 * Base panel for bulk-editing feed items that shows the values of the selected rows and reports
 * edits through ComponentValueChanged. UpdateEntityId cancels the previous refresh and chains a
 * new one. That refresh lets DataLogic fill DataModel in the background, then calls the virtual
 * UpdatePanel on the UI thread with the row count; UpdatePanel does nothing here unless
 * overridden. This class never assigns editableControls, oldValues, task or cts, so they must be
 * set before AddControlValidatedEvent, Control_Validated or UpdateEntityId run. OpenSchedulingForm
 * edits scheduling through a dialog and raises the same change event directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using System.Threading.Tasks;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using CampaignEditor.Common;
using CampaignEditor.Mediator;
using System.Linq;
using CampaignEditor.SSForm.Create;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcFeedItemBulkEdit : System.Windows.Forms.UserControl
    {
        #region メンバ変数

        protected UserControl.Main.Bottom.DataModel.FeedItemBulkEditDataModel DataModel;
        protected DataLogic.FeedItemBulkEditDataLogic DataLogic;
        protected Task task;
        protected CancellationTokenSource cts;


        /// <summary>
        /// 編集可能なコントロールとプロパティ名
        /// </summary>
        protected Dictionary<Control, string> editableControls;

        /// <summary>
        /// 更新チェック用の値
        /// </summary>
        protected Dictionary<Control, string> oldValues;

        // 複数の場合に表示される文言
        protected readonly string multiple;

        /// <summary>
        /// Set by each UpdateEntityId call that is not skipped and passed to the scheduling dialog;
        /// null until then.
        /// </summary>
        internal CoreLogic _core;

        #endregion

        #region Event

        /// <summary>
        /// プロパティが変更された時に発生するイベント
        /// </summary>
        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary>
        /// リンクの紐づいた数値をクリックしたときに発生するイベント
        /// </summary>
        public event EventHandler RelationCampaignCountClicked;

        /// <summary>
        /// リンクの紐づいた数値をクリックしたときに発生するイベント
        /// </summary>
        public event EventHandler RelationAdGroupCountClicked;

        #endregion

        #region ctor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcFeedItemBulkEdit()
        {
            this.InitializeComponent();

            // Any exception while creating the model or logic, or while reading the multiple
            // label, is swallowed, and the remaining fields stay unassigned.
            try
            {

                this.DataModel = new DataModel.FeedItemBulkEditDataModel();

                this.DataLogic = new DataLogic.FeedItemBulkEditDataLogic(this.DataModel);

                // The label FormatRelationCount returns when counts are not to be shown.
                multiple = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "MultipleSelected");
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// 親データモデル
        /// </summary>
        internal DataModel.ParentEntityDataModel ParentDataModel
        {
            get { return this.DataModel.ParentDataModel; }
            set { this.DataModel.ParentDataModel = value; }
        }

        #region 共通メソッド
        #region Update

        /// <summary>
        /// 画面の更新
        /// </summary>
        protected virtual void UpdatePanel(int rowCount) { }

        #endregion Update

        /// <summary>
        /// 開始日の最大値取得
        /// </summary>
        /// <returns></returns>
        protected DateTime GetStartDateMax()
        {
            // Fixed upper bound for start dates, one year before the bound returned by
            // GetEndDateMax.
            return new DateTime(2036, 12, 31);
        }

        /// <summary>
        /// 終了日の最大値取得
        /// </summary>
        /// <returns></returns>
        protected DateTime GetEndDateMax()
        {
            return new DateTime(2037, 12, 31);
        }

        /// <summary>
        /// コンボボックスの初期化
        /// </summary>
        protected void InitializeComboBox(ComboBox cmb, string[] valueList, bool addEmpty)
        {
            // When addEmpty is true, a blank entry is placed ahead of valueList.
            if (addEmpty)
            {
                cmb.Items.Add(string.Empty);
            }

            cmb.Items.AddRange(valueList);
        }

        /// <summary>
        /// 更新チェック用にValidatedイベントを追加
        /// </summary>
        protected void AddControlValidatedEvent()
        {
            // Must run after editableControls is filled; controls added to the map later get no
            // handler.
            foreach (Control ctrl in this.editableControls.Keys)
            {
                ctrl.Validated += new EventHandler(this.Control_Validated);
            }
        }

        /// <summary>
        /// 画面表示のためのテキスト形式（Null -> "****" ）を行う
        /// </summary>
        /// <param name="text">対象文字</param>
        protected string FormatText(string text)
        {
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// 画面表示のためのテキスト形式（紐づき数に対するブランク指定）を行う
        /// </summary>
        /// <param name="text">対象文字</param>
        protected string FormatRelationCount(string text, bool isRelationCountView)
        {
            if (isRelationCountView)
            {
                // Example: "1234" becomes "1,234" under a culture that groups with commas; null or
                // empty is returned unchanged; text that is not an Int32 makes Convert.ToInt32
                // throw.
                return String.IsNullOrEmpty(text) ? text : string.Format("{0:#,##0}", Convert.ToInt32(text));
            }
            // When counts are not shown, the multiple label replaces the value, whatever it is.
            return multiple;
        }

        /// <summary>
        /// 画面表示のためのテキスト形式（Null -> "****" ）を行う
        /// </summary>
        /// <param name="uc">対象コントロール</param>
        /// <param name="value">対象文字</param>
        protected void FormatTextDate(UcDateInput uc, string value)
        {
            if (value == null)
            {
                // Null is shown as the multiple marker in text form.
                uc.TextValue = this.FormatText(value);
            }
            else
            {
                DateTime dateVal;
                // A parsable string sets DateValue; anything else, such as a marker, is shown as
                // raw text through TextValue.
                if (DateTime.TryParse(value, out dateVal))
                {
                    uc.DateValue = DateTime.Parse(value);
                }
                else
                {
                    uc.TextValue = value;
                }
            }
        }

        /// <summary>
        /// TextBoxがReadOnly時はTabStopを停止
        /// </summary>
        /// <param name="control">Control</param>
        protected void SetTabStop(Control control)
        {
            TextBox textbox = control as TextBox;
            if (textbox != null)
            {
                textbox.TabStop = !textbox.ReadOnly;
            }

            foreach (Control childControl in control.Controls)
            {
                this.SetTabStop(childControl);
            }
        }

        /// <summary>
        /// パネル有効化
        /// </summary>
        protected void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        /// <summary>
        /// パネル無効化
        /// </summary>
        internal void DisablePanel()
        {
            this.Hide();
            this.Enabled = false;
        }

        /// <summary>
        /// 非同期処理で表示更新
        /// </summary>
        /// <param name="accountId">アカウント画面のグリッドと紐づける対象アカウントID</param>
        /// <param name="rowIds">選択された行のID</param>
        /// <param name="core">CoreLogic</param>
        internal void UpdateEntityId(long accountId, List<long> rowIds, CoreLogic core)
        {
            // 同期処理中はパネルを無効化し処理を行わず終了する
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                // While the account is synchronizing, the panel is hidden and _core is left
                // unchanged.
                this.DisablePanel();
                return;
            }

            _core = core;

            this.SetCursor(this, Cursors.WaitCursor);
            // Cancels the prior refresh so only the newest selection reaches the UI.
            this.cts.Cancel();
            this.cts = new CancellationTokenSource();
            var ct = this.cts.Token;

            // 処理途中にキャンセルされたらUIに触りに行かせない
            this.task = this.task.ContinueWith((previousTask) =>
            {
                // Chained after the previous task, so refreshes run in call order; with
                // LazyCancellation a cancelled link still waits for its predecessor before
                // completing.
                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // A cancel that arrives during UpdateDisplayValue stops the stale result here.
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                // UpdatePanel runs on the UI thread with the number of selected rows.
                this.BeginInvoke((Action<int>)this.UpdatePanel, rowIds.Count);
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>
        /// カーソル形状の変更
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="cursor">カーソル形状</param>
        protected void SetCursor(Control control, Cursor cursor)
        {
            control.Cursor = cursor;

            foreach (Control childControl in control.Controls)
            {
                this.SetCursor(childControl, cursor);
            }
        }

        /// <summary>
        /// 表示方法トグルの切り替え
        /// ReadOnlyだったらLabel, そうでなければComboBox
        /// </summary>
        /// <param name="ctr">表示切り替え対象となるコントロール</param>
        /// <param name="txb">表示切り替えのトリガーとなるコントロール</param>
        protected void ToggleControlDisplay(Control ctr, TextBox txb)
        {
            // ctr.Enabled must already be set; txb stands in for ctr while it is disabled.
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
        /// TextBox.ReadOnly変更を監視するイベント
        /// </summary>
        /// <param name="sender">トリガーとなるコントロール</param>
        /// <param name="e">イベント引数</param>
        protected void TextBoxReadOnly(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;
            if (textbox.ReadOnly)
            {
                textbox.BackColor = SystemColors.Window;
                // A read-only box looks like a label; an editable box gets a 3D border.
                textbox.BorderStyle = BorderStyle.None;
            }
            else
            {
                textbox.BackColor = SystemColors.Window;
                textbox.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// リンクラベルの有効/無効切り替え
        /// </summary>
        /// <param name="label">リンクラベル</param>
        /// <param name="rowCount">行数</param>
        protected void EnableLink(LinkLabel label, int rowCount)
        {
            bool visible = false;
            // Example: 0 rows disables the link and 1 or more enables it; only Enabled changes, so
            // the label stays visible.
            if (0 < rowCount)
            {
                visible = true;
            }
            label.Enabled = visible;
        }

        /// <summary>
        /// イベントハンドラ
        /// </summary>
        /// <param name="uc">UcFeedItemBulkEdit</param>
        protected void RelationCampaignCount_LinkSetEvent(UcFeedItemBulkEdit uc)
        {
            // Raises the event with uc as sender and empty arguments.
            this.RelationCampaignCountClicked(uc, EventArgs.Empty);
        }

        /// <summary>
        /// イベントハンドラ
        /// </summary>
        /// <param name="uc">UcFeedItemBulkEdit</param>
        protected void RelationAdGroupCount_LinkSetEvent(UcFeedItemBulkEdit uc)
        {
            this.RelationAdGroupCountClicked(uc, EventArgs.Empty);
        }
        #endregion

        #region canged異常に時の処理

        // 値が入力された時の処理
        protected void Control_Validated(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;

            if (this.editableControls.ContainsKey(ctrl))
            {
                string value;

                if (ctrl as ComboBox != null)
                {
                    // A combo with no selection is ignored.
                    if ((ctrl as ComboBox).SelectedItem == null)
                    {
                        return;
                    }
                    value = (ctrl as ComboBox).SelectedItem.ToString();
                }
                else if (ctrl as UcDateInput != null)
                {
                    UcDateInput ctrlDate = ctrl as UcDateInput;
                    // Invalid date input shows a warning unless its text is the multiple marker;
                    // in both cases nothing is reported, so the bad value never reaches
                    // subscribers.
                    if (ctrlDate.IsError)
                    {
                        if (ctrlDate.TextValue != ValueConverter.GetIsMultipleValue())
                        {
                            // The W0160 message is formatted with the entered text and shown with
                            // the product name as caption.
                            string mes = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0160");
                            mes = string.Format(mes, ctrlDate.TextValue);
                            MessageBox.Show(mes, CodeMasterDisplayValue.core.GetDisplayValue("AppProductType", "AppProductName"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }
                    else
                    {
                        value = ctrlDate.TextValue;
                    }
                }
                else
                {
                    value = ctrl.Text;
                }

                // Only values that differ from those last stored in oldValues raise a change;
                // oldValues needs an entry for every editable control.
                if (value != this.oldValues[ctrl])
                {
                    this.OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[ctrl]));
                }
            }
        }

        /// <summary>
        /// プロパティ変更通知処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            var e = new BulkEditValueChangedEventArgs();

            e.SelectedRowId = this.DataModel.SelectedRowId;
            e.PropertyName = args.PropertyName;

            var cmb = sender as ComboBox;
            // Date inputs report TextValue, the same value Control_Validated compared.
            var ctrlDate = sender as UcDateInput;

            if (cmb != null)
            {
                // SelectedItem is non-null when called from Control_Validated, which returns
                // earlier on no selection.
                e.PropertyValue = cmb.SelectedItem.ToString();
            }
            else if (ctrlDate != null)
            {
                e.PropertyValue = ctrlDate.TextValue;
            }
            else
            {
                e.PropertyValue = (sender as Control).Text;
            }

            this.OnComponentValueChanged(sender, e);
        }

        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            // With no subscriber the change is dropped silently.
            if (ComponentValueChanged != null)
            {
                ComponentValueChanged(sender, e);
            }
        }

        #endregion

        #region control event

        /// <summary>
        /// フィード情報一括編集画面の配信スケジュール設定起動ボタンクリック
        /// </summary>
        /// <param name="txtScheduling">TextBoxコントロールオブジェクト</param>
        protected void OpenSchedulingForm(TextBox txtScheduling)
        {
            // The dialog starts from the current text and gets the core stored by UpdateEntityId;
            // using disposes it after it closes.
            using (frmFeedItemScheduling editor = new frmFeedItemScheduling(this._core, txtScheduling.Text))
            {
                editor.StartPosition = FormStartPosition.CenterParent;

                // On any result other than OK nothing changes and no event fires.
                if (editor.ShowDialog(this) == DialogResult.OK)
                {
                    // 更新項目の更新値をdbrowに反映
                    txtScheduling.Text = editor.ResultScheduling;

                    BulkEditValueChangedEventArgs e = new BulkEditValueChangedEventArgs();
                    // Raised directly with the fixed name "scheduling", bypassing oldValues, so it
                    // fires on OK even when the text is unchanged.
                    e.PropertyName = "scheduling";
                    e.PropertyValue = txtScheduling.Text;
                    e.SelectedRowId = this.DataModel.SelectedRowId;
                    // 更新イベント発行
                    this.OnComponentValueChanged(txtScheduling, e);
                }
            }
        }

        #endregion
    }
}
