/*
 * Defines the code-item list for AdGroupCriterionUse with two entries, Biddable then Negative.
 * Each entry carries its enum value, name and two resource texts, and the remaining constructor
 * arguments are identical. Named properties cache the two items, and the enum indexer switches
 * over them.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupCriterionUseInfo : ReadOnlyCodeItemList<CodeItem<AdGroupCriterionUse>>
    {
        public CodeItem<AdGroupCriterionUse> Biddable { get; }
        public CodeItem<AdGroupCriterionUse> Negative { get; }

        public AdGroupCriterionUseInfo() : base(
            new CodeItem<AdGroupCriterionUse>[]
            {
                new CodeItem<AdGroupCriterionUse>(0, AdGroupCriterionUse.Biddable, "Biddable", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterionUse_Biddable, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterionUse_Biddable_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterionUse>(0, AdGroupCriterionUse.Negative, "Negative", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterionUse_Negative, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterionUse_Negative_Custom, 
					0, false, false, false)
            })
        {
            // Both properties are set before the constructor returns. The enum indexer has no
            // other source for its result.
            this.Biddable = base[0];
            this.Negative = this[1];
        }
		public CodeItem<AdGroupCriterionUse> this[AdGroupCriterionUse code]
		{
			get
			{
				switch (code)
				{
					case AdGroupCriterionUse.Biddable: return this.Biddable;
					case AdGroupCriterionUse.Negative: return this.Negative;
					// An undefined enum value throws ArgumentOutOfRangeException carrying the
					// offending value.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
