/*
 * Hosts a bulk-edit dialog that applies one of five edits (text replacement, text appending, bid
 * change, standard bid or bid multiplier) to grid rows identified by id. The edit kind held in
 * replaceType decides which tab is shown, which inputs enable the Execute button, and which
 * executer changeExecute builds. Switching tabs rewrites replaceType and reruns SetTabClear and
 * OkBtnControl. SetTabClear also hides tabs and controls that do not apply to the editor's current
 * component, and it refills the target-column combo. On Execute, the executer counts the affected
 * rows, the user confirms, and the change is applied; a successful text replacement saves its
 * search string to a small history file that is read back on the next load.
 */
namespace CampaignEditor.SSForm.Search {
    using CampaignEditor.Mediator;
    using CampaignEditor.ReplaceText;
    using static CampaignEditor.ReplaceText.ReplaceCommon;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Linq.Expressions;
    using System.Drawing;
    using System.ComponentModel;
    using System.IO;
    using System.Collections;
    using CampaignEditor.Properties;
    using CampaignEditor.Common;
    using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

    /// <summary>
    /// 一括置換 UI 用のクラス
    /// </summary>
    public partial class frmReplace : BaseForm {
        /// <summary>
        /// Shared editor logic, used for narrowing the selection, showing messages, reading display
        /// strings and setting the edit flag.
        /// </summary>
        private readonly CoreLogic _core;
        /// <summary>
        /// Every id passed in by the caller; btnExecute_Click falls back to this full list when the
        /// grid selection narrows to one id and the selection's right column is 1.
        /// </summary>
        private readonly IList<long> idList;

        /// <summary>
        /// The constructor replaces this initial value; after that, only
        /// tbSearchType_SelectedTabChanged changes it.
        /// </summary>
        private ReplaceType replaceType = ReplaceCommon.ReplaceType.AppendText;

        /// <summary>
        /// Search-history file, one UTF-8 entry per line, read by getInputHistory and rewritten by
        /// setInputHistory.
        /// </summary>
        private readonly string historyPath = Path.Combine(DBAccess.Common.Tools.APPDATA_SS_DIR, "list");

        /// <summary>
        /// The replaceType passed here picks the tab shown when the form loads.
        /// </summary>
        internal frmReplace(CoreLogic core, IList<long> idList, ReplaceType replaceType) {
            this._core = core;
            this.idList = idList;
            this.replaceType = replaceType;
            InitializeComponent();
            Icon = Properties.Resources.frmIcon;
        }

        /// <summary>
        /// フォームロード時イベント
        /// </summary>
        private void frmReplace_Load(object sender, EventArgs e) {

            //タブの設定
            SetTabClear();

            // By default, appended text goes after the existing value.
            rdoAddAfterText.Checked = true;

            // Execute starts disabled; Control_Changed and the other handlers enable it through
            // OkBtnControl once the active tab's required inputs are filled.
            btnExecute.Enabled = false;

            //「検す文字列」のコンボクリア
            cmbSearchText.Items.Clear();

            //タイプコンボ
            cnbTaisyoCpc.Items.AddRange(ReplaceCreateUI.ComboCollectiveChangeTypeItem().ToArray());
            // Setting SelectedIndex to 0 requires the returned item list to be non-empty,
            // otherwise the setter throws.
            cnbTaisyoCpc.SelectedIndex = 0;

            //タイプコンボ
            cmbMultiType.Items.AddRange(ReplaceCreateUI.ComboCollectiveMultiBidTypeItem().ToArray());
            cmbMultiType.SelectedIndex = 0;

            // A missing history file yields null and leaves the search combo without choices;
            // otherwise each stored line becomes a drop-down entry, in file order.
            var i = getInputHistory();
            if(i != null) {
                cmbSearchText.Items.AddRange(i.ToArray());
            }
        }

        /// <summary>
        /// Reads every line until the end of the stream, so an empty file gives an empty list
        /// rather than null.
        /// </summary>
        private List<string> getInputHistory() {
            if(!File.Exists(historyPath)) {
                return null;
            }

            var values = new List<string>();
            using(var sr = new StreamReader(historyPath, Encoding.UTF8)) {
                while(sr.Peek() >= 0) {
                    values.Add(sr.ReadLine());
                }
            }
            return values;
        }

