/*
 * Exposes the nine rule operators as CodeItem entries backed by a ReadOnlyCodeItemList: Unknown,
 * plus the Equals, Contains, StartsWith and EndsWith checks and their negations. Each entry
 * carries the enum value, its name as a string, and a standard and a custom display text from
 * CodeDisplayTextResourceManager. The constructor fills the base list and then caches every entry
 * in a property, and the enum indexer resolves a RuleOperator to that property. Adding an operator
 * therefore means changing the array, the property list, the constructor body and the switch
 * together.
 */
using System;
using System.Linq;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region RuleOperatorInfo

	public class RuleOperatorInfo : ReadOnlyCodeItemList<CodeItem<RuleOperator>>
	{
		public CodeItem<RuleOperator> Unknown { get; private set; }
		/// <summary>
		/// A property named Equals hides every inherited member of that name. As a result,
		/// object.Equals cannot be reached by simple name through a RuleOperatorInfo reference, and
		/// a call to the inherited method has to go through a reference typed as object.
		/// </summary>
		public CodeItem<RuleOperator> Equals { get; private set; }
		public CodeItem<RuleOperator> NotEqual { get; private set; }
		public CodeItem<RuleOperator> Contains { get; private set; }
		public CodeItem<RuleOperator> NotContain { get; private set; }
		public CodeItem<RuleOperator> StartsWith { get; private set; }
		public CodeItem<RuleOperator> NotStartWith { get; private set; }
		public CodeItem<RuleOperator> EndsWith { get; private set; }
		public CodeItem<RuleOperator> NotEndWith { get; private set; }

		public RuleOperatorInfo()
			: base(new[]
					{
						new CodeItem<RuleOperator>( 0, RuleOperator.Unknown, "Unknown", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_Unknown, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_Unknown_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.Equals, "Equals", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_Equals, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_Equals_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.NotEqual, "NotEqual", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotEqual, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotEqual_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.Contains, "Contains", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_Contains, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_Contains_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.NotContain, "NotContain", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotContain, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotContain_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.StartsWith, "StartsWith", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_StartsWith, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_StartsWith_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.NotStartWith, "NotStartWith", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotStartWith, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotStartWith_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.EndsWith, "EndsWith", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_EndsWith, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_EndsWith_Custom, 0, false, false, false),
						new CodeItem<RuleOperator>( 0, RuleOperator.NotEndWith, "NotEndWith", CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotEndWith, CodeDisplayTextResourceManager.SponsoredSearch_RuleOperator_NotEndWith_Custom, 0, false, false, false),
					})
		{
			// There are nine assignments, one per array entry, with Unknown taken from the base
			// indexer at 0 and NotEndWith at 8. The setters are private, so these bindings stay
			// fixed once the constructor returns.
			Unknown = base[0]; Equals = base[1]; NotEqual = base[2]; Contains = base[3]; NotContain = base[4]; StartsWith = base[5]; NotStartWith = base[6]; EndsWith = base[7]; NotEndWith = base[8];
		}

		/// <summary>
		/// Unknown has its own case below, so it resolves like any other operator rather than
		/// falling through to the exception.
		/// </summary>
		public CodeItem<RuleOperator> this[RuleOperator code]
		{
			get
			{
				switch (code)
				{
				 case RuleOperator.Unknown						: return Unknown;
				 case RuleOperator.Equals							: return Equals;
				 case RuleOperator.NotEqual						: return NotEqual;
				 case RuleOperator.Contains						: return Contains;
				 case RuleOperator.NotContain					: return NotContain;
				 case RuleOperator.StartsWith					: return StartsWith;
				 case RuleOperator.NotStartWith				: return NotStartWith;
				 case RuleOperator.EndsWith						: return EndsWith;
				 case RuleOperator.NotEndWith					: return NotEndWith;
				}

				// Only values outside the nine cases get here, for example (RuleOperator)99, and
				// the exception reports that value under the name code.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion RuleOperatorInfo
}
