/*
 * Lists the five trademark statuses as CodeItem entries in a ReadOnlyCodeItemList: NoRestriction,
 * ConflictWithTrademark, ClaimInProgress, DisapprovedClaim and DisapprovedReviewer. Each entry
 * carries the enum value, its name as a string, and a standard and a custom display text from
 * CodeDisplayTextResourceManager. The constructor first hands the array to the base and then
 * caches every entry in a property with a private setter. The enum indexer returns those
 * properties, so the properties and the indexer agree on one object per status.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region TrademarkStatusInfo

	public class TrademarkStatusInfo : ReadOnlyCodeItemList<CodeItem<TrademarkStatus>>
	{
		public CodeItem<TrademarkStatus> NoRestriction { get; private set; }
		public CodeItem<TrademarkStatus> ConflictWithTrademark { get; private set; }
		public CodeItem<TrademarkStatus> ClaimInProgress { get; private set; }
		public CodeItem<TrademarkStatus> DisapprovedClaim { get; private set; }
		public CodeItem<TrademarkStatus> DisapprovedReviewer { get; private set; }

		/// <summary>
		/// The five entries share the same numeric and boolean arguments and differ only in the
		/// enum value, the name and the two resource texts.
		/// </summary>
		public TrademarkStatusInfo()
			: base(new[]
					{
						new CodeItem<TrademarkStatus>( 0, TrademarkStatus.NoRestriction, "NoRestriction", CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_NoRestriction, CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_NoRestriction_Custom, 0, false, false, false),
						new CodeItem<TrademarkStatus>( 0, TrademarkStatus.ConflictWithTrademark, "ConflictWithTrademark", CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_ConflictWithTrademark, CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_ConflictWithTrademark_Custom, 0, false, false, false),
						new CodeItem<TrademarkStatus>( 0, TrademarkStatus.ClaimInProgress, "ClaimInProgress", CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_ClaimInProgress, CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_ClaimInProgress_Custom, 0, false, false, false),
						new CodeItem<TrademarkStatus>( 0, TrademarkStatus.DisapprovedClaim, "DisapprovedClaim", CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_DisapprovedClaim, CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_DisapprovedClaim_Custom, 0, false, false, false),
						new CodeItem<TrademarkStatus>( 0, TrademarkStatus.DisapprovedReviewer, "DisapprovedReviewer", CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_DisapprovedReviewer, CodeDisplayTextResourceManager.SponsoredSearch_TrademarkStatus_DisapprovedReviewer_Custom, 0, false, false, false),
					})
		{
			// Positions 0 through 4 are read through base access. A plain this[0] would resolve to
			// the enum indexer, which would then read a property that is still unset.
			NoRestriction = base[0]; ConflictWithTrademark = base[1]; ClaimInProgress = base[2]; DisapprovedClaim = base[3]; DisapprovedReviewer = base[4];
		}

		public CodeItem<TrademarkStatus> this[TrademarkStatus code]
		{
			get
			{
				switch (code)
				{
				 case TrademarkStatus.NoRestriction							: return NoRestriction;
				 case TrademarkStatus.ConflictWithTrademark			: return ConflictWithTrademark;
				 case TrademarkStatus.ClaimInProgress						: return ClaimInProgress;
				 case TrademarkStatus.DisapprovedClaim					: return DisapprovedClaim;
				 case TrademarkStatus.DisapprovedReviewer				: return DisapprovedReviewer;
				}

				// Only a TrademarkStatus outside the five named cases reaches this line, and the
				// exception records that value under the name code.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion TrademarkStatusInfo
}
