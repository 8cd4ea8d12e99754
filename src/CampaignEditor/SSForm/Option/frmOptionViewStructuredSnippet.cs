/*
 * Shows structured snippet options in a virtual C1FlexGrid so the user can check rows and return
 * their ids. The grid's DataSource is the cache list's id list. The GetUnboundValue handler reads
 * each cell from the cache list. The selector column's check state lives in a dictionary keyed by
 * option id, so checks outlive sorting, filtering and new searches. Header clicks re-sort the
 * cache list, and each header filter icon opens a per-column FilterForm whose criteria feed the
 * cache list's GridFilter before it reloads. Enter in the search box, or the clear label, reloads
 * a fresh cache list with a one-item search condition. OK allows at most 20 checked ids and asks
 * for confirmation; the caller then reads GetSelectedOptionList and ReplaceAll.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using CampaignEditor;
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.Mediator;
using CampaignEditor.Properties;
using CampaignEditor.SSForm.Correlation;
using CampaignEditor.UserControl.Basic;

using Label = System.Windows.Forms.Label;

namespace CampaignEditor.SSForm.Option
{
    /// <summary>
    /// Dialog for selecting structured snippet options.
    /// </summary>
    public class frmOptionViewStructuredSnippet : BaseForm
    {
        private readonly CoreLogic _core;
        /// <summary>
        /// Check state per option id, filled only by SetUnboundValue. Entries are never removed, so
        /// ids checked before a filter or search stay selected while hidden.
        /// </summary>
        private readonly Dictionary<long, bool> _dicCheckStateGridStructuredSnippetSelectView;
        /// <summary>
        /// Each id whose selector cell was written through the grid, added once in the order of its
        /// first edit.
        /// </summary>
        private readonly List<long> _editIdListGridStructuredSnippetSelectView;
        /// <summary>
        /// Current cache list. Sort and filter change it in place; a search replaces it only after
        /// the new list loads successfully.
        /// </summary>
        private ValidStructuredSnippetCacheList _structuredSnippetCacheList;
        /// <summary>
        /// Grid style name for rows that cannot be edited. It is created on first use in the
        /// owner-draw handler.
        /// </summary>
        private const string UnSelectStyleName = "UnSelect";
        /// <summary>
        /// Background colour of the selector header cell, which holds the check-all box.
        /// </summary>
        private readonly Color _frozenColumnTitleColor = Color.FromArgb(0xff, 0xe1, 0x66);

        /// <summary>
        /// FEEDOPTION_TYPE_ADD by default, and FEEDOPTION_TYPE_REPLACE while chkAllUpdate is
        /// checked.
        /// </summary>
        private FeedItemOptionSetType _replaceAll;

        /// <summary>
        /// LblClear image indexes: 0 shows the search glyph and makes clicks do nothing, 1 means
        /// there is search text to clear.
        /// </summary>
        private const int SearchBoxMagnify = 0;
        private const int SearchBoxDelete = 1;
        /// <summary>
        /// Unit word shown after the selected count in lblSelectedCount.
        /// </summary>
        private readonly string _unitText;

        /// <summary>
        /// Open filter forms keyed by column name. A new empty dictionary replaces it on each
        /// search reload. An entry survives closing only while its FixedValue is non-null.
        /// </summary>
        protected Dictionary<string, FilterForm> DicFilterFormGridStructuredSnippetSelectView;

        /// <summary>
        /// Search condition handed to each new cache list. It goes back to the default when the
        /// search is empty; otherwise its FreeItems hold exactly one item.
        /// </summary>
        private SearchConditionDTO _searchDto = SearchConditionDTO.CreateDefaultCondition();
        
        public FeedItemOptionSetType ReplaceAll
        {
            get   { return _replaceAll; }
        }

        /// <summary>
        /// Builds the controls only. No core, cache list or grid event hooks are set, so the
        /// handlers below that use them are not wired in an instance made this way.
        /// </summary>
        public frmOptionViewStructuredSnippet()
        {
            InitializeComponent();
            Icon = Properties.Resources.frmIcon;
        }
        
        /// <summary>
        /// Returns the column names of the grid in display order.
        /// </summary>
        public IList<string> GetGridStructuredSnippetSelectColumns()
        {
            // Rows of the display style table for grid "SetFormQuickLinkTelView" in the current
            // culture, sorted by orderId. This is the same grid name GridViewSetting passes to
            // SetGridDisplayStylesAndName, so column names line up with the styles. If no rows
            // match, the grid keeps only its fixed columns.
            return _core.GridDisplayStyles.AsEnumerable()
                .Where(g => g.Field<string>("gridName") == "SetFormQuickLinkTelView"
                    && g.Field<string>("culture")      == _core.appCultureInfo.Name)
                .OrderBy(g => g.Field<int>("orderId"))
                .Select(r => Convert.ToString(r["colName"]))
                .ToList();
        }
        
        /// <summary>
        /// Order matters here: _core must be set before InitializeComponent and the first load. The
        /// grid hooks are added before DisplayComponentToGrid binds data, so the first paint
        /// already reads values through GetUnboundValue.
        /// </summary>
        internal frmOptionViewStructuredSnippet(CoreLogic core, bool campflg)
        {
            this._core = core;
            _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;

            InitializeComponent();
            Icon = Properties.Resources.frmIcon;
            // The designed size becomes the minimum, so the dialog can grow but not shrink.
            this.MinimumSize = this.Size;

            _dicCheckStateGridStructuredSnippetSelectView = new Dictionary<long, bool>();
            _editIdListGridStructuredSnippetSelectView    = new List<long>();
            gridStructuredSnippetSelectView.BeforeSort       += GridStructuredSnippetSelectView_BeforeSort;
            gridStructuredSnippetSelectView.BeforeMouseDown += GridStructuredSnippetSelectView_BeforeMouseDown;
            gridStructuredSnippetSelectView.GetUnboundValue  += GridStructuredSnippetSelectView_GetUnboundValue;
            gridStructuredSnippetSelectView.SetUnboundValue  += GridStructuredSnippetSelectView_SetUnboundValue;
            // Scrolling snaps to whole rows and columns.
            gridStructuredSnippetSelectView.ScrollOptions     = C1.Win.C1FlexGrid.ScrollFlags.ScrollByRowColumn;

            // SS10.7: Set up the bound data and customize the display
            DisplayComponentToGrid_gridStructuredSnippetSelectView();
            // Generic feed item templates are formatted with the structured snippet option name
            // for the window title, the heading and the replace check box.
            this.Text                = string.Format(core.GetDisplayValue("FeedItemRelation", "SelectFeedItemFormTitle"), core.GetDisplayValue("SetOptionTitle", "structuredSnippet"));
            lblTitle.Text            = string.Format(core.GetDisplayValue("FeedItemRelation", "SelectFeedItemTitle"),     core.GetDisplayValue("SetOptionTitle", "structuredSnippet"));
            chkAllUpdate.Text        = string.Format(core.GetDisplayValue("FeedItemRelation", "FeedItemRelationReplace"), core.GetDisplayValue("SetOptionTitle", "structuredSnippet"));
            // Applies the column settings again after the load above. campflg has no effect inside
            // GridViewSetting.
            GridViewSetting(campflg);

            // Disable OK when there is no data
            if (!(gridStructuredSnippetSelectView.DataSource is IList<long> ids) || ids.Count == 0)
            {
                // Covers the case where the first load returned early, so the grid is not bound to
                // an id list.
                btnOK.Enabled = false;
            }
            // _replaceAll is already ADD, so unchecking keeps the mode in step with the check box.
            chkAllUpdate.Checked = false;
            
            txtSearch.Text = "";
            LblClear.ImageIndex = 0;
            // Replaces the item texts with display values and selects the header search type. The
            // first load has already run with empty search text, so it was not affected.
            InitializeComboBox();

            _unitText = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "TreeCheckCount");
            
            // Recomputes OK from the checked count. That count is zero on a new form, so OK starts
            // disabled whatever the check above decided.
            SetButtonEnabled();
        }

        /// <summary>
        /// Fills the search type combo box.
        /// </summary>
        private void InitializeComboBox()
        {
            // Only the display texts are added, in the order listed. The combo index must match
            // the switch in DisplayComponentToGrid: 0 option id, 1 header, 2 values.
            var searchElements = new Dictionary<string, string>
            {
                { "0", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "optionId") },
                { "1", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "feedAttributeStructuredSnippetHeader") },
                { "2", CodeMasterDisplayValue.core.GetDisplayValue("SearchAhead", "feedAttributeStructuredSnippetValues") }
            };

            cbSerachType.Items.Clear();
            foreach (var item in searchElements)
            {
                cbSerachType.Items.Add(item.Value);
            }

            // Header search is the default whenever at least two types are present.
            if (cbSerachType.Items.Count > 1)
            {
                cbSerachType.SelectedIndex = 1;
            }

        }
        
        /// <summary>
        /// Sorts through the cache list instead of the C1 grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridStructuredSnippetSelectView_BeforeSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            // Sorting is done by the cache list, one column at a time. The grid's own sort is
            // always cancelled so grid rows keep matching cache list indexes.
            string colName = gridStructuredSnippetSelectView.Cols[e.Col].Name;

            // No sorting while the filter form is shown
            if (DicFilterFormGridStructuredSnippetSelectView.ContainsKey(colName) && DicFilterFormGridStructuredSnippetSelectView[colName].Visible)
            {
                return;
            }

            // The selector column has no cache data to sort by.
            if (colName == "selector") return;

            // Toggle the direction when the same column is sorted again
            SortDirection newSortDirection = SortDirection.Ascending;
            // Example: header sorted ascending, header clicked again, so the sort becomes
            // descending. Clicking any other column starts ascending.
            if (_structuredSnippetCacheList.GridSort.Count == 1)
            {
                if (_structuredSnippetCacheList.GridSort[0].ColumnName == gridStructuredSnippetSelectView.Cols[e.Col].Name)
                {
                    newSortDirection = _structuredSnippetCacheList.GridSort[0].Direction == SortDirection.Ascending ?
                        SortDirection.Descending :
                        SortDirection.Ascending;
                }
            }

            // Replaces any earlier sort, so GridSort holds one entry.
            _structuredSnippetCacheList.GridSort.Clear();
            _structuredSnippetCacheList.GridSort.Add(gridStructuredSnippetSelectView.Cols[e.Col].Name, newSortDirection);

            // Drops the cached rows so the repaint from Refresh reads values in the new order.
            _structuredSnippetCacheList.ClearCache(true);
            this.Refresh();

            this.ShowSortIcon(gridStructuredSnippetSelectView, new CacheListWrapper(_structuredSnippetCacheList));
            // Stops C1 from reordering its rows, which would break the row-to-cache index mapping.
            e.Cancel = true;
        }

        void GridStructuredSnippetSelectView_BeforeMouseDown(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            // Opens this form's own filter dialog in place of the grid's built-in filter editor.
            var hti = gridStructuredSnippetSelectView.HitTest(e.X, e.Y);

            // Only left clicks on the header row count, and columns 0 to 2 are skipped; index 2 is
            // the selector column AllCheck uses.
            if (hti.Row != 0 || hti.Column < 3 || e.Button != MouseButtons.Left)
            {
                return;
            }

            // Only the filter icon continues. Cancelling stops the built-in filter editor from
            // opening.
            switch (hti.Type)
            {
                case C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader:
                    return;
                case C1.Win.C1FlexGrid.HitTestTypeEnum.FilterIcon:
                    e.Cancel = true;
                    break;
                default:
                    return;
            }

            string colName = gridStructuredSnippetSelectView.Cols[hti.Column].Name;

            // Reuse an existing filter form that holds a value
            FilterForm d = null;
            // A form holding a value is reused and Setup restores its controls from that value. An
            // empty form is discarded and built again.
            if (DicFilterFormGridStructuredSnippetSelectView.ContainsKey(colName))
            {
                var target = DicFilterFormGridStructuredSnippetSelectView[colName];
                if (target.FixedValue != null)
                {
                    d = target;
                    d.Setup(d.FixedValue);
                }
                else
                {
                    DicFilterFormGridStructuredSnippetSelectView.Remove(colName);
                }
            }

            if (d == null)
            {
                // New form: hiding on deactivate, applying on close, and supplying candidate
                // values on request.
                d = new FilterForm(colName);
                d.Deactivate += Filter_Deactivate_gridStructuredSnippetSelectView;
                d.FormClosing += Filter_FormClosing_gridStructuredSnippetSelectView;
                d.GetUnboundSelectListData += Filter_GetUnboundSelectListData_gridStructuredSnippetSelectView;
                
                d.SetupByColName(colName);

                // Registered by column so the owner-draw handler and ExecuteGridFilter can find
                // it.
                DicFilterFormGridStructuredSnippetSelectView.Add(colName, d);
            }

            // Show the filter form below the header cell
            Rectangle rect = this.RectangleToScreen(this.gridStructuredSnippetSelectView.GetCellRect(hti.Row, hti.Column));
            // Top comes from Tools.GetCtrlHeight for the header row height. Left aligns the form's
            // right edge with the header cell's right edge plus 15. Example: grid X 10, cell X
            // 300, column width 120, form width 250 gives Left = 10 + 300 - 250 + 120 + 15 = 195.
            d.Top = Tools.GetCtrlHeight(sender as C1.Win.C1FlexGrid.C1FlexGrid, ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Rows[hti.Row].HeightDisplay);
            d.Left = gridStructuredSnippetSelectView.Location.X + rect.X - d.Width + this.gridStructuredSnippetSelectView.Cols[hti.Column].Width + 15;
            // Shown owned by this dialog, so closing the dialog reaches the form as
            // FormOwnerClosing.
            d.Show(this);
            d.Activate();
        }

        /// <summary>
        /// Supplies the select list of the filter form.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        void Filter_GetUnboundSelectListData_gridStructuredSnippetSelectView(object sender, EventArgs e)
        {
            // The selector column offers only the fixed checked and unchecked list, not cached
            // values.
            string columnName = (sender as FilterForm)?.ColName;
            if (columnName == "selector")
            {
                ((FilterForm) sender).SetSelectFilter(FilterForm.CHK_LIST, false, false);
                return;
            }
            
            // Asks the cache list for distinct values of the column with a limit of 500. A count
            // above 500 is passed on below so the form can mark the list as cut off.
            IList<String> view = _structuredSnippetCacheList.Deduplication(columnName, 500);

            // With no value list, the form's list is left as it is.
            if (view == null) return;

            // Values that are not empty
            var nonEmptyValues = view.Where(r => r != null && !string.IsNullOrEmpty(r)).ToList();

            // Whether an empty value is included
            var includeNull = view.Any(string.IsNullOrEmpty);

            ((FilterForm)sender).SetSelectFilter(nonEmptyValues, includeNull, view.Count > 500);
        }

        /// <summary>
        /// Hides the filter form instead of closing it and applies the filter.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        void Filter_FormClosing_gridStructuredSnippetSelectView(object sender, FormClosingEventArgs e)
        {
            // When the dialog itself closes, the filter form closes for real. Every other close is
            // turned into Hide so the form and its value can be reused.
            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            e.Cancel = true;
            
            ((FilterForm)sender).Hide();
            
            // Drop the form when it holds no filter value
            FilterForm form = (FilterForm)sender;
            // Reverse lookup by form. A missing entry yields a default pair whose Key is null.
            var target = DicFilterFormGridStructuredSnippetSelectView.FirstOrDefault(kv => kv.Value == form);
            // A form closed without a value is forgotten, so its column shows no filter icon.
            if (target.Key != null && form.FixedValue == null)
            {
                DicFilterFormGridStructuredSnippetSelectView.Remove(target.Key);
            }
            
            // Runs the grid's own filters before the cache list is filtered below.
            gridStructuredSnippetSelectView.ApplyFilters();
            
            // Passes the form so its previous value can be restored if the new criteria fail.
            ExecuteGridFilter_gridStructuredSnippetSelectView(form);
        }
        
        /// <summary>
        /// Applies the filters of all filter forms to the cache list.
        /// </summary>
        public void ExecuteGridFilter_gridStructuredSnippetSelectView(FilterForm lastForm)
        {
            // Filters are rebuilt from scratch from every form that holds a value, so removing a
            // form removes its criterion.
            _structuredSnippetCacheList.GridFilter.Clear();

            foreach (FilterForm f in DicFilterFormGridStructuredSnippetSelectView.Values)
            {
                if (f.FixedValue == null)
                {
                    continue;
                }

                // The "selector" column filters by check state
                Criterion criNew = f.ColName != "selector" ? f.MakeCriterion() :
                    f.MakeCriterionForSelector(_dicCheckStateGridStructuredSnippetSelectView); 
                
                // A form may produce no criterion, and that form then adds nothing.
                if (criNew != null)
                {
                    _structuredSnippetCacheList.GridFilter.Add(criNew);
                }
            }

            try
            {
                // Reloading with the new criteria can throw TooManySqlVariablesException when the
                // combined criteria exceed what the query can carry.
                _structuredSnippetCacheList.ClearCache(true);
            }
            catch (TooManySqlVariablesException)
            {
                // Restore the previous value of the last filter
                if (lastForm != null)
                {
                    // Only the form that triggered this run goes back to its BackupValue; other
                    // forms keep their values.
                    lastForm.FixedValue = lastForm.BackupValue;
                }

                _core.Message("Message", "W0143", this);

                // Runs again with the restored values. Passing null means a second failure
                // restores nothing more.
                ExecuteGridFilter_gridStructuredSnippetSelectView(null);
                return;
            }

            // After Load, the id list, columns and column settings are applied again in that
            // order, and the sort icon is redrawn. The filter forms are kept, unlike after a
            // search reload.
            _structuredSnippetCacheList.Load();
            SetIdList_gridStructuredSnippetSelectView(_structuredSnippetCacheList.IdList);
            SetColList_gridStructuredSnippetSelectView(GetGridStructuredSnippetSelectColumns());
            GridViewSetting_gridStructuredSnippetSelectView();
            ShowSortIcon(gridStructuredSnippetSelectView, new CacheListWrapper(_structuredSnippetCacheList));
        }

        /// <summary>
        /// Hides the filter form when it loses focus.
        /// </summary>
        /// <param name="sender"></param><param name="e"></param>
        void Filter_Deactivate_gridStructuredSnippetSelectView(object sender, EventArgs e)
        {
            // Activating the dialog before and after the hide keeps focus on it rather than on
            // another window.
            this.Activate();
            ((FilterForm) sender).Hide();
            this.Activate();
        }

        /// <summary>
        /// GridStructuredSnippetSelectView_GetUnboundValue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridStructuredSnippetSelectView_GetUnboundValue(object sender, C1.Win.C1FlexGrid.UnboundValueEventArgs e)
        {
            // The selector column reads from the check-state dictionary; every other column reads
            // from the cache list.
            if (e.Col == gridStructuredSnippetSelectView.Cols["selector"].Index)
            {
                // Example: with one fixed row, grid row 1 maps to index 0 of IdList.
                int idx = e.Row - gridStructuredSnippetSelectView.Rows.Fixed;

                // Header row
                if (idx <= -1)
                {
                    return;
                }

                // Assumes grid rows line up one to one with IdList, which holds because the grid
                // is bound to that same list.
                long id = _structuredSnippetCacheList.IdList[idx];

                // An id that has never been written counts as unchecked.
                e.Value = (_dicCheckStateGridStructuredSnippetSelectView.ContainsKey(id)
                          && _dicCheckStateGridStructuredSnippetSelectView[id]);
            }
            else
            {
                e.Value = GetValueFromCache_gridStructuredSnippetSelectView(e.Row, e.Col);
            }
        }
        
        /// <summary>
        /// Reads a cell value from the cache list.
        /// </summary>
        private object GetValueFromCache_gridStructuredSnippetSelectView(int rowIdx, int colIdx)
        {
            // Grid coordinates minus the fixed rows and columns give the cache row index and a
            // data column check.
            int idx    = rowIdx - gridStructuredSnippetSelectView.Rows.Fixed;
            int colBgn = colIdx - gridStructuredSnippetSelectView.Cols.Fixed;

            if (idx > -1 && colBgn > -1)
            {
                string colName = gridStructuredSnippetSelectView.Cols[colIdx].Name;

                IList<long> indexMapping = (IList<long>)gridStructuredSnippetSelectView.DataSource;
                // Rows beyond the bound id list show an empty string rather than reading the cache
                // list.
                if (indexMapping == null || indexMapping.Count <= idx)
                {
                    return "";
                }

                if (colName.Equals("disapprovalReasonCodes"))
                {
                    // Pipe-separated codes become comma-separated with empty parts dropped.
                    // Example: "A|B||C" becomes "A,B,C".
                    var reasons = Convert.ToString(_structuredSnippetCacheList.Get(idx)[colName]).Split('|').Where(s => !String.IsNullOrEmpty(s));
                    return string.Join(",", reasons);
                }

                if (colName.Equals("structuredSnippetValues") || colName.Equals("reviewStructuredSnippetValues"))
                {
                    // Multi-line values are joined onto one line. Example: "x\r\ny" becomes "x、y".
                    return Convert.ToString(_structuredSnippetCacheList.Get(idx)[colName]).Replace("\r\n", "、");
                }
                
                return _structuredSnippetCacheList.Get(idx)[colName];
            }
            return "";
        }

        /// <summary>
        /// GridStructuredSnippetSelectView_SetUnboundValue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GridStructuredSnippetSelectView_SetUnboundValue(object sender, C1.Win.C1FlexGrid.UnboundValueEventArgs e)
        {
            // Check changes are stored only in the dictionary. This is the single place the
            // selection is written, and GetSelectedOptionList and SetButtonEnabled read it.
            if (e.Col == gridStructuredSnippetSelectView.Cols["selector"].Index)
            {
                int idx = e.Row - gridStructuredSnippetSelectView.Rows.Fixed;

                // Header row
                if (idx <= -1)
                {
                    return;
                }

                long id = _structuredSnippetCacheList.IdList[idx];

                if (!_dicCheckStateGridStructuredSnippetSelectView.ContainsKey(id))
                {
                    _dicCheckStateGridStructuredSnippetSelectView.Add(id, Convert.ToBoolean(e.Value));
                }
                else
                {
                    _dicCheckStateGridStructuredSnippetSelectView[id] = Convert.ToBoolean(e.Value);
                }

                // Each id is recorded once, however often it is toggled.
                if (!_editIdListGridStructuredSnippetSelectView.Contains(id))
                {
                    _editIdListGridStructuredSnippetSelectView.Add(id);
                }
            }
        }
        
        /// <summary>
        /// Shows the sort icon of the current sort column.
        /// </summary>
        /// <param name="flexGrid">The grid.</param>
        /// <param name="cacheListWrap">The wrapped cache list.</param>
        protected void ShowSortIcon(C1.Win.C1FlexGrid.C1FlexGrid flexGrid, CacheListWrapper cacheListWrap)
        {
            // Only the first sort entry is shown. Its column name must exist in the grid's
            // columns.
            if (cacheListWrap.GridSort.Count > 0)
            {
                flexGrid.ShowSortAt(
                    cacheListWrap.GridSort[0].Direction == SortDirection.Ascending ?
                        C1.Win.C1FlexGrid.SortFlags.Ascending : C1.Win.C1FlexGrid.SortFlags.Descending
                    , flexGrid.Cols[cacheListWrap.GridSort[0].ColumnName].Index
                );
            }
        }

        /// <summary>
        /// Focuses the grid when the form is shown.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void SS10_6_Shown(object sender, EventArgs e)
        {
            // Puts keyboard focus in the grid when the dialog first appears.
            gridStructuredSnippetSelectView.Focus();
        }

        /// <summary>
        /// Closes the dialog with Cancel.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel from its designed properties; setting it
            // here keeps the result the same when the handler closes the form.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Closes the dialog with OK after confirmation.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The limit counts every checked id, including ones hidden by a filter or search.
            // Above 20, message W0129 is shown and the dialog stays open.
            if (GetSelectedOptionList().Count > 20)
            {
                _core.Message("Message", "W0129", this);
                return;
            }
            // Confirmation Q0011. Cancel leaves the dialog open with its selection unchanged.
            if (_core.Message("Q0011", this) == DialogResult.Cancel)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Draws an item of the combo box.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e"></param>
        private void OnComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            var combo = (ComboBox)sender;
            if (combo == null) return;

            // The background is drawn even for index -1, the edit area with no item.
            e.DrawBackground();

            int index = e.Index;
            if (index < 0 || index >= combo.Items.Count)
            {
                return;
            }

            // A null item is drawn as "(null)" rather than throwing.
            string text = combo.Items[index]?.ToString() ?? "(null)";

            using (var brush = new SolidBrush(combo.ForeColor))
            {
                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                // Text uses the combo's ForeColor in every state, selected or not.
                e.Graphics.DrawString(text, e.Font, brush, e.Bounds);
            }
        }

        /// <summary>
        /// Closes the dialog with Cancel on Escape.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Key event arguments</param>
        private void SS10_6_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form from any child control.
            if (!e.KeyCode.Equals(Keys.Escape))
            {
                return;
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs the search on Enter in the search box.
        /// </summary>
        /// <param name="msg">msg</param>
        /// <param name="keyData">keyData</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is intercepted only while the search box has focus; other keys and controls
            // follow normal processing.
            if (this.ActiveControl != txtSearch)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // The low 16 bits hold the key code and the modifiers are taken separately, so
            // Shift+Enter or Ctrl+Enter pass through. 13 is the Enter key code.
            var   keyCode = (int)keyData & 0xffff;
            Keys  flags   =      keyData & Keys.Modifiers;

            // enter
            if (keyCode != 13 || flags != Keys.None)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // Returning true consumes Enter, so it reaches no other handler after the search runs.
            DisplayComponentToGrid_gridStructuredSnippetSelectView();

            return true;
        }


        private void LblClear_Click(object sender, EventArgs e)
        {
            // Image 0 means there is no search to clear.
            if (LblClear.ImageIndex == 0) return;

            txtSearch.Text = "";
            // Empty text makes the reload use the default search condition.
            DisplayComponentToGrid_gridStructuredSnippetSelectView();
            LblClear.ImageIndex = 0;
        }

        private void TxtSearch_TextChanged(object sender, EventArgs e)
        {
            // Typing only shows the clear icon; the search runs on Enter.
            DelAll_Cntrl();
        }
        
        /// <summary>
        /// Switches the replace mode.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event arguments</param>
        private void ChkAllUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllUpdate.Checked)
            {
                _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_REPLACE;
            }
            else
            {
                _replaceAll = FeedItemOptionSetType.FEEDOPTION_TYPE_ADD;
            }
        }

        protected void FlexGridStructuredSnippet_OwnerDrawCell_FilterIcon(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
        {
            // Row editability is set while the statusDisp cell is drawn. A row with shape 2 is
            // locked against checking, so a row's lock state is known once that cell has been
            // painted.
            if (e.Row > 0 && e.Col == gridStructuredSnippetSelectView.Cols["statusDisp"].Index)
            {
                if (_structuredSnippetCacheList.Get(e.Row - gridStructuredSnippetSelectView.Rows.Fixed).shape == 2)
                {
                    // Rows of this shape cannot be selected
                    gridStructuredSnippetSelectView.Rows[e.Row].AllowEditing = false;
                }
                else if (!gridStructuredSnippetSelectView.Rows[e.Row].AllowEditing)
                {
                    gridStructuredSnippetSelectView.Rows[e.Row].AllowEditing = true;
                }
            }

            // Grey out rows that cannot be edited
            var grayStyle = gridStructuredSnippetSelectView.Styles[UnSelectStyleName];
            // The grey style is created once and reused for every locked row.
            if (grayStyle == null)
            {
                grayStyle = gridStructuredSnippetSelectView.Styles.Add(UnSelectStyleName);
                grayStyle.BackColor = Color.LightGray;
            }
            // Runs for every painted cell, so a row's colour follows its current AllowEditing.
            gridStructuredSnippetSelectView.Rows[e.Row].Style = gridStructuredSnippetSelectView.Rows[e.Row].AllowEditing ? null : grayStyle;

            // Whether a filter is set on this column
            C1.Win.C1FlexGrid.C1FlexGrid grid = sender as C1.Win.C1FlexGrid.C1FlexGrid;
            bool isEnableFilter = false;

            if (grid != null)
            {
                string colName = grid.Cols[e.Col].Name;
                if (DicFilterFormGridStructuredSnippetSelectView != null && DicFilterFormGridStructuredSnippetSelectView.ContainsKey(colName) &&
                    DicFilterFormGridStructuredSnippetSelectView[colName].FixedValue != null)
                {
                    isEnableFilter = true;
                }
            }
            
            // Only header cells of columns with an active filter value are custom drawn.
            if (e.Row != 0 || !isEnableFilter)
            {
                return;
            }

            // Handled stops the grid drawing over the cell after DrawCell and the icon.
            e.Handled = true;

            // Draw the filter icon at the right of the header cell
            e.DrawCell();
            Image im = Properties.Resources.filter_small;

            // The icon sits 1 pixel inside the right edge at the top. Example: bounds X 200, width
            // 100, icon width 16 gives x = 283.
            float x = (e.Bounds.X + e.Bounds.Width) - im.Width - 1;
            float y = 0;
            e.Graphics.DrawImage(im, x, y);
        }
        
        private void GridStructuredSnippetSelectView_CellChecked(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            int chkIdx = gridStructuredSnippetSelectView.Cols["selector"].Index;
            bool flg;

            // Header check box checks or unchecks all rows
            if (e.Row == 0 && e.Col == chkIdx)
            {
                flg = Convert.ToBoolean(gridStructuredSnippetSelectView.GetData(e.Row, "selector"));

                AllCheck(flg);
                return;
            }

            int checkCount   = 0;
            int allEnableRow = 0;
            
            // Counts checked rows and unchecked rows that are still editable. Locked rows that are
            // unchecked are ignored.
            for (int cnt = 1; cnt < gridStructuredSnippetSelectView.Rows.Count; cnt++)
            {
                if (gridStructuredSnippetSelectView.GetCellCheck(cnt, chkIdx) == C1.Win.C1FlexGrid.CheckEnum.Checked)
                {
                    checkCount++;
                }
                else
                {
                    // Unchecked rows that can be edited
                    if (gridStructuredSnippetSelectView.Rows[cnt].AllowEditing)
                    {
                        ++allEnableRow;
                    }
                }
            }
            // Example: 2 checked, 2 editable unchecked and 1 locked row give the grey TSChecked
            // state. The allEnableRow test comes first, so an empty grid shows the header checked.
            if (allEnableRow == 0)
            {
                gridStructuredSnippetSelectView.SetCellCheck(0, chkIdx, C1.Win.C1FlexGrid.CheckEnum.Checked);
            }
            else if (checkCount == 0)
            {
                gridStructuredSnippetSelectView.SetCellCheck(0, chkIdx, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
            }
            else
            {
                gridStructuredSnippetSelectView.SetCellCheck(0, chkIdx, C1.Win.C1FlexGrid.CheckEnum.TSChecked);
            }

            // The selection may have changed, so OK and the count label are refreshed.
            SetButtonEnabled();
        }
        
        private void BtnAllChoice_Click(object sender, EventArgs e)
        {
            AllCheck(true);
        }

        private void BtnAllRelease_Click(object sender, EventArgs e)
        {
            AllCheck(false);
        }
        
        
        /// <summary>
        /// Loads the data of GridStructuredSnippetSelectView
        /// </summary>
        internal void DisplayComponentToGrid_gridStructuredSnippetSelectView()
        {
            // With no active tree nothing is loaded, and the grid keeps whatever it had.
            if (!_core.GetActiveTree(out SimpleComponentDTO _, false))
            {
                return;
            }
            
            // A new cache list for the account. It replaces the field only after Load succeeds, so
            // a failed search leaves the old rows and grid in place.
            var cacheList = new ValidStructuredSnippetCacheList(_core.GetAccountId());
            
            try
            {
                // Empty text or no selected type means no search item and shows the search glyph.
                if (txtSearch.Text == "" || cbSerachType.SelectedIndex == -1)
                {
                    LblClear.ImageIndex = 0;
                    _searchDto          = SearchConditionDTO.CreateDefaultCondition();
                }
                else
                {
                    LblClear.ImageIndex = 1;
                    // Cleared first so the condition carries exactly one free item.
                    _searchDto.FreeItems.Clear();
                    SearchConditionType type;
                    string search = txtSearch.Text;

                    // Maps the combo index to a search type. An unknown index falls back to header
                    // search.
                    switch (cbSerachType.SelectedIndex)
                    {
                        // optionId
                        case 0:
                            type = SearchConditionType.OPTION_ID;
                            break;
                        // feedAttributeStructuredSnippetHeader
                        case 1:
                            type = SearchConditionType.STRUCTURED_SNIPPET_HEADER;
                            break;
                        // feedAttributeStructuredSnippetValues
                        case 2:
                            type = SearchConditionType.STRUCTURED_SNIPPET_VALUES;
                            break;
                        default:
                            type = SearchConditionType.STRUCTURED_SNIPPET_HEADER;
                            break;
                    }

                    // The raw box text is compared with the EQUAL operator.
                    SearchConditionFreeItemDTO item = new SearchConditionFreeItemDTO(type, ComparingOperator.EQUAL, search);
                    _searchDto.FreeItems.Add(item);
                }

                cacheList.SearchCondition = _searchDto;
                cacheList.Load();
            }
            catch (System.Exception)
            {
                // Any failure shows E0001. _searchDto may already hold the new item at this point.
                _core.Message("E0001", this);
                return;
            }

            _structuredSnippetCacheList = cacheList;
            
            // Resetting the filter forms drops every column filter on each search. Columns are set
            // before the id list binds.
            InitVar_gridStructuredSnippetSelectView();
            SetColList_gridStructuredSnippetSelectView(GetGridStructuredSnippetSelectColumns());
            SetIdList_gridStructuredSnippetSelectView(_structuredSnippetCacheList.IdList);
            GridViewSetting_gridStructuredSnippetSelectView();
        }
        
        /// <summary>
        /// Resets the filter forms of GridStructuredSnippetSelectView
        /// </summary>
        internal void InitVar_gridStructuredSnippetSelectView()
        {
            DicFilterFormGridStructuredSnippetSelectView = new Dictionary<string, FilterForm>();
        }

        /// <summary>
        /// Sets the columns of GridStructuredSnippetSelectView from colList.
        /// </summary>
        internal void SetColList_gridStructuredSnippetSelectView(IList<string> colList)
        {
            // The column count is the name count plus the fixed columns. Example: 30 names with 1
            // fixed column gives 31 columns. Each name also serves as the caption.
            gridStructuredSnippetSelectView.AutoGenerateColumns = false;
            gridStructuredSnippetSelectView.Cols.Count = colList.Count + gridStructuredSnippetSelectView.Cols.Fixed;
            for (int i = 0; i < colList.Count; i++)
            {
                gridStructuredSnippetSelectView.Cols[i + gridStructuredSnippetSelectView.Cols.Fixed].Name = colList[i];
                gridStructuredSnippetSelectView.Cols[i + gridStructuredSnippetSelectView.Cols.Fixed].Caption = colList[i];
            }
        }
        
        internal void SetIdList_gridStructuredSnippetSelectView(IList<long> indexMapping)
        {
            // Setting null first forces a rebind even when the same list object comes back, as
            // after filtering reloads the same cache list.
            gridStructuredSnippetSelectView.DataSource = null;
            gridStructuredSnippetSelectView.DataSource = indexMapping;
        }
        #region GridColumn settings
        
        /// <summary>
        /// GridView
        /// </summary>
        internal void GridViewSetting(bool campFlg)
        {
            GridViewSetting_gridStructuredSnippetSelectView();
        }
        /// <summary>
        /// GridStructuredSnippetSelectView
        /// </summary>
        private void GridViewSetting_gridStructuredSnippetSelectView()
        {
            // Applies display styles from the shared "SetFormQuickLinkTelView" layout, then makes
            // only the selector column editable.
            gridStructuredSnippetSelectView.ExtendLastCol = true;
            gridStructuredSnippetSelectView.AutoGenerateColumns = false;

            _core.SetGridDisplayStylesAndName(gridStructuredSnippetSelectView, "SetFormQuickLinkTelView");
            
            gridStructuredSnippetSelectView.Cols["selector"].AllowEditing = true;

            gridStructuredSnippetSelectView.Cols["statusDisp"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["feedItemId"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["structuredSnippetHeader"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["reviewStructuredSnippetHeader"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["structuredSnippetValues"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["reviewStructuredSnippetValues"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["devicePreference"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["startDate"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["endDate"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["scheduling"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["approvalStatus"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["disapprovalReasonCodes"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["targetCampaignCount"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["targetAdGroupCount"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["dlDate"].AllowEditing = false;
            gridStructuredSnippetSelectView.Cols["reflectedDate"].AllowEditing = false;
            // The shared layout also holds quick link, phone, callout and URL columns for other
            // option types, so only the structured snippet columns are shown.
            gridStructuredSnippetSelectView.Cols["structuredSnippetHeader"].Visible = true;
            gridStructuredSnippetSelectView.Cols["reviewStructuredSnippetHeader"].Visible = true;
            gridStructuredSnippetSelectView.Cols["structuredSnippetValues"].Visible = true;
            gridStructuredSnippetSelectView.Cols["reviewStructuredSnippetValues"].Visible = true;
            gridStructuredSnippetSelectView.Cols["quickLinkText"].Visible = false;
            gridStructuredSnippetSelectView.Cols["quickLinkUrl"].Visible = false;
            gridStructuredSnippetSelectView.Cols["phoneNumber"].Visible = false;
            gridStructuredSnippetSelectView.Cols["customParameters"].Visible = false;
            gridStructuredSnippetSelectView.Cols["feedItemTrackId"].Visible = false;
            gridStructuredSnippetSelectView.Cols["feedAttributeAdvancedUrlValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["feedAttributeAdvancedMobileUrlValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["feedAttributeTrackingUrlValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["calloutText"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewFeedAttributeAdvancedMobileUrlValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewFeedAttributeAdvancedUrlValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewFeedAttributeCalloutTextValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewFeedAttributePhoneValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewFeedAttributeTextValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewFeedAttributeTrackingUrlValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewFeedAttributeUrlValue"].Visible = false;
            gridStructuredSnippetSelectView.Cols["reviewCustomParameters"].Visible = false;
            
            // Number format
            gridStructuredSnippetSelectView.Cols["targetCampaignCount"].Format = "#,##0";
            gridStructuredSnippetSelectView.Cols["targetAdGroupCount"].Format = "#,##0";
            // Right alignment
            gridStructuredSnippetSelectView.Cols["targetCampaignCount"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            gridStructuredSnippetSelectView.Cols["targetAdGroupCount"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;


            gridStructuredSnippetSelectView.Cols["selector"].AllowSorting = false;
            // The first two scrollable columns stay in place during horizontal scrolling.
            gridStructuredSnippetSelectView.Cols.Frozen = 2;
            gridStructuredSnippetSelectView.Cols["selector"].AllowFiltering = C1.Win.C1FlexGrid.AllowFiltering.None;
            gridStructuredSnippetSelectView.Cols["selector"].AllowDragging = false;

            // Check box in the header of the selector column
            gridStructuredSnippetSelectView.Cols["selector"].Caption = "";
            var headStyle = gridStructuredSnippetSelectView.Styles["AllCheck"];
            if (headStyle == null)
            {
                headStyle = gridStructuredSnippetSelectView.Styles.Add("AllCheck");
                // A bool data type makes the header cell render as a check box, which CellChecked
                // reads at row 0.
                headStyle.DataType = typeof(bool);
                headStyle.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
                headStyle.BackColor = _frozenColumnTitleColor;
                headStyle.Border.Color = SystemColors.ControlDark;
            }
            // Cell (0, 2) is the selector header; AllCheck and BeforeMouseDown also treat column 2
            // as the selector.
            gridStructuredSnippetSelectView.SetCellStyle(0, 2, headStyle);
        }
        #endregion
        
        /// <summary>
        /// Returns the ids of the checked options
        /// </summary>
        /// <returns>Checked ids</returns>
        public List<long> GetSelectedOptionList()
        {
            // Every id whose stored state is true, including rows not currently shown.
            return _dicCheckStateGridStructuredSnippetSelectView.Where(p => p.Value).Select(pair => pair.Key).ToList();
        }

        public void DelAll_Cntrl()
        {
            // Shows the clear icon once there is non-blank text. Going back to icon 0 happens only
            // when a reload or a clear runs.
            if ("" != txtSearch.Text.Trim()) LblClear.ImageIndex = 1;
        }

        /// <summary>
        /// Enables OK and shows the selected count.
        /// </summary>
        internal void SetButtonEnabled()
        {
            // Example: 1234 selected shows as "1,234" followed by the unit text.
            int selCount = GetSelectedOptionList().Count;
            btnOK.Enabled = selCount != 0;
            lblSelectedCount.Text = string.Format("{0:#,0} {1}", selCount, _unitText);
        }

        // Checks or unchecks all selectable rows
        private void AllCheck(bool chk)
        {
            // Walks data rows from 1 and maps grid row cnt to cache index cnt - 1, which assumes
            // one fixed row.
            for (int cnt = 1; cnt < gridStructuredSnippetSelectView.Rows.Count; cnt++)
            {
                if (chk)
                {
                    // Checking skips shape 2 rows, the same rows the owner-draw handler locks.
                    // Unchecking below clears every row.
                    if (_structuredSnippetCacheList.Get(cnt - 1).shape != 2)
                    {
                        gridStructuredSnippetSelectView.SetCellCheck(gridStructuredSnippetSelectView.Rows[cnt].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Checked);
                    }
                }
                else
                {
                    gridStructuredSnippetSelectView.SetCellCheck(gridStructuredSnippetSelectView.Rows[cnt].Index, 2, C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                }
            }
            // Recounts the selection from the check-state dictionary.
            SetButtonEnabled();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components that need disposal, such as the image list and binding sources.
        /// </summary>
        private IContainer components;
        private Panel pnlGrid;
        private Label lblSelectedCount;
        private Label label1;
        private Button btnAllRelease;
        private Button btnAllChoice;
        private ComboBox cbSerachType;
        private Label LblClear;
        private Panel pnlSearch;
        private TextBox txtSearch;
        private CheckBox chkAllUpdate;
        private Label lblTitle;
        private Panel pnlCntrol;
        private Button btnCancel;
        private LinkLabel llblCancel;
        private Button btnOK;
        private BindingSource setFormOptionViewDataTableBindingSource;
        private BindingSource setFormQuickLinkTelViewDataTableBindingSource;
        private ImageList imgSearch;
        private C1.Win.C1FlexGrid.C1FlexGrid gridStructuredSnippetSelectView;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The grid starts bound to a typed-table BindingSource
        /// with one header row, and the first load replaces that binding with the id list. The
        /// search type combo is owner-drawn, and its items are replaced after construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOptionViewStructuredSnippet));
            this.pnlGrid = new Panel();
            this.lblSelectedCount = new Label();
            this.label1 = new Label();
            this.btnAllRelease = new Button();
            this.btnAllChoice = new Button();
            this.cbSerachType = new ComboBox();
            this.LblClear = new Label();
            this.imgSearch = new ImageList(this.components);
            this.pnlSearch = new Panel();
            this.txtSearch = new TextBox();
            this.chkAllUpdate = new CheckBox();
            this.gridStructuredSnippetSelectView = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.setFormQuickLinkTelViewDataTableBindingSource = new BindingSource(this.components);
            this.setFormOptionViewDataTableBindingSource = new BindingSource(this.components);
            this.lblTitle = new Label();
            this.pnlCntrol = new Panel();
            this.btnCancel = new Button();
            this.llblCancel = new LinkLabel();
            this.btnOK = new Button();
            this.pnlGrid.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((ISupportInitialize)(this.gridStructuredSnippetSelectView)).BeginInit();
            ((ISupportInitialize)(this.setFormQuickLinkTelViewDataTableBindingSource)).BeginInit();
            ((ISupportInitialize)(this.setFormOptionViewDataTableBindingSource)).BeginInit();
            this.pnlCntrol.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            resources.ApplyResources(this.pnlGrid, "pnlGrid");
            this.pnlGrid.Controls.Add(this.lblSelectedCount);
            this.pnlGrid.Controls.Add(this.label1);
            this.pnlGrid.Controls.Add(this.btnAllRelease);
            this.pnlGrid.Controls.Add(this.btnAllChoice);
            this.pnlGrid.Controls.Add(this.cbSerachType);
            this.pnlGrid.Controls.Add(this.LblClear);
            this.pnlGrid.Controls.Add(this.pnlSearch);
            this.pnlGrid.Controls.Add(this.chkAllUpdate);
            this.pnlGrid.Controls.Add(this.gridStructuredSnippetSelectView);
            this.pnlGrid.Name = "pnlGrid";
            // 
            // lblSelectedCount
            // 
            resources.ApplyResources(this.lblSelectedCount, "lblSelectedCount");
            this.lblSelectedCount.Name = "lblSelectedCount";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnAllRelease
            // 
            resources.ApplyResources(this.btnAllRelease, "btnAllRelease");
            this.btnAllRelease.Name = "btnAllRelease";
            this.btnAllRelease.UseVisualStyleBackColor = true;
            this.btnAllRelease.Click += new EventHandler(this.BtnAllRelease_Click);
            // 
            // btnAllChoice
            // 
            resources.ApplyResources(this.btnAllChoice, "btnAllChoice");
            this.btnAllChoice.Name = "btnAllChoice";
            this.btnAllChoice.UseVisualStyleBackColor = true;
            this.btnAllChoice.Click += new EventHandler(this.BtnAllChoice_Click);
            // 
            // cbSerachType
            // 
            this.cbSerachType.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbSerachType.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbSerachType, "cbSerachType");
            this.cbSerachType.FormattingEnabled = true;
            this.cbSerachType.Items.AddRange(new object[] {
                resources.GetString("cbSerachType.Items"),
                resources.GetString("cbSerachType.Items1"),
                resources.GetString("cbSerachType.Items2")});
            this.cbSerachType.Name = "cbSerachType";
            this.cbSerachType.DrawItem += new DrawItemEventHandler(this.OnComboBox_DrawItem);
            // 
            // LblClear
            // 
            this.LblClear.BackColor = SystemColors.Window;
            resources.ApplyResources(this.LblClear, "LblClear");
            this.LblClear.ImageList = this.imgSearch;
            this.LblClear.Name = "LblClear";
            this.LblClear.Click += new EventHandler(this.LblClear_Click);
            // 
            // imgSearch
            // 
            this.imgSearch.ImageStream = ((ImageListStreamer)(resources.GetObject("imgSearch.ImageStream")));
            this.imgSearch.TransparentColor = Color.Transparent;
            this.imgSearch.Images.SetKeyName(0, "020_虫眼鏡・検索_灰3.png");
            this.imgSearch.Images.SetKeyName(1, "wht_hide.gif");
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = SystemColors.Window;
            this.pnlSearch.BorderStyle = BorderStyle.Fixed3D;
            this.pnlSearch.Controls.Add(this.txtSearch);
            resources.ApplyResources(this.pnlSearch, "pnlSearch");
            this.pnlSearch.Name = "pnlSearch";
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.BorderStyle = BorderStyle.None;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new EventHandler(this.TxtSearch_TextChanged);
            // 
            // chkAllUpdate
            // 
            resources.ApplyResources(this.chkAllUpdate, "chkAllUpdate");
            this.chkAllUpdate.Name = "chkAllUpdate";
            this.chkAllUpdate.UseVisualStyleBackColor = true;
            this.chkAllUpdate.CheckedChanged += new EventHandler(this.ChkAllUpdate_CheckedChanged);
            // 
            // gridStructuredSnippetSelectView
            // 
            this.gridStructuredSnippetSelectView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Rows;
            this.gridStructuredSnippetSelectView.AllowFiltering = true;
            resources.ApplyResources(this.gridStructuredSnippetSelectView, "gridStructuredSnippetSelectView");
            this.gridStructuredSnippetSelectView.DataSource = this.setFormQuickLinkTelViewDataTableBindingSource;
            this.gridStructuredSnippetSelectView.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridStructuredSnippetSelectView.Name = "gridStructuredSnippetSelectView";
            this.gridStructuredSnippetSelectView.Rows.Count = 1;
            this.gridStructuredSnippetSelectView.Rows.DefaultSize = 24;
            this.gridStructuredSnippetSelectView.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.gridStructuredSnippetSelectView.StyleInfo = resources.GetString("gridStructuredSnippetSelectView.StyleInfo");
            this.gridStructuredSnippetSelectView.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridStructuredSnippetSelectView.CellChecked += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridStructuredSnippetSelectView_CellChecked);
            this.gridStructuredSnippetSelectView.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.FlexGridStructuredSnippet_OwnerDrawCell_FilterIcon);
            // 
            // setFormQuickLinkTelViewDataTableBindingSource
            // 
            this.setFormQuickLinkTelViewDataTableBindingSource.DataSource = typeof(GridDataSet.SetFormQuickLinkTelViewDataTable);
            // 
            // setFormOptionViewDataTableBindingSource
            // 
            this.setFormOptionViewDataTableBindingSource.DataSource = typeof(GridDataSet.SetFormOptionViewDataTable);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlCntrol
            // 
            resources.ApplyResources(this.pnlCntrol, "pnlCntrol");
            this.pnlCntrol.Controls.Add(this.btnCancel);
            this.pnlCntrol.Controls.Add(this.llblCancel);
            this.pnlCntrol.Controls.Add(this.btnOK);
            this.pnlCntrol.Name = "pnlCntrol";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            // 
            // llblCancel
            // 
            resources.ApplyResources(this.llblCancel, "llblCancel");
            this.llblCancel.LinkBehavior = LinkBehavior.HoverUnderline;
            this.llblCancel.Name = "llblCancel";
            this.llblCancel.TabStop = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.BtnOK_Click);
            // 
            // frmOptionViewStructuredSnippet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlCntrol);
            this.KeyPreview = true;
            this.Name = "frmOptionViewStructuredSnippet";
            this.Shown += new EventHandler(this.SS10_6_Shown);
            this.KeyDown += new KeyEventHandler(this.SS10_6_KeyDown);
            this.pnlGrid.ResumeLayout(false);
            this.pnlGrid.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((ISupportInitialize)(this.gridStructuredSnippetSelectView)).EndInit();
            ((ISupportInitialize)(this.setFormQuickLinkTelViewDataTableBindingSource)).EndInit();
            ((ISupportInitialize)(this.setFormOptionViewDataTableBindingSource)).EndInit();
            this.pnlCntrol.ResumeLayout(false);
            this.pnlCntrol.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
