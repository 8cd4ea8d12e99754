/*
 * Reads a named property from an attribute on an enum member, using reflection on the member's
 * field.
 */
using System;
using System.Linq;

namespace CampaignEditor.UI.Common
{
    public static class EnumAttributeExtensions
    {
        /// <summary>
        /// 列挙値に付いた属性 <typeparamref name="TAttribute"/> のプロパティ値を返す。属性が無ければ既定値
        /// </summary>
        public static TValue GetProperty<TValue, TAttribute>(this Enum value, string propertyName) where TAttribute : Attribute
        {
            // A value with no single named member has no field, so the default is returned; an
            // unknown propertyName makes GetProperty return null and the call throw.
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttributes(typeof(TAttribute), false).OfType<TAttribute>().FirstOrDefault();
            if (attribute == null)
            {
                return default(TValue);
            }

            return (TValue)typeof(TAttribute).GetProperty(propertyName).GetValue(attribute);
        }
    }
}
