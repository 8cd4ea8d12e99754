/*
 * Shows a modal one-line text prompt. The constructor lays out a message, a red error line, a text
 * box and the buttons, all at fixed positions. InputTextAndCheckOK clears the text box, shows the
 * dialog over the stored owner and reports whether OK closed it, along with the typed text. A
 * caller can set ErrorLabelText and call InputTextAndCheckOK again on the same instance to ask
 * again.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CampaignEditor.Common
{
    /// <summary>
    /// 1行入力ダイアログ。InputTextAndCheckOK で表示し、OK なら入力文字列を返す。
    /// ErrorLabelText は次の表示でメッセージの下に赤字で出る。
    /// </summary>
    public class InputBox : Form
    {
        /// <summary>表示するボタンの組み合わせ</summary>
        public enum ButtomDisplayPattern
        {
            OK,
            OKCancel
        }

        private readonly IWin32Window _owner;
        private readonly Label lblMessage = new Label();
        private readonly Label lblError = new Label();
        private readonly TextBox txtInput = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public InputBox(IWin32Window owner, string caption, string message, ButtomDisplayPattern pattern)
        {
            _owner = owner;
            this.Text = caption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(360, 150);

            // All controls sit 12 px from the left and are 336 px wide, which fills the 360 px
            // client width less 12 px on each side. The error line lies between the message and
            // the text box.
            lblMessage.SetBounds(12, 12, 336, 36);
            lblMessage.Text = message;
            lblError.SetBounds(12, 50, 336, 30);
            lblError.ForeColor = Color.Red;
            txtInput.SetBounds(12, 84, 336, 20);
            btnOK.SetBounds(192, 114, 75, 24);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(273, 114, 75, 24);
            btnCancel.Text = "キャンセル";
            btnCancel.DialogResult = DialogResult.Cancel;
            // With pattern OK, the Cancel button is hidden and OK moves to Cancel's left position
            // of 273. Its right edge is then at 348, 12 px from the edge, the same spot Cancel
            // takes in OKCancel.
            btnCancel.Visible = pattern == ButtomDisplayPattern.OKCancel;
            if (pattern == ButtomDisplayPattern.OK)
                btnOK.Left = btnCancel.Left;

            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Controls.AddRange(new Control[] { lblMessage, lblError, txtInput, btnOK, btnCancel });
        }

        /// <summary>エラーメッセージ欄の文字列</summary>
        public string ErrorLabelText
        {
            get { return lblError.Text; }
            set { lblError.Text = value; }
        }

        /// <summary>ダイアログを表示し、OK で閉じたとき true と入力文字列を返す</summary>
        public bool InputTextAndCheckOK(out string inputText)
        {
            // The text box is cleared on every show, but the error line is not. A message set
            // before the call stays visible until it is set again.
            txtInput.Text = string.Empty;
            var result = this.ShowDialog(_owner);
            // inputText is set even when the dialog is cancelled or closed from the title bar
            // (which gives DialogResult.Cancel). Callers must check the return value before using
            // the text.
            inputText = txtInput.Text;
            return result == DialogResult.OK;
        }
    }
}
