/*
 * Code-behind for the campaign entry view marked with the MobileApp option; unlike the criterion
 * views, the view model it creates receives only the messenger and no selector control.
 */
using CampaignEditor.UI.Area.EntityEntry.ViewModels;
using CampaignEditor.UI.Controls.Input;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
    /// <summary>
    /// CampaignToAppEntryView.xaml の相互作用ロジック
    /// </summary>
    [EntryView("SponsoredSearch", "Campaign", ViewOption = "MobileApp")]
    public partial class CampaignToAppEntryView : IView
    {
        public CampaignToAppEntryView()
        {
            InitializeComponent();
        }

        public CampaignToAppEntryViewModel ViewModel => DataContext as CampaignToAppEntryViewModel;

        public object CreateViewModel(IMessenger messenger)
        {
            // Each call builds a new view model; this class itself never assigns it to
            // DataContext.
            return new CampaignToAppEntryViewModel(messenger);
        }
    }

}
