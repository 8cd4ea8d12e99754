/*
 * Code-behind for the retargeting list association edit view; it loads its XAML and always asks
 * for the RetargetingListAssociations edit type, whatever isCampaign holds.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for RetargetingListAssociationsEditView.xaml
    /// </summary>
    public partial class RetargetingListAssociationsEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.RetargetingListAssociations;

        public RetargetingListAssociationsEditView() => InitializeComponent();
    }
}
