/*
 * Holds the three review statuses, Approved, Disapproved and DisapprovedWithReview, as CodeItem
 * entries whose standard and custom display texts come from CodeDisplayTextResourceManager. The
 * constructor passes the array to the ReadOnlyCodeItemList base, then caches each entry in a
 * property with a private setter. The enum indexer maps a ReviewStatus back to that cached
 * property.
 */
using System;

namespace CampaignEditor.Code.SponsoredSearch
{
	#region ReviewStatusInfo

	public class ReviewStatusInfo : ReadOnlyCodeItemList<CodeItem<ReviewStatus>>
	{
		public CodeItem<ReviewStatus> Approved { get; private set; }
		public CodeItem<ReviewStatus> Disapproved { get; private set; }
		public CodeItem<ReviewStatus> DisapprovedWithReview { get; private set; }

		public ReviewStatusInfo()
			: base(new[]
					{
						new CodeItem<ReviewStatus>( 0, ReviewStatus.Approved, "Approved", CodeDisplayTextResourceManager.SponsoredSearch_ReviewStatus_Approved, CodeDisplayTextResourceManager.SponsoredSearch_ReviewStatus_Approved_Custom, 0, false, false, false),
						new CodeItem<ReviewStatus>( 0, ReviewStatus.Disapproved, "Disapproved", CodeDisplayTextResourceManager.SponsoredSearch_ReviewStatus_Disapproved, CodeDisplayTextResourceManager.SponsoredSearch_ReviewStatus_Disapproved_Custom, 0, false, false, false),
						new CodeItem<ReviewStatus>( 0, ReviewStatus.DisapprovedWithReview, "DisapprovedWithReview", CodeDisplayTextResourceManager.SponsoredSearch_ReviewStatus_DisapprovedWithReview, CodeDisplayTextResourceManager.SponsoredSearch_ReviewStatus_DisapprovedWithReview_Custom, 0, false, false, false),
					})
		{
			// Each property is assigned only here, so it keeps for the instance's whole life
			// whatever the base int indexer returned for 0, 1 or 2.
			Approved = base[0]; Disapproved = base[1]; DisapprovedWithReview = base[2];
		}

		public CodeItem<ReviewStatus> this[ReviewStatus code]
		{
			get
			{
				switch (code)
				{
				 case ReviewStatus.Approved							: return Approved;
				 case ReviewStatus.Disapproved						: return Disapproved;
				 case ReviewStatus.DisapprovedWithReview	: return DisapprovedWithReview;
				}

				// Reached only for values not named in the switch, for example (ReviewStatus)99.
				// The exception carries the parameter name and the value but no message.
				throw new ArgumentOutOfRangeException("code", code, null);
			}
		}
	}

	#endregion ReviewStatusInfo
}
