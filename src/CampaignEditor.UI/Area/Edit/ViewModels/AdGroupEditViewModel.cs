/*
 * Edit view model over AdGroupEditModel that serves its own model as the status model and always
 * reports IsCampaign as false.
 */
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    public class AdGroupEditViewModel : EditViewModelBase<AdGroupEditModel>, IHasStatusViewModel
    {
        public bool IsCampaign => false;

        public IHasStatusModel StatusModel => Model;

        public AdGroupEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }
    }
}
