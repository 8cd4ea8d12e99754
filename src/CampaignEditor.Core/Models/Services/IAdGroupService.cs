/*
 * Ad group service: typed and grouped reads, list items filtered by an expression, bulk add,
 * hierarchy lookups by campaign id or by campaign type and search text, and mapping an ad group to
 * its campaign id. Every method carries a Read attribute on the account resource, and Add also
 * carries Write.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using CampaignEditor.Applications;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Models.Services {
    public interface IAdGroupService : ITypedEntityService<AdGroup>, IAdGroupEditGetService
    {
        /// <summary>
        /// whereCondition is an expression tree rather than a compiled delegate, so an implementer
        /// can inspect it.
        /// </summary>
        [Read(DataResource.Account)]
        AdGroupListItem[] GetAdGroupListItem(Expression<Func<AdGroupListItem, bool>> whereCondition);

        [Read(DataResource.Account)]
        [Write(DataResource.Account)]
        void Add(long accountId, IEnumerable<AdGroupCreateKey> keys, AdGroupCreateValue value);

        /// <summary>
        /// Takes a campaign id and returns its hierarchy entries; the overload below searches by
        /// nullable campaign type and text instead.
        /// </summary>
        [Read(DataResource.Account)]
        IEnumerable<HierarchicalEntity> GetHierarchical(long campaignId);


        /// <summary>
        /// CampaignType、検索条件のはAdGroupIdまたは、AdGroupNameの名前を取得
        /// </summary>
        [Read(DataResource.Account)]
        IEnumerable<CampaignAndAdGroup> GetHierarchical(CampaignType? campaignType, string searchCondtion, int limit);

        /// <summary>
        /// Returns one long, the campaign id for the given ad group id.
        /// </summary>
        [Read(DataResource.Account)]
        long GetCampaignId(long adGroupId);
    }
}
