/*
 * Defines a sentinel value that stands for null for each DataType, along with the CLR type derived
 * from that sentinel and the database column type, plus small descriptors for keywords and for
 * parent-child table relations. GetMappingType depends on GetNullValue, so any new DataType needs
 * a case in both switches, or the matching methods throw ArgumentOutOfRangeException for it.
 */
namespace CampaignEditor.Data {
    using System;
    using System.Linq;

    public static class DataTypes
    {
        /// <summary>
        /// Sets every sentinel once, before first use of the class. Dates are kept as compact digit
        /// strings because GetDbDataType stores Date and DateTime as strings.
        /// </summary>
        static DataTypes()
        {
            IntegerNullValue = Int32.MinValue;
            LongIntegerNullValue = Int64.MinValue;
            // This is a decimal equal to Int64.MinValue (-9223372036854775808), not
            // decimal.MinValue.
            DecimalNullValue = new decimal(Int64.MinValue);
            StringNullValue = string.Empty;
            // ToString with only a format uses the current culture; under a Gregorian calendar
            // this gives "00010101", and the DateTime sentinel gives "00010101000000".
            DateNullValue = DateTime.MinValue.ToString("yyyyMMdd");
            DateTimeNullValue = DateTime.MinValue.ToString("yyyyMMddHHmmss");
            CodeNullValue = 0;
            BitFieldNullValue = 0;
            // BytesNullValue is one shared empty array, returned to every caller.
            BytesNullValue = new byte[0];
            FlagNullValue = 0;
        }

        public static int IntegerNullValue { get; }
        public static long LongIntegerNullValue { get; }
        public static decimal DecimalNullValue { get; }
        public static string StringNullValue { get; }
        public static string DateNullValue { get; }
        public static string DateTimeNullValue { get; }
        public static int CodeNullValue { get; }
        public static int BitFieldNullValue { get; }
        public static byte[] BytesNullValue { get; }
        public static int FlagNullValue { get; }

        public static Object GetNullValue(this DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Number: return IntegerNullValue;
                case DataType.LongInteger: return LongIntegerNullValue;
                case DataType.DecimalNumber: return DecimalNullValue;
                case DataType.String: return StringNullValue;
                case DataType.Binary: return BytesNullValue;
                case DataType.Code: return CodeNullValue;
                case DataType.BitField: return BitFieldNullValue;
                case DataType.Date: return DateNullValue;
                case DataType.DateTime: return DateTimeNullValue;
                case DataType.Flag: return FlagNullValue;
                default: throw new ArgumentOutOfRangeException(nameof(dataType), dataType, null);
            }
        }

        /// <summary>
        /// The type comes from the runtime type of the boxed sentinel, so Date and DateTime map to
        /// string, Binary maps to byte[], and Code, BitField and Flag map to int.
        /// </summary>
        public static Type GetMappingType(this DataType dataType) => dataType.GetNullValue().GetType();

        public static DbDataType GetDbDataType(this DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Number: return DbDataType.Int;
                case DataType.LongInteger: return DbDataType.Int;
                case DataType.DecimalNumber: return DbDataType.Decimal;
                case DataType.String: return DbDataType.String;
                case DataType.Binary: return DbDataType.Blob;
                case DataType.Code: return DbDataType.Int;
                case DataType.BitField: return DbDataType.Int;
                case DataType.Date: return DbDataType.String;
                case DataType.DateTime: return DbDataType.String;
                case DataType.Flag: return DbDataType.Int;
                default: throw new ArgumentOutOfRangeException(nameof(dataType), dataType, null);
            }
        }
    }

    public class KeywordInfo
    {
        public Code.SponsoredSearch.Common.KeywordSelection KeywordType { get; set; }
        public string Title { get; set; }
        public string Caption { get; set; }
        public int Caret { get; set; }
        public string Keyword { get; set; }
    }

    public sealed class Relation : NamedObject
    {
        /// <summary>
        /// The name joins parent, a hyphen and child, then the child columns comma-joined in
        /// parentheses, so two relations between the same tables differ by their child columns. The
        /// internal constructor limits creation to this assembly.
        /// </summary>
        internal Relation(TableInfo parent, TableInfo child, RelationColumn[] relationColumns, bool isDependency) : base($"{parent}-{child}({String.Join(",", relationColumns.Select(r => r.ChildColumn))})")
        {
            Parent = parent;
            Child = child;
            Columns = relationColumns;
            IsDependency = isDependency;
        }
        public TableInfo Parent { get; }
        public TableInfo Child { get; }
        /// <summary>
        /// Keeps the caller's array reference; each entry pairs a parent column with the child
        /// column that refers to it.
        /// </summary>
        public RelationColumn[] Columns { get; }
        public bool IsDependency { get; }
    }

    public class RelationColumn
    {
        internal RelationColumn(ColumnInfo parentColumn, ColumnInfo childColumn)
        {
            ParentColumn = parentColumn;
            ChildColumn = childColumn;
        }
        public ColumnInfo ParentColumn { get; set; }
        public ColumnInfo ChildColumn { get; set; }
    }
}
