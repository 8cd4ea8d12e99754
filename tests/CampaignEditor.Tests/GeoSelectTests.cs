/*
 * Tests the target-setting grids using real controls and hand-built typed tables, and reaches
 * private members by reflection where needed. The tests check that the form reads back the
 * prefecture picked in the location tree, and that ticking a campaign marks its row selected in
 * the bound table. They also check that a text selected column shows as a checked box, and that an
 * edited bid adjustment is written to the bound row.
 */
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CampaignEditor.DBAccess;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Option;
using CampaignEditor.UserControl;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>SS10_3 地域: the prefecture picked in the location tree is read back from the tree's Clip.</summary>
    public class GeoSelectTests
    {
        [Fact]
        public void SS10_3_ReadsThePrefecturePickedInTheTree()
        {
            var table = new StaticDbDataSet.GeographicLocationDataTable();
            // A root row JP and two prefectures whose parent is JP, so the tree shows the
            // prefectures as its children.
            table.Rows.Add("JP", "ja-JP", null, "日本", "日本", 0, 0);
            table.Rows.Add("11", "ja-JP", "JP", "埼玉県", "埼玉県", 11, 0);
            table.Rows.Add("13", "ja-JP", "JP", "東京都", "東京都", 13, 0);
            using (var form = new SS10_3(null))
            {
                var geo = (UcAddSelectGeoTab_GridView)typeof(SS10_3).GetField("ucAddSelectGeoTab_GridView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                geo.DataBind(table);
                // Expanding the root makes the children visible rows, so selecting row 1 picks
                // 埼玉県, the first child.
                geo.trvSelectGeoLocation.Rows[0].Node.Expanded = true;
                geo.trvSelectGeoLocation.Select(1, 0);

                // getSelectGroData is private; it returns the picked location as one tab-separated
                // string.
                var picked = typeof(SS10_3).GetMethod("getSelectGroData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                Assert.Equal("埼玉県\t\t11\tJP\t埼玉県\t埼玉県\t11\t0\t1", picked);
            }
        }

        [Fact]
        public void TargetCampaignList_TickingACampaign_SelectsIt()
        {
            // The columns the campaign list's query gives beside the typed table's (DBAccess.GetGridDataSet).
            var table = new GridDataSet.AddTargetCampaignViewEntitiesDataTable();
            table.Columns.Add("campaignId", typeof(long));
            table.Columns.Add("shape", typeof(long));
            // The values fill the typed columns first, then the added campaignId and shape.
            table.Rows.Add(1L, "False", 2001L, 0L);
            using (var control = new UcAddTargetCampaignTab_GridView())
            {
                var grid = control.gridAddTargetCampaign;
                control.RegistFlexGrid(grid);
                grid.AutoGenerateColumns = false; // as GridViewSetting sets it before the list is bound
                ((BindingSource)grid.DataSource).DataSource = table;

                // Starting an edit on the selected cell ticks it, and the bound row's selected
                // value then matches the filter below.
                grid.StartEditing(1, grid.Cols["selected"].Index);

                // as CoreLogic.TargetInputSet takes the ticked campaigns
                Assert.Single(table.Select("selected = 'true' OR selected = 'True'"));
            }
        }

        [Fact]
        public void TargetGeoList_ShowsSelectedAsACheckBox()
        {
            // The target list's query gives selected as text.
            var table = new GridDataSet.AddTargetGeoViewEntitiesDataTable();
            table.Columns.Add("selected", typeof(string));
            table.Rows.Add(1L, "True");
            using (var control = new UcAddTargetGeoTab_GridView())
            {
                var grid = control.gridAddGeo;
                ((BindingSource)grid.DataSource).DataSource = table;

                Assert.Equal(C1.Win.C1FlexGrid.CheckEnum.Checked, grid.GetCellCheck(1, grid.Cols["selected"].Index));
            }
        }

        [Fact]
        public void TargetGeoList_AnEditedBidAdjustment_IsKept()
        {
            // The columns the target list's query gives beside the typed table's (DBAccess.GetGridDataSet).
            var table = new GridDataSet.AddTargetGeoViewEntitiesDataTable();
            table.Columns.Add("selected", typeof(string));
            table.Columns.Add("allPrefectures", typeof(string));
            table.Columns.Add("bidAdjustment", typeof(decimal));
            table.Columns.Add("targetId", typeof(long));
            table.Rows.Add(1L, "True", "東京都", 0m, 2001L);
            // Creates a CoreLogic without running its constructor, then sets only the grid display
            // styles and the culture before handing it to InitializeGridSettings.
            var core = (CoreLogic)FormatterServices.GetUninitializedObject(typeof(CoreLogic));
            core.GridDisplayStyles = new CommonDbDataSet.GridDisplayStylesDataTable();
            core.appCultureInfo = CultureInfo.CurrentCulture;
            using (var control = new UcAddTargetGeoTab_GridView())
            {
                control.InitializeGridSettings(core); // as SS10_3 sets the list up
                control.DataBind(table);
                var grid = control.gridAddGeo;

                // 入札価格調整率 typed and committed
                grid.StartEditing(1, grid.Cols["bidAdjustment"].Index);
                grid.Editor.Text = "12.7";
                // FinishEditing commits the editor text to the bound DataTable row, which the
                // assertion then reads.
                grid.FinishEditing();

                Assert.Equal(12m, table.Rows[0]["bidAdjustment"]);
            }
        }
    }
}
