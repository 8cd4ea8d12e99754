// Stand-in for the ComponentOne WinForms grid control (C1.Win.C1FlexGrid.C1FlexGrid): a ScrollableControl
// that paints its own cells, with fixed header rows/columns, the designer's ColumnInfo column layout, binding to
// a DataTable/DataView/BindingSource or list, selection, in-place editing (text box, combo box, date picker,
// check boxes), sorting, an outline tree and owner drawing. Only the members part 016 uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Imitates the grid by keeping rows and columns in collections, laying them out as running
    /// pixel offsets and painting every cell itself. Data comes either from a bound list, with one
    /// row per item and columns mapped to item properties by name, or from values stored per row
    /// and column, and GetData and SetData route each cell to one of these. Selection, editing,
    /// sorting, the outline tree and hit testing all read the same cached layout. LayoutChanged
    /// marks that layout stale and EnsureLayout rebuilds it.
    /// </summary>
    public class C1FlexGridBase : ScrollableControl, ISupportInitialize
    {
        object _dataSource;
        IList _list;
        int _updating;
        bool _layoutDirty = true;
        int[] _rowTops = new int[0], _colLefts = new int[0];
        int _row = -1, _col = -1, _rowSel = -1, _colSel = -1;
        int _sortCol = -1;
        SortFlags _sortOrder;
        Control _editor;
        int _editRow, _editCol;

        public C1FlexGridBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Styles = new CellStyleCollection(this);
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Tree = new GridTree(this);
            Rows.Count = 50;
            Cols.Count = 10;
            _row = _col = _rowSel = _colSel = 1;
        }

        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public GridTree Tree { get; }
        public bool AutoGenerateColumns { get; set; } = true;
        public bool AllowEditing { get; set; } = true;
        /// <summary>Shows a template row after the bound rows; starting an edit in it adds a new item to the list.</summary>
        public bool AllowAddNew
        {
            get => _allowAddNew;
            set { if (_allowAddNew == value) return; _allowAddNew = value; if (_list != null) Bind(false); }
        }
        bool _allowAddNew;
        /// <summary>
        /// In this stub it only adds the filter icon to the last header row and a FilterIcon hit,
        /// and no filter editor opens on a click, whereas C1 opens its column filter editor there.
        /// </summary>
        public bool AllowFiltering { get; set; }
        /// <summary>
        /// AllowDragging, AutoClipboard, AutoResize, ClipboardCopyMode, EditOptions and
        /// ScrollOptions are stored but nothing in this stub reads them. In C1, for instance,
        /// AutoClipboard makes Ctrl+C and Ctrl+V copy and paste cells, and AllowDragging lets
        /// columns be moved with the mouse.
        /// </summary>
        public AllowDraggingEnum AllowDragging { get; set; }
        /// <summary>
        /// Row heights can never be dragged in this stub, even with Rows or Both, which in C1 allow
        /// it; only the header edge of a column resizes.
        /// </summary>
        public AllowResizingEnum AllowResizing { get; set; } = AllowResizingEnum.Columns;
        public bool AutoClipboard { get; set; }
        public bool AutoResize { get; set; }
        public ClipboardCopyModeEnum ClipboardCopyMode { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public EditFlags EditOptions { get; set; }
        /// <summary>
        /// Every value but None draws the same dotted focus rectangle here, whereas C1 draws its
        /// focus rectangle values in different weights and styles.
        /// </summary>
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.Light;
        /// <summary>
        /// Any value other than Always highlights the selection only while the grid has focus,
        /// Never included (see EffectiveStyle), whereas C1 with Never draws no highlight at all.
        /// </summary>
        public HighLightEnum HighLight { get; set; } = HighLightEnum.Always;
        /// <summary>
        /// Any value other than None moves the cursor down one row (HandleKey), so MoveAcross does
        /// not move to the next column as it does in C1.
        /// </summary>
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public ScrollFlags ScrollOptions { get; set; }
        public SelectionModeEnum SelectionMode { get; set; }
        /// <summary>
        /// Stored only, and the painting here ignores it, while C1 draws the grid in the chosen
        /// theme.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public bool ExtendLastCol { get => _extendLastCol; set { _extendLastCol = value; LayoutChanged(); } }
        bool _extendLastCol;
        /// <summary>Designer style string; kept as given.</summary>
        public string StyleInfo { get; set; }

        /// <summary>
        /// Designer column layout: "count,fixed,frozen,min,max,defaultWidth,Columns:" and then, tab-separated,
        /// "index{Key:value;...}" for each column that has settings (Name, Caption, Width, DataType, Visible,
        /// AllowEditing, ...; a quoted value doubles its inner quotes). The 3rd and 6th numbers are read as
        /// Cols.Frozen and Cols.DefaultSize (推定); min/max and unknown keys are skipped.
        /// </summary>
        public string ColumnInfo
        {
            get => _columnInfo;
            set
            {
                _columnInfo = value;
                _columnInfoNames = false;
                if (string.IsNullOrEmpty(value)) return;
                int at = value.IndexOf("Columns:", StringComparison.Ordinal);
                var head = (at < 0 ? value : value.Substring(0, at)).Split(',');
                int Num(int i) => i < head.Length && int.TryParse(head[i], out var n) ? n : -1;
                if (Num(0) >= 0) { Cols.Count = 0; Cols.Count = Num(0); }
                if (Num(1) >= 0) Cols.Fixed = Num(1);
                // The frozen count is set, but the layout here (GetCellRect) scrolls every column
                // from Cols.Fixed on, so frozen columns scroll away, whereas C1 keeps them in
                // place.
                if (Num(2) >= 0) Cols.Frozen = Num(2);
                if (Num(5) > 0) Cols.DefaultSize = Num(5);
                for (int i = at < 0 ? value.Length : at + 8; i < value.Length; i++)
                {
                    int open = value.IndexOf('{', i);
                    if (open < 0) break;
                    int.TryParse(value.Substring(i, open - i).Trim(), out int index);
                    var col = index < Cols.Count ? Cols[index] : null;
                    for (i = open + 1; i < value.Length && value[i] != '}';)
                    {
                        int colon = value.IndexOf(':', i);
                        var key = value.Substring(i, colon - i);
                        var text = new StringBuilder();
                        i = colon + 1;
                        if (value[i] == '"')
                            for (i++; i < value.Length; i++)
                            {
                                if (value[i] == '"' && (i + 1 >= value.Length || value[i + 1] != '"')) { i++; break; }
                                if (value[i] == '"') i++;
                                text.Append(value[i]);
                            }
                        else
                            for (; i < value.Length && value[i] != ';'; i++) text.Append(value[i]);
                        i++; // ';'
                        if (col != null) ReadColumnSetting(col, key, text.ToString());
                    }
                }
                LayoutChanged();
            }
        }
        string _columnInfo;
        /// <summary>ColumnInfo named columns: binding keeps them and maps them to the data by name.</summary>
        bool _columnInfoNames;
        /// <summary>Columns generated for the data source, with the name each was generated under.</summary>
        readonly Dictionary<Column, string> _generated = new Dictionary<Column, string>();

        void ReadColumnSetting(Column col, string key, string text)
        {
            bool yes = !string.Equals(text, "False", StringComparison.OrdinalIgnoreCase);
            switch (key)
            {
                case "Name": col.Name = text; _columnInfoNames = true; break;
                case "Caption": col.Caption = text; break;
                case "Width": if (int.TryParse(text, out var w)) col.Width = w; break;
                case "DataType": col.DataType = Type.GetType(text, false) ?? typeof(Color).Assembly.GetType(text); break;
                case "Visible": col.Visible = yes; break;
                case "AllowEditing": col.AllowEditing = yes; break;
                case "AllowSorting": col.AllowSorting = yes; break;
                case "AllowResizing": col.AllowResizing = yes; break;
                case "AllowDragging": col.AllowDragging = yes; break;
                case "Format": col.Format = text; break;
                case "TextAlign": if (Enum.TryParse(text, out TextAlignEnum align)) col.TextAlign = align; break;
                // the column's custom style ("TextAlign:LeftCenter;"): the column gets its own style object
                case "Style":
                    var style = col.StyleNew;
                    foreach (var item in text.Split(';'))
                    {
                        var pair = item.Split(':');
                        if (pair.Length == 2 && pair[0] == "TextAlign" && Enum.TryParse(pair[1], out TextAlignEnum styleAlign)) style.TextAlign = styleAlign;
                    }
                    break;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        #region events
        public event RowColEventHandler AfterEdit, StartEdit, SetupEditor, CellButtonClick, CellChecked, ComboCloseUp,
            BeforeCollapse, AfterCollapse, BeforeAddRow, CellChanged;
        public event ValidateEditEventHandler ValidateEdit;
        public event UnboundValueEventHandler GetUnboundValue, SetUnboundValue;
        public event SortColEventHandler BeforeSort, AfterSort;
        public event BeforeMouseDownEventHandler BeforeMouseDown;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event KeyEditEventHandler KeyDownEdit;
        public event RangeEventHandler AfterScroll;
        public event EventHandler RowColChange, SelChange, EnterCell, ChangeEdit, AfterFilter;

        internal void OnBeforeCollapse(RowColEventArgs e) => BeforeCollapse?.Invoke(this, e);
        internal void OnAfterCollapse(RowColEventArgs e) => AfterCollapse?.Invoke(this, e);
        #endregion

        #region data
        public object DataSource
        {
            get => _dataSource;
            set
            {
                // The same source again changes nothing (callers set null first to rebind the same list)
                if (value != null && ReferenceEquals(value, _dataSource)) return;
                if (_list is IBindingList old) old.ListChanged -= OnListChanged;
                _dataSource = value;
                _list = value == null ? null : ListBindingHelper.GetList(value) as IList;
                if (_list is IBindingList bl) bl.ListChanged += OnListChanged;
                Bind(true);
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) Invalidate();
            else Bind(e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged);
        }

        /// <summary>Makes one row per bound item, and binds columns to the item properties by name.</summary>
        void Bind(bool columns)
        {
            EndEdit(false);
            Rows.Detach(Rows.Fixed, Rows.Count - Rows.Fixed);
            if (_list == null)
            {
                foreach (var c in Cols) c.Property = null;
                LayoutChanged();
                return;
            }
            if (columns)
            {
                // A binding source over a list-source type (a typed DataTable): .NET lists the properties of an instance's
                // items (the table's columns); Mono lists the type's own properties
                var source = _dataSource is BindingSource bs && bs.DataSource is Type t && string.IsNullOrEmpty(bs.DataMember)
                    && typeof(IListSource).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : _dataSource;
                var props = ListBindingHelper.GetListItemProperties(source).Cast<PropertyDescriptor>().ToList();
                // Columns are made from the items unless they are wanted as they stand and some of them name an item
                // property, or the items have no properties (a list of ids whose cells come from GetUnboundValue).
                // Columns named in ColumnInfo stay as set; generating only adds, after them, the item properties none
                // of them names (those added for an earlier data source are taken out again, unless the code has since
                // renamed them for its own use, as the entry dialogs name their columns after binding).
                foreach (var c in _generated.Where(g => Cols.Items.Contains(g.Key) && g.Key.Name == g.Value).Select(g => g.Key).ToList()) Cols.Detach(Cols.Items.IndexOf(c), 1);
                _generated.Clear();
                if (_columnInfoNames ? AutoGenerateColumns
                    : AutoGenerateColumns || (props.Count > 0 && !Cols.Skip(Cols.Fixed).Any(c => props.Any(p => p.Name == c.Name))))
                {
                    if (!_columnInfoNames) Cols.Detach(Cols.Fixed, Cols.Count - Cols.Fixed);
                    foreach (var p in props.Where(p => !_columnInfoNames || Cols[p.Name] == null))
                    {
                        var col = Cols.Make();
                        col.Name = p.Name;
                        // a data table's column shows its caption (the column name where none is set)
                        col.Caption = (_list as System.Data.DataView)?.Table.Columns[p.Name]?.Caption ?? p.DisplayName;
                        col.DataType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        Cols.Items.Add(col);
                        if (_columnInfoNames) _generated.Add(col, col.Name);
                    }
                }
                foreach (var c in Cols)
                {
                    c.Property = c.Name == null ? null : props.FirstOrDefault(p => p.Name == c.Name);
                    if (c.Property != null && c.DataType == null) c.DataType = Nullable.GetUnderlyingType(c.Property.PropertyType) ?? c.Property.PropertyType;
                }
            }
            foreach (var item in _list)
            {
                var row = Rows.Make();
                row.DataItem = item;
                Rows.Items.Add(row);
            }
            if (_allowAddNew && (_list is IBindingList bindingList ? bindingList.AllowNew : !_list.IsFixedSize && !_list.IsReadOnly))
            {
                var row = Rows.Make();
                row.isNew = true;
                Rows.Items.Add(row);
            }
            _row = Rows.Count > Rows.Fixed ? Math.Min(Math.Max(_row, Rows.Fixed), Rows.Count - 1) : -1;
            // a list reset (ResetBindings) keeps the selected rows that still exist; a new data source selects one row
            _rowSel = _row < 0 || columns ? _row : Math.Min(Math.Max(_rowSel, Rows.Fixed), Rows.Count - 1);
            if (_row >= 0 && _col < Cols.Fixed) _col = _colSel = Math.Min(Cols.Fixed, Cols.Count - 1);
            LayoutChanged();
        }

        public object this[int row, int col] { get => GetData(row, col); set => SetData(row, col, value); }
        public object this[int row, string colName] { get => GetData(row, Cols.IndexOf(colName)); set => SetData(row, Cols.IndexOf(colName), value); }

        public object GetData(int row, int col)
        {
            var r = Rows[row];
            var c = Cols[col];
            if (r.DataItem != null)
            {
                if (c.Property != null)
                {
                    return c.Property.GetValue(r.DataItem);
                }
                if (col >= Cols.Fixed && GetUnboundValue != null)
                {
                    r.Values.TryGetValue(c, out var stored);
                    var e = new UnboundValueEventArgs(row, col, stored);
                    GetUnboundValue(this, e);
                    return e.Value;
                }
            }
            else if (row == 0 && Rows.Fixed > 0 && !r.Values.ContainsKey(c))
            {
                return c.Caption;
            }
            return r.Values.TryGetValue(c, out var v) ? v : null;
        }

        public object GetData(int row, string colName) => GetData(row, Cols.IndexOf(colName));

        public bool SetData(int row, int col, object value) => SetData(row, col, value, true);

        public bool SetData(int row, int col, object value, bool coerce)
        {
            var r = Rows[row];
            var c = Cols[col];
            var type = c.DataType ?? c.Style?.DataType;
            if (coerce && type != null && value != null && value != DBNull.Value && !type.IsInstanceOfType(value))
            {
                try
                {
                    value = value is string s && s.Length == 0 ? null : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    return false;
                }
            }
            if (r.DataItem != null && c.Property != null)
            {
                c.Property.SetValue(r.DataItem, value ?? DBNull.Value);
                // the cell's value is the data's at once, as the table reads it (Mono leaves the binding's current row in edit)
                if (r.DataItem is System.Data.DataRowView view && !view.IsNew) view.EndEdit();
            }
            else if (r.DataItem != null && col >= Cols.Fixed && SetUnboundValue != null)
            {
                r.Values[c] = value;
                SetUnboundValue(this, new UnboundValueEventArgs(row, col, value));
            }
            else if (row == 0 && Rows.Fixed > 0 && r.DataItem == null && value is string caption && !r.Values.ContainsKey(c))
            {
                c.Caption = caption;
            }
            else
            {
                r.Values[c] = value;
            }
            Invalidate();
            CellChanged?.Invoke(this, new RowColEventArgs(row, col));
            return true;
        }

        public bool SetData(int row, string colName, object value) => SetData(row, Cols.IndexOf(colName), value);

        /// <summary>The cell's value as shown: formatted with the column's Format, or the combo-list text.</summary>
        public string GetDataDisplay(int row, int col)
        {
            var value = GetData(row, col);
            if (value == null || value == DBNull.Value) return "";
            if ((value is bool || value is string t && bool.TryParse(t, out _)) && Cols[col].DataType == typeof(bool)) return "";
            var format = Cols[col].Format ?? Cols[col].Style?.Format;
            if (!string.IsNullOrEmpty(format) && value is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public string GetDataDisplay(int row, string colName) => GetDataDisplay(row, Cols.IndexOf(colName));

        /// <summary>Adds a row whose cells, from column 0, take the given values.</summary>
        public Row AddItem(object[] items)
        {
            if (Cols.Count < items.Length) Cols.Count = items.Length;
            var row = Rows.Add();
            for (int c = 0; c < items.Length; c++) row.Values[Cols[c]] = items[c];
            return row;
        }

        public Row AddItem(string item) => AddItem(item.Split('\t'));

        public void RemoveItem(int index) => Rows.Remove(index);
        public void RemoveItem() => Rows.Remove(Rows.Count - 1);

        public void Clear() => Clear(ClearFlags.All);

        public void Clear(ClearFlags flags)
        {
            foreach (var r in Rows)
            {
                if ((flags & ClearFlags.Content) != 0) { r.Values.Clear(); r.Checks.Clear(); r.Images.Clear(); }
                if ((flags & ClearFlags.Style) != 0) { r.Styles.Clear(); r.Style = null; }
                if ((flags & ClearFlags.UserData) != 0) r.UserData = null;
            }
            Invalidate();
        }

        /// <summary>Clears the given parts of the cells from (row1, col1) to (row2, col2).</summary>
        public void Clear(ClearFlags flags, int row1, int col1, int row2, int col2)
        {
            var range = GetCellRange(row1, col1, row2, col2);
            for (int r = range.TopRow; r <= range.BottomRow; r++)
                for (int c = range.LeftCol; c <= range.RightCol; c++)
                {
                    var row = Rows[r];
                    var col = Cols[c];
                    if ((flags & ClearFlags.Content) != 0) { SetData(r, c, null, false); row.Checks.Remove(col); row.Images.Remove(col); }
                    if ((flags & ClearFlags.Style) != 0) row.Styles.Remove(col);
                }
            Invalidate();
        }

        public void Clear(ClearFlags flags, int row, int col) => Clear(flags, row, col, row, col);
        public void Clear(ClearFlags flags, CellRange range) => Clear(flags, range.r1, range.c1, range.r2, range.c2);

        /// <summary>The first row from <paramref name="rowStart"/> whose cell in <paramref name="col"/> shows the text.</summary>
        public int FindRow(string text, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            var cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int i = 0; i < Rows.Count; i++)
            {
                int r = rowStart + i;
                if (r >= Rows.Count) { if (!wrap) break; r -= Rows.Count; }
                var shown = GetDataDisplay(r, col);
                if (fullMatch ? string.Equals(shown, text, cmp) : shown.StartsWith(text, cmp)) return r;
            }
            return -1;
        }

        public int FindRow(object key, int rowStart, int col, bool wrap)
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                int r = rowStart + i;
                if (r >= Rows.Count) { if (!wrap) break; r -= Rows.Count; }
                var value = GetData(r, col);
                // A text key matches a cell whose value reads as that text (true as "True").
                if (Equals(value, key) || key is string text && value != null && string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), text, StringComparison.Ordinal)) return r;
            }
            return -1;
        }

        public CheckEnum GetCellCheck(int row, int col)
        {
            var r = Rows[row];
            var c = Cols[col];
            if (r.Checks.TryGetValue(c, out var check)) return check;
            if (c.DataType == typeof(bool) && row >= Rows.Fixed)
            {
                var v = GetData(row, col);
                // a Boolean column shows its values as check boxes, also a bound "True"/"False" text
                return (v is bool b ? b : v is string s && bool.TryParse(s, out var p) && p) ? CheckEnum.Checked : CheckEnum.Unchecked;
            }
            return CheckEnum.None;
        }

        public void SetCellCheck(int row, int col, CheckEnum check)
        {
            var c = Cols[col];
            if (c.DataType == typeof(bool) && row >= Rows.Fixed && check != CheckEnum.None)
            {
                SetData(row, col, check == CheckEnum.Checked || check == CheckEnum.TSChecked);
            }
            else if (check == CheckEnum.None)
            {
                Rows[row].Checks.Remove(c);
            }
            else
            {
                Rows[row].Checks[c] = check;
            }
            Invalidate();
        }

        public bool IsCellCheckBox(int row, int col) => GetCellCheck(row, col) != CheckEnum.None;

        internal Image GetCellImage(int row, int col) => Rows[row].Images.TryGetValue(Cols[col], out var image) ? image : null;

        public void SetCellImage(int row, int col, Image image)
        {
            // Owner-draw handlers set the image on every paint: only a change repaints (else the grid paints without end).
            if (GetCellImage(row, col) == image) return;
            if (image == null) Rows[row].Images.Remove(Cols[col]); else Rows[row].Images[Cols[col]] = image;
            Invalidate();
        }

        internal CellStyle GetCellStyle(int row, int col) => Rows[row].Styles.TryGetValue(Cols[col], out var style) ? style : null;

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            if (style == null) Rows[row].Styles.Remove(Cols[col]); else Rows[row].Styles[Cols[col]] = style;
            Invalidate();
        }

        public void SetCellStyle(int row, int col, string styleName) => SetCellStyle(row, col, Styles[styleName]);

        public CellRange GetCellRange(int row, int col) => new CellRange(this, row, col, row, col);
        public CellRange GetCellRange(int row1, int col1, int row2, int col2) => new CellRange(this, row1, col1, row2, col2);

        /// <summary>The selection as tab-separated text, rows separated by "\r"; whole rows where the selection mode selects rows.</summary>
        public string Clip => SelectionMode == SelectionModeEnum.Row || SelectionMode == SelectionModeEnum.RowRange || SelectionMode == SelectionModeEnum.ListBox
            ? GetClip(new CellRange(this, _row, Cols.Fixed, _rowSel, Cols.Count - 1)) : GetClip(Selection);

        /// <summary>Puts the selected cells on the clipboard as tab-separated text.</summary>
        public void Copy()
        {
            var text = Clip;
            if (!string.IsNullOrEmpty(text)) Clipboard.SetText(text);
        }

        /// <summary>The row under the mouse pointer, -1 where there is none.</summary>
        public int MouseRow => HitTest().Row;

        /// <summary>The column under the mouse pointer, -1 where there is none.</summary>
        public int MouseCol => HitTest().Column;

        internal string GetClip(CellRange range)
        {
            var sb = new StringBuilder();
            for (int r = range.TopRow; r <= range.BottomRow; r++)
            {
                if (r > range.TopRow) sb.Append('\r');
                for (int c = range.LeftCol; c <= range.RightCol; c++)
                {
                    if (c > range.LeftCol) sb.Append('\t');
                    sb.Append(GetDataDisplay(r, c));
                }
            }
            return sb.ToString();
        }

        /// <summary>The grid's nodes of the outline, in row order.</summary>
        public Node[] Nodes => Rows.Where(r => r.isNode).Select(r => r.Node).ToArray();

        /// <summary>Writes the grid as comma- or tab-separated text.</summary>
        public void SaveGrid(string fileName, FileFormatEnum format, FileFlags flags, Encoding encoding)
        {
            // Any format other than TextTab is written as comma-separated text here, whereas C1
            // can also save, for example, an Excel file.
            var sep = format == FileFormatEnum.TextTab ? "\t" : ",";
            bool fixedCells = (flags & FileFlags.IncludeFixedCells) != 0;
            using (var w = new System.IO.StreamWriter(fileName, false, encoding))
            {
                for (int r = fixedCells ? 0 : Rows.Fixed; r < Rows.Count; r++)
                {
                    var cells = new List<string>();
                    for (int c = fixedCells ? 0 : Cols.Fixed; c < Cols.Count; c++)
                    {
                        var text = (flags & FileFlags.AsDisplayed) != 0 ? GetDataDisplay(r, c) : Convert.ToString(GetData(r, c), CultureInfo.CurrentCulture);
                        if (sep == "," && (text.Contains(",") || text.Contains("\"") || text.Contains("\n"))) text = "\"" + text.Replace("\"", "\"\"") + "\"";
                        cells.Add(text);
                    }
                    w.WriteLine(string.Join(sep, cells));
                }
            }
        }

        public void SaveGrid(string fileName, FileFormatEnum format, FileFlags flags) => SaveGrid(fileName, format, flags, Encoding.UTF8);
        #endregion

        #region sorting and filtering
        public void Sort(SortFlags order, int col) => Sort(order, col, col);

        /// <summary>Sorts the scrollable rows by the columns from <paramref name="col1"/> to <paramref name="col2"/>; equal rows keep their order.</summary>
        public void Sort(SortFlags order, int col1, int col2)
        {
            EndEdit(true);
            int first = Rows.Fixed;
            if (Rows.Count - first < 2) { ShowSortAt(order, col1); return; }
            var current = _row >= first && _row < Rows.Count ? Rows[_row] : null;
            var keyed = Rows.Items.Skip(first).Select((row, i) => new
            {
                row, i, keys = Enumerable.Range(col1, col2 - col1 + 1).Select(c => GetData(first + i, c)).ToArray(),
            }).ToList();
            int sign = (order & SortFlags.Descending) != 0 ? -1 : 1;
            bool ignoreCase = (order & SortFlags.IgnoreCase) != 0;
            keyed.Sort((a, b) =>
            {
                for (int k = 0; k < a.keys.Length; k++)
                {
                    int d = CompareValues(a.keys[k], b.keys[k], ignoreCase);
                    if (d != 0) return sign * d;
                }
                return a.i.CompareTo(b.i);
            });
            Rows.Items.RemoveRange(first, Rows.Count - first);
            Rows.Items.AddRange(keyed.Select(k => k.row));
            ShowSortAt(order, col1);
            LayoutChanged();
            if (current != null) { _row = _rowSel = current.Index; }
        }

        static int CompareValues(object a, object b, bool ignoreCase)
        {
            bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            if (a is IConvertible && b is IConvertible && IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        static bool IsNumber(object v) => v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float;

        /// <summary>Shows the sort glyph on a column without sorting.</summary>
        public void ShowSortAt(SortFlags order, int col)
        {
            _sortCol = col;
            _sortOrder = order;
            Invalidate();
        }

        /// <summary>Sorts by a header click, between the BeforeSort and AfterSort events.</summary>
        void SortByUser(int col)
        {
            if (col < 0 || !Cols[col].AllowSorting) return;
            var order = _sortCol == col && (_sortOrder & SortFlags.Ascending) != 0 ? SortFlags.Descending : SortFlags.Ascending;
            var e = new SortColEventArgs(col, order);
            BeforeSort?.Invoke(this, e);
            if (e.Cancel) return;
            if (!e.Handled) Sort(e.Order, col);
            AfterSort?.Invoke(this, e);
        }

        /// <summary>Applies the columns' filters; rows hidden by an earlier filter come back when none is set.</summary>
        public void ApplyFilters()
        {
            // No column filter is evaluated here. This only lays the rows out again and raises
            // AfterFilter, so rows are hidden only where code has made them invisible, whereas C1
            // hides the rows that fail each column's filter.
            LayoutChanged();
            AfterFilter?.Invoke(this, EventArgs.Empty);
        }

        public void ClearFilter()
        {
            foreach (var r in Rows.Items.Skip(Rows.Fixed)) r.Visible = true;
            ApplyFilters();
        }
        #endregion

        #region selection
        public int Row { get => _row; set => Select(value, _col); }
        public int Col { get => _col; set => Select(_row, value); }
        public int RowSel { get => _rowSel; set => Select(_row, _col, value, _colSel); }
        public int ColSel { get => _colSel; set => Select(_row, _col, _rowSel, value); }
        public CellRange Selection => new CellRange(this, _row, _col, _rowSel, _colSel);

        public void Select(int row, int col) => Select(row, col, row, col, true);
        public void Select(int row, int col, bool show) => Select(row, col, row, col, show);
        public void Select(int row, int col, int rowSel, int colSel) => Select(row, col, rowSel, colSel, true);
        public void Select(CellRange range) => Select(range.r1, range.c1, range.r2, range.c2, true);
        public void Select(CellRange range, bool show) => Select(range.r1, range.c1, range.r2, range.c2, show);

        public void Select(int row, int col, int rowSel, int colSel, bool show)
        {
            row = Math.Min(row, Rows.Count - 1); rowSel = Math.Min(rowSel, Rows.Count - 1);
            col = Math.Min(col, Cols.Count - 1); colSel = Math.Min(colSel, Cols.Count - 1);
            if (row == _row && col == _col && rowSel == _rowSel && colSel == _colSel) return;
            EndEdit(true);
            bool moved = row != _row || col != _col;
            _row = row; _col = col; _rowSel = rowSel; _colSel = colSel;
            if (show && row >= 0 && col >= 0) ShowCell(row, col);
            Invalidate();
            if (moved)
            {
                RowColChange?.Invoke(this, EventArgs.Empty);
                EnterCell?.Invoke(this, EventArgs.Empty);
            }
            SelChange?.Invoke(this, EventArgs.Empty);
        }

        bool IsSelected(int row, int col)
        {
            if (_row < 0 || row < Rows.Fixed) return false;
            var s = Selection;
            switch (SelectionMode)
            {
                case SelectionModeEnum.Row:
                case SelectionModeEnum.RowRange:
                // ListBox selects one continuous run of rows here, like RowRange, whereas C1 lets
                // Ctrl+click pick rows that are not next to each other. The column selection modes
                // fall to the default case and select a cell range.
                case SelectionModeEnum.ListBox:
                    return s.ContainsRow(row);
                case SelectionModeEnum.Cell:
                    return row == _row && col == _col;
                default:
                    return s.Contains(row, col) && !s.IsSingleCell;
            }
        }
        #endregion

        #region layout and scrolling
        public void BeginUpdate() => _updating++;

        public void EndUpdate()
        {
            if (_updating > 0 && --_updating == 0) LayoutChanged();
        }

        internal void LayoutChanged()
        {
            _layoutDirty = _indexDirty = true;
            ClampSelection();
            if (_updating == 0) { EnsureLayout(); Invalidate(); }
        }

        bool _indexDirty = true;

        /// <summary>Numbers the rows and columns again after they were added, removed or moved.</summary>
        internal void EnsureIndexes()
        {
            if (!_indexDirty) return;
            _indexDirty = false;
            for (int i = 0; i < Rows.Items.Count; i++) Rows.Items[i].index = i;
            for (int i = 0; i < Cols.Items.Count; i++) Cols.Items[i].index = i;
        }

        /// <summary>The cursor leaves the fixed rows/columns: it moves to the first scrollable one where there is one.</summary>
        internal void FixedChanged()
        {
            if (_row < Rows.Fixed && Rows.Count > Rows.Fixed) _row = _rowSel = Rows.Fixed;
            if (Cols != null && _col < Cols.Fixed && Cols.Count > Cols.Fixed) _col = _colSel = Cols.Fixed;
            // A header row made a data row keeps its texts as its cells (C1 holds the captions as row 0's data).
            if (Rows.Fixed == 0 && Rows.Count > 0 && Rows[0].DataItem == null && Cols != null)
                foreach (var c in Cols.Items) if (c.HasCaption && !Rows[0].Values.ContainsKey(c)) Rows[0].Values[c] = c.Caption;
        }

        void ClampSelection()
        {
            if (_row >= Rows.Count || _rowSel >= Rows.Count) _row = _rowSel = Rows.Count > Rows.Fixed ? Rows.Count - 1 : -1;
            if (_col >= Cols.Count || _colSel >= Cols.Count) _col = _colSel = Cols.Count > Cols.Fixed ? Cols.Count - 1 : -1;
            // Rows added to an emptied grid bring the cursor back onto the first scrollable cell.
            if (Rows.Count <= Rows.Fixed) _emptied = true;
            else if (_emptied)
            {
                _emptied = false;
                if (_row < 0) _row = _rowSel = Rows.Fixed;
                if (_col < 0 && Cols.Count > Cols.Fixed) _col = _colSel = Cols.Fixed;
            }
        }

        bool _emptied;

        internal void EnsureLayout()
        {
            if (!_layoutDirty) return;
            _layoutDirty = false;
            // A collapsed node hides the rows below it down to the next node of its level or above.
            int? collapsedLevel = null;
            foreach (var row in Rows.Items)
            {
                if (row.isNode && collapsedLevel != null && row.level <= collapsedLevel) collapsedLevel = null;
                row.hiddenByNode = collapsedLevel != null;
                if (row.isNode && row.collapsed && collapsedLevel == null) collapsedLevel = row.level;
            }
            _rowTops = new int[Rows.Count + 1];
            for (int r = 0; r < Rows.Count; r++) _rowTops[r + 1] = _rowTops[r] + (Rows[r].IsVisible ? Rows[r].HeightDisplay : 0);
            _colLefts = new int[Cols.Count + 1];
            for (int c = 0; c < Cols.Count; c++) _colLefts[c + 1] = _colLefts[c] + (Cols[c].Visible ? Cols[c].WidthDisplay : 0);
            var size = new Size(_colLefts[Cols.Count], _rowTops[Rows.Count]);
            if (AutoScrollMinSize != size) AutoScrollMinSize = size;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        int FixedHeight => _rowTops[Math.Min(Rows.Fixed, Rows.Count)];
        int FixedWidth => _colLefts[Math.Min(Cols.Fixed, Cols.Count)];

        internal int RowTop(int row)
        {
            EnsureLayout();
            return _rowTops[row];
        }

        internal bool IsHiddenByNode(Row row)
        {
            EnsureLayout();
            return row.hiddenByNode;
        }

        /// <summary>The cell's rectangle in client coordinates, scrolled as shown.</summary>
        public Rectangle GetCellRect(int row, int col) => GetCellRect(row, col, false);

        public Rectangle GetCellRect(int row, int col, bool show)
        {
            if (show) ShowCell(row, col);
            EnsureLayout();
            int x = _colLefts[col] + (col >= Cols.Fixed ? AutoScrollPosition.X : 0);
            int y = _rowTops[row] + (row >= Rows.Fixed ? AutoScrollPosition.Y : 0);
            int w = _colLefts[col + 1] - _colLefts[col];
            if (ExtendLastCol && col == LastVisibleCol) w = Math.Max(w, ClientSize.Width - x);
            return new Rectangle(x, y, w, _rowTops[row + 1] - _rowTops[row]);
        }

        int LastVisibleCol
        {
            get { for (int c = Cols.Count - 1; c >= 0; c--) if (Cols[c].Visible) return c; return -1; }
        }

        public Rectangle ScrollableRectangle
        {
            get
            {
                EnsureLayout();
                return new Rectangle(FixedWidth, FixedHeight, Math.Max(0, ClientSize.Width - FixedWidth), Math.Max(0, ClientSize.Height - FixedHeight));
            }
        }

        /// <summary>The scroll offset, zero or negative like <see cref="ScrollableControl.AutoScrollPosition"/>; set takes the same form.</summary>
        public Point ScrollPosition
        {
            get => AutoScrollPosition;
            set
            {
                AutoScrollPosition = new Point(-value.X, -value.Y);
                Invalidate();
                AfterScroll?.Invoke(this, new RangeEventArgs());
            }
        }

        /// <summary>The first scrollable row shown at the top.</summary>
        public int TopRow
        {
            get
            {
                EnsureLayout();
                int y = FixedHeight - AutoScrollPosition.Y;
                for (int r = Rows.Fixed; r < Rows.Count; r++) if (_rowTops[r + 1] > y) return r;
                return Rows.Count - 1;
            }
            set
            {
                EnsureLayout();
                if (value < Rows.Fixed || value >= Rows.Count) return;
                ScrollPosition = new Point(AutoScrollPosition.X, FixedHeight - _rowTops[value]);
            }
        }

        public int BottomRow
        {
            get
            {
                EnsureLayout();
                int y = ClientSize.Height - AutoScrollPosition.Y;
                for (int r = Math.Max(TopRow, 0); r < Rows.Count; r++) if (_rowTops[r + 1] >= y) return r;
                return Rows.Count - 1;
            }
        }

        /// <summary>Scrolls so the cell is in view.</summary>
        public bool ShowCell(int row, int col)
        {
            EnsureLayout();
            if (row < 0 || col < 0 || row >= Rows.Count || col >= Cols.Count) return false;
            var pos = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            if (row >= Rows.Fixed)
            {
                int top = _rowTops[row] - FixedHeight, bottom = _rowTops[row + 1] - FixedHeight, view = ClientSize.Height - FixedHeight;
                if (top < pos.Y) pos.Y = top; else if (bottom > pos.Y + view) pos.Y = Math.Min(top, bottom - view);
            }
            if (col >= Cols.Fixed)
            {
                int left = _colLefts[col] - FixedWidth, right = _colLefts[col + 1] - FixedWidth, view = ClientSize.Width - FixedWidth;
                if (left < pos.X) pos.X = left; else if (right > pos.X + view) pos.X = Math.Min(left, right - view);
            }
            if (pos != new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y)) ScrollPosition = new Point(-pos.X, -pos.Y);
            return true;
        }

        public void AutoSizeCols() => AutoSizeCols(0, Cols.Count - 1);

        public void AutoSizeCols(int col1, int col2) => AutoSizeCols(0, col1, Rows.Count - 1, col2, 0, AutoSizeFlags.IgnoreHidden);

        /// <summary>Sizes columns col1..col2 to the widest text of rows row1..row2, plus extraSpace.</summary>
        public void AutoSizeCols(int row1, int col1, int row2, int col2, int extraSpace, AutoSizeFlags flags)
        {
            using (var g = CreateGraphics())
            {
                for (int c = Math.Max(col1, 0); c <= col2 && c < Cols.Count; c++)
                {
                    int w = 0;
                    // Of the flags, only IgnoreHidden is read here, so SameSize and IgnoreMerged
                    // change nothing, unlike C1.
                    for (int r = Math.Max(row1, 0); r <= row2 && r < Rows.Count; r++)
                        if (Rows[r].IsVisible || (flags & AutoSizeFlags.IgnoreHidden) == 0)
                            w = Math.Max(w, TextRenderer.MeasureText(g, GetDataDisplay(r, c), EffectiveStyle(r, c).Font ?? Font).Width);
                    Cols[c].Width = w + 8 + extraSpace;
                }
            }
        }

        /// <summary>
        /// Rows are not measured in this stub: every height is set back to -1, whereas C1 sizes
        /// each row to fit its tallest cell.
        /// </summary>
        public void AutoSizeRows()
        {
            foreach (var r in Rows) r.Height = -1;
        }

        /// <summary>Sizes columns col1..col2 to their widest visible cell plus extraSpace pixels.</summary>
        public void AutoSizeCols(int col1, int col2, int extraSpace)
        {
            AutoSizeCols(col1, col2);
            for (int c = Math.Max(col1, 0); c <= col2 && c < Cols.Count; c++)
                Cols[c].Width += extraSpace - 8;
        }

        /// <summary>
        /// All the arguments are ignored and every row of the grid is reset, not only rows row1 to
        /// row2 as in C1.
        /// </summary>
        public void AutoSizeRows(int row1, int col1, int row2, int col2, int extraSpace, AutoSizeFlags flags) => AutoSizeRows();

        protected override void OnScroll(ScrollEventArgs se)
        {
            EndEdit(true);
            base.OnScroll(se);
            Invalidate();
            AfterScroll?.Invoke(this, new RangeEventArgs());
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            EndEdit(true);
            base.OnMouseWheel(e);
            Invalidate();
            AfterScroll?.Invoke(this, new RangeEventArgs());
        }
        #endregion

        #region hit testing and mouse
        /// <summary>A combo list "..." gives the cell an ellipsis button; "|..." the button and a text editor.</summary>
        static bool IsEllipsis(string comboList) => comboList == "..." || comboList == "|...";

        /// <summary>The cursor cell shows its ellipsis button, and only there a click hits it.</summary>
        bool HasButton(int row, int col) => row == _row && col == _col && row >= Rows.Fixed && col < Cols.Count && IsEllipsis(Cols[col].ComboList);

        public HitTestInfo HitTest() => HitTest(PointToClient(MousePosition));
        public HitTestInfo HitTest(int x, int y) => HitTest(new Point(x, y));

        public HitTestInfo HitTest(Point p)
        {
            EnsureLayout();
            int row = Find(_rowTops, Rows.Count, p.Y, Rows.Fixed, AutoScrollPosition.Y);
            int col = -1;
            for (int c = 0; Rows.Count > 0 && c < Cols.Count; c++)  // no rows: no cell to hit (GetCellRect reads row 0)
                if (Cols[c].Visible && GetCellRect(0, c).Left <= p.X && p.X < GetCellRect(0, c).Right) { col = c; break; }
            var type = HitTestTypeEnum.None;
            if (row >= 0 && col >= 0)
            {
                var rect = GetCellRect(row, col);
                if (row < Rows.Fixed) type = col < Cols.Fixed ? HitTestTypeEnum.None : Math.Abs(p.X - rect.Right) < 3 ? HitTestTypeEnum.ColumnResize
                    : HasFilterIcon(row, col) && p.X >= rect.Right - 16 ? HitTestTypeEnum.FilterIcon : HitTestTypeEnum.ColumnHeader;
                else if (col < Cols.Fixed) type = HitTestTypeEnum.RowHeader;
                else if (IsCellCheckBox(row, col) && CheckRect(rect, row, col).Contains(p)) type = HitTestTypeEnum.CheckBox;
                else if (HasButton(row, col) && p.X >= rect.Right - 16) type = HitTestTypeEnum.EditButton;
                else if (Rows[row].isNode && col == Tree.Column && p.X < rect.Left + (Rows[row].level + 1) * Tree.Indent) type = HitTestTypeEnum.OutlineTree;
                else type = HitTestTypeEnum.Cell;
            }
            return new HitTestInfo(type, row, col, p);
        }

        /// <summary>Filterable columns show a filter icon in the last header row; what a click on it does is left to the BeforeMouseDown handler.</summary>
        bool HasFilterIcon(int row, int col) => AllowFiltering && row == Rows.Fixed - 1 && col >= Cols.Fixed && Cols[col].AllowFiltering != C1.Win.C1FlexGrid.AllowFiltering.None;

        static int Find(int[] starts, int count, int pos, int fixedCount, int scroll)
        {
            for (int i = 0; i < count; i++)
            {
                int off = i >= fixedCount ? scroll : 0;
                if (starts[i] == starts[i + 1]) continue;
                if (i >= fixedCount && pos < starts[fixedCount]) return -1;
                if (starts[i] + off <= pos && pos < starts[i + 1] + off) return i;
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            var before = new BeforeMouseDownEventArgs(e);
            BeforeMouseDown?.Invoke(this, before);
            if (before.Cancel) return;
            base.OnMouseDown(e);
            var hit = HitTest(e.Location);
            if (hit.Row < 0 || hit.Column < 0) return;
            if (e.Button != MouseButtons.Left)
            {
                if (hit.Row >= Rows.Fixed && !Selection.ContainsRow(hit.Row)) Select(hit.Row, Math.Max(hit.Column, Cols.Fixed));
                return;
            }
            switch (hit.Type)
            {
                case HitTestTypeEnum.ColumnResize:
                    if ((AllowResizing == AllowResizingEnum.Columns || AllowResizing == AllowResizingEnum.Both) && Cols[hit.Column].AllowResizing) _resizing = hit.Column;
                    break;
                case HitTestTypeEnum.ColumnHeader:
                    if (hit.Row == Rows.Fixed - 1) SortByUser(hit.Column);
                    break;
                case HitTestTypeEnum.RowHeader:
                    Select(hit.Row, Cols.Fixed, hit.Row, Cols.Count - 1);
                    break;
                case HitTestTypeEnum.OutlineTree:
                    Rows[hit.Row].Node.Collapsed = !Rows[hit.Row].collapsed;
                    break;
                default:
                    if ((ModifierKeys & Keys.Shift) != 0 && _row >= 0) Select(_row, _col, hit.Row, hit.Column);
                    else Select(hit.Row, hit.Column);
                    if (hit.Type == HitTestTypeEnum.CheckBox) ToggleCheck(hit.Row, hit.Column);
                    else if (hit.Type == HitTestTypeEnum.EditButton) CellButtonClick?.Invoke(this, new RowColEventArgs(hit.Row, hit.Column));
                    break;
            }
        }

        int _resizing = -1;

        /// <summary>Dragging with the left button extends the selection, or widens the column whose header edge was taken.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left) { _resizing = -1; return; }
            if (_resizing >= 0)
            {
                Cols[_resizing].Width = Math.Max(4, e.X - GetCellRect(0, _resizing).Left);
                return;
            }
            var hit = HitTest(e.Location);
            if (hit.Row >= Rows.Fixed && hit.Column >= Cols.Fixed && _row >= Rows.Fixed && (hit.Row != _rowSel || hit.Column != _colSel))
                Select(_row, _col, hit.Row, hit.Column);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _resizing = -1;
            base.OnMouseUp(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var hit = HitTest();
            if (hit.Type == HitTestTypeEnum.Cell) StartEditing(hit.Row, hit.Column);
        }

        bool CanEdit(int row, int col) =>
            AllowEditing && row >= Rows.Fixed && col >= Cols.Fixed && row < Rows.Count && col < Cols.Count
            && Rows[row].AllowEditing && Cols[col].AllowEditing;

        void ToggleCheck(int row, int col)
        {
            if (!CanEdit(row, col)) return;
            var e = new RowColEventArgs(row, col);
            StartEdit?.Invoke(this, e);
            if (e.Cancel) return;
            var check = GetCellCheck(row, col);
            SetCellCheck(row, col, check == CheckEnum.Checked || check == CheckEnum.TSChecked ? CheckEnum.Unchecked : CheckEnum.Checked);
            CellChecked?.Invoke(this, e);
            AfterEdit?.Invoke(this, e);
        }
        #endregion

        #region editing
        /// <summary>The control editing the current cell, or null when no cell is being edited.</summary>
        public Control Editor => _editor;
        public ComboBox ComboBoxEditor => _editor as ComboBox;

        /// <summary>Opens an editor on the cell: a combo box when the column has a combo list, a date picker
        /// for dates, a text box otherwise. Check-box cells toggle instead.</summary>
        public bool StartEditing(int row, int col)
        {
            EndEdit(true);
            if (!CanEdit(row, col)) return false;
            if (Rows[row].isNew)
            {
                // The template row becomes a new item of the list (its AddingNew handler may supply it).
                var add = new RowColEventArgs(row, col);
                BeforeAddRow?.Invoke(this, add);
                if (add.Cancel) return false;
                if (!(_list is IBindingList bindingList)) return false;
                bindingList.AddNew();
                if (row >= Rows.Count || Rows[row].isNew) return false;
            }
            if (IsCellCheckBox(row, col)) { ToggleCheck(row, col); return true; }
            var e = new RowColEventArgs(row, col);
            StartEdit?.Invoke(this, e);
            if (e.Cancel) return false;
            var column = Cols[col];
            var value = GetData(row, col);
            Control editor;
            if (!string.IsNullOrEmpty(column.ComboList) && !IsEllipsis(column.ComboList))
            {
                var list = column.ComboList;
                var combo = new ComboBox { DropDownStyle = list.StartsWith("|") ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
                combo.Items.AddRange(list.TrimStart('|').Split('|'));
                combo.SelectedItem = GetDataDisplay(row, col);
                if (combo.SelectedIndex < 0) combo.Text = GetDataDisplay(row, col);
                combo.DropDownClosed += (s, a) => ComboCloseUp?.Invoke(this, new RowColEventArgs(_editRow, _editCol));
                editor = combo;
            }
            else if (column.DataType == typeof(DateTime))
            {
                var picker = new DateTimePicker { Format = DateTimePickerFormat.Short };
                if (value is DateTime d) picker.Value = d;
                editor = picker;
            }
            else
            {
                editor = new TextBox { BorderStyle = BorderStyle.None, Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture) };
            }
            editor.TextChanged += (s, a) => ChangeEdit?.Invoke(this, EventArgs.Empty);
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += (s, a) => EndEdit(true);
            _editor = editor;
            _editRow = row;
            _editCol = col;
            editor.Bounds = GetCellRect(row, col, true);
            Controls.Add(editor);
            SetupEditor?.Invoke(this, e);
            editor.Focus();
            if (editor is TextBox tb) tb.SelectAll();
            return true;
        }

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            var ke = new KeyEditEventArgs(_editRow, _editCol, e.KeyData);
            KeyDownEdit?.Invoke(this, ke);
            if (ke.Handled) { e.Handled = true; return; }
            if (e.KeyCode == Keys.Enter) { e.Handled = e.SuppressKeyPress = true; EndEdit(true); Focus(); }
            else if (e.KeyCode == Keys.Escape) { e.Handled = e.SuppressKeyPress = true; EndEdit(false); Focus(); }
        }

        /// <summary>Ends editing and commits the typed value (as Enter does).</summary>
        public bool FinishEditing() => EndEdit(true);

        /// <summary>Ends editing; with <paramref name="cancel"/> the typed value is dropped (as Escape does).</summary>
        public bool FinishEditing(bool cancel) => EndEdit(!cancel);

        /// <summary>Ends editing; with <paramref name="commit"/> the value goes through ValidateEdit into the cell, then AfterEdit.</summary>
        bool EndEdit(bool commit)
        {
            var editor = _editor;
            if (editor == null) return true;
            int row = _editRow, col = _editCol;
            if (commit)
            {
                var v = new ValidateEditEventArgs(row, col);
                ValidateEdit?.Invoke(this, v);
                // A handler that cancels, or that ends the edit itself, keeps the value out of the cell.
                if (v.Cancel || _editor != editor) return false;
            }
            _editor = null;
            Controls.Remove(editor);
            if (commit)
            {
                object value = editor is DateTimePicker p ? (object)p.Value.Date : editor.Text;
                SetData(row, col, value);
                AfterEdit?.Invoke(this, new RowColEventArgs(row, col));
            }
            editor.Dispose();
            return true;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (_editor == null && HandleKey(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: return true;
            }
            return base.IsInputKey(keyData);
        }

        /// <summary>Typed characters start an edit (OnKeyPress) rather than going to the form's menu mnemonics.</summary>
        protected override bool IsInputChar(char charCode) => true;

        /// <summary>The input keys (arrows, Enter) skip ProcessDialogKey: they move the cursor here.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && _editor == null && HandleKey(e.KeyData)) e.Handled = true;
        }

        /// <summary>
        /// Only the arrows, Enter, F2 and Space are handled here, so Home, End, Page Up and Page
        /// Down do not move the cursor, unlike C1.
        /// </summary>
        bool HandleKey(Keys keyData)
        {
            if (_row < 0) return false;
            bool shift = (keyData & Keys.Shift) != 0;
            int row = shift ? _rowSel : _row, col = shift ? _colSel : _col;
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: row = NextVisibleRow(row, -1); break;
                case Keys.Down: row = NextVisibleRow(row, 1); break;
                case Keys.Left: col = Math.Max(Cols.Fixed, col - 1); break;
                case Keys.Right: col = Math.Min(Cols.Count - 1, col + 1); break;
                case Keys.Enter:
                    if (KeyActionEnter == KeyActionEnum.None) return false;
                    row = NextVisibleRow(row, 1); shift = false; break;
                case Keys.F2: return StartEditing(_row, _col);
                case Keys.Space:
                    if (!IsCellCheckBox(_row, _col)) return false;
                    ToggleCheck(_row, _col); return true;
                default: return false;
            }
            if (shift) Select(_row, _col, row, col); else Select(row, col);
            return true;
        }

        int NextVisibleRow(int row, int step)
        {
            for (int r = row + step; r >= Rows.Fixed && r < Rows.Count; r += step) if (Rows[r].IsVisible) return r;
            return row;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar)) return;
            if (StartEditing(_row, _col) && _editor is TextBox tb)
            {
                tb.Text = e.KeyChar.ToString();
                tb.SelectionStart = 1;
                e.Handled = true;
            }
        }
        #endregion

        #region painting
        /// <summary>The style a cell is drawn with: Normal or Fixed, then Alternate, column, row, cell and selection.</summary>
        public CellStyle GetCellStyleDisplay(int row, int col) => EffectiveStyle(row, col);

        internal CellStyle EffectiveStyle(int row, int col)
        {
            var s = new CellStyle(null);
            bool isFixed = row < Rows.Fixed || col < Cols.Fixed;
            Styles.Normal.MergeOnto(s);
            if (isFixed) Styles.Fixed.MergeOnto(s);
            else if ((row - Rows.Fixed) % 2 == 1) Styles.Alternate.MergeOnto(s);
            if (Cols[col].TextAlign != TextAlignEnum.GeneralCenter) s.textAlign = Cols[col].TextAlign;
            if (Rows[row].TextAlign != TextAlignEnum.GeneralCenter) s.textAlign = Rows[row].TextAlign;
            Cols[col].Style?.MergeOnto(s);
            Rows[row].Style?.MergeOnto(s);
            GetCellStyle(row, col)?.MergeOnto(s);
            if (!isFixed && IsSelected(row, col) && (HighLight == HighLightEnum.Always || Focused)) Styles.Highlight.MergeOnto(s);
            return s;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            var g = e.Graphics;
            g.Clear(Styles.EmptyArea.BackColor);
            // Scrollable cells first, then the fixed rows and columns over them.
            PaintArea(g, Rows.Fixed, Rows.Count, Cols.Fixed, Cols.Count, e.ClipRectangle);
            PaintArea(g, Rows.Fixed, Rows.Count, 0, Cols.Fixed, e.ClipRectangle);
            PaintArea(g, 0, Rows.Fixed, Cols.Fixed, Cols.Count, e.ClipRectangle);
            PaintArea(g, 0, Rows.Fixed, 0, Cols.Fixed, e.ClipRectangle);
        }

        void PaintArea(Graphics g, int r1, int r2, int c1, int c2, Rectangle clip)
        {
            for (int r = r1; r < r2; r++)
            {
                if (!Rows[r].IsVisible) continue;
                var rowRect = GetCellRect(r, 0);
                if (rowRect.Bottom < 0 || rowRect.Top > ClientSize.Height) continue;
                if (r >= Rows.Fixed && rowRect.Bottom <= FixedHeight) continue;
                for (int c = c1; c < c2; c++)
                {
                    if (!Cols[c].Visible) continue;
                    var rect = GetCellRect(r, c);
                    if (rect.Right < 0 || rect.Left > ClientSize.Width || !rect.IntersectsWith(clip)) continue;
                    if (c >= Cols.Fixed && rect.Right <= FixedWidth) continue;
                    var style = EffectiveStyle(r, c);
                    var text = GetDataDisplay(r, c);
                    var image = GetCellImage(r, c);
                    if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
                    {
                        var args = new OwnerDrawCellEventArgs(this, g, r, c, style, rect, text, image);
                        OwnerDrawCell(this, args);
                        if (args.Handled) { PaintButton(g, r, c, rect); continue; }
                        style = args.Style ?? style; text = args.Text; image = args.Image;
                    }
                    PaintCell(g, r, c, rect, style, text, image, DrawCellFlags.All);
                }
            }
        }

        internal void PaintCell(Graphics g, int row, int col, Rectangle rect, CellStyle style, string text, Image image, DrawCellFlags flags)
        {
            style = style ?? EffectiveStyle(row, col);
            if ((flags & DrawCellFlags.Background) != 0)
            {
                using (var b = new SolidBrush(style.BackColor.IsEmpty ? BackColor : style.BackColor)) g.FillRectangle(b, rect);
            }
            if ((flags & DrawCellFlags.Border) != 0 && style.Border.Style != BorderStyleEnum.None)
            {
                using (var p = new Pen(style.Border.Color.IsEmpty ? SystemColors.ControlDark : style.Border.Color))
                {
                    g.DrawLine(p, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                    g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                }
            }
            if ((flags & DrawCellFlags.Content) == 0) return;
            var content = Rectangle.Inflate(rect, -2, 0);
            if (row < Rows.Count && col == Tree.Column && Rows[row].isNode)
            {
                int indent = Rows[row].level * Tree.Indent;
                var node = Rows[row].Node;
                if (node.Children > 0 || node.LastRow > row)
                {
                    var box = new Rectangle(content.Left + indent + 3, rect.Top + (rect.Height - 9) / 2, 9, 9);
                    g.DrawRectangle(SystemPens.ControlDark, box);
                    g.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                    if (Rows[row].collapsed) g.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                }
                content = new Rectangle(content.Left + indent + Tree.Indent, content.Top, Math.Max(0, content.Width - indent - Tree.Indent), content.Height);
            }
            if (row < Rows.Count && col < Cols.Count && IsCellCheckBox(row, col))
            {
                var box = CheckRect(rect, row, col);
                var check = GetCellCheck(row, col);
                var state = check == CheckEnum.Checked || check == CheckEnum.TSChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal
                    : check == CheckEnum.Grayed || check == CheckEnum.TSGrayed || check == CheckEnum.Indeterminate ? System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal
                    : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal;
                CheckBoxRenderer.DrawCheckBox(g, box.Location, state);
                content = new Rectangle(box.Right + 2, content.Top, Math.Max(0, content.Right - box.Right - 2), content.Height);
            }
            if (image != null)
            {
                var imgRect = new Rectangle(content.Left, rect.Top + (rect.Height - image.Height) / 2, image.Width, image.Height);
                if (style.ImageAlign == ImageAlignEnum.CenterCenter) imgRect.X = rect.Left + (rect.Width - image.Width) / 2;
                else if (style.ImageAlign == ImageAlignEnum.RightCenter) imgRect.X = rect.Right - image.Width - 2;
                g.DrawImage(image, imgRect);
                if (style.ImageAlign == ImageAlignEnum.LeftCenter || style.ImageAlign == ImageAlignEnum.LeftTop)
                    content = new Rectangle(imgRect.Right + 2, content.Top, Math.Max(0, content.Right - imgRect.Right - 2), content.Height);
            }
            if (!string.IsNullOrEmpty(text))
            {
                TextRenderer.DrawText(g, text, style.Font ?? Font, content, style.ForeColor.IsEmpty ? ForeColor : style.ForeColor, TextFlags(style, row, col));
            }
            if (row < Rows.Count && col < Cols.Count && HasFilterIcon(row, col))
            {
                int fx = rect.Right - 13, fy = rect.Top + (rect.Height - 8) / 2;
                g.FillPolygon(SystemBrushes.ControlDarkDark, new[] { new Point(fx, fy), new Point(fx + 9, fy), new Point(fx + 5, fy + 4), new Point(fx + 5, fy + 8), new Point(fx + 4, fy + 8), new Point(fx + 4, fy + 4) });
            }
            if (row == Rows.Fixed - 1 && col == _sortCol && _sortOrder != SortFlags.None)
            {
                int cx = rect.Right - (HasFilterIcon(row, col) ? 24 : 10), cy = rect.Top + rect.Height / 2;
                var tri = (_sortOrder & SortFlags.Descending) != 0
                    ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) }
                    : new[] { new Point(cx - 4, cy + 3), new Point(cx + 4, cy + 3), new Point(cx, cy - 2) };
                g.FillPolygon(SystemBrushes.ControlDark, tri);
            }
            PaintButton(g, row, col, rect);
            if (row == _row && col == _col && FocusRect != FocusRectEnum.None && Focused && _editor == null)
            {
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(rect, -1, -1));
            }
        }

        /// <summary>The cell button shows in the cell that has the focus (ShowButtons WithFocus, the grid's default), over an owner-drawn cell too.</summary>
        void PaintButton(Graphics g, int row, int col, Rectangle rect)
        {
            if (!HasButton(row, col) || !Focused) return;
            var button = new Rectangle(rect.Right - 16, rect.Top + 1, 15, rect.Height - 2);
            ControlPaint.DrawButton(g, button, ButtonState.Normal);
            TextRenderer.DrawText(g, "...", Font, button, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        Rectangle CheckRect(Rectangle cell, int row, int col)
        {
            int indent = col == Tree.Column && Rows[row].isNode ? (Rows[row].level + 1) * Tree.Indent : 0;
            int x = Cols[col].DataType == typeof(bool) && indent == 0 ? cell.Left + (cell.Width - 13) / 2 : cell.Left + 3 + indent;
            return new Rectangle(x, cell.Top + (cell.Height - 13) / 2, 13, 13);
        }

        TextFormatFlags TextFlags(CellStyle style, int row, int col)
        {
            var flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            flags |= style.WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            var align = style.TextAlign;
            if (align == TextAlignEnum.GeneralCenter || align == TextAlignEnum.GeneralTop || align == TextAlignEnum.GeneralBottom)
            {
                var v = row < Rows.Count && col < Cols.Count ? GetData(row, col) : null;
                bool right = row >= Rows.Fixed && IsNumber(v);
                flags |= right ? TextFormatFlags.Right : TextFormatFlags.Left;
                flags |= align == TextAlignEnum.GeneralTop ? TextFormatFlags.Top : align == TextAlignEnum.GeneralBottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
                return flags;
            }
            var name = align.ToString();
            flags |= name.StartsWith("Right") ? TextFormatFlags.Right : name.StartsWith("Center") ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            flags |= name.EndsWith("Top") ? TextFormatFlags.Top : name.EndsWith("Bottom") ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            return flags;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        #endregion
    }

    /// <summary>
    /// SameSize and IgnoreMerged are accepted but never read by AutoSizeCols in this stub.
    /// </summary>
    [Flags]
    public enum AutoSizeFlags { None = 0, IgnoreHidden = 1, SameSize = 2, IgnoreMerged = 4 }

    /// <summary>The grid control part 016 places on its forms.</summary>
    public class C1FlexGrid : C1FlexGridBase
    {
    }
}
