/*
 * Code-behind for the shared structured snippet edit view; it loads its XAML and always asks for
 * the SharedStructuredSnippet edit type, whatever isCampaign holds.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for SharedStructuredSnippetEditView.xaml
    /// </summary>
    public partial class SharedStructuredSnippetEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.SharedStructuredSnippet;

        public SharedStructuredSnippetEditView() => InitializeComponent();
    }
}
