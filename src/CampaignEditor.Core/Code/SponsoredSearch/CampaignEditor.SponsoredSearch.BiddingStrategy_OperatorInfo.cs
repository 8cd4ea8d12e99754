/*
 * Holds the Add, Set and Remove operator codes for bidding strategies as a read-only CodeItem list
 * with display texts from CodeDisplayTextResourceManager, caching each one in a property that the
 * enum indexer returns.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BiddingStrategy_OperatorInfo : ReadOnlyCodeItemList<CodeItem<BiddingStrategy_Operator>>
	{
		public CodeItem<BiddingStrategy_Operator> Add { get; private set; }
		public CodeItem<BiddingStrategy_Operator> Set { get; private set; }
		public CodeItem<BiddingStrategy_Operator> Remove { get; private set; }

		public BiddingStrategy_OperatorInfo()
			: base(new CodeItem<BiddingStrategy_Operator>[]{new CodeItem<BiddingStrategy_Operator>(0,BiddingStrategy_Operator.Add,"Add",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_Operator_Add,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_Operator_Add_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategy_Operator>(0,BiddingStrategy_Operator.Set,"Set",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_Operator_Set,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_Operator_Set_Custom,(long)(0),false,false,false),new CodeItem<BiddingStrategy_Operator>(0,BiddingStrategy_Operator.Remove,"Remove",CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_Operator_Remove,CodeDisplayTextResourceManager.SponsoredSearch_BiddingStrategy_Operator_Remove_Custom,(long)(0),false,false,false)})
		{
			// Keys 0, 1 and 2 line up with the array order Add, Set, Remove. The properties are
			// only assigned here, after the base constructor has taken the array.
			Add = base[0];
			Set = base[1];
			Remove = base[2];
		}

		public CodeItem<BiddingStrategy_Operator> this[BiddingStrategy_Operator code]
		{
			get
			{
				switch (code)
				{
				case BiddingStrategy_Operator.Add:
					return Add;
				case BiddingStrategy_Operator.Set:
					return Set;
				case BiddingStrategy_Operator.Remove:
					return Remove;
				default:
					// Any operator value outside these three throws, with code as the parameter
					// name and the value attached.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
