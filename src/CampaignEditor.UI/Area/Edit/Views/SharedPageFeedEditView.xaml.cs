/*
 * Code-behind for the shared page feed edit view; it loads its XAML and always asks for the
 * SharedPageFeed edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for SharedPageFeedEditView.xaml
    /// </summary>
    public partial class SharedPageFeedEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.SharedPageFeed;

        public SharedPageFeedEditView() => InitializeComponent();
    }
}
