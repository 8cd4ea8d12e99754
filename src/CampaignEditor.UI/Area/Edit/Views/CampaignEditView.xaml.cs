/*
 * WPF code-behind for the campaign edit view, linking its XAML layout to the Campaign edit type.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for CampaignEditView.xaml
    /// </summary>
    public partial class CampaignEditView : EditView
    {
        /// <summary>
        /// Campaign is returned even when isCampaign is false or null.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.Campaign;

        public CampaignEditView() => InitializeComponent();
    }
}
