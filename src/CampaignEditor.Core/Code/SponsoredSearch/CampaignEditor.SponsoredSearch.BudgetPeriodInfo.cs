/*
 * Wraps the one budget period, Daily, in a single-item read-only CodeItem list with resource
 * display texts, exposed as a property and through an enum indexer.
 */
using System;
using System.Resources;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class BudgetPeriodInfo : ReadOnlyCodeItemList<CodeItem<BudgetPeriod>>
	{
		public CodeItem<BudgetPeriod> Daily { get; private set; }

		public BudgetPeriodInfo()
			: base(new CodeItem<BudgetPeriod>[]{new CodeItem<BudgetPeriod>(0,BudgetPeriod.Daily,"Daily",CodeDisplayTextResourceManager.SponsoredSearch_BudgetPeriod_Daily,CodeDisplayTextResourceManager.SponsoredSearch_BudgetPeriod_Daily_Custom,(long)(0),false,false,false)})
		{
			Daily = base[0];
		}

		public CodeItem<BudgetPeriod> this[BudgetPeriod code]
		{
			get
			{
				switch (code)
				{
				case BudgetPeriod.Daily:
					return Daily;
				default:
					// Anything but Daily throws here.
					throw new System.ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
	}
}
