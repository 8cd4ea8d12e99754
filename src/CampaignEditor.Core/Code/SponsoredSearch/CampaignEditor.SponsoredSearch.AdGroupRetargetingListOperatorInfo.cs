/*
 * Holds the three operator codes for ad group retargeting lists as a fixed read-only list of
 * CodeItem entries. Each entry pairs an enum value with its name and two display texts from
 * CodeDisplayTextResourceManager. The constructor hands the array to the base list, then caches
 * each item in a named property, and the enum indexer maps a code back to those cached items.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class AdGroupRetargetingList_OperatorInfo : ReadOnlyCodeItemList<CodeItem<AdGroupRetargetingList_Operator>>
	{
		public CodeItem<AdGroupRetargetingList_Operator> Add { get; private set; }
		public CodeItem<AdGroupRetargetingList_Operator> Set { get; private set; }
		public CodeItem<AdGroupRetargetingList_Operator> Remove { get; private set; }

		/// <summary>
		/// Every entry passes the same trailing arguments (zero, 0L and three false flags), so
		/// entries differ only in enum value, name and resource texts.
		/// </summary>
		public AdGroupRetargetingList_OperatorInfo()
			: base(new CodeItem<AdGroupRetargetingList_Operator>[]{new CodeItem<AdGroupRetargetingList_Operator>(0,AdGroupRetargetingList_Operator.Add,"Add",CodeDisplayTextResourceManager.SponsoredSearch_AdGroupRetargetingList_Operator_Add,CodeDisplayTextResourceManager.SponsoredSearch_AdGroupRetargetingList_Operator_Add_Custom,(long)(0),false,false,false),new CodeItem<AdGroupRetargetingList_Operator>(0,AdGroupRetargetingList_Operator.Set,"Set",CodeDisplayTextResourceManager.SponsoredSearch_AdGroupRetargetingList_Operator_Set,CodeDisplayTextResourceManager.SponsoredSearch_AdGroupRetargetingList_Operator_Set_Custom,(long)(0),false,false,false),new CodeItem<AdGroupRetargetingList_Operator>(0,AdGroupRetargetingList_Operator.Remove,"Remove",CodeDisplayTextResourceManager.SponsoredSearch_AdGroupRetargetingList_Operator_Remove,CodeDisplayTextResourceManager.SponsoredSearch_AdGroupRetargetingList_Operator_Remove_Custom,(long)(0),false,false,false)})
		{
			// The properties are filled only after the base constructor has stored the array,
			// which is what lets base[...] resolve them here.
			Add = base[0];
			Set = base[1];
			Remove = base[2];
		}

		public CodeItem<AdGroupRetargetingList_Operator> this[AdGroupRetargetingList_Operator code]
		{
			get
			{
				switch (code)
				{
				case AdGroupRetargetingList_Operator.Add:
					return Add;
				case AdGroupRetargetingList_Operator.Set:
					return Set;
				case AdGroupRetargetingList_Operator.Remove:
					return Remove;
				default:
					// Any value outside the three cases, such as an integer cast to the enum,
					// throws with the offending code attached to the exception.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
