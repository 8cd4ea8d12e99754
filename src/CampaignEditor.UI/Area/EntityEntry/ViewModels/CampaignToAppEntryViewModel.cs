/*
 * Closes the generic campaign view model over CampaignToAppEntryModel, so the app campaign form
 * gets the same bidding behaviour with nothing added. Both constructors pass the given messenger,
 * or null, straight to the base.
 */
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Controls.Input;
using CampaignEditor.UI.Area.EntityEntry.Models;

namespace CampaignEditor.UI.Area.EntityEntry.ViewModels
{
    /// <summary>
    /// アプリキャンペーンのViewModel
    /// </summary>
    public class CampaignToAppEntryViewModel : CampaignEntryViewModel<CampaignToAppEntryModel>
    {
        public CampaignToAppEntryViewModel() : this(null) { }

        public CampaignToAppEntryViewModel(IMessenger messenger = null)
            : base(messenger)
        { }
    }
}
