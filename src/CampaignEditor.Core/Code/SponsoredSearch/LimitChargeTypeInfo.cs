/*
 * Wraps the two LimitChargeType values, Sum and Monthly, as CodeItems with names and resource
 * display texts. After the base list takes the array, the constructor reads both back by position
 * into properties, and the enum indexer returns them through a switch.
 */
using System;
using System.Linq;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class LimitChargeTypeInfo : ReadOnlyCodeItemList<CodeItem<LimitChargeType>>
	{
		public CodeItem<LimitChargeType> Sum { get; }
		public CodeItem<LimitChargeType> Monthly { get; }

		public LimitChargeTypeInfo() : base(
			new[]
			{
				new CodeItem<LimitChargeType>(value: LimitChargeType.Sum, name: "Sum", displayText: CodeDisplayTextResourceManager.SponsoredSearch_LimitChargeType_Sum, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_LimitChargeType_Sum_Custom),
				new CodeItem<LimitChargeType>(value: LimitChargeType.Monthly, name: "Monthly", displayText: CodeDisplayTextResourceManager.SponsoredSearch_LimitChargeType_Monthly, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_LimitChargeType_Monthly_Custom)
			})
		{
			// Sum is position 0 and Monthly position 1, in array order.
			Sum = this[index: 0];
			Monthly = this[index: 1];
		}

		public CodeItem<LimitChargeType> this[LimitChargeType code]
		{
			get
			{
				switch (code)
				{
				case LimitChargeType.Sum:
					return Sum;
				case LimitChargeType.Monthly:
					return Monthly;
				// Other values throw ArgumentOutOfRangeException naming code.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
