/*
 * Turns a value coming from a UI control into the type of an entity property, unwrapping selection
 * items, treating empty text as no value and parsing text with the current culture; it also
 * compares old and new values to tell whether an edit changes anything.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// 画面の値とエンティティの値の変換と比較
    /// </summary>
    public static class EntityValueHelper
    {
        /// <summary>
        /// 画面の値を属性の型の値にする。null と空文字は null(値型の属性では既定値)、
        /// 選択肢は中の値、文字は型の変換器で変換する
        /// </summary>
        public static object UiToModelValue(object value, Type propertyType)
        {
            var type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            // Selection items hold the real value inside, so they are unwrapped before any null or
            // type check.
            if (value is Controls.Input.EnumDisplayMember member)
            {
                value = member.Value;
            }

            if (value == null || (value is string text && text.Length == 0 && type != typeof(string)))
            {
                // Empty text means no value except for string properties; e.g. "" for int gives 0,
                // for int? gives null, while "" for string is returned as it is.
                return propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null ? Activator.CreateInstance(propertyType) : null;
            }

            if (type.IsInstanceOfType(value))
            {
                return value;
            }

            if (type.IsEnum)
            {
                // Enums accept either a member name or an underlying number.
                return value is string name ? Enum.Parse(type, name) : Enum.ToObject(type, value);
            }

            if (value is string s)
            {
                return TypeDescriptor.GetConverter(type).ConvertFromString(null, CultureInfo.CurrentCulture, s);
            }

            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 値が変わるか(null 同士は同じ)
        /// </summary>
        public static bool IsCangeValue(object oldValue, object newValue) => !Equals(oldValue, newValue);
    }
}
