/*
 * Code-behind for a WPF entry view tagged for SponsoredSearch AdGroupAd entries of the MobileApp
 * campaign type. It loads its markup and builds a matching view model that shares the given
 * messenger and this view's EntitySelector.
 */
using System.Windows;
using System.Windows.Controls;

using CampaignEditor.Code.SponsoredSearch;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
	/// <summary>
	/// AdGroupAdToAppAdEntryView.xaml の相互作用ロジック
	/// </summary>
	[EntryView("SponsoredSearch", "AdGroupAd", ViewOption = CampaignType.MobileApp)]
	public partial class AdGroupAdToAppAdEntryView : EntryView, IView
	{
		/* prop */
		#region ViewModel

		public CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToAppAdEntryViewModel ViewModel
		{
			// Returns null while DataContext is unset or of another type, because CreateViewModel
			// only returns the model and never assigns DataContext itself.
			get { return this.DataContext as CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToAppAdEntryViewModel; }
		}

		#endregion
		/* define constructor */
		#region AdGroupAdToAppAdEntryView

		public AdGroupAdToAppAdEntryView()
		{
			this.InitializeComponent();
		}

		#endregion
		/* public function */
		#region CreateViewModel

		public object CreateViewModel(IMessenger messenger)
		{
			return new CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToAppAdEntryViewModel(messenger)
			{
				EntitySelector = this.EntitySelector
			};
		}

		#endregion
	}
}
