/*
 * Serves campaigns from the repositories. Lookups, predicate and list-item queries, ids of
 * campaigns with ad groups and hierarchy queries are all passed through unchanged, and grouped
 * display values come from the editor. The only logic of its own is GetListItems, which reuses the
 * list-item query with a predicate that accepts everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Services
{
    public class CampaignService : TypedEntityServiceBase, ICampaignService
    {
        public CampaignService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return Campaign.GetDefault();
        }

        public Campaign FindById(long id)
        {
            return Repository.Campaign.FindById(id);
        }

        public Campaign FindByEntityId(long entityId)
        {
            return Repository.Campaign.FindByEntityId(entityId);
        }
        #endregion

        public Campaign[] Get(System.Linq.Expressions.Expression<Func<Campaign, bool>> whereCondition)
        {
            return Repository.Campaign.Get(whereCondition);
        }

        public Campaign[] GetAll()
        {
            return Repository.Campaign.GetAll();
        }

        public CampaignListItem[] GetCampaignListItem(System.Linq.Expressions.Expression<Func<CampaignListItem, bool>> whereCondition)
        {
            return Repository.Campaign.GetCampaignListItem(whereCondition);
        }

        public GroupedEntity<Campaign> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            return Editor.CallUpdateDisplayValue<Campaign>(EntityTypeCollection.Instance.Campaign, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }
        /// <summary>
        /// Campaignリストを取得します。
        /// </summary>
        public CampaignListItem[] GetListItems()
        {
            // The always-true predicate turns the filtered query into a listing of every campaign
            // list item.
            return GetCampaignListItem(c => true);
        }

        public long[] GetHasAdGroupCampaignIds()
        {
            return Repository.Campaign.GetHasAdGroupCampaignIds();
        }

        public long[] GetHasAdGroupCampaignIds(System.Linq.Expressions.Expression<Func<AdGroup, bool>> whereCondition)
        {
            // This predicate is written against AdGroup rows rather than campaigns, and it is
            // handed to the repository as is.
            return Repository.Campaign.GetHasAdGroupCampaignIds(whereCondition);
        }

        public Campaign[] GetByAdGroup(System.Linq.Expressions.Expression<Func<AdGroup, bool>> whereCondition)
        {
            return Repository.Campaign.GetByAdGroup(whereCondition);
        }

        public IEnumerable<HierarchicalEntity> GetGetHierarchical(CampaignType? campaignType)
        {
            // The two GetGetHierarchical overloads differ only in their filter: an optional
            // campaign type here, and search text below.
            return Repository.Campaign.GetHierarchical(campaignType);
        }

        public IEnumerable<HierarchicalEntity> GetGetHierarchical(string searchCondtion)
        {
            return Repository.Campaign.GetHierarchical(searchCondtion);
        }
    }
}
