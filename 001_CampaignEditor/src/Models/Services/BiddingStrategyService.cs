using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data.Repositories;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Service for bidding strategies. It can also list strategies whose type matches a campaign's
    /// bidding type.
    /// </summary>
    public class BiddingStrategyService : TypedEntityServiceBase, IBiddingStrategyService
    {
        public BiddingStrategyService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        { }

        #region Conponents for IEditGetService

        public IEntity GetDefault()
        {
            return BiddingStrategy.GetDefault();
        }

        public BiddingStrategy FindById(long id)
        {
            return Repository.BiddingStrategy.FindById(id);
        }

        public BiddingStrategy FindByEntityId(long entityId)
        {
            return Repository.BiddingStrategy.FindByEntityId(entityId);
        }
        #endregion

        public BiddingStrategy[] Get(System.Linq.Expressions.Expression<Func<BiddingStrategy, bool>> whereCondition)
        {
            return Repository.BiddingStrategy.Get(whereCondition);
        }

        public BiddingStrategy[] GetAll()
        {
            return Repository.BiddingStrategy.GetAll();
        }

        public GroupedEntity<BiddingStrategy> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            return Editor.CallUpdateDisplayValue(EntityTypeCollection.Instance.BiddingStrategy, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Only these four campaign bidding types have a strategy counterpart, so any other type
        /// finds nothing. Add a pair here to make a type searchable.
        /// </summary>
        private static readonly Dictionary<Campaign_BiddingStrategyType, BiddingStrategy_BiddingStrategyType> CampaignBiddingStrategyTypeMapping = new Dictionary<Campaign_BiddingStrategyType, BiddingStrategy_BiddingStrategyType>()
        {
            { Campaign_BiddingStrategyType.MANUAL_CPC, BiddingStrategy_BiddingStrategyType.MANUAL_CPC },
            { Campaign_BiddingStrategyType.ENHANCED_CPC, BiddingStrategy_BiddingStrategyType.ENHANCED_CPC },
            { Campaign_BiddingStrategyType.REACH, BiddingStrategy_BiddingStrategyType.REACH },
            { Campaign_BiddingStrategyType.MAXIMUM_CLICKS, BiddingStrategy_BiddingStrategyType.MAXIMUM_CLICKS },
        };
        /// <summary>
        /// A null or unmapped type returns an empty array, never null and never all strategies.
        /// </summary>
        public BiddingStrategy[] FindByBiddingStrategyType(Campaign_BiddingStrategyType? campaignBiddingStrategyType)
        {
            if (!campaignBiddingStrategyType.HasValue || !CampaignBiddingStrategyTypeMapping.ContainsKey(campaignBiddingStrategyType.Value))
            {
                return new BiddingStrategy[] { };
            }

            // Strategies are matched on the mapped strategy type. For example, ENHANCED_CPC finds
            // only ENHANCED_CPC strategies.
            var biddingStrategyType = CampaignBiddingStrategyTypeMapping[campaignBiddingStrategyType.Value];
            return Repository.BiddingStrategy.Get(strategy => strategy.BiddingStrategyType == biddingStrategyType);
        }
    }
}
