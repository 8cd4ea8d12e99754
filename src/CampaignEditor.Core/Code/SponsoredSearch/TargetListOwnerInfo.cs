/*
 * Represents the two TargetListOwner values, Owner and Shared, as CodeItem entries with
 * resource-based texts. The constructor passes them to the ReadOnlyCodeItemList base and stores
 * each in a property. The enum indexer then returns that property, so every lookup path yields the
 * same cached item.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TargetListOwnerInfo

	public class TargetListOwnerInfo : ReadOnlyCodeItemList<CodeItem<TargetListOwner>>
	{
		public CodeItem<TargetListOwner> Owner { get; private set; }
		public CodeItem<TargetListOwner> Shared { get; private set; }

		public TargetListOwnerInfo()
			: base(new[]
					{
						new CodeItem<TargetListOwner>( 0, TargetListOwner.Owner, "Owner", CodeDisplayTextResourceManager.SponsoredSearch_TargetListOwner_Owner, CodeDisplayTextResourceManager.SponsoredSearch_TargetListOwner_Owner_Custom, 0, false, false, false),
						new CodeItem<TargetListOwner>( 0, TargetListOwner.Shared, "Shared", CodeDisplayTextResourceManager.SponsoredSearch_TargetListOwner_Shared, CodeDisplayTextResourceManager.SponsoredSearch_TargetListOwner_Shared_Custom, 0, false, false, false),
					})
		{
			Owner = base[0]; Shared = base[1];
		}

		public CodeItem<TargetListOwner> this[TargetListOwner code]
		{
			get
			{
				switch (code)
				{
				 case TargetListOwner.Owner					: return Owner;
				 case TargetListOwner.Shared				: return Shared;
				}

				// Values other than Owner and Shared throw here, carrying the value and the
				// parameter name.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TargetListOwnerInfo
}
