/*
 * Carries a window title and optional size and minimize or maximize settings, each of which can be
 * left null.
 */
namespace CampaignEditor.UI.Views
{
     public  class ViewOptions
    {
        public string WindowTitle { get; set; }
        public bool? CanMinimize { get; set; }
        public bool? CanMaximize { get; set; }
        public int? WindowWidth { get; set; }
        public int? WindowHeight { get; set; }

    }

}
