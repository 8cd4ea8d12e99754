/*
 * Code-behind for a WPF entry view tagged for SponsoredSearch AdGroupAd entries of the Das
 * campaign type. It loads its markup, exposes DataContext cast to its view model, and creates that
 * view model on request.
 */
using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
	/// <summary>
	/// AdGroupAdToDasAdEntryView.xaml の相互作用ロジック
	/// </summary>
	[EntryView("SponsoredSearch", "AdGroupAd", ViewOption = CampaignEditor.Code.SponsoredSearch.CampaignType.Das)]
	public partial class AdGroupAdToDasAdEntryView : EntryView, IView
	{
		/* prop */
		#region ViewModel

		public CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToDasAdEntryViewModel ViewModel
		{
			get { return this.DataContext as CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToDasAdEntryViewModel; }
		}

		#endregion
		/* define constructor */
		#region AdGroupAdToDasAdEntryView

		public AdGroupAdToDasAdEntryView()
		{
			this.InitializeComponent();
		}

		#endregion
		/* public function */
		#region CreateViewModel

		public object CreateViewModel(IMessenger messenger)
		{
			// The view model receives whatever EntitySelector holds at this moment, so a later
			// assignment to the view's property does not reach it.
			return new CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToDasAdEntryViewModel(messenger)
			{
				EntitySelector = this.EntitySelector
			};
		}

		#endregion
	}
}
