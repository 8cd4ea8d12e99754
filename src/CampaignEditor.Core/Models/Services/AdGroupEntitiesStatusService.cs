/*
 * Gives read-only access to ad group entity status records: the default instance, lookups,
 * predicate queries and full listings, each passed unchanged to the matching repository. Unlike
 * the editable services it has no grouped display values and no Add.
 */
using System;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services
{
    public class AdGroupEntitiesStatusService : TypedEntityServiceBase, IAdGroupEntitiesStatusService
    {
        public AdGroupEntitiesStatusService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return AdGroupEntitiesStatus.GetDefault();
        }

        public AdGroupEntitiesStatus FindById(long id)
        {
            // FindById looks up by row id, while FindByEntityId below uses the separate entity id.
            return Repository.AdGroupEntitiesStatus.FindById(id);
        }

        public AdGroupEntitiesStatus FindByEntityId(long entityId)
        {
            return Repository.AdGroupEntitiesStatus.FindByEntityId(entityId);
        }
        #endregion

        public AdGroupEntitiesStatus[] Get(System.Linq.Expressions.Expression<Func<AdGroupEntitiesStatus, bool>> whereCondition)
        {
            return Repository.AdGroupEntitiesStatus.Get(whereCondition);
        }

        public AdGroupEntitiesStatus[] GetAll()
        {
            return Repository.AdGroupEntitiesStatus.GetAll();
        }
    }
}
