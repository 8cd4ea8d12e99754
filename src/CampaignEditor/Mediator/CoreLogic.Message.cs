/*
 * Message overloads that take a MessageBoxIcon or a MessageBoxDefaultButton and forward to the
 * Message overloads that take a default button number.
 */
using System.Windows.Forms;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// メッセージ表示の、ボタン指定の後にアイコンや既定ボタンの列挙値を渡す形。
    /// 表示は既定ボタン番号(int)を取る Message と同じで、アイコンはメッセージの種類(W/E/Q/I)で決まる。
    /// </summary>
    internal partial class CoreLogic
    {
        public DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, MessageBoxIcon messageBoxIcon)
        {
            // messageBoxIcon is not passed on, and the default button number sent is 0.
            return this.Message(groupCode, codeId, targetWindow, messageBoxButton, defaultBtn: 0);
        }

        public DialogResult Message(string groupCd, string codeId, string message, string title, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, MessageBoxIcon messageBoxIcon)
        {
            return this.Message(groupCd, codeId, message, title, targetWindow, messageBoxButton, defaultBtn: 0);
        }

        /// <summary>
        /// 既定ボタンを MessageBoxDefaultButton で指定する(Button1～3 が既定ボタン番号 1～3)
        /// </summary>
        public DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, MessageBoxDefaultButton defaultButton)
        {
            // Button3 maps to 3, Button2 maps to 2, and Button1 or any other value maps to 1.
            int defaultBtn = defaultButton == MessageBoxDefaultButton.Button3 ? 3 : defaultButton == MessageBoxDefaultButton.Button2 ? 2 : 1;
            return this.Message(groupCode, codeId, targetWindow, messageBoxButton, defaultBtn: defaultBtn);
        }
    }
}
