/*
 * Generic per-entity reads by id, by entity id, by expression filter and for all rows, each marked
 * as reading the account resource; GetDefault is the one member without an attribute.
 */
using System;
using System.Linq.Expressions;
using CampaignEditor.Applications;

namespace CampaignEditor.Models.Services {
    public interface ITypedEntityService<TEntity>
    {
        IEntity GetDefault();

        [Read(DataResource.Account)]
        TEntity FindById(long id);

        [Read(DataResource.Account)]
        TEntity FindByEntityId(long entityId);

        [Read(DataResource.Account)]
        TEntity[] Get(Expression<Func<TEntity, bool>> whereCondition);

        [Read(DataResource.Account)]
        TEntity[] GetAll();
    }
}
