/*
 * Serves ad groups from the repositories. Lookups, predicate and list-item queries, hierarchies
 * and the parent campaign lookup all pass straight to the repository, and grouped display values
 * come from the editor. Add turns each campaign key into one ad group source for the account. With
 * no keys, it first creates an empty standard campaign and adds a single ad group under it.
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
    public class AdGroupService : TypedEntityServiceBase, IAdGroupService
    {
        public AdGroupService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return AdGroup.GetDefault();
        }

        public AdGroup FindById(long id)
        {
            return Repository.AdGroup.FindById(id);
        }

        public AdGroup FindByEntityId(long entityId)
        {
            return Repository.AdGroup.FindByEntityId(entityId);
        }
        #endregion

        public AdGroup[] Get(System.Linq.Expressions.Expression<Func<AdGroup, bool>> whereCondition)
        {
            return Repository.AdGroup.Get(whereCondition);
        }

        public AdGroup[] GetAll()
        {
            return Repository.AdGroup.GetAll();
        }

        public AdGroupListItem[] GetAdGroupListItem(System.Linq.Expressions.Expression<Func<AdGroupListItem, bool>> whereCondition)
        {
            return Repository.AdGroup.GetAdGroupListItem(whereCondition);
        }

        public GroupedEntity<AdGroup> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            return Editor.CallUpdateDisplayValue<AdGroup>(EntityTypeCollection.Instance.AdGroup, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }
        /// <summary>
        /// 広告グループを追加します。
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="keys">キャンペーンIDのリスト</param>
        /// <param name="value">未使用</param>
        public void Add(long accountId, IEnumerable<AdGroupCreateKey> keys, AdGroupCreateValue value)
        {
            if (value == null)
            {
                value = new AdGroupCreateValue();
            }

            var results = new AdGroupCreateResult();
            // New ad groups need a parent, so with no keys an empty standard campaign is created
            // and its id is kept in the result object.
            if (keys == null || !keys.Any())
            {
                results.CampaignId = Repository.Campaign.AddEmpty(CampaignType.Standard);
            }
            // Both branches are shaped into the same account/campaign pair so that one projection
            // builds the sources. No keys gives exactly one source for the new campaign, while
            // three keys give three sources, duplicates included. CampaignId.Value is only read in
            // the branch where it was set above.
            var adGroupSourceList = (keys == null || !keys.Any()
                ? new[] { new { AccountId = accountId, CampaignId = results.CampaignId.Value } }
                : keys.Select(key => new { AccountId = accountId, CampaignId = key.CampaignId }))
                .Select(key => new AdGroupSource { AccountId = key.AccountId, CampaignId = key.CampaignId });

            // LastOrDefault runs the repository's result to the end so any lazily produced
            // additions take place; the element is discarded.
            Repository.AdGroup.Add(adGroupSourceList, value).LastOrDefault();
        }

        public IEnumerable<HierarchicalEntity> GetHierarchical(long campaignId)
        {
            return Repository.AdGroup.GetHierarchical(campaignId);
        }

        /// <summary>
        /// This overload looks up campaign and ad group pairs by an optional campaign type and
        /// search text, and also forwards a limit.
        /// </summary>
        public IEnumerable<CampaignAndAdGroup> GetHierarchical(CampaignType? campaignType, string searchCondtion, int limit)
        {
            return Repository.AdGroup.GetHierarchical(campaignType, searchCondtion, limit);
        }

        public long GetCampaignId(long adGroupId)
        {
            return Repository.AdGroup.GetCampaignId(adGroupId);
        }
    }
}
