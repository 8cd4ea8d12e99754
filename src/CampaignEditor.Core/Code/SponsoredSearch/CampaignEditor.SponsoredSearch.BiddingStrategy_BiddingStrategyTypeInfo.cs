/*
 * Lists four bidding strategy types as a read-only CodeItem list with resource display texts. The
 * constructor stores the array in the base list and then fetches each type once into a named
 * property. The enum indexer switches over those properties.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BiddingStrategy_BiddingStrategyTypeInfo : ReadOnlyCodeItemList<CodeItem<BiddingStrategy_BiddingStrategyType>>
	{
		public CodeItem<BiddingStrategy_BiddingStrategyType> PageOnePromoted { get; private set; }
		public CodeItem<BiddingStrategy_BiddingStrategyType> TargetRoas { get; private set; }
		public CodeItem<BiddingStrategy_BiddingStrategyType> TargetSpend { get; private set; }
		public CodeItem<BiddingStrategy_BiddingStrategyType> TargetCpa { get; private set; }

		/// <summary>
		/// Every entry uses the same trailing values: zero, 0L and three false flags.
		/// </summary>
		public BiddingStrategy_BiddingStrategyTypeInfo()
			: base(new CodeItem<BiddingStrategy_BiddingStrategyType>[]{new CodeItem<BiddingStrategy_BiddingStrategyType>(0,BiddingStrategy_BiddingStrategyType.PageOnePromoted,"PageOnePromoted",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_PageOnePromoted,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_PageOnePromoted_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategy_BiddingStrategyType>(0,BiddingStrategy_BiddingStrategyType.TargetRoas,"TargetRoas",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_TargetRoas,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_TargetRoas_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategy_BiddingStrategyType>(0,BiddingStrategy_BiddingStrategyType.TargetSpend,"TargetSpend",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_TargetSpend,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_TargetSpend_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategy_BiddingStrategyType>(0,BiddingStrategy_BiddingStrategyType.TargetCpa,"TargetCpa",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_TargetCpa,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_BiddingStrategyType_TargetCpa_Custom,(long)(0),false,false,false)})
		{
			// The keys here are 2, 3, 4 and 6, not 0 to 3, so they skip 0, 1 and 5. They have to
			// agree with how the base list finds its items, and a new type needs its own key.
			PageOnePromoted = base[2];
			TargetRoas = base[3];
			TargetSpend = base[4];
			TargetCpa = base[6];
		}

		/// <summary>
		/// Only the four listed types have cases; every other value falls to the default and throws
		/// ArgumentOutOfRangeException with the value attached.
		/// </summary>
		public CodeItem<BiddingStrategy_BiddingStrategyType> this[BiddingStrategy_BiddingStrategyType code]
		{
			get
			{
				switch (code)
				{
				case BiddingStrategy_BiddingStrategyType.PageOnePromoted:
					return PageOnePromoted;
				case BiddingStrategy_BiddingStrategyType.TargetRoas:
					return TargetRoas;
				case BiddingStrategy_BiddingStrategyType.TargetSpend:
					return TargetSpend;
				case BiddingStrategy_BiddingStrategyType.TargetCpa:
					return TargetCpa;
				default:
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
