/*
 * Code-behind for a WPF entry view tagged for SponsoredSearch AdGroup entries. It loads its markup
 * and creates its view model with the messenger and this view's EntitySelector, and it has no
 * typed ViewModel accessor.
 */
using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
	/// <summary>
	/// AdGroupEntryView.xaml の相互作用ロジック
	/// </summary>
	[EntryView("SponsoredSearch", "AdGroup")]
	public partial class AdGroupEntryView : EntryView, IView
	{
		/* define constructor */
		#region AdGroupEntryView

		public AdGroupEntryView()
		{
			this.InitializeComponent();
		}

		#endregion
		/* public function */
		#region CreateViewModel

		public object CreateViewModel(IMessenger messenger)
		{
			return new CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupEntryViewModel(messenger)
			{
				EntitySelector = this.EntitySelector
			};
		}

		#endregion
	}
}
