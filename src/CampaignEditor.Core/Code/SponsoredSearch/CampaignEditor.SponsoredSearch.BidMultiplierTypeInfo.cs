/*
 * Exposes the one bid multiplier type, Platform, as a single-entry read-only CodeItem list with
 * resource display texts, a cached property and an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BidMultiplierTypeInfo : ReadOnlyCodeItemList<CodeItem<BidMultiplierType>>
	{
		public CodeItem<BidMultiplierType> Platform { get; private set; }

		public BidMultiplierTypeInfo()
			: base(new CodeItem<BidMultiplierType>[]{new CodeItem<BidMultiplierType>(0,BidMultiplierType.Platform,"Platform",CodeDisplayTextResourceManager.SponsoredSearch_BidMultiplierType_Platform,CodeDisplayTextResourceManager.SponsoredSearch_BidMultiplierType_Platform_Custom,(long)(0),false,false,false)})
		{
			Platform = base[0];
		}

		public CodeItem<BidMultiplierType> this[BidMultiplierType code]
		{
			get
			{
				switch (code)
				{
				case BidMultiplierType.Platform:
					return Platform;
				default:
					// Any value besides Platform is rejected with ArgumentOutOfRangeException,
					// which carries the value passed.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
