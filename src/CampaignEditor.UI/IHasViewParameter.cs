/*
 * Lets a view receive one untyped parameter through SetParameter.
 */
namespace CampaignEditor.UI
{
    public interface IHasViewParameter
    {
        void SetParameter(object parameter);
    }
}
