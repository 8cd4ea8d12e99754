/*
 * AdGroup repository extended with list items filtered by an expression over AdGroupListItem,
 * empty and bulk creation, hierarchical views by campaign id or by optional campaign type, search
 * text and limit, and a lookup from an ad group id to a campaign id.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Data.Repositories {

    public interface IAdGroupRepository : IRepository<AdGroup> {

        AdGroupListItem[] GetAdGroupListItem(Expression<Func<AdGroupListItem, bool>> whereCondition);

        long AddEmpty(long accountId, long campaignId);

        IEnumerable<long> Add(IEnumerable<AdGroupSource> sources, AdGroupCreateValue value);

        IEnumerable<HierarchicalEntity> GetHierarchical(long campaignId);

        IEnumerable<CampaignAndAdGroup> GetHierarchical(CampaignType? campaignType, string searchCondtion, int limit);

        long GetCampaignId(long adGroupId);
    }
}
