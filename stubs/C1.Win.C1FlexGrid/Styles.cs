// Stand-in for the ComponentOne WinForms grid (C1.Win.C1FlexGrid): named cell styles. A style leaves unset
// what it does not say; the grid fills the rest from the styles below it (cell, row, column, Normal).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public class CellStyle
    {
        internal Color? backColor, foreColor;
        internal Font font;
        internal TextAlignEnum? textAlign;
        internal ImageAlignEnum? imageAlign;
        internal bool? wordWrap;
        internal StringTrimming? trimming;
        internal Type dataType;
        internal string format;
        internal CellStyleCollection Owner;

        internal CellStyle(string name) { Name = name; Border = new CellBorder(); }

        public string Name { get; }
        public Color BackColor { get => backColor ?? Color.Empty; set => Set(ref backColor, value); }
        public Color ForeColor { get => foreColor ?? Color.Empty; set => Set(ref foreColor, value); }
        /// <summary>The style's font; one it does not set reads as the Normal style's, then the grid's (as the grid's own styles inherit it).</summary>
        public Font Font { get => font ?? Owner?.Normal?.font ?? Owner?.Grid?.Font; set { font = value; Changed(); } }
        public TextAlignEnum TextAlign { get => textAlign ?? TextAlignEnum.GeneralCenter; set => Set(ref textAlign, value); }
        public ImageAlignEnum ImageAlign { get => imageAlign ?? ImageAlignEnum.LeftCenter; set => Set(ref imageAlign, value); }
        public bool WordWrap { get => wordWrap ?? false; set => Set(ref wordWrap, value); }
        public StringTrimming Trimming { get => trimming ?? StringTrimming.EllipsisCharacter; set => Set(ref trimming, value); }
        public Type DataType { get => dataType; set { dataType = value; Changed(); } }
        public string Format { get => format; set { format = value; Changed(); } }
        public CellBorder Border { get; }

        void Set<T>(ref T? field, T value) where T : struct { field = value; Changed(); }
        void Changed() => Owner?.Grid?.Invalidate();

        /// <summary>Copies what this style sets onto <paramref name="target"/>.</summary>
        internal void MergeOnto(CellStyle target)
        {
            if (backColor.HasValue) target.backColor = backColor;
            if (foreColor.HasValue) target.foreColor = foreColor;
            if (font != null) target.font = font;
            if (textAlign.HasValue) target.textAlign = textAlign;
            if (imageAlign.HasValue) target.imageAlign = imageAlign;
            if (wordWrap.HasValue) target.wordWrap = wordWrap;
            if (trimming.HasValue) target.trimming = trimming;
            if (dataType != null) target.dataType = dataType;
            if (format != null) target.format = format;
            if (Border.style.HasValue) target.Border.style = Border.style;
            if (Border.color.HasValue) target.Border.color = Border.color;
        }
    }

    public class CellBorder
    {
        internal BorderStyleEnum? style;
        internal Color? color;
        public BorderStyleEnum Style { get => style ?? BorderStyleEnum.Flat; set => style = value; }
        public Color Color { get => color ?? Color.Empty; set => color = value; }
        public int Width { get; set; } = 1;
    }

    /// <summary>
    /// This stub builds only seven built-in styles: Normal, Fixed, Highlight, Focus, Alternate,
    /// Editor and EmptyArea. The library's collection also holds others, such as Frozen, NewRow,
    /// Search and the subtotal styles, and reading one of those by name here gives null.
    /// </summary>
    public class CellStyleCollection
    {
        readonly Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);
        internal C1FlexGridBase Grid;

        internal CellStyleCollection(C1FlexGridBase grid)
        {
            Grid = grid;
            Normal = Add("Normal");
            Normal.BackColor = SystemColors.Window;
            Normal.ForeColor = SystemColors.WindowText;
            Normal.Border.Color = Color.FromArgb(0xd0, 0xd7, 0xe5);
            Fixed = Add("Fixed");
            Fixed.BackColor = Color.FromArgb(0xe4, 0xec, 0xf7);
            Fixed.Border.Color = Color.FromArgb(0x9e, 0xb6, 0xce);
            Highlight = Add("Highlight");
            Highlight.BackColor = SystemColors.Highlight;
            Highlight.ForeColor = SystemColors.HighlightText;
            Focus = Add("Focus");
            Alternate = Add("Alternate");
            Editor = Add("Editor");
            EmptyArea = Add("EmptyArea");
            EmptyArea.BackColor = SystemColors.AppWorkspace;
        }

        public CellStyle Normal { get; }
        public CellStyle Fixed { get; }
        public CellStyle Highlight { get; }
        public CellStyle Focus { get; }
        internal CellStyle Alternate { get; }
        public CellStyle Editor { get; }
        internal CellStyle EmptyArea { get; }
        public int Count => _styles.Count;

        public CellStyle this[string name] => _styles.TryGetValue(name, out var s) ? s : null;

        public bool Contains(string name) => _styles.ContainsKey(name);

        /// <summary>Adds a named style, or returns the one already under that name.</summary>
        public CellStyle Add(string name)
        {
            if (!_styles.TryGetValue(name, out var style))
            {
                style = new CellStyle(name) { Owner = this };
                _styles.Add(name, style);
            }
            return style;
        }

        public CellStyle Add(string name, CellStyle basedOn)
        {
            var style = Add(name);
            basedOn?.MergeOnto(style);
            return style;
        }

        public void Remove(string name) => _styles.Remove(name);
    }
}
