/*
 * Wraps the two AdGroupCriterion_Advanced values as a read-only code-item list, with True placed
 * before False in the array. The constructor fills True from this[1] and False from base[0], both
 * int lookups on the inherited list. The enum indexer returns those two properties and checks
 * False first; that order makes no difference to the result.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupCriterion_AdvancedInfo : ReadOnlyCodeItemList<CodeItem<AdGroupCriterion_Advanced>>
    {
        public CodeItem<AdGroupCriterion_Advanced> True { get; }
        public CodeItem<AdGroupCriterion_Advanced> False { get; }

        public AdGroupCriterion_AdvancedInfo() : base(
            new CodeItem<AdGroupCriterion_Advanced>[]
            {
                new CodeItem<AdGroupCriterion_Advanced>(0, AdGroupCriterion_Advanced.True, "True", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Advanced_True, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Advanced_True_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterion_Advanced>(0, AdGroupCriterion_Advanced.False, "False", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Advanced_False, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Advanced_False_Custom, 
					0, false, false, false)
            })
        {
            // The int indexer looks items up by code value, so this takes the entry whose value
            // is 1 (True), the first array entry.
            this.True = this[1];
            // base[0] takes the entry whose value is 0 (False).
            this.False = base[0];
        }
		/// <summary>
		/// This indexer only reads the cached properties and never consults the list. Its answer is
		/// therefore whatever the constructor assigned to True and False.
		/// </summary>
		public CodeItem<AdGroupCriterion_Advanced> this[AdGroupCriterion_Advanced code]
		{
			get
			{
				switch (code)
				{
					case AdGroupCriterion_Advanced.False: return this.False;
					case AdGroupCriterion_Advanced.True: return this.True;
					// Values other than False and True throw ArgumentOutOfRangeException with
					// parameter name code.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
