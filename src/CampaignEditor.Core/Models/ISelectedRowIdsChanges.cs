/*
 * Carries an entity type together with the row ids selected for it.
 */
using System.Collections.Generic;

namespace CampaignEditor.Models
{
    public interface ISelectedRowIdsChanges
    {
        EntityType EntityType { get; }

        IEnumerable<long> SelectedRowIds { get; }
    }
}
