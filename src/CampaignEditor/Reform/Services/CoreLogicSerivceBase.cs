/*
 * Gives derived services the shared CoreLogic, which is resolved from the service locator on every
 * property read.
 */
namespace CampaignEditor.Reform.Services
{
    using CampaignEditor.Mediator;

    using CommonServiceLocator;

    public class CoreLogicSerivceBase
    {
        /// <summary>
        /// CoreLogic
        /// </summary>
        internal CoreLogic CoreLogic
        {
            get
            {
                return ServiceLocator.Current.GetInstance<CoreLogic>();
            }
        }
    }
}
