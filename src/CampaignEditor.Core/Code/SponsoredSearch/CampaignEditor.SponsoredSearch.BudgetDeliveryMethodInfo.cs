/*
 * Provides the two budget delivery methods, Standard and Accelerated, as a read-only CodeItem list
 * with display texts from CodeDisplayTextResourceManager, cached properties and an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BudgetDeliveryMethodInfo : ReadOnlyCodeItemList<CodeItem<BudgetDeliveryMethod>>
	{
		public CodeItem<BudgetDeliveryMethod> Standard { get; private set; }
		public CodeItem<BudgetDeliveryMethod> Accelerated { get; private set; }

		public BudgetDeliveryMethodInfo()
			: base(new CodeItem<BudgetDeliveryMethod>[]{new CodeItem<BudgetDeliveryMethod>(0,BudgetDeliveryMethod.Standard,"Standard",CodeDisplayTextResourceManager.SponsoredSearch_BudgetDeliveryMethod_Standard,CodeDisplayTextResourceManager.SponsoredSearch_BudgetDeliveryMethod_Standard_Custom,(long)(0),false,false,false),new CodeItem<BudgetDeliveryMethod>(0,BudgetDeliveryMethod.Accelerated,"Accelerated",CodeDisplayTextResourceManager.SponsoredSearch_BudgetDeliveryMethod_Accelerated,CodeDisplayTextResourceManager.SponsoredSearch_BudgetDeliveryMethod_Accelerated_Custom,(long)(0),false,false,false)})
		{
			// Keys 0 and 1 match the array order; both entries carry zero, 0L and three false
			// flags.
			Standard = base[0];
			Accelerated = base[1];
		}

		public CodeItem<BudgetDeliveryMethod> this[BudgetDeliveryMethod code]
		{
			get
			{
				switch (code)
				{
				case BudgetDeliveryMethod.Standard:
					return Standard;
				case BudgetDeliveryMethod.Accelerated:
					return Accelerated;
				default:
					// Values other than the two methods throw ArgumentOutOfRangeException with
					// code as the parameter name.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
