/*
 * Holds the three KeywordMatchType values, Exact, Phrase and Broad, as CodeItems with names and
 * display texts from CodeDisplayTextResourceManager. The base list receives the array first; the
 * constructor body then reads named properties from it by position, and the enum indexer returns
 * those properties through a switch without searching the list.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class KeywordMatchTypeInfo : ReadOnlyCodeItemList<CodeItem<KeywordMatchType>>
	{
		public CodeItem<KeywordMatchType> Exact { get; }
		public CodeItem<KeywordMatchType> Phrase { get; }
		public CodeItem<KeywordMatchType> Broad { get; }

		public KeywordMatchTypeInfo() : base(
			new[]
			{
				new CodeItem<KeywordMatchType>(value: KeywordMatchType.Exact, name: "Exact", displayText: CodeDisplayTextResourceManager.SponsoredSearch_KeywordMatchType_Exact, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_KeywordMatchType_Exact_Custom),
				new CodeItem<KeywordMatchType>(value: KeywordMatchType.Phrase, name: "Phrase", displayText: CodeDisplayTextResourceManager.SponsoredSearch_KeywordMatchType_Phrase, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_KeywordMatchType_Phrase_Custom),
				new CodeItem<KeywordMatchType>(value: KeywordMatchType.Broad, name: "Broad", displayText: CodeDisplayTextResourceManager.SponsoredSearch_KeywordMatchType_Broad, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_KeywordMatchType_Broad_Custom)
			})
		{
			Exact = this[index: 1];
			Phrase = this[index: 2];
			Broad = this[index: 4];
		}

		/// <summary>
		/// Only Exact, Phrase and Broad resolve; each case returns its stored property.
		/// </summary>
		public CodeItem<KeywordMatchType> this[KeywordMatchType code]
		{
			get
			{
				switch (code)
				{
				case KeywordMatchType.Exact:
					return Exact;
				case KeywordMatchType.Phrase:
					return Phrase;
				case KeywordMatchType.Broad:
					return Broad;
				// Other values, such as an integer cast to the enum, throw
				// ArgumentOutOfRangeException naming code and carrying the value.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
