/*
 * Serves bidding strategies and links a campaign's bidding strategy type to matching strategies.
 * Lookups and queries pass straight to the repository, and grouped display values come from the
 * editor. FindByBiddingStrategyType translates a campaign type through a fixed table, then filters
 * stored strategies by the translated type.
 */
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
            return Editor.CallUpdateDisplayValue<BiddingStrategy>(EntityTypeCollection.Instance.BiddingStrategy, Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Maps four campaign bidding strategy types to their same-named strategy types, and this
        /// static table is shared by every instance. A campaign type missing here has no matching
        /// strategies.
        /// </summary>
        private static readonly Dictionary<Campaign_BiddingStrategyType, BiddingStrategy_BiddingStrategyType> CampaignBiddingStrategyTypeMapping = new Dictionary<Campaign_BiddingStrategyType, BiddingStrategy_BiddingStrategyType>()
        {
            { Campaign_BiddingStrategyType.PageOnePromoted, BiddingStrategy_BiddingStrategyType.PageOnePromoted },
            { Campaign_BiddingStrategyType.TargetRoas, BiddingStrategy_BiddingStrategyType.TargetRoas },
            { Campaign_BiddingStrategyType.TargetSpend, BiddingStrategy_BiddingStrategyType.TargetSpend },
            { Campaign_BiddingStrategyType.TargetCpa, BiddingStrategy_BiddingStrategyType.TargetCpa },
        };
        public BiddingStrategy[] FindByBiddingStrategyType(Campaign_BiddingStrategyType? campaignBiddingStrategyType)
        {
            // A null or unmapped type returns an empty array without querying the repository;
            // TargetCpa, for example, passes this check.
            if (!campaignBiddingStrategyType.HasValue || !CampaignBiddingStrategyTypeMapping.ContainsKey(campaignBiddingStrategyType.Value))
            {
                return new BiddingStrategy[] { };
            }

            var biddingStrategyType = CampaignBiddingStrategyTypeMapping[campaignBiddingStrategyType.Value];
            // For TargetCpa, this returns each stored strategy whose BiddingStrategyType is
            // TargetCpa.
            return Repository.BiddingStrategy.Get(strategy => strategy.BiddingStrategyType == biddingStrategyType);
        }
    }
}
