/*
 * WPF code-behind for the ad group edit view, which reports its edit type and loads its XAML.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for AdGroupEditView.xaml
    /// </summary>
    public partial class AdGroupEditView : EditView
    {
        /// <summary>
        /// Always AdGroup; isCampaign has no effect here.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.AdGroup;

        public AdGroupEditView() => InitializeComponent();
    }
}
