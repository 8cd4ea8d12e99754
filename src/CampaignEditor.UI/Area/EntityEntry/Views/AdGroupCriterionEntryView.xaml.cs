/*
 * Code-behind for a WPF entry view tagged for SponsoredSearch AdGroupCriterion entries, with no
 * campaign type option in its attribute. It loads its markup and creates its view model with the
 * messenger and this view's EntitySelector.
 */
using System.Windows;
using System.Windows.Controls;

using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
	/// <summary>
	/// AdGroupCriterionEntryView.xaml の相互作用ロジック
	/// </summary>
	[EntryView("SponsoredSearch", "AdGroupCriterion")]
	public partial class AdGroupCriterionEntryView : EntryView, IView
	{
		/* prop */
		#region ViewModel

		public CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupCriterionEntryViewModel ViewModel
		{
			get { return this.DataContext as CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupCriterionEntryViewModel; }
		}

		#endregion
		/* define constructor */
		#region AdGroupCriterionEntryView

		public AdGroupCriterionEntryView()
		{
			// Loads the paired XAML, so elements named in the markup are only available after this
			// call returns.
			this.InitializeComponent();
		}

		#endregion
		/* public function */
		#region CreateViewModel

		public object CreateViewModel(IMessenger messenger)
		{
			return new CampaignEditor.UI.Area.EntityEntry.ViewModels.AdGroupCriterionEntryViewModel(messenger)
			{
				EntitySelector = this.EntitySelector
			};
		}

		#endregion
	}
}
