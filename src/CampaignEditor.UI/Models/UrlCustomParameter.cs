/*
 * Carries a property description and custom-parameter text to and from its subwindow.
 */
namespace CampaignEditor.UI.Models {
    public class UrlCustomParameter {
        public EntityPropertyInfo EntityPropertyInfo { get; set; }
        public string CustomParameterText { get; set; }
    }
}
