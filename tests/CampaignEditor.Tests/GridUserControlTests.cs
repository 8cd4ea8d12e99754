using System.Collections.Generic;
using CampaignEditor.UserControl;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Part 016: a tab's grid takes the columns its code names from the designer's ColumnInfo (its .resx), and
    /// keeps them when it is bound to the id list whose cells come from GetUnboundValue.
    /// </summary>
    public class GridUserControlTests
    {
        [Fact]
        public void QuickLinkGrid_KeepsItsColumnInfoColumnsWhenBoundToAnIdList()
        {
            using (var control = new UcQuickLinkTab_GridView())
            {
                control.SetIdList(new List<long> { 10, 11 });

                var grid = control.gridQuickLink;
                Assert.Equal("クイックリンクテキスト", grid.Cols["quickLinkText"].Caption);
                Assert.False(grid.Cols["adGroupId"].AllowEditing);
                Assert.Equal(3, grid.Rows.Count);
            }
        }
    }
}
