/*
 * Campaign repository extended with filtered list items, empty creation whose campaign type
 * defaults to Standard, campaign id arrays with an optional AdGroup expression filter, campaigns
 * selected through an AdGroup filter, and hierarchical views by optional type or by search text.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    public interface ICampaignRepository : IRepository<Campaign> {

        CampaignListItem[] GetCampaignListItem(Expression<Func<CampaignListItem, bool>> whereCondition);

        long AddEmpty(CampaignType campaignType = CampaignType.Standard);

        long[] GetHasAdGroupCampaignIds();

        long[] GetHasAdGroupCampaignIds(Expression<Func<AdGroup, bool>> whereCondition);

        Campaign[] GetByAdGroup(Expression<Func<AdGroup, bool>> whereCondition);

        IEnumerable<HierarchicalEntity> GetHierarchical(CampaignType? campaignType);

        IEnumerable<HierarchicalEntity> GetHierarchical(string searchCondtion);
    }
}
