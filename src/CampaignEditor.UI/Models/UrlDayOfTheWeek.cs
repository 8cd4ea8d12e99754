/*
 * Carries a property description and day-of-week text to and from its subwindow.
 */
namespace CampaignEditor.UI.Models {
    public class UrlDayOfTheWeek {
        public EntityPropertyInfo EntityPropertyInfo { get; set; }
        public string DayOfTheWeekText { get; set; }
    }
}
