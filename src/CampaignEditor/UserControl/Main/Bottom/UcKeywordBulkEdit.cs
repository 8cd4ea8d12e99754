/*
 * Shows and edits, in one panel, the shared field values of the keyword rows currently selected in
 * the criterion grid. UpdateEntityId chains a background task that calls
 * DataLogic.UpdateDisplayValue to fill the shared DataModel, then marshals UpdatePanel onto the UI
 * thread. UpdatePanel copies the model into the controls and records what it displayed in
 * oldValues. When an editable control is validated, Control_Validated compares its value with that
 * baseline and, only if it differs, raises ComponentValueChanged with the property name, the new
 * value and the row IDs from GetUpdateRowId.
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
    /// <summary>
    /// Keyword Bulk一括編集
    /// </summary>
    public partial class UcKeywordBulkEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Data Model
        /// </summary>
        internal readonly KeywordBulkEditDataModel DataModel;

        /// <summary>
        /// Data Logic
        /// </summary>
        private readonly KeywordBulkEditDataLogic DataLogic;

        /// <summary>
        /// 表示スレッド
        /// </summary>
        private Task task;

        /// <summary>
        /// スレッドキャンセル用
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// 編集可能なコントロールの対比辞書
        /// </summary>
        private readonly Dictionary<Control, string> editableControls;

        /// <summary>
        /// 変更検知用辞書
        /// </summary>
        private readonly Dictionary<Control, string> oldValues;

        #region Event Definition
        /// <summary>
        /// 値変更イベント
        /// </summary>
        public event BulkEditValueChangedEventHandler ComponentValueChanged;

        /// <summary>
        /// 値変更時イベント
        /// </summary>
        private void OnComponentValueChanged(object sender, BulkEditValueChangedEventArgs e)
        {
            // The null check lets the control raise the event when nothing has subscribed, instead
            // of throwing a NullReferenceException.
            if (ComponentValueChanged != null)
            {
                ComponentValueChanged(sender, e);
            }
        }
        #endregion Event Definition

        /// <summary>
        /// エラー発生時の入力セル背景
        /// </summary>
        private Color txtBackColorOnError = Color.White;

        /// <summary>
        /// エラーなし時の入力セル背景
        /// </summary>
        private Color txtBackColorNoError = Color.White;

        #region Constructor
        /// <summary>
        /// Consructor
        /// </summary>
        public UcKeywordBulkEdit()
        {
            // This has to run before the dictionaries below are built, because they use the
            // designer-created controls as keys and a null key would throw ArgumentNullException.
            this.InitializeComponent();

            // デフォルトタスク設定
            this.task = Task.Factory.StartNew(() => { return; });
            // An already-finished task gives the first UpdateEntityId call something to
            // ContinueWith, so every refresh is chained after the previous one.
            this.cts = new CancellationTokenSource();

            // 編集可能なコントロールを登録
            this.editableControls = new Dictionary<Control, string>
            {
                { this.cmbUserStatus,        "UserStatus" },
                { this.cmbMatchType,         "MatchType" },
                { this.txbText,              "Text" },
                { this.txbDestinationUrl,    "DestinationUrl" },
                { this.numericMaxCpc,        "MaxCpc" },
                { this.txtLastLinkURL,       "advancedUrl" },
                { this.txtLastLinkURLSH,     "advancedMobileUrl" },
            };

            // The keys here must be exactly the keys of editableControls, because
            // Control_Validated indexes this dictionary with any editable control and a missing
            // key would throw KeyNotFoundException.
            this.oldValues = new Dictionary<Control, string>
            {
                { this.cmbUserStatus,        string.Empty },
                { this.cmbMatchType,         string.Empty },
                { this.txbText,              string.Empty },
                { this.txbDestinationUrl,    string.Empty },
                { this.numericMaxCpc,        string.Empty },
                { this.txtLastLinkURL,       string.Empty },
                { this.txtLastLinkURLSH,     string.Empty },
            };

            // 値確定時イベントを登録
            foreach (var control in this.editableControls.Keys)
            {
                // Validated fires when focus leaves a control after validation succeeds, so a
                // change is reported once per commit rather than once per keystroke.
                control.Validated += new EventHandler(this.Control_Validated);
            }

            // Data Model 初期化
            this.DataModel = new KeywordBulkEditDataModel();

            // Data Logic 初期化
            this.DataLogic = new KeywordBulkEditDataLogic(this.DataModel);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// 親キャンペーンのDataModel
        /// </summary>
        internal ParentEntityDataModel ParentDataModel
        {
            get
            {
                // The value lives on the model that was also passed to DataLogic in the
                // constructor, so both work from the same parent data.
                return this.DataModel.ParentDataModel;
            }
            set
            {
                this.DataModel.ParentDataModel = value;
            }
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// 読み込み時の設定
        /// </summary>
        private void UcKeywordBulkEdit_Load(object sender, EventArgs e)
        {
            // Comboの値セット
            this.InitializeComboBox();
        }

        /// <summary>
        /// ComboBox に値を登録
        /// </summary>
        private void InitializeComboBox()
        {
            // Load also fires inside the designer, and this guard keeps ValueConverter from being
            // called there.
            if (!this.DesignMode)
            {
                this.cmbUserStatus.Items.AddRange(ValueConverter.GetUserStatusValueList());

                // The match type list starts with an empty entry ahead of the converter's values,
                // while the user status list has no blank entry.
                this.cmbMatchType.Items.Add(string.Empty);
                this.cmbMatchType.Items.AddRange(ValueConverter.GetMatchTypeValueList());
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// データモデルを元にパネルを更新する
        /// </summary>
        private void UpdatePanel()
        {
            try
            {
                // When another grid is active the method returns at once, but the finally block
                // still resets the wait cursor.
                if (!(Editor.MainForm.ActiveGrid is UcCriterionTab_GridView))
                {
                    return;
                }

                // White serves as the "not loaded yet" value, so the colour from the ErrorCellRGB
                // setting is read on the first refresh. If that setting itself gives white, it is
                // read again on every refresh.
                if (this.txtBackColorOnError == Color.White)
                {
                    ColorFactory.ARGB ColorCode = ColorFactory.ConvertColor(Util.GetAppSetting("ErrorCellRGB"));
                    this.txtBackColorOnError = Color.FromArgb(ColorCode.A, ColorCode.R, ColorCode.G, ColorCode.B);
                }

                // The multiple-values marker is removed first and added back only while the model
                // value is null, so it appears in the list only when it can be the value being
                // shown.
                this.cmbUserStatus.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (this.DataModel.UserStatus == null)
                {
                    this.cmbUserStatus.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                // Worked case: UserStatus is null, so the marker was just added and FormatText
                // returns that same marker, which then becomes the selected item.
                this.cmbUserStatus.SelectedItem = FormatText(this.DataModel.UserStatus);

                this.cmbMatchType.Items.Remove(ValueConverter.GetIsMultipleValue());
                if (this.DataModel.MatchType == null)
                {
                    this.cmbMatchType.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                this.cmbMatchType.SelectedItem = FormatText(this.DataModel.MatchType);

                this.txbUserStatus.Text = FormatText(this.DataModel.UserStatus);
                this.txbMatchType.Text = FormatText(this.DataModel.MatchType);
                this.txbText.Text = FormatText(this.DataModel.Text);
                this.txbDestinationUrl.Text = FormatText(this.DataModel.DestinationUrl);
                this.numericMaxCpc.Text = FormatText(this.DataModel.MaxCpc);
                this.txtLastLinkURL.Text = FormatText(this.DataModel.LandingPageURL);
                this.txtLastLinkURLSH.Text = FormatText(this.DataModel.LandingPageURLSmartPhone);

                // Setting ReadOnly on the text boxes below raises ReadOnlyChanged, which makes
                // TextBoxReadOnly restyle their borders. For txbDestinationUrl the read-only flag
                // is taken straight from IsDestinationUrlEnabledByAppStore.
                this.cmbUserStatus.Enabled = this.DataModel.UserStatusEnabled;
                this.cmbMatchType.Enabled = this.DataModel.MatchTypeEnabled;
                this.txbText.ReadOnly = this.DataModel.TextReadOnly;
                this.txbDestinationUrl.ReadOnly = this.DataModel.IsDestinationUrlEnabledByAppStore;
                this.numericMaxCpc.ReadOnly = this.DataModel.MaxCpcReadOnly;
                this.txtLastLinkURL.ReadOnly = this.DataModel.LandingPageURLReadOnly;
                this.txtLastLinkURLSH.ReadOnly = this.DataModel.LandingPageURLSmartPhoneReadOnly;

                // 以前の値として保持
                this.oldValues[this.cmbUserStatus] = FormatText(this.DataModel.UserStatus);
                // The baseline uses the same FormatText strings that were displayed. An untouched
                // control therefore compares equal in Control_Validated, and a mixed field left
                // showing the marker is not reported as a change.
                this.oldValues[this.cmbMatchType] = FormatText(this.DataModel.MatchType);
                this.oldValues[this.txbText] = FormatText(this.DataModel.Text);
                this.oldValues[this.txbDestinationUrl] = FormatText(this.DataModel.DestinationUrl);
                this.oldValues[this.numericMaxCpc] = FormatText(this.DataModel.MaxCpc);
                this.oldValues[this.txtLastLinkURL] = FormatText(this.DataModel.LandingPageURL);
                this.oldValues[this.txtLastLinkURLSH] = FormatText(this.DataModel.LandingPageURLSmartPhone);

                // The model's error message is passed to the bottom panel on every refresh, which
                // also clears any earlier message once the model holds none.
                Editor.ParentBrowseBottomPanel.ErrorMessage = this.DataModel.ErrorMessage;

                // マッチタイプコンボ・パネル切替
                this.ToggleComboBoxDisplay();

                // パネル有効化
                this.EnablePanel();

                // This runs after the ReadOnly flags are set, so read-only text boxes are skipped
                // when tabbing through the panel.
                SetTabStop(this);
            }
            finally
            {
                // Restores the wait cursor that UpdateEntityId set, even after an early return or
                // an exception.
                SetCursor(this, Cursors.Default);
            }

            try
            {
                // Both URL boxes get the error colour only when exactly one row is selected and
                // both the destination URL and the landing page URL are non-empty. With several
                // rows selected they always get the normal colour.
                if (this.DataModel.SelectedRowId.Count == 1)
                {
                    if (txbDestinationUrl.Text != "" && txtLastLinkURL.Text != "")
                    {
                        txbDestinationUrl.BackColor = this.txtBackColorOnError;
                        txtLastLinkURL.BackColor = this.txtBackColorOnError;
                    }
                    else
                    {
                        txbDestinationUrl.BackColor = txtBackColorNoError;
                        txtLastLinkURL.BackColor = txtBackColorNoError;
                    }
                }
                else
                {
                    txbDestinationUrl.BackColor = txtBackColorNoError;
                    txtLastLinkURL.BackColor = txtBackColorNoError;
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 表示用テキストを取得する
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string FormatText(string text)
        {
            // A null model value is displayed as the ValueConverter.GetIsMultipleValue() text, and
            // any other value is shown unchanged.
            return (text ?? ValueConverter.GetIsMultipleValue());
        }

        /// <summary>
        /// 読み取り専用の設定に伴いタブを飛ばすように設定する
        /// </summary>
        /// <param name="control"></param>
        private void SetTabStop(Control control)
        {
            // Only TextBox instances change their TabStop. The method recurses into every child so
            // that text boxes nested in panels are also reached.
            if (control is TextBox)
            {
                var txt = control as TextBox;
                txt.TabStop = !txt.ReadOnly;
            }

            foreach (Control c in control.Controls)
            {
                this.SetTabStop(c);
            }
        }

        /// <summary>
        /// コントロール値確定時イベント
        /// </summary>
        private void Control_Validated(object sender, EventArgs e)
        {
            Control changeControl = sender as Control;

            // 編集対象のコントロールかチェック
            if (this.editableControls.ContainsKey(changeControl))
            {
                string value;

                // ComboのTextは null が返却されるので個別に Value を取得する
                var cmbControl = changeControl as ComboBox;

                if (cmbControl != null)
                {
                    // A combo box with no selected item is ignored, which also lets
                    // OnComponentValueUpdated call SelectedItem.ToString() later without a null
                    // check.
                    if (cmbControl.SelectedItem == null)
                    {
                        return;
                    }
                    value = cmbControl.SelectedItem.ToString();
                }
                else
                {
                    // Text boxes are compared by their Text. Combo boxes are compared by their
                    // selected item's string, which matches the form stored in oldValues.
                    value = changeControl.Text;
                }

                // 変更がなければ何もしない
                if (value == this.oldValues[changeControl])
                {
                    return;
                }

                // 変更値を通知
                OnComponentValueUpdated(sender, new PropertyChangedEventArgs(this.editableControls[changeControl]));
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Keywordタブ用のパネル有効化
        /// </summary>
        public void EnablePanel()
        {
            this.Enabled = true;
            this.Show();
        }

        /// <summary>
        /// Keywordタブ用のパネル無効化
        /// </summary>
        public void DisablePanel()
        {
            this.Hide();
            this.Enabled = false;
        }

        /// <summary>
        /// エンティティIdの更新
        /// </summary>
        /// <param name="rowIds"></param>
        public void UpdateEntityId(long accountId, List<long> rowIds)
        {
            // 現在のアカウントが同期中の場合はパネルを無効化して戻る
            if (AccountInformation.IsCurrentAccountSynchronizing)
            {
                // While the account is synchronizing the panel is hidden, no task is queued and
                // the cursor is left unchanged.
                this.DisablePanel();
                return;
            }

            // マウスをLoading状態に変更
            this.SetCursor(this, Cursors.WaitCursor);

            // 前の処理をキャンセル
            this.cts.Cancel();
            // Cancelling the old source and replacing it means that a queued refresh that has not
            // started yet is dropped, and one that is already running sees cancellation through
            // its token.
            this.cts = new CancellationTokenSource();
            var ct = this.cts.Token;

            // 処理の実行
            this.task = this.task.ContinueWith((Task previousTask) =>
            {
                // エンティティIdをもとに所属する値を更新
                DataLogic.UpdateDisplayValue(accountId, rowIds, ct);

                // If a newer request arrived during the data load, the panel is not refreshed with
                // these older results. The wait cursor then stays until the newer refresh reaches
                // UpdatePanel's finally block.
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                // 詳細エリアの即時更新
                this.BeginInvoke(new MethodInvoker(this.UpdatePanel));
            }, ct, TaskContinuationOptions.LazyCancellation, TaskScheduler.Current);
        }

        /// <summary>
        /// 再帰的にマウスカーソルを変更するメソッド        
        /// </summary>
        /// <param name="control"></param>
        /// <param name="cursor"></param>
        private void SetCursor(Control control, Cursor cursor)
        {
            // The cursor is applied to every descendant so it shows the same over child controls
            // as over the panel itself.
            control.Cursor = cursor;

            foreach (Control c in control.Controls)
            {
                this.SetCursor(c, cursor);
            }
        }

        /// <summary>
        /// 変更値を更新対象のRowIDとともに通知する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnComponentValueUpdated(object sender, PropertyChangedEventArgs args)
        {
            var eventArgs = new BulkEditValueChangedEventArgs();
            // Which rows are targeted depends on the property; see GetUpdateRowId.
            eventArgs.SelectedRowId = this.GetUpdateRowId(args.PropertyName);
            eventArgs.PropertyName = args.PropertyName;

            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                // SelectedItem is not null here, because Control_Validated returns early for a
                // combo box with no selection.
                eventArgs.PropertyValue = comboBox.SelectedItem.ToString();
            }
            else
            {
                eventArgs.PropertyValue = (sender as Control).Text;
            }

            this.OnComponentValueChanged(sender, eventArgs);
        }

        /// <summary>
        /// 変更値をパネルの切替。
        /// trueの場合：コンボボックスを表示。テキストボックスを隠す。
        /// false場合：テキストボックスを表示。コンボボックスを隠す。
        /// </summary>
        private void ToggleComboBoxDisplay()
        {
            // This keys off the Enabled flags set in UpdatePanel. A disabled combo box is swapped
            // for its read-only text box twin, which already holds the same formatted text.
            if (this.cmbUserStatus.Enabled)
            {
                this.cmbUserStatus.Show();
                this.txbUserStatus.Hide();
            }
            else
            {
                this.cmbUserStatus.Hide();
                this.txbUserStatus.Show();
            }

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
        /// TextBox が読み取り専用のときの表示制御イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxReadOnly(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox.ReadOnly)
            {
                // Both branches set the same Window background, so only the border differs: a
                // read-only box has no border and looks like a plain label.
                textBox.BackColor = System.Drawing.SystemColors.Window; // settingでwhiteにすると反映されないので仕方なくここで設定する。。
                textBox.BorderStyle = BorderStyle.None;
            }
            else
            {
                textBox.BackColor = System.Drawing.SystemColors.Window; // settingでwhiteにすると反映されないので仕方なくここで設定する。。
                textBox.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// コンボボックスの項目を描画する
        /// </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            // The background is painted before the index check, so the area is still cleared when
            // the index is out of range, as with -1.
            e.DrawBackground();

            int index = e.Index;
            if (index < 0 || index >= combo.Items.Count)
            {
                // 範囲外のDraw は抑止
                return;
            }
            object item = combo.Items[index];
            // A null item is drawn as the literal text "(null)" instead of causing an exception.
            string itemText = (item == null ? "(null)" : item.ToString());

            using (SolidBrush brush = new SolidBrush(combo.ForeColor))
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                // The text is drawn in the combo box's own ForeColor. The brush is disposed when
                // the using block ends.
                e.Graphics.DrawString(itemText, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>
        /// 項目名ごとに更新対象のRowIDリストを返します。
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private List<long> GetUpdateRowId(string columnName)
        {
            List<long> updateRowId = new List<long>();

            // A DestinationUrl edit goes only to rows listed as having no app store or iOS. For
            // example, with rows 1 (none), 2 (iOS) and 3 in neither list, the result is [1, 2].
            if (columnName == "DestinationUrl")
            {
                updateRowId.AddRange(this.DataModel.RowIdOfAppStoreNone);
                updateRowId.AddRange(this.DataModel.RowIdOfAppStoreIOS);
            }
            else
            {
                // Every other property targets all selected rows. This returns the model's own
                // list instance, not a copy.
                updateRowId = this.DataModel.SelectedRowId;
            }

            return updateRowId;
        }
        #endregion
    }
}
