/*
 * Shows and edits properties of shared lists selected in a grid: the list name plus target
 * campaign and listing keyword counts. UpdateEntityId cancels any earlier load, chains a new one
 * onto the previous task so loads run one after another, and has AccountSharedBulkEditDataLogic
 * fill DataModel in the background. UpdatePanel then runs on the UI thread with the selected row
 * count, copies DataModel into the text boxes and records the shown name in oldValues. When an
 * edited control is validated with text that differs from oldValues, ComponentValueChanged is
 * raised with the row id, property key and new value.
 */
using CampaignEditor.Common;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>アカウント共有リスト一括編集画面</summary>
    public partial class UcAccountSharedBulkEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared with DataLogic, which fills it during UpdateDisplayValue; UpdatePanel reads it
        /// afterwards on the UI thread.
        /// </summary>
        internal readonly AccountSharedBulkEditDataModel DataModel;
        private readonly AccountSharedBulkEditDataLogic DataLogic;

        /// <summary>
        /// Tail of the chain of loads; each UpdateEntityId appends a continuation to it, so a new
        /// load starts only after the previous one has finished.
        /// </summary>
        private Task task;
        /// <summary>
        /// Source for the most recent load only; it is cancelled and replaced on every
        /// UpdateEntityId call.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// Maps each control watched for Validated to the property key sent in change events;
        /// Control_Validated also indexes oldValues with the same key, so both dictionaries must
        /// hold the same controls.
        /// </summary>
        private readonly Dictionary<System.Windows.Forms.Control, string> editableControls;
        /// <summary>
        /// Text shown after the last refresh, used to decide whether a validated control really
        /// changed.
        /// </summary>
        private readonly Dictionary<System.Windows.Forms.Control, string> oldValues;

        /// <summary>ロジックとのプラグイン用フィリールド</summary>
        internal CampaignEditor.Mediator.CoreLogic _core;

        /// <summary>
        /// Shown in place of the counts when more than one row is selected; stays null if the
        /// lookup in the constructor throws.
        /// </summary>
        protected readonly string multiple;

        /// <summary>
        /// Raised only from Control_Validated, and only when the value differs from oldValues.
        /// </summary>
        public event BulkEditValueChangedEventHandler ComponentValueChanged;
        public event EventHandler TargetCampaignClicked;
        public event EventHandler ListingKeywordClicked;

        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            // With no subscribers this does nothing.
            ComponentValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcAccountSharedBulkEdit()
        {
            this.InitializeComponent();

            // An empty task seeds the chain so the first UpdateEntityId has something to continue
            // from.
            this.task = Task.Factory.StartNew(() => { });
            this.cts = new CancellationTokenSource();

            this.editableControls = new Dictionary<Control, string>
            {

                { this.txtSharedListName, "sharedListName" }
            };

            this.oldValues = new Dictionary<Control, string>
            {

                { this.txtSharedListName, string.Empty }
            };

            // Hooked after InitializeComponent, since the controls must already exist.
            foreach (var item in this.editableControls.Keys)
            {
                item.Validated += this.Control_Validated;
            }

            //データロジックインスタンスを生成
            this.DataModel = new AccountSharedBulkEditDataModel();
            // The logic writes into the same model instance this control reads.
            this.DataLogic = new AccountSharedBulkEditDataLogic(this.DataModel);

            //"複数"表示文字列の取得
            try
            {
                // If this throws, multiple stays null and multi-row counts show as an empty text
                // box.
                this.multiple = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "MultipleSelected");
            }
            catch
            {
            }
        }

        /// <summary>親データモデル</summary>
        /// <remarks>DataModelプロパティ側でAccountSharedBulkEditDataModelクラスを定義している影響で</remarks>
        /// <remarks>一旦定義し直し</remarks>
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

        /// <summary>Loadイベント</summary>
        /// <param name="sender">イベント発行元インスタンス</param>
        /// <param name="e">イベント情報</param>
        private void UcAccountSharedBulkEdit_Load(object sender, EventArgs e)
        {
            this.InitializeComboBox();
        }

        /// <summary>ComboBoxの情報を初期化</summary>
        private void InitializeComboBox()
        {
            //デザインモードであれば処理をスキップ
            if (this.DesignMode)
            {
                return;
            }
        }

        /// <summary>画面構成物</summary>
        /// <param name="rowCount">パネルに表示される行数</param>
        private void UpdatePanel(int rowCount)
        {
            // The finally block restores the default cursor even when the active grid is not the
            // shared-list grid and the method returns early.
            try
            {
                //アカウント共有リストのグリッドが表示されていなければ処理をスキップ
                if (!(Editor.MainForm.ActiveGrid is UcAccountSharedTab_GridView))
                {
                    return;
                }

                //プロパティ情報を更新
                bool isRelationCountView = rowCount > 1 ? false : true;
                // A null name is shown as ValueConverter.GetIsMultipleValue(); an empty name stays
                // empty.
                this.txtSharedListName.Text = this.FormatText(DataModel.sharedListName);
                // Counts are formatted only for 0 or 1 selected rows: with 1 row, "12345" becomes
                // "12,345"; with 3 rows, the multiple text is shown instead.
                this.txbListingKeywordCount.Text = this.FormatRelationCount(DataModel.listingKeywordCount, isRelationCountView);
                this.txbTargetCampaignCount.Text = this.FormatRelationCount(DataModel.targetCampaignCount, isRelationCountView);

                // Changing ReadOnly fires ReadOnlyChanged, so TextBoxReadOnly restyles the name
                // box here.
                this.txtSharedListName.ReadOnly = DataModel.sharedListNameReadOnly;
                this.txbTargetCampaignCount.ReadOnly = DataModel.targetCampaignCountReadOnly;
                this.txbListingKeywordCount.ReadOnly = DataModel.listingKeywordCountReadOnly;

                //以前選択したセルを保存
                this.oldValues[this.txtSharedListName] = this.FormatText(DataModel.sharedListName);

                //コンボボックスのToolTip,ページ移動ボタンの有効/無効を調整
                this.ToggleComboBoxDisplay();

                //各要素有効化/非有効化
                this.EnablePanel();

                // Both links are enabled only when at least one row is selected.
                this.EnableLink(this.lnkTargetCampaign, rowCount);
                this.EnableLink(this.lnkListingKeyword, rowCount);
                // Runs after the ReadOnly flags are set so that tabbing skips every read-only text
                // box.
                this.SetTabStop(this);
            }
            finally
            {
                this.SetCursor(this, Cursors.Default);
            }
        }
        /// <summary>Format</summary>
        private string FormatText(string text)
        {
            // Only null is replaced; any other string is shown as it is.
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>Format</summary>
        protected string FormatRelationCount(string text, bool isRelationCountView)
        {
            //件数表示フラグが立っていれば書式化
            if (isRelationCountView)
            {
                //数字でカンマ書式
                return String.IsNullOrEmpty(text) ? text : String.Format("{0:#,##0}", Convert.ToInt32(text));
            }
            else
            {
                // Counts are hidden whenever several rows are selected, because one number cannot
                // stand for all of them.
                return this.multiple;
            }
        }

        /// <summary>SetTabStop</summary>
        /// <param name="control">親コントロール</param>
        private void SetTabStop(Control control)
        {
            //TextBoxならば、ReadOnly = Trueの場合にTabStopにFalseを入れる
            TextBox textBox = control as TextBox;
            // Controls that are not text boxes keep their TabStop; only their children are
            // visited.
            if (textBox != null)
            {
                textBox.TabStop = !textBox.ReadOnly;
            }

            //子コントロールに対して再帰的に探索
            foreach (Control child in control.Controls)
            {
                SetTabStop(child);
            }
        }

        /// <summary>Validatedイベント</summary>
        /// <param name="sender">イベント発行元インスタンス</param>
        /// <param name="e">イベント情報</param>
        private void Control_Validated(object sender, EventArgs e)
        {
            Control control = sender as Control;
            // Only controls registered in editableControls can raise a change event.
            if (this.editableControls.ContainsKey(control))
            {
                //コンボボックスがイベント発生元の場合
                if (control is ComboBox comboBox)
                {
                    string displayText = comboBox.SelectedItem.ToString();

                    // For a combo box the selected item's text is compared, not Text, so typing
                    // without selecting does not count.
                    if (displayText != this.oldValues[control])
                    {
                        OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
                    }
                }
                else
                {
                    // Leaving the field with the same text as the last refresh raises nothing.
                    if (control.Text != this.oldValues[control])
                    {
                        OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[control]));
                    }
                }
            }
        }

        /// <summary>すべてのコンポーネントを表示し、使用可能にします。</summary>
        public void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        /// <summary>
        /// すべてのコンポーネントを以下の条件で非使用にします。
        /// </summary>
        public void DisablePanel()
        {
            //非表示 + 非使用 "データなし"
            this.Hide();
            // Hidden before being disabled, so the disabled state is never seen.
            this.Enabled = false;
        }

        /// <summary>ID指定更新処理</summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rowIds">選択行ID</param>
        /// <param name="core">カレントのDi取得用CoreLogic</param>
        internal void UpdateEntityId(long accountId, List<long> rowIds, CampaignEditor.Mediator.CoreLogic core)
        {
            //アカウント同期中表示
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                // While the account is synchronizing the panel is hidden and no load is queued; a
                // load already queued is not cancelled here.
                this.DisablePanel();
                return;
            }

            this._core = core;
            this.SetCursor(this, Cursors.WaitCursor);
            // Cancelling the old token makes a pending or running previous load stop before it
            // touches the UI.
            this.cts.Cancel();

            this.cts = new CancellationTokenSource();
            CancellationToken ct = this.cts.Token;

            // LazyCancellation keeps the continuation from being marked cancelled before the
            // previous task ends, so two loads never overlap even when calls come quickly.
            this.task = this.task.ContinueWith((previousTask) =>
            {
                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // Checked after the load so that results from a superseded selection never reach
                // the panel.
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                // BeginInvoke queues UpdatePanel on the UI thread, because the controls cannot be
                // updated from the worker thread.
                this.BeginInvoke(new Action<int>(this.UpdatePanel), rowIds.Count);

            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>カーソル再帰セット</summary>
        /// <param name="control">cursorを切り替えたいコントロール</param>
        /// <param name="cursor">設定するカーソル</param>
        private void SetCursor(Control control, Cursor cursor)
        {
            // Set on every descendant so that child controls also show the cursor.
            control.Cursor = cursor;
            foreach (Control c in control.Controls)
            {
                this.SetCursor(c, cursor);
            }
        }

        /// <summary>PropertyChangedイベント</summary>
        /// <param name="sender">イベント発行元インスタンス</param>
        /// <param name="args">PropertyChangedイベント情報(プロパティ名"名前"など)</param>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            // SelectedRowId comes from DataModel, which was last filled by DataLogic, so it
            // reflects the rows of the most recent finished load.
            BulkEditValueChangedEventArgs bulkArgs = new BulkEditValueChangedEventArgs();

            //行ID取得
            bulkArgs.SelectedRowId = this.DataModel.SelectedRowId;

            //プロパティ名
            bulkArgs.PropertyName = args.PropertyName;

            //プロパティ値
            if (sender is ComboBox castedSender)
            {
                bulkArgs.PropertyValue = castedSender.SelectedItem.ToString();
            }
            else
            {
                // For text boxes the current Text is sent as the new value.
                bulkArgs.PropertyValue = (sender as Control).Text;
            }

            OnComponentValueChanged(sender, bulkArgs);
        }

        /// <summary>コンボボックスの表示/非表示</summary>
        private void ToggleComboBoxDisplay()
        {
           
        }

        /// <summary>テキストボックスのReadOnlyプロパティが変更されたときに、右下セルのスタイルを変更するイベント</summary>
        /// <param name="sender">出元のインスタンス</param>
        /// <param name="e">デフォルトのイベント情報</param>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;

            // Read-only boxes are drawn without a border so they look like labels; editable ones
            // get a 3D border, and the background stays the window colour in both cases.
            if (tb.ReadOnly)
            {
                tb.BackColor = SystemColors.Window;
                tb.BorderStyle = BorderStyle.None;
            }
            else
            {
                tb.BackColor = SystemColors.Window;
                tb.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>マウスでメニューアイテムを選択中の時にForeColor色で表示できなくなる対策</summary>
        /// <param name="sender">出元のインスタンス</param>
        /// <param name="e">DrawIinemに渡すイベント情報</param>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws every item in the combo's ForeColor, whether it is selected or not.
            ComboBox cmb = sender as ComboBox;

            //背景色を描画色で描画
            e.DrawBackground();

            //描画アイテムのインデックス取得
            int index = e.Index;

            //プロパティへアクセスできなければ処理キャンセル
            if (index < 0 || index >= cmb.Items.Count)
            {
                // Index is -1 when there is no item to draw, so nothing but the background is
                // painted.
                return;
            }

            //描画文言
            object item = cmb.Items[index];
            // A null item is drawn as the literal "(null)".
            string text = item == null ? "(null)" : item.ToString();    //nullチェック

            //文言描画
            using (SolidBrush brush = new SolidBrush(cmb.ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>リンクラベル有効化</summary>
        /// <param name="label">出元のインスタンス</param>
        /// <param name="rowCount">パネルに表示される行数</param>
        protected void EnableLink(LinkLabel label, int rowCount)
        {
            // A row count of zero or less disables the link.
            bool enabled = false;
            if (0 < rowCount)
            {
                enabled = true;
            }
            label.Enabled = enabled;
        }

        /// <summary>ターゲットキャンペーン件数クリック</summary>
        /// <param name="sender">出元のインスタンス</param>
        /// <param name="e">デフォルトのイベント情報</param>
        private void lnkTargetCampaign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sent with this control as sender and no extra data; subscribers read what they need
            // from the control.
            this.TargetCampaignClicked(this, EventArgs.Empty);
        }

        /// <summary>キーワード件数クリック</summary>
        /// <param name="sender">出元のインスタンス</param>
        /// <param name="e">デフォルトのイベント情報</param>
        private void lnkListingKeyword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same pattern as the target campaign link, raising ListingKeywordClicked.
            this.ListingKeywordClicked(this, EventArgs.Empty);
        }
    }
}
