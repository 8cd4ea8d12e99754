/*
 * Builds the AdGroupCriterion_IsRemove code-item list with True as the first array entry and False
 * as the second. After the base constructor stores the array, the constructor reads both entries
 * back through the inherited int indexer into properties. The enum indexer returns those
 * properties.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupCriterion_IsRemoveInfo : ReadOnlyCodeItemList<CodeItem<AdGroupCriterion_IsRemove>>
    {
        public CodeItem<AdGroupCriterion_IsRemove> True { get; }
        public CodeItem<AdGroupCriterion_IsRemove> False { get; }

        public AdGroupCriterion_IsRemoveInfo() : base(
            new CodeItem<AdGroupCriterion_IsRemove>[]
            {
                new CodeItem<AdGroupCriterion_IsRemove>(0, AdGroupCriterion_IsRemove.True, "True", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_IsRemove_True, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_IsRemove_True_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterion_IsRemove>(0, AdGroupCriterion_IsRemove.False, "False", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_IsRemove_False, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_IsRemove_False_Custom, 
					0, false, false, false)
            })
        {
            // True is read with base[0] and False with this[1]. Both go to the inherited int
            // indexer, because the int 1 cannot bind to the enum indexer.
            this.True = base[0];
            this.False = this[1];
        }
		public CodeItem<AdGroupCriterion_IsRemove> this[AdGroupCriterion_IsRemove code]
		{
			get
			{
				switch (code)
				{
					case AdGroupCriterion_IsRemove.True: return this.True;
					case AdGroupCriterion_IsRemove.False: return this.False;
					// Any value other than True or False throws ArgumentOutOfRangeException with
					// the bad value attached.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
