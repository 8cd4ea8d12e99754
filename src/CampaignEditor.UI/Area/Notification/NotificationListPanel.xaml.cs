/*
 * Code-behind for a WPF user control whose constructor only loads the paired XAML markup, with no
 * further logic or state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CampaignEditor.UI.Area.Notification
{
	/// <summary>
	/// NotificationListPanel.xaml の相互作用ロジック
	/// </summary>
	public partial class NotificationListPanel : UserControl
	{
		/* define constructor */
		#region NotificationListPanel

		public NotificationListPanel()
		{
			this.InitializeComponent();
		}

		#endregion
	}
}
