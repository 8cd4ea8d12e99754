/*
 * Code-behind for the standard campaign entry view, marked for SponsoredSearch Campaign with the
 * Standard option; CreateViewModel returns a fresh CampaignToStandardEntryViewModel on every call.
 */
using CampaignEditor.UI.Area.EntityEntry.ViewModels;
using CampaignEditor.UI.Controls.Input;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.EntityEntry.Views
{
    /// <summary>
    /// CampaignEntryView.xaml の相互作用ロジック
    /// </summary>
    [EntryView("SponsoredSearch", "Campaign", ViewOption = "Standard")]
    public partial class CampaignEntryView : IView
    {
        public CampaignEntryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when DataContext is not a CampaignToStandardEntryViewModel, because of the as cast.
        /// </summary>
        public CampaignToStandardEntryViewModel ViewModel => DataContext as CampaignToStandardEntryViewModel;

        public object CreateViewModel(IMessenger messenger)
        {
            return new CampaignToStandardEntryViewModel(messenger);
        }
    }

}
