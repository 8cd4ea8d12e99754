/*
 * Lists the three TargetListType values, Default, Rule and Logical, as CodeItem entries in a
 * ReadOnlyCodeItemList. The constructor hands the array to the base and then caches each entry in
 * a property that only it sets. The enum indexer returns the property that matches a
 * TargetListType, so the property and the indexer give one object.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TargetListTypeInfo

	public class TargetListTypeInfo : ReadOnlyCodeItemList<CodeItem<TargetListType>>
	{
		public CodeItem<TargetListType> Default { get; private set; }
		public CodeItem<TargetListType> Rule { get; private set; }
		public CodeItem<TargetListType> Logical { get; private set; }

		public TargetListTypeInfo()
			: base(new[]
					{
						new CodeItem<TargetListType>( 0, TargetListType.Default, "Default", CodeDisplayTextResourceManager.SponsoredSearch_TargetListType_Default, CodeDisplayTextResourceManager.SponsoredSearch_TargetListType_Default_Custom, 0, false, false, false),
						new CodeItem<TargetListType>( 0, TargetListType.Rule, "Rule", CodeDisplayTextResourceManager.SponsoredSearch_TargetListType_Rule, CodeDisplayTextResourceManager.SponsoredSearch_TargetListType_Rule_Custom, 0, false, false, false),
						new CodeItem<TargetListType>( 0, TargetListType.Logical, "Logical", CodeDisplayTextResourceManager.SponsoredSearch_TargetListType_Logical, CodeDisplayTextResourceManager.SponsoredSearch_TargetListType_Logical_Custom, 0, false, false, false),
					})
		{
			// The indices 0, 1 and 2 go through base access, which keeps them from binding to the
			// enum indexer.
			Default = base[0]; Rule = base[1]; Logical = base[2];
		}

		public CodeItem<TargetListType> this[TargetListType code]
		{
			get
			{
				switch (code)
				{
				 case TargetListType.Default					: return Default;
				 case TargetListType.Rule							: return Rule;
				 case TargetListType.Logical					: return Logical;
				}

				// Only a TargetListType outside Default, Rule and Logical, for example
				// (TargetListType)99, reaches this throw.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TargetListTypeInfo
}
