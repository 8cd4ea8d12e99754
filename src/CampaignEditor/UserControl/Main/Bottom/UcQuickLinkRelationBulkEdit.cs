using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.UI.Controls;

namespace CampaignEditor.UserControl.Main.Bottom
{
    public partial class UcQuickLinkRelationBulkEdit : UcFeedItemRelationBulkEdit
    {
        /// <summary>
        /// Starts as White, which UpdatePanel reads as "not loaded yet"; the first call replaces it
        /// with the ErrorCellRGB setting.
        /// </summary>
        private Color txtBackColorOnError = Color.White;
        /// <summary>
        /// Normal URL box background, restored whenever the both-URLs condition does not hold.
        /// </summary>
        private Color txtBackColorNoError = Color.White;

        /// <summary>
        /// 初期化
        /// </summary>
        public UcQuickLinkRelationBulkEdit()
            : base()
        {
            InitializeComponent();
            // An already-empty task and a fresh cancellation source are set up here, so neither
            // field is null once construction ends.
            task = Task.Factory.StartNew(() => { });
            cts = new System.Threading.CancellationTokenSource();
            // Both dictionaries are filled before AddControlValidatedEvent runs, so that base
            // helper sees all nine controls.
            SetEditableControls();
            this.InitOldValues();
            this.AddControlValidatedEvent();
            // These limits come from the base class and override the designer's fixed maximum of
            // 9998-12-31 for both date inputs.
            ucStartDate.MaxDate = this.GetStartDateMax();
            ucEndDate.MaxDate = this.GetEndDateMax();

            // Only the five editable text boxes get this handler; txbStartDate, txbEndDate and the
            // other display boxes are fixed read-only by the designer.
            this.AdOptionQuickLink.ReadOnlyChanged += TextBoxReadOnly;
            this.txtScheduling.ReadOnlyChanged += TextBoxReadOnly;
            this.txtLinkURL.ReadOnlyChanged += TextBoxReadOnly;
            this.txtLastLinkURL.ReadOnlyChanged += TextBoxReadOnly;
            this.txtLastLinkURLSH.ReadOnlyChanged += TextBoxReadOnly;
        }

        /// <summary>
        /// 画面ロード時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcQuickLinkRelationBulkEdit_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so the value lists are only loaded when the control runs in
            // the application.
            if (this.DesignMode)
            {
                return;
            }
            this.InitializeComboBox();
        }

        /// <summary>
        /// ComboBoxの初期化
        /// </summary>
        private void InitializeComboBox()
        {
            // Device platform and device preference each get their own value list; the last
            // argument is false for the first and true for the second.
            this.InitializeComboBox(this.cmbDevicePlatform, ValueConverter.GetDevicePlatformValueList(), false);
            this.InitializeComboBox(this.cmbDevicePreference, ValueConverter.GetDevicePreferenceValueList(), true);
        }

