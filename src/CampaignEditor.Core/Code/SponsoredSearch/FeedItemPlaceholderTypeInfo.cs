/*
 * Builds a fixed list of the four FeedItemPlaceholderType values as CodeItems with their names and
 * resource-based display texts, then exposes each through a named property and an enum indexer.
 * The constructor passes the array to the base list before its body reads items back by position,
 * and the switch returns those stored properties.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class FeedItemPlaceholderTypeInfo : ReadOnlyCodeItemList<CodeItem<FeedItemPlaceholderType>>
	{
		public CodeItem<FeedItemPlaceholderType> Quicklink { get; }
		public CodeItem<FeedItemPlaceholderType> Callextension { get; }
		public CodeItem<FeedItemPlaceholderType> AdCustomizer { get; }
		public CodeItem<FeedItemPlaceholderType> Callout { get; }

		public FeedItemPlaceholderTypeInfo() : base(
			new[]
			{
				new CodeItem<FeedItemPlaceholderType>(value: FeedItemPlaceholderType.Quicklink, name: "Quicklink", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_Quicklink, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_Quicklink_Custom),
				new CodeItem<FeedItemPlaceholderType>(value: FeedItemPlaceholderType.Callextension, name: "Callextension", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_Callextension, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_Callextension_Custom),
				new CodeItem<FeedItemPlaceholderType>(value: FeedItemPlaceholderType.AdCustomizer, name: "AdCustomizer", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_AdCustomizer, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_AdCustomizer_Custom),
				new CodeItem<FeedItemPlaceholderType>(value: FeedItemPlaceholderType.Callout, name: "Callout", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_Callout, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderType_Callout_Custom)
			})
		{
			// Positions 0 to 3 follow the array order, Quicklink first and Callout last;
			// reordering the array requires changing these numbers.
			Quicklink = this[index: 0];
			Callextension = this[index: 1];
			AdCustomizer = this[index: 2];
			Callout = this[index: 3];
		}

		/// <summary>
		/// Maps an enum value to its named property without searching the list; only the four
		/// listed members resolve.
		/// </summary>
		public CodeItem<FeedItemPlaceholderType> this[FeedItemPlaceholderType code]
		{
			get
			{
				switch (code)
				{
				case FeedItemPlaceholderType.Quicklink:
					return Quicklink;
				case FeedItemPlaceholderType.Callextension:
					return Callextension;
				case FeedItemPlaceholderType.AdCustomizer:
					return AdCustomizer;
				case FeedItemPlaceholderType.Callout:
					return Callout;
				// Any other value, for example one cast from an integer outside the enum, throws
				// ArgumentOutOfRangeException with code as the parameter name and the value
				// attached.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
