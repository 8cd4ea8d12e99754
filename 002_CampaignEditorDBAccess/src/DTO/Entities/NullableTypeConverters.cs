using System;
using System.ComponentModel;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    // 項目の文字列値と Nullable 値の変換。空文字は null。

    public class DoubleNullableTypeConverter : NullableConverter
    {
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
