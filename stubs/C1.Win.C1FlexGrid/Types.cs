// Stand-in for the ComponentOne WinForms grid (C1.Win.C1FlexGrid): the enums, event arguments and
// delegates part 016 names, with only the members it uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum CheckEnum { None, Checked, Unchecked, TSChecked, TSUnchecked, TSGrayed, Grayed, Indeterminate }

    [Flags]
    public enum EditFlags
    {
        None = 0, AutoSearch = 1, CycleOnDoubleClick = 2, MultiCheck = 4, UseNumericEditor = 8, ExitOnLeftRightKeys = 16,
        EditOnRequest = 32, DelayedCommit = 64, UseMnemonic = 128, UseMnemonicKeys = 128, UseMnemonics = 128, KeepSelection = 256,
        EditMulti = 512, DelMove = 1024, CopyPasteSpecial = 2048, Clipboard = 4096, KeyboardEdit = 8192,
    }

    [Flags]
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2, AsDisplayed = 4, IgnoreCase = 8, UseColSort = 16 }

    public enum HitTestTypeEnum
    {
        None, Cell, RowHeader, ColumnHeader, ColumnResize, RowResize, CheckBox, EditButton, OutlineButton, OutlineTree,
        Button, FilterIcon,
        // Other names the program gives the header's filter icon.
        Filter = FilterIcon, FilterButton = FilterIcon, GridFilterButton = FilterIcon, ColumnHeaderFilterButton = FilterIcon,
    }

    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum ImageAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum AllowFiltering { Default, None, ByValue, ByCondition, Custom }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset }
    public enum BorderStyleEnum { None, Flat, Double, Raised, Inset, Groove, Fillet, Dotted }
    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut, MoveDownOut }
    public enum ClipboardCopyModeEnum { None, DataOnly, DataAndColumnHeaders, DataAndRowHeaders, DataAndAllHeaders }
    public enum FileFormatEnum { TextComma, TextTab, TextCustom }
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black }
    public enum HighLightEnum { Never, Always, WithFocus }

    [Flags] public enum ScrollFlags { None = 0, DelayedScroll = 1, AlwaysVisible = 2, ScrollByRowColumn = 4, ShowScrollTips = 8, DontMoveSelection = 16, KeepSelVisible = 32 }
    [Flags] public enum TreeStyleFlags { None = 0, Lines = 1, Symbols = 2, ButtonBar = 4, Leaf = 8, Simple = Lines | Symbols, Complete = Simple | ButtonBar, SimpleLeaf = Simple | Leaf }
    [Flags] public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }
    [Flags] public enum FileFlags { None = 0, IncludeFixedCells = 1, AsDisplayed = 2, VisibleOnly = 4, SelectedRowsOnly = 8 }
    [Flags] public enum DrawCellFlags { Background = 1, Border = 2, Content = 4, All = 7 }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

    public class UnboundValueEventArgs : EventArgs
    {
        public UnboundValueEventArgs(int row, int col, object value) { Row = row; Col = col; Value = value; }
        public int Row { get; }
        public int Col { get; }
        public object Value { get; set; }
    }
    public delegate void UnboundValueEventHandler(object sender, UnboundValueEventArgs e);

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; }
        /// <summary>
        /// Order is internal here, while the grid's own SortColEventArgs exposes Order publicly to
        /// sort handlers.
        /// </summary>
        internal SortFlags Order { get; set; }
        public bool Cancel { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);

    public class BeforeMouseDownEventArgs : MouseEventArgs
    {
        public BeforeMouseDownEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Cancel { get; set; }
    }
    public delegate void BeforeMouseDownEventHandler(object sender, BeforeMouseDownEventArgs e);

    public class KeyEditEventArgs : KeyEventArgs
    {
        public KeyEditEventArgs(int row, int col, Keys keyData) : base(keyData) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);

    /// <summary>
    /// In this stub RangeEventArgs carries nothing, while the grid's own RangeEventArgs gives the
    /// old range, the new range and a Cancel flag.
    /// </summary>
    public class RangeEventArgs : EventArgs
    {
    }
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class OwnerDrawCellEventArgs : EventArgs
    {
        readonly C1FlexGridBase _grid;

        internal OwnerDrawCellEventArgs(C1FlexGridBase grid, Graphics g, int row, int col, CellStyle style, Rectangle bounds, string text, Image image)
        {
            _grid = grid; Graphics = g; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; Image = image;
        }
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public Rectangle Bounds { get; }
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Handled { get; set; }

        /// <summary>Draws the given parts of the cell now; with every part drawn the event counts as handled.</summary>
        public void DrawCell(DrawCellFlags flags)
        {
            _grid.PaintCell(Graphics, Row, Col, Bounds, Style, Text, Image, flags);
            if (flags == DrawCellFlags.All) Handled = true;
        }
        public void DrawCell() => DrawCell(DrawCellFlags.All);
    }
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

    /// <summary>A block of cells from (r1, c1) to (r2, c2); the corners may come in any order.</summary>
    public struct CellRange
    {
        internal C1FlexGridBase Grid;
        public int r1, c1, r2, c2;

        internal CellRange(C1FlexGridBase grid, int row1, int col1, int row2, int col2)
        {
            Grid = grid; r1 = row1; c1 = col1; r2 = row2; c2 = col2;
        }
        public int TopRow => Math.Min(r1, r2);
        public int BottomRow => Math.Max(r1, r2);
        public int LeftCol => Math.Min(c1, c2);
        public int RightCol => Math.Max(c1, c2);
        public bool IsValid => Grid != null && r1 >= 0 && c1 >= 0 && r2 >= 0 && c2 >= 0;
        internal bool IsSingleCell => r1 == r2 && c1 == c2;
        public bool Contains(int row, int col) => row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
        internal bool ContainsRow(int row) => row >= TopRow && row <= BottomRow;

        public object Data
        {
            get => Grid.GetData(r1, c1);
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) Grid.SetData(r, c, value); }
        }
        public string Clip => Grid.GetClip(this);
        public CellStyle Style
        {
            get => Grid.GetCellStyle(r1, c1);
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) Grid.SetCellStyle(r, c, value); }
        }
        /// <summary>A style of this range's own, made on first use and set on every cell of it.</summary>
        public CellStyle StyleNew
        {
            get
            {
                var style = Grid.GetCellStyle(r1, c1);
                if (style == null || style.Name != null)
                {
                    var own = new CellStyle(null) { Owner = Grid.Styles };
                    style?.MergeOnto(own);
                    Style = style = own;
                }
                return style;
            }
        }
        public CheckEnum Checkbox
        {
            get => Grid.GetCellCheck(r1, c1);
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) Grid.SetCellCheck(r, c, value); }
        }
        public Image Image
        {
            get => Grid.GetCellImage(r1, c1);
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) Grid.SetCellImage(r, c, value); }
        }
    }

    public class HitTestInfo
    {
        internal HitTestInfo(HitTestTypeEnum type, int row, int col, Point point) { Type = type; Row = row; Column = col; Point = point; }
        public HitTestTypeEnum Type { get; }
        public int Row { get; }
        public int Column { get; }
        public int Col => Column;
        public Point Point { get; }
        public int X => Point.X;
        public int Y => Point.Y;
    }
}
