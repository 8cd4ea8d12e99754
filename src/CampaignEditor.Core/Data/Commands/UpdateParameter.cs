/*
 * A dictionary from entity property to the new value it should get in an update.
 */
using System.Collections.Generic;

namespace CampaignEditor.Data.Commands {
    public class UpdateParameter : Dictionary<EntityPropertyInfo, object> {
        public UpdateParameter() {
        }

        public UpdateParameter(
            EntityPropertyInfo propertyInfo, object value) {
            Add(propertyInfo, value);
        }

        /// <summary>
        /// Goes through Dictionary.Add, so a repeated property in the input throws
        /// ArgumentException.
        /// </summary>
        public UpdateParameter(
            IEnumerable<KeyValuePair<EntityPropertyInfo, object>> updateValues) {
            foreach (var value in updateValues) {
                Add(value.Key, value.Value);
            }
        }
    }
}
