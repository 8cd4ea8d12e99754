// Stand-in for the ComponentOne Excel workbook (C1.C1Excel): a book of sheets whose cells hold values,
// saved as .xlsx through ClosedXML. Only the members part 015 (ExcelConversion) calls.
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace C1.C1Excel
{
    public enum CompatibilityMode { Excel2007 }

    /// <summary>Only the OpenXml (.xlsx) format is written.</summary>
    public enum FileFormat { OpenXml }

    public class C1XLBook : IDisposable
    {
        public C1XLBook()
        {
            Sheets = new XLSheetCollection();
            Sheets.Add("Sheet1");
        }

        public CompatibilityMode CompatibilityMode { get; set; }

        public XLSheetCollection Sheets { get; }

        /// <summary>
        /// The workbook is always written as .xlsx through ClosedXML, and CompatibilityMode is
        /// never read. Only cell values are written: strings go through SetValue, and null cells
        /// are skipped. ComponentOne's Save writes the format that is passed to it.
        /// </summary>
        public void Save(string fileName, FileFormat format)
        {
            using (var workbook = new XLWorkbook())
            {
                foreach (var sheet in Sheets)
                {
                    var target = workbook.Worksheets.Add(sheet.Name);
                    foreach (var entry in sheet.Cells)
                    {
                        var cell = target.Cell(entry.Key.Item1 + 1, entry.Key.Item2 + 1);
                        var value = entry.Value.Value;
                        if (value is string text)
                        {
                            cell.SetValue(text);
                        }
                        else if (value != null)
                        {
                            cell.Value = value;
                        }
                    }
                }
                workbook.SaveAs(fileName);
            }
        }

        /// <summary>
        /// This does nothing and frees nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class XLSheetCollection : IEnumerable<XLSheet>
    {
        readonly List<XLSheet> _sheets = new List<XLSheet>();

        public int Count => _sheets.Count;

        /// <summary>Adds a sheet; a name Excel does not accept throws <see cref="ArgumentException"/>.</summary>
        public XLSheet Add(string name)
        {
            CheckName(name);
            if (Contains(name))
            {
                throw new ArgumentException("A sheet named '" + name + "' already exists.", nameof(name));
            }
            var sheet = new XLSheet(name);
            _sheets.Add(sheet);
            return sheet;
        }

        public bool Contains(string name) => _sheets.Any(s => Same(s.Name, name));

        public void Remove(string name) => _sheets.RemoveAll(s => Same(s.Name, name));

        public void Clear() => _sheets.Clear();

        public IEnumerator<XLSheet> GetEnumerator() => _sheets.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        // Excel's rule: 1 to 31 characters, none of : \ / ? * [ ], and no apostrophe at either end.
        static void CheckName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Length > 31 || name.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0
                || name.StartsWith("'") || name.EndsWith("'"))
            {
                throw new ArgumentException("Invalid sheet name: '" + name + "'.", nameof(name));
            }
        }
    }

    public class XLSheet
    {
        internal XLSheet(string name)
        {
            Name = name;
        }

        public string Name { get; }

        internal SortedDictionary<Tuple<int, int>, XLCell> Cells { get; } = new SortedDictionary<Tuple<int, int>, XLCell>();

        /// <summary>The cell at zero-based row and column, created on first use.</summary>
        public XLCell this[int row, int col]
        {
            get
            {
                if (row < 0 || col < 0)
                {
                    throw new ArgumentOutOfRangeException(row < 0 ? nameof(row) : nameof(col));
                }
                var key = Tuple.Create(row, col);
                if (!Cells.TryGetValue(key, out var cell))
                {
                    cell = new XLCell();
                    Cells.Add(key, cell);
                }
                return cell;
            }
        }
    }

    /// <summary>
    /// Only a value is kept. There is no style or format, unlike ComponentOne's XLCell.
    /// </summary>
    public class XLCell
    {
        public object Value { get; set; }
    }
}
