/*
 * Provides the two codes, Active and Deactive, for bid changes limited to raises, as a read-only
 * CodeItem list with localized names, cached properties and an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BidChangesForRaisesOnlyInfo : ReadOnlyCodeItemList<CodeItem<BidChangesForRaisesOnly>>
	{
		public CodeItem<BidChangesForRaisesOnly> Active { get; private set; }
		public CodeItem<BidChangesForRaisesOnly> Deactive { get; private set; }

		public BidChangesForRaisesOnlyInfo()
			: base(new CodeItem<BidChangesForRaisesOnly>[]{new CodeItem<BidChangesForRaisesOnly>(0,BidChangesForRaisesOnly.Active,"Active",CodeDisplayTextResourceManager.SponsoredSearch_BidChangesForRaisesOnly_Active,CodeDisplayTextResourceManager.SponsoredSearch_BidChangesForRaisesOnly_Active_Custom,(long)(0),false,false,false),new CodeItem<BidChangesForRaisesOnly>(0,BidChangesForRaisesOnly.Deactive,"Deactive",CodeDisplayTextResourceManager.SponsoredSearch_BidChangesForRaisesOnly_Deactive,CodeDisplayTextResourceManager.SponsoredSearch_BidChangesForRaisesOnly_Deactive_Custom,(long)(0),false,false,false)})
		{
			// Keys 0 and 1 line up with the array order: Active is the first entry and Deactive
			// the second.
			Active = base[0];
			Deactive = base[1];
		}

		public CodeItem<BidChangesForRaisesOnly> this[BidChangesForRaisesOnly code]
		{
			get
			{
				switch (code)
				{
				case BidChangesForRaisesOnly.Active:
					return Active;
				case BidChangesForRaisesOnly.Deactive:
					return Deactive;
				default:
					// Values other than the two cases throw ArgumentOutOfRangeException carrying
					// the rejected code.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
