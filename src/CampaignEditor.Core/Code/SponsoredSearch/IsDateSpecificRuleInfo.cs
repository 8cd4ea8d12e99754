/*
 * Wraps the two IsDateSpecificRule values as CodeItems with names and resource display texts,
 * reads them back by position into False and True once the base list holds them, and maps an enum
 * value to the matching property through a switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class IsDateSpecificRuleInfo : ReadOnlyCodeItemList<CodeItem<IsDateSpecificRule>>
	{
		public CodeItem<IsDateSpecificRule> False { get; }
		public CodeItem<IsDateSpecificRule> True { get; }

		public IsDateSpecificRuleInfo() : base(
			new[]
			{
				new CodeItem<IsDateSpecificRule>(value: IsDateSpecificRule.False, name: "False", displayText: CodeDisplayTextResourceManager.SponsoredSearch_IsDateSpecificRule_False, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_IsDateSpecificRule_False_Custom),
				new CodeItem<IsDateSpecificRule>(value: IsDateSpecificRule.True, name: "True", displayText: CodeDisplayTextResourceManager.SponsoredSearch_IsDateSpecificRule_True, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_IsDateSpecificRule_True_Custom)
			})
		{
			// Position 0 is False and position 1 is True, matching the array order.
			False = this[index: 0];
			True = this[index: 1];
		}

		public CodeItem<IsDateSpecificRule> this[IsDateSpecificRule code]
		{
			get
			{
				switch (code)
				{
				case IsDateSpecificRule.False:
					return False;
				case IsDateSpecificRule.True:
					return True;
				// Anything else throws ArgumentOutOfRangeException naming code.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
