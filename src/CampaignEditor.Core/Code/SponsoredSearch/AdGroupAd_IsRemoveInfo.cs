/*
 * Builds a read-only code-item list of the two AdGroupAd_IsRemove entries, True first and then
 * False, each with its enum value, name and two resource texts. The constructor copies both
 * entries into named properties. The enum indexer then returns only those properties, so it gives
 * the right item only after construction has finished.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupAd_IsRemoveInfo : ReadOnlyCodeItemList<CodeItem<AdGroupAd_IsRemove>>
    {
        public CodeItem<AdGroupAd_IsRemove> True { get; }
        public CodeItem<AdGroupAd_IsRemove> False { get; }

        public AdGroupAd_IsRemoveInfo() : base(
            new CodeItem<AdGroupAd_IsRemove>[]
            {
                new CodeItem<AdGroupAd_IsRemove>(0, AdGroupAd_IsRemove.True, "True", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_IsRemove_True, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_IsRemove_True_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupAd_IsRemove>(0, AdGroupAd_IsRemove.False, "False", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_IsRemove_False, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_IsRemove_False_Custom, 
					0, false, false, false)
            })
        {
            // base[0] and this[1] both reach the int indexer inherited from ReadOnlyCodeItemList.
            // An int other than the constant 0 has no implicit conversion to the enum, so this[1]
            // cannot bind to the enum indexer below.
            this.True = base[0];
            this.False = this[1];
        }
		public CodeItem<AdGroupAd_IsRemove> this[AdGroupAd_IsRemove code]
		{
			get
			{
				switch (code)
				{
					case AdGroupAd_IsRemove.True: return this.True;
					case AdGroupAd_IsRemove.False: return this.False;
					// Any value outside True and False, such as an undefined number cast to the
					// enum, throws with the parameter name and the bad value attached.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
