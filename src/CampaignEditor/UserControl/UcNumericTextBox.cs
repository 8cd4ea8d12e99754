/*
 * Restricts a TextBox to whole-number input, with a leading minus sign allowed only when
 * InputNegativeNumber is set. Typed characters are filtered in OnKeyPress and isValidNegative, and
 * pasted text is checked against a regular expression in WndProc before the paste is allowed
 * through. Wrong hyphen positions can still appear while editing, so OnLeave removes every hyphen
 * after the first character and clears a lone minus sign. IsError reports whether the current text
 * fails to parse as a decimal, and empty text counts as valid.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CampaignEditor.UserControl
{
    public class UcNumericTextBox : TextBox
    {
        /// <summary>WM_PASTE</summary>
        private const int WM_PASTE = 0x0302;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 負の値の入力を許可するかどうかを取得/設定します。
        /// </summary>
        public bool InputNegativeNumber { get; set; }

        /// <summary>
        /// ペースト時の入力値チェック.
        /// </summary>
        /// <param name="m"><see cref="System.Windows.Forms.Message" />オブジェクトを渡します。</param>
        /// <remarks>
        /// 数値以外の場合はペーストしない.
        /// </remarks>
        [System.Security.Permissions.SecurityPermission(
         System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // The paste is checked only when the clipboard holds text; with no text format, the
            // message passes to the base control unchecked.
            if (m.Msg == WM_PASTE)
            {
                IDataObject clipBoard = Clipboard.GetDataObject();
                if (clipBoard != null)
                {
                    if (clipBoard.GetDataPresent(DataFormats.Text))
                    {
                        string clipData = clipBoard.GetData(DataFormats.Text) as string;
                        // Surrounding whitespace is trimmed only for the check, and the clipboard
                        // itself is left as it is.
                        clipData = clipData.Trim();
                        // Without negatives only digits match; with negatives one optional leading
                        // minus is allowed, so "-42" passes and "4-2" or "1.5" is rejected.
                        string regex = !InputNegativeNumber ? @"^[0-9]+$" : @"^-?[0-9]+$";
                        if (!Regex.IsMatch(clipData, regex))
                        {
                            // Returning here without calling base.WndProc drops the paste
                            // entirely, and the box keeps its previous text.
                            return;
                        }
                    }
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 入力を許可するキー
        /// "←(8)"と「-」
        /// </summary>
        private readonly char[] allowKeys = new char[] { (char)8, '-' };

        /// <summary>
        /// 初期化.
        /// </summary>
        public UcNumericTextBox()
        {
            // The input method editor is disabled for this box.
            ImeMode = System.Windows.Forms.ImeMode.Disable;
        }

        /// <summary>
        /// 数値以外の文字が入力されたときに入力を禁止する.
        /// </summary>
        /// <param name="e">KeyPressイベント</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            switch (e.KeyChar)
            {
                // These control characters keep the select-all, copy, paste, cut and undo
                // shortcuts working, and a paste is still checked in WndProc.
                case (char)1:   // Ctrl+A
                case (char)3:   // Ctrl+C
                case (char)22:  // Ctrl+V
                case (char)24:  // Ctrl+X
                case (char)26:  // Ctrl+Z
                    // 何もしない
                    break;
                default:
                    // Any character outside 0 to 9 is blocked unless it is backspace (char 8) or a
                    // minus sign.
                    if (e.KeyChar < '0' || '9' < e.KeyChar)
                    {
                        if (Array.IndexOf(allowKeys, e.KeyChar) < 0)
                        {
                            e.Handled = true;
                            break;
                        }
                    }

                    // Digits and backspace also pass through isValidNegative, which only ever
                    // rejects the minus sign.
                    if (!isValidNegative(e.KeyChar))
                    {
                        e.Handled = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// 負の値の妥当性チェック
        /// </summary>
        /// <param name="keyChar">入力された文字</param>
        /// <returns>入力値が妥当な場合にtrue</returns>
        private bool isValidNegative(char keyChar)
        {
            if (keyChar == '-')
            {
                if (InputNegativeNumber)
                {
                    // 既に登録されているかどうか
                    if ((Text.IndexOf(keyChar) >= 0) && !isExistSelectedText())
                    {
                        // A second minus is refused unless the current selection contains the
                        // existing one and so would be replaced; for example, with text "-5" and
                        // nothing selected, typing "-" is blocked.
                        return false;
                    }
                }
                else
                {
                    // With negatives turned off, the minus sign is always refused.
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 選択文字列にハイフンが含まれているかどうか
        /// </summary>
        /// <returns>含まれている場合にtrue</returns>
        private bool isExistSelectedText()
        {
            if (SelectedText.IndexOf('-') != -1) { return true; }

            return false;
        }

        /// <summary>
        /// 数値入力のエラー有無を取得します。
        /// </summary>
        /// <returns>数値入力のエラーがなければ、falseを返却する</returns>
        public bool IsError
        {
            get
            {

                // 未入力は有効
                string text = Text;
                // Null or empty text counts as no error.
                if (string.IsNullOrEmpty(text))
                {
                    return false;
                }

                // マイナス値の処理
                if (text.IndexOf("-") > 0)
                {
                    // Hyphens are stripped only when the first one is not at index 0, so "12-3" is
                    // checked as "123", while a leading minus is left for decimal.TryParse.
                    text = text.Replace("-", string.Empty);
                }

                decimal value;
                // A lone "-" fails to parse here and is reported as an error.
                if (!decimal.TryParse(text, out value))
                {
                    return true;
                }

                return false;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // マイナス値の場合でエラーが発生すれば空にする
            if ((IsError) && (Text.Length == 1) && (Text.IndexOf("-") == 0))
            {
                // Only a lone minus sign, which is exactly the error case above, is cleared on
                // leaving.
                Text = null;
            }

            if (!string.IsNullOrEmpty(Text))
            {
                string firstChar = Text.Substring(0, 1);
                string remainChar = Text.Substring(1);
                // The first character is kept as typed and later hyphens are removed, so "-5-"
                // becomes "-5" and "12-3" becomes "123".
                Text = firstChar + remainChar.Replace("-", string.Empty);
            }

            base.OnLeave(e);
        }

        /// <summary>
        /// 使用されているすべてのリソースを解放します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // UcNumericTextBox
            //
            this.Size = new System.Drawing.Size(200, 19);
            this.ResumeLayout(false);
        }
    }
}
