/*
 * Code-behind for the retargeting list edit view; it loads its XAML and always asks for the
 * RetargetingList edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for RetargetingListEditView.xaml
    /// </summary>
    public partial class RetargetingListEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.RetargetingList;

        public RetargetingListEditView() => InitializeComponent();
    }
}
