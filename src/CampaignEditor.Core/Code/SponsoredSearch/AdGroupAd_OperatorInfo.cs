/*
 * Holds the three AdGroupAd_Operator choices, Add, Set and Remove, as one read-only code-item list
 * whose order follows the array passed to the base constructor. The constructor also caches each
 * choice in a named property. The enum indexer maps an enum value back to that cached item with a
 * switch instead of searching the list.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupAd_OperatorInfo : ReadOnlyCodeItemList<CodeItem<AdGroupAd_Operator>>
    {
        public CodeItem<AdGroupAd_Operator> Add { get; }
        public CodeItem<AdGroupAd_Operator> Set { get; }
        public CodeItem<AdGroupAd_Operator> Remove { get; }

        public AdGroupAd_OperatorInfo() : base(
            new CodeItem<AdGroupAd_Operator>[]
            {
                new CodeItem<AdGroupAd_Operator>(0, AdGroupAd_Operator.Add, "Add", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Operator_Add_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupAd_Operator>(0, AdGroupAd_Operator.Set, "Set", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Operator_Set_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupAd_Operator>(0, AdGroupAd_Operator.Remove, "Remove", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupAd_Operator_Remove_Custom, 
					0, false, false, false)
            })
        {
            // The base constructor has already received the array, so the inherited int indexer
            // can be read here. These assignments must stay in the constructor. The enum indexer
            // returns these properties, and any property still unassigned would give its default
            // value.
            this.Add = base[0];
            this.Set = this[1];
            this.Remove = this[2];
        }
		/// <summary>
		/// The lookup costs the same for every value: the switch returns one of the three cached
		/// properties.
		/// </summary>
		public CodeItem<AdGroupAd_Operator> this[AdGroupAd_Operator code]
		{
			get
			{
				switch (code)
				{
					case AdGroupAd_Operator.Add: return this.Add;
					case AdGroupAd_Operator.Set: return this.Set;
					case AdGroupAd_Operator.Remove: return this.Remove;
					// Only Add, Set and Remove map to an item. Any other enum value throws
					// ArgumentOutOfRangeException naming code.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
