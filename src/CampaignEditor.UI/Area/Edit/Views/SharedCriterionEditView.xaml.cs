/*
 * Code-behind for the shared criterion edit view; it loads its XAML and always asks for the
 * SharedCriterion edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for SharedCriterionEditView.xaml
    /// </summary>
    public partial class SharedCriterionEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.SharedCriterion;

        public SharedCriterionEditView() => InitializeComponent();
    }
}
