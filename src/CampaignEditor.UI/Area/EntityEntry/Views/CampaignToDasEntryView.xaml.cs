/*
 * Code-behind for a WPF entry view tagged for SponsoredSearch Campaign entries with the Das
 * option, given here as a string rather than a CampaignType value. It loads its markup and exposes
 * DataContext as its view model.
 */
using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
	/// <summary>
	/// CampaignToDasEntryView.xaml の相互作用ロジック
	/// </summary>
	[EntryView("SponsoredSearch", "Campaign", ViewOption = "Das")]
	public partial class CampaignToDasEntryView : EntryView, IView
	{
		/* define constructor */
		#region CampaignToDasEntryView

		public CampaignToDasEntryView()
		{
			this.InitializeComponent();
		}

		#endregion
		/* prop */
		#region ViewModel

		public CampaignEditor.UI.Area.EntityEntry.ViewModels.CampaignToDasEntryViewModel ViewModel
		{
			get { return this.DataContext as CampaignEditor.UI.Area.EntityEntry.ViewModels.CampaignToDasEntryViewModel; }
		}

		#endregion
		/* public function */
		#region CreateViewModel

		public object CreateViewModel(IMessenger messenger)
		{
			// No EntitySelector is assigned here, so the view model is built from the messenger
			// alone.
			return new CampaignEditor.UI.Area.EntityEntry.ViewModels.CampaignToDasEntryViewModel(messenger);
		}

		#endregion
	}
}
