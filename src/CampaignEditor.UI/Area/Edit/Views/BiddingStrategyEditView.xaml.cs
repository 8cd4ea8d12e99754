/*
 * WPF code-behind for the bidding strategy edit view, tying its XAML layout to one edit type.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for BiddingStrategyEditView.xaml
    /// </summary>
    public partial class BiddingStrategyEditView : EditView
    {
        /// <summary>
        /// Gives BiddingStrategy for every isCampaign value, true, false or null.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.BiddingStrategy;

        public BiddingStrategyEditView() => InitializeComponent();
    }
}
