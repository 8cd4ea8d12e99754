/*
 * Keeps the two TargetAll values, Active and Deactive, as CodeItem entries in a
 * ReadOnlyCodeItemList. The constructor caches them in privately set properties, and the enum
 * indexer maps a TargetAll back to the matching property.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TargetAllInfo

	public class TargetAllInfo : ReadOnlyCodeItemList<CodeItem<TargetAll>>
	{
		public CodeItem<TargetAll> Active { get; private set; }
		public CodeItem<TargetAll> Deactive { get; private set; }

		public TargetAllInfo()
			: base(new[]
					{
						new CodeItem<TargetAll>( 0, TargetAll.Active, "Active", CodeDisplayTextResourceManager.SponsoredSearch_TargetAll_Active, CodeDisplayTextResourceManager.SponsoredSearch_TargetAll_Active_Custom, 0, false, false, false),
						new CodeItem<TargetAll>( 0, TargetAll.Deactive, "Deactive", CodeDisplayTextResourceManager.SponsoredSearch_TargetAll_Deactive, CodeDisplayTextResourceManager.SponsoredSearch_TargetAll_Deactive_Custom, 0, false, false, false),
					})
		{
			Active = base[0]; Deactive = base[1];
		}

		public CodeItem<TargetAll> this[TargetAll code]
		{
			get
			{
				switch (code)
				{
				 case TargetAll.Active						: return Active;
				 case TargetAll.Deactive					: return Deactive;
				}

				// Any TargetAll that is neither Active nor Deactive throws here with its value.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TargetAllInfo
}
