/*
 * Wraps the one SharedCriterionUse value, Negative, in a single-entry ReadOnlyCodeItemList and
 * caches it in a property that the enum indexer returns.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region SharedCriterionUseInfo

	public class SharedCriterionUseInfo : ReadOnlyCodeItemList<CodeItem<SharedCriterionUse>>
	{
		public CodeItem<SharedCriterionUse> Negative { get; private set; }

		public SharedCriterionUseInfo()
			: base(new[]
					{
						new CodeItem<SharedCriterionUse>( 0, SharedCriterionUse.Negative, "Negative", CodeDisplayTextResourceManager.SponsoredSearch_SharedCriterionUse_Negative, CodeDisplayTextResourceManager.SponsoredSearch_SharedCriterionUse_Negative_Custom, 0, false, false, false),
					})
		{
			Negative = base[0];
		}

		public CodeItem<SharedCriterionUse> this[SharedCriterionUse code]
		{
			get
			{
				switch (code)
				{
				 case SharedCriterionUse.Negative					: return Negative;
				}

				// Every SharedCriterionUse other than Negative throws here, with the offending
				// value attached.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion SharedCriterionUseInfo
}
