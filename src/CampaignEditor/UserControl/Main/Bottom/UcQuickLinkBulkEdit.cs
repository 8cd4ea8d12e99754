/*
 * Edits the quick-link feed-item fields of the rows selected in the quick-link grid, for one row
 * or several at once. The constructor builds the controls, then two maps keyed by the same eight
 * controls: the field name each control edits, and the last value shown in it. After those it
 * registers change events, sets the date limits and hooks ReadOnly changes. UpdatePanel copies the
 * shared DataModel into the controls, stores the same formatted values as old values, switches
 * inputs and text twins, and finally colors the two URL boxes. Load fills the device combo, and
 * the click handlers pass this control to shared link and scheduling helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using System.Drawing.Text;
using System.Drawing;

namespace CampaignEditor.UserControl.Main.Bottom
{
    /// <summary>
    /// UcQuickLinkBulkEdit
    /// </summary>
    public class UcQuickLinkBulkEdit : UcFeedItemBulkEdit
    {
        /// <summary>
        /// Error background for the quick-link URL and final-link URL boxes. White is the "not
        /// loaded yet" marker that UpdatePanel tests before it reads the color from the app
        /// setting.
        /// </summary>
        private Color txtBackColorOnError = Color.White;
        /// <summary>
        /// 非エラー背景色
        /// </summary>
        private Color txtBackColorNoError = Color.White;

        #region 新規作成

        /// <summary>
        /// Constructor
        /// </summary>
        public UcQuickLinkBulkEdit()
        {
            // Must run first: every later step uses controls created here, and the collection
            // initializers in SetEditableControls and InitOldValues would throw
            // ArgumentNullException on a null control key.
            this.InitializeComponent();

            // A finished empty task is stored so that code waiting on the current task never meets
            // null before the first real task is started.
            task = Task.Factory.StartNew(() => { });
            // Created with the task so that both fields hold objects from construction on.
            cts = new CancellationTokenSource();

            // 編集対象のコントロールを定義
            SetEditableControls();
            // 当画面以前の値を設定
            InitOldValues();
            // コントロールの値が変更された場合のイベントを登録
            AddControlValidatedEvent();

            // These maxima replace the 9998-12-31 limit set in InitializeComponent, so they must
            // be applied after InitializeComponent has run.
            this.ucStartDate.MaxDate = GetStartDateMax();
            this.ucEndDate.MaxDate = GetEndDateMax();

            // The same ReadOnly handler is attached to every editable text box; the device and
            // date controls are handled through Enabled in UpdatePanel instead.
            this.txtQuickLinkUrl.ReadOnlyChanged += TextBoxReadOnly;
            this.txtScheduling.ReadOnlyChanged += TextBoxReadOnly;
            this.AdOptionQuickLink.ReadOnlyChanged += TextBoxReadOnly;
            this.txtLastLinkURL.ReadOnlyChanged += TextBoxReadOnly;
            // The relation count boxes are not hooked, so their ReadOnly changes in UpdatePanel
            // run no handler.
            this.txtLastLinkURLSH.ReadOnlyChanged += TextBoxReadOnly;
        }

        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcQuickLinkBulkEdit_Load(object sender, EventArgs e)
        {
            // The combo box is filled only at run time, because the value list comes from
            // application code that is not available to the designer.
            if (!DesignMode)
            {
                this.InitializeComboBox();
            }
        }

        /// <summary>
        /// Gives the device preference combo its list of values. UpdatePanel later selects one of
        /// these items, and may add the multiple-selection placeholder to them.
        /// </summary>
        private void InitializeComboBox()
        {
            // Init Device preference
            this.InitializeComboBox(
                this.cmbDevicePreference,
                Common.ValueConverter.GetDevicePreferenceValueList(),
                true);
        }

        #endregion 新規作成

        #region プロパティ

        #endregion プロパティ

        #region 画面編集

        /// <summary>
        /// 画面コントロールの値を更新
        /// ※オーバーライドされたメソッド
        /// </summary>
        protected override void UpdatePanel(int rowCount)
        {
            // The finally puts the default cursor back on every exit: the early return, a normal
            // finish, or an exception while copying the model.
            try
            {
                // The panel is refreshed only while the active grid is the quick-link grid view;
                // for any other grid nothing is updated and the finally still resets the cursor.
                if (!(Editor.MainForm.ActiveGrid is UcFeedItemLinkTab_GridView))
                {
                    // Returning here also skips the coloring block after the finally, so controls,
                    // oldValues and box colors all keep their previous state.
                    return;
                }

                // The error color starts as White and is read from the "ErrorCellRGB" app setting
                // only on the first UpdatePanel call; a setting that resolves to White would make
                // the check repeat on every call.
                if (txtBackColorOnError == Color.White)
                {
                    var argb0 = Common.ColorFactory.ConvertColor(Common.Util.GetAppSetting("ErrorCellRGB"));
                    txtBackColorOnError = Color.FromArgb(argb0.A, argb0.R, argb0.G, argb0.B);
                }

                // A rowCount of 0 or 1 counts as a single selection; only 2 or more switches the
                // relation counts to the multiple-selection format.
                bool isSingle = (rowCount > 1) ? false : true;

                // Text boxes take the formatted model values. Each value is formatted again
                // further down for oldValues, so the two stay identical.
                AdOptionQuickLink.Text = FormatText(DataModel.feedAttributeTextValue);
                txtQuickLinkUrl.Text = FormatText(DataModel.feedAttributeUrlValue);
                txtLastLinkURL.Text = FormatText(DataModel.LandingPageURL);
                txtLastLinkURLSH.Text = FormatText(DataModel.LandingPageURLSmartPhone);
                // The "multiple" placeholder is removed first so that repeated refreshes never add
                // it twice, and it is added back only when the model gives a null device
                // preference.
                cmbDevicePreference.Items.Remove(Common.ValueConverter.GetIsMultipleValue());
                if (DataModel.DevicePreference == null) //複数選択時
                    this.cmbDevicePreference.Items.Add(Common.ValueConverter.GetIsMultipleValue());
                // Selecting the formatted value only works if it matches an item in the list,
                // which is why the placeholder must be added before this assignment.
                cmbDevicePreference.SelectedItem = FormatText(DataModel.DevicePreference);
                // The read-only twin shows the same formatted device value that the combo selects,
                // including the placeholder case.
                txbDevicePreference.Text = FormatText(DataModel.DevicePreference);
                txbStartDate.Text = FormatText(DataModel.StartDate);
                // The date input gets the raw model date through FormatTextDate, while its text
                // twin on the line above gets the FormatText string.
                FormatTextDate(ucStartDate, DataModel.StartDate);
                txbEndDate.Text = FormatText(DataModel.EndDate);
                FormatTextDate(ucEndDate, DataModel.EndDate);
                txtScheduling.Text = FormatText(DataModel.scheduling);
                // Example: with rowCount 3, isSingle is false, so both counts are formatted for
                // multiple selection. With rowCount 1 or 0 they use the single format.
                relationCampaignCount.Text = FormatRelationCount(DataModel.relationCampaignCount, isSingle);
                relationAdGroupCount.Text = FormatRelationCount(DataModel.relationAdGroupCount, isSingle);
                // Setting ReadOnly raises ReadOnlyChanged only when the value actually changes,
                // and that runs the TextBoxReadOnly handler hooked in the constructor.
                AdOptionQuickLink.ReadOnly = DataModel.feedAttributeTextValueReadOnly;
                txtQuickLinkUrl.ReadOnly = DataModel.feedAttributeUrlValueReadOnly;
                txtLastLinkURL.ReadOnly = DataModel.LandingPageURLReadOnly;
                txtLastLinkURLSH.ReadOnly = DataModel.LandingPageURLSmartPhoneReadOnly;
                cmbDevicePreference.Enabled = DataModel.devicePreferenceEnabled;
                ucStartDate.Enabled = DataModel.StartDateEnabled;
                ucEndDate.Enabled = DataModel.EndDateEnabled;
                txtScheduling.ReadOnly = DataModel.schedulingReadOnly;
                // The button has its own flag from the model, separate from
                // txtScheduling.ReadOnly. The box can therefore be read-only while the button
                // still opens the scheduling form for it.
                this.btnScheduling.Enabled = DataModel.schedulingEnabled;
                // The relation count boxes are in neither editableControls nor oldValues, so their
                // text is display only and not tracked as an edit.
                relationCampaignCount.ReadOnly = DataModel.relationCampaignCountReadOnly;
                relationAdGroupCount.ReadOnly = DataModel.relationAdGroupCountReadOnly;

                // The old values are recorded with the same formatting as the displayed text, so
                // that the validation handlers compare like with like and detect only real edits.
                oldValues[AdOptionQuickLink] = FormatText(DataModel.feedAttributeTextValue);
                oldValues[txtQuickLinkUrl] = FormatText(DataModel.feedAttributeUrlValue);
                oldValues[txtLastLinkURL] = FormatText(DataModel.LandingPageURL);
                oldValues[txtLastLinkURLSH] = FormatText(DataModel.LandingPageURLSmartPhone);
                oldValues[cmbDevicePreference] = FormatText(DataModel.DevicePreference);
                // Date old values come from the model's date values, not from the date controls,
                // so they match the strings the model gave.
                oldValues[ucStartDate] = FormatText(DataModel.StartDate);
                oldValues[ucEndDate] = FormatText(DataModel.EndDate);
                oldValues[txtScheduling] = FormatText(DataModel.scheduling);
                // Set on every refresh, so each refresh replaces the message left by the previous
                // selection.
                Editor.ParentBrowseBottomPanel.ErrorMessage = DataModel.ErrorMessage;

                // ラベルの表示切り替え
                ToggleComboBoxDisplay();
                // Each input control is paired with a read-only text box that received the same
                // formatted value above.
                ToggleDateTimeDisplay();

                // パネルの表示
                EnablePanel();

                // リンク文字色の切り替え
                EnableLink(lnkRelationCampaign, rowCount);
                // Both links get the same rowCount that was used above to choose the count format.
                EnableLink(lnkRelationAdGroup, rowCount);

                // Tab stops are set last, after the panel and links have been enabled, so they
                // reflect the final state of each control.
                SetTabStop(this);
            }
            finally
            {
                // Runs before the coloring block below, so the cursor reset does not depend on
                // that block.
                SetCursor(this, Cursors.Default);
            }
            // This block runs after the finally has reset the cursor, so a failure in the coloring
            // never leaves the wait cursor showing; any exception here is swallowed and the
            // previous colors stay.
            try
            {
                // The highlight applies only when exactly one row is selected: with several rows,
                // both fields are always shown with the normal color even if both hold values.
                if (this.DataModel.SelectedRowId.Count == 1)
                {
                    // Both the quick-link URL and the final link URL filled in at once counts as a
                    // conflict, so both boxes take the error color; if either is empty, both go
                    // back to the normal color.
                    if (txtQuickLinkUrl.Text != "" && txtLastLinkURL.Text != "")
                    {
                        // Example: one selected row with a quick-link URL and a final URL both
                        // filled in, so both boxes turn the error color. In this class the colors
                        // change only in this method, so clearing one box keeps the error color
                        // until the next UpdatePanel.
                        txtQuickLinkUrl.BackColor = txtBackColorOnError;
                        txtLastLinkURL.BackColor = txtBackColorOnError;
                    }
                    else
                    {
                        txtQuickLinkUrl.BackColor = txtBackColorNoError;
                        txtLastLinkURL.BackColor = txtBackColorNoError;
                    }
                }
                else
                {
                    // Any count other than one, including zero selected ids, lands here. The count
                    // comes from DataModel.SelectedRowId, not from the rowCount argument.
                    txtQuickLinkUrl.BackColor = txtBackColorNoError;
                    txtLastLinkURL.BackColor = txtBackColorNoError;
                }
            }
            catch { }
        }

        /// <summary>
        /// ラベルの表示切り替え
        /// </summary>
        private void ToggleComboBoxDisplay()
        {
            // Pairs the device combo with its read-only text twin, in the same way as the date
            // pairs.
            this.ToggleControlDisplay(cmbDevicePreference, txbDevicePreference);
        }

        #endregion 画面編集

        #region Event

        #region 検索画面

        #endregion 検索画面

        #region 表示

        /// <summary>
        /// Switches the start-date pair and the end-date pair, each date input with the text box
        /// that shows the same value.
        /// </summary>
        private void ToggleDateTimeDisplay()
        {
            this.ToggleControlDisplay(ucStartDate, txbStartDate);
            this.ToggleControlDisplay(ucEndDate, txbEndDate);
        }

        /// <summary>
        /// Owner-drawn combo item: the index check guards against the -1 index passed when the list
        /// is empty or nothing is selected, and a null item is drawn as "(null)".
        /// </summary>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // This handler is attached only to cmbDevicePreference in InitializeComponent, so the
            // cast gives that combo.
            var combo = sender as System.Windows.Forms.ComboBox;
            // The background is drawn before the index check, so an empty or unselected row still
            // gets its background cleared.
            e.DrawBackground(); /* 元の背景描画 */

            var index = e.Index;
            if (index < 0 || index >= combo.Items.Count)
                return; /* 項目がないとき */

            var value = combo.Items[index];
            var text = value == null ? "(null)" : value.ToString();
            // The brush is disposed after every item, since DrawItem runs for each visible entry
            // and would otherwise leave GDI handles behind.
            using (var brush = new SolidBrush(combo.ForeColor))
            {
                // The rendering hint is set on the Graphics of each draw event, because each
                // DrawItem call gets its own Graphics.
                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                // Text uses the combo's ForeColor rather than e.ForeColor, so highlighted rows
                // keep the normal text color, clipped to the item bounds.
                e.Graphics.DrawString(
                    text,
                    e.Font,
                    brush,
                    e.Bounds);
            }
        }


        #endregion 表示

        #region 外部機能連携

        /// <summary>
        /// scheduling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScheduling_Click(object sender, EventArgs e)
        {
            // txtScheduling is passed as the box the scheduling form works with.
            this.OpenSchedulingForm(this.txtScheduling);
        }

        #endregion 外部機能連携

        #region リンク関連

        /// <summary>
        /// 「キャンペーン連番」リンク文字列クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkRelationCampaign_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes this control so the shared helper acts on this panel's selection.
            RelationCampaignCount_LinkSetEvent(this);
        }

        /// <summary>
        /// 「広告グループ連番」リンク文字列クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkRelationAdGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same pattern as the campaign link, passing this control to the ad-group helper.
            RelationAdGroupCount_LinkSetEvent(this);
        }

        #endregion リンク関連

        #endregion Event

        #region 一括編集関連

        /// <summary>
        /// 編集対象コントロールを定義
        /// </summary>
        private void SetEditableControls()
        {
            // Maps each editable control to the field name used for bulk editing; a control
            // missing here is not treated as editable by the shared base logic.
            this.editableControls = new Dictionary<Control, string>
            {
                {this.AdOptionQuickLink, "quickLinkText"},
                {this.txtQuickLinkUrl, "quickLinkUrl"},
                {this.txtLastLinkURL, "feedAttributeAdvancedUrlValue"},
                {this.txtLastLinkURLSH, "feedAttributeAdvancedMobileUrlValue"},
                {this.cmbDevicePreference, "devicePreference"},
                {this.ucStartDate, "startDate"},
                {this.ucEndDate, "endDate"},
                {this.txtScheduling, "scheduling"}
            };
        }

        /// <summary>
        /// 当画面以前の値を初期化
        /// </summary>
        private void InitOldValues()
        {
            // Holds the same controls as editableControls, each starting empty; UpdatePanel
            // replaces these with the model values on every refresh.
            oldValues = new Dictionary<Control, string>
            {
                {this.AdOptionQuickLink, string.Empty},
                {this.txtQuickLinkUrl, string.Empty},
                {this.txtLastLinkURL, string.Empty},
                {this.txtLastLinkURLSH, string.Empty},
                {this.cmbDevicePreference, string.Empty},
                {this.ucStartDate, string.Empty},
                {this.ucEndDate, string.Empty},
                {this.txtScheduling, string.Empty}
            };
        }

        #endregion 一括編集関連

        #region 破棄関連
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this class never assigns components, so it stays null and
            // only the base dispose runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcQuickLinkBulkEdit));
            tlpAdOptionQuickLinkEditTable = new System.Windows.Forms.TableLayoutPanel();
            label18 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            txtLastLinkURLSH = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            txtLastLinkURL = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            pnlDevicePreference = new System.Windows.Forms.Panel();
            txbDevicePreference = new System.Windows.Forms.TextBox();
            cmbDevicePreference = new System.Windows.Forms.ComboBox();
            pnlQuickLinkUrl = new System.Windows.Forms.Panel();
            txtQuickLinkUrl = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            pnlScheduling = new System.Windows.Forms.Panel();
            btnScheduling = new System.Windows.Forms.Button();
            txtScheduling = new System.Windows.Forms.TextBox();
            pnlRelationAdGroupCnt = new System.Windows.Forms.Panel();
            lnkRelationAdGroup = new System.Windows.Forms.LinkLabel();
            relationAdGroupCount = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            pnlStartDate = new System.Windows.Forms.Panel();
            txbStartDate = new System.Windows.Forms.TextBox();
            ucStartDate = new CampaignEditor.UserControl.UcDateInput();
            pnlEndDate = new System.Windows.Forms.Panel();
            txbEndDate = new System.Windows.Forms.TextBox();
            ucEndDate = new CampaignEditor.UserControl.UcDateInput();
            pnlRelationCampaignCnt = new System.Windows.Forms.Panel();
            lnkRelationCampaign = new System.Windows.Forms.LinkLabel();
            relationCampaignCount = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            AdOptionQuickLink = new System.Windows.Forms.TextBox();
            pnlEntityHeader = new System.Windows.Forms.Panel();
            tlpEntityLabel = new System.Windows.Forms.TableLayoutPanel();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            tlpAdOptionQuickLinkEditTable.SuspendLayout();
            pnlDevicePreference.SuspendLayout();
            pnlQuickLinkUrl.SuspendLayout();
            pnlScheduling.SuspendLayout();
            pnlRelationAdGroupCnt.SuspendLayout();
            pnlStartDate.SuspendLayout();
            pnlEndDate.SuspendLayout();
            pnlRelationCampaignCnt.SuspendLayout();
            pnlEntityHeader.SuspendLayout();
            tlpEntityLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpAdOptionQuickLinkEditTable
            // 
            resources.ApplyResources(tlpAdOptionQuickLinkEditTable, "tlpAdOptionQuickLinkEditTable");
            tlpAdOptionQuickLinkEditTable.Controls.Add(label18, 1, 2);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label14, 1, 1);
            tlpAdOptionQuickLinkEditTable.Controls.Add(txtLastLinkURLSH, 2, 2);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label13, 0, 2);
            tlpAdOptionQuickLinkEditTable.Controls.Add(txtLastLinkURL, 2, 1);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label12, 0, 1);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label11, 1, 6);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label10, 1, 5);
            tlpAdOptionQuickLinkEditTable.Controls.Add(pnlDevicePreference, 2, 3);
            tlpAdOptionQuickLinkEditTable.Controls.Add(pnlQuickLinkUrl, 2, 0);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label2, 0, 3);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label1, 0, 0);
            tlpAdOptionQuickLinkEditTable.Controls.Add(pnlScheduling, 2, 6);
            tlpAdOptionQuickLinkEditTable.Controls.Add(pnlRelationAdGroupCnt, 2, 8);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label8, 0, 8);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label6, 0, 7);
            tlpAdOptionQuickLinkEditTable.Controls.Add(pnlStartDate, 2, 4);
            tlpAdOptionQuickLinkEditTable.Controls.Add(pnlEndDate, 2, 5);
            tlpAdOptionQuickLinkEditTable.Controls.Add(pnlRelationCampaignCnt, 2, 7);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label3, 0, 4);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label4, 0, 5);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label5, 0, 6);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label9, 1, 7);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label7, 1, 4);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label17, 1, 8);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label16, 1, 3);
            tlpAdOptionQuickLinkEditTable.Controls.Add(label15, 1, 0);
            tlpAdOptionQuickLinkEditTable.Name = "tlpAdOptionQuickLinkEditTable";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // txtLastLinkURLSH
            // 
            resources.ApplyResources(txtLastLinkURLSH, "txtLastLinkURLSH");
            txtLastLinkURLSH.Name = "txtLastLinkURLSH";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // txtLastLinkURL
            // 
            resources.ApplyResources(txtLastLinkURL, "txtLastLinkURL");
            txtLastLinkURL.Name = "txtLastLinkURL";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // pnlDevicePreference
            // 
            pnlDevicePreference.Controls.Add(txbDevicePreference);
            pnlDevicePreference.Controls.Add(cmbDevicePreference);
            resources.ApplyResources(pnlDevicePreference, "pnlDevicePreference");
            pnlDevicePreference.Name = "pnlDevicePreference";
            // 
            // txbDevicePreference
            // 
            txbDevicePreference.BackColor = System.Drawing.SystemColors.Window;
            txbDevicePreference.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(txbDevicePreference, "txbDevicePreference");
            txbDevicePreference.Name = "txbDevicePreference";
            txbDevicePreference.ReadOnly = true;
            txbDevicePreference.TabStop = false;
            // 
            // cmbDevicePreference
            // 
            resources.ApplyResources(cmbDevicePreference, "cmbDevicePreference");
            cmbDevicePreference.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            cmbDevicePreference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDevicePreference.Name = "cmbDevicePreference";
            cmbDevicePreference.DrawItem += new System.Windows.Forms.DrawItemEventHandler(OnComboBox_DrawItem);
            // 
            // pnlQuickLinkUrl
            // 
            resources.ApplyResources(pnlQuickLinkUrl, "pnlQuickLinkUrl");
            pnlQuickLinkUrl.Controls.Add(txtQuickLinkUrl);
            pnlQuickLinkUrl.Name = "pnlQuickLinkUrl";
            // 
            // txtQuickLinkUrl
            // 
            resources.ApplyResources(txtQuickLinkUrl, "txtQuickLinkUrl");
            txtQuickLinkUrl.Name = "txtQuickLinkUrl";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // pnlScheduling
            // 
            resources.ApplyResources(pnlScheduling, "pnlScheduling");
            pnlScheduling.Controls.Add(btnScheduling);
            pnlScheduling.Controls.Add(txtScheduling);
            pnlScheduling.Name = "pnlScheduling";
            // 
            // btnScheduling
            // 
            resources.ApplyResources(btnScheduling, "btnScheduling");
            btnScheduling.Name = "btnScheduling";
            btnScheduling.UseVisualStyleBackColor = true;
            btnScheduling.Click += new System.EventHandler(btnScheduling_Click);
            // 
            // txtScheduling
            // 
            resources.ApplyResources(txtScheduling, "txtScheduling");
            txtScheduling.Name = "txtScheduling";
            // 
            // pnlRelationAdGroupCnt
            // 
            resources.ApplyResources(pnlRelationAdGroupCnt, "pnlRelationAdGroupCnt");
            pnlRelationAdGroupCnt.Controls.Add(lnkRelationAdGroup);
            pnlRelationAdGroupCnt.Controls.Add(relationAdGroupCount);
            pnlRelationAdGroupCnt.Name = "pnlRelationAdGroupCnt";
            // 
            // lnkRelationAdGroup
            // 
            resources.ApplyResources(lnkRelationAdGroup, "lnkRelationAdGroup");
            lnkRelationAdGroup.Name = "lnkRelationAdGroup";
            lnkRelationAdGroup.TabStop = true;
            lnkRelationAdGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkRelationAdGroup_LinkClicked);
            // 
            // relationAdGroupCount
            // 
            relationAdGroupCount.BackColor = System.Drawing.SystemColors.Window;
            relationAdGroupCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(relationAdGroupCount, "relationAdGroupCount");
            relationAdGroupCount.Name = "relationAdGroupCount";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // pnlStartDate
            // 
            pnlStartDate.Controls.Add(txbStartDate);
            pnlStartDate.Controls.Add(ucStartDate);
            resources.ApplyResources(pnlStartDate, "pnlStartDate");
            pnlStartDate.Name = "pnlStartDate";
            // 
            // txbStartDate
            // 
            txbStartDate.BackColor = System.Drawing.SystemColors.Window;
            txbStartDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(txbStartDate, "txbStartDate");
            txbStartDate.Name = "txbStartDate";
            txbStartDate.ReadOnly = true;
            // 
            // ucStartDate
            // 
            resources.ApplyResources(ucStartDate, "ucStartDate");
            ucStartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            ucStartDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ucStartDate.Name = "ucStartDate";
            // 
            // pnlEndDate
            // 
            pnlEndDate.Controls.Add(txbEndDate);
            pnlEndDate.Controls.Add(ucEndDate);
            resources.ApplyResources(pnlEndDate, "pnlEndDate");
            pnlEndDate.Name = "pnlEndDate";
            // 
            // txbEndDate
            // 
            txbEndDate.BackColor = System.Drawing.SystemColors.Window;
            txbEndDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(txbEndDate, "txbEndDate");
            txbEndDate.Name = "txbEndDate";
            txbEndDate.ReadOnly = true;
            // 
            // ucEndDate
            // 
            resources.ApplyResources(ucEndDate, "ucEndDate");
            ucEndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            ucEndDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ucEndDate.Name = "ucEndDate";
            // 
            // pnlRelationCampaignCnt
            // 
            resources.ApplyResources(pnlRelationCampaignCnt, "pnlRelationCampaignCnt");
            pnlRelationCampaignCnt.Controls.Add(lnkRelationCampaign);
            pnlRelationCampaignCnt.Controls.Add(relationCampaignCount);
            pnlRelationCampaignCnt.Name = "pnlRelationCampaignCnt";
            // 
            // lnkRelationCampaign
            // 
            resources.ApplyResources(lnkRelationCampaign, "lnkRelationCampaign");
            lnkRelationCampaign.Name = "lnkRelationCampaign";
            lnkRelationCampaign.TabStop = true;
            lnkRelationCampaign.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkRelationCampaign_LinkClicked);
            // 
            // relationCampaignCount
            // 
            relationCampaignCount.BackColor = System.Drawing.SystemColors.Window;
            relationCampaignCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(relationCampaignCount, "relationCampaignCount");
            relationCampaignCount.Name = "relationCampaignCount";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // AdOptionQuickLink
            // 
            resources.ApplyResources(AdOptionQuickLink, "AdOptionQuickLink");
            AdOptionQuickLink.Name = "AdOptionQuickLink";
            // 
            // pnlEntityHeader
            // 
            pnlEntityHeader.Controls.Add(tlpEntityLabel);
            pnlEntityHeader.Controls.Add(AdOptionQuickLink);
            resources.ApplyResources(pnlEntityHeader, "pnlEntityHeader");
            pnlEntityHeader.Name = "pnlEntityHeader";
            // 
            // tlpEntityLabel
            // 
            resources.ApplyResources(tlpEntityLabel, "tlpEntityLabel");
            tlpEntityLabel.Controls.Add(label33, 0, 0);
            tlpEntityLabel.Controls.Add(label34, 1, 0);
            tlpEntityLabel.Name = "tlpEntityLabel";
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(label34, "label34");
            label34.Name = "label34";
            // 
            // UcQuickLinkBulkEdit
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(tlpAdOptionQuickLinkEditTable);
            Controls.Add(pnlEntityHeader);
            MinimumSize = new System.Drawing.Size(338, 0);
            Name = "UcQuickLinkBulkEdit";
            Load += new System.EventHandler(UcQuickLinkBulkEdit_Load);
            tlpAdOptionQuickLinkEditTable.ResumeLayout(false);
            tlpAdOptionQuickLinkEditTable.PerformLayout();
            pnlDevicePreference.ResumeLayout(false);
            pnlDevicePreference.PerformLayout();
            pnlQuickLinkUrl.ResumeLayout(false);
            pnlQuickLinkUrl.PerformLayout();
            pnlScheduling.ResumeLayout(false);
            pnlScheduling.PerformLayout();
            pnlRelationAdGroupCnt.ResumeLayout(false);
            pnlRelationAdGroupCnt.PerformLayout();
            pnlStartDate.ResumeLayout(false);
            pnlStartDate.PerformLayout();
            pnlEndDate.ResumeLayout(false);
            pnlEndDate.PerformLayout();
            pnlRelationCampaignCnt.ResumeLayout(false);
            pnlRelationCampaignCnt.PerformLayout();
            pnlEntityHeader.ResumeLayout(false);
            pnlEntityHeader.PerformLayout();
            tlpEntityLabel.ResumeLayout(false);
            tlpEntityLabel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Components
        #endregion 破棄関連
        #region Control
        /// <summary>
        /// Container for designer components; nothing in this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpAdOptionQuickLinkEditTable;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Sits in the header panel, not in the edit table, yet it is editable and appears in both
        /// control maps under "quickLinkText".
        /// </summary>
        private System.Windows.Forms.TextBox AdOptionQuickLink;
        private System.Windows.Forms.Panel pnlRelationCampaignCnt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlStartDate;
        /// <summary>
        /// Read-only twin of ucStartDate, filled with the formatted start date.
        /// </summary>
        private System.Windows.Forms.TextBox txbStartDate;
        private System.Windows.Forms.Panel pnlEndDate;
        private System.Windows.Forms.TextBox txbEndDate;
        /// <summary>
        /// MinDate comes from the designer; MaxDate is replaced in the constructor with
        /// GetStartDateMax.
        /// </summary>
        private UcDateInput ucStartDate;
        /// <summary>
        /// MaxDate is replaced in the constructor with GetEndDateMax.
        /// </summary>
        private UcDateInput ucEndDate;
        private System.Windows.Forms.Panel pnlEntityHeader;
        private System.Windows.Forms.TableLayoutPanel tlpEntityLabel;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel pnlRelationAdGroupCnt;
        private System.Windows.Forms.LinkLabel lnkRelationCampaign;
        private System.Windows.Forms.Panel pnlScheduling;
        private System.Windows.Forms.Button btnScheduling;
        /// <summary>
        /// Editable text for "scheduling". Its ReadOnly comes from schedulingReadOnly, independent
        /// of the button.
        /// </summary>
        private System.Windows.Forms.TextBox txtScheduling;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlQuickLinkUrl;
        /// <summary>
        /// Mapped to "quickLinkUrl". With a single selected row it is error-colored together with
        /// txtLastLinkURL when both hold text.
        /// </summary>
        private System.Windows.Forms.TextBox txtQuickLinkUrl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlDevicePreference;
        /// <summary>
        /// Read-only twin of the device combo, with TabStop off in the designer.
        /// </summary>
        private System.Windows.Forms.TextBox txbDevicePreference;
        /// <summary>
        /// Owner-drawn DropDownList, so only items in its list can be selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDevicePreference;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Shows the campaign relation count formatted by selection size. It has no ReadOnly
        /// handler.
        /// </summary>
        private System.Windows.Forms.TextBox relationCampaignCount;
        private System.Windows.Forms.LinkLabel lnkRelationAdGroup;
        /// <summary>
        /// Shows the ad-group relation count, formatted like the campaign count.
        /// </summary>
        private System.Windows.Forms.TextBox relationAdGroupCount;
        /// <summary>
        /// Mapped to "feedAttributeAdvancedUrlValue" and compared with txtQuickLinkUrl in the
        /// coloring block.
        /// </summary>
        private System.Windows.Forms.TextBox txtLastLinkURL;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Mapped to "feedAttributeAdvancedMobileUrlValue". It takes no part in the error coloring.
        /// </summary>
        private System.Windows.Forms.TextBox txtLastLinkURLSH;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        #endregion Control
    }
}
