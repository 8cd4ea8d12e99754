/*
 * Lists the two AdGroup_BiddingStrategySource values, Campaign then Adgroup, as a read-only
 * code-item list. Unlike AdGroupCriterion_BiddingStrategySource, it has no Criterion entry. The
 * constructor copies both entries into named properties, and the enum indexer returns them through
 * a switch.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroup_BiddingStrategySourceInfo : ReadOnlyCodeItemList<CodeItem<AdGroup_BiddingStrategySource>>
    {
        public CodeItem<AdGroup_BiddingStrategySource> Campaign { get; }
        public CodeItem<AdGroup_BiddingStrategySource> Adgroup { get; }

        public AdGroup_BiddingStrategySourceInfo() : base(
            new CodeItem<AdGroup_BiddingStrategySource>[]
            {
                new CodeItem<AdGroup_BiddingStrategySource>(0, AdGroup_BiddingStrategySource.Campaign, "Campaign", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_BiddingStrategySource_Campaign, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_BiddingStrategySource_Campaign_Custom , 
					0, false, false, false),
				new CodeItem<AdGroup_BiddingStrategySource>(0, AdGroup_BiddingStrategySource.Adgroup, "Adgroup", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_BiddingStrategySource_Adgroup, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_BiddingStrategySource_Adgroup_Custom, 
					0, false, false, false)
            })
        {
            // base[0] names the inherited int indexer. this[1] lands on the same indexer because
            // the int 1 has no implicit conversion to the enum.
            this.Campaign = base[0];
            this.Adgroup = this[1];
        }
		public CodeItem<AdGroup_BiddingStrategySource> this[AdGroup_BiddingStrategySource code]
		{
			get
			{
				switch (code)
				{
					case AdGroup_BiddingStrategySource.Campaign: return this.Campaign;
					case AdGroup_BiddingStrategySource.Adgroup: return this.Adgroup;
					// Values other than Campaign and Adgroup throw ArgumentOutOfRangeException
					// rather than returning a default.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
