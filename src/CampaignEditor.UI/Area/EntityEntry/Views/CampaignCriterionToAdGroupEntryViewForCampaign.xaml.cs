/*
 * Code-behind for an entry view marked for SponsoredSearch CampaignCriterion with the AdGroup
 * option; CreateViewModel builds its view model on the given messenger and passes along this
 * view's EntitySelector control.
 */
using CampaignEditor.UI.Area.EntityEntry.ViewModels;
using CampaignEditor.UI.Controls.Input;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
    /// <summary>
    /// CampaignCriterionToAdGroupEntryView.xaml の相互作用ロジック
    /// </summary>
    [EntryView("SponsoredSearch", "CampaignCriterion", ViewOption = "AdGroup")]
    public partial class CampaignCriterionToAdGroupEntryViewForCampaign : IView
    {
        public CampaignCriterionToAdGroupEntryViewForCampaign()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Returns null whenever DataContext is unset or holds any other type, since the as cast
        /// does not throw.
        /// </summary>
        public CampaignCriterionToAdGroupEntryViewModel ViewModel => DataContext as CampaignCriterionToAdGroupEntryViewModel;

        public object CreateViewModel(IMessenger messenger)
        {
            return new CampaignCriterionToAdGroupEntryViewModel(messenger)
            {
                EntitySelector = EntitySelector
            };
        }
    }
}
