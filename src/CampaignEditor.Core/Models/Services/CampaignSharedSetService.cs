/*
 * Serves links between campaigns and shared sets. The default instance, lookups by id or entity
 * id, predicate queries and full listings go straight to the repository. Grouped display values
 * for chosen rows come from the editor under the current account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Services
{
    public class CampaignSharedSetService : TypedEntityServiceBase, ICampaignSharedSetService
    {
        public CampaignSharedSetService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return CampaignSharedSet.GetDefault();
        }

        public CampaignSharedSet FindById(long id)
        {
            return Repository.CampaignSharedSet.FindById(id);
        }

        public CampaignSharedSet FindByEntityId(long entityId)
        {
            return Repository.CampaignSharedSet.FindByEntityId(entityId);
        }
        #endregion

        public CampaignSharedSet[] Get(System.Linq.Expressions.Expression<Func<CampaignSharedSet, bool>> whereCondition)
        {
            return Repository.CampaignSharedSet.Get(whereCondition);
        }

        public CampaignSharedSet[] GetAll()
        {
            return Repository.CampaignSharedSet.GetAll();
        }

        public GroupedEntity<CampaignSharedSet> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The rows are copied to a list before the editor call, so a null rowIds throws
            // ArgumentNullException from ToList; isParent is forwarded unchanged.
            return Editor.CallUpdateDisplayValue<CampaignSharedSet>(EntityTypeCollection.Instance.CampaignSharedSet, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }
    }
}
