/*
 * Holds a fixed two-way mapping between campaign bidding strategy types and standard bidding
 * types, built once in the constructor. Both lookups return an empty list for unknown input
 * instead of throwing.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Models.Services
{
    public class StandardBiddingService : IStandardBiddingService
    {
        /// <summary>
        /// Forward mapping from a strategy type to its standard bidding types; only TargetRoas,
        /// TargetSpend and TargetCpa have entries.
        /// </summary>
        readonly Dictionary<Campaign_BiddingStrategyType, IList<StandardBiddingType>> _mappingToStandardBiddingType = new Dictionary<Campaign_BiddingStrategyType, IList<StandardBiddingType>>();
        /// <summary>
        /// Reverse mapping derived by inverting the forward one in the constructor.
        /// </summary>
        readonly Dictionary<StandardBiddingType, IList<Campaign_BiddingStrategyType>> _mappingToBiddingStrategyType = new Dictionary<StandardBiddingType, IList<Campaign_BiddingStrategyType>>();

        public StandardBiddingService()
        {
            _mappingToStandardBiddingType.Add(Campaign_BiddingStrategyType.TargetRoas, new List<StandardBiddingType>{StandardBiddingType.TargetRoas});
            _mappingToStandardBiddingType.Add(Campaign_BiddingStrategyType.TargetSpend, new List<StandardBiddingType>{StandardBiddingType.StandardBidCeiling});
            _mappingToStandardBiddingType.Add(Campaign_BiddingStrategyType.TargetCpa, new List<StandardBiddingType>{StandardBiddingType.TargetCpa});

            // Inverts the forward table: every standard type listed under a strategy maps back to
            // that strategy. For example, TargetSpend lists StandardBidCeiling, so
            // StandardBidCeiling maps back to TargetSpend.
            foreach (var entry in _mappingToStandardBiddingType)
                foreach (var target in entry.Value)
                {
                    if (_mappingToBiddingStrategyType.ContainsKey(target))
                        _mappingToBiddingStrategyType[target].Add(entry.Key);
                    _mappingToBiddingStrategyType.Add(target, new List<Campaign_BiddingStrategyType>{entry.Key});
                }
        }

        public IEnumerable<StandardBiddingType> GetStandardBiddingTypesByBiddingStrategyType(Campaign_BiddingStrategyType biddingStrategyType)
        {
            // Strategy types without a mapping get a fresh empty list; mapped ones get the stored
            // list itself.
            if (!_mappingToStandardBiddingType.ContainsKey(biddingStrategyType))
                return new List<StandardBiddingType>();
            return _mappingToStandardBiddingType[biddingStrategyType];
        }

        public IEnumerable<Campaign_BiddingStrategyType> GetBiddingStrategyTypeByStandardBiddingPropertyNames(string standardBiddingPropertyName)
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric strings. The
            // ContainsKey check below turns such values, when unmapped, into an empty result. For
            // example, "StandardBidCeiling" yields TargetSpend.
            if (!System.Enum.TryParse(standardBiddingPropertyName, out StandardBiddingType value))
                return new List<Campaign_BiddingStrategyType>();
            if (!_mappingToBiddingStrategyType.ContainsKey(value))
                return new List<Campaign_BiddingStrategyType>();
            return _mappingToBiddingStrategyType[value];
        }
    }
}
