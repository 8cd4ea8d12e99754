/*
 * WPF code-behind for the ad group ad edit view, pairing the XAML layout with a fixed edit type.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for AdGroupAdEditView.xaml
    /// </summary>
    public partial class AdGroupAdEditView : EditView
    {
        /// <summary>
        /// The isCampaign argument is ignored, so this is always AdGroupAd.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.AdGroupAd;

        public AdGroupAdEditView() => InitializeComponent();
    }
}
