/*
 * Describes the four target types, Location, Schedule, Network and Platform, as CodeItem entries
 * whose display texts come from CodeDisplayTextResourceManager. The constructor passes the array
 * to the ReadOnlyCodeItemList base and caches each entry in a property. The enum indexer maps a
 * TargetType back to that property, so adding a type means updating the array, the properties, the
 * assignments and the switch.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TargetTypeInfo

	public class TargetTypeInfo : ReadOnlyCodeItemList<CodeItem<TargetType>>
	{
		public CodeItem<TargetType> Location { get; private set; }
		public CodeItem<TargetType> Schedule { get; private set; }
		public CodeItem<TargetType> Network { get; private set; }
		public CodeItem<TargetType> Platform { get; private set; }

		public TargetTypeInfo()
			: base(new[]
					{
						new CodeItem<TargetType>( 0, TargetType.Location, "Location", CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Location, CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Location_Custom, 0, false, false, false),
						new CodeItem<TargetType>( 0, TargetType.Schedule, "Schedule", CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Schedule, CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Schedule_Custom, 0, false, false, false),
						new CodeItem<TargetType>( 0, TargetType.Network, "Network", CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Network, CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Network_Custom, 0, false, false, false),
						new CodeItem<TargetType>( 0, TargetType.Platform, "Platform", CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Platform, CodeDisplayTextResourceManager.SponsoredSearch_TargetType_Platform_Custom, 0, false, false, false),
					})
		{
			// Four assignments, one per array entry, are made once and fixed afterwards because
			// the setters are private.
			Location = base[0]; Schedule = base[1]; Network = base[2]; Platform = base[3];
		}

		public CodeItem<TargetType> this[TargetType code]
		{
			get
			{
				switch (code)
				{
				 case TargetType.Location					: return Location;
				 case TargetType.Schedule					: return Schedule;
				 case TargetType.Network					: return Network;
				 case TargetType.Platform					: return Platform;
				}

				// Any TargetType outside the four cases, such as a cast integer, throws here with
				// the value attached.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TargetTypeInfo
}
