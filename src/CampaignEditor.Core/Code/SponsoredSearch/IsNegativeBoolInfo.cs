/*
 * Wraps the two IsNegativeBool values as CodeItems with names and resource display texts, stores
 * them in the base list and exposes them as named properties and through an enum indexer.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class IsNegativeBoolInfo : ReadOnlyCodeItemList<CodeItem<IsNegativeBool>>
	{
		public CodeItem<IsNegativeBool> True { get; }
		public CodeItem<IsNegativeBool> False { get; }

		public IsNegativeBoolInfo() : base(
			new[]
			{
				new CodeItem<IsNegativeBool>(value: IsNegativeBool.True, name: "True", displayText: CodeDisplayTextResourceManager.SponsoredSearch_IsNegativeBool_True, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_IsNegativeBool_True_Custom),
				new CodeItem<IsNegativeBool>(value: IsNegativeBool.False, name: "False", displayText: CodeDisplayTextResourceManager.SponsoredSearch_IsNegativeBool_False, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_IsNegativeBool_False_Custom)
			})
		{
			// Unlike the IsAllVisitorRule and IsDateSpecificRule lists, True comes first here:
			// position 0 is True and position 1 is False, following this array's order.
			True = this[index: 0];
			False = this[index: 1];
		}

		public CodeItem<IsNegativeBool> this[IsNegativeBool code]
		{
			get
			{
				switch (code)
				{
				case IsNegativeBool.True:
					return True;
				case IsNegativeBool.False:
					return False;
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