        /// <summary>
        /// Rewrites the file with the latest entry first, followed by earlier entries except any
        /// equal to it. Counter i starts at 1 for the new entry and the loop stops when it reaches
        /// 5, so at most five lines are written; for example, items a,b,c,d,e,f with history "c"
        /// give c,a,b,d,e.
        /// </summary>
        private void setInputHistory(ComboBox.ObjectCollection list, string history) {

            try {
                using(var sw = new StreamWriter(historyPath, false, Encoding.UTF8)) {
                    sw.WriteLine(history);
                    var i = 1;
                    foreach(var str in list) {
                        if(history == str.ToString()) {
                            continue;
                        }
                        sw.WriteLine(str.ToString());
                        i++;
                        //改行を含めて1KB以下に抑える
                        if(i == 5) {
                            break;
                        }
                    }
                }
            }
            catch(IOException) {
                //ログは出力しない(アクセス権等の問題で記録できないパターンは多そうなので諦める)
            }
            catch(UnauthorizedAccessException) {
                //ログは出力しない(アクセス権等の問題で記録できないパターンは多そうなので諦める)
            }
        }

        /// <summary>OKボタン押下</summary>
        private void btnExecute_Click(object sender, EventArgs e) {

            // GetSelectedIdList narrows the caller's ids to the grid's current selection.
            var idList = _core.GetSelectedIdList(Editor.ActiveGrid.FlexGrid, this.idList);

            // 複数選択でキーワードが1件のみ、現在のアクティブセルが右端列だったら、選択行ではなく全件対象にする
            if(idList.Count == 1) {
                if(Editor.ActiveGrid.FlexGrid.Selection.RightCol == 1) {
                    // ToList yields the List<long> type that changeExecute expects.
                    idList = this.idList.ToList();
                }
            }

            //select値から置換コラム取得
            var select = (ReplaceCreateUI.ComboBoxItemValue)cmbTaisyoSelect.SelectedItem;

            //実行して成功した場合画面を閉じる
            if (changeExecute(idList, select.columnList)) {
                // 変更有りのフラグを立てる
                _core.dbEditFlg = true;

                //入力値テーブル保存処理
                if (replaceType == ReplaceType.ReplaceText) {

                    // Only text replacement keeps a history, and it stores the search text that
                    // was just used.
                    setInputHistory(cmbSearchText.Items, cmbSearchText.Text);
                }
                // Close runs only after a confirmed and executed change; declining the
                // confirmation keeps the dialog open with its inputs intact.
                Close();
            }
        }

        /// <summary>編集実行処理</summary>
        private bool changeExecute(List<long> idList, List<KeyValuePair<string, bool>> columnNameList) {

            // Declared outside the try so that finally can dispose whichever executer the switch
            // built.
            SelectScopeChangeExecuter sce = null;

            try {

                //カーソルを砂時計にする
                Cursor = Cursors.WaitCursor;

                // Each case builds one executer from the active tab's inputs; an unlisted kind
                // returns false before any work is done.
                switch(replaceType) {
                    case ReplaceType.ReplaceText:

                        //置換実行のためのインスタンス生成
                        sce = new ReplaceTextExecuter(idList, columnNameList, cmbSearchText.Text, txtSakiText.Text, chkDaiSyoKubetu.Checked, chkKanzen.Checked);
                        break;
                    case ReplaceType.AppendText:
                        //追記実行のためのインスタンス生成
                        var rb = rdoAddBeforeText.Checked;
                        sce = new AppendTextExecuter(idList, columnNameList, txtAddText.Text, rb, chkAddRenban.Checked);

                        break;
                    case ReplaceType.ChangeBids:
                        //入札変更実行のためのインスタンス生成

                        long? beforeValue;
                        // No cap is passed when the cap box is unchecked or current values are
                        // kept. Otherwise, OkBtnControl keeps Execute disabled while a checked cap
                        // box is empty, so the conversion receives text.
                        if(!chkMaxCpc.Checked || rdoUseDefault.Checked) {
                            beforeValue = null;
                        }
                        else {
                            beforeValue = Convert.ToInt64(txtMaxCpc.Text);
                        }

                        long? inputValue;
                        // An empty amount, or the keep-current choice, passes null instead of a
                        // number.
                        if(string.IsNullOrEmpty(txtCpcInput.Text) || rdoUseDefault.Checked) {
                            inputValue = null;
                        }
                        else {
                            inputValue = Convert.ToInt64(txtCpcInput.Text);
                        }

                        // The Id of the selected type item names the kind of bid change.
                        sce = new ChangeBidsExecuter(idList, columnNameList, ((ComboBoxItem)cnbTaisyoCpc.SelectedItem).Id, inputValue, beforeValue, rdoUseDefault.Checked);

                        break;
                    case ReplaceType.StandardBids:
                        var type = (ComboBoxItem)cmbStandardBid.SelectedItem;
                        // OkBtnControl enables Execute only when this text is non-empty, so
                        // Convert.ToInt64 does not receive an empty string from a normal click.
                        sce = new StandardBidsExecuter(idList, columnNameList, type.Id, Convert.ToInt64(txtStandardBid.Text));
                        break;
                    case ReplaceType.MultiBids:
                        sce = new MultiBidsExecuter(idList, columnNameList, ((ComboBoxItem)cmbMultiType.SelectedItem).Id, Convert.ToInt64(txtMultiBids.Text));
                        break;
                    default:
                        return false;
                }

                // CreateTargetInfo runs before GetTargetCount, and that count is shown next to the
                // total id count in the confirmation.
                sce.CreateTargetInfo();
                var execCount = sce.GetTargetCount();

                //「{0}件中、{1}件が対象です。処理を実行しますか？」
                if(_core.MessageOut("I_" + string.Format(_core.GetDisplayValue("Message", "I0039"), string.Format("{0:#,##0}", idList.Count), string.Format("{0:#,##0}", execCount)), this, MessageBoxButtons.YesNo, 1) == DialogResult.Yes) {

                    //置換実行
                    sce.ReplaceExecute();
                    // Returning true tells btnExecute_Click to set the edit flag and close the
                    // dialog.
                    return true;
                }
                // A "No" answer returns false without applying anything.
                return false;
            }
            finally {
                //カーソルを通常通りにする
                Cursor = Cursors.Default;

                // The finally block restores the cursor and disposes the executer even when
                // building or running it throws.
                if(sce != null) {
                    sce.Dispose();
                }
            }
        }

