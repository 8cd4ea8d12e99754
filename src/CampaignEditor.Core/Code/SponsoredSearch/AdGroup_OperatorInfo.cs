/*
 * Holds the three AdGroup_Operator choices, Add, Set and Remove, as a read-only code-item list in
 * array order. The constructor copies them into named properties. The enum indexer then returns
 * those properties by a switch.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroup_OperatorInfo : ReadOnlyCodeItemList<CodeItem<AdGroup_Operator>>
    {
        public CodeItem<AdGroup_Operator> Add { get; }
        public CodeItem<AdGroup_Operator> Set { get; }
        public CodeItem<AdGroup_Operator> Remove { get; }

        public AdGroup_OperatorInfo() : base(
            new CodeItem<AdGroup_Operator>[]
            {
                new CodeItem<AdGroup_Operator>(0, AdGroup_Operator.Add, "Add", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_Operator_Add_Custom, 
					0, false, false, false),
				new CodeItem<AdGroup_Operator>(0, AdGroup_Operator.Set, "Set", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_Operator_Set_Custom, 
					0, false, false, false),
				new CodeItem<AdGroup_Operator>(0, AdGroup_Operator.Remove, "Remove", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_AdGroup_Operator_Remove_Custom, 
					0, false, false, false)
            })
        {
            // All three reads use base[...], so none of them can bind to the enum indexer declared
            // below, whatever the argument type.
            this.Add = base[0];
            this.Set = base[1];
            this.Remove = base[2];
        }
		/// <summary>
		/// The indexer returns only what the constructor cached and never searches the list.
		/// </summary>
		public CodeItem<AdGroup_Operator> this[AdGroup_Operator code]
		{
			get
			{
				switch (code)
				{
					case AdGroup_Operator.Add: return this.Add;
					case AdGroup_Operator.Set: return this.Set;
					case AdGroup_Operator.Remove: return this.Remove;
					// Every enum value other than Add, Set and Remove throws
					// ArgumentOutOfRangeException naming code.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
