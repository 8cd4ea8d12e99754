/*
 * Campaign entry view model specialized to a CampaignToDasEntryModel, adding only constructors to
 * CampaignEntryViewModel.
 */
namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    using GalaSoft.MvvmLight.Messaging;

    using CampaignEditor.UI.Area.EntityEntry.Models;

    public class CampaignToDasEntryViewModel : CampaignEntryViewModel<CampaignToDasEntryModel>
    {
        public CampaignToDasEntryViewModel() : this(null)
        {
        }

        public CampaignToDasEntryViewModel(IMessenger messenger = null) : base(messenger)
        {
        }
    }
}
