/*
 * Defines the three LogicalCondition values, And, Or and Not, as CodeItems with names and display
 * texts from CodeDisplayTextResourceManager. The base list is built from the array before the
 * constructor body reads each item back by position into its property; the enum indexer then maps
 * a condition to that property.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class LogicalConditionInfo : ReadOnlyCodeItemList<CodeItem<LogicalCondition>>
	{
		public CodeItem<LogicalCondition> And { get; }
		public CodeItem<LogicalCondition> Or { get; }
		public CodeItem<LogicalCondition> Not { get; }

		public LogicalConditionInfo() : base(
			new[]
			{
				new CodeItem<LogicalCondition>(value: LogicalCondition.And, name: "And", displayText: CodeDisplayTextResourceManager.SponsoredSearch_LogicalCondition_And, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_LogicalCondition_And_Custom),
				new CodeItem<LogicalCondition>(value: LogicalCondition.Or, name: "Or", displayText: CodeDisplayTextResourceManager.SponsoredSearch_LogicalCondition_Or, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_LogicalCondition_Or_Custom),
				new CodeItem<LogicalCondition>(value: LogicalCondition.Not, name: "Not", displayText: CodeDisplayTextResourceManager.SponsoredSearch_LogicalCondition_Not, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_LogicalCondition_Not_Custom)
			})
		{
			// Positions 0 to 2 follow the array order And, Or, Not.
			And = this[index: 0];
			Or = this[index: 1];
			Not = this[index: 2];
		}

		public CodeItem<LogicalCondition> this[LogicalCondition code]
		{
			get
			{
				switch (code)
				{
				case LogicalCondition.And:
					return And;
				case LogicalCondition.Or:
					return Or;
				case LogicalCondition.Not:
					return Not;
				// A value without a case throws ArgumentOutOfRangeException for code.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
