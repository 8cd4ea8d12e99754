/*
 * Collects the settings for one new campaign, checks them and passes them to the CoreLogic in
 * core, whose SetAddGridDataSetCampaign adds the record and receives insertedIdList. The
 * constructor fixes which campaign-type, page-feed and bidding controls can be used for the
 * requested type. UserInitialize must then fill the combos and pick the defaults before the user
 * presses a button, because the validation casts the selected combo items. InformationRegister
 * runs the checks in a fixed order, stops at the first failure with a message, and only then shows
 * the waiting form and inserts. KeyPressCommon and TextChangedCommon share strTextData and
 * isKeyDown to keep number boxes digits-only. The amount handlers coordinate through isAmountEnter
 * and isAmountLeave, and the page feed handlers through strTxtPageFeed.
 */
using CampaignEditor.Common;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Validation.Common;
using CampaignEditor.Mediator;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>
    /// キャンペーン一括設定画面
    /// </summary> 
    public class SS07_1 : BaseForm
    {
        /// <summary>
        /// CoreLogic
        /// </summary>
        private CoreLogic core = null;

        /// <summary>
        /// 予算が入力されたかどうか
        /// </summary>
        private bool isAmountEnter = false;

        /// <summary>
        /// 予算がフォーカスアウトされたかどうか
        /// </summary>
        private bool isAmountLeave = false;

        /// <summary>
        /// キー入力が有効かどうか
        /// </summary>
        private bool isKeyDown = false;

        /// <summary>
        /// 登録されたレコードを取得
        /// </summary>
        public List<long> insertedIdList = new List<long>();

        /// <summary>
        /// テキストデータ
        /// </summary>
        private string strTextData = "";

        /// <summary>
        /// TxtPageFeedsテキストデータ
        /// </summary>
        private string strTxtPageFeed = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core">CoreLogic</param>
        /// <param name="campaignType">追加 ▾ で選ばれたタイプ (Standard, MobileApp, Das)</param>
        internal SS07_1(CoreLogic core, string campaignType = "Standard")
        {
            Log.Debug("キャンペーン 一括追加画面起動 START");

            // The stored core is used later for messages, display texts, strategy lookups, page
            // feed checks, the waiting form and the insert.
            this.core = core;

            // InitializeComponent has to run first. It creates every control set below and wires
            // their CheckedChanged handlers, so checking a radio button in the next lines already
            // runs rdbType_CheckedChanged or rdbBiddingStrategy_CheckedChanged.
            InitializeComponent();

            // Dynamic Search Ads効果測定計画2514対応_No.38: アプリはこの画面にボタンがないので両方外し、タイプとページフィードを触れなくする
            this.rdbStdCampaign.Checked = campaignType == "Standard";
            // For "Standard" only the standard button ends up checked, and for "Das" only the DAS
            // button. For "MobileApp", or any other string, neither is checked, and
            // InformationRegister then sends the app type with id "1".
            this.rdbDasCampaign.Checked = campaignType == "Das";
            // The type group is locked only for "MobileApp", so any other value leaves the two
            // type buttons free to change.
            this.grbCampaignType.Enabled = campaignType != "MobileApp";
            // Only "Das" starts with the page feed group usable. After that,
            // rdbType_CheckedChanged keeps the group in step when the user switches type.
            this.grbPageFeeds.Enabled = campaignType == "Das";
            // アプリキャンペーンは手動入札を選べない (V00540) ので自動入札にする
            this.rdbManual.Enabled = campaignType != "MobileApp";
            // Auto bidding is checked here only for "MobileApp", and that enables both strategy
            // combos. For the other types, UserInitialize later sets rdbManual.Checked from
            // rdbManual.Enabled, so manual bidding becomes their default.
            this.rdbAutoBidding.Checked = campaignType == "MobileApp";

            this.Icon = CampaignEditor.Properties.Resources.frmIcon;

            Log.Debug("キャンペーン 一括追加画面起動 START");
        }

        /// <summary>
        /// 情報登録
        /// </summary>
        /// <return>結果</return>
        private bool InformationRegister()
        {
            Log.Debug("ボタン「OK」押下 START");

            // キャンペーン名を入力されていないとき
            if (this.txtCampaignName.TextLength.Equals(0))
            {
                // Nothing has been sent and no waiting form is open yet, so returning false leaves
                // the dialog as it was.
                this.core.Message("Message", "W0095", this);
                return false;
            }

            // If neither status button is checked, the item keeps id "0" and an empty name.
            var userState = new ComboBoxItem("0", string.Empty);
            // The On and Off items carry the ids "on" and "off". UserInitialize checks On, so the
            // blank fallback is reached only if neither button is checked.
            if (this.rdbUserStatus_On.Checked)
                userState = new ComboBoxItem("on", ComboCollectiveEditUserStatusTarget.Const.NAME.ON);
            else if (this.rdbUserStatus_Off.Checked)
                userState = new ComboBoxItem("off", ComboCollectiveEditUserStatusTarget.Const.NAME.OFF);

            // 予算に1以上の数でない数が入力されているとき、
            // または予算の末尾が"00"でないとき、
            if (this.txtAmount.TextLength > 0)
            {
                // The bounds in the message are formatted in here and must match the limits tested
                // below.
                string chkMsg = string.Format(core.GetDisplayValue("Message", "W0102"), 100, 300000000);
                // long.TryParse inside isNumeric rejects digits too long for a long. Such input
                // shows W0102 here instead of making the long.Parse calls below throw.
                if (!this.isNumeric(this.txtAmount.Text.Replace(",", "")))
                {
                    core.Message("", "W0102", "W_" + chkMsg, core.CAPTION, this);
                    return false;
                }
                // Commas are stripped before every check, so "1,500" is tested as 1500. Limits are
                // 100 to 300000000, inclusive at both ends.
                if (long.Parse(this.txtAmount.Text.Replace(",", "")) < 100 || long.Parse(this.txtAmount.Text.Replace(",", "")) > 300000000)
                {
                    // The non-numeric and out-of-range cases show the same W0102 text, so the user
                    // sees the allowed bounds either way. For example, 50 and 300000100 both land
                    // here.
                    core.Message("", "W0102", "W_" + chkMsg, core.CAPTION, this);
                    return false;
                }
                // Runs only after the range check, so the digits are at least "100" and Substring
                // always has two characters to take. 1500 passes; 150 fails with W0101.
                if (this.txtAmount.Text.Replace(",", "").Substring(this.txtAmount.Text.Replace(",", "").Length - 2) != "00")
                {
                    this.core.Message("Message", "W0101", this);
                    return false;
                }
            }
            else
            {
                // An empty amount box is rejected with W0103, so every campaign created here
                // carries a budget.
                this.core.Message("Message", "W0103", this);
                return false;
            }

            // An unchecked start date falls back to today, while an unchecked end date stays empty
            // and means no end date. Both are sent as eight digits, year first, whatever display
            // format the pickers use.
            string startDate = string.Empty;
            // Checked is the picker's own check box, which ShowCheckBox in the designer turns on.
            // A checked picker sends its selected day and ignores the time part.
            if (this.dtpStartDate.Checked)
                startDate = this.dtpStartDate.Value.ToString("yyyyMMdd");
            else
                startDate = DateTime.Now.ToString("yyyyMMdd");

            string endDate = string.Empty;
            // UserInitialize unchecks the end date picker, so by default no end date is sent.
            if (this.dtpEndDate.Checked)
                endDate = this.dtpEndDate.Value.ToString("yyyyMMdd");

            // No code path here assigns this, so it is always sent empty.
            string biddingStrategy = string.Empty;

            // Both items start as id "0" with an empty name. Under manual bidding only the type is
            // replaced, so the name always goes out blank there.
            var biddingStrategyType = new ComboBoxItem("0", string.Empty);
            var biddingStrategyName = new ComboBoxItem("0", string.Empty);
            // Manual bidding always sends the MANUAL_CPC type with id "0" and the blank strategy
            // name item.
            if (rdbManual.Checked)
            {
                biddingStrategyType = new ComboBoxItem("0", ComboBiddingStrategyType.Const.NAME.MANUAL_CPC);
            }
            else
            {
                // Index 0 of both combos is the blank item, so leaving either unselected under
                // automatic bidding fails with W0237.
                if (string.IsNullOrWhiteSpace(this.cmbBiddingStrategyType.Text) ||
                        string.IsNullOrWhiteSpace(this.cmbBiddingStrategyName.Text))
                {
                    core.Message("Message", "W0237", this);
                    return false;
                }
                else
                {
                    // These are the ComboBoxItem objects put into the lists by UserInitialize and
                    // cmbBiddingStrategyType_SelectedIndexChanged. The name list was loaded with
                    // the type's Id as its filter.
                    biddingStrategyType = (ComboBoxItem)this.cmbBiddingStrategyType.SelectedItem;
                    biddingStrategyName = (ComboBoxItem)this.cmbBiddingStrategyName.SelectedItem;
                }
            }

            // 配信方法
            ComboBoxItem budgetDeliveryMethod = new ComboBoxItem("0", string.Empty);
            // Standard is sent with id "0" and accelerated with id "1". UserInitialize checks
            // Standard, so the blank item is the fallback only when neither button is checked.
            if (this.rdbStandard.Checked)
                budgetDeliveryMethod = new ComboBoxItem("0", ComboBudgetDeliveryMethod.Const.NAME.STANDARD);
            else if (this.rdbAccelerated.Checked)
                budgetDeliveryMethod = new ComboBoxItem("1", ComboBudgetDeliveryMethod.Const.NAME.ACCELERATED);

            // One out variable serves all three adjustments. Each result is turned into a string
            // before the next call overwrites it. The first failing adjustment stops registration,
            // and the later ones are not checked.
            var bidMultiplier = 0;
            var primaryBidMultiplier = string.Empty;
            // SelectedItem is never null here because UserInitialize selects index 0 in each
            // adjustment combo.
            if (!this.checkBidMultiplier(this.radioButton_BidMultiplierOn.Checked,
                                        ((ComboBoxItem)this.comboBox_BidMultiplier.SelectedItem).Name,
                                        this.textBox_BidMultiplier.Text,
                                        out bidMultiplier)) return false;
            // Worked values: with the adjustment switched off, "0" is stored. With a reduction of
            // 20, checkBidMultiplier returns -20 and "-20" is stored. With an increase of 150,
            // "150" is stored.
            primaryBidMultiplier = bidMultiplier.ToString();

            var shBidMultiplier = string.Empty;
            // The second check reads the Tb controls and fills shBidMultiplier. It runs only if
            // the first adjustment passed.
            if (!this.checkBidMultiplier(this.rboTbBidMultiplierOn.Checked,
                                        ((ComboBoxItem)this.cboTbBidMultiplier.SelectedItem).Name,
                                        this.tboTbBidMultiplier.Text,
                                        out bidMultiplier)) return false;
            shBidMultiplier = bidMultiplier.ToString();

            var pcBidMultiplier = string.Empty;
            // The third check reads the Pc controls and fills pcBidMultiplier. If it fails, the
            // first two results are dropped along with everything else.
            if (!this.checkBidMultiplier(this.rboPcBidMultiplierOn.Checked,
                                        ((ComboBoxItem)this.cboPcBidMultiplier.SelectedItem).Name,
                                        this.tboPcBidMultiplier.Text,
                                        out bidMultiplier)) return false;
            pcBidMultiplier = bidMultiplier.ToString();

            // UserInitialize checks rdbAll, so "1" is the usual value unless the user picks search
            // only.
            var networkCoverage = new ComboBoxItem("0", string.Empty);
            // Network coverage is sent as id only: "1" for all networks and "0" for search only,
            // both with empty text.
            if (this.rdbAll.Checked)
                networkCoverage = new ComboBoxItem("1", "");
            else if (this.rdbSearchOnly.Checked)
                networkCoverage = new ComboBoxItem("0", "");

            // The four buttons map in order to ids "0" to "3". UserInitialize checks Optimize, and
            // ConversionOptimize can only be chosen when it is enabled.
            var adServingOptimization = new ComboBoxItem("0", string.Empty);
            if (this.rdbOptimize.Checked)
                adServingOptimization = new ComboBoxItem("0", ComboAdServingOptimizationStatus.Const.NAME.OPTOMAIZE); //最も実績の高い広告を優先設定
            else if (this.rdbRotateEvenly.Checked)
                adServingOptimization = new ComboBoxItem("1", ComboAdServingOptimizationStatus.Const.NAME.ROTATE_EVENLY);
            else if (this.rdbAlwaysRotateEvenly.Checked)
                adServingOptimization = new ComboBoxItem("2", ComboAdServingOptimizationStatus.Const.NAME.ALWAYS_ROTATE_EVENLY);
            else if (this.rdbConversionOptimize.Checked)
                adServingOptimization = new ComboBoxItem("3", ComboAdServingOptimizationStatus.Const.NAME.CONVERSION_OPTIMIZE);

            // The waiting form is opened only after every validation has passed, so none of the
            // early returns above can leave it showing.
            core.ShowWaitingForm();

            // Both times are taken before the insert runs. The shorter one is what the status bar
            // shows afterwards.
            string startTime = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            // Only the clock part is kept for display. It is written to the status bar after the
            // insert succeeds.
            string endtimeDisp = System.DateTime.Now.ToString("HH:mm:ss");

            // The tracking URL and custom parameters are passed as typed. The byte counter on the
            // URL only colours its label; it does not stop registration.
            string trackingUrl = this.txtTrackingUrl.Text;
            string customParameters = this.txtCustomParameters.Text;
            // Any choice other than "all" maps to the per-user target.
            TargetAll targetAll = this.rdbTargetAll.Checked ? TargetAll.ACTIVE : TargetAll.DEACTIVE;
            // When the page feed dialog filled this box, the text holds the chosen feeds joined
            // with ';'.
            string pageFeeds = this.txtPageFeeds.Text;

            // The app type is the default when neither type button is checked, which is the state
            // the constructor leaves for "MobileApp".
            var campaignType = new ComboBoxItem("1", ComboCollectiveEditCampaignType.Const.NAME.MOBILE_APP);
            // The DAS type is sent with id "2"; the standard type uses "0"; neither checked (app, from the menu) "1".
            if (this.rdbStdCampaign.Checked)
                campaignType = new ComboBoxItem("0", ComboCollectiveEditCampaignType.Const.NAME.STANDARD);
            else if (this.rdbDasCampaign.Checked)
                campaignType = new ComboBoxItem("2", ComboCollectiveEditCampaignType.Const.NAME.DAS);

            //テーブルにレコード追加
            if (!this.core.SetAddGridDataSetCampaign(this.txtCampaignName.Text,                         // キャンペーン名
                                            userState,                                                  // 変更対象
                                            startDate,                                                  // 開始日時
                                            endDate,                                                    // 終了日時
                                            this.txtAmount.Text.Replace(",", ""),                       // 予算
                                            biddingStrategyType,
                                            biddingStrategyName,
                                            biddingStrategy,
                                            primaryBidMultiplier,
                                            shBidMultiplier,
                                            pcBidMultiplier,
                                            budgetDeliveryMethod,                                       // 配信方法
                                            networkCoverage,
                                            adServingOptimization,
                                            startTime,
                                            trackingUrl,
                                            customParameters,
                                            insertedIdList,
                                            targetAll,
                                            pageFeeds,
                                            campaignType))
            {
                // A failed insert shows a message and keeps the dialog open.
                this.core.Message("E_インサート失敗", this);
                // The waiting form opened before the insert is closed here too, so a failure does
                // not leave it on screen.
                core.CloseWaitingForm();
                return false;
            }
            // Only the remembered page feed baseline is cleared here. The text boxes keep their
            // values, so a continuous creation starts from the previous entries.
            this.strTxtPageFeed = string.Empty;
            // The edit flag on core is set only after a successful insert, so a dialog that ends
            // with only failures or cancel leaves it untouched.
            this.core.dbEditFlg = true;
            
            core.CloseWaitingForm();

            // The status bar shows the time taken just before the insert, next to the message
            // label that UserInitialize hid. Each successful continuous creation overwrites the
            // time.
            this.toolStripStatusLabel_time.Text = endtimeDisp;
            this.toolStripStatusLabel_message.Visible = true;

            Log.Debug("ボタン「OK」押下 END");

            return true;

        }

        /// <summary>
        /// 連続作成ボタン選択時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinuationMake_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「連続作成」押下 START");

            // The result is ignored on purpose. The dialog stays open for the next campaign,
            // whether or not this one was registered.
            this.InformationRegister();

            Log.Debug("ボタン「連続作成」押下 END");
        }

        /// <summary>
        /// ボタン「作成」押下時処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「作成」押下 START");

            // The dialog closes only when every check has passed.
            if (this.InformationRegister()) this.Close();

            Log.Debug("ボタン「作成」押下 END");
        }

        /// <summary>
        /// Returns true with retValue 0 when the adjustment is switched off, whatever the text box
        /// holds. When it is on, the text must parse as int: an increase keeps 0 to 900 as given,
        /// and a reduction is returned negated. Empty text while on fails with W0107.
        /// </summary>
        private bool checkBidMultiplier(bool rboBMOnChk, string cboSelectedName, string txtInputNum, out int retValue)
        {
            // nonBM stays 0 when the adjustment is off, and that 0 is what the caller sends as
            // "0".
            var nonBM = 0;
            // retValue is an out parameter, so it gets 0 before any early return. On failure the
            // caller returns at once and never reads it.
            retValue = 0;
            //必須チェック、活性不活性
            if (rboBMOnChk)
            {
                // 数値エラーチェック
                if (int.TryParse(txtInputNum, out nonBM))
                {
                    // 範囲エラーチェック
                    if (cboSelectedName.Equals(ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate))
                    { //引き上げの場合
                        // The increase range is 0 to 900 inclusive. For example, 0 and 900 are
                        // returned unchanged, while 901 shows W0100.
                        if (nonBM < 0 || nonBM > 900)
                        {
                            this.core.Message("Message", "W0100", this);
                            return false;
                        }
                    }
                    else
                    { //引き下げの場合
                        // && binds tighter than ||, so a reduction is accepted for 1 to 90 or
                        // exactly 100. For example, 95 is rejected and 100 passes, then becomes
                        // -100 below.
                        if (nonBM < 1 || nonBM > 90 && nonBM != 100)
                        {
                            this.core.Message("Message", "W0099", this);
                            return false;
                        }
                        // Only reductions are negated. For example, 30 is returned as -30, and 100
                        // as -100.
                        nonBM *= -1;
                    }
                }
                else
                {
                    // int.TryParse fails for empty text and for digit strings beyond the int
                    // range, so both show W0107 while the adjustment is on.
                    this.core.Message("Message", "W0107", this);
                    return false;
                }
            }
            // On an accepted increase the typed value comes back as is; on a reduction the negated
            // value comes back.
            retValue = nonBM;
            return true;
        }

        /// <summary>
        /// ボタン「キャンセル」押下時処理
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントデータ</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Log.Debug("ボタン「キャンセル」押下 START");

            // フォームを閉じる
            this.Close();

            Log.Debug("ボタン「キャンセル」押下 START");
        }

        /// <summary>
        /// 数値キー以外入力時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyPressCommon(object sender, KeyPressEventArgs e)
        {
            // The active control is looked up by name across all nested controls. If nothing is
            // found, the key is left unhandled and goes through as typed.
            string strActiveControl = this.ActiveControl.Name;
            // Controls.Find with searchAllChildren set to true searches every nesting level by
            // Name, and only the first match is used below.
            Control[] controls = this.Controls.Find(strActiveControl, true);
            if (controls.Length == 0)
            {
                return;
            }

            //バックスペース・数値キーのみ入力可能とする
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
            {
                // The handler is wired only to text boxes, so the cast is expected to succeed.
                TextBox txtBx = controls[0] as TextBox;
                if (txtBx.Text.Length >= txtBx.MaxLength && e.KeyChar != '\b')
                {
                    this.isKeyDown = false;
                }
                else
                {
                    this.isKeyDown = true;
                }
                // Remembers the text as it was before this key, so TextChangedCommon has something
                // to restore.
                this.strTextData = txtBx.Text;
                // Leaving Handled false lets the text box insert the digit or apply the backspace.
                // Every other key, including '-', ',' and letters, is swallowed below with no
                // message.
                e.Handled = false;
                return;
            }

            //メッセージ表示しない
            e.Handled = true;
        }

        /// <summary>
        /// 文字変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextChangedCommon(object sender, EventArgs e)
        {
            // This undoes any change that leaves non-digits, for example a paste. It restores the
            // last digits-only or blank text and puts the caret at the end.
            if (this.ActiveControl == null) return;
            string strActiveControl = this.ActiveControl.Name;
            // The text box is found again by the active control's name rather than through sender.
            Control[] controls = this.Controls.Find(strActiveControl, true);
            if (controls.Length != 0)
            {
                // The exact type test means only plain TextBox controls are checked; any other
                // control found by that name is ignored.
                if (controls[0].GetType() == typeof(TextBox))
                {
                    if (this.isKeyDown)
                    {
                        this.isKeyDown = false;
                    }

                    TextBox txtBx = controls[0] as TextBox;
                    // Worked case: "120" is accepted and becomes the new restore point. Pasting
                    // "12a" over it brings back "120". Clearing the box to "" is accepted too.
                    if (string.IsNullOrWhiteSpace(txtBx.Text) ||
                       System.Text.RegularExpressions.Regex.IsMatch(txtBx.Text, @"^[0-9]+$"))
                    {
                        strTextData = txtBx.Text;
                    }
                    else
                    {
                        // Assigning Text raises TextChanged again. The restored value already
                        // passes the check above, so the second pass only stores it.
                        txtBx.Text = this.strTextData;
                        // Selecting zero characters at the end puts the caret after the restored
                        // text.
                        txtBx.Select(txtBx.Text.Length, 0);
                    }
                }
            }
        }

        /// <summary>
        /// 入札率調整[*倍]を「指定しない」を選択されたイベント内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_BidMultiplierOff_CheckedChanged(object sender, EventArgs e)
        {
            // The Off and On buttons both route to one handler, because a change on either one
            // changes the other's state as well.
            this.rdbBidMultiplier_CheckedChanged(sender, e);
        }

        /// <summary>
        /// 入札率調整[*倍]を「指定する」を選択されたイベント内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_BidMultiplierOn_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbBidMultiplier_CheckedChanged(sender, e);
        }

        /// <summary>
        /// 入札率調整[*倍]のラジオボタン押下時の動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbBidMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            // Switching off disables the text box and combo but keeps their contents.
            // checkBidMultiplier ignores those contents while the adjustment is off, and returns
            // 0.
            if (this.radioButton_BidMultiplierOff.Checked)
            {
                this.textBox_BidMultiplier.Enabled = false;
                this.comboBox_BidMultiplier.Enabled = false;
            }
            else
            {
                this.textBox_BidMultiplier.Enabled = true;
                this.comboBox_BidMultiplier.Enabled = true;
            }
        }

        private void rdbTbBidMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            // The same enable rule as the first adjustment, applied to the Tb text box and combo.
            // Both Tb radio buttons are wired to this handler.
            if (this.rboTbBidMultiplierOff.Checked)
            {
                this.tboTbBidMultiplier.Enabled = false;
                this.cboTbBidMultiplier.Enabled = false;
            }
            else
            {
                this.tboTbBidMultiplier.Enabled = true;
                this.cboTbBidMultiplier.Enabled = true;
            }
        }

        private void rdbPcBidMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            // The same enable rule applied to the Pc text box and combo. Both Pc radio buttons are
            // wired to this handler.
            if (this.rboPcBidMultiplierOff.Checked)
            {
                this.tboPcBidMultiplier.Enabled = false;
                this.cboPcBidMultiplier.Enabled = false;
            }
            else
            {
                this.tboPcBidMultiplier.Enabled = true;
                this.cboPcBidMultiplier.Enabled = true;
            }
        }


        /// <summary>
        /// キャンペーン名テキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCampaignName_TextChanged(object sender, EventArgs e)
        {
            // Shows characters typed against MaxLength.
            this.lblCampaignName_msg.Text = this.txtCampaignName.TextLength.ToString() + "/" + this.txtCampaignName.MaxLength.ToString();

        }

        /// <summary>
        /// Updates the tracking URL counter on every edit, including the clear done by
        /// UserInitialize when the box held text.
        /// </summary>
        private void txtTrackingUrl_TextChanged(object sender, EventArgs e)
        {
            // The counter uses ErrorCheck.ByteLength3 rather than the character count. The text
            // can therefore go over MaxLength by this count, and the label then turns red.
            this.lblTruckingURL_msg.Text = ErrorCheck.ByteLength3(this.txtTrackingUrl.Text) + "/" + this.txtTrackingUrl.MaxLength.ToString();

            // Worked case: a ByteLength3 result of 12 against MaxLength 10 shows "12/10" in red.
            // Shortening the text to a result of 10 shows "10/10" in black.
            if (ErrorCheck.ByteLength3(this.txtTrackingUrl.Text) > this.txtTrackingUrl.MaxLength)
            {
                this.lblTruckingURL_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.lblTruckingURL_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 予算テキストボックスからフォーカス抜けた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            // The raw text is tested, so text that still holds commas or is empty fails and stays
            // as it is. Normally txtAmount_Enter has already removed the commas.
            if (this.isNumeric(this.txtAmount.Text))
            {
                long amount = 0;
                // Parse here gets the same text that long.TryParse has just accepted.
                amount = long.Parse(txtAmount.Text);

                // The flag is raised before the text is assigned, so that the TextChanged raised
                // by the assignment is the one txtAmount_TextChanged skips.
                this.isAmountLeave = true;
                // Shows the value with thousands separators, for example 1500 as "1,500".
                // InformationRegister strips them again.
                this.txtAmount.Text = amount.ToString("#,##0");
            }
        }

        /// <summary>
        /// 予算入力時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmount_Enter(object sender, EventArgs e)
        {
            // The flag is set only when removing commas really changes the text. If the text were
            // unchanged, TextChanged would not fire, and the flag would stay set and swallow the
            // next real edit.
            if (this.txtAmount.Text.Contains(","))
            {
                // As on leave, the flag goes up before the assignment, so the TextChanged raised
                // by removing the commas is skipped.
                this.isAmountEnter = true;
                this.txtAmount.Text = this.txtAmount.Text.Replace(",", "");
            }
        }

        /// <summary>
        /// 予算変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // The Enter and Leave handlers rewrite the text themselves, and these flags let this
            // handler skip that one change. Otherwise TextChangedCommon would see the commas and
            // revert "1,500" to the last digits-only text.
            if (this.isAmountEnter)
            {
                // Each flag is cleared on first use, so it skips only one TextChanged and the next
                // real edit is checked again.
                this.isAmountEnter = false;
                return;
            }
            if (this.isAmountLeave)
            {
                this.isAmountLeave = false;
                return;
            }
            // Every other change goes through the shared digits-only rule, which reverts pasted or
            // non-digit text.
            TextChangedCommon(sender, e);
        }

        /// <summary>
        /// 入札率調整[*倍]テキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_BidMultiplier_TextChanged(object sender, EventArgs e)
        {
            // The first adjustment's box goes through this wrapper, while the Tb and Pc boxes are
            // wired to TextChangedCommon directly. All three get the same digits-only rule.
            TextChangedCommon(sender, e);
        }

        /// <summary>
        /// 入札戦略タイププルダウンで変更が選択されイベント内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBiddingStrategyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 carries id "0", so the blank type also runs a lookup, filtered by type 0.
            string selectedId = ((ComboBoxItem)this.cmbBiddingStrategyType.SelectedItem).Id;

            //clear combobox items
            this.cmbBiddingStrategyName.Items.Clear();

            //入札戦略名取得
            List<ComboBoxItem> lstBiddingStrategyList = this.core.GetBiddingStrategyList(" biddingStrategyType = " + selectedId);
            // The blank name item is put first, so index 0 of the name combo is always empty text.
            // InformationRegister treats that as no name chosen.
            this.cmbBiddingStrategyName.Items.Add(new ComboBoxItem("0", string.Empty));
            // The list from core is appended as given, so its order is the order the names appear
            // in the drop-down.
            this.cmbBiddingStrategyName.Items.AddRange(lstBiddingStrategyList.ToArray());
            // Each change of type reloads the names filtered by that type's id and puts the blank
            // item first. That returns the name selection to blank, so it must be chosen again.
            this.cmbBiddingStrategyName.SelectedIndex = 0;

        }

        /// <summary>
        /// 入札戦略名プルダウンで変更が選択されイベント内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBiddingStrategyName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 入札戦略種別ラジオボタン選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbBiddingStrategy_CheckedChanged(object sender, EventArgs e)
        {
            // Manual bidding only disables the combos and leaves their selection in place.
            // InformationRegister does not read them while rdbManual is checked.
            if (this.rdbAutoBidding.Checked)
            { // 自動入札
                this.cmbBiddingStrategyType.Enabled = true;
                this.cmbBiddingStrategyName.Enabled = true;
            }
            else
            { // 手動入札
                this.cmbBiddingStrategyType.Enabled = false;
                this.cmbBiddingStrategyName.Enabled = false;
            }
        }

        /// <summary>
        /// TxtPageFeedsフォーカスが外れたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPageFeeds_LostFocus(object sender, EventArgs e)
        {
            // On leaving the box, an invalid page feed text reverts to the last accepted value.
            // The accepted text then becomes the new baseline.
            if (!ValidateEditValue(txtPageFeeds.Text))
            {
                // Worked case: with "feedA" accepted earlier, typing a text that
                // core.IsPageFeedNames rejects brings "feedA" back when focus leaves.
                txtPageFeeds.Text = this.strTxtPageFeed;
            }
            // The baseline is updated after any revert too, so it always matches what the box
            // shows.
            this.strTxtPageFeed = txtPageFeeds.Text;
        }

        /// <summary>
        /// 広告種類変更時
        /// Dynamic Search Ads効果測定計画2514対応_No.38
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbType_CheckedChanged(object sender, System.EventArgs e)
        {
            // The page feed group is usable only for the DAS campaign type.
            if (this.rdbStdCampaign.Checked)
                this.grbPageFeeds.Enabled = false;
            else if (this.rdbDasCampaign.Checked)
                this.grbPageFeeds.Enabled = true;
        }

        #region 使用するメソッド

        /// <summary>
        /// ユーザー初期化
        /// </summary>
        internal void UserInitialize()
        {
            //入札率調整プルダウン初期設定
            this.comboBox_BidMultiplier.Items.Add(new ComboBoxItem("1", ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate)); //引上げ
            // The increase item goes first and the reduction item second, with ids "1" and "2".
            // checkBidMultiplier compares only the name.
            this.comboBox_BidMultiplier.Items.Add(new ComboBoxItem("2", ComboCollectiveBidMultiplier.Const.NAME.ReductionRate)); //引下げ
            // Index 0 is the increase item, and checkBidMultiplier compares against its name to
            // decide between increase and reduction.
            this.comboBox_BidMultiplier.SelectedIndex = 0; //引上げを選択

            //入札調整[*倍]
            this.cboTbBidMultiplier.Items.Add(new ComboBoxItem("1", ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate)); //引上げ
            this.cboTbBidMultiplier.Items.Add(new ComboBoxItem("2", ComboCollectiveBidMultiplier.Const.NAME.ReductionRate)); //引下げ
            // The Tb combo gets the same two items and also starts on increase.
            this.cboTbBidMultiplier.SelectedIndex = 0; //引上げを選択

            this.cboPcBidMultiplier.Items.Add(new ComboBoxItem("1", ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate)); //引上げ
            this.cboPcBidMultiplier.Items.Add(new ComboBoxItem("2", ComboCollectiveBidMultiplier.Const.NAME.ReductionRate)); //引下げ
            // The Pc combo gets the same two items and also starts on increase, so none of the
            // three casts in InformationRegister sees a null SelectedItem.
            this.cboPcBidMultiplier.SelectedIndex = 0; //引上げを選択

            // Setting Checked raises CheckedChanged, which disables each adjustment's text box and
            // combo until "On" is chosen.
            this.radioButton_BidMultiplierOff.Checked = true;//入札率調整[*倍]指定しない選択
            this.rboTbBidMultiplierOff.Checked = true;
            // All three adjustments start switched off, so by default "0" is sent three times.
            this.rboPcBidMultiplierOff.Checked = true;

            //ユーザーステータスをONを選択
            this.rdbUserStatus_On.Checked = true;

            // Optimize is the default ad serving choice, with id "0".
            this.rdbOptimize.Checked = true;
            // Conversion optimisation can be chosen only when core reports a conversion tracker.
            // Optimize is checked first, so the default never lands on a disabled button.
            bool ret = this.core.HasConversionTracker();
            // The note explaining why conversion optimisation is unavailable shows only when core
            // reports no conversion tracker.
            this.lblNotConversionOptimize.Visible = !ret;
            this.rdbConversionOptimize.Enabled = ret;

            //標準の配信方法を選択
            this.rdbStandard.Checked = true;

            // Clearing the name raises txtCampaignName_TextChanged only when the box held text.
            // The counter then shows 0 against MaxLength.
            this.txtCampaignName.Text = string.Empty;

            // 終了日無を選択
            this.dtpEndDate.Checked = false;

            this.toolStripStatusLabel_time.Text = "";
            // Both parts of the status bar are reset, so no success time shows until the first
            // insert in this dialog succeeds.
            this.toolStripStatusLabel_message.Visible = false;

            // Dispで動かしたい日付が米国時刻の場合、米国時刻でDispに表示するように変更
            // 対象となる日付は開始日、終了日のみ
            // 変更はこのフォームにて一時的に行うので、WmlEditor全体へ影響はない。
            if (core.appCultureInfo.CompareInfo.Name == "en-US")
            {
                // Only the display format changes. For any other culture, the designer's Short
                // format stays.
                this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpStartDate.CustomFormat = "MM/dd/yyyy";

                this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtpEndDate.CustomFormat = "MM/dd/yyyy";
            }

            //検索のネットワークの配信先全てを選択
            rdbAll.Checked = true;
            // Clearing the tracking URL resets its byte counter and label colour through
            // txtTrackingUrl_TextChanged, when the box held text.
            this.txtTrackingUrl.Text = string.Empty;
            this.txtCustomParameters.Text = string.Empty;
            // Only the page feed text is cleared here; the accepted baseline in strTxtPageFeed is
            // not reset at this point.
            this.txtPageFeeds.Text = string.Empty;

            // default
            this.rdbManual.Checked = this.rdbManual.Enabled;
            // The type combo is emptied first, so repeated calls do not add its entries twice.
            this.cmbBiddingStrategyType.Items.Clear();
            List<ComboBoxItem> lstBiddingStrategyType = new List<ComboBoxItem>
            {
                new ComboBoxItem("0", string.Empty),
                new ComboBoxItem("2", ComboBiddingStrategyType.Const.NAME.PAGE_ONE_PROMOTED),
                new ComboBoxItem("3", ComboBiddingStrategyType.Const.NAME.TARGET_ROAS),
                new ComboBoxItem("4", ComboBiddingStrategyType.Const.NAME.TARGET_SPEND),
                new ComboBoxItem("5", ComboBiddingStrategyType.Const.NAME.ENHANCED_CPC),
                new ComboBoxItem("6", ComboBiddingStrategyType.Const.NAME.TARGET_CPA)
            };
            // The blank item with id "0" comes first. The five named types follow with ids "2" to
            // "6", each sent as chosen under automatic bidding.
            this.cmbBiddingStrategyType.Items.AddRange(lstBiddingStrategyType.ToArray());
            // Selecting index 0 raises SelectedIndexChanged, which loads the name list for type id
            // "0" at startup.
            this.cmbBiddingStrategyType.SelectedIndex = 0;


            // The per-user target is the default, which InformationRegister sends as
            // TargetAll.DEACTIVE.
            this.rdbTargetListUser.Checked = true;

            // テキストエリアフォーカス抜けた時のイベント登録
            this.txtPageFeeds.Leave += new System.EventHandler(this.txtPageFeeds_LostFocus);

            // フォーカスを設定
            this.txtCampaignName.Select();
        }

        /// <summary>
        /// 数値チェック
        /// </summary>
        /// <param name="chkValue">チェック対象</param>
        /// <returns>結果</returns>
        private bool isNumeric(string chkValue)
        {
            // The parsed number is thrown away; only whether parsing succeeded is returned.
            long innum = 0;
            // long.TryParse with default styles also accepts surrounding whitespace and a leading
            // sign. Key filtering stops these from being typed in the amount box.
            if (long.TryParse(chkValue, out innum))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 入力値のチェック
        /// </summary>
        /// <param name="txtPageFeeds">TxtPageFeedsの値</param>
        /// <returns>
        ///   <c>true</c> 適切な入力値である場合。;
        ///   それ以外の場合は<c>false</c>。
        /// </returns>
        private bool ValidateEditValue(string txtPageFeeds)
        {
            // Blank input counts as valid, so the page feeds can be cleared without a check.
            if (string.IsNullOrWhiteSpace(txtPageFeeds))
            {
                // Whitespace-only text also counts as blank here, so spaces typed on their own are
                // kept when focus leaves the box.
                return true;    // 空白のときは許容する
            }

            // The check itself is left to core, which decides whether the text names known page
            // feeds.
            return this.core.IsPageFeedNames(txtPageFeeds);
        }

        /// <summary>
        /// カスタム パラメータボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("廃止された画面");
        }

        /// <summary>
        /// (at)(pf)キーボタン押下時 (pf)キー複数値設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPageFeed_Click(object sender, EventArgs e)
        {
            // The current page feed text is handed to the dialog's constructor. The using block
            // disposes the dialog after SelectedPageFeeds has been read.
            using (frmSetPageFeedAssociation setPageFeedAssociation = new frmSetPageFeedAssociation(this.txtPageFeeds.Text))
            {
                setPageFeedAssociation.StartPosition = FormStartPosition.CenterParent;
                // Only OK changes anything; closing the dialog any other way leaves both the text
                // and its baseline as they were.
                if (setPageFeedAssociation.ShowDialog(this) == DialogResult.OK)
                {
                    // The selected page feeds are joined with ';' and stored as the accepted
                    // baseline too. This keeps the next focus-out check from reverting them.
                    this.strTxtPageFeed = String.Join((';').ToString(), setPageFeedAssociation.SelectedPageFeeds.Values);
                    // The baseline is set first, so the text written here already matches it when
                    // the box is next checked on leave.
                    this.txtPageFeeds.Text = this.strTxtPageFeed;
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. base.Dispose disposes the form and
            // the controls it contains.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SS07_1));
            this.txtCampaignName = new System.Windows.Forms.TextBox();
            this.lblCampaignName = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grbSchedule = new System.Windows.Forms.GroupBox();
            this.lblEndDate_msg = new System.Windows.Forms.Label();
            this.lblStartDate_msg = new System.Windows.Forms.Label();
            this.grbUserStatus = new System.Windows.Forms.GroupBox();
            this.rdbUserStatus_Off = new System.Windows.Forms.RadioButton();
            this.rdbUserStatus_On = new System.Windows.Forms.RadioButton();
            this.grbCampaignType = new System.Windows.Forms.GroupBox();
            this.rdbStdCampaign = new System.Windows.Forms.RadioButton();
            this.rdbDasCampaign = new System.Windows.Forms.RadioButton();
            this.lblCampaignName_msg = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_message = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_time = new System.Windows.Forms.ToolStripStatusLabel();
            this.grbAmount = new System.Windows.Forms.GroupBox();
            this.grbBiddingStrategyType = new System.Windows.Forms.GroupBox();
            this.cmbBiddingStrategyType = new System.Windows.Forms.ComboBox();
            this.rdbAutoBidding = new System.Windows.Forms.RadioButton();
            this.rdbManual = new System.Windows.Forms.RadioButton();
            this.cmbBiddingStrategyName = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblAmount_msg = new System.Windows.Forms.Label();
            this.grbDeliveryMethod = new System.Windows.Forms.GroupBox();
            this.rdbAccelerated = new System.Windows.Forms.RadioButton();
            this.rdbStandard = new System.Windows.Forms.RadioButton();
            this.grbEtcSetting = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbTargetAll = new System.Windows.Forms.RadioButton();
            this.rdbTargetListUser = new System.Windows.Forms.RadioButton();
            this.grbNetworkCoverageType = new System.Windows.Forms.GroupBox();
            this.rdbSearchOnly = new System.Windows.Forms.RadioButton();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.grbAdServingOptimizationStatus = new System.Windows.Forms.GroupBox();
            this.lblNotConversionOptimize = new System.Windows.Forms.Label();
            this.rdbConversionOptimize = new System.Windows.Forms.RadioButton();
            this.rdbAlwaysRotateEvenly = new System.Windows.Forms.RadioButton();
            this.rdbRotateEvenly = new System.Windows.Forms.RadioButton();
            this.rdbOptimize = new System.Windows.Forms.RadioButton();
            this.btnContinuationMake = new System.Windows.Forms.Button();
            this.grbBidMultiplier = new System.Windows.Forms.GroupBox();
            this.pnlTbBidMultiplier = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tboTbBidMultiplier = new System.Windows.Forms.TextBox();
            this.cboTbBidMultiplier = new System.Windows.Forms.ComboBox();
            this.rboTbBidMultiplierOn = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rboTbBidMultiplierOff = new System.Windows.Forms.RadioButton();
            this.pnlShBidMultiplier = new System.Windows.Forms.Panel();
            this.comboBox_BidMultiplier = new System.Windows.Forms.ComboBox();
            this.lblBidMultiplier = new System.Windows.Forms.Label();
            this.textBox_BidMultiplier = new System.Windows.Forms.TextBox();
            this.radioButton_BidMultiplierOn = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_BidMultiplierOff = new System.Windows.Forms.RadioButton();
            this.pnlPcBidMultiplier = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tboPcBidMultiplier = new System.Windows.Forms.TextBox();
            this.cboPcBidMultiplier = new System.Windows.Forms.ComboBox();
            this.rboPcBidMultiplierOn = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rboPcBidMultiplierOff = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCustomParameters = new System.Windows.Forms.Button();
            this.txtCustomParameters = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTruckingURL_msg = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTrackingUrl = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.lblPageFeeds = new System.Windows.Forms.Label();
            this.btnPageFeed = new System.Windows.Forms.Button();
            this.txtPageFeeds = new System.Windows.Forms.TextBox();
            this.grbPageFeeds = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.grbSchedule.SuspendLayout();
            this.grbUserStatus.SuspendLayout();
            this.grbCampaignType.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grbAmount.SuspendLayout();
            this.grbBiddingStrategyType.SuspendLayout();
            this.grbDeliveryMethod.SuspendLayout();
            this.grbEtcSetting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grbNetworkCoverageType.SuspendLayout();
            this.grbAdServingOptimizationStatus.SuspendLayout();
            this.grbBidMultiplier.SuspendLayout();
            this.pnlTbBidMultiplier.SuspendLayout();
            this.pnlShBidMultiplier.SuspendLayout();
            this.pnlPcBidMultiplier.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.grbPageFeeds.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtCampaignName
            // 
            resources.ApplyResources(this.txtCampaignName, "txtCampaignName");
            this.txtCampaignName.Name = "txtCampaignName";
            this.txtCampaignName.TextChanged += new System.EventHandler(this.txtCampaignName_TextChanged);
            // 
            // lblCampaignName
            // 
            resources.ApplyResources(this.lblCampaignName, "lblCampaignName");
            this.lblCampaignName.Name = "lblCampaignName";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressCommon);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // dtpStartDate
            // 
            resources.ApplyResources(this.dtpStartDate, "dtpStartDate");
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.MaxDate = new System.DateTime(2037, 12, 31, 0, 0, 0, 0);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.ShowCheckBox = true;
            // 
            // dtpEndDate
            // 
            resources.ApplyResources(this.dtpEndDate, "dtpEndDate");
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.MaxDate = new System.DateTime(2037, 12, 31, 0, 0, 0, 0);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.ShowCheckBox = true;
            // 
            // lblStartDate
            // 
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            this.lblStartDate.Name = "lblStartDate";
            // 
            // lblEndDate
            // 
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            this.lblEndDate.Name = "lblEndDate";
            // 
            // btnSetup
            // 
            resources.ApplyResources(this.btnSetup, "btnSetup");
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.grbSchedule);
            this.groupBox1.Controls.Add(this.grbUserStatus);
            this.groupBox1.Controls.Add(this.grbCampaignType);
            this.groupBox1.Controls.Add(this.lblCampaignName_msg);
            this.groupBox1.Controls.Add(this.txtCampaignName);
            this.groupBox1.Controls.Add(this.lblCampaignName);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // grbSchedule
            // 
            resources.ApplyResources(this.grbSchedule, "grbSchedule");
            this.grbSchedule.Controls.Add(this.dtpStartDate);
            this.grbSchedule.Controls.Add(this.lblEndDate_msg);
            this.grbSchedule.Controls.Add(this.lblStartDate_msg);
            this.grbSchedule.Controls.Add(this.lblStartDate);
            this.grbSchedule.Controls.Add(this.dtpEndDate);
            this.grbSchedule.Controls.Add(this.lblEndDate);
            this.grbSchedule.Name = "grbSchedule";
            this.grbSchedule.TabStop = false;
            // 
            // lblEndDate_msg
            // 
            resources.ApplyResources(this.lblEndDate_msg, "lblEndDate_msg");
            this.lblEndDate_msg.Name = "lblEndDate_msg";
            // 
            // lblStartDate_msg
            // 
            resources.ApplyResources(this.lblStartDate_msg, "lblStartDate_msg");
            this.lblStartDate_msg.Name = "lblStartDate_msg";
            // 
            // grbUserStatus
            // 
            resources.ApplyResources(this.grbUserStatus, "grbUserStatus");
            this.grbUserStatus.Controls.Add(this.rdbUserStatus_Off);
            this.grbUserStatus.Controls.Add(this.rdbUserStatus_On);
            this.grbUserStatus.Name = "grbUserStatus";
            this.grbUserStatus.TabStop = false;
            // 
            // rdbUserStatus_Off
            // 
            resources.ApplyResources(this.rdbUserStatus_Off, "rdbUserStatus_Off");
            this.rdbUserStatus_Off.Name = "rdbUserStatus_Off";
            this.rdbUserStatus_Off.TabStop = true;
            this.rdbUserStatus_Off.UseVisualStyleBackColor = true;
            // 
            // rdbUserStatus_On
            // 
            resources.ApplyResources(this.rdbUserStatus_On, "rdbUserStatus_On");
            this.rdbUserStatus_On.Name = "rdbUserStatus_On";
            this.rdbUserStatus_On.TabStop = true;
            this.rdbUserStatus_On.UseVisualStyleBackColor = true;
            // 
            // grbCampaignType
            // 
            resources.ApplyResources(this.grbCampaignType, "grbCampaignType");
            this.grbCampaignType.Controls.Add(this.rdbStdCampaign);
            this.grbCampaignType.Controls.Add(this.rdbDasCampaign);
            this.grbCampaignType.Name = "grbCampaignType";
            this.grbCampaignType.TabStop = false;
            // 
            // rdbStdCampaign
            // 
            resources.ApplyResources(this.rdbStdCampaign, "rdbStdCampaign");
            this.rdbStdCampaign.Name = "rdbStdCampaign";
            this.rdbStdCampaign.TabStop = true;
            this.rdbStdCampaign.UseVisualStyleBackColor = true;
            this.rdbStdCampaign.CheckedChanged += new System.EventHandler(this.rdbType_CheckedChanged);
            // 
            // rdbDasCampaign
            // 
            resources.ApplyResources(this.rdbDasCampaign, "rdbDasCampaign");
            this.rdbDasCampaign.Name = "rdbDasCampaign";
            this.rdbDasCampaign.TabStop = true;
            this.rdbDasCampaign.UseVisualStyleBackColor = true;
            this.rdbDasCampaign.CheckedChanged += new System.EventHandler(this.rdbType_CheckedChanged);
            // 
            // lblCampaignName_msg
            // 
            resources.ApplyResources(this.lblCampaignName_msg, "lblCampaignName_msg");
            this.lblCampaignName_msg.Name = "lblCampaignName_msg";
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_message,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel_time});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // toolStripStatusLabel_message
            // 
            resources.ApplyResources(this.toolStripStatusLabel_message, "toolStripStatusLabel_message");
            this.toolStripStatusLabel_message.Name = "toolStripStatusLabel_message";
            // 
            // toolStripStatusLabel2
            // 
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel_time
            // 
            resources.ApplyResources(this.toolStripStatusLabel_time, "toolStripStatusLabel_time");
            this.toolStripStatusLabel_time.Name = "toolStripStatusLabel_time";
            // 
            // grbAmount
            // 
            resources.ApplyResources(this.grbAmount, "grbAmount");
            this.grbAmount.Controls.Add(this.grbBiddingStrategyType);
            this.grbAmount.Controls.Add(this.lblAmount);
            this.grbAmount.Controls.Add(this.lblAmount_msg);
            this.grbAmount.Controls.Add(this.txtAmount);
            this.grbAmount.Name = "grbAmount";
            this.grbAmount.TabStop = false;
            // 
            // grbBiddingStrategyType
            // 
            resources.ApplyResources(this.grbBiddingStrategyType, "grbBiddingStrategyType");
            this.grbBiddingStrategyType.Controls.Add(this.cmbBiddingStrategyType);
            this.grbBiddingStrategyType.Controls.Add(this.rdbAutoBidding);
            this.grbBiddingStrategyType.Controls.Add(this.rdbManual);
            this.grbBiddingStrategyType.Controls.Add(this.cmbBiddingStrategyName);
            this.grbBiddingStrategyType.Name = "grbBiddingStrategyType";
            this.grbBiddingStrategyType.TabStop = false;
            // 
            // cmbBiddingStrategyType
            // 
            resources.ApplyResources(this.cmbBiddingStrategyType, "cmbBiddingStrategyType");
            this.cmbBiddingStrategyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBiddingStrategyType.FormattingEnabled = true;
            this.cmbBiddingStrategyType.Name = "cmbBiddingStrategyType";
            this.cmbBiddingStrategyType.SelectedIndexChanged += new System.EventHandler(this.cmbBiddingStrategyType_SelectedIndexChanged);
            // 
            // rdbAutoBidding
            // 
            resources.ApplyResources(this.rdbAutoBidding, "rdbAutoBidding");
            this.rdbAutoBidding.Name = "rdbAutoBidding";
            this.rdbAutoBidding.TabStop = true;
            this.rdbAutoBidding.UseVisualStyleBackColor = true;
            this.rdbAutoBidding.CheckedChanged += new System.EventHandler(this.rdbBiddingStrategy_CheckedChanged);
            // 
            // rdbManual
            // 
            resources.ApplyResources(this.rdbManual, "rdbManual");
            this.rdbManual.Name = "rdbManual";
            this.rdbManual.TabStop = true;
            this.rdbManual.UseVisualStyleBackColor = true;
            this.rdbManual.CheckedChanged += new System.EventHandler(this.rdbBiddingStrategy_CheckedChanged);
            // 
            // cmbBiddingStrategyName
            // 
            resources.ApplyResources(this.cmbBiddingStrategyName, "cmbBiddingStrategyName");
            this.cmbBiddingStrategyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBiddingStrategyName.FormattingEnabled = true;
            this.cmbBiddingStrategyName.Name = "cmbBiddingStrategyName";
            this.cmbBiddingStrategyName.SelectedIndexChanged += new System.EventHandler(this.cmbBiddingStrategyName_SelectedIndexChanged);
            // 
            // lblAmount
            // 
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.Name = "lblAmount";
            // 
            // lblAmount_msg
            // 
            resources.ApplyResources(this.lblAmount_msg, "lblAmount_msg");
            this.lblAmount_msg.Name = "lblAmount_msg";
            // 
            // grbDeliveryMethod
            // 
            resources.ApplyResources(this.grbDeliveryMethod, "grbDeliveryMethod");
            this.grbDeliveryMethod.Controls.Add(this.rdbAccelerated);
            this.grbDeliveryMethod.Controls.Add(this.rdbStandard);
            this.grbDeliveryMethod.Name = "grbDeliveryMethod";
            this.grbDeliveryMethod.TabStop = false;
            // 
            // rdbAccelerated
            // 
            resources.ApplyResources(this.rdbAccelerated, "rdbAccelerated");
            this.rdbAccelerated.Name = "rdbAccelerated";
            this.rdbAccelerated.TabStop = true;
            this.rdbAccelerated.UseVisualStyleBackColor = true;
            // 
            // rdbStandard
            // 
            resources.ApplyResources(this.rdbStandard, "rdbStandard");
            this.rdbStandard.Name = "rdbStandard";
            this.rdbStandard.TabStop = true;
            this.rdbStandard.UseVisualStyleBackColor = true;
            // 
            // grbEtcSetting
            // 
            resources.ApplyResources(this.grbEtcSetting, "grbEtcSetting");
            this.grbEtcSetting.Controls.Add(this.groupBox3);
            this.grbEtcSetting.Controls.Add(this.grbNetworkCoverageType);
            this.grbEtcSetting.Controls.Add(this.grbAdServingOptimizationStatus);
            this.grbEtcSetting.Name = "grbEtcSetting";
            this.grbEtcSetting.TabStop = false;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.rdbTargetAll);
            this.groupBox3.Controls.Add(this.rdbTargetListUser);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rdbTargetAll
            // 
            resources.ApplyResources(this.rdbTargetAll, "rdbTargetAll");
            this.rdbTargetAll.Name = "rdbTargetAll";
            this.rdbTargetAll.TabStop = true;
            this.rdbTargetAll.UseVisualStyleBackColor = true;
            // 
            // rdbTargetListUser
            // 
            resources.ApplyResources(this.rdbTargetListUser, "rdbTargetListUser");
            this.rdbTargetListUser.Name = "rdbTargetListUser";
            this.rdbTargetListUser.TabStop = true;
            this.rdbTargetListUser.UseVisualStyleBackColor = true;
            // 
            // grbNetworkCoverageType
            // 
            resources.ApplyResources(this.grbNetworkCoverageType, "grbNetworkCoverageType");
            this.grbNetworkCoverageType.Controls.Add(this.rdbSearchOnly);
            this.grbNetworkCoverageType.Controls.Add(this.rdbAll);
            this.grbNetworkCoverageType.Name = "grbNetworkCoverageType";
            this.grbNetworkCoverageType.TabStop = false;
            // 
            // rdbSearchOnly
            // 
            resources.ApplyResources(this.rdbSearchOnly, "rdbSearchOnly");
            this.rdbSearchOnly.Name = "rdbSearchOnly";
            this.rdbSearchOnly.TabStop = true;
            this.rdbSearchOnly.UseVisualStyleBackColor = true;
            // 
            // rdbAll
            // 
            resources.ApplyResources(this.rdbAll, "rdbAll");
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.TabStop = true;
            this.rdbAll.UseVisualStyleBackColor = true;
            // 
            // grbAdServingOptimizationStatus
            // 
            resources.ApplyResources(this.grbAdServingOptimizationStatus, "grbAdServingOptimizationStatus");
            this.grbAdServingOptimizationStatus.Controls.Add(this.lblNotConversionOptimize);
            this.grbAdServingOptimizationStatus.Controls.Add(this.rdbConversionOptimize);
            this.grbAdServingOptimizationStatus.Controls.Add(this.rdbAlwaysRotateEvenly);
            this.grbAdServingOptimizationStatus.Controls.Add(this.rdbRotateEvenly);
            this.grbAdServingOptimizationStatus.Controls.Add(this.rdbOptimize);
            this.grbAdServingOptimizationStatus.Name = "grbAdServingOptimizationStatus";
            this.grbAdServingOptimizationStatus.TabStop = false;
            // 
            // lblNotConversionOptimize
            // 
            resources.ApplyResources(this.lblNotConversionOptimize, "lblNotConversionOptimize");
            this.lblNotConversionOptimize.Name = "lblNotConversionOptimize";
            // 
            // rdbConversionOptimize
            // 
            resources.ApplyResources(this.rdbConversionOptimize, "rdbConversionOptimize");
            this.rdbConversionOptimize.Name = "rdbConversionOptimize";
            this.rdbConversionOptimize.TabStop = true;
            this.rdbConversionOptimize.UseVisualStyleBackColor = true;
            // 
            // rdbAlwaysRotateEvenly
            // 
            resources.ApplyResources(this.rdbAlwaysRotateEvenly, "rdbAlwaysRotateEvenly");
            this.rdbAlwaysRotateEvenly.Name = "rdbAlwaysRotateEvenly";
            this.rdbAlwaysRotateEvenly.TabStop = true;
            this.rdbAlwaysRotateEvenly.UseVisualStyleBackColor = true;
            // 
            // rdbRotateEvenly
            // 
            resources.ApplyResources(this.rdbRotateEvenly, "rdbRotateEvenly");
            this.rdbRotateEvenly.Name = "rdbRotateEvenly";
            this.rdbRotateEvenly.TabStop = true;
            this.rdbRotateEvenly.UseVisualStyleBackColor = true;
            // 
            // rdbOptimize
            // 
            resources.ApplyResources(this.rdbOptimize, "rdbOptimize");
            this.rdbOptimize.Name = "rdbOptimize";
            this.rdbOptimize.TabStop = true;
            this.rdbOptimize.UseVisualStyleBackColor = true;
            // 
            // btnContinuationMake
            // 
            resources.ApplyResources(this.btnContinuationMake, "btnContinuationMake");
            this.btnContinuationMake.Name = "btnContinuationMake";
            this.btnContinuationMake.UseVisualStyleBackColor = true;
            this.btnContinuationMake.Click += new System.EventHandler(this.btnContinuationMake_Click);
            // 
            // grbBidMultiplier
            // 
            resources.ApplyResources(this.grbBidMultiplier, "grbBidMultiplier");
            this.grbBidMultiplier.Controls.Add(this.pnlTbBidMultiplier);
            this.grbBidMultiplier.Controls.Add(this.pnlShBidMultiplier);
            this.grbBidMultiplier.Controls.Add(this.pnlPcBidMultiplier);
            this.grbBidMultiplier.Name = "grbBidMultiplier";
            this.grbBidMultiplier.TabStop = false;
            // 
            // pnlTbBidMultiplier
            // 
            resources.ApplyResources(this.pnlTbBidMultiplier, "pnlTbBidMultiplier");
            this.pnlTbBidMultiplier.Controls.Add(this.label2);
            this.pnlTbBidMultiplier.Controls.Add(this.tboTbBidMultiplier);
            this.pnlTbBidMultiplier.Controls.Add(this.cboTbBidMultiplier);
            this.pnlTbBidMultiplier.Controls.Add(this.rboTbBidMultiplierOn);
            this.pnlTbBidMultiplier.Controls.Add(this.label3);
            this.pnlTbBidMultiplier.Controls.Add(this.rboTbBidMultiplierOff);
            this.pnlTbBidMultiplier.Name = "pnlTbBidMultiplier";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tboTbBidMultiplier
            // 
            resources.ApplyResources(this.tboTbBidMultiplier, "tboTbBidMultiplier");
            this.tboTbBidMultiplier.Name = "tboTbBidMultiplier";
            this.tboTbBidMultiplier.TextChanged += new System.EventHandler(this.TextChangedCommon);
            this.tboTbBidMultiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressCommon);
            // 
            // cboTbBidMultiplier
            // 
            resources.ApplyResources(this.cboTbBidMultiplier, "cboTbBidMultiplier");
            this.cboTbBidMultiplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTbBidMultiplier.FormattingEnabled = true;
            this.cboTbBidMultiplier.Name = "cboTbBidMultiplier";
            // 
            // rboTbBidMultiplierOn
            // 
            resources.ApplyResources(this.rboTbBidMultiplierOn, "rboTbBidMultiplierOn");
            this.rboTbBidMultiplierOn.Name = "rboTbBidMultiplierOn";
            this.rboTbBidMultiplierOn.TabStop = true;
            this.rboTbBidMultiplierOn.UseVisualStyleBackColor = true;
            this.rboTbBidMultiplierOn.CheckedChanged += new System.EventHandler(this.rdbTbBidMultiplier_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // rboTbBidMultiplierOff
            // 
            resources.ApplyResources(this.rboTbBidMultiplierOff, "rboTbBidMultiplierOff");
            this.rboTbBidMultiplierOff.Name = "rboTbBidMultiplierOff";
            this.rboTbBidMultiplierOff.TabStop = true;
            this.rboTbBidMultiplierOff.UseVisualStyleBackColor = true;
            this.rboTbBidMultiplierOff.CheckedChanged += new System.EventHandler(this.rdbTbBidMultiplier_CheckedChanged);
            // 
            // pnlShBidMultiplier
            // 
            resources.ApplyResources(this.pnlShBidMultiplier, "pnlShBidMultiplier");
            this.pnlShBidMultiplier.Controls.Add(this.comboBox_BidMultiplier);
            this.pnlShBidMultiplier.Controls.Add(this.lblBidMultiplier);
            this.pnlShBidMultiplier.Controls.Add(this.textBox_BidMultiplier);
            this.pnlShBidMultiplier.Controls.Add(this.radioButton_BidMultiplierOn);
            this.pnlShBidMultiplier.Controls.Add(this.label1);
            this.pnlShBidMultiplier.Controls.Add(this.radioButton_BidMultiplierOff);
            this.pnlShBidMultiplier.Name = "pnlShBidMultiplier";
            // 
            // comboBox_BidMultiplier
            // 
            resources.ApplyResources(this.comboBox_BidMultiplier, "comboBox_BidMultiplier");
            this.comboBox_BidMultiplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BidMultiplier.FormattingEnabled = true;
            this.comboBox_BidMultiplier.Name = "comboBox_BidMultiplier";
            // 
            // lblBidMultiplier
            // 
            resources.ApplyResources(this.lblBidMultiplier, "lblBidMultiplier");
            this.lblBidMultiplier.Name = "lblBidMultiplier";
            // 
            // textBox_BidMultiplier
            // 
            resources.ApplyResources(this.textBox_BidMultiplier, "textBox_BidMultiplier");
            this.textBox_BidMultiplier.Name = "textBox_BidMultiplier";
            this.textBox_BidMultiplier.TextChanged += new System.EventHandler(this.textBox_BidMultiplier_TextChanged);
            this.textBox_BidMultiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressCommon);
            // 
            // radioButton_BidMultiplierOn
            // 
            resources.ApplyResources(this.radioButton_BidMultiplierOn, "radioButton_BidMultiplierOn");
            this.radioButton_BidMultiplierOn.Name = "radioButton_BidMultiplierOn";
            this.radioButton_BidMultiplierOn.TabStop = true;
            this.radioButton_BidMultiplierOn.UseVisualStyleBackColor = true;
            this.radioButton_BidMultiplierOn.CheckedChanged += new System.EventHandler(this.radioButton_BidMultiplierOn_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radioButton_BidMultiplierOff
            // 
            resources.ApplyResources(this.radioButton_BidMultiplierOff, "radioButton_BidMultiplierOff");
            this.radioButton_BidMultiplierOff.Name = "radioButton_BidMultiplierOff";
            this.radioButton_BidMultiplierOff.TabStop = true;
            this.radioButton_BidMultiplierOff.UseVisualStyleBackColor = true;
            this.radioButton_BidMultiplierOff.CheckedChanged += new System.EventHandler(this.radioButton_BidMultiplierOff_CheckedChanged);
            // 
            // pnlPcBidMultiplier
            // 
            resources.ApplyResources(this.pnlPcBidMultiplier, "pnlPcBidMultiplier");
            this.pnlPcBidMultiplier.Controls.Add(this.label4);
            this.pnlPcBidMultiplier.Controls.Add(this.tboPcBidMultiplier);
            this.pnlPcBidMultiplier.Controls.Add(this.cboPcBidMultiplier);
            this.pnlPcBidMultiplier.Controls.Add(this.rboPcBidMultiplierOn);
            this.pnlPcBidMultiplier.Controls.Add(this.label5);
            this.pnlPcBidMultiplier.Controls.Add(this.rboPcBidMultiplierOff);
            this.pnlPcBidMultiplier.Name = "pnlPcBidMultiplier";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tboPcBidMultiplier
            // 
            resources.ApplyResources(this.tboPcBidMultiplier, "tboPcBidMultiplier");
            this.tboPcBidMultiplier.Name = "tboPcBidMultiplier";
            this.tboPcBidMultiplier.TextChanged += new System.EventHandler(this.TextChangedCommon);
            this.tboPcBidMultiplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressCommon);
            // 
            // cboPcBidMultiplier
            // 
            resources.ApplyResources(this.cboPcBidMultiplier, "cboPcBidMultiplier");
            this.cboPcBidMultiplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPcBidMultiplier.FormattingEnabled = true;
            this.cboPcBidMultiplier.Name = "cboPcBidMultiplier";
            // 
            // rboPcBidMultiplierOn
            // 
            resources.ApplyResources(this.rboPcBidMultiplierOn, "rboPcBidMultiplierOn");
            this.rboPcBidMultiplierOn.Name = "rboPcBidMultiplierOn";
            this.rboPcBidMultiplierOn.TabStop = true;
            this.rboPcBidMultiplierOn.UseVisualStyleBackColor = true;
            this.rboPcBidMultiplierOn.CheckedChanged += new System.EventHandler(this.rdbPcBidMultiplier_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // rboPcBidMultiplierOff
            // 
            resources.ApplyResources(this.rboPcBidMultiplierOff, "rboPcBidMultiplierOff");
            this.rboPcBidMultiplierOff.Name = "rboPcBidMultiplierOff";
            this.rboPcBidMultiplierOff.TabStop = true;
            this.rboPcBidMultiplierOff.UseVisualStyleBackColor = true;
            this.rboPcBidMultiplierOff.CheckedChanged += new System.EventHandler(this.rdbPcBidMultiplier_CheckedChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.btnCustomParameters);
            this.groupBox2.Controls.Add(this.txtCustomParameters);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblTruckingURL_msg);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtTrackingUrl);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnCustomParameters
            // 
            resources.ApplyResources(this.btnCustomParameters, "btnCustomParameters");
            this.btnCustomParameters.Name = "btnCustomParameters";
            this.btnCustomParameters.UseVisualStyleBackColor = true;
            this.btnCustomParameters.Click += new System.EventHandler(this.btnCustomParameters_Click);
            // 
            // txtCustomParameters
            // 
            resources.ApplyResources(this.txtCustomParameters, "txtCustomParameters");
            this.txtCustomParameters.Name = "txtCustomParameters";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblTruckingURL_msg
            // 
            resources.ApplyResources(this.lblTruckingURL_msg, "lblTruckingURL_msg");
            this.lblTruckingURL_msg.Name = "lblTruckingURL_msg";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtTrackingUrl
            // 
            resources.ApplyResources(this.txtTrackingUrl, "txtTrackingUrl");
            this.txtTrackingUrl.Name = "txtTrackingUrl";
            this.txtTrackingUrl.TextChanged += new System.EventHandler(this.txtTrackingUrl_TextChanged);
            // 
            // pnlButton
            // 
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnSetup);
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnContinuationMake);
            this.pnlButton.Name = "pnlButton";
            // 
            // lblPageFeeds
            // 
            resources.ApplyResources(this.lblPageFeeds, "lblPageFeeds");
            this.lblPageFeeds.Name = "lblPageFeeds";
            // 
            // btnPageFeed
            // 
            resources.ApplyResources(this.btnPageFeed, "btnPageFeed");
            this.btnPageFeed.Name = "btnPageFeed";
            this.btnPageFeed.UseVisualStyleBackColor = true;
            this.btnPageFeed.Click += new System.EventHandler(this.btnPageFeed_Click);
            // 
            // txtPageFeeds
            // 
            resources.ApplyResources(this.txtPageFeeds, "txtPageFeeds");
            this.txtPageFeeds.Name = "txtPageFeeds";
            // 
            // grbPageFeeds
            // 
            resources.ApplyResources(this.grbPageFeeds, "grbPageFeeds");
            this.grbPageFeeds.Controls.Add(this.btnPageFeed);
            this.grbPageFeeds.Controls.Add(this.lblPageFeeds);
            this.grbPageFeeds.Controls.Add(this.txtPageFeeds);
            this.grbPageFeeds.Name = "grbPageFeeds";
            this.grbPageFeeds.TabStop = false;
            // 
            // SS07_1
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btnSetup;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.grbDeliveryMethod);
            this.Controls.Add(this.grbPageFeeds);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grbBidMultiplier);
            this.Controls.Add(this.grbEtcSetting);
            this.Controls.Add(this.grbAmount);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SS07_1";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbSchedule.ResumeLayout(false);
            this.grbSchedule.PerformLayout();
            this.grbUserStatus.ResumeLayout(false);
            this.grbUserStatus.PerformLayout();
            this.grbCampaignType.ResumeLayout(false);
            this.grbCampaignType.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grbAmount.ResumeLayout(false);
            this.grbAmount.PerformLayout();
            this.grbBiddingStrategyType.ResumeLayout(false);
            this.grbBiddingStrategyType.PerformLayout();
            this.grbDeliveryMethod.ResumeLayout(false);
            this.grbDeliveryMethod.PerformLayout();
            this.grbEtcSetting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grbNetworkCoverageType.ResumeLayout(false);
            this.grbNetworkCoverageType.PerformLayout();
            this.grbAdServingOptimizationStatus.ResumeLayout(false);
            this.grbAdServingOptimizationStatus.PerformLayout();
            this.grbBidMultiplier.ResumeLayout(false);
            this.pnlTbBidMultiplier.ResumeLayout(false);
            this.pnlTbBidMultiplier.PerformLayout();
            this.pnlShBidMultiplier.ResumeLayout(false);
            this.pnlShBidMultiplier.PerformLayout();
            this.pnlPcBidMultiplier.ResumeLayout(false);
            this.pnlPcBidMultiplier.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.grbPageFeeds.ResumeLayout(false);
            this.grbPageFeeds.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent never assigns this container, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its length is shown against MaxLength by txtCampaignName_TextChanged. An empty name
        /// stops registration with W0095.
        /// </summary>
        private System.Windows.Forms.TextBox txtCampaignName;
        private System.Windows.Forms.Label lblCampaignName;
        /// <summary>
        /// Wired to KeyPressCommon and to the amount's own Enter, Leave and TextChanged handlers.
        /// Those handlers add the thousands separators on leave and remove them on entry.
        /// </summary>
        private System.Windows.Forms.TextBox txtAmount;
        /// <summary>
        /// Both pickers show a check box and are capped by MaxDate in the designer. Their Checked
        /// state decides what InformationRegister sends for each date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Label lblEndDate;
        /// <summary>
        /// Also the form's AcceptButton, so pressing Enter runs btnSetup_Click and the full
        /// validation.
        /// </summary>
        private System.Windows.Forms.Button btnSetup;
        /// <summary>
        /// Also the form's CancelButton with DialogResult Cancel, so Escape closes the dialog
        /// without registering.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grbUserStatus;
        private System.Windows.Forms.RadioButton rdbUserStatus_Off;
        private System.Windows.Forms.RadioButton rdbUserStatus_On;
        private System.Windows.Forms.Label lblCampaignName_msg;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_message;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_time;
        private System.Windows.Forms.GroupBox grbAmount;
        private System.Windows.Forms.GroupBox grbEtcSetting;
        private System.Windows.Forms.GroupBox grbSchedule;
        private System.Windows.Forms.Label lblEndDate_msg;
        private System.Windows.Forms.Label lblStartDate_msg;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblAmount_msg;
        private System.Windows.Forms.GroupBox grbBiddingStrategyType;
        private System.Windows.Forms.GroupBox grbDeliveryMethod;
        private System.Windows.Forms.RadioButton rdbAccelerated;
        private System.Windows.Forms.RadioButton rdbStandard;
        private System.Windows.Forms.GroupBox grbAdServingOptimizationStatus;
        private System.Windows.Forms.RadioButton rdbAlwaysRotateEvenly;
        private System.Windows.Forms.RadioButton rdbRotateEvenly;
        private System.Windows.Forms.RadioButton rdbOptimize;
        /// <summary>
        /// Runs InformationRegister but never closes the dialog, so several campaigns can be
        /// created in a row.
        /// </summary>
        private System.Windows.Forms.Button btnContinuationMake;
        private System.Windows.Forms.GroupBox grbBidMultiplier;
        private System.Windows.Forms.Label lblBidMultiplier;
        private System.Windows.Forms.ComboBox comboBox_BidMultiplier;
        private System.Windows.Forms.RadioButton radioButton_BidMultiplierOn;
        private System.Windows.Forms.RadioButton radioButton_BidMultiplierOff;
        /// <summary>
        /// Like the Tb and Pc boxes, it is filtered by KeyPressCommon, so only digits and backspace
        /// reach it from the keyboard.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_BidMultiplier;
        private System.Windows.Forms.GroupBox grbNetworkCoverageType;
        private System.Windows.Forms.RadioButton rdbSearchOnly;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCustomParameters;
        private System.Windows.Forms.TextBox txtCustomParameters;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblTruckingURL_msg;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTrackingUrl;
        /// <summary>
        /// Refilled by cmbBiddingStrategyType_SelectedIndexChanged on every type change. Its empty
        /// SelectedIndexChanged handler does nothing.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBiddingStrategyName;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.ComboBox cmbBiddingStrategyType;
        private System.Windows.Forms.RadioButton rdbAutoBidding;
        private System.Windows.Forms.RadioButton rdbManual;
        private System.Windows.Forms.RadioButton rdbConversionOptimize;
        private System.Windows.Forms.Label lblNotConversionOptimize;
        private System.Windows.Forms.Panel pnlPcBidMultiplier;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tboPcBidMultiplier;
        private System.Windows.Forms.ComboBox cboPcBidMultiplier;
        private System.Windows.Forms.RadioButton rboPcBidMultiplierOn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton rboPcBidMultiplierOff;
        private System.Windows.Forms.Panel pnlTbBidMultiplier;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tboTbBidMultiplier;
        private System.Windows.Forms.ComboBox cboTbBidMultiplier;
        private System.Windows.Forms.RadioButton rboTbBidMultiplierOn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rboTbBidMultiplierOff;
        private System.Windows.Forms.Panel pnlShBidMultiplier;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdbTargetAll;
        private System.Windows.Forms.RadioButton rdbTargetListUser;
        private System.Windows.Forms.Button btnPageFeed;
        private System.Windows.Forms.Label lblPageFeeds;
        /// <summary>
        /// Its Leave handler is attached in UserInitialize rather than in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TextBox txtPageFeeds;
        /// <summary>
        /// Enabled by the constructor for "Das" and afterwards by rdbType_CheckedChanged according
        /// to the checked type button.
        /// </summary>
        private System.Windows.Forms.GroupBox grbPageFeeds;
        private System.Windows.Forms.GroupBox grbCampaignType;
        /// <summary>
        /// Both type buttons share rdbType_CheckedChanged, and their checked state picks the
        /// campaign type id sent on insert.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbStdCampaign;
        private System.Windows.Forms.RadioButton rdbDasCampaign;

        #endregion
    }
}
