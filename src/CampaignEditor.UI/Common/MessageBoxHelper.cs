/*
 * Shows a UserNotificationMessage through the application's message box service, owned by the
 * given window, then passes the chosen DialogResult to the message's callback when one is set.
 */
using CampaignEditor.UI.Messages;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Forms;

namespace CampaignEditor.UI.Common
{
	/// <summary>
	/// MessageBoxサービスをAPI概念に乗せるためのヘルパークラス
	/// </summary>
	public class MessageBoxHelper
	{
		/// <summary>
		/// MessageBoxの表示（省略形）
		/// </summary>
		/// <param name="window"></param>
		/// <param name="msg"></param>
		public static void ShowMessageBox(IWin32Window window, UserNotificationMessage msg)
		{
			// An empty Notification is passed on as null.
			DialogResult result = ApplicationService.MessageBox.Message(
				msg.GroupCode, msg.CodeId,
				string.IsNullOrEmpty(msg.Notification) ? null : msg.Notification,
				msg.Title, window, msg.Buttons, 0);

			msg.CallbackAction?.Invoke(result);
		}
	}
}
