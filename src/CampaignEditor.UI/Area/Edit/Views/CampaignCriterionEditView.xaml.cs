/*
 * WPF code-behind for the campaign criterion edit view; it only fixes the edit type and builds the
 * XAML.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for CampaignCriterionEditView.xaml
    /// </summary>
    public partial class CampaignCriterionEditView : EditView
    {
        /// <summary>
        /// Returns CampaignCriterion no matter what isCampaign is passed.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.CampaignCriterion;

        public CampaignCriterionEditView() => InitializeComponent();
    }
}
