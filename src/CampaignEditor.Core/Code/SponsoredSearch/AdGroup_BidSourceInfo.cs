/*
 * Keeps a single-entry code-item list for AdGroup_BidSource holding Adgroup. The constructor
 * caches that entry in the Adgroup property, and the enum indexer returns it.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroup_BidSourceInfo : ReadOnlyCodeItemList<CodeItem<AdGroup_BidSource>>
    {
        public CodeItem<AdGroup_BidSource> Adgroup { get; }

        public AdGroup_BidSourceInfo() : base(
            new CodeItem<AdGroup_BidSource>[]
            {
                new CodeItem<AdGroup_BidSource>(0, AdGroup_BidSource.Adgroup, "Adgroup", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_BidSource_Adgroup, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_BidSource_Adgroup_Custom, 
					0, false, false, false)
            })
        {
            // base[0] reads the only entry the array passed to the base constructor.
            this.Adgroup = base[0];
        }
		public CodeItem<AdGroup_BidSource> this[AdGroup_BidSource code]
		{
			get
			{
				switch (code)
				{
					case AdGroup_BidSource.Adgroup: return this.Adgroup;
					// Any value other than Adgroup throws ArgumentOutOfRangeException naming code.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
