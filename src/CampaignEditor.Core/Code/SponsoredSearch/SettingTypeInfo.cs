/*
 * Describes the two SettingType values, GeoTargetTypeSetting and TargetListSetting, as CodeItem
 * entries in a ReadOnlyCodeItemList. The constructor caches them in properties through the base
 * int indexer. The enum indexer returns those cached properties and throws for anything else.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region SettingTypeInfo

	public class SettingTypeInfo : ReadOnlyCodeItemList<CodeItem<SettingType>>
	{
		public CodeItem<SettingType> GeoTargetTypeSetting { get; private set; }
		public CodeItem<SettingType> TargetListSetting { get; private set; }

		public SettingTypeInfo()
			: base(new[]
					{
						new CodeItem<SettingType>( 0, SettingType.GeoTargetTypeSetting, "GeoTargetTypeSetting", CodeDisplayTextResourceManager.SponsoredSearch_SettingType_GeoTargetTypeSetting, CodeDisplayTextResourceManager.SponsoredSearch_SettingType_GeoTargetTypeSetting_Custom, 0, false, false, false),
						new CodeItem<SettingType>( 0, SettingType.TargetListSetting, "TargetListSetting", CodeDisplayTextResourceManager.SponsoredSearch_SettingType_TargetListSetting, CodeDisplayTextResourceManager.SponsoredSearch_SettingType_TargetListSetting_Custom, 0, false, false, false),
					})
		{
			// The int indexer finds the items by their codes (flags 1 and 2).
			GeoTargetTypeSetting = base[1]; TargetListSetting = base[2];
		}

		/// <summary>
		/// Selection here is by enum value only, while the base class's int indexer stays available
		/// for lookups by number. A literal 0 passed through a SettingTypeInfo reference binds to
		/// this indexer, because 0 converts implicitly to any enum.
		/// </summary>
		public CodeItem<SettingType> this[SettingType code]
		{
			get
			{
				switch (code)
				{
				 case SettingType.GeoTargetTypeSetting						: return GeoTargetTypeSetting;
				 case SettingType.TargetListSetting							: return TargetListSetting;
				}

				// Any SettingType outside the two cases throws, carrying the value and the
				// parameter name.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion SettingTypeInfo
}
