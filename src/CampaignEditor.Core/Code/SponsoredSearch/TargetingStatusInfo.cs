/*
 * Holds the three TargetingStatus values, Active, Obsolete and PhasingOut, as CodeItem entries
 * with standard and custom display texts. The constructor fills the ReadOnlyCodeItemList base and
 * stores each entry in a property that only it can set. The enum indexer resolves a
 * TargetingStatus to that cached property.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TargetingStatusInfo

	public class TargetingStatusInfo : ReadOnlyCodeItemList<CodeItem<TargetingStatus>>
	{
		public CodeItem<TargetingStatus> Active { get; private set; }
		public CodeItem<TargetingStatus> Obsolete { get; private set; }
		public CodeItem<TargetingStatus> PhasingOut { get; private set; }

		public TargetingStatusInfo()
			: base(new[]
					{
						new CodeItem<TargetingStatus>( 0, TargetingStatus.Active, "Active", CodeDisplayTextResourceManager.SponsoredSearch_TargetingStatus_Active, CodeDisplayTextResourceManager.SponsoredSearch_TargetingStatus_Active_Custom, 0, false, false, false),
						new CodeItem<TargetingStatus>( 0, TargetingStatus.Obsolete, "Obsolete", CodeDisplayTextResourceManager.SponsoredSearch_TargetingStatus_Obsolete, CodeDisplayTextResourceManager.SponsoredSearch_TargetingStatus_Obsolete_Custom, 0, false, false, false),
						new CodeItem<TargetingStatus>( 0, TargetingStatus.PhasingOut, "PhasingOut", CodeDisplayTextResourceManager.SponsoredSearch_TargetingStatus_PhasingOut, CodeDisplayTextResourceManager.SponsoredSearch_TargetingStatus_PhasingOut_Custom, 0, false, false, false),
					})
		{
			// Base access keeps the literal 0 from binding to the enum indexer below.
			Active = base[0]; Obsolete = base[1]; PhasingOut = base[2];
		}

		public CodeItem<TargetingStatus> this[TargetingStatus code]
		{
			get
			{
				switch (code)
				{
				 case TargetingStatus.Active						: return Active;
				 case TargetingStatus.Obsolete					: return Obsolete;
				 case TargetingStatus.PhasingOut				: return PhasingOut;
				}

				// A TargetingStatus outside the three cases, for example (TargetingStatus)99, ends
				// here with an ArgumentOutOfRangeException.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TargetingStatusInfo
}
