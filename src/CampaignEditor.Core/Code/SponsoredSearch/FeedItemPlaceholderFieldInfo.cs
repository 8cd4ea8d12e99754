/*
 * Builds a fixed catalogue of the thirteen FeedItemPlaceholderField values. Each value is wrapped
 * in a CodeItem that carries the enum value, its name as a string, and two display texts taken
 * from CodeDisplayTextResourceManager. The constructor hands the array to the base list first,
 * then reads each item back by position into a named get-only property. The enum indexer maps a
 * value straight to the matching property through a switch, so a lookup by code never scans the
 * list. The array order, the position numbers in the constructor and the switch cases must stay in
 * step when a field is added or removed.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>
	/// The items can be reached by position through the inherited integer indexer, by named
	/// property, or by enum value through the indexer declared below.
	/// </summary>
	public class FeedItemPlaceholderFieldInfo : ReadOnlyCodeItemList<CodeItem<FeedItemPlaceholderField>>
	{
		/// <summary>
		/// These get-only auto-properties can be assigned only in the constructor, so after
		/// construction each one keeps pointing at the same CodeItem.
		/// </summary>
		public CodeItem<FeedItemPlaceholderField> LinkText { get; }
		public CodeItem<FeedItemPlaceholderField> LinkUrl { get; }
		public CodeItem<FeedItemPlaceholderField> AdvancedUrl { get; }
		public CodeItem<FeedItemPlaceholderField> AdvancedMobileUrl { get; }
		public CodeItem<FeedItemPlaceholderField> TrackingUrl { get; }
		public CodeItem<FeedItemPlaceholderField> CallPhoneNumber { get; }
		public CodeItem<FeedItemPlaceholderField> AdCustomizerInteger { get; }
		public CodeItem<FeedItemPlaceholderField> AdCustomizerPrice { get; }
		public CodeItem<FeedItemPlaceholderField> AdCustomizerDate { get; }
		public CodeItem<FeedItemPlaceholderField> AdCustomizerString { get; }
		public CodeItem<FeedItemPlaceholderField> CalloutText { get; }
		public CodeItem<FeedItemPlaceholderField> AdditionalAdvancedUrls { get; }
		public CodeItem<FeedItemPlaceholderField> AdditionalAdvancedMobileUrls { get; }

		/// <summary>
		/// Every item's name argument repeats the enum member name as a string, and each
		/// displayText key has a sibling key ending in _Custom that is passed as
		/// defaultDisplayText; adding a field means adding both resource entries.
		/// </summary>
		public FeedItemPlaceholderFieldInfo() : base(
			new[]
			{
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.LinkText, name: "LinkText", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_LinkText, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_LinkText_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.LinkUrl, name: "LinkUrl", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_LinkUrl, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_LinkUrl_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdvancedUrl, name: "AdvancedUrl", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdvancedUrl, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdvancedUrl_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdvancedMobileUrl, name: "AdvancedMobileUrl", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdvancedMobileUrl, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdvancedMobileUrl_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.TrackingUrl, name: "TrackingUrl", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_TrackingUrl, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_TrackingUrl_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.CallPhoneNumber, name: "CallPhoneNumber", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_CallPhoneNumber, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_CallPhoneNumber_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdCustomizerInteger, name: "AdCustomizerInteger", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerInteger, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerInteger_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdCustomizerPrice, name: "AdCustomizerPrice", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerPrice, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerPrice_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdCustomizerDate, name: "AdCustomizerDate", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerDate, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerDate_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdCustomizerString, name: "AdCustomizerString", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerString, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdCustomizerString_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.CalloutText, name: "CalloutText", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_CalloutText, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_CalloutText_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdditionalAdvancedUrls, name: "AdditionalAdvancedUrls", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedUrls, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedUrls_Custom),
				new CodeItem<FeedItemPlaceholderField>(value: FeedItemPlaceholderField.AdditionalAdvancedMobileUrls, name: "AdditionalAdvancedMobileUrls", displayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedMobileUrls, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_FeedItemPlaceholderField_AdditionalAdvancedMobileUrls_Custom)
			})
		{
			// The base constructor has run before this body starts, so the list is already filled
			// when these position reads happen. Each number must equal the item's place in the
			// array: position 5, for example, is the sixth entry, CallPhoneNumber. Swapping two
			// array entries without changing these numbers would bind properties to the wrong
			// items.
			LinkText = this[index: 0];
			LinkUrl = this[index: 1];
			AdvancedUrl = this[index: 2];
			AdvancedMobileUrl = this[index: 3];
			TrackingUrl = this[index: 4];
			CallPhoneNumber = this[index: 5];
			AdCustomizerInteger = this[index: 6];
			AdCustomizerPrice = this[index: 7];
			AdCustomizerDate = this[index: 8];
			AdCustomizerString = this[index: 9];
			CalloutText = this[index: 10];
			// With thirteen entries, 12 is the highest valid position, and it is taken by the last
			// array item.
			AdditionalAdvancedUrls = this[index: 11];
			AdditionalAdvancedMobileUrls = this[index: 12];
		}

		/// <summary>
		/// Looks up an item by enum value; each case returns the property set in the constructor,
		/// so the answer is the object read by position during construction and no search is made.
		/// </summary>
		public CodeItem<FeedItemPlaceholderField> this[FeedItemPlaceholderField code]
		{
			get
			{
				// A member added to the enum gets no item until a case is written here as well;
				// until then it falls through to the exception.
				switch (code)
				{
				case FeedItemPlaceholderField.LinkText:
					return LinkText;
				case FeedItemPlaceholderField.LinkUrl:
					return LinkUrl;
				case FeedItemPlaceholderField.AdvancedUrl:
					return AdvancedUrl;
				case FeedItemPlaceholderField.AdvancedMobileUrl:
					return AdvancedMobileUrl;
				case FeedItemPlaceholderField.TrackingUrl:
					return TrackingUrl;
				case FeedItemPlaceholderField.CallPhoneNumber:
					return CallPhoneNumber;
				case FeedItemPlaceholderField.AdCustomizerInteger:
					return AdCustomizerInteger;
				case FeedItemPlaceholderField.AdCustomizerPrice:
					return AdCustomizerPrice;
				case FeedItemPlaceholderField.AdCustomizerDate:
					return AdCustomizerDate;
				case FeedItemPlaceholderField.AdCustomizerString:
					return AdCustomizerString;
				case FeedItemPlaceholderField.CalloutText:
					return CalloutText;
				case FeedItemPlaceholderField.AdditionalAdvancedUrls:
					return AdditionalAdvancedUrls;
				case FeedItemPlaceholderField.AdditionalAdvancedMobileUrls:
					return AdditionalAdvancedMobileUrls;
				// Any value without a case, such as an integer cast to the enum that names no
				// member, ends here and throws ArgumentOutOfRangeException with code as the
				// parameter name and the rejected value attached.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
