/*
 * Lists the three AdGroupCriterion_Operator choices, Add, Set and Remove, as a read-only code-item
 * list that keeps the order of the array handed to the base constructor. The constructor then
 * pulls each entry back out into a named property. The enum indexer answers from those properties
 * instead of from the list.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupCriterion_OperatorInfo : ReadOnlyCodeItemList<CodeItem<AdGroupCriterion_Operator>>
    {
        /// <summary>
        /// Add, Set and Remove have getters only, so the constructor is the only place that fills
        /// them.
        /// </summary>
        public CodeItem<AdGroupCriterion_Operator> Add { get; }
        public CodeItem<AdGroupCriterion_Operator> Set { get; }
        public CodeItem<AdGroupCriterion_Operator> Remove { get; }

        public AdGroupCriterion_OperatorInfo() : base(
            new CodeItem<AdGroupCriterion_Operator>[]
            {
                new CodeItem<AdGroupCriterion_Operator>(0, AdGroupCriterion_Operator.Add, "Add", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Operator_Add_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterion_Operator>(0, AdGroupCriterion_Operator.Set, "Set", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Operator_Set_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupCriterion_Operator>(0, AdGroupCriterion_Operator.Remove, "Remove", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupCriterion_Operator_Remove_Custom, 
					0, false, false, false)
            })
        {
            // base[0] names the inherited indexer explicitly. this[1] and this[2] reach it as
            // well, since an int argument other than the constant 0 cannot convert to the enum.
            this.Add = base[0];
            this.Set = this[1];
            this.Remove = this[2];
        }
		/// <summary>
		/// The result comes from a switch over the three cached properties, with no search of the
		/// list.
		/// </summary>
		public CodeItem<AdGroupCriterion_Operator> this[AdGroupCriterion_Operator code]
		{
			get
			{
				switch (code)
				{
					case AdGroupCriterion_Operator.Add: return this.Add;
					case AdGroupCriterion_Operator.Set: return this.Set;
					case AdGroupCriterion_Operator.Remove: return this.Remove;
					// An unlisted enum value throws ArgumentOutOfRangeException naming code.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
