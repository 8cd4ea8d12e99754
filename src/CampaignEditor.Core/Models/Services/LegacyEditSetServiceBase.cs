using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Base of the edit-set services that write a value chosen in the edit area into the legacy
    /// grid: the property name is mapped to the grid column and code values are turned into
    /// their display text first.
    /// </summary>
    public abstract class LegacyEditSetServiceBase : IEditSetService
    {
        /// <summary>
        /// The value as the grid shows it (code values as display text).
        /// </summary>
        protected abstract object ConvertValue(string propertyName, object value);

        /// <summary>
        /// Property name to grid column name; an empty name means the grid has no such column.
        /// </summary>
        public abstract Dictionary<string, string> ColumnsMapping { get; }

        /// <summary>
        /// Pastes the value into the column of every given row; a property without a grid column
        /// is not pasted.
        /// </summary>
        public void SetValue(IEnumerable<long> rowIds, EntityType entityType, string propertyName, object value)
        {
            if (!ColumnsMapping.TryGetValue(propertyName, out var columnName) || string.IsNullOrEmpty(columnName))
            {
                return;
            }

            ApplicationService.Editor.PasteGrid(entityType, rowIds, columnName, ConvertValue(propertyName, value));
        }
    }
}
