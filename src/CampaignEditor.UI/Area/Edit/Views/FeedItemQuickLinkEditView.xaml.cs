/*
 * Code-behind for the quick link feed item edit view; it loads its XAML and always asks for the
 * FeedItemQuickLink edit type, whatever isCampaign holds.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for FeedItemQuickLinkEditView.xaml
    /// </summary>
    public partial class FeedItemQuickLinkEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.FeedItemQuickLink;

        public FeedItemQuickLinkEditView() => InitializeComponent();
    }
}
