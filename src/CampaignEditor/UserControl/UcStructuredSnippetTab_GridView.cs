/*
 * A read-only C1FlexGrid whose rows are bound to a list of Int64 ids, with each cell's text pulled
 * on demand from the core's structured-snippet cache list through the unbound-value event.
 * InitializeGridSettings must be called with the core before anything else, because the grid
 * settings and every cache lookup go through it; SetIdList then supplies the rows. A left click on
 * a header filter button opens a FilterForm for that column, kept in dicFilterForm. The form's
 * choice list is built from the cache with the other columns' fixed filters applied, and closing
 * the form hides it and reloads the data through ExecuteGridFilter. Every edit attempt is
 * cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.UserControl.Basic;

namespace CampaignEditor.UserControl
{
    public class UcStructuredSnippetTab_GridView : UcBasicGrid
    {
        private IContainer components;
        internal C1FlexGrid gridStructuredSnippet;
        private BindingSource StructuredSnippetTabViewDataTableBindingSource;

        public UcStructuredSnippetTab_GridView()
        {
            InitializeComponent();
            // No column is listed as editable, either in existing rows or in a new row; this
            // agrees with the StartEdit handler, which cancels every edit.
            editableColumnNames = new string[0];
            editableColumnNamesWithinNewRow = new string[0];

            // gridName is passed to core.SetGridDisplayStylesAndName in GridViewSetting.
            gridName = "StructuredSnippetTabView";

            gridStructuredSnippet.StartEdit += gridStructuredSnippet_StartEdit;
            gridStructuredSnippet.GetUnboundValue += new UnboundValueEventHandler(gridStructuredSnippet_GetUnboundValue);
            gridStructuredSnippet.BeforeMouseDown += new BeforeMouseDownEventHandler(gridStructuredSnippet_BeforeMouseDown);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridStructuredSnippet_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            // Only left clicks on header row 0, past column 0, are handled here; every other click
            // keeps the grid's default behaviour.
            HitTestInfo Htest = FlexGrid.HitTest(e.X, e.Y);
            if (Htest.Row != 0 || Htest.Column < 1 ||
                e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            if (Htest.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.OutlineButton)
                return;
            if (Htest.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeaderFilterButton)
            {
                // Cancelling stops the grid's own filter handling, so the custom FilterForm opens
                // in its place.
                e.Cancel = true;
                txtLostFocus.Focus();
                FlexGrid.Focus();
                string colName = FlexGrid.Cols[Htest.Column].Name;
                FilterForm form = null;
                // A cached form is reused only while it holds a fixed value, and it is set up
                // again with that value. A cached form without one is removed, so the Add below
                // never meets a duplicate key.
                if (dicFilterForm.ContainsKey(colName))
                {
                    FilterForm tmpForm = dicFilterForm[colName];
                    if (tmpForm.FixedValue != null)
                    {
                        form = tmpForm;
                        form.Setup(form.FixedValue);
                    }
                    else
                    {
                        dicFilterForm.Remove(colName);
                    }
                }

                if (form == null)
                {
                    form = new FilterForm(colName);
                    form.Deactivate += filter_Deactivate;
                    form.FormClosing += filter_FormClosing;
                    form.GetUnboundSelectListData += filter_GetUnboundSelectListData;
                    form.SetupByColName(colName);
                    dicFilterForm.Add(colName, form);
                }

                // Places the form just under the header cell, with its right edge two pixels past
                // the cell's right edge. For example, a cell at X=300 with width 100 and a form
                // 250 wide gives Left = 300 - 250 + 100 + 2 = 152.
                Rectangle cellRect = RectangleToScreen(FlexGrid.GetCellRect(Htest.Row, Htest.Column));
                form.Top = cellRect.Y + ((C1FlexGrid)sender).Rows[Htest.Row].HeightDisplay;
                form.Left = cellRect.X - form.Width + FlexGrid.Cols[Htest.Column].Width + 2;
                form.Show(this);
                form.Activate();
            }
        }

        /// <summary>
        /// Builds the choice list for one column. It uses a fresh cache list for the account and
        /// the core's search condition, plus the criteria of every other column's form that holds a
        /// fixed value. The form's own column is left out, so its current choice does not narrow
        /// its own list. Null and empty entries are reported as a single flag.
        /// </summary>
        private void filter_GetUnboundSelectListData(object sender, EventArgs e)
        {
            string colName = (sender as UserControl.Basic.FilterForm).ColName;
            FeedItemRelationStructuredSnippetCacheList cacheList = new FeedItemRelationStructuredSnippetCacheList(core.GetAccountId());
            cacheList.SearchCondition = this.core.searchCondition;
            List<Criterion> criterionList = dicFilterForm.Values
                                            .Where(form => form.ColName != colName && form.FixedValue != null)
                                            .Select(form => form.MakeCriterion()).ToList();
            cacheList.GridFilter.AddRange(criterionList);
            List<string> lst = cacheList.Deduplication(colName, 500) as List<string>;
            var filterHasValueList = lst.Where(r => r != null && !r.Equals(string.Empty)).ToList();
            bool hasNullValue = lst.Where(r => r == null || r.Equals(string.Empty)).Count() > 0;
            // The flag is set when more than 500 entries come back.
            bool displayAllFlg = lst.Count > 500 ? true : false;
            (sender as UserControl.Basic.FilterForm).SetSelectFilter(filterHasValueList, hasNullValue, displayAllFlg);
        }

        /// <summary>
        /// When the owner is closing, the form is allowed to close. Any other close is turned into
        /// a hide so the form can be shown again.
        /// </summary>
        private void filter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            e.Cancel = true;
            ((UserControl.Basic.FilterForm)sender).Hide();
            FilterForm senderForm = sender as UserControl.Basic.FilterForm;
            var entry = dicFilterForm.Where(kv => kv.Value == senderForm).FirstOrDefault();
            // A form with no fixed value is dropped from the cache, so the next click builds a new
            // one.
            if (entry.Key != null && senderForm.FixedValue == null)
            {
                dicFilterForm.Remove(entry.Key);
            }
            FlexGrid.ApplyFilters();

            // グリッドフィルタに絞り込み条件を渡して、データを取り直す。フィルタフォームを渡しているのは、同じ列のフィルタを再び除外するため。
            this.ExecuteGridFilter(core.feedItemRelationStructuredSnippetCacheList, senderForm);
        }

        /// <summary>
        /// When the form loses focus it is hidden. The parent form is activated both before and
        /// after the hide.
        /// </summary>
        private void filter_Deactivate(object sender, EventArgs e)
        {
            this.ParentForm.Activate();
            ((UserControl.Basic.FilterForm)sender).Hide();
            this.ParentForm.Activate();
        }

        /// <summary>
        /// Removes every cached filter form and clears both filter collections on the cache list,
        /// then reloads with no form excluded. If the cache list is null, nothing is reloaded.
        /// </summary>
        public override void ClearGridFilter()
        {
            if (dicFilterForm != null)
            {
                dicFilterForm.Clear();
            }
            if (core.feedItemRelationStructuredSnippetCacheList != null)
            {
                core.feedItemRelationStructuredSnippetCacheList.GridFilter.Clear();
                core.feedItemRelationStructuredSnippetCacheList.Filter.Clear();

                this.ExecuteGridFilter(core.feedItemRelationStructuredSnippetCacheList, null);
            }
        }

        private void gridStructuredSnippet_GetUnboundValue(object sender, UnboundValueEventArgs e)
        {
            e.Value = GetValueFromCache(e.Row, e.Col);
        }

        /// <summary>
        /// Turns grid indexes into data indexes by removing the fixed rows and columns. With one
        /// fixed row and one fixed column, grid cell (3,2) reads cache row 2 in the column named by
        /// grid column 2. It returns "" for fixed cells, when the source is not an
        /// IList&lt;Int64&gt;, past the end of the id list, or for a last row whose id is -1.
        /// </summary>
        private object GetValueFromCache(int rowIdx, int colIdx)
        {
            int row = rowIdx - gridStructuredSnippet.Rows.Fixed;
            int col = colIdx - gridStructuredSnippet.Cols.Fixed;
            if (row > -1 && col > -1)
            {
                string colName = gridStructuredSnippet.Cols[colIdx].Name;
                if (StructuredSnippetTabViewDataTableBindingSource.DataSource is IList<Int64> idList)
                {
                    if (idList.Count <= row || (row == idList.Count - 1 && idList[row] == -1))
                    {
                        return "";
                    }
                    else
                    {
                        return core.feedItemRelationStructuredSnippetCacheList[row][colName];
                    }
                }
            }
            return "";
        }

        protected void gridStructuredSnippet_StartEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Changes only the displayed text in data rows of the two snippet-value columns, so
        /// "A\r\nB" is shown as "A、B".
        /// </summary>
        protected override void FlexGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            base.FlexGrid_OwnerDrawCell(sender, e);
            if (e.Row > 0)
            {
                if (e.Col == gridStructuredSnippet.Cols["structuredSnippetValues"].Index ||
                    e.Col == gridStructuredSnippet.Cols["reviewStructuredSnippetValues"].Index)
                {
                    if (!string.IsNullOrEmpty(e.Text))
                    {
                        var values = e.Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        e.Text = string.Join("、", values);
                    }
                }
            }
        }

        /// <summary>
        /// Columns come from the designer's ColumnInfo rather than being generated. Styles and
        /// merging are applied by name, and adding rows is turned off.
        /// </summary>
        internal override void GridViewSetting()
        {
            FlexGrid.EditOptions = EditFlags.AutoSearch | EditFlags.UseNumericEditor | EditFlags.DelayedCommit | EditFlags.KeyboardEdit;
            FlexGrid.Cols[0].AllowResizing = false;
            gridStructuredSnippet.AutoGenerateColumns = false;
            core.SetGridDisplayStylesAndName(FlexGrid, gridName);
            core.MergeColmn(FlexGrid, "StructuredSnippetTabView");
            FlexGrid.AllowAddNew = false;

        }

        internal void SetIdList(IList<Int64> idList)
        {
            // Setting the source to null first forces a rebind, even when the same list instance
            // is passed again.
            StructuredSnippetTabViewDataTableBindingSource.DataSource = null;
            StructuredSnippetTabViewDataTableBindingSource.DataSource = idList;
        }

        /// <summary>
        /// core is stored before GridViewSetting runs, because that method calls into it.
        /// </summary>
        internal void InitializeGridSettings(Mediator.CoreLogic core)
        {
            this.core = core;
            RegistFlexGrid(gridStructuredSnippet);
            GridViewSetting();
        }

        /// <summary>
        /// Wired in InitializeComponent; it passes the mouse-down event on to the core.
        /// </summary>
        private void gridStructuredSnippet_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            core.OnGridMouseDown(sender, e);
        }

        /// <summary>
        /// The designer binds the grid to a typed data-set member at first. SetIdList later
        /// replaces that source with an id list. The grid starts with only its header row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcStructuredSnippetTab_GridView));
            this.gridStructuredSnippet = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.StructuredSnippetTabViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridStructuredSnippet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StructuredSnippetTabViewDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStructuredSnippet
            // 
            this.gridStructuredSnippet.ColumnInfo = resources.GetString("gridStructuredSnippet.ColumnInfo");
            this.gridStructuredSnippet.DataSource = this.StructuredSnippetTabViewDataTableBindingSource;
            this.gridStructuredSnippet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStructuredSnippet.Font = new System.Drawing.Font("メイリオ", 9F);
            this.gridStructuredSnippet.Location = new System.Drawing.Point(0, 0);
            this.gridStructuredSnippet.Name = "gridStructuredSnippet";
            this.gridStructuredSnippet.Rows.Count = 1;
            this.gridStructuredSnippet.Rows.DefaultSize = 24;
            this.gridStructuredSnippet.Size = new System.Drawing.Size(700, 400);
            this.gridStructuredSnippet.StyleInfo = resources.GetString("gridStructuredSnippet.StyleInfo");
            this.gridStructuredSnippet.TabIndex = 1;
            this.gridStructuredSnippet.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridStructuredSnippet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridStructuredSnippet_MouseDown);
            // 
            // StructuredSnippetTabViewDataTableBindingSource
            // 
            this.StructuredSnippetTabViewDataTableBindingSource.DataMember = "StructuredSnippetTabView";
            this.StructuredSnippetTabViewDataTableBindingSource.DataSource = typeof(CampaignEditor.DBAccess.GridDataSet);
            // 
            // UcStructuredSnippetTab_GridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridStructuredSnippet);
            this.Name = "UcStructuredSnippetTab_GridView";
            this.Size = new System.Drawing.Size(700, 400);
            this.Controls.SetChildIndex(this.txtLostFocus, 0);
            this.Controls.SetChildIndex(this.gridStructuredSnippet, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridStructuredSnippet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StructuredSnippetTabViewDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
