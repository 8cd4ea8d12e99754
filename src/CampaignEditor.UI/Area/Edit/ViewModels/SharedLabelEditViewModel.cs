/*
 * Edit view model for shared labels that adds nothing to the base edit behavior; it only runs
 * Initialize after the base constructor.
 */
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    public class SharedLabelEditViewModel : EditViewModelBase<SharedLabelEditModel>
    {
    
        public SharedLabelEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }
    }
}
