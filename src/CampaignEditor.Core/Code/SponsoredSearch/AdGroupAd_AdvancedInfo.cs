using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    /// <summary>
    /// Advanced flag for an ad-group ad. The array order is True, then False.
    /// </summary>
    public class AdGroupAd_AdvancedInfo : ReadOnlyCodeItemList<CodeItem<AdGroupAd_Advanced>>
    {
        public CodeItem<AdGroupAd_Advanced> True { get; }
        public CodeItem<AdGroupAd_Advanced> False { get; }

        public AdGroupAd_AdvancedInfo() : base(
            new CodeItem<AdGroupAd_Advanced>[]
            {
                new CodeItem<AdGroupAd_Advanced>(0, AdGroupAd_Advanced.True, "True", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Advanced_True, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Advanced_True_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupAd_Advanced>(0, AdGroupAd_Advanced.False, "False", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Advanced_False, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Advanced_False_Custom, 
					0, false, false, false)
            })
        {
            // The int indexer looks items up by code value, so this takes the entry whose value
            // is 1 (True), the first array entry.
            this.True = this[1];
            // base[0] takes the entry whose value is 0 (False). The value indexer returns whatever these two
            // properties hold.
            this.False = base[0];
        }
		public CodeItem<AdGroupAd_Advanced> this[AdGroupAd_Advanced code]
		{
			get
			{
				switch (code)
				{
					case AdGroupAd_Advanced.False: return this.False;
					case AdGroupAd_Advanced.True: return this.True;
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
