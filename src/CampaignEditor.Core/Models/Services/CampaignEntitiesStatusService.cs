/*
 * Gives read-only access to campaign entity status records: the default instance, lookups by id or
 * entity id, predicate queries and full listings, each passed unchanged to the matching
 * repository. Unlike the editable services it has no grouped display values and no Add.
 */
using System;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services
{
    public class CampaignEntitiesStatusService : TypedEntityServiceBase, ICampaignEntitiesStatusService
    {
        public CampaignEntitiesStatusService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return CampaignEntitiesStatus.GetDefault();
        }

        public CampaignEntitiesStatus FindById(long id)
        {
            // FindById uses the row id, while FindByEntityId below uses the separate entity id.
            return Repository.CampaignEntitiesStatus.FindById(id);
        }

        public CampaignEntitiesStatus FindByEntityId(long entityId)
        {
            return Repository.CampaignEntitiesStatus.FindByEntityId(entityId);
        }
        #endregion

        public CampaignEntitiesStatus[] Get(System.Linq.Expressions.Expression<Func<CampaignEntitiesStatus, bool>> whereCondition)
        {
            return Repository.CampaignEntitiesStatus.Get(whereCondition);
        }

        public CampaignEntitiesStatus[] GetAll()
        {
            return Repository.CampaignEntitiesStatus.GetAll();
        }
    }
}
