/*
 * Views implement this to build their view model from a given messenger.
 */
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI
{
    public interface IView
    {
        object CreateViewModel(IMessenger messenger);
    }
}
