/*
 * Code-behind for the shared label edit view; it loads its XAML and always asks for the
 * SharedLabel edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for SharedLabelEditView.xaml
    /// </summary>
    public partial class SharedLabelEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.SharedLabel;

        public SharedLabelEditView() => InitializeComponent();
    }
}
