/*
 * Writes one value to a named property across many rows of one entity type, marked as writing the
 * account resource.
 */
using System.Collections.Generic;
using CampaignEditor.Applications;

namespace CampaignEditor.Models.Services {
    public interface IEditSetService
    {
        [Write(DataResource.Account)]
        void SetValue(IEnumerable<long> rowIds, EntityType entityType, string propertyName, object value);
    }
}
