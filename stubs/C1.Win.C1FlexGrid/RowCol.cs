// Stand-in for the ComponentOne WinForms grid (C1.Win.C1FlexGrid): rows, columns, their collections and
// outline nodes. Row 0 and column 0 are fixed (header) by default; a row's cells hold their own values
// unless the grid is bound, when they read and write the bound item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace C1.Win.C1FlexGrid
{
    public abstract class RowCol
    {
        internal C1FlexGridBase Grid;
        bool _visible = true;
        CellStyle _style;

        internal int index;
        public int Index
        {
            get
            {
                if (Grid == null || index < 0) return -1;
                Grid.EnsureIndexes();
                return index;
            }
        }
        public bool Visible { get => _visible; set { _visible = value; Grid?.LayoutChanged(); } }
        public bool AllowEditing { get; set; } = true;
        public bool AllowDragging { get; set; } = true;
        public bool AllowResizing { get; set; } = true;
        public object UserData { get; set; }
        public string Format { get; set; }
        public string ComboList { get; set; }
        /// <summary>C1 keeps the data type in the row's or column's own style, so a typed column (a bound one too) has a Style.</summary>
        public Type DataType { get => _dataType; set { _dataType = value; if (value != null) _ = StyleNew; } }
        Type _dataType;
        public TextAlignEnum TextAlign { get; set; } = TextAlignEnum.GeneralCenter;
        public ImageAlignEnum ImageAlign { get; set; } = ImageAlignEnum.LeftCenter;
        public CellStyle Style { get => _style; set { if (_style == value) return; _style = value; Grid?.Invalidate(); } }
        /// <summary>The row's or column's own style, made on first use.</summary>
        public CellStyle StyleNew => _style ?? (_style = new CellStyle(null) { Owner = Grid?.Styles });
    }

    public class Row : RowCol
    {
        internal readonly Dictionary<Column, object> Values = new Dictionary<Column, object>();
        internal readonly Dictionary<Column, CheckEnum> Checks = new Dictionary<Column, CheckEnum>();
        internal readonly Dictionary<Column, System.Drawing.Image> Images = new Dictionary<Column, System.Drawing.Image>();
        internal readonly Dictionary<Column, CellStyle> Styles = new Dictionary<Column, CellStyle>();
        internal object DataItem;
        internal bool isNode;
        internal bool isNew;
        internal int level;
        internal bool collapsed;
        internal bool hiddenByNode;
        int _height = -1;

        public int Height { get => _height; set { _height = value; Grid?.LayoutChanged(); } }
        public int HeightDisplay => _height < 0 ? Grid.Rows.DefaultSize : _height;
        public int Top => Grid.RowTop(Index);
        public bool IsNode { get => isNode; set { isNode = value; Grid?.LayoutChanged(); } }
        public Node Node => isNode ? new Node(this) : FindParentNode();
        /// <summary>Visible and not inside a collapsed node.</summary>
        public bool IsVisible => Visible && !Grid.IsHiddenByNode(this);
        /// <summary>The template row shown after the bound rows when the grid allows adding.</summary>
        public bool IsNew => isNew;
        public object DataSource => DataItem;
        public string Caption { get; set; }

        public void Invalidate() => Grid?.Invalidate();

        public object this[int col] { get => Grid.GetData(Index, col); set => Grid.SetData(Index, col, value); }
        public object this[string col] { get => Grid.GetData(Index, Grid.Cols.IndexOf(col)); set => Grid.SetData(Index, Grid.Cols.IndexOf(col), value); }

        Node FindParentNode()
        {
            for (int r = Index - 1; r >= 0; r--) if (Grid.Rows[r].isNode) return new Node(Grid.Rows[r]);
            return null;
        }
    }

    public class Column : RowCol
    {
        int _width = -1;
        string _caption;

        public string Name { get; set; }
        public string Caption { get => _caption ?? Name ?? ""; set { _caption = value; Grid?.Invalidate(); } }
        internal bool HasCaption => _caption != null;
        public int Width { get => _width; set { _width = value; Grid?.LayoutChanged(); } }
        public int WidthDisplay
        {
            get => _width < 0 ? Grid.Cols.DefaultSize : _width;
            set => Width = value;
        }
        public bool AllowSorting { get; set; } = true;
        public AllowFiltering AllowFiltering { get; set; }
        public bool ImageAndText { get; set; } = true;
        public SortFlags Sort { get; set; }
        internal PropertyDescriptor Property;

        /// <summary>Moves this column to another position.</summary>
        public void Move(int index) => Grid.Cols.Move(Index, index);
    }

    public abstract class RowColCollection<T> : IEnumerable<T> where T : RowCol, new()
    {
        internal readonly List<T> Items = new List<T>();
        internal readonly C1FlexGridBase Grid;
        int _fixed = 1;

        internal RowColCollection(C1FlexGridBase grid) { Grid = grid; }

        public T this[int index] => Items[index];
        public int Count
        {
            get => Items.Count;
            set
            {
                if (Items.Count > value) Detach(value, Items.Count - value);
                while (Items.Count < value) Items.Add(Make());
                Grid.LayoutChanged();
            }
        }
        public int Fixed { get => _fixed; set { _fixed = value; if (Count < value) Count = value; Grid.FixedChanged(); Grid.LayoutChanged(); } }
        public int Frozen { get; set; }
        public int DefaultSize { get => _defaultSize; set { _defaultSize = value; Grid.LayoutChanged(); } }
        internal int _defaultSize;

        internal T Make() => new T { Grid = Grid };
        public int IndexOf(T item) => item != null && item.Grid == Grid && item.Index < Items.Count && item.Index >= 0 && Items[item.Index] == item ? item.Index : -1;
        public bool Contains(T item) => Items.Contains(item);

        public T Add()
        {
            var item = Make();
            Items.Add(item);
            Grid.LayoutChanged();
            return item;
        }

        public T Insert(int index)
        {
            var item = Make();
            Items.Insert(index, item);
            Grid.LayoutChanged();
            return item;
        }

        public void InsertRange(int index, int count)
        {
            for (int i = 0; i < count; i++) Items.Insert(index, Make());
            Grid.LayoutChanged();
        }

        public void Remove(int index) => RemoveRange(index, 1);
        public void Remove(T item) => Remove(IndexOf(item));

        public void RemoveRange(int index, int count)
        {
            Detach(index, count);
            Grid.LayoutChanged();
        }

        /// <summary>Takes items out; they no longer have an index.</summary>
        internal void Detach(int index, int count)
        {
            foreach (var item in Items.GetRange(index, count)) item.index = -1;
            Items.RemoveRange(index, count);
        }

        public void Move(int from, int to)
        {
            var item = Items[from];
            Items.RemoveAt(from);
            Items.Insert(to, item);
            Grid.LayoutChanged();
        }

        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RowCollection : RowColCollection<Row>
    {
        internal RowCollection(C1FlexGridBase grid) : base(grid) { _defaultSize = 20; }

        /// <summary>The scrollable rows inside the current selection.</summary>
        public IList<Row> Selected
        {
            get
            {
                var sel = Grid.Selection;
                if (sel.TopRow < 0) return new List<Row>();
                return Items.Where((r, i) => i >= Fixed && i >= sel.TopRow && i <= sel.BottomRow).ToList();
            }
        }

        /// <summary>Adds an outline node row at the end.</summary>
        public Node AddNode(int level)
        {
            var row = Add();
            row.isNode = true;
            row.level = level;
            return new Node(row);
        }
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGridBase grid) : base(grid) { _defaultSize = 75; }

        public Column this[string name] => Items.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        public bool Contains(string name) => this[name] != null;
        public int IndexOf(string name) => this[name]?.Index ?? -1;
    }

    /// <summary>An outline node: a row marked as a node, owning the rows below it down to the next node of its level or above.</summary>
    public class Node
    {
        internal Node(Row row) { Row = row; }

        public Row Row { get; }
        C1FlexGridBase Grid => Row.Grid;
        public int Level { get => Row.level; set { Row.level = value; Grid.LayoutChanged(); } }
        public object Data { get => Grid.GetData(Row.Index, Grid.Tree.Column); set => Grid.SetData(Row.Index, Grid.Tree.Column, value); }
        public string Key { get => Data?.ToString(); }

        public CheckEnum Checked
        {
            get => Grid.GetCellCheck(Row.Index, Grid.Tree.Column);
            set => Grid.SetCellCheck(Row.Index, Grid.Tree.Column, value);
        }

        public bool Collapsed
        {
            get => Row.collapsed;
            set
            {
                if (Row.collapsed == value) return;
                var e = new RowColEventArgs(Row.Index, Grid.Tree.Column);
                Grid.OnBeforeCollapse(e);
                if (e.Cancel) return;
                Row.collapsed = value;
                Grid.LayoutChanged();
                Grid.OnAfterCollapse(e);
            }
        }

        public bool Expanded { get => !Collapsed; set => Collapsed = !value; }

        public Node Parent
        {
            get
            {
                for (int r = Row.Index - 1; r >= 0; r--)
                {
                    var row = Grid.Rows[r];
                    if (row.isNode && row.level < Level) return new Node(row);
                }
                return null;
            }
        }

        /// <summary>The direct child nodes, in row order.</summary>
        public Node[] Nodes
        {
            get
            {
                var list = new List<Node>();
                int? childLevel = null;
                for (int r = Row.Index + 1; r < Grid.Rows.Count; r++)
                {
                    var row = Grid.Rows[r];
                    if (!row.isNode) continue;
                    if (row.level <= Level) break;
                    if (childLevel == null) childLevel = row.level;
                    if (row.level == childLevel) list.Add(new Node(row));
                }
                return list.ToArray();
            }
        }

        public int Children => Nodes.Length;
        public Node FirstChild => Nodes.FirstOrDefault();

        /// <summary>The last row this node owns.</summary>
        internal int LastRow
        {
            get
            {
                int r = Row.Index + 1;
                for (; r < Grid.Rows.Count; r++)
                {
                    var row = Grid.Rows[r];
                    if (row.isNode && row.level <= Level) break;
                }
                return r - 1;
            }
        }

        public void Select() => Grid.Select(Row.Index, Grid.Tree.Column);

        public Node LastChild => Nodes.LastOrDefault();

        /// <summary>Removes this node's row and every row it owns.</summary>
        public void RemoveNode() => Grid.Rows.RemoveRange(Row.Index, LastRow - Row.Index + 1);

        public override bool Equals(object obj) => obj is Node n && n.Row == Row;
        public override int GetHashCode() => Row.GetHashCode();
    }

    /// <summary>The outline's settings: which column shows the tree and how.</summary>
    public class GridTree
    {
        readonly C1FlexGridBase _grid;
        int _column = -1;

        internal GridTree(C1FlexGridBase grid) { _grid = grid; }

        public int Column { get => _column; set { _column = value; _grid.Invalidate(); } }
        public TreeStyleFlags Style { get; set; } = TreeStyleFlags.Complete;
        /// <summary>
        /// Indent is internal in this stub, while the library's GridTree exposes it as a public
        /// property that code can set to change the outline's indent.
        /// </summary>
        internal int Indent { get; set; } = 16;
        public System.Drawing.Color LineColor { get; set; }

        /// <summary>Expands nodes above <paramref name="level"/> and collapses the rest.</summary>
        public void Show(int level)
        {
            foreach (var row in _grid.Rows.Items.Where(r => r.isNode)) row.collapsed = row.level >= level;
            _grid.LayoutChanged();
        }
    }
}
