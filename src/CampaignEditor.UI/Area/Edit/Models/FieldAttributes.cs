/*
 * Declares three validation attributes, limited to properties, that subclass the standard
 * DataAnnotations Required, StringLength and Range attributes without adding behavior, so edit
 * models can mark fields with the application's own attribute types.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary>
    /// 入力必須の属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredFieldAttribute : RequiredAttribute
    {
    }

    /// <summary>
    /// 入力できる文字数(最大、<see cref="StringLengthAttribute.MinimumLength"/> で最小)
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class StringLengthFieldAttribute : StringLengthAttribute
    {
        /// <summary>
        /// Only the maximum is set through the constructor; a minimum must be given through the
        /// inherited MinimumLength property.
        /// </summary>
        public StringLengthFieldAttribute(int maximumLength) : base(maximumLength)
        {
        }
    }

    /// <summary>
    /// 入力できる値の範囲
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RangeFieldAttribute : RangeAttribute
    {
        public RangeFieldAttribute(int minimum, int maximum) : base(minimum, maximum)
        {
        }
    }
}
