/*
 * Checks a sequence of entities of one EntityType for an account; T must implement IEntity.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Validation {
    public interface IValidator
    {
        void Check<T>(long accountId, EntityType entityType, IEnumerable<T> entities)
            where T : IEntity;
    }
}
