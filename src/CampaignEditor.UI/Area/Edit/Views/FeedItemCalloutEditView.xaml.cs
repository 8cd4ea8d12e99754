/*
 * WPF code-behind for the callout feed item edit view, binding its XAML layout to one edit type.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for FeedItemCalloutEditView.xaml
    /// </summary>
    public partial class FeedItemCalloutEditView : EditView
    {
        /// <summary>
        /// Always FeedItemCallout; isCampaign is not consulted.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.FeedItemCallout;

        /// <summary>
        /// Loads the layout declared in FeedItemCalloutEditView.xaml.
        /// </summary>
        public FeedItemCalloutEditView() => InitializeComponent();
    }
}
