/*
 * Collects the settings for a new ad group, lets the user pick target campaigns in a check-box
 * grid, and registers the ad group through CoreLogic. The settings are a name, user status, max
 * CPC, three bid multipliers (SH, TB, PC), tracking URL, custom parameters and target. After
 * construction, UserInitialize fills the combo boxes, sets defaults and loads the grid through
 * GetAddFormViewDataAdGroup. GridViewSetting then styles the columns and preselects the current
 * campaign. It reads the grid's DataSource as a data table, so that data must already be in place.
 * Both the Setup and Continuation buttons run InformationRegister, and only Setup closes the form
 * on success. Two bool fields let the comma-stripping Enter handler and the comma-adding Leave
 * handler rewrite txtMaxCpc without passing through the normal TextChanged handling.
 */
using C1.Win.C1FlexGrid;
using CampaignEditor.Mediator;
using System;
using System.Collections.Generic;

namespace CampaignEditor.SSForm.Create
{
    /// <summary>SS07_2 ビューフォーム広告グループ新規作成</summary>
    public class SS07_2 : System.Windows.Forms.Form
    {
        #region メンバー変数
        /// <summary>SS画面用コアロジッククラス</summary>
        private CoreLogic m_coreLogic;

        /// <summary>登録完了通知後の後処理</summary>
        private CampaignEditor.UserControl.UcAdGroupTab_GridView m_userControlView;

        //半角数字チェック時の、フォーマット付け替え用の制御フラグ
        private bool isMaxCpcEnter = false;
        /// <summary>
        /// Each flag swallows exactly one TextChanged. txtMaxCpc_Enter or txtMaxCpc_Leave sets it
        /// just before rewriting the text, and txtMaxCpc_TextChanged clears it.
        /// </summary>
        private bool isMaxCpcLeave = false;
        #endregion

        /// <summary>Windows フォーム デザイナの必須のデザイナ変数です。</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>広告グループ名</summary>
        private System.Windows.Forms.TextBox txtAdGroupName;

        /// <summary>広告グループ名：</summary>
        private System.Windows.Forms.Label lblAdGroupName;

        /// <summary>配信料最大金額(入札価格)</summary>
        private System.Windows.Forms.TextBox txtMaxCpc;

        /// <summary>配信料最大金額(入札価格)：</summary>
        private System.Windows.Forms.Label lblMaxCpc;

        /// <summary>設定</summary>
        private System.Windows.Forms.Button btnSetup;

        /// <summary>キャンセル</summary>
        private System.Windows.Forms.Button btnCancel;

        /// <summary>キャンペーン選択グリッド</summary>
        private C1.Win.C1FlexGrid.C1FlexGrid gridSelectView;

        /// <summary>全てを外す</summary>
        private System.Windows.Forms.Button btnAllRelease;

        /// <summary>全て選択</summary>
        private System.Windows.Forms.Button btnAllChoice;

        /// <summary>選択した広告グループ</summary>
        private System.Windows.Forms.BindingSource addFormCampaignViewEntitiesDataTableBindingSource;

        /// <summary>全体設定を囲むグループボックス</summary>
        private System.Windows.Forms.GroupBox grbSetting;

        /// <summary>配信料最大金額(入札価格) 入力可能文字桁数数によるバリデーション警告メッセージラベル</summary>
        private System.Windows.Forms.Label lblMaxCpc_msg;

        /// <summary>広告グループのユーザーステータスを設定するグループボックス</summary>
        private System.Windows.Forms.GroupBox grbUserStatus;

        /// <summary>広告グループのユーザーステータス:オフ ラジオボタン</summary>
        private System.Windows.Forms.RadioButton rdbUserStatusOff;

        /// <summary>広告グループのユーザーステータス:オン ラジオボタン</summary>
        private System.Windows.Forms.RadioButton rdbUserStatusOn;

        /// <summary>キャンペーンを選択するグループボックス</summary>
        private System.Windows.Forms.GroupBox grbCampaignSelect;

        /// <summary>ステータスバー</summary>
        private System.Windows.Forms.StatusStrip statusStrip1;

        /// <summary>ステータスバーのメッセージ</summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Message;

        /// <summary>ステータスバーの時刻</summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Time;

        /// <summary>広告グループ名 入力可能文字桁数数によるバリデーション警告メッセージラベル</summary>
        private System.Windows.Forms.Label lblAdGroupName_msg;

        /// <summary>連続設定ボタン</summary>
        private System.Windows.Forms.Button btnContinuationMake;

        /// <summary>計測USのグループボックス</summary>
        private System.Windows.Forms.GroupBox groupBox2;

        /// <summary>カスタムパラメータ編集ボタン</summary>
        private System.Windows.Forms.Button btnCustomParameters;

        /// <summary>カスタムパラメータテキストボックス</summary>
        private System.Windows.Forms.TextBox txtCustomParameters;

        /// <summary>カスタムパラメータ ラベル</summary>
        private System.Windows.Forms.Label label9;

        /// <summary>トラッキングURL 入力可能文字桁数数によるバリデーション警告メッセージラベル</summary>
        private System.Windows.Forms.Label lblTruckingURL_msg;

        /// <summary>トラッキングURL ラベル</summary>
        private System.Windows.Forms.Label label7;

        /// <summary>トラッキングURL テキストボックス</summary>
        private System.Windows.Forms.TextBox txtTrackingUrl;

        /// <summary>
        /// [設定],[キャンセル]ボタンの集合コントロール
        /// </summary>
        private System.Windows.Forms.Panel pnlButton;

        /// <summary>広告グループのターゲットを設定するグループボックス</summary>
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>広告グループのターゲットを設定するグループボックス:すべて ラジオボタン</summary>
        private System.Windows.Forms.RadioButton rdbTargetAll;

        /// <summary>広告グループのターゲットを設定するグループボックス:リスト＋ユーザー ラジオボタン</summary>
        private System.Windows.Forms.RadioButton rdbTargetListUser;

        /// <summary>配信料最大金額(入札価格)関連部品を含む Panel</summary>
        private System.Windows.Forms.Panel panel1;

        /// <summary>入札価格倍率を囲む枠</summary>
        private System.Windows.Forms.GroupBox grbBidMultiplier;

        /// <summary>入札価格倍率 - PC関連部品を含む Panel</summary>
        private System.Windows.Forms.Panel pnlPcBidMultiplier;

        /// <summary>入札価格倍率 - PC - 配分率: ラベル</summary>
        private System.Windows.Forms.Label label4;

        /// <summary>入札価格倍率 - PC - 配分率: テキストボックス</summary>
        private System.Windows.Forms.TextBox tboPcBidMultiplier;

        /// <summary>入札価格倍率 - PC - 配分率: コンボボックス</summary>
        private System.Windows.Forms.ComboBox cboPcBidMultiplier;

        /// <summary>入札価格倍率 - Multiplier - ON: ラジオ ボタン</summary>
        private System.Windows.Forms.RadioButton rboPcBidMultiplierOn;

        /// <summary>入札価格倍率 - Multiplier - OFF: ラベル</summary>
        private System.Windows.Forms.Label label5;

        /// <summary>入札価格倍率 - Multiplier - OFF: ラジオ ボタン</summary>
        private System.Windows.Forms.RadioButton rboPcBidMultiplierOff;

        /// <summary>入札価格倍率 - TB関連部品を含む Panel</summary>
        private System.Windows.Forms.Panel pnlTbBidMultiplier;

