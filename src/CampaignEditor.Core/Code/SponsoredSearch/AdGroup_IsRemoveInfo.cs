/*
 * Builds the AdGroup_IsRemove code-item list with False first and True second, the reverse of the
 * order in the other IsRemove lists. The constructor caches both entries in properties. The enum
 * indexer returns those properties.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroup_IsRemoveInfo : ReadOnlyCodeItemList<CodeItem<AdGroup_IsRemove>>
    {
        public CodeItem<AdGroup_IsRemove> False { get; }
        public CodeItem<AdGroup_IsRemove> True { get; }

        public AdGroup_IsRemoveInfo() : base(
            new CodeItem<AdGroup_IsRemove>[]
            {
                new CodeItem<AdGroup_IsRemove>(0, AdGroup_IsRemove.False, "False", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_IsRemove_False, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_IsRemove_False_Custom, 
					0, false, false, false),
				new CodeItem<AdGroup_IsRemove>(0, AdGroup_IsRemove.True, "True", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_IsRemove_True, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_IsRemove_True_Custom, 
					0, false, false, false)
            })
        {
            // Both reads use base[...], so each goes straight to the inherited int indexer. False
            // comes from position 0 and True from position 1 of the array.
            this.False = base[0];
            this.True = base[1];
        }
		public CodeItem<AdGroup_IsRemove> this[AdGroup_IsRemove code]
		{
			get
			{
				switch (code)
				{
					case AdGroup_IsRemove.False: return this.False;
					case AdGroup_IsRemove.True: return this.True;
					// Any value besides False and True throws ArgumentOutOfRangeException with the
					// bad value attached.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
