/*
 * WPF code-behind for the ad group criterion edit view; all behaviour comes from EditView and the
 * XAML.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for AdGroupCriterionEditView.xaml
    /// </summary>
    public partial class AdGroupCriterionEditView : EditView
    {
        /// <summary>
        /// Overrides EditView's lookup with a constant AdGroupCriterion, whatever isCampaign is.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.AdGroupCriterion;

        public AdGroupCriterionEditView() => InitializeComponent();
    }
}
