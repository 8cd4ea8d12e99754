/*
 * Provides a one-entry code-item list for AdGroupFeed_Operator holding Set. The constructor caches
 * that entry in a property, and the enum indexer returns it.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupFeed_OperatorInfo : ReadOnlyCodeItemList<CodeItem<AdGroupFeed_Operator>>
    {
        public CodeItem<AdGroupFeed_Operator> Set { get; }

        public AdGroupFeed_OperatorInfo() : base(
            new CodeItem<AdGroupFeed_Operator>[]
            {
                new CodeItem<AdGroupFeed_Operator>(0, AdGroupFeed_Operator.Set, "Set", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeed_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeed_Operator_Set_Custom, 
					0, false, false, false)
            })
        {
            // The list has a single entry, so base[0] is the only lookup made here.
            this.Set = base[0];
        }
		public CodeItem<AdGroupFeed_Operator> this[AdGroupFeed_Operator code]
		{
			get
			{
				switch (code)
				{
					case AdGroupFeed_Operator.Set: return this.Set;
					// Every enum value except Set throws ArgumentOutOfRangeException naming code.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