        /// <summary>入札価格倍率 - TB - 配分率: ラベル</summary>
        private System.Windows.Forms.Label label2;

        /// <summary>入札価格倍率 - TB - 配分率: テキストボックス</summary>
        private System.Windows.Forms.TextBox tboTbBidMultiplier;

        /// <summary>入札価格倍率 - TB - 配分率: コンボボックス</summary>
        private System.Windows.Forms.ComboBox cboTbBidMultiplier;

        /// <summary>入札価格倍率 - Multiplier - ON: ラジオ ボタン</summary>
        private System.Windows.Forms.RadioButton rboTbBidMultiplierOn;

        /// <summary>入札価格倍率 - Multiplier - OFF: ラベル</summary>
        private System.Windows.Forms.Label label3;

        /// <summary>入札価格倍率 - Multiplier - OFF: ラジオ ボタン</summary>
        private System.Windows.Forms.RadioButton rboTbBidMultiplierOff;

        /// <summary>入札価格倍率 - SH関連部品を含む Panel</summary>
        private System.Windows.Forms.Panel pnlShBidMultiplier;

        /// <summary>入札価格倍率 - 配分率: ラベル</summary>
        private System.Windows.Forms.Label lblBidMultiplier;

        /// <summary>入札価格倍率 - 配分率: テキストボックス</summary>
        private System.Windows.Forms.TextBox textBox_BidMultiplier;

        /// <summary>入札価格倍率 - 配分率: コンボボックス</summary>
        private System.Windows.Forms.ComboBox comboBox_BidMultiplier;

        /// <summary>入札価格倍率 - Multiplier - ON: ラジオ ボタン</summary>
        private System.Windows.Forms.RadioButton radioButton_BidMultiplierOn;

        /// <summary>入札価格倍率 - Multiplier: ラベル</summary>
        private System.Windows.Forms.Label label1;

        /// <summary>入札価格倍率 - Multiplier - OFF: ラジオ ボタン</summary>
        private System.Windows.Forms.RadioButton radioButton_BidMultiplierOff;

        /// <summary>登録された広告グループのIDリスト</summary>
        public List<long> insertedIdList = new List<long>();

        #region コンストラクタ
        /// <summary>SS07_2 ビューフォームのデフォルトコンストラクタ</summary>
        internal SS07_2(CoreLogic core, ref CampaignEditor.UserControl.UcAdGroupTab_GridView userControlView)
        {
            // Construction only stores the two references and builds the controls. Combo items,
            // radio defaults and grid data are not set until UserInitialize runs.
            Common.Logger.Log.Debug("広告グループ 一括追加画面起動 START");
            // SS用初期化
            this.m_coreLogic = core;
            // userControlView is passed by ref, but later ref calls in this form write to this
            // field, not to the caller's variable.
            this.m_userControlView = userControlView;

            // InitializeComponentメソッドのデザイナによるサポートに必要です。
            // InitializeComponentの後の任意のコードを追加します
            InitializeComponent();

            // The icon is set after InitializeComponent so that the resources applied there do not
            // replace it.
            this.Icon = CampaignEditor.Properties.Resources.frmIcon;

            Common.Logger.Log.Debug("広告グループ 一括追加画面起動 START");
        }

        #endregion

