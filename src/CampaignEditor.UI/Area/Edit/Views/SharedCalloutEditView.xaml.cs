/*
 * Code-behind for the shared callout edit view; it loads its XAML and always asks for the
 * SharedCallout edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for SharedCalloutEditView.xaml
    /// </summary>
    public partial class SharedCalloutEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.SharedCallout;

        public SharedCalloutEditView() => InitializeComponent();
    }
}
