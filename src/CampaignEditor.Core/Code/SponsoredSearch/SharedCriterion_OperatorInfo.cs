/*
 * Provides the two SharedCriterion_Operator values, Add and Remove, as CodeItem entries with
 * standard and custom display texts. The constructor gives the array to the ReadOnlyCodeItemList
 * base and caches both entries in properties that only it can set. The enum indexer returns those
 * properties for the matching value.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region SharedCriterion_OperatorInfo

	public class SharedCriterion_OperatorInfo : ReadOnlyCodeItemList<CodeItem<SharedCriterion_Operator>>
	{
		public CodeItem<SharedCriterion_Operator> Add { get; private set; }
		public CodeItem<SharedCriterion_Operator> Remove { get; private set; }

		public SharedCriterion_OperatorInfo()
			: base(new[]
					{
						new CodeItem<SharedCriterion_Operator>( 0, SharedCriterion_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_SharedCriterion_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_SharedCriterion_Operator_Add_Custom, 0, false, false, false),
						new CodeItem<SharedCriterion_Operator>( 0, SharedCriterion_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_SharedCriterion_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_SharedCriterion_Operator_Remove_Custom, 0, false, false, false),
					})
		{
			// Uses base access so that these calls reach the int indexer and not the enum indexer
			// declared below.
			Add = base[0]; Remove = base[1];
		}

		public CodeItem<SharedCriterion_Operator> this[SharedCriterion_Operator code]
		{
			get
			{
				switch (code)
				{
				 case SharedCriterion_Operator.Add						: return Add;
				 case SharedCriterion_Operator.Remove						: return Remove;
				}

				// Values other than Add and Remove, such as a cast integer, end here.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion SharedCriterion_OperatorInfo
}
