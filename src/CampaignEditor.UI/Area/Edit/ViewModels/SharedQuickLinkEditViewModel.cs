/*
 * Edit view model for shared quick links that adds no members of its own; its constructor just
 * runs Initialize once the base constructor has finished.
 */
using static CampaignEditor.ApplicationService;
using CampaignEditor.Models.Entities;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    public class SharedQuickLinkEditViewModel : EditViewModelBase<SharedQuickLinkEditModel>
    {
    
        public SharedQuickLinkEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }
    }
}
