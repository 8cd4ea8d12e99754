/*
 * Keeps a one-entry code-item list for AdGroupCriterion_CriterionType, holding Keyword, and caches
 * that entry in a property. The enum indexer returns that property.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupCriterion_CriterionTypeInfo : ReadOnlyCodeItemList<CodeItem<AdGroupCriterion_CriterionType>>
    {
        public CodeItem<AdGroupCriterion_CriterionType> Keyword { get; }

        public AdGroupCriterion_CriterionTypeInfo() : base(
            new CodeItem<AdGroupCriterion_CriterionType>[]
            {
                new CodeItem<AdGroupCriterion_CriterionType>(0, AdGroupCriterion_CriterionType.Keyword, "Keyword", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_CriterionType_Keyword, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_CriterionType_Keyword_Custom, 
					0, false, false, false)
            })
        {
            // The list holds a single entry, so index 0 is the only lookup made here.
            this.Keyword = base[0];
        }
		public CodeItem<AdGroupCriterion_CriterionType> this[AdGroupCriterion_CriterionType code]
		{
			get
			{
				switch (code)
				{
					case AdGroupCriterion_CriterionType.Keyword: return this.Keyword;
					// Every value except Keyword throws, so a new enum member gets no item until a
					// case is added here.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
