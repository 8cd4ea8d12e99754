/*
 * Code-behind for a WPF entry view tagged for SponsoredSearch AdGroupAd entries of the Standard
 * campaign type, backed by the extended text ad view model. It loads its markup and creates that
 * view model with the shared messenger.
 */
using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
	/// <summary>
	/// AdGroupAdToExtendedTextAdEntryView.xaml の相互作用ロジック
	/// </summary>
	[EntryView("SponsoredSearch", "AdGroupAd", ViewOption = CampaignEditor.Code.SponsoredSearch.CampaignType.Standard)]
	public partial class AdGroupAdToExtendedTextAdEntryView : EntryView, IView
	{
		/* prop */
		#region ViewModel

		public CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToExtendedTextAdEntryViewModel ViewModel
		{
			// The as cast gives null instead of throwing when DataContext holds a different view
			// model type.
			get { return this.DataContext as CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToExtendedTextAdEntryViewModel; }
		}

		#endregion
		/* define constructor */
		#region AdGroupAdToExtendedTextAdEntryView

		public AdGroupAdToExtendedTextAdEntryView()
		{
			this.InitializeComponent();
		}

		#endregion
		/* public function */
		#region CreateViewModel

		public object CreateViewModel(IMessenger messenger)
		{
			return new CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupAdToExtendedTextAdEntryViewModel(messenger)
			{
				EntitySelector = this.EntitySelector
			};
		}

		#endregion
	}
}