        /// <summary>閉じるボタン押下</summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>置換文字テキストBOXFocus時イベント</summary>
        private void cmbSearchText_Enter(object sender, EventArgs e) {
            //「置換文字」にフォーカスがセットされたらコンボボックスをプルダウン表示
            if(cmbSearchText.Items.Count != 0) {
                cmbSearchText.DroppedDown = true;
            }
        }

        /// <summary>置換文字テキストBOXLeave時イベント</summary>
        private void cmbSearchText_Leave(object sender, EventArgs e) {
            //コンボボックスをプルダウンを閉じる
            cmbSearchText.DroppedDown = false; //非表示
        }

        /// <summary>
        /// コントロール変更時イベント
        /// </summary>
        private void Control_Changed(object sender, EventArgs e) {

            //ボタン使用可不可制御
            OkBtnControl();
        }

        /// <summary>
        /// Enables Execute only when the active tab has its required input. For ChangeBids,
        /// keep-current alone is enough; otherwise the amount must be filled, plus the cap when its
        /// box is checked. For example, amount "50" with the cap box checked and the cap empty
        /// stays disabled.
        /// </summary>
        private void OkBtnControl() {

            bool okFlg = false;
            switch(replaceType) {
                case ReplaceType.ReplaceText:
                    if("" != cmbSearchText.Text) {
                        okFlg = true;
                    }
                    break;
                case ReplaceType.AppendText:
                    if("" != txtAddText.Text || chkAddRenban.Checked) {
                        okFlg = true;
                    }
                    break;
                case ReplaceType.ChangeBids:
                    if(rdoUseDefault.Checked || ("" != txtCpcInput.Text && (chkMaxCpc.Checked && "" != txtMaxCpc.Text || !chkMaxCpc.Checked))) {
                        okFlg = true;
                    }
                    break;
                case ReplaceType.StandardBids:
                    if("" != txtStandardBid.Text) {
                        okFlg = true;
                    }
                    break;
                case ReplaceType.MultiBids:
                    if("" != txtMultiBids.Text) {
                        okFlg = true;
                    }
                    break;
            }
            // Kinds not listed in the switch leave okFlg false, so Execute stays disabled.
            btnExecute.Enabled = okFlg;
        }

