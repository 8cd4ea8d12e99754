/*
 * Wraps the single RuleType value, UrlRule, in a one-entry ReadOnlyCodeItemList and exposes it
 * both as a property and through an enum indexer.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region RuleTypeInfo

	public class RuleTypeInfo : ReadOnlyCodeItemList<CodeItem<RuleType>>
	{
		public CodeItem<RuleType> UrlRule { get; private set; }

		public RuleTypeInfo()
			: base(new[]
					{
						new CodeItem<RuleType>( 0, RuleType.UrlRule, "UrlRule", CodeDisplayTextResourceManager.SponsoredSearch_RuleType_UrlRule, CodeDisplayTextResourceManager.SponsoredSearch_RuleType_UrlRule_Custom, 0, false, false, false),
					})
		{
			UrlRule = base[0];
		}

		public CodeItem<RuleType> this[RuleType code]
		{
			get
			{
				switch (code)
				{
				 case RuleType.UrlRule						: return UrlRule;
				}

				// Any RuleType other than UrlRule lands here.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion RuleTypeInfo
}
