/*
 * Code-behind for the shared quick link edit view; it loads its XAML and always asks for the
 * SharedQuickLink edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for SharedQuickLinkEditView.xaml
    /// </summary>
    public partial class SharedQuickLinkEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.SharedQuickLink;

        public SharedQuickLinkEditView() => InitializeComponent();
    }
}
