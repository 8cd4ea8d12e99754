/*
 * Edits up to three custom URL parameter name/value pairs. The constructor stores the current
 * string, and initControl splits it into pairs through core.getCustomParametersByInputStyle and
 * fills the three rows. Typing in any row refreshes that row's counters, which turn red once a
 * limit is passed. On OK the rows are checked in order 1 to 3 and collected into a dictionary,
 * which core.getCustomParametersByDisplayStyle turns back into a string. That string goes into
 * ResultText, and DialogResult is Cancel when it matches the starting value.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Validation.Common;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static CampaignEditor.Common.Logger;

namespace CampaignEditor.SSForm.Create
{
    public partial class frmSetUrlOption : BaseForm
    {
        /// <summary>
        /// Converts between the stored string form and the parameter dictionary, in both
        /// directions.
        /// </summary>
        private CoreLogic core;
        /// <summary>
        /// Seeds the rows in initControl and is compared with ResultText in btnOK_Click, so an
        /// unchanged edit ends as Cancel.
        /// </summary>
        private readonly string beforeEditValue;
        private readonly Color CountColorNormal = Color.Black;
        private readonly Color CountColorError = Color.Red;
        /// <summary>
        /// Empty means the over-limit message has not been loaded yet; the three-argument
        /// dispInputCount fills it on first use and reuses it after that.
        /// </summary>
        private string inputOverMessage = "";

        internal frmSetUrlOption(CoreLogic core, string nowValue)
        {
            Log.Debug("URLオプション設定画面起動 START");
            // Must run before initControl, which writes into the text boxes this creates.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            this.core = core;
            // Assigned before initControl, which reads it.
            beforeEditValue = nowValue;
            Icon = Properties.Resources.frmIcon;

            initControl();

            Log.Debug("URLオプション設定画面起動 END");
        }

        #region 画面項目

        /// <summary>
        /// Set only by btnOK_Click; closing through Cancel, Esc or the window frame leaves it
        /// unchanged.
        /// </summary>
        public string ResultText { get; set; }

        #endregion

        #region ボタンクリックイベント

        private void btnOK_Click(object sender, EventArgs e)
        {
            string workParameter;
            string workValue;
            // The case-insensitive comparer makes "ID" and "id" count as the same name, which
            // triggers W0235's sibling W0236 as a duplicate.
            Dictionary<string, string> work = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
            work.Clear();
            // Clears any earlier message so that only the first problem found in this pass is
            // shown.
            dispErrorMessage("");

            // 入力チェック
            //いずれかの入力欄にだけ入力されているパターン
            //1
            if (string.IsNullOrWhiteSpace(txtParameter1.Text) && !string.IsNullOrWhiteSpace(txtValue1.Text))
            {
                // A value with no name, or with a whitespace-only name, rejects the row; the check
                // stops at the first failing row.
                dispErrorMessage(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0235"));
                txtParameter1.Focus();
                return;
            }
            // 入力チェックOKならdictionaryに登録
            if (!string.IsNullOrWhiteSpace(txtParameter1.Text))
            {
                // Both parts are trimmed, so " id " in row 1 and "ID" in row 2 collide at the
                // duplicate check. A name with an empty value is still added, with "" as its
                // value.
                workParameter = txtParameter1.Text.Trim();
                workValue = txtValue1.Text.Trim();
                work.Add(workParameter, workValue);
            }
            //2
            if (string.IsNullOrWhiteSpace(txtParameter2.Text) && !string.IsNullOrWhiteSpace(txtValue2.Text))
            {
                dispErrorMessage(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0235"));
                txtParameter2.Focus();
                return;
            }
            if (!string.IsNullOrWhiteSpace(txtParameter2.Text))
            {
                workParameter = txtParameter2.Text.Trim();
                // Row 1 cannot collide because the dictionary is empty when it is added; rows 2
                // and 3 are checked against every row added before them.
                if (work.ContainsKey(workParameter))
                {
                    dispErrorMessage(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0236"));
                    txtParameter2.Focus();
                    return;
                }
                workValue = txtValue2.Text.Trim();
                work.Add(workParameter, workValue);
            }
            //3
            if (string.IsNullOrWhiteSpace(txtParameter3.Text) && !string.IsNullOrWhiteSpace(txtValue3.Text))
            {
                dispErrorMessage(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0235"));
                txtParameter3.Focus();
                return;
            }
            if (!string.IsNullOrWhiteSpace(txtParameter3.Text))
            {
                workParameter = txtParameter3.Text.Trim();
                if (work.ContainsKey(workParameter))
                {
                    dispErrorMessage(CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0236"));
                    txtParameter3.Focus();
                    return;
                }
                workValue = txtValue3.Text.Trim();
                work.Add(workParameter, workValue);
            }
            // 表示形式の文字列取得
            ResultText = core.getCustomParametersByDisplayStyle(work);
            // ResultText is set even when the result is Cancel; callers should test DialogResult
            // before using it.
            DialogResult = beforeEditValue.Equals(ResultText) ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult to Cancel, so the dialog returns
            // Cancel.
            Close();
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            // Clearing the boxes raises TextChanged, which resets this row's counters.
            deleteAll(1);
        }

        private void btnDelete2_Click(object sender, EventArgs e)
        {
            deleteAll(2);
        }

        private void btnDelete3_Click(object sender, EventArgs e)
        {
            deleteAll(3);
        }
        #endregion

        #region 入力内容変更イベント

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Rows are told apart by the control's Name string, so renaming a text box in the
            // designer would stop counter updates for its row.
            if (((Control)sender).Name == "txtParameter1" || ((Control)sender).Name == "txtValue1")
            {
                dispInputCount(1);
            }
            else if (((Control)sender).Name == "txtParameter2" || ((Control)sender).Name == "txtValue2")
            {
                dispInputCount(2);
            }
            else if (((Control)sender).Name == "txtParameter3" || ((Control)sender).Name == "txtValue3")
            {
                dispInputCount(3);
            }
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// Every Text assignment here raises TextChanged, so counters are refreshed as the rows are
        /// filled.
        /// </summary>
        private void initControl()
        {
            txtParameter1.Text = string.Empty;
            txtParameter2.Text = string.Empty;
            txtParameter3.Text = string.Empty;

            txtValue1.Text = string.Empty;
            txtValue2.Text = string.Empty;
            txtValue3.Text = string.Empty;

            // Draws all six counters for the empty boxes, for example "0/16" and "0/200".
            dispInputCount(0);
            dispErrorMessage("");

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            bool existParameter = false;
            if (!string.IsNullOrWhiteSpace(beforeEditValue))
            {
                // The method fills parameters through ref and returns a count; the rows are filled
                // only when that count is above zero.
                if (core.getCustomParametersByInputStyle(beforeEditValue, ref parameters) > 0)
                {
                    existParameter = true;
                }
            }

            if (existParameter)
            {
                // パラメータがあれば表示する
                int i = 0;
                // Pairs are placed in enumeration order. Pairs after the third are not shown, and
                // because OK rebuilds the result from the boxes, they are not in ResultText.
                foreach (var param in parameters)
                {
                    i++;
                    if (i == 1)
                    {
                        txtParameter1.Text = param.Key;
                        txtValue1.Text = param.Value;
                    }
                    else if (i == 2)
                    {
                        txtParameter2.Text = param.Key;
                        txtValue2.Text = param.Value;
                    }
                    else if (i == 3)
                    {
                        txtParameter3.Text = param.Key;
                        txtValue3.Text = param.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Any number other than 1 to 3 leaves all rows unchanged.
        /// </summary>
        private void deleteAll(int cntNo)
        {
            switch (cntNo)
            {
                case 1:
                    txtParameter1.Text = string.Empty;
                    txtValue1.Text = string.Empty;
                    break;
                case 2:
                    txtParameter2.Text = string.Empty;
                    txtValue2.Text = string.Empty;
                    break;
                case 3:
                    txtParameter3.Text = string.Empty;
                    txtValue3.Text = string.Empty;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// An empty message hides the label; any other message is trimmed and shown.
        /// </summary>
        private void dispErrorMessage(string dispMsg = "")
        {
            if (dispMsg == "")
            {
                lblErrorMsg.Visible = false;
                lblErrorMsg.Text = string.Empty;
            }
            else
            {
                lblErrorMsg.Visible = true;
                lblErrorMsg.Text = dispMsg.Trim();
            }
        }

        private void dispInputCount(int paraNo = 0)
        {
            // Zero redraws every row. The clearing and colour reset just before each call are
            // replaced at once by the three-argument overload.
            if (paraNo == 0)
            {
                // 初期化したい場合
                lblParamCnt1.Text = string.Empty;
                lblParamCnt1.ForeColor = CountColorNormal;
                lblValueCnt1.Text = string.Empty;
                lblValueCnt1.ForeColor = CountColorNormal;
                // Names are measured in characters (TextLength) against 16; values are measured
                // with ErrorCheck.ByteLength3 against 200.
                dispInputCount(lblParamCnt1, txtParameter1.TextLength, 16);
                dispInputCount(lblValueCnt1, ErrorCheck.ByteLength3(txtValue1.Text), 200);
                lblParamCnt2.Text = string.Empty;
                lblParamCnt2.ForeColor = CountColorNormal;
                lblValueCnt2.Text = string.Empty;
                lblValueCnt2.ForeColor = CountColorNormal;
                dispInputCount(lblParamCnt2, txtParameter2.TextLength, 16);
                dispInputCount(lblValueCnt2, ErrorCheck.ByteLength3(txtValue2.Text), 200);
                lblParamCnt3.Text = string.Empty;
                lblParamCnt3.ForeColor = CountColorNormal;
                lblValueCnt3.Text = string.Empty;
                lblValueCnt3.ForeColor = CountColorNormal;
                dispInputCount(lblParamCnt3, txtParameter3.TextLength, 16);
                dispInputCount(lblValueCnt3, ErrorCheck.ByteLength3(txtValue3.Text), 200);
            }
            else
            {
                // Only the row that changed is redrawn.
                switch (paraNo)
                {
                    case 1:
                        dispInputCount(lblParamCnt1, txtParameter1.TextLength, 16);
                        dispInputCount(lblValueCnt1, ErrorCheck.ByteLength3(txtValue1.Text), 200);
                        break;
                    case 2:
                        dispInputCount(lblParamCnt2, txtParameter2.TextLength, 16);
                        dispInputCount(lblValueCnt2, ErrorCheck.ByteLength3(txtValue2.Text), 200);
                        break;
                    case 3:
                        dispInputCount(lblParamCnt3, txtParameter3.TextLength, 16);
                        dispInputCount(lblValueCnt3, ErrorCheck.ByteLength3(txtValue3.Text), 200);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Shows "current/limit". For example, 17 against 16 shows "17/16" followed by the W0239
        /// message in red, while 16 shows "16/16" in black. The counters only display the state;
        /// btnOK_Click does not read them.
        /// </summary>
        private void dispInputCount(Label targetLabel, int nowLength, int maxLength)
        {
            if (string.IsNullOrEmpty(inputOverMessage))
            {
                inputOverMessage = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0239");
            }

            // The label is made visible on every call, so the counters are always shown.
            targetLabel.Visible = true;
            string workCountStr = nowLength.ToString() + "/" + maxLength.ToString();
            if (nowLength > maxLength)
            {
                targetLabel.Text = workCountStr + " " + inputOverMessage;
                targetLabel.ForeColor = CountColorError;
            }
            else
            {
                targetLabel.Text = workCountStr;
                targetLabel.ForeColor = CountColorNormal;
            }
        }

        #endregion
    }
}
