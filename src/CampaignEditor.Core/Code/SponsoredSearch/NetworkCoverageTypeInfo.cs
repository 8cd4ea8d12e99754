/*
 * Wraps the two NetworkCoverageType values as CodeItems with names and display texts from
 * CodeDisplayTextResourceManager. It stores them in the base list and reads them back by position
 * into named properties that the enum indexer returns through a switch.
 */
using System;
using System.Linq;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class NetworkCoverageTypeInfo : ReadOnlyCodeItemList<CodeItem<NetworkCoverageType>>
	{
		public CodeItem<NetworkCoverageType> YahooSearch { get; }
		public CodeItem<NetworkCoverageType> All { get; }

		public NetworkCoverageTypeInfo() : base(
			new[]
			{
				new CodeItem<NetworkCoverageType>(value: NetworkCoverageType.YahooSearch, name: "YahooSearch", displayText: CodeDisplayTextResourceManager.SponsoredSearch_NetworkCoverageType_YahooSearch, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_NetworkCoverageType_YahooSearch_Custom),
				new CodeItem<NetworkCoverageType>(value: NetworkCoverageType.All, name: "All", displayText: CodeDisplayTextResourceManager.SponsoredSearch_NetworkCoverageType_All, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_NetworkCoverageType_All_Custom)
			})
		{
			// The first array entry sits at position 0 and All at position 1; the order here must
			// follow the array.
			YahooSearch = this[index: 0];
			All = this[index: 1];
		}

		public CodeItem<NetworkCoverageType> this[NetworkCoverageType code]
		{
			get
			{
				switch (code)
				{
				case NetworkCoverageType.YahooSearch:
					return YahooSearch;
				case NetworkCoverageType.All:
					return All;
				// Other values throw ArgumentOutOfRangeException naming code.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
