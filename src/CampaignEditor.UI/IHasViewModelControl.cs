/*
 * Lets a control expose its view model, typed as TViewModel.
 */
namespace CampaignEditor.UI
{
    public interface IHasViewModelControl<TViewModel>
    {
        TViewModel ViewModel { get; }
    }
}
