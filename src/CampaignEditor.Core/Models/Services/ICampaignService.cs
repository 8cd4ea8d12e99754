/*
 * Campaign service: typed and grouped reads, list items with or without an expression filter, ids
 * of campaigns that have ad groups, campaigns found through an ad group filter, and hierarchy
 * lookups by campaign type or by search text. Every method is marked as reading the account
 * resource.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using CampaignEditor.Applications;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services {
    public interface ICampaignService : ITypedEntityService<Campaign>, ICampaignEditGetService
    {
        [Read(DataResource.Account)]
        CampaignListItem[] GetCampaignListItem(Expression<Func<CampaignListItem, bool>> whereCondition);

        [Read(DataResource.Account)]
        CampaignListItem[] GetListItems();

        [Read(DataResource.Account)]
        long[] GetHasAdGroupCampaignIds();

        /// <summary>
        /// This overload narrows the ad groups considered with an expression over AdGroup but still
        /// returns campaign ids.
        /// </summary>
        [Read(DataResource.Account)]
        long[] GetHasAdGroupCampaignIds(Expression<Func<AdGroup, bool>> whereCondition);

        [Read(DataResource.Account)]
        Campaign[] GetByAdGroup(Expression<Func<AdGroup, bool>> whereCondition);

        /// <summary>
        /// campaignType is nullable; the string overload below takes search text and no type.
        /// </summary>
        [Read(DataResource.Account)]
        IEnumerable<HierarchicalEntity> GetGetHierarchical(CampaignType? campaignType);

        /// <summary>
        /// キャンペーンタイプを指定しないで、取得
        /// </summary>
        [Read(DataResource.Account)]
        IEnumerable<HierarchicalEntity> GetGetHierarchical(string searchCondtion);
    }
}
