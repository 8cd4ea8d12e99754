/*
 * Maps the two TargetPositionType values, PageOne and PageOnePromoted, to CodeItem entries held in
 * a ReadOnlyCodeItemList. The constructor stores each entry in a privately set property. The enum
 * indexer returns those properties, so code can reach an item either by name or by the enum value
 * it describes.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TargetPositionTypeInfo

	public class TargetPositionTypeInfo : ReadOnlyCodeItemList<CodeItem<TargetPositionType>>
	{
		public CodeItem<TargetPositionType> PageOne { get; private set; }
		public CodeItem<TargetPositionType> PageOnePromoted { get; private set; }

		public TargetPositionTypeInfo()
			: base(new[]
					{
						new CodeItem<TargetPositionType>( 0, TargetPositionType.PageOne, "PageOne", CodeDisplayTextResourceManager.SponsoredSearch_TargetPositionType_PageOne, CodeDisplayTextResourceManager.SponsoredSearch_TargetPositionType_PageOne_Custom, 0, false, false, false),
						new CodeItem<TargetPositionType>( 0, TargetPositionType.PageOnePromoted, "PageOnePromoted", CodeDisplayTextResourceManager.SponsoredSearch_TargetPositionType_PageOnePromoted, CodeDisplayTextResourceManager.SponsoredSearch_TargetPositionType_PageOnePromoted_Custom, 0, false, false, false),
					})
		{
			PageOne = base[0]; PageOnePromoted = base[1];
		}

		public CodeItem<TargetPositionType> this[TargetPositionType code]
		{
			get
			{
				switch (code)
				{
				 case TargetPositionType.PageOne				: return PageOne;
				 case TargetPositionType.PageOnePromoted: return PageOnePromoted;
				}

				// Values not covered by the two cases throw here, with the parameter name code and
				// the rejected value attached.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TargetPositionTypeInfo
}
