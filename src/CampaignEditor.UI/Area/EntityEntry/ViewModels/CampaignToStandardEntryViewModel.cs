/*
 * Campaign entry view model specialized to a CampaignToStandardEntryModel, adding only
 * constructors to CampaignEntryViewModel.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.UI.Area.EntityEntry.Models;

    public class CampaignToStandardEntryViewModel : CampaignEntryViewModel<CampaignToStandardEntryModel>
    {
        public CampaignToStandardEntryViewModel() : this(null)
        {
        }

        public CampaignToStandardEntryViewModel(IMessenger messenger = null) : base(messenger)
        {
        }
    }
}
