/*
 * WPF code-behind for the day-of-week and time zone edit view, which names its edit type and loads
 * XAML.
 */
using System.Windows;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for DayOfTheWeekTimeZoneEditView.xaml
    /// </summary>
    public partial class DayOfTheWeekTimeZoneEditView : EditView
    {
        /// <summary>
        /// Yields DayOfTheWeekTimeZone regardless of isCampaign.
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.DayOfTheWeekTimeZone;

        public DayOfTheWeekTimeZoneEditView() => InitializeComponent();
    }
}
