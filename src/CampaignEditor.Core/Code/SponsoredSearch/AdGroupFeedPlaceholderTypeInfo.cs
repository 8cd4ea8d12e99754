/*
 * Holds the four AdGroupFeedPlaceholderType entries, Quicklink, Callextension, Callout and
 * StructuredSnippet, in a read-only code-item list in that array order. Each entry passes its enum
 * value, a matching name string and two resource texts, and the remaining arguments are identical.
 * The constructor copies every entry into a property of the same name. The enum indexer switches
 * on the value to return that property.
 */
using System;

using CampaignEditor.Code;
namespace CampaignEditor.Code.SponsoredSearch
{
    public class AdGroupFeedPlaceholderTypeInfo : ReadOnlyCodeItemList<CodeItem<AdGroupFeedPlaceholderType>>
    {
        /// <summary>
        /// These four getter-only properties are filled once, in the constructor, and are never
        /// reassigned.
        /// </summary>
        public CodeItem<AdGroupFeedPlaceholderType> Quicklink { get; }
        public CodeItem<AdGroupFeedPlaceholderType> Callextension { get; }
        public CodeItem<AdGroupFeedPlaceholderType> Callout { get; }
        public CodeItem<AdGroupFeedPlaceholderType> StructuredSnippet { get; }

        public AdGroupFeedPlaceholderTypeInfo() : base(
            new CodeItem<AdGroupFeedPlaceholderType>[]
            {
                new CodeItem<AdGroupFeedPlaceholderType>(0, AdGroupFeedPlaceholderType.Quicklink, "Quicklink", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_Quicklink, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_Quicklink_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupFeedPlaceholderType>(0, AdGroupFeedPlaceholderType.Callextension, "Callextension", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_Callextension, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_Callextension_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupFeedPlaceholderType>(0, AdGroupFeedPlaceholderType.Callout, "Callout", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_Callout, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_Callout_Custom, 
					0, false, false, false),
				new CodeItem<AdGroupFeedPlaceholderType>(0, AdGroupFeedPlaceholderType.StructuredSnippet, "StructuredSnippet", 
					CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_StructuredSnippet, CodeDisplayTextResourceManager.SponsoredSearch_AdGroupFeedPlaceholderType_StructuredSnippet_Custom, 
					0, false, false, false)
            })
        {
            // base[0] goes to the inherited int indexer directly. this[1] through this[3] resolve
            // there too, because only the constant 0 converts implicitly to an enum type. If the
            // array order changes, these reads follow the new order.
            this.Quicklink = base[0];
            this.Callextension = this[1];
            this.Callout = this[2];
            this.StructuredSnippet = this[3];
        }
		/// <summary>
		/// Lookup by enum value uses the cached properties, so each of the four members maps to
		/// exactly one item.
		/// </summary>
		public CodeItem<AdGroupFeedPlaceholderType> this[AdGroupFeedPlaceholderType code]
		{
			get
			{
				switch (code)
				{
					case AdGroupFeedPlaceholderType.Quicklink: return this.Quicklink;
					case AdGroupFeedPlaceholderType.Callextension: return this.Callextension;
					case AdGroupFeedPlaceholderType.Callout: return this.Callout;
					case AdGroupFeedPlaceholderType.StructuredSnippet: return this.StructuredSnippet;
					// Any value outside the four listed members throws ArgumentOutOfRangeException
					// with the value attached.
					default: throw new ArgumentOutOfRangeException("code", code, null);
				}
			}
		}
    }
}
