/*
 * Defines the three GeographicLocationStatus values as CodeItems with names and resource display
 * texts, stores them in the base list and keeps a named property for each. The constructor reads
 * the properties back by position once the base list exists, and the enum indexer maps a status to
 * its property through a switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	public class GeographicLocationStatusInfo : ReadOnlyCodeItemList<CodeItem<GeographicLocationStatus>>
	{
		public CodeItem<GeographicLocationStatus> Active { get; }
		public CodeItem<GeographicLocationStatus> Obsolete { get; }
		public CodeItem<GeographicLocationStatus> PhasingOut { get; }

		public GeographicLocationStatusInfo() : base(
			new[]
			{
				new CodeItem<GeographicLocationStatus>(value: GeographicLocationStatus.Active, name: "Active", displayText: CodeDisplayTextResourceManager.SponsoredSearch_GeographicLocationStatus_Active, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_GeographicLocationStatus_Active_Custom),
				new CodeItem<GeographicLocationStatus>(value: GeographicLocationStatus.Obsolete, name: "Obsolete", displayText: CodeDisplayTextResourceManager.SponsoredSearch_GeographicLocationStatus_Obsolete, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_GeographicLocationStatus_Obsolete_Custom),
				new CodeItem<GeographicLocationStatus>(value: GeographicLocationStatus.PhasingOut, name: "PhasingOut", displayText: CodeDisplayTextResourceManager.SponsoredSearch_GeographicLocationStatus_PhasingOut, defaultDisplayText: CodeDisplayTextResourceManager.SponsoredSearch_GeographicLocationStatus_PhasingOut_Custom)
			})
		{
			// Positions 0, 1 and 2 match the array order Active, Obsolete, PhasingOut; changing
			// that order means changing these numbers too.
			Active = this[index: 0];
			Obsolete = this[index: 1];
			PhasingOut = this[index: 2];
		}

		public CodeItem<GeographicLocationStatus> this[GeographicLocationStatus code]
		{
			get
			{
				switch (code)
				{
				case GeographicLocationStatus.Active:
					return Active;
				case GeographicLocationStatus.Obsolete:
					return Obsolete;
				case GeographicLocationStatus.PhasingOut:
					return PhasingOut;
				// A value with no case throws ArgumentOutOfRangeException naming code and carrying
				// the value.
				default:
					throw new ArgumentOutOfRangeException(nameof(code), code, message: null);
				}
			}
		}
	}
}
