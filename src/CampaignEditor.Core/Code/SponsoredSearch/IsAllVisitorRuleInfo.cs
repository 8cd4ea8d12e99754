/*
 * Wraps the two IsAllVisitorRule values as CodeItems with names and resource display texts, keeps
 * each in a named property read by position after the base list is built, and resolves an enum
 * value to its property through a switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class IsAllVisitorRuleInfo : ReadOnlyCodeItemList<CodeItem<IsAllVisitorRule>>
	{
		public CodeItem<IsAllVisitorRule> False { get; }
		public CodeItem<IsAllVisitorRule> True { get; }

		public IsAllVisitorRuleInfo() : base(
			new[]
			{
				new CodeItem<IsAllVisitorRule>(value: IsAllVisitorRule.False, name: "False", displayText: CodeDisplayTextResourceManager.SponsoredSearch_IsAllVisitorRule_False, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_IsAllVisitorRule_False_Custom),
				new CodeItem<IsAllVisitorRule>(value: IsAllVisitorRule.True, name: "True", displayText: CodeDisplayTextResourceManager.SponsoredSearch_IsAllVisitorRule_True, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_IsAllVisitorRule_True_Custom)
			})
		{
			// False sits at position 0 and True at 1, as in the array.
			False = this[index: 0];
			True = this[index: 1];
		}

		public CodeItem<IsAllVisitorRule> this[IsAllVisitorRule code]
		{
			get
			{
				switch (code)
				{
				case IsAllVisitorRule.False:
					return False;
				case IsAllVisitorRule.True:
					return True;
				// Values outside the two members throw ArgumentOutOfRangeException for code.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
