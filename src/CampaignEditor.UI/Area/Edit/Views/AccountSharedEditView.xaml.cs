/*
 * WPF code-behind for the account-shared edit view; it only reports its edit type and loads its
 * XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for AccountSharedEditView.xaml
    /// </summary>
    public partial class AccountSharedEditView : EditView
    {
        /// <summary>
        /// Returns AccountShared whatever isCampaign holds, including null.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.AccountShared;

        public AccountSharedEditView() => InitializeComponent();
    }
}
