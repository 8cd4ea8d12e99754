/*
 * Code-behind for the entry view marked for SponsoredSearch CampaignCriterion with the Campaign
 * option; it mirrors the AdGroup variant above but creates a
 * CampaignCriterionToCampaignEntryViewModel instead.
 */
using CampaignEditor.UI.Area.EntityEntry.ViewModels;
using CampaignEditor.UI.Controls.Input;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
    /// <summary>
    /// CampaignCriterionToCampaignEntryView.xaml の相互作用ロジック
    /// </summary>
    [EntryView("SponsoredSearch", "CampaignCriterion", ViewOption = "Campaign")]
    public partial class CampaignCriterionToCampaignEntryViewForCampaign : IView
    {
        public CampaignCriterionToCampaignEntryViewForCampaign()
        {
            InitializeComponent();
        }
        
        public CampaignCriterionToCampaignEntryViewModel ViewModel => DataContext as CampaignCriterionToCampaignEntryViewModel;

        public object CreateViewModel(IMessenger messenger)
        {
            // Hands the view model the EntitySelector element that InitializeComponent created
            // from the markup, so view and view model share one selector instance.
            return new CampaignCriterionToCampaignEntryViewModel(messenger)
            {
                EntitySelector = EntitySelector
            };
        }
    }
}