        /// <summary>全体選択ボタン「btnAllChoice」クリックイベントハンドラ</summary>
        private void btnAllChoice_Click(object sender, System.EventArgs e)
        {
            // Column 2 is the one whose checks are set here. Its sort state is saved so it can be
            // reapplied after the loop.
            int iCol = 2;
            // Ascending maps to 1 and Descending to 2. Any other state, such as None, stays 0, so
            // nothing is reapplied after the loop.
            int iCol_SortFlags = 0;//当該列のソートフラグの状態保持用
            switch (gridSelectView.Cols[iCol].Sort)
            {
                case C1.Win.C1FlexGrid.SortFlags.Ascending:
                    iCol_SortFlags = 1;
                    break;

                case C1.Win.C1FlexGrid.SortFlags.Descending:
                    iCol_SortFlags = 2;
                    break;

                default: break;
            }
            // The column's sort is cleared for the loop and reapplied after it, so the grid ends
            // in the sort state it started in.
            gridSelectView.Sort(SortFlags.None, iCol);//ソートを解除（表示順の維持）

            // Row 0 is the fixed header row, so the loop starts at 1.
            for (int i = 1; i < gridSelectView.Rows.Count; i++)
            {
                // Rows hidden by the grid filter are left as they are.
                if (gridSelectView.Rows[i].IsVisible)//全てをチェック
                {
                    // The check is written into the grid's own cell state for column 2, the same
                    // state that btnAllRelease_Click clears.
                    gridSelectView.SetCellCheck(gridSelectView.Rows[i].Index, iCol, CheckEnum.Checked);
                }
            }

            //一旦表示している並び順に戻す
            if (iCol_SortFlags.Equals(1))
            {
                // Only the direction saved before the loop is reapplied. A column that was
                // unsorted stays unsorted.
                gridSelectView.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, iCol);
            }
            else if (iCol_SortFlags.Equals(2))
            {
                gridSelectView.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, iCol);
            }
        }

        /// <summary>全解除ボタン「btnAllRelease」クリックイベントハンドラ</summary>
        private void btnAllRelease_Click(object sender, System.EventArgs e)
        {
            // This mirrors btnAllChoice_Click but unchecks, keeping the same sort save and
            // restore.
            int iCol = 2;
            // The column and the 0/1/2 sort encoding are the same as in btnAllChoice_Click, so the
            // two buttons always act on the same cells.
            int iCol_SortFlags = 0;//当該列のソートフラグの状態保持用
            switch (gridSelectView.Cols[iCol].Sort)
            {
                case C1.Win.C1FlexGrid.SortFlags.Ascending:
                    iCol_SortFlags = 1;
                    break;

                case C1.Win.C1FlexGrid.SortFlags.Descending:
                    iCol_SortFlags = 2;
                    break;

                default: break;
            }
            gridSelectView.Sort(SortFlags.None, iCol);//ソートを解除（表示順の維持）

            // The loop starts at 1 to skip the fixed header row, as the select-all loop does.
            for (int i = 1; i < gridSelectView.Rows.Count; i++)
            {
                // Rows hidden by the grid filter keep their current checks.
                if (gridSelectView.Rows[i].IsVisible)//全てのチェックを外す
                {
                    // Only visible rows are touched. A row hidden by a filter keeps a check set
                    // earlier and can still count as selected.
                    gridSelectView.SetCellCheck(gridSelectView.Rows[i].Index, iCol, CheckEnum.Unchecked);
                }
            }

            //一旦表示している並び順に戻す
            if (iCol_SortFlags.Equals(1))
            {
                // The saved sort direction is restored here, just as at the end of
                // btnAllChoice_Click.
                gridSelectView.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, iCol);
            }
            else if (iCol_SortFlags.Equals(2))
            {
                gridSelectView.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, iCol);
            }
        }

        /// <summary>広告グループ名 テキスト変更イベントハンドラ</summary>
        private void txtAdGroupName_TextChanged(object sender, System.EventArgs e)
        {
            //字数表示
            lblAdGroupName_msg.Text = lengthCalculation(txtAdGroupName.Text.Length, txtAdGroupName.MaxLength);
        }

        /// <summary>配信料最大金額(入札価格) テキスト変更イベントハンドラ</summary>
        private void txtMaxCpc_TextChanged(object sender, System.EventArgs e)
        {
            // This change was made by txtMaxCpc_Enter removing commas, not by the user, so the
            // common numeric handling is skipped once.
            if (isMaxCpcEnter)
            {
                // The flag is cleared right away, so the user's next keystroke goes through the
                // normal path again.
                isMaxCpcEnter = false;
                return;
            }

            // This change was made by txtMaxCpc_Leave adding thousands separators, so it is
            // skipped once in the same way.
            if (isMaxCpcLeave)
            {
                // Only one TextChanged is skipped per flag. The Leave flag is checked after the
                // Enter flag, so if both were set, the Enter flag is consumed first.
                isMaxCpcLeave = false;
                return;
            }

            // Only user edits reach this call. Changes made by the Enter and Leave handlers are
            // filtered out above.
            TextChangedCommon(sender, e);
        }

        /// <summary>
        /// The SH multiplier box reaches TextChangedCommon through this wrapper. The TB and PC
        /// boxes are wired to TextChangedCommon directly in InitializeComponent, so all three end
        /// up in the same handler.
        /// </summary>
        private void textBox_BidMultiplier_TextChanged(object sender, System.EventArgs e)
        {
            TextChangedCommon(sender, e);
        }

        /// <summary>トラッキングURL テキスト変更イベントハンドラ</summary>
        private void txtTrackingUrl_TextChanged(object sender, System.EventArgs e)
        {
            //字数表示
            lblTruckingURL_msg.Text = DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtTrackingUrl.Text).ToString() + "/" + txtTrackingUrl.MaxLength.ToString();
            // ByteLength3 drives both the count and the colour. The label turns red only when that
            // count is above MaxLength.
            if (DBAccess.Validation.Common.ErrorCheck.ByteLength3(txtTrackingUrl.Text) > txtTrackingUrl.MaxLength)
            {
                // For example, with a MaxLength of 100 and a ByteLength3 result of 101, the label
                // reads "101/100" in red.
                lblTruckingURL_msg.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                // Black is set explicitly so that text shortened back to the limit or below clears
                // an earlier red state.
                lblTruckingURL_msg.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// 「登録処理」
        /// </summary>
        /// <returns>true:エラーなし false:エラーあり</returns>
        private bool InformationRegister()
        {
            // All input checks run before any side effect. The first failing check shows its
            // message and returns false, leaving nothing registered.
            Common.Logger.Log.Debug("「登録処理」START");

            #region エラーチェック
            // 広告グループ名
            if (txtAdGroupName.TextLength.Equals(0))
            {
                // 広告グループ名の文字列がから文字の場合
                this.m_coreLogic.Message("Message", "W0058", this, System.Windows.Forms.MessageBoxButtons.OK, Common.Definition.MessageBoxType.MsgNone);
                // No waiting form has been shown yet, so this early return needs no cleanup. The
                // same holds for every return before ShowWaitingForm.
                return false;
            }

            // 広告グループのユーザーステータス取得
            Common.ComboBoxItem trgUserStatusCBoxItem = new Common.ComboBoxItem("0", string.Empty);
            // If neither radio is checked, the item ("0", empty) is sent. UserInitialize checks
            // On, so this only happens if neither radio is checked.
            if (rdbUserStatusOn.Checked)
            {
                // "on" is paired with the ON name from the user-status constants. The Off branch
                // below pairs "off" with OFF in the same way.
                trgUserStatusCBoxItem = new Common.ComboBoxItem(
                    "on",
                    Common.ComboCollectiveEditUserStatusTarget.Const.NAME.ON);
            }
            else if (rdbUserStatusOff.Checked)
            {
                trgUserStatusCBoxItem = new Common.ComboBoxItem(
                    "off",
                    Common.ComboCollectiveEditUserStatusTarget.Const.NAME.OFF);
            }

            // 配信料最大金額(入札価格)
            // .文字列が数値に変換可能かどうか。符号とカンマ(値に対しては不要だった)を含んだまま、変換出来るもののみを算出対象とする。
            long cpc = 0;
            // An empty field gets its own message (W0039). Only non-empty text reaches the numeric
            // checks (W0037).
            if (txtMaxCpc.TextLength.Equals(0))
            {
                // 配信料最大金額の文字列が空の場合
                this.m_coreLogic.Message("Message", "W0039", this, System.Windows.Forms.MessageBoxButtons.OK, Common.Definition.MessageBoxType.MsgNone);
                // W0039 is only for an empty field. Text that is present but not a valid number
                // gets W0037 below.
                return false;
            }
            else
            {
                // Commas are stripped first, so "1,000" parses as 1000. Int64.TryParse also
                // accepts a leading sign, so "-5" gets through to the range check.
                if (!isNumeric(txtMaxCpc.Text.Replace(",", ""), out cpc))
                {
                    // Letters or a decimal point make Int64.TryParse fail, so text such as "12.5"
                    // or "abc" stops here.
                    this.m_coreLogic.Message("Message", "W0037", this, System.Windows.Forms.MessageBoxButtons.OK, Common.Definition.MessageBoxType.MsgNone);
                    // cpc stays 0 on this path, but it is never used because the method returns.
                    return false;
                }
                // These are the widest values a 9-character field can hold: "-99999999" is a sign
                // plus 8 digits, and "999999999" is 9 digits.
                if (cpc < -99999999 || cpc > 999999999)
                {
                    // For example, "1,000,000,000" parses to 1000000000, which is above 999999999,
                    // so it gets the same W0037 message as non-numeric text.
                    this.m_coreLogic.Message("Message", "W0037", this, System.Windows.Forms.MessageBoxButtons.OK, Common.Definition.MessageBoxType.MsgNone);
                    // Once past this point, cpc holds the comma-free value, and it is sent as
                    // cpc.ToString(), so "1,000" is registered as "1000".
                    return false;
                }
            }

            // 入札価格倍率 - SH
            string shBidmulti = string.Empty;
            // The cast of SelectedItem below assumes UserInitialize has already filled the combo
            // box. Otherwise SelectedItem is null.
            int retBidmulitValue = 0;
            // The multiplier is validated and sent only when On is checked. When Off, an empty
            // string is passed, and any text left in the disabled box is ignored.
            if (radioButton_BidMultiplierOn.Checked)
            {
                // 入力内容チェック（エラーは処理中に通知）
                if (!checkBidMultiplier(radioButton_BidMultiplierOn.Checked, ((Common.ComboBoxItem)comboBox_BidMultiplier.SelectedItem).Name, textBox_BidMultiplier.Text, out retBidmulitValue))
                {
                    // checkBidMultiplier has already shown its own W0099, W0100 or W0107 message
                    // before returning false, so this return shows nothing more.
                    return false;
                }
                // A reduction rate comes back already negated. For example, a reduction of 30 is
                // sent as "-30", and an increase of 30 as "30".
                shBidmulti = retBidmulitValue.ToString();
            }

            // 入札価格倍率 - TB
            string tbBidmulti = string.Empty;
            // The TB multiplier follows the same rules as SH: it is validated and sent only when
            // its On radio is checked, and otherwise it is sent as an empty string.
            int retTBBidmulitValue = 0;
            if (rboTbBidMultiplierOn.Checked)
            {
                // 入札価格倍率 - TB
                // 入力内容チェック（エラーは処理中に通知）
                if (!checkBidMultiplier(rboTbBidMultiplierOn.Checked, ((Common.ComboBoxItem)cboTbBidMultiplier.SelectedItem).Name, tboTbBidMultiplier.Text, out retTBBidmulitValue))
                {
                    // As with SH, the message has already been shown. A TB error is only reached
                    // once the SH input has passed.
                    return false;
                }
                // The value is sent as text. For example, an increase of 0 gives "0", which is
                // distinct from the empty string sent when the multiplier is off.
                tbBidmulti = retTBBidmulitValue.ToString();
            }

            // 入札価格倍率 - PC
            string pcBidmulti = string.Empty;
            // The PC multiplier is the last check that can stop registration before the campaign
            // prompt. The tracking URL and custom parameters after it are read as typed.
            int retPCBidmulitValue = 0;
            if (rboPcBidMultiplierOn.Checked)
            {
                // 入札価格倍率 - PC
                // 入力内容チェック（エラーは処理中に通知）
                if (!checkBidMultiplier(rboPcBidMultiplierOn.Checked, ((Common.ComboBoxItem)cboPcBidMultiplier.SelectedItem).Name, tboPcBidMultiplier.Text, out retPCBidmulitValue))
                {
                    // Because the three checks run in order SH, TB, PC, only the first invalid
                    // multiplier's message is shown on each attempt.
                    return false;
                }
                pcBidmulti = retPCBidmulitValue.ToString();
            }

            // 入力フィールド毎のチェックでエラーがなかった場合

            // トラッキングURL
            var chkTrackingUrl = txtTrackingUrl.Text;

            // カスタムパラメータ
            var chkCustomParameters = txtCustomParameters.Text;

            // ターゲット
            var targetAll = rdbTargetAll.Checked ? DBAccess.DTO.TargetAll.ACTIVE : DBAccess.DTO.TargetAll.DEACTIVE;
            #endregion エラーチェック

            #region 広告グループのdb登録処理
            // グリッドコントロールのデータソースに追加処理

            var flgCampaignAddForm = false;
            // If no campaign is selected, the user is asked whether to continue. No returns false
            // before anything is registered. Yes continues and marks the grid for a refresh after
            // registration.
            if (!m_coreLogic.CheckSelecter_SS07_2())
            {
                // W0242 キャンペーンが選択されていません。
                if (m_coreLogic.Message("Message", "W0242"
                    , "W_" + String.Format(DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Message", "W0242"), DBAccess.Data.DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("Constant", "ReplaceTextCampaign"))
                    , m_coreLogic.CAPTION
                    , this
                    , System.Windows.Forms.MessageBoxButtons.YesNo
                    , Common.Definition.MessageBoxType.MsgNone
                    ) == System.Windows.Forms.DialogResult.No)
                {
                    // A No answer is handled like a failed check. No waiting form is shown,
                    // nothing is registered, and the form stays open.
                    return false;
                }
                // A Yes answer lets registration go ahead with no campaign selected, and this flag
                // later triggers the grid reload and dummy-campaign selection.
                flgCampaignAddForm = true;
            }

            //処理中ダイアログ生成
            m_coreLogic.ShowWaitingForm();

            // The time is captured before registration, so the status bar shows when this run
            // started.
            string strTime = System.DateTime.Now.ToString("HH:mm:ss");

            //WebAPI経由で登録する
            if (!m_coreLogic.SetAddGridDataSetAdGroup(txtAdGroupName.Text, trgUserStatusCBoxItem, cpc.ToString(), shBidmulti, tbBidmulti, pcBidmulti, m_userControlView, chkTrackingUrl, chkCustomParameters, targetAll, insertedIdList))
            {
                // On failure the waiting form is closed before the error message is shown.
                // dbEditFlg, the status bar and the grid are left unchanged.
                m_coreLogic.CloseWaitingForm();
                m_coreLogic.Message("E_インサート失敗", this);
                // Returning false keeps the form open even when this was called from
                // btnSetup_Click.
                return false;
            }

            //INSERT文発行データがある場合は保存処理ボタンを活性化
            m_coreLogic.dbEditFlg = true;
            #endregion 広告グループのdb登録処理

            #region 配信面データ登録
            // This runs only when the user answered Yes above. It reloads the grid, selects the
            // dummy campaign, and scrolls to the last row.
            if (flgCampaignAddForm)
            {
                //グリッド更新
                m_coreLogic.GetAddFormViewDataAdGroup(ref m_userControlView, ref gridSelectView);

                //ダミーキャンペーンをデフォルトで選択に変更
                m_coreLogic.SelectDummyCampaign();

                //下までスクロールさせて、追加完了画面で広告グループを確認できるようにする
                gridSelectView.ShowCell(gridSelectView.Rows.Count - 1, 1);
            }

            // The failed registration path closes the waiting form before returning, so every path
            // that shows the waiting form also closes it.
            m_coreLogic.CloseWaitingForm();
            #endregion 配信面データ登録

            //ステータス書き換え
            this.toolStripStatusLabel_Time.Text = strTime;
            // The message label stays hidden from UserInitialize until the first registration
            // reaches this point.
            this.toolStripStatusLabel_Message.Visible = true;

            // This is the only path that returns true, and btnSetup_Click uses that to decide
            // whether to close the form.
            Common.Logger.Log.Debug("「登録処理」END");
            return true;
        }

        /// <summary>連続設定ボタン 「btnContinuationMake」クリックイベントハンドラ</summary>
        private void btnContinuationMake_Click(object sender, System.EventArgs e)
        {
            // The result of InformationRegister is ignored, so the form stays open whether
            // registration succeeds or fails. The inputs keep their values for the next entry.
            Common.Logger.Log.Debug("ボタン「連続設定」押下 START");

            // 「登録処理」
            InformationRegister();

            Common.Logger.Log.Debug("ボタン「連続設定」押下 END");
        }

        /// <summary>設定ボタン 「btnSetup」クリックイベントハンドラ</summary>
        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            // The form closes only when InformationRegister returns true. A failed check or a No
            // answer keeps it open.
            Common.Logger.Log.Debug("ボタン「設定」押下 START");

            // 「登録処理」
            if (InformationRegister())
            {
                // 「広告グループ登録画面」クローズ
                Close();
            }

            Common.Logger.Log.Debug("ボタン「設定」押下 END");
        }

        /// <summary>
        /// 入札価格倍率の入力エラーチェック
        /// </summary>
        /// <param name="rboBMOnChk">Multiplier Onの選択状況</param>
        /// <param name="cboSelectedName">配分率の選択状況</param>
        /// <param name="txtInputNum">入力された配分率倍数値</param>
        /// <param name="retValue">成功時の修正結果値</param>
        /// <returns>true:エラーなし false:エラーあり</returns>
        private bool checkBidMultiplier(bool rboBMOnChk, string cboSelectedName, string txtInputNum, out int retValue)
        {
            // When the multiplier is off, the parse below is skipped and this 0 becomes retValue,
            // so an off call returns true with 0.
            int bidMultiplierIntP = 0;
            // retValue is 0 whenever false is returned, and also when the multiplier is off.
            retValue = 0;

            // 配分率の数値レベルのエラーチェック
            if (rboBMOnChk)
            {
                // Empty or non-numeric text fails TryParse and gets W0107.
                if (Int32.TryParse(txtInputNum, out bidMultiplierIntP))
                {
                    // Any combo name other than IncreaseRate is treated as the reduction rate.
                    if (cboSelectedName.Equals(Common.ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate))
                    {
                        // 配分率：増加率の時は0～900の範囲
                        if (bidMultiplierIntP < 0 || 900 < bidMultiplierIntP) // value_0_900
                        {
                            // 入札価格倍率の入力値に対する通知：「増加率での入力値が不正です」
                            m_coreLogic.Message("Message", "W0100", this, System.Windows.Forms.MessageBoxButtons.OK, Common.Definition.MessageBoxType.MsgNone);
                            // For example, 901 and -1 are rejected here, while 0 and 900 pass
                            // unchanged.
                            return false;
                        }
                    }
                    else
                    {
                        // 配分率：減少率の時は1～90または100のはずで負数にして使用
                        if (bidMultiplierIntP < 1 || 90 < bidMultiplierIntP) // 範囲外
                        {
                            // 100 is the only value outside 1–90 that the reduction rate accepts.
                            if (bidMultiplierIntP != 100) // 100でもOK
                            {
                                // 入札価格倍率の入力値に対する通知：「減少率での入力値が不正です」
                                m_coreLogic.Message("Message", "W0099", this, System.Windows.Forms.MessageBoxButtons.OK, Common.Definition.MessageBoxType.MsgNone);
                                // For example, 0, 91 and 99 are rejected, while 1, 90 and 100 pass
                                // and are then negated below.
                                return false;
                            }
                        }
                        // Reduction rates are returned as negative values. For example, 30 becomes
                        // -30 and 100 becomes -100.
                        bidMultiplierIntP *= (-1);
                    }
                }
                else
                {
                    // 入札価格倍率の入力値に対する通知：「入力値を数値として解釈できません」
                    m_coreLogic.Message("Message", "W0107", this, System.Windows.Forms.MessageBoxButtons.OK, Common.Definition.MessageBoxType.MsgNone);
                    // TryParse also fails for values outside the Int32 range, so a very long run
                    // of digits gets this message as well.
                    return false;
                }
            }

            // OKの場合
            retValue = bidMultiplierIntP;
            // This is reached both when the multiplier is off and when every range check passed.
            return true;
        }


        /// <summary>キャンセルボタン 「btnCancel」クリックイベントハンドラ</summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // CancelButton is also set to btnCancel, so pressing Esc comes through this handler as
            // well.
            Common.Logger.Log.Debug("ボタン「キャンセル」押下 START");

            // 画面クローズ
            this.Close();

            Common.Logger.Log.Debug("ボタン「キャンセル」押下 END");

        }

        /// <summary>入札価格倍率 - Multiplier OFF - Checked チェック状態変更イベントハンドラ</summary>
        private void radioButton_BidMultiplierOff_CheckedChanged(object sender, System.EventArgs e)
        {
            // A switch between the two radios raises CheckedChanged on both, and both wrappers
            // call the same handler, which reads only the Off state, so the result is the same
            // whichever fires last.
            rdbBidMultiplier_CheckedChanged(sender, e);
        }

        /// <summary>入札価格倍率 - Multiplier ON - Checked チェック状態変更イベントハンドラ</summary>
        private void radioButton_BidMultiplierOn_CheckedChanged(object sender, System.EventArgs e)
        {
            rdbBidMultiplier_CheckedChanged(sender, e);
        }

        /// <summary>[入札価格倍率 - SH][ラジオ] チェック状態変更イベントハンドラ</summary>
        private void rdbBidMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            // When Off, the text box and combo box are disabled but keep their values.
            // InformationRegister only reads them when On is checked.
            if (radioButton_BidMultiplierOff.Checked) { textBox_BidMultiplier.Enabled = false; comboBox_BidMultiplier.Enabled = false; }
            else { textBox_BidMultiplier.Enabled = true; comboBox_BidMultiplier.Enabled = true; }
        }

        /// <summary>[入札価格倍率 - TB][ラジオ] チェック状態変更イベントハンドラ</summary>
        private void rdbTbBidMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            // Both TB radios are wired straight to this handler, without the per-radio wrappers
            // used by SH. Because it reads only the Off state, either radio's event gives the same
            // result.
            if (rboTbBidMultiplierOff.Checked) { tboTbBidMultiplier.Enabled = false; cboTbBidMultiplier.Enabled = false; }
            else { tboTbBidMultiplier.Enabled = true; cboTbBidMultiplier.Enabled = true; }
        }

        /// <summary>[入札価格倍率 - PC][ラジオ] チェック状態変更イベントハンドラ</summary>
        private void rdbPcBidMultiplier_CheckedChanged(object sender, EventArgs e)
        {
            // The PC pair works like the TB pair. UserInitialize checks Off, which raises this
            // handler and disables the box and combo.
            if (rboPcBidMultiplierOff.Checked) { tboPcBidMultiplier.Enabled = false; cboPcBidMultiplier.Enabled = false; }
            else { tboPcBidMultiplier.Enabled = true; cboPcBidMultiplier.Enabled = true; }
        }

        private string strTextData = "";

        /// <summary>半角数値チェック KeyPressイベント用</summary>
        private void KeyPressCommon(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //アクティブなコントロールの名前を取得
            var cName = this.ActiveControl.Name;

            //指定したコントロールをすべて取得
            System.Windows.Forms.Control[] cs = this.Controls.Find(cName, true);

            // Find searches child containers too, because the text boxes that use this handler sit
            // inside panels and group boxes. cs[0] is cast to TextBox, so only text boxes should
            // use this handler.
            if (cs.Length > 0)
            {
                // Only the half-width digits 0–9 and Backspace pass. Every other character,
                // including '-' and ',', is cancelled.
                if (('0' <= e.KeyChar && e.KeyChar <= '9') || e.KeyChar == '\b')
                {
                    //現在のテキストボックスの値を一時保存
                    strTextData = ((System.Windows.Forms.TextBox)cs[0]).Text;
                    // KeyPress fires before the key is applied, so the text saved above is the
                    // value without this key. Letting the key through is what allows Backspace to
                    // delete.
                    e.Handled = false;
                }
                else
                {
                    //押されたキーが 0～9でない場合は、イベントをキャンセルする
                    e.Handled = true;
                }
            }
        }

        /// <summary>半角数値チェック TextChangedイベント用</summary>
        private void TextChangedCommon(object sender, System.EventArgs e)
        {
        }

        /// <summary>配信料最大金額(入札価格) フォーカス移動時のイベントハンドラ</summary>
        private void txtMaxCpc_Leave(object sender, EventArgs e)
        {
            // The one-argument isNumeric only reports whether the text parses as Int64. Empty text
            // or text that still has commas fails, so nothing is reformatted and no flag is set.
            if (isNumeric(txtMaxCpc.Text))
            {
                // For example, "1234567" passes, parses to 1234567 and is written back as
                // "1,234,567" by the format string below.
                int IntVal = 0;
                // int.Parse cannot overflow here because MaxLength is 9. The widest value,
                // 999999999, is below Int32.MaxValue (2147483647).
                IntVal = int.Parse(txtMaxCpc.Text);

                //数値変換時のTextChangedイベント発生を回避
                isMaxCpcLeave = true;

                //数値の場合は３桁区切りの形式に変換
                txtMaxCpc.Text = IntVal.ToString("#,##0");

            }
        }

        /// <summary>配信料最大金額(入札価格) フォーカス移動時のイベントハンドラ</summary>
        private void txtMaxCpc_Enter(object sender, EventArgs e)
        {
            // Commas are removed on entry so the user edits plain digits. KeyPressCommon would
            // reject a typed comma.
            if (txtMaxCpc.Text.Contains(","))
            {
                //数値変換時のTextChangedイベント発生を回避
                isMaxCpcEnter = true;

                //3桁区切りのコンマが含まれているなら除去
                txtMaxCpc.Text = txtMaxCpc.Text.Replace(",", "");
            }
        }

        /// <summary>カスタムパラメータ編集ボタン クリックイベントハンドラ 廃止された画面</summary>
        private void btnCustomParameters_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("廃止された画面");
        }

        /// <summary>ユーザー定義初期化</summary>
        internal void UserInitialize()
        {
            #region コンボボックスの定義

            // 入札価格倍率 - SH
            comboBox_BidMultiplier.Items.Add(new Common.ComboBoxItem("1", Common.ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate));
            // Index 0 must stay IncreaseRate, since SelectedIndex 0 below and the name check in
            // checkBidMultiplier rely on it.
            comboBox_BidMultiplier.Items.Add(new Common.ComboBoxItem("2", Common.ComboCollectiveBidMultiplier.Const.NAME.ReductionRate));
            // Each of the three combos starts on IncreaseRate, so without a change by the user, a
            // multiplier turned On is checked against the 0–900 range.
            comboBox_BidMultiplier.SelectedIndex = 0; // 増加率を選択状態に

            // 入札価格倍率 - TB
            cboTbBidMultiplier.Items.Add(new Common.ComboBoxItem("1", Common.ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate));
            cboTbBidMultiplier.Items.Add(new Common.ComboBoxItem("2", Common.ComboCollectiveBidMultiplier.Const.NAME.ReductionRate));
            // The TB combo gets the same two items in the same order as SH, so index 0 is
            // IncreaseRate here too.
            cboTbBidMultiplier.SelectedIndex = 0; // 増加率を選択状態に

            // 入札価格倍率 - PC
            cboPcBidMultiplier.Items.Add(new Common.ComboBoxItem("1", Common.ComboCollectiveBidMultiplier.Const.NAME.IncreaseRate));
            cboPcBidMultiplier.Items.Add(new Common.ComboBoxItem("2", Common.ComboCollectiveBidMultiplier.Const.NAME.ReductionRate));
            // The PC combo also starts on IncreaseRate. All three combos must be filled before
            // InformationRegister casts their SelectedItem.
            cboPcBidMultiplier.SelectedIndex = 0; // 増加率を選択状態に

            #endregion


            #region 倍率初期選択
            // 入札価格倍率 - SH
            radioButton_BidMultiplierOff.Checked = true;

            // 入札価格倍率 - TB
            rboTbBidMultiplierOff.Checked = true;

            // 入札価格倍率 - PC
            rboPcBidMultiplierOff.Checked = true;
            #endregion

            #region 初期値設定
            // 広告グループのユーザーステータス:ON
            rdbUserStatusOn.Checked = true;

            //ステータスバー
            this.toolStripStatusLabel_Time.Text = "";
            // The label stays hidden until a registration reaches the end of InformationRegister.
            this.toolStripStatusLabel_Message.Visible = false;
            #endregion

            //SetGridViewフォーム新規追加用GridView取得
            m_coreLogic.GetAddFormViewDataAdGroup(ref this.m_userControlView, ref this.gridSelectView);
            // The 9-digit limit keeps txtMaxCpc_Leave's int.Parse in range and matches the upper
            // bound checked in InformationRegister.
            txtMaxCpc.MaxLength = 9;

            txtTrackingUrl.Text = string.Empty;
            txtCustomParameters.Text = string.Empty;

            // ターゲットに リスト＋ユーザー をデフォルトとして選択する
            this.rdbTargetListUser.Checked = true;


            //カーソルを広告グループ名に持っていく　ポインタをオンにしておかないと他のフォームから遷移したときにカーソルが広告グループ名になっていないため
            this.txtAdGroupName.Select();
        }

        /// <summary>GridView用初期設定</summary>
        internal void GridViewSetting()
        {
            // With ExtendLastCol off, the last column keeps its own width instead of stretching to
            // fill the remaining grid width.
            this.gridSelectView.ExtendLastCol = false;

            //表示名などのスタイル設定
            m_coreLogic.SetGridDisplayStylesAndName(this.gridSelectView, "AddFormCampaignViewEntities");

            //スタイル設定
            gridSelectView.Cols["selector"].AllowEditing = true;
            // Only the selector column is editable. All other columns are display-only.
            gridSelectView.Cols["campaignName"].AllowEditing = false;
            // Editing is switched off one column at a time, so any other column the data source
            // adds keeps the grid's default editing setting.
            gridSelectView.Cols["campaignId"].AllowEditing = false;
            gridSelectView.Cols["userStatus"].AllowEditing = false;
            gridSelectView.Cols["servingStatus"].AllowEditing = false;
            gridSelectView.Cols["startDate"].AllowEditing = false;
            gridSelectView.Cols["endDate"].AllowEditing = false;
            gridSelectView.Cols["amount"].AllowEditing = false;

            // With N0, amount shows grouped integers, for example 1234567 as "1,234,567".
            gridSelectView.Cols["amount"].DataType = typeof(Decimal);
            gridSelectView.Cols["amount"].Format = "N0";

            //イベントハンドラ内でプログラム的にチェックボックスを付属に操作しているため。
            //ソート時の挙動でfalseになったりするので。
            //項目ソート時のチェックボックス挙動は、グリッドの項目にチェックボックスをつけるならソートしないとしておく 
            //隣の行にチェックボックスが移動してしまうのが原因
            gridSelectView.Cols["selector"].AllowSorting = false;


            // 出稿開始日
            gridSelectView.Cols["startDate"].DataType = typeof(DateTime);
            // "d" shows the short date pattern of the current culture.
            gridSelectView.Cols["startDate"].Format = "d";

            // 出稿終了日
            gridSelectView.Cols["endDate"].DataType = typeof(DateTime);
            gridSelectView.Cols["endDate"].Format = "d";

            // The designer sets DataSource to a BindingSource, so this cast only succeeds once the
            // grid has been given an AddFormCampaignViewEntitiesDataTable as its source.
            var table = (DBAccess.GridDataSet.AddFormCampaignViewEntitiesDataTable)gridSelectView.DataSource;
            // Preselection only happens when a campaign id is set. Rows matching the account and
            // that campaign get their selector checked.
            if (!m_coreLogic.lngCampaignId.Equals(0))
            {
                // For example, account 10 and campaign 25 give "accountId=10 AND campaignId=25".
                string Filter = "accountId=" + m_coreLogic.lngAccountId;
                if (!m_coreLogic.lngCampaignId.Equals(0))
                {
                    Filter += " AND campaignId=" + m_coreLogic.lngCampaignId;
                }
                //キーWHERE文を使ってDataTableからValueを取得し、ループして代入
                foreach (System.Data.DataRow dRow in table.Select(Filter))
                {
                    // The selector is set on the bound DataRow, so the check appears through the
                    // grid's binding rather than through SetCellCheck, which is how the All
                    // buttons work.
                    dRow["selector"] = true;
                }

                //広告面リストからキャンペーンIDをキーにして、ターゲットのキャンペーンにフォーカスを合わせる
                int n;
                // The search starts at row 0 and looks in the campaignId column for the same
                // lngCampaignId used in the filter above.
                n = gridSelectView.FindRow(m_coreLogic.lngCampaignId, 0, gridSelectView.Cols["campaignId"].Index, true);
                // FindRow returns -1 when no row matches, in which case the scroll position is
                // left as it is.
                if (n > -1)
                {
                    // The matching row becomes the top visible row, so the preselected campaign is
                    // in view.
                    gridSelectView.TopRow = n;
                }
            }
        }

        #region 自作メソッド
        /// <summary>数字判定</summary>
        private bool isNumeric(string chkValue)
        {
            // Only checks that the text parses as Int64. The parsed value is discarded.
            long validValue = 0;

            return Int64.TryParse(chkValue, out validValue);
        }

        /// <summary>数字判定</summary>
        private bool isNumeric(string chkValue, out long retValue)
        {
            // When parsing fails, retValue is set to 0.
            return Int64.TryParse(chkValue, out retValue);
        }

        /// <summary>
        /// 文字カウント
        /// </summary>
        /// <param name="nowLength">現在の長さ</param>
        /// <param name="maxLength">最大の長さ</param>
        /// <returns>"nowLength" + "/" + "maxLength"</returns>
        private string lengthCalculation(int nowLength, int maxLength)
        {
            // For example, 12 characters with a maximum of 50 gives "12/50".
            return nowLength.ToString() + "/" + maxLength.ToString();
        }
        #endregion
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, which is the standard pattern,
            // so managed components are not touched from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SS07_2));
            this.txtAdGroupName = new System.Windows.Forms.TextBox();
            this.lblAdGroupName = new System.Windows.Forms.Label();
            this.txtMaxCpc = new System.Windows.Forms.TextBox();
            this.lblMaxCpc = new System.Windows.Forms.Label();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gridSelectView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.addFormCampaignViewEntitiesDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAllRelease = new System.Windows.Forms.Button();
            this.btnAllChoice = new System.Windows.Forms.Button();
            this.grbSetting = new System.Windows.Forms.GroupBox();
            this.grbBidMultiplier = new System.Windows.Forms.GroupBox();
            this.pnlShBidMultiplier = new System.Windows.Forms.Panel();
            this.comboBox_BidMultiplier = new System.Windows.Forms.ComboBox();
            this.lblBidMultiplier = new System.Windows.Forms.Label();
            this.textBox_BidMultiplier = new System.Windows.Forms.TextBox();
            this.radioButton_BidMultiplierOn = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_BidMultiplierOff = new System.Windows.Forms.RadioButton();
            this.pnlTbBidMultiplier = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tboTbBidMultiplier = new System.Windows.Forms.TextBox();
            this.cboTbBidMultiplier = new System.Windows.Forms.ComboBox();
            this.rboTbBidMultiplierOn = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.rboTbBidMultiplierOff = new System.Windows.Forms.RadioButton();
            this.pnlPcBidMultiplier = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tboPcBidMultiplier = new System.Windows.Forms.TextBox();
            this.cboPcBidMultiplier = new System.Windows.Forms.ComboBox();
            this.rboPcBidMultiplierOn = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.rboPcBidMultiplierOff = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMaxCpc_msg = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbTargetAll = new System.Windows.Forms.RadioButton();
            this.rdbTargetListUser = new System.Windows.Forms.RadioButton();
            this.lblAdGroupName_msg = new System.Windows.Forms.Label();
            this.grbUserStatus = new System.Windows.Forms.GroupBox();
            this.rdbUserStatusOff = new System.Windows.Forms.RadioButton();
            this.rdbUserStatusOn = new System.Windows.Forms.RadioButton();
            this.grbCampaignSelect = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Message = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Time = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnContinuationMake = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCustomParameters = new System.Windows.Forms.Button();
            this.txtCustomParameters = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblTruckingURL_msg = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTrackingUrl = new System.Windows.Forms.TextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormCampaignViewEntitiesDataTableBindingSource)).BeginInit();
            this.grbSetting.SuspendLayout();
            this.grbBidMultiplier.SuspendLayout();
            this.pnlShBidMultiplier.SuspendLayout();
            this.pnlTbBidMultiplier.SuspendLayout();
            this.pnlPcBidMultiplier.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbUserStatus.SuspendLayout();
            this.grbCampaignSelect.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtAdGroupName
            // 
            resources.ApplyResources(this.txtAdGroupName, "txtAdGroupName");
            this.txtAdGroupName.Name = "txtAdGroupName";
            this.txtAdGroupName.TextChanged += new System.EventHandler(this.txtAdGroupName_TextChanged);
            // 
            // lblAdGroupName
            // 
            resources.ApplyResources(this.lblAdGroupName, "lblAdGroupName");
            this.lblAdGroupName.Name = "lblAdGroupName";
            // 
            // txtMaxCpc
            // 
            resources.ApplyResources(this.txtMaxCpc, "txtMaxCpc");
            this.txtMaxCpc.Name = "txtMaxCpc";
            this.txtMaxCpc.TextChanged += new System.EventHandler(this.txtMaxCpc_TextChanged);
            this.txtMaxCpc.Enter += new System.EventHandler(this.txtMaxCpc_Enter);
            this.txtMaxCpc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressCommon);
            this.txtMaxCpc.Leave += new System.EventHandler(this.txtMaxCpc_Leave);
            // 
            // lblMaxCpc
            // 
            resources.ApplyResources(this.lblMaxCpc, "lblMaxCpc");
            this.lblMaxCpc.Name = "lblMaxCpc";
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
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridSelectView
            // 
            this.gridSelectView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Columns;
            this.gridSelectView.AllowFiltering = true;
            resources.ApplyResources(this.gridSelectView, "gridSelectView");
            this.gridSelectView.DataSource = this.addFormCampaignViewEntitiesDataTableBindingSource;
            this.gridSelectView.Name = "gridSelectView";
            this.gridSelectView.Rows.Count = 1;
            this.gridSelectView.Rows.DefaultSize = 24;
            this.gridSelectView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.gridSelectView.StyleInfo = resources.GetString("gridSelectView.StyleInfo");
            this.gridSelectView.TabStop = false;
            this.gridSelectView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // addFormCampaignViewEntitiesDataTableBindingSource
            // 
            this.addFormCampaignViewEntitiesDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet.AddFormAdGroupViewEntitiesDataTable);
            // 
            // btnAllRelease
            // 
            resources.ApplyResources(this.btnAllRelease, "btnAllRelease");
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            this.btnAllRelease.Click += new System.EventHandler(this.btnAllRelease_Click);
            // 
            // btnAllChoice
            // 
            resources.ApplyResources(this.btnAllChoice, "btnAllChoice");
            this.btnAllChoice.Name = "btnAllChoice";
            this.btnAllChoice.UseVisualStyleBackColor = true;
            this.btnAllChoice.Click += new System.EventHandler(this.btnAllChoice_Click);
            // 
            // grbSetting
            // 
            resources.ApplyResources(this.grbSetting, "grbSetting");
            this.grbSetting.Controls.Add(this.grbBidMultiplier);
            this.grbSetting.Controls.Add(this.panel1);
            this.grbSetting.Controls.Add(this.groupBox1);
            this.grbSetting.Controls.Add(this.lblAdGroupName_msg);
            this.grbSetting.Controls.Add(this.grbUserStatus);
            this.grbSetting.Controls.Add(this.lblAdGroupName);
            this.grbSetting.Controls.Add(this.txtAdGroupName);
            this.grbSetting.Name = "grbSetting";
            this.grbSetting.TabStop = false;
            // 
            // grbBidMultiplier
            // 
            this.grbBidMultiplier.Controls.Add(this.pnlShBidMultiplier);
            this.grbBidMultiplier.Controls.Add(this.pnlTbBidMultiplier);
            this.grbBidMultiplier.Controls.Add(this.pnlPcBidMultiplier);
            resources.ApplyResources(this.grbBidMultiplier, "grbBidMultiplier");
            this.grbBidMultiplier.Name = "grbBidMultiplier";
            this.grbBidMultiplier.TabStop = false;
            // 
            // pnlShBidMultiplier
            // 
            this.pnlShBidMultiplier.Controls.Add(this.comboBox_BidMultiplier);
            this.pnlShBidMultiplier.Controls.Add(this.lblBidMultiplier);
            this.pnlShBidMultiplier.Controls.Add(this.textBox_BidMultiplier);
            this.pnlShBidMultiplier.Controls.Add(this.radioButton_BidMultiplierOn);
            this.pnlShBidMultiplier.Controls.Add(this.label1);
            this.pnlShBidMultiplier.Controls.Add(this.radioButton_BidMultiplierOff);
            resources.ApplyResources(this.pnlShBidMultiplier, "pnlShBidMultiplier");
            this.pnlShBidMultiplier.Name = "pnlShBidMultiplier";
            // 
            // comboBox_BidMultiplier
            // 
            this.comboBox_BidMultiplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BidMultiplier.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_BidMultiplier, "comboBox_BidMultiplier");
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
            // pnlTbBidMultiplier
            // 
            this.pnlTbBidMultiplier.Controls.Add(this.label2);
            this.pnlTbBidMultiplier.Controls.Add(this.tboTbBidMultiplier);
            this.pnlTbBidMultiplier.Controls.Add(this.cboTbBidMultiplier);
            this.pnlTbBidMultiplier.Controls.Add(this.rboTbBidMultiplierOn);
            this.pnlTbBidMultiplier.Controls.Add(this.label3);
            this.pnlTbBidMultiplier.Controls.Add(this.rboTbBidMultiplierOff);
            resources.ApplyResources(this.pnlTbBidMultiplier, "pnlTbBidMultiplier");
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
            this.cboTbBidMultiplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTbBidMultiplier.FormattingEnabled = true;
            resources.ApplyResources(this.cboTbBidMultiplier, "cboTbBidMultiplier");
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
            // pnlPcBidMultiplier
            // 
            this.pnlPcBidMultiplier.Controls.Add(this.label4);
            this.pnlPcBidMultiplier.Controls.Add(this.tboPcBidMultiplier);
            this.pnlPcBidMultiplier.Controls.Add(this.cboPcBidMultiplier);
            this.pnlPcBidMultiplier.Controls.Add(this.rboPcBidMultiplierOn);
            this.pnlPcBidMultiplier.Controls.Add(this.label5);
            this.pnlPcBidMultiplier.Controls.Add(this.rboPcBidMultiplierOff);
            resources.ApplyResources(this.pnlPcBidMultiplier, "pnlPcBidMultiplier");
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
            this.cboPcBidMultiplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPcBidMultiplier.FormattingEnabled = true;
            resources.ApplyResources(this.cboPcBidMultiplier, "cboPcBidMultiplier");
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
            // panel1
            // 
            this.panel1.Controls.Add(this.txtMaxCpc);
            this.panel1.Controls.Add(this.lblMaxCpc);
            this.panel1.Controls.Add(this.lblMaxCpc_msg);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblMaxCpc_msg
            // 
            resources.ApplyResources(this.lblMaxCpc_msg, "lblMaxCpc_msg");
            this.lblMaxCpc_msg.Name = "lblMaxCpc_msg";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbTargetAll);
            this.groupBox1.Controls.Add(this.rdbTargetListUser);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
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
            // lblAdGroupName_msg
            // 
            resources.ApplyResources(this.lblAdGroupName_msg, "lblAdGroupName_msg");
            this.lblAdGroupName_msg.Name = "lblAdGroupName_msg";
            // 
            // grbUserStatus
            // 
            this.grbUserStatus.Controls.Add(this.rdbUserStatusOff);
            this.grbUserStatus.Controls.Add(this.rdbUserStatusOn);
            resources.ApplyResources(this.grbUserStatus, "grbUserStatus");
            this.grbUserStatus.Name = "grbUserStatus";
            this.grbUserStatus.TabStop = false;
            // 
            // rdbUserStatusOff
            // 
            resources.ApplyResources(this.rdbUserStatusOff, "rdbUserStatusOff");
            this.rdbUserStatusOff.Name = "rdbUserStatusOff";
            this.rdbUserStatusOff.TabStop = true;
            this.rdbUserStatusOff.UseVisualStyleBackColor = true;
            // 
            // rdbUserStatusOn
            // 
            resources.ApplyResources(this.rdbUserStatusOn, "rdbUserStatusOn");
            this.rdbUserStatusOn.Name = "rdbUserStatusOn";
            this.rdbUserStatusOn.TabStop = true;
            this.rdbUserStatusOn.UseVisualStyleBackColor = true;
            // 
            // grbCampaignSelect
            // 
            resources.ApplyResources(this.grbCampaignSelect, "grbCampaignSelect");
            this.grbCampaignSelect.Controls.Add(this.btnAllRelease);
            this.grbCampaignSelect.Controls.Add(this.gridSelectView);
            this.grbCampaignSelect.Controls.Add(this.btnAllChoice);
            this.grbCampaignSelect.Name = "grbCampaignSelect";
            this.grbCampaignSelect.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Message,
            this.toolStripStatusLabel_Time});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // toolStripStatusLabel_Message
            // 
            this.toolStripStatusLabel_Message.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel_Message.Name = "toolStripStatusLabel_Message";
            resources.ApplyResources(this.toolStripStatusLabel_Message, "toolStripStatusLabel_Message");
            this.toolStripStatusLabel_Message.Spring = true;
            // 
            // toolStripStatusLabel_Time
            // 
            this.toolStripStatusLabel_Time.Name = "toolStripStatusLabel_Time";
            resources.ApplyResources(this.toolStripStatusLabel_Time, "toolStripStatusLabel_Time");
            // 
            // btnContinuationMake
            // 
            resources.ApplyResources(this.btnContinuationMake, "btnContinuationMake");
            this.btnContinuationMake.Name = "btnContinuationMake";
            this.btnContinuationMake.UseVisualStyleBackColor = true;
            this.btnContinuationMake.Click += new System.EventHandler(this.btnContinuationMake_Click);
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
            this.pnlButton.Controls.Add(this.btnCancel);
            this.pnlButton.Controls.Add(this.btnSetup);
            this.pnlButton.Controls.Add(this.btnContinuationMake);
            this.pnlButton.Name = "pnlButton";
            // 
            // SS07_2
            // 
            this.AcceptButton = this.btnSetup;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grbSetting);
            this.Controls.Add(this.grbCampaignSelect);
            this.MinimizeBox = false;
            this.Name = "SS07_2";
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addFormCampaignViewEntitiesDataTableBindingSource)).EndInit();
            this.grbSetting.ResumeLayout(false);
            this.grbSetting.PerformLayout();
            this.grbBidMultiplier.ResumeLayout(false);
            this.pnlShBidMultiplier.ResumeLayout(false);
            this.pnlShBidMultiplier.PerformLayout();
            this.pnlTbBidMultiplier.ResumeLayout(false);
            this.pnlTbBidMultiplier.PerformLayout();
            this.pnlPcBidMultiplier.ResumeLayout(false);
            this.pnlPcBidMultiplier.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbUserStatus.ResumeLayout(false);
            this.grbUserStatus.PerformLayout();
            this.grbCampaignSelect.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
