using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Main;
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

        [Fact]
        public void DynamicAdsTab_TheFeedFolderListLoaded_IsTheGridShownOverTheItemsGrid()
        {
            // As the main form's designer adds them to the tab page: the items grid first (in front), then the list.
            using (var page = new System.Windows.Forms.Panel())
            using (var items = new UcDynamicAdsTab_GridView())
            using (var list = new UcDynamicAdsTabList_GridView())
            {
                page.Controls.Add(items);
                page.Controls.Add(list);

                list.SetIdList(new List<long> { 5001 }, 0);

                Assert.Equal(0, page.Controls.GetChildIndex(list));
            }
        }

        [Fact]
        public void SearchClear_WithoutWpf_DropsTheConditionTheSearchDialogSet()
        {
            var form = (SS03_1)FormatterServices.GetUninitializedObject(typeof(SS03_1));
            GC.SuppressFinalize(form);
            var core = (CoreLogic)FormatterServices.GetUninitializedObject(typeof(CoreLogic));
            form.core = core;
            core.ss03_1 = form;
            var searched = SearchConditionDTO.CreateDefaultCondition();
            core.searchCondition = searched;
            // The bare form has no grids to show again: only the condition is looked at.
            Record.Exception(() => typeof(SS03_1).GetMethod("SearchFilterClear", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null));
            Assert.NotSame(searched, core.searchCondition);
        }

        [Fact]
        public void DownloadEnd_TurnsTheToolbarsUploadButtonOnAgain()
        {
            var form = (SS03_1)FormatterServices.GetUninitializedObject(typeof(SS03_1));
            GC.SuppressFinalize(form);
            var core = (CoreLogic)FormatterServices.GetUninitializedObject(typeof(CoreLogic));
            form.core = core;
            core.ss03_1 = form;
            // 入稿 as a download leaves it while it runs (the success path's setMenuEnabled(true) did the same).
            form.btnUpload = new System.Windows.Forms.ToolStripButton();
            CoreLogic.IsSyncExecuting = true;
            form.DisabledBtnUpload();
            // SS02_2's completion; its finally runs on every outcome (reached at once here: the dialog never shown has no polling timer).
            using (var download = new CampaignEditor.SSForm.LynksDownload.SS02_2(core, null))
            {
                Record.Exception(() => typeof(CampaignEditor.SSForm.LynksDownload.SS02_2).GetMethod("backgroundWorker1_RunWorkerCompleted", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(download, new object[] { null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false) }));
            }
            Assert.False(CoreLogic.IsSyncExecuting);
            Assert.True(form.btnUpload.Enabled);
        }

        [Fact]
        public void StructuredSnippetValues_ATypedCharacterStartsTheEditWithIt()
        {
            using (var control = new UcFeedItemStructuredSnippetTab_GridView())
            {
                var grid = control.gridFeedItemStructuredSnippet;
                control.RegistFlexGrid(grid);
                grid.DataSource = null;
                grid.Rows.Count = 2;
                grid[1, "shape"] = "0";
                grid[1, "feedItemId"] = 8005L;
                grid.Select(1, grid.Cols["structuredSnippetValues"].Index);

                // a saved row's 値, the key typed as the grid gets it
                var key = typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                var press = typeof(System.Windows.Forms.Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
                key.Invoke(grid, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.X) });
                press.Invoke(grid, new object[] { new System.Windows.Forms.KeyPressEventArgs('x') });

                Assert.Equal("x", grid.Editor?.Text);
            }
        }

        [Fact]
        public void StructuredSnippetValues_TheEditorsLinesAreStoredAndShownWithTheDownloadsSeparator()
        {
            using (var control = new UcFeedItemStructuredSnippetTab_GridView { Width = 3000 })
            {
                var grid = control.gridFeedItemStructuredSnippet;
                control.RegistFlexGrid(grid);
                grid.DataSource = null;
                grid.Rows.Count = 2;
                grid.Width = 3000;
                int col = grid.Cols["structuredSnippetValues"].Index;
                // 8005's values as the download stores them (the upload and the check split on "\r\n")
                grid[1, col] = "ブランドA\r\nブランドB\r\nブランドC";

                // the 値 editor on the cell: two more lines typed, then Tab
                using (var editor = new UcFeedItemStructuredSnippetTab_TextBox(grid, 1, col, false))
                {
                    var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                    typeof(UcFeedItemStructuredSnippetTab_TextBox).GetMethod("UcFeedItemStructuredSnippetTab_TextBox_Load", flags).Invoke(editor, new object[] { editor, EventArgs.Empty });
                    var box = (System.Windows.Forms.TextBox)typeof(UcFeedItemStructuredSnippetTab_TextBox).GetField("multilineTextBox", flags).GetValue(editor);
                    box.AppendText(Environment.NewLine + "xyz" + Environment.NewLine + "aa");
                    typeof(UcFeedItemStructuredSnippetTab_TextBox).GetMethod("multilineTextBox_KeyDown", flags).Invoke(editor, new object[] { box, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Tab) });
                }
                Assert.Equal("ブランドA\r\nブランドB\r\nブランドC\r\nxyz\r\naa", grid[1, col]);

                // the grid draws them on one line
                string shown = null;
                grid.OwnerDrawCell += (s, e) => { if (e.Row == 1 && e.Col == col) shown = e.Text; };
                using (var bitmap = new System.Drawing.Bitmap(grid.Width, grid.Height))
                {
                    grid.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, grid.Width, grid.Height));
                }
                Assert.Equal("ブランドA、ブランドB、ブランドC、xyz、aa", shown);
            }
        }

        [Theory]
        [InlineData(typeof(UcDynamicAdsTabList_GridView), "gridDynamicAdsList", "gridDynamicAdsList_MouseDown")]
        [InlineData(typeof(UcBiddingStrategyTab_GridView), "gridBiddingStrategy", "gridBiddingStrategy_MouseDown")]
        [InlineData(typeof(UcAdTab_GridView), "gridAd", "gridAd_MouseDown")]
        [InlineData(typeof(UcDynamicAdsTab_GridView), "gridDynamicAds", "GridMouseDown")]
        [InlineData(typeof(UcFeedItemCalloutTextTab_GridView), "gridFeedItemCalloutText", "gridFeedItemCalloutText_MouseDown")]
        [InlineData(typeof(UcFeedItemLinkTab_GridView), "gridFeedItemLink", "gridFeedItemLink_MouseDown")]
        [InlineData(typeof(UcFeedItemStructuredSnippetTab_GridView), "gridFeedItemStructuredSnippet", "gridFeedItemStructuredSnippet_MouseDown")]
        [InlineData(typeof(UcFeedItemTelTab_GridView), "gridFeedItemTel", "gridFeedItemTel_MouseDown")]
        [InlineData(typeof(UcPageFeedRelationTab_GridView), "gridPageFeedRelation", "gridPageFeedRelation_MouseDown")]
        public void GridMouseDown_APressReachesTheCoreOnce(Type controlType, string gridName, string handlerName)
        {
            // The control's grid as built, the handler passing the press on to core.OnGridMouseDown (the right click's menu)
            using (var control = (System.Windows.Forms.Control)Activator.CreateInstance(controlType))
            {
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var grid = (System.Windows.Forms.Control)controlType.GetField(gridName, flags | BindingFlags.Public).GetValue(control);
                var key = (typeof(System.Windows.Forms.Control).GetField("MouseDownEvent", BindingFlags.NonPublic | BindingFlags.Static)
                    ?? typeof(System.Windows.Forms.Control).GetField("EventMouseDown", BindingFlags.NonPublic | BindingFlags.Static)).GetValue(null);
                var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", flags).GetValue(grid);

                Assert.Single(events[key].GetInvocationList(), h => h.Method.Name == handlerName);
            }
        }

        [Fact]
        public void DownloadAccounts_EndedAccountsAreLeftOutOnlyWhileTheBoxIsTicked()
        {
            // The download dialog's account list (SS02_1) with one serving and one ended account, in column order as SetGridView adds them.
            using (var dialog = new CampaignEditor.SSForm.LynksDownload.SS02_1(null))
            {
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                var grid = (C1.Win.C1FlexGrid.C1FlexGrid)typeof(CampaignEditor.SSForm.LynksDownload.SS02_1).GetField("cfgTreeView", flags).GetValue(dialog);
                grid.Rows.Count = 1;
                grid.AddItem(new object[] { false, "A", "", "-", "", 1001L, (int)AccountStatus.SERVING });
                grid.AddItem(new object[] { false, "B", "", "-", "", 1002L, (int)AccountStatus.ENDED });

                // 「すべて解除」 with 「終了したアカウントを除く」 unticked, as the dialog opens
                typeof(CampaignEditor.SSForm.LynksDownload.SS02_1).GetMethod("btnCheckAllRelease_Click", flags).Invoke(dialog, new object[] { null, EventArgs.Empty });
                Assert.True(grid.Rows[2].Visible);

                dialog.chkWithoutAccountStatusEnded.Checked = true;
                Assert.True(grid.Rows[1].Visible);
                Assert.False(grid.Rows[2].Visible);
            }
        }
    }
}
