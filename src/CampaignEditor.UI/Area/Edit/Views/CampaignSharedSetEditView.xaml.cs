/*
 * WPF code-behind for the campaign shared set edit view; EditView and the XAML supply everything
 * else.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for CampaignSharedSetEditView.xaml
    /// </summary>
    public partial class CampaignSharedSetEditView : EditView
    {
        /// <summary>
        /// Constant CampaignSharedSet; the isCampaign argument is not read.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.CampaignSharedSet;

        public CampaignSharedSetEditView() => InitializeComponent();
    }
}
