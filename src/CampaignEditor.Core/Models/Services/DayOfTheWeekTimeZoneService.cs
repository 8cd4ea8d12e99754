/*
 * Serves day-of-week and time-zone schedule entities. The default instance, lookups by id or
 * entity id, predicate queries and full listings are delegated unchanged to the repository.
 * Grouped display values for chosen rows are refreshed through the editor for the current account.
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
    public class DayOfTheWeekTimeZoneService : TypedEntityServiceBase, IDayOfTheWeekTimeZoneService
    {
        public DayOfTheWeekTimeZoneService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return DayOfTheWeekTimeZone.GetDefault();
        }

        public DayOfTheWeekTimeZone FindById(long id)
        {
            return Repository.DayOfTheWeekTimeZone.FindById(id);
        }

        public DayOfTheWeekTimeZone FindByEntityId(long entityId)
        {
            return Repository.DayOfTheWeekTimeZone.FindByEntityId(entityId);
        }
        #endregion

        public DayOfTheWeekTimeZone[] Get(System.Linq.Expressions.Expression<Func<DayOfTheWeekTimeZone, bool>> whereCondition)
        {
            return Repository.DayOfTheWeekTimeZone.Get(whereCondition);
        }

        public DayOfTheWeekTimeZone[] GetAll()
        {
            return Repository.DayOfTheWeekTimeZone.GetAll();
        }

        public GroupedEntity<DayOfTheWeekTimeZone> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The current account is read from the editor at call time, and the rows are copied to
            // a list first, so a null rowIds throws ArgumentNullException from ToList.
            return Editor.CallUpdateDisplayValue<DayOfTheWeekTimeZone>(EntityTypeCollection.Instance.DayOfTheWeekTimeZone, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }
    }
}
