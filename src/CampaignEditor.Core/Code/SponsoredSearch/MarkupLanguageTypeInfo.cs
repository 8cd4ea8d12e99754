/*
 * Lists the five MarkupLanguageType values as CodeItems, each with its name and two display texts
 * from CodeDisplayTextResourceManager, and passes them to the base list. The constructor then
 * reads every item back by position into a named property. The enum indexer returns the property
 * for a given value through a switch, so lookups by code need no search.
 */
using System;
using System.Linq;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class MarkupLanguageTypeInfo : ReadOnlyCodeItemList<CodeItem<MarkupLanguageType>>
	{
		public CodeItem<MarkupLanguageType> Html { get; }
		public CodeItem<MarkupLanguageType> Chtml { get; }
		public CodeItem<MarkupLanguageType> Xhtml { get; }
		public CodeItem<MarkupLanguageType> Wml { get; }
		public CodeItem<MarkupLanguageType> All { get; }

		public MarkupLanguageTypeInfo() : base(
			new[]
			{
				new CodeItem<MarkupLanguageType>(value: MarkupLanguageType.Html, name: "Html", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Html, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Html_Custom),
				new CodeItem<MarkupLanguageType>(value: MarkupLanguageType.Chtml, name: "Chtml", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Chtml, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Chtml_Custom),
				new CodeItem<MarkupLanguageType>(value: MarkupLanguageType.Xhtml, name: "Xhtml", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Xhtml, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Xhtml_Custom),
				new CodeItem<MarkupLanguageType>(value: MarkupLanguageType.Wml, name: "Wml", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Wml, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_Wml_Custom),
				new CodeItem<MarkupLanguageType>(value: MarkupLanguageType.All, name: "All", displayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_All, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_MarkupLanguageType_All_Custom)
			})
		{
			// Positions 0 to 4 match the array order Html, Chtml, Xhtml, Wml, All; inserting a new
			// entry in the array shifts the position of every later item.
			Html = this[index: 0];
			Chtml = this[index: 1];
			Xhtml = this[index: 2];
			Wml = this[index: 3];
			// All is an ordinary fifth entry in the list; the indexer treats it like any other
			// member and combines nothing.
			All = this[index: 4];
		}

		public CodeItem<MarkupLanguageType> this[MarkupLanguageType code]
		{
			get
			{
				switch (code)
				{
				case MarkupLanguageType.Html:
					return Html;
				case MarkupLanguageType.Chtml:
					return Chtml;
				case MarkupLanguageType.Xhtml:
					return Xhtml;
				case MarkupLanguageType.Wml:
					return Wml;
				case MarkupLanguageType.All:
					return All;
				// Values with no case throw ArgumentOutOfRangeException naming code and carrying
				// the value.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
