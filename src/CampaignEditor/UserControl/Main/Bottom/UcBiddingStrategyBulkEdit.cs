/*
 * Shows a bulk-edit panel for bidding strategies: a name box, a type selector, and campaign and ad
 * group counts with links. UpdateEntityId cancels any pending load and chains a new background
 * step on the shared task. That step fills DataModel through DataLogic, then marshals UpdatePanel
 * onto the UI thread. UpdatePanel copies the model into the controls and records each shown value
 * in oldValues. When an editable control is validated with a value different from its recorded
 * one, the panel raises ComponentValueChanged carrying the selected row id, the property name and
 * the new text. The two links only raise events for the host to handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Main.Bottom.CustomEvent;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    /// 入札戦略一括編集パネル
    /// </summary>
    public partial class UcBiddingStrategyBulkEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 入札戦略一括編集データモデル
        /// </summary>
        internal readonly BiddingStrategyBulkEditDataModel DataModel;

        /// <summary>
        /// 入札戦略一括編集データロジック
        /// </summary>
        private readonly BiddingStrategyBulkEditDataLogic DataLogic;

        /// <summary>
        /// タスク
        /// </summary>
        private Task task;

        /// <summary>
        /// キャンセルトークン
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// 操作可能なコントロールとプロパティ名の一覧
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;

        /// <summary>
        /// 古い値
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;

        /// <summary>
        /// メディエータ
        /// </summary>
        internal CoreLogic _core;
        
        /// <summary>
        /// 複数選択
        /// </summary>
        protected readonly string multiple;

        /// <summary>
        /// 値変更イベントハンドラ
        /// </summary>
        public event CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary>
        /// 対象キャンペーンのリンクのクリックイベント
        /// </summary>
        public event EventHandler TargetCampaignClicked;
        /// <summary>
        /// 対象広告グループのリンクのクリックイベント
        /// </summary>
        public event EventHandler TargetAdGroupClicked;
        /// <summary>
        /// 値変更イベントハンドラ
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">値変更イベント引数</param>
        private void OnComponentValueChanged(object sender, CampaignEditor.UserControl.Main.Bottom.CustomEvent.BulkEditValueChangedEventArgs e)
        {
            // The null check lets the panel run with no subscriber; a change is then simply not
            // reported.
            if (ComponentValueChanged != null)
            {
                // Forwards the original sender, so handlers receive the edited control rather than
                // this panel.
                ComponentValueChanged(sender, e);
            }
        }

        /// <summary>
        /// 入札戦略一括編集パネル開始処理
        /// </summary>
        public UcBiddingStrategyBulkEdit()
        {
            // User Controlの初期化
            InitializeComponent();

            // タスクの参照を取得する
            task = Task.Factory.StartNew(() => { return; });
            // キャンセルトークンの参照を取得する
            cts = new CancellationTokenSource();

            // 表示制御する項目を設定する
            editableControls = new Dictionary<Control, string>
            {
                // 入札戦略のタイプを追加する
                { cmbBiddingStrategyType, "biddingStrategyType" },
                // 入札戦略名を追加する
                { txbBiddingStrategyName, "biddingStrategyName" }
            };

            // 古い値を設定するハッシュを作成する
            oldValues = new Dictionary<Control, string>
            {
                // 入札戦略のタイプを追加する
                { cmbBiddingStrategyType, string.Empty },
                // 入札戦略名を追加する
                { txbBiddingStrategyName, string.Empty }
            };

            // Only controls registered in editableControls get the Validated handler, so these
            // same keys drive change detection in Control_Validated.
            foreach (var control in editableControls.Keys)
            {
                // Validated fires when focus leaves the control after validation passes, so a
                // change is reported once per edit rather than on every keystroke.
                control.Validated += new EventHandler(Control_Validated);
            }

            // 入札戦略一括編集データモデルのインスタンスを作成する
            DataModel = new BiddingStrategyBulkEditDataModel();

            // 入札戦略一括編集データロジックのインスタンスを作成する
            DataLogic = new BiddingStrategyBulkEditDataLogic(this.DataModel);

            // If the display-value lookup throws, the exception is swallowed and multiple stays
            // null, so FormatRelationCount then returns null for multi-row selections.
            try
            {
                // 複数選択
                multiple = CampaignEditor.Common.CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "MultipleSelected");
            }
            catch { }
        }

        /// <summary>
        /// 親エンティティパネルから受け取った親エンティティのデータモデル
        /// </summary>
        internal ParentEntityDataModel ParentDataModel
        {
            // Holds no state of its own and reads straight from DataModel, so this panel and its
            // data logic share one parent model.
            get { return DataModel.ParentDataModel; }
            // Replaces the parent model inside DataModel, which DataLogic was constructed with.
            set { DataModel.ParentDataModel = value; }
        }

        /// <summary>
        /// ロード後イベントハンドラ
        /// ロード時にComboBoxを初期化する
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void UcBiddingStrategyBulkEdit_Load(object sender, EventArgs e)
        {
            // Runs once per Load, so the type list is added a single time rather than on each
            // UpdatePanel.
            InitializeComboBox();
        }

        /// <summary>
        /// ComboBoxを初期化しドロップダウンリストの値を作成する
        /// </summary>
        private void InitializeComboBox()
        {
            // Load時にアドインのクラスを参照しているため、デザインモードではコードを実行しない
            if (this.DesignMode)
            {
                // Skips filling the list in the designer, where ValueConverter may not be usable.
                return;
            }

            // 入札戦略のタイプ
            cmbBiddingStrategyType.Items.AddRange(ValueConverter.GetBiddingStrategyTypeList());
        }

        /// <summary>
        /// コンポーネントの内容更新する
        /// </summary>
        /// <param name="rowCount">選択行の数</param>
        private void UpdatePanel(int rowCount)
        {
            // The finally block resets the cursor even on the early return or an exception,
            // undoing the wait cursor set in UpdateEntityId.
            try
            {
                // グリッドが有効グリッドではない場合
                if (Editor.MainForm.ActiveGrid as UcBiddingStrategyTab_GridView == null)
                {
                    // Ignores results that arrive after the user switched away from the bidding
                    // strategy grid, leaving the controls unchanged.
                    return;
                }

                // 1行選択かどうか
                bool isRelationCountView = rowCount > 1? false : true;

                // 入札戦略名を設定する
                this.txbBiddingStrategyName.Text = FormatText(DataModel.biddingStrategyName);

                // 「(複数選択)」を除く
                this.cmbBiddingStrategyType.Items.Remove(ValueConverter.GetIsMultipleValue());

                // A null type means the selected rows do not share one type. The marker item is
                // removed just above and re-added only here, so it appears in the list exactly
                // when needed and never twice.
                if (DataModel.BiddingStrategyType == null)
                {
                    // 入札戦略のタイプに「(複数選択)」をセットする
                    this.cmbBiddingStrategyType.Items.Add(ValueConverter.GetIsMultipleValue());
                }

                // 入札戦略のタイプを設定する
                this.cmbBiddingStrategyType.SelectedItem = FormatText(DataModel.BiddingStrategyType);
                // Fills the read-only text twin with the same value, because ToggleComboBoxDisplay
                // shows either the combo or this box depending on the combo's Enabled state.
                this.txbBiddingStrategyType.Text = FormatText(DataModel.BiddingStrategyType);
                // 対象キャンペーン数を設定する
                this.txbTargetCampaignCount.Text = FormatRelationCount(DataModel.targetCampaignCount, isRelationCountView);
                // 対象広告グループー数を設定する
                this.txbTargetAdGroupCount.Text = FormatRelationCount(DataModel.targetAdGroupCount, isRelationCountView);

                // 入札戦略名の編集可否を設定する
                this.txbBiddingStrategyName.ReadOnly = DataModel.biddingStrategyNameReadOnly;
                // 入札戦略のタイプの編集可否を設定する
                this.cmbBiddingStrategyType.Enabled = DataModel.biddingStrategyTypeEnabled;
                // 対象キャンペーン数の編集可否を設定する
                this.txbTargetCampaignCount.ReadOnly = DataModel.targetCampaignCountReadOnly;
                // 対象広告グループ数の編集可否を設定する
                this.txbTargetAdGroupCount.ReadOnly = DataModel.targetAdGroupCountReadOnly;
                // 入札戦略名の古い値を設定する
                this.oldValues[this.txbBiddingStrategyName] = FormatText(DataModel.biddingStrategyName);
                // 入札戦略のタイプの古い値を設定する
                this.oldValues[this.cmbBiddingStrategyType] = FormatText(DataModel.BiddingStrategyType);
                
                // 下段通知エリアに選択オプジェクトの保有オブジェクト数とエラー情報を表示を行う
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                // コンボボックスの表示設定を適用する
                ToggleComboBoxDisplay();

                // パネルを表示する
                EnablePanel();
                // コンポーネントの有効状態を設定する
                EnableLink(lnkTargetCampaign, rowCount);
                // Link states come after EnablePanel, and SetTabStop runs after every ReadOnly
                // flag is set, because tab stops are derived from those flags.
                EnableLink(lnkTargetAdGroup, rowCount);

                // TabStopの設定
                SetTabStop(this);
            }
            finally
            {
                // マウスカーソルを通常表示にする
                SetCursor(this, Cursors.Default);
            }
        }

        /// <summary>
        /// フォーマットを整える
        /// </summary>
        /// <param name="text">元の文字列</param>
        /// <returns>フォーマットした文字列</returns>
        private string FormatText(string text)
        {
            // A null value becomes the multiple-value marker, so the combo's SelectedItem and
            // oldValues both hold that marker rather than null.
            return text ?? ValueConverter.GetIsMultipleValue();
        }

        /// <summary>
        /// 関連数表示用フォーマットを整える
        /// </summary>
        /// <param name="text">元の関連数</param>
        /// <param name="isRelationCountView">1行選択かどうか</param>
        /// <returns>フォーマットした関連数</returns>
        protected string FormatRelationCount(string text, bool isRelationCountView)
        {
            // 1行選択の場合、数値を返す
            if (isRelationCountView)
            {
                // With one row selected, an empty or null count is passed through unchanged
                // instead of being converted.
                if (string.IsNullOrEmpty(text))
                {
                    // Returning null here leaves the count text box blank.
                    return text;
                }
                // Adds thousands separators with no decimals, e.g. "12345" becomes "12,345" and
                // "0" becomes "0".
                return string.Format("{0:#,##0}", Convert.ToInt32(text));
            }

            // 複数選択時
            return multiple;
        }

        /// <summary>
        /// TableLayoutPanel下の全てのTextBoxの、TabStopのプロパティを制御する
        /// </summary>
        /// <param name="control">再帰的なコントロールの一覧</param>
        private void SetTabStop(Control control)
        {
            // 現在の一覧がTextBoxの場合、TabStopのプロパティを制御する
            TextBox textBox = control as TextBox;

            // Only TextBox instances are changed; panels, labels and links are simply walked
            // through.
            if (null != textBox)
            {
                // ユーザ操作不可の場合、タブストップを無効にする
                textBox.TabStop = !textBox.ReadOnly;
            }

            // 現在の配下を再帰的に処理する
            foreach (Control childControl in control.Controls)
            {
                // Recursion covers nested containers, for example the count boxes inside their
                // panels inside the table layout.
                SetTabStop(childControl);
            }
        }

        /// <summary>
        /// 値が変更された際のイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void Control_Validated(object sender, EventArgs e)
        {
            // 送信元コントロールを取得する
            var control = sender as Control;

            // 操作可能なコントロールの場合、古い値と比較する
            if (editableControls.ContainsKey(control))
            {
                // コントロールの値（文字列）
                string value;

                // ドロップダウンリストの場合、値を取得する
                var comboBox = control as ComboBox;
                // The combo is compared by its selected item rather than Text, because both
                // oldValues and the change event use SelectedItem.ToString().
                if (comboBox != null)
                {
                    // With nothing selected no change is reported, which also keeps
                    // OnComponentValueUpdated from reading a null item.
                    if (comboBox.SelectedItem == null)
                    {
                        // Returns without touching oldValues, so the recorded value stays as it
                        // was.
                        return;
                    }
                    // If the user leaves the multiple-value marker selected, this equals the
                    // recorded old value and no event is raised.
                    value = comboBox.SelectedItem.ToString();
                }
                else
                {
                    // The name box is compared by its raw Text; whitespace-only edits still count
                    // as a change.
                    value = control.Text;
                }

                // 表示している値と、古い値が一致しない場合
                if (value != oldValues[control])
                {
                    // 値変更時のイベントハンドラを呼び出す
                    OnComponentValueUpdated(sender, new PropertyChangedEventArgs(editableControls[control]));
                }
            }
        }

        /// <summary>
        /// パネル活性化
        /// </summary>
        public void EnablePanel()
        {
            // Enabled is restored before Show, so the panel never appears in a disabled state.
            this.Enabled = true;

            // Show is called on every UpdatePanel, which undoes an earlier DisablePanel.
            this.Show();
        }

        /// <summary>
        /// パネル非活性化
        /// </summary>
        public void DisablePanel()
        {
            // Hidden before disabling, the mirror of EnablePanel's order.
            this.Hide();

            // Disabling also blocks Validated events from its child controls while the panel is
            // hidden.
            this.Enabled = false;
        }

        /// <summary>
        /// 入札戦略一括編集データを取得する
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="rowIds">行Updateエンティティ保有オブジェクトID</param>
        /// <param name="core">メディエータ</param>
        internal void UpdateEntityId(long accountId, List<long> rowIds, CoreLogic core)
        {
            // While the current account is synchronizing, nothing is loaded and the panel stays
            // hidden until a later call finds synchronization finished.
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                // DisablePanel runs before any cursor change, so no wait cursor is left behind on
                // this path.
                DisablePanel();
                // Returns before cts is cancelled, so a load already queued can still finish and
                // call UpdatePanel, which shows the panel again.
                return;
            }

            // Kept on the panel for other members to use; it is not passed to DataLogic here.
            _core = core;
            // マウスカーソルを待機表示にする
            SetCursor(this, Cursors.WaitCursor);

            // 実行中のTaskをキャンセルする
            cts.Cancel();
            // Each call gets a fresh source, so only the newest request keeps an uncancelled
            // token. For example, three quick calls leave only the third one drawing the panel.
            cts = new CancellationTokenSource();

            // キャンセルトークンを取得する
            var ct = cts.Token;
            // Chaining on the previous task makes loads run one after another. LazyCancellation
            // keeps a cancelled continuation from finishing before its antecedent, so the chain
            // order holds.
            task = task.ContinueWith(previousTask =>
            {
                // データモデルを一括編集用データモデルに取得する
                this.DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // タスクがキャンセルされる場合、以降の処理は行わない
                if (ct.IsCancellationRequested)
                {
                    // Cancellation is checked after the data load, so a superseded request never
                    // writes to the controls; DataModel itself may already hold its results.
                    return;
                }

                // Formの操作ができるスレッド以外からの操作になるので、Delegateを使って表示を更新する
                this.BeginInvoke(new Action<int>(UpdatePanel), rowIds.Count);
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>
        /// 子コントロールも含め、マウスカーソルを切り替える
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="cursor">切り替えるカーソル</param>
        private void SetCursor(Control control, Cursor cursor)
        {
            // カーソル変更
            control.Cursor = cursor;

            // 子コントロールも制御
            foreach (Control childControl in control.Controls)
            {
                // Recursion makes every nested child show the same cursor, because a child's own
                // Cursor would otherwise override the panel's.
                SetCursor(childControl, cursor);
            }
        }

        /// <summary>
        /// 値変更時のイベントハンドラ呼び出し
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="args">プロパティ値の変更状態</param>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            // 値変更引数の生成
            var e = new BulkEditValueChangedEventArgs();

            // 保有オブジェクトIDを設定する
            e.SelectedRowId = DataModel.SelectedRowId;
            // プロパティ名を設定する
            e.PropertyName = args.PropertyName;

            // 入力された値を取得する
            ComboBox comboBox = sender as ComboBox;

            // ドロップダウンリストの場合、値を取得する
            if (comboBox != null)
            {
                e.PropertyValue = comboBox.SelectedItem.ToString();
            }
            else
            {
                // テキストボックスの場合、入力された値を取得する
                e.PropertyValue = (sender as Control).Text;
            }
            
            // 値変更イベントハンドラを呼び出す
            OnComponentValueChanged(sender, e);
        }

        /// <summary>
        /// コンボボックスの表示設定を適用する
        /// </summary>
        private void ToggleComboBoxDisplay()
        {
            // ComboBox.Enabled = trueの場合、ComboBoxを表示する
            if (cmbBiddingStrategyType.Enabled)
            {
                // Enabled was copied from DataModel.biddingStrategyTypeEnabled in UpdatePanel,
                // which is why this runs after that assignment.
                cmbBiddingStrategyType.Show();
                // Exactly one of the two type controls is visible at a time; both sit in panel1.
                txbBiddingStrategyType.Hide();

                // Returns so the hidden branch below does not undo the show.
                return;
            }

            // When editing is disabled, the borderless read-only text box shows the same value in
            // place of the combo.
            cmbBiddingStrategyType.Hide();
            // txbBiddingStrategyType is ReadOnly with TabStop false from the designer, so it never
            // takes input.
            txbBiddingStrategyType.Show();
        }

        /// <summary>
        /// 編集可能状態の切り替え
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            // Attached in the designer only to txbBiddingStrategyName's ReadOnlyChanged, so sender
            // is that TextBox.
            TextBox textBox = sender as TextBox;

            // Runs on each ReadOnly change, for example when UpdatePanel sets it from
            // biddingStrategyNameReadOnly.
            if (textBox.ReadOnly)
            {
                // The background stays Window in both states; only the border tells read-only from
                // editable.
                textBox.BackColor = SystemColors.Window;
                // Without a border, read-only text looks like a plain label, matching the other
                // borderless value boxes.
                textBox.BorderStyle = BorderStyle.None;
            }
            else
            {
                // Setting the same Window color keeps the box from showing the grey read-only
                // background.
                textBox.BackColor = SystemColors.Window;
                // The 3D border marks the field as editable.
                textBox.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// コンボボックスのイベントハンドラ
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // コンボボックスを取得する
            ComboBox comboBox = sender as ComboBox;

            // 背景色を描画する
            e.DrawBackground();

            // itemのインデックスを取得する
            int index = e.Index;

            // インデックスが負の数もしくはアイテム数以上の場合、描画しない
            if (index < 0 || index >= comboBox.Items.Count)
            {
                // Index is -1 when there is no item to draw. The background from DrawBackground is
                // still painted, but no text is.
                return;
            }

            // itemを取得する
            object item = comboBox.Items[index];

            // itemをstringに変換する
            string text = item == null ? "(null)" : item.ToString();

            // 描画する
            using (SolidBrush brush = new SolidBrush(comboBox.ForeColor))
            {
                // 高画質モードにする
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                // 文字列の描画する
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>
        /// Link活性状態の切り替え
        /// </summary>
        /// <param name="label">ラベル</param> 
        /// <param name="rowCount">選択行の数</param> 
        protected void EnableLink(LinkLabel label, int rowCount)
        {
            // Link活性状態により、文字色とリンクを使用可能かを変更する
            bool isEnableLink = false; 

            // 1行以上のとき、リンク可能とする
            if (0 < rowCount)
            {
                // Any positive row count enables the link, multi-row selections included; zero or
                // a negative count leaves it disabled.
                isEnableLink = true; 
            }

            // A disabled LinkLabel ignores clicks, so the click handlers below only run when rows
            // are selected.
            label.Enabled = isEnableLink; 
        }

        /// <summary>
        /// リンクをクリックした際の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void lnkTargetCampaign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Raises the event with no null check, so a handler must be attached before this link
            // is enabled and clicked.
            TargetCampaignClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// リンクをクリックした際の処理
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void lnkTargetAdGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Like the campaign link, it requires a subscriber and passes this panel as the
            // sender.
            TargetAdGroupClicked(this, EventArgs.Empty);
        }
    }
}
