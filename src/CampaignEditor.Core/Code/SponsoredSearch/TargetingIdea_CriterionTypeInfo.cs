/*
 * Wraps the single TargetingIdea_CriterionType value, Keyword, in a one-entry
 * ReadOnlyCodeItemList. The entry is cached in a property that the enum indexer returns.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TargetingIdea_CriterionTypeInfo

	public class TargetingIdea_CriterionTypeInfo : ReadOnlyCodeItemList<CodeItem<TargetingIdea_CriterionType>>
	{
		public CodeItem<TargetingIdea_CriterionType> Keyword { get; private set; }

		public TargetingIdea_CriterionTypeInfo()
			: base(new[]
					{
						new CodeItem<TargetingIdea_CriterionType>( 0, TargetingIdea_CriterionType.Keyword, "Keyword", CodeDisplayTextResourceManager.SponsoredSearch_TargetingIdea_CriterionType_Keyword, CodeDisplayTextResourceManager.SponsoredSearch_TargetingIdea_CriterionType_Keyword_Custom, 0, false, false, false),
					})
		{
			Keyword = base[0];
		}

		public CodeItem<TargetingIdea_CriterionType> this[TargetingIdea_CriterionType code]
		{
			get
			{
				switch (code)
				{
				 case TargetingIdea_CriterionType.Keyword					: return Keyword;
				}

				// Every value other than Keyword throws here, carrying the parameter name and the
				// value.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TargetingIdea_CriterionTypeInfo
}
