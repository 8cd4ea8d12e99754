/*
 * Immutable record pairing an entity type with a sequence of selected row ids, both set in the
 * constructor.
 */
using System.Collections.Generic;

namespace CampaignEditor.Models
{
    /// <summary>
    /// イベントで通知するIDリストを持っていない対象の変更内容
    /// </summary>
    public class SelectedRowIdsChanges : ISelectedRowIdsChanges
    {
        public SelectedRowIdsChanges(EntityType entityType, IEnumerable<long> selectedRowIds)
        {
            EntityType = entityType;
            // Stored by reference as given, so a lazy query is re-evaluated on each read.
            SelectedRowIds = selectedRowIds;
        }

        public EntityType EntityType { get; }

        public IEnumerable<long> SelectedRowIds { get; }
    }
}
