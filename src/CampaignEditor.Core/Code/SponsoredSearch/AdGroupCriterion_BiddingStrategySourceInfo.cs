/*
 * Exposes the three AdGroupCriterion_BiddingStrategySource values, Campaign, Adgroup and
 * Criterion, as a read-only code-item list in that array order. Each CodeItem gets the enum value,
 * a name string matching the member and two resource texts, and every entry passes the same
 * remaining arguments. The constructor copies the entries into properties, and the enum indexer
 * maps each value to its property with a switch.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupCriterion_BiddingStrategySourceInfo : ReadOnlyCodeItemList<CodeItem<AdGroupCriterion_BiddingStrategySource>>
    {
        /// <summary>
        /// Like the other two properties, this has only a getter, so it can be assigned only in the
        /// constructor.
        /// </summary>
        public CodeItem<AdGroupCriterion_BiddingStrategySource> Campaign { get; }
        public CodeItem<AdGroupCriterion_BiddingStrategySource> Adgroup { get; }
        public CodeItem<AdGroupCriterion_BiddingStrategySource> Criterion { get; }

        public AdGroupCriterion_BiddingStrategySourceInfo() : base(
            new CodeItem<AdGroupCriterion_BiddingStrategySource>[]
            {
                new CodeItem<AdGroupCriterion_BiddingStrategySource>(0, AdGroupCriterion_BiddingStrategySource.Campaign, "Campaign", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Campaign, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Campaign_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterion_BiddingStrategySource>(0, AdGroupCriterion_BiddingStrategySource.Adgroup, "Adgroup", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Adgroup, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Adgroup_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterion_BiddingStrategySource>(0, AdGroupCriterion_BiddingStrategySource.Criterion, "Criterion", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Criterion, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Criterion_Custom, 
					0, false, false, false)
            })
        {
            // base[0] goes to the inherited int indexer explicitly. this[1] and this[2] resolve
            // there as well, because only the constant 0 converts implicitly to an enum and an
            // exact int match wins overload resolution.
            this.Campaign = base[0];
            this.Adgroup = this[1];
            this.Criterion = this[2];
        }
		/// <summary>
		/// The enum indexer sits beside the inherited int indexer, so an int argument and an enum
		/// argument select different lookups.
		/// </summary>
		public CodeItem<AdGroupCriterion_BiddingStrategySource> this[AdGroupCriterion_BiddingStrategySource code]
		{
			get
			{
				switch (code)
				{
					case AdGroupCriterion_BiddingStrategySource.Campaign: return this.Campaign;
					case AdGroupCriterion_BiddingStrategySource.Adgroup: return this.Adgroup;
					case AdGroupCriterion_BiddingStrategySource.Criterion: return this.Criterion;
					// An enum value with no case here, for example one cast from an unlisted int,
					// throws ArgumentOutOfRangeException.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
