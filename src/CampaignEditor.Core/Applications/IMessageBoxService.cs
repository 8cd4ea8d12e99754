/*
 * Declares WinForms message-box calls that pick a message by code id, optionally with a group
 * code, and return the DialogResult; wider overloads add a button set and a default-button int, or
 * literal message text and a title.
 */
using System.Windows.Forms;

namespace CampaignEditor.Applications
{
    /// <summary>
    /// コードで指定したメッセージをメッセージボックスで表示するサービス
    /// </summary>
    public interface IMessageBoxService
    {
        DialogResult Message(string codeId, IWin32Window targetWindow);

        DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow);

        DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, int defaultBtn);

        DialogResult Message(string groupCd, string codeId, string message, string title, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, int defaultBtn);

        /// <summary>
        /// Adds service, operation and error codes beside the message code, but takes no
        /// default-button argument.
        /// </summary>
        DialogResult Message(string codeId, IWin32Window targetWindow, string serviceCode, string operationCode, string errorCode, MessageBoxButtons messageBoxButton);
    }
}
