/*
 * A registration view model with only a parameterless constructor, inheriting the notification
 * helpers of GalvorioViewModelBase.
 */
using CampaignEditor.UI.ViewModels.Common;

namespace CampaignEditor.UI.ViewModels.Registration
{
    internal class CampaignRegistrationViewModel : GalvorioViewModelBase
    {
        #region 初期化処理群

        public CampaignRegistrationViewModel()
            : base()
        {
        }
        #endregion
    }
}
