/*
 * Code-behind for the shared phone number edit view; it loads its XAML and always asks for the
 * SharedPhoneNumber edit type, whatever isCampaign holds.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for SharedPhoneNumberEditView.xaml
    /// </summary>
    public partial class SharedPhoneNumberEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.SharedPhoneNumber;

        public SharedPhoneNumberEditView() => InitializeComponent();
    }
}