        /// <summary>
        /// このダイアログでのテキストクリア処理
        /// </summary>
        private void SetTabClear() {
            // Shows the tab for replaceType; tbSearchType_SelectedTabChanged casts the tab index
            // back to ReplaceType, which relies on the enum's values following the order in which
            // the tabs were added.
            switch(replaceType) {
                case ReplaceType.ReplaceText:
                    tbSearchType.SelectedTab = tabReplace;
                    break;
                case ReplaceType.AppendText:
                    tbSearchType.SelectedTab = tabAdd;
                    break;
                case ReplaceType.ChangeBids:
                    tbSearchType.SelectedTab = tabCpc;
                    break;
                case ReplaceType.StandardBids:
                    tbSearchType.SelectedTab = tabStandardBid;
                    break;
                case ReplaceType.MultiBids:
                    tbSearchType.SelectedTab = tabBidMulti;
                    break;
            }

            // The Execute label follows the edit kind.
            btnExecute.Text = getOkButtonText(replaceType);

            //変更-CPC の場合にタブを変える
            switch(Editor.CurrentComponent) {
                // Campaign rows hide the keep-current choice and the cap inputs, and they rename
                // the CPC tab and its label to the configured display name.
                case ComponentType.CAMPAIGN:
                    //デフォルト入札->プレースメント入札
                    rdoChangeCpc.Visible = false;
                    rdoUseDefault.Visible = false;
                    chkMaxCpc.Visible = false;
                    txtMaxCpc.Visible = false;

                    string placementBid = CodeMasterDisplayValue.core.GetDisplayValue("Constant", "CpcName");
                    this.tabCpc.Text = placementBid;
                    this.lblCpc.Text = placementBid;
                    break;
                // Ad groups hide the keep-current choice and the standard-bid tab but keep the cap
                // inputs.
                case ComponentType.AdGroup:
                    rdoChangeCpc.Visible = false;
                    rdoUseDefault.Visible = false;

                    this.tabStandardBid.TabVisible = false;
                    break;
                case ComponentType.KEYWORD:
                    this.tabBidMulti.TabVisible = false;
                    this.tabStandardBid.TabVisible = false;
                    break;
                // Phone feed items allow only text replacement.
                case ComponentType.FEEDITEM_PHONE:
                    this.tabAdd.TabVisible = false;
                    this.tabCpc.TabVisible = false;
                    this.tabBidMulti.TabVisible = false;
                    this.tabStandardBid.TabVisible = false;
                    break;
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                case ComponentType.SHARED_CRITERION:
                case ComponentType.ACCOUNT_SHARED:
                case ComponentType.ProductTarget:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                case ComponentType.AD:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.LABEL:
                case ComponentType.FEEDITEM_QUICKLINK:
                    // These components keep only the two text tabs.
                    this.tabCpc.TabVisible = false;
                    this.tabBidMulti.TabVisible = false;
                    this.tabStandardBid.TabVisible = false;
                    break;
                default:
                    // Any component type not listed is rejected, so each supported component needs
                    // a case here.
                    throw new ArgumentException("対象のコンポーネントが不正");
            }

            //置換対象のコンボ
            cmbTaisyoSelect.Items.Clear();
            // The target-column list depends on both edit kind and component. Setting
            // SelectedIndex to 0 fires cmbTaisyoSelect_SelectedIndexChanged, which is the only
            // place the standard-bid type combo gets its items.
            cmbTaisyoSelect.Items.AddRange(ReplaceCreateUI.ComboCollectiveReplaceTaisyoItem(replaceType, Editor.CurrentComponent).ToArray());
            cmbTaisyoSelect.SelectedIndex = 0;

            // Widens the drop-down so that long column names are not cut off.
            setComboBoxListSize(cmbTaisyoSelect);
        }

        /// <summary>タブ選択変更時イベント</summary>
        private void tbSearchType_SelectedTabChanged(object sender, EventArgs e) {

            //タブ選択状態がなくなった時に、- 一括置換の文字が画面から消えてしまうので
            if(tbSearchType.SelectedIndex == -1) {
                // Restores the tab for the current kind and skips the re-initialisation below.
                tbSearchType.SelectedIndex = (int)replaceType;
                return;
            }

            //選択タブを取る
            replaceType = (ReplaceType)tbSearchType.SelectedIndex;

            //タブ毎の初期化
            SetTabClear();

            //ボタン使用可不可制御
            OkBtnControl();
        }

        /// <summary> 項目コンボボックスの値変更 個別 </summary>
        private void cmbTaisyoSelect_SelectedIndexChanged(object sender, EventArgs e) {
            // Only the standard-bid type combo depends on the chosen column. An empty column list
            // gives a null key, which takes the non-"targetRoas" branch.
            if (tbSearchType.SelectedTab != tabStandardBid) {
                return;
            }

            //対象項目取得
            var columnName = ((ReplaceCreateUI.ComboBoxItemValue)this.cmbTaisyoSelect.SelectedItem).columnList.FirstOrDefault().Key;

            //対象項目によって、編集タイプを切り替える
            var bidType = columnName == "targetRoas"
                            ? ReplaceCreateUI.ComboCollectiveMultiBidTypeItem()
                            : ReplaceCreateUI.ComboCollectiveChangeTypeItem();

            //タイプコンボの更新
            this.cmbStandardBid.Items.Clear();
            // Changing the column resets the type to its first entry.
            this.cmbStandardBid.Items.AddRange(bidType.ToArray());
            this.cmbStandardBid.SelectedIndex = 0;
        }

