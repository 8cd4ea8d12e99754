/*
 * Declares one generic call that takes an account id and row ids and returns a GroupedEntity of
 * the requested IEntity type. The default for isParent is compiled into each call site that leaves
 * it out.
 */
namespace CampaignEditor.Reform.Models
{
    using System.Collections.Generic;
    using CampaignEditor.Models.Entities;

    public interface IBulkEditModel
    {
        GroupedEntity<TEntity> CallUpdateDisplayValue<TEntity>(long accountId, List<long> rowIds, bool isParent = false) where TEntity : IEntity;
    }
}