        /// <summary>
        /// パネルを対象要素で更新
        /// </summary>
        protected override void UpdatePanel(int rowCount)
        {
            try
            {
                // If another grid is active, the return still runs the finally below, resetting
                // the cursor, but skips the URL colouring block after it.
                if (!(Editor.MainForm.ActiveGrid is UcQuickLinkTab_GridView GridView))
                {
                    // 対象のグリッドでない場合は何もしない
                    return;
                }

                // The setting is read only while the colour is still White; after that the cached
                // colour is reused.
                if (this.txtBackColorOnError == Color.White)
                {
                    var c = ColorFactory.ConvertColor(Common.Util.GetAppSetting("ErrorCellRGB"));
                    this.txtBackColorOnError = Color.FromArgb(c.A, c.R, c.G, c.B);
                }

                // デバイス
                this.cmbDevicePlatform.Items.Remove(ValueConverter.GetIsMultipleValue());
                // The multiple-value entry was removed just above and is added back only for a
                // null model value, so repeated calls never leave two copies in the list.
                if (DataModel.DevicePlatform == null)
                {
                    this.cmbDevicePlatform.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                this.cmbDevicePlatform.SelectedItem = this.FormatText(DataModel.DevicePlatform);
                this.txtDevicePlatform.Text = this.FormatText(DataModel.DevicePlatform);

                // 広告オプション（クイックリンク）テキスト
                this.AdOptionQuickLink.Text = this.FormatText(DataModel.feedAttributeTextValue);

                // リンクURL
                this.txtLinkURL.Text = this.FormatText(DataModel.feedAttributeUrlValue);

                // ランディングページURL（PC）
                this.txtLastLinkURL.Text = this.FormatText(DataModel.LandingPageURL);
                // ランディングページURL（SP）
                this.txtLastLinkURLSH.Text = this.FormatText(DataModel.LandingPageURLSmartPhone);

                // デバイス設定
                this.cmbDevicePreference.Items.Remove(ValueConverter.GetIsMultipleValue());
                // Same remove-then-re-add step as for the device platform, driven by
                // DevicePreference being null.
                if (DataModel.DevicePreference == null)
                {
                    this.cmbDevicePreference.Items.Add(ValueConverter.GetIsMultipleValue());
                }
                this.cmbDevicePreference.SelectedItem = this.FormatText(DataModel.DevicePreference);
                this.txbDevicePreference.Text = this.FormatText(DataModel.DevicePreference);

                // 配信開始日時
                this.txbStartDate.Text = this.FormatText(DataModel.StartDate);
                // The date editor is set from the same model value that fills its read-only text
                // box.
                this.FormatTextDate(this.ucStartDate, DataModel.StartDate);

                // 配信終了日時
                this.txbEndDate.Text = this.FormatText(DataModel.EndDate);
                this.FormatTextDate(this.ucEndDate, DataModel.EndDate);

                // 配信スケジュール
                this.txtScheduling.Text = this.FormatText(DataModel.scheduling);

                // デバイス
                this.cmbDevicePlatform.Enabled = DataModel.devicePlatformEnabled;

                // 広告オプション（クイックリンク）テキスト
                this.AdOptionQuickLink.ReadOnly = DataModel.feedAttributeTextValueReadOnly;

                // リンクURL
                this.txtLinkURL.ReadOnly = DataModel.feedAttributeUrlValueReadOnly;

                this.txtLastLinkURL.ReadOnly = DataModel.LandingPageURLReadOnly;
                this.txtLastLinkURLSH.ReadOnly = DataModel.LandingPageURLSmartPhoneReadOnly;

                // デバイス設定
                this.cmbDevicePreference.Enabled = DataModel.devicePreferenceEnabled;

                // 配信開始日時
                this.ucStartDate.Enabled = DataModel.StartDateEnabled;

                // 配信終了日時
                this.ucEndDate.Enabled = DataModel.EndDateEnabled;

                // 配信スケジュール
                this.txtScheduling.ReadOnly = DataModel.schedulingReadOnly;
                // The schedule picker button follows the text box: disabled exactly when
                // schedulingReadOnly is true.
                if (DataModel.schedulingReadOnly == true)
                {
                    this.btnScheduling.Enabled = false;
                }
                else
                {
                    this.btnScheduling.Enabled = true;
                }

                // コントロールの前回値を保持
                this.oldValues[this.cmbDevicePlatform] = this.FormatText(DataModel.DevicePlatform);
                this.oldValues[this.AdOptionQuickLink] = this.FormatText(DataModel.feedAttributeTextValue);
                this.oldValues[this.cmbDevicePreference] = this.FormatText(DataModel.DevicePreference);
                this.oldValues[this.ucStartDate] = this.FormatText(DataModel.StartDate);
                this.oldValues[this.ucEndDate] = this.FormatText(DataModel.EndDate);
                this.oldValues[this.txtScheduling] = this.FormatText(DataModel.scheduling);
                this.oldValues[this.txtLinkURL] = this.FormatText(DataModel.feedAttributeUrlValue);
                this.oldValues[this.txtLastLinkURL] = this.FormatText(DataModel.LandingPageURL);
                this.oldValues[this.txtLastLinkURLSH] = this.FormatText(DataModel.LandingPageURLSmartPhone);

                // The model's error message is passed to the parent bottom panel on every update.
                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;

                // These run after the Enabled and ReadOnly flags above are set, pairing each combo
                // box or date input with its text box.
                this.ToggleComboBoxDisplay();
                this.ToggleDateTimeDisplay();
                base.EnablePanel();

                // エラーのリンク表示
                this.EnableLink(this.lnkWorning, rowCount);

                // TabStopを設定
                this.SetTabStop(this);

            }
            finally
            {
                // Runs on every exit from the block above, including the early return and any
                // exception.
                this.SetCursor(this, Cursors.Default);
            }

            try
            {
                // Colouring applies only when exactly one row is selected. For example, one row
                // with both a link URL and a PC landing URL tints both boxes. With two rows
                // selected, both boxes always get the normal colour. The smartphone URL box is not
                // part of this check, and any exception in this block is swallowed.
                if (this.DataModel.SelectedRowId.Count == 1)
                {
                    if (this.txtLinkURL.Text != "" && this.txtLastLinkURL.Text != "")   // 両方入力されている場合はエラー背景色にする
                    {
                        this.txtLinkURL.BackColor = this.txtBackColorOnError;
                        this.txtLastLinkURL.BackColor = this.txtBackColorOnError;
                    }
                    else
                    {
                        this.txtLinkURL.BackColor = this.txtBackColorNoError;
                        this.txtLastLinkURL.BackColor = this.txtBackColorNoError;
                    }
                }
                else
                {
                    this.txtLinkURL.BackColor = this.txtBackColorNoError;
                    this.txtLastLinkURL.BackColor = this.txtBackColorNoError;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// コンボボックス、テキストボックスの表示をトグルする
        /// </summary>
        private void ToggleComboBoxDisplay()
        {
            this.ToggleControlDisplay(this.cmbDevicePlatform, this.txtDevicePlatform);
            this.ToggleControlDisplay(this.cmbDevicePreference, this.txbDevicePreference);
        }

        /// <summary>
        /// 日付、テキストボックスの表示をトグルする
        /// </summary>
        private void ToggleDateTimeDisplay()
        {
            this.ToggleControlDisplay(this.ucStartDate, this.txbStartDate);
            this.ToggleControlDisplay(this.ucEndDate, this.txbEndDate);
        }

        /// <summary>
        /// コンボボックスの項目を描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The DrawItem handler is attached only to the two owner-drawn combo boxes in the
            // designer, so sender is one of them.
            var combo = sender as ComboBox;

            // The background is drawn before the index check, so an empty slot (index -1) still
            // gets its background.
            e.DrawBackground();

            int index = e.Index;
            if (index < 0 || index >= combo.Items.Count) return;

            object o = combo.Items[index];
            // A null item is drawn as the text "(null)" rather than left blank.
            string s = (o == null) ? "(null)" : o.ToString();

            // The brush uses the combo's own fore colour and is disposed once the text is drawn.
            using (var brush = new SolidBrush(combo.ForeColor))
            {
                // ClearTypeで描画
                e.Graphics.TextRenderingHint =
                 System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                e.Graphics.DrawString(s, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>
        /// 配信スケジュール選択ボタンクリック時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScheduling_Click(object sender, EventArgs e)
        {
            // The base-class form receives the text box itself, not its text.
            this.OpenSchedulingForm(this.txtScheduling);
        }

        /// <summary>
        /// 編集可能要素とモデル要素対応付け
        /// </summary>
        private void SetEditableControls()
        {
            // Each editable control is paired with the model field name it edits; the two date
            // inputs and the scheduling box are included alongside the text and combo editors.
            this.editableControls = new Dictionary<Control, string>()
            {
                { this.AdOptionQuickLink      , "quickLinkText" },
                { this.txtLinkURL             , "quickLinkUrl" },
                { this.txtLastLinkURL         , "feedAttributeAdvancedUrlValue" },
                { this.txtLastLinkURLSH       , "feedAttributeAdvancedMobileUrlValue" },
                { this.cmbDevicePlatform      , "devicePlatform" },
                { this.cmbDevicePreference    , "devicePreference" },
                { this.ucStartDate            , "startDate" },
                { this.ucEndDate              , "endDate" },
                { this.txtScheduling          , "scheduling" }
            };
        }

        /// <summary>
        /// コントロールの前回値を初期化
        /// </summary>
        private void InitOldValues()
        {
            // Every entry starts as an empty string until the first UpdatePanel call overwrites it
            // with the shown value.
            this.oldValues = new Dictionary<Control, string>()
            {
                { this.AdOptionQuickLink      , string.Empty },
                { this.txtLinkURL             , string.Empty },
                { this.txtLastLinkURL         , string.Empty },
                { this.txtLastLinkURLSH       , string.Empty },
                { this.cmbDevicePlatform      , string.Empty },
                { this.cmbDevicePreference    , string.Empty },
                { this.ucStartDate            , string.Empty },
                { this.ucEndDate              , string.Empty },
                { this.txtScheduling          , string.Empty }
            };
        }

        /// <summary>
        /// LinkLabelクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkWorning_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The click is handed to the base helper with this control as its argument.
            this.lnkWorningSetEvent(this);
        }

    }
}
