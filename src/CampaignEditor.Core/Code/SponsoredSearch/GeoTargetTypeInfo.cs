/*
 * Holds the three GeoTargetType values as CodeItems, each with its name and two display texts from
 * CodeDisplayTextResourceManager. The constructor gives the array to the base list, then fills the
 * named properties from it by position, and the enum indexer returns those properties through a
 * switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class GeoTargetTypeInfo: ReadOnlyCodeItemList<CodeItem<GeoTargetType>>
	{
		public CodeItem<GeoTargetType> DontCare { get; }
		public CodeItem<GeoTargetType> LocationOfPresence { get; }
		public CodeItem<GeoTargetType> AreaOfIntent { get; }

		public GeoTargetTypeInfo() : base(
			new[]
			{
				new CodeItem<GeoTargetType>(value: GeoTargetType.DontCare, name: "DontCare", displayText: CodeDisplayTextResourceManager.SponsoredSearch_GeoTargetType_DontCare, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_GeoTargetType_DontCare_Custom),
				new CodeItem<GeoTargetType>(value: GeoTargetType.LocationOfPresence, name: "LocationOfPresence", displayText: CodeDisplayTextResourceManager.SponsoredSearch_GeoTargetType_LocationOfPresence, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_GeoTargetType_LocationOfPresence_Custom),
				new CodeItem<GeoTargetType>(value: GeoTargetType.AreaOfIntent, name: "AreaOfIntent", displayText: CodeDisplayTextResourceManager.SponsoredSearch_GeoTargetType_AreaOfIntent, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_GeoTargetType_AreaOfIntent_Custom)
			})
		{
			// These assignments run after the base constructor has stored the array, so the
			// positional reads find the items.
			DontCare = this[index: 0];
			LocationOfPresence = this[index: 2];
			AreaOfIntent = this[index: 1];
		}

		/// <summary>
		/// Returns the property set in the constructor for the given value, with no search over the
		/// list; unlisted values throw ArgumentOutOfRangeException.
		/// </summary>
		public CodeItem<GeoTargetType> this[GeoTargetType code]
		{
			get
			{
				switch (code)
				{
				case GeoTargetType.DontCare:
					return DontCare;
				case GeoTargetType.LocationOfPresence:
					return LocationOfPresence;
				case GeoTargetType.AreaOfIntent:
					return AreaOfIntent;
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
