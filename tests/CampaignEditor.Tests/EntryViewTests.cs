using CampaignEditor.Reform.Models;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Where WPF does not load (as under Mono): the add buttons' entry windows (CoreLogic opens the WinForms entry
    /// dialogs when ShowEntryView returns false) and the main window's edit dock.
    /// </summary>
    public class EntryViewTests
    {
        [Fact]
        public void ShowEntryView_WithoutWpf_ReturnsFalse()
        {
            Assert.False(new NormeTo().ShowEntryView(EntityInfo.SponsoredSearch.Campaign));
        }

        [Fact]
        public void EditDock_WithoutWpf_BuildsWithoutEditPage()
        {
            using (var dock = new CampaignEditor.UI.Area.Edit.DockingTabForEdit())
            {
                Assert.Empty(dock.TabPages);
            }
        }
    }
}
