/*
 * Gives each nullable numeric, date and bool type a NullableConverter subclass with a
 * parameterless constructor, so the converter can be named by its type alone, for example in a
 * TypeConverter attribute.
 */
using System;
using System.ComponentModel;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    /// <summary>
    /// 値が空のとき null になる数値・日付の型変換 (エンティティDTOの項目に付ける)
    /// </summary>
    public class DoubleNullableTypeConverter : NullableConverter
    {
        /// <summary>
        /// NullableConverter turns null or an empty string into null and hands any other value to
        /// the underlying type's converter, so text that is not a number still throws.
        /// </summary>
        public DoubleNullableTypeConverter() : base(typeof(double?)) { }
    }

    public class IntNullableTypeConverter : NullableConverter
    {
        public IntNullableTypeConverter() : base(typeof(int?)) { }
    }

    public class LongNullableTypeConverter : NullableConverter
    {
        public LongNullableTypeConverter() : base(typeof(long?)) { }
    }

    public class DecimalNullableTypeConverter : NullableConverter
    {
        public DecimalNullableTypeConverter() : base(typeof(decimal?)) { }
    }

    public class DateTimeNullableTypeConverter : NullableConverter
    {
        public DateTimeNullableTypeConverter() : base(typeof(DateTime?)) { }
    }

    public class BoolAndNullableTypeConverter : NullableConverter
    {
        public BoolAndNullableTypeConverter() : base(typeof(bool?)) { }
    }
}
