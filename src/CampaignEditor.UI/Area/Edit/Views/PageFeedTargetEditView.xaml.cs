/*
 * Code-behind for the page feed target edit view; it loads its XAML and always asks for the
 * PageFeedTarget edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for PageFeedTargetEditView.xaml
    /// </summary>
    public partial class PageFeedTargetEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.PageFeedTarget;

        public PageFeedTargetEditView() => InitializeComponent();
    }
}
