/*
 * Lists the two AdGroupBidMultiplier_Operator choices, Set and Remove, as a read-only code-item
 * list. The constructor passes the array to ReadOnlyCodeItemList and then copies the two entries
 * back out into the Set and Remove properties. The enum indexer returns those properties.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupBidMultiplier_OperatorInfo : ReadOnlyCodeItemList<CodeItem<AdGroupBidMultiplier_Operator>>
    {
        public CodeItem<AdGroupBidMultiplier_Operator> Set { get; }
        public CodeItem<AdGroupBidMultiplier_Operator> Remove { get; }

        public AdGroupBidMultiplier_OperatorInfo() : base(
            new CodeItem<AdGroupBidMultiplier_Operator>[]
            {
                new CodeItem<AdGroupBidMultiplier_Operator>(0, AdGroupBidMultiplier_Operator.Set, "Set", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupBidMultiplier_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupBidMultiplier_Operator_Set_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupBidMultiplier_Operator>(0, AdGroupBidMultiplier_Operator.Remove, "Remove", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupBidMultiplier_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupBidMultiplier_Operator_Remove_Custom, 
					0, false, false, false)
            })
        {
            // base[0] names the inherited int indexer outright. this[1] reaches the same indexer
            // because the int 1 has no implicit conversion to the enum.
            this.Set = base[0];
            this.Remove = this[1];
        }
		public CodeItem<AdGroupBidMultiplier_Operator> this[AdGroupBidMultiplier_Operator code]
		{
			get
			{
				switch (code)
				{
					case AdGroupBidMultiplier_Operator.Set: return this.Set;
					case AdGroupBidMultiplier_Operator.Remove: return this.Remove;
					// Every value other than Set and Remove throws here instead of falling back to
					// a default item.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
