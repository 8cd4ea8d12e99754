/*
 * Code-behind for the phone number feed item edit view; it loads its XAML and always asks for the
 * FeedItemPhoneNumber edit type, whatever isCampaign holds.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for FeedItemPhoneNumberEditView.xaml
    /// </summary>
    public partial class FeedItemPhoneNumberEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.FeedItemPhoneNumber;

        public FeedItemPhoneNumberEditView() => InitializeComponent();
    }
}