        /// <summary> 現在のCPC値を使用するチェック </summary>
        private void rdoChangeCpc_CheckedChanged(object sender, EventArgs e) {

            //現在のCPC値を使用する場合
            if (rdoUseDefault.Checked) {
                // Keeping current values disables every input for a new value.
                chkMaxCpc.Enabled = false;
                txtMaxCpc.Enabled = false;
                cnbTaisyoCpc.Enabled = false;
                txtCpcInput.Enabled = false;
            }
            //新しいCPC値を使用する場合
            else {
                chkMaxCpc.Enabled = true;
                txtMaxCpc.Enabled = true;
                cnbTaisyoCpc.Enabled = true;
                txtCpcInput.Enabled = true;
            }

            // Re-evaluates Execute, because keep-current on its own satisfies the bid-change rule.
            OkBtnControl();
        }

        private void cnbTaisyoCpc_SelectedIndexChanged(object sender, EventArgs e) {
            // Limits the amount's length according to the chosen change type.
            numericLengthChange(sender, txtCpcInput);
        }

        private void cmbStandardBid_SelectedIndexChanged(object sender, EventArgs e) {
            var columnName = ((ReplaceCreateUI.ComboBoxItemValue)this.cmbTaisyoSelect.SelectedItem).columnList.FirstOrDefault().Key;

            if (columnName == "targetRoas") {
                // For "targetRoas" the limit is 6 characters and existing text is trimmed to fit;
                // for example, "1234567" becomes "123456".
                var subStrLength = this.txtStandardBid.Text.Length > 6 ? 6 : this.txtStandardBid.Text.Length;
                this.txtStandardBid.MaxLength = 6;
                this.txtStandardBid.Text = this.txtStandardBid.Text.Substring(0, subStrLength);
            }
            else {
                numericLengthChange(sender, this.txtStandardBid);
            }

        }

        private void cmbMultiType_SelectedIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Type ids containing "Fix" allow up to 9 characters. Other types cut the text to its
        /// first 3 characters (for example, "1250" becomes "125") and cap further input at 3. The
        /// text is cut explicitly so that content already present also fits the new limit.
        /// </summary>
        private void numericLengthChange(object sender, CampaignEditor.UserControl.UcNumericTextBox textbox) {
            if(((ComboBoxItem)((ComboBox)sender).SelectedItem).Id.Contains("Fix")) {
                textbox.MaxLength = 9;
            }
            else {
                var subStrLength = textbox.Text.Length > 3 ? 3 : textbox.Text.Length;
                textbox.MaxLength = 3;
                textbox.Text = textbox.Text.Substring(0, subStrLength);
            }
        }

        //OKボタン文字取得
        public static string getOkButtonText(ReplaceType replaceType) {

            // Returns an empty string for kinds not listed; StandardBids and MultiBids share one
            // label.
            string execText = "";
            switch(replaceType) {
                case ReplaceType.ReplaceText:
                    execText = CodeMasterDisplayValue.core.GetDisplayValue("ReplaceOkButton", "ReplaceText");
                    break;
                case ReplaceType.AppendText:
                    execText = CodeMasterDisplayValue.core.GetDisplayValue("ReplaceOkButton", "AppendText");
                    break;
                case ReplaceType.ChangeBids:
                    execText = CodeMasterDisplayValue.core.GetDisplayValue("ReplaceOkButton", "ChangeBids");
                    break;
                case ReplaceType.StandardBids:
                case ReplaceType.MultiBids:
                    execText = CodeMasterDisplayValue.core.GetDisplayValue("ReplaceOkButton", "MultiBids");
                    break;
            }

            return execText;
        }

        /// <summary>
        /// コンボボックスの幅を調節する
        /// </summary>
        private void setComboBoxListSize(ComboBox cbox) {

            // The drop-down is never narrower than the box and widens to the widest item plus a
            // 20-pixel margin; for example, a 120 px box whose widest item measures 150 px gets
            // 170 px.
            int maxWidth = 0;
            cbox.DropDownWidth = cbox.Size.Width;
            foreach (var item in cbox.Items) {
                //string列の描画に必要なサイズ
                maxWidth = Math.Max(maxWidth, TextRenderer.MeasureText(item.ToString(), cbox.Font).Width);
            }
            maxWidth = maxWidth + 20; //念のためマージンを追加する
            if (cbox.DropDownWidth < maxWidth) {
                cbox.DropDownWidth = maxWidth;
            }
        }
    }
}
