/*
 * Code-behind for the structured snippet feed item edit view; it loads its XAML and always asks
 * for the FeedItemStructuredSnippet edit type, whatever isCampaign holds.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for FeedItemStructuredSnippetEditView.xaml
    /// </summary>
    public partial class FeedItemStructuredSnippetEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.FeedItemStructuredSnippet;

        public FeedItemStructuredSnippetEditView() => InitializeComponent();
    }
}
