/*
 * Provides the code-item list for AdGroupCriterion_BidSource with two entries, Adgroup then
 * Criterion, each built with its own resource texts. The constructor caches both entries in
 * properties of the same names, and the enum indexer returns those cached items by a switch on the
 * enum value.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupCriterion_BidSourceInfo : ReadOnlyCodeItemList<CodeItem<AdGroupCriterion_BidSource>>
    {
        public CodeItem<AdGroupCriterion_BidSource> Adgroup { get; }
        public CodeItem<AdGroupCriterion_BidSource> Criterion { get; }

        public AdGroupCriterion_BidSourceInfo() : base(
            new CodeItem<AdGroupCriterion_BidSource>[]
            {
                new CodeItem<AdGroupCriterion_BidSource>(0, AdGroupCriterion_BidSource.Adgroup, "Adgroup", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BidSource_Adgroup, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BidSource_Adgroup_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterion_BidSource>(0, AdGroupCriterion_BidSource.Criterion, "Criterion", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BidSource_Criterion, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_BidSource_Criterion_Custom, 
					0, false, false, false)
            })
        {
            // These assignments run after the base constructor has taken the array. That order is
            // why the inherited int indexer already has entries to return.
            this.Adgroup = base[0];
            this.Criterion = this[1];
        }
		public CodeItem<AdGroupCriterion_BidSource> this[AdGroupCriterion_BidSource code]
		{
			get
			{
				switch (code)
				{
					case AdGroupCriterion_BidSource.Adgroup: return this.Adgroup;
					case AdGroupCriterion_BidSource.Criterion: return this.Criterion;
					// Any value besides Adgroup and Criterion throws; the switch has no default
					// item.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
