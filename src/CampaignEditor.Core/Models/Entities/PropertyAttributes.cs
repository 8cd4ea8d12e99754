using System;
using CampaignEditor.Data;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// The table column a property is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public sealed class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>
    /// Name, display name and data type of an entity property; DefaultValue is the value a new
    /// record starts with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public sealed class PropertyInfoAttribute : Attribute
    {
        public PropertyInfoAttribute(string name, string displayName, DataType dataType)
        {
            Name = name;
            DisplayName = displayName;
            DataType = dataType;
        }

        public string Name { get; }

        public string DisplayName { get; }

        public DataType DataType { get; }

        public object DefaultValue { get; set; }
    }

    /// <summary>
    /// The property must have a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public sealed class RequiredAttribute : Attribute
    {
    }

    /// <summary>
    /// The property holds a date without time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public sealed class DateAttribute : Attribute
    {
    }
}
